/*
 * Maps game executables to display names in Chinese or English, and supplies fallbacks when a name
 * is unknown or in the wrong script. A read-only table is keyed by the lowercased executable file
 * name without its extension. Two lookups read it: one first requires the path to exist on disk,
 * and the other works from a bare file name. A reverse scan of the same table turns a known
 * Chinese title into its English one, and the Chinese-character test decides whether any fallback
 * is needed at all. When the table has no entry, the product name in the executable's version
 * resource, or the game's folder or executable name, can serve instead.
 */
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;

namespace DLSSFrameGenEnabler_WinUI3.Services
{
    /// <summary>
    /// Every member is static and reads only from the table below. Nothing writes to the table
    /// after initialization, so results depend only on the arguments and the file system.
    /// </summary>
    public static class GameNameDatabase
    {
        /// <summary>
        /// Each value is (Chinese title, English title, flag). The flag matters only in Chinese
        /// mode: true returns the Chinese title, and false keeps the English one, as with the F1
        /// entries whose two titles are identical. The dictionary uses the default ordinal,
        /// case-sensitive comparer, so a key matches only if it is written exactly as the lookups
        /// produce it: lowercased, trimmed and without the final extension. Several keys point to
        /// the same titles so that different executable names resolve to one game. With the indexer
        /// initializer form, a repeated key overwrites the earlier value instead of throwing.
        /// </summary>
        private static readonly Dictionary<string, (string chinese, string english, bool englishMostlyChinese)> _database = new()
        {
            ["htgame"] = ("异环", "Neverness To Everness", true),
            ["cyberpunk2077"] = ("赛博朋克2077", "Cyberpunk 2077", true),
            ["b1"] = ("黑神话：悟空", "Black Myth: Wukong", true),
            ["blackmyth-wukong"] = ("黑神话：悟空", "Black Myth: Wukong", true),
            ["phantombladezero"] = ("影之刃零", "Phantom Blade Zero", true),
            ["pbz"] = ("影之刃零", "Phantom Blade Zero", true),
            ["pbz-win64"] = ("影之刃零", "Phantom Blade Zero", true),
            ["yingzhirenling"] = ("影之刃零", "Phantom Blade Zero", true),
            ["phantomblade"] = ("影之刃零", "Phantom Blade Zero", true),
            ["yyshotsgame"] = ("燕云十六声", "Where Winds Meet", true),
            ["yygame"] = ("燕云十六声", "Where Winds Meet", true),
            ["genshinimpact"] = ("原神", "Genshin Impact", true),
            ["yuanshen"] = ("原神", "Genshin Impact", true),
            ["starrail"] = ("崩坏：星穹铁道", "Honkai: Star Rail", true),
            ["zenlesszonezero"] = ("绝区零", "Zenless Zone Zero", true),
            ["naraka"] = ("永劫无间", "Naraka: Bladepoint", true),
            ["narakabladepoint"] = ("永劫无间", "Naraka: Bladepoint", true),
            ["eldenring"] = ("艾尔登法环", "Elden Ring", true),
            ["darksoulsiii"] = ("黑暗之魂3", "Dark Souls III", true),
            ["sekiro"] = ("只狼：影逝二度", "Sekiro: Shadows Die Twice", true),
            ["re4"] = ("生化危机4 重制版", "Resident Evil 4", true),
            ["re4remake"] = ("生化危机4 重制版", "Resident Evil 4", true),
            ["re2"] = ("生化危机2 重制版", "Resident Evil 2", true),
            ["re3"] = ("生化危机3 重制版", "Resident Evil 3", true),
            ["re8"] = ("生化危机8：村庄", "Resident Evil Village", true),
            ["re村庄"] = ("生化危机8：村庄", "Resident Evil Village", true),
            ["dmc5"] = ("鬼泣5", "Devil May Cry 5", true),
            ["monsterhunterworld"] = ("怪物猎人：世界", "Monster Hunter: World", true),
            ["monsterhunterrise"] = ("怪物猎人：崛起", "Monster Hunter Rise", true),
            ["rdr2"] = ("荒野大镖客：救赎2", "Red Dead Redemption 2", true),
            ["gta5"] = ("侠盗猎车手5", "Grand Theft Auto V", true),
            ["gtav"] = ("侠盗猎车手5", "Grand Theft Auto V", true),
            ["witcher3"] = ("巫师3：狂猎", "The Witcher 3: Wild Hunt", true),
            ["starfield"] = ("星空", "Starfield", true),
            ["skyrim"] = ("上古卷轴5：天际", "The Elder Scrolls V: Skyrim", true),
            ["fallout4"] = ("辐射4", "Fallout 4", true),
            ["cyberpunk2077.exe"] = ("赛博朋克2077", "Cyberpunk 2077", true),
            ["forzahorizon5"] = ("极限竞速：地平线5", "Forza Horizon 5", true),
            ["forzahorizon4"] = ("极限竞速：地平线4", "Forza Horizon 4", true),
            ["flightsimulator"] = ("微软飞行模拟", "Microsoft Flight Simulator", true),
            ["haloinfinite"] = ("光环：无限", "Halo Infinite", true),
            ["forzamotorsport"] = ("极限竞速", "Forza Motorsport", true),
            ["senua'ssaga"] = ("地狱之刃2：塞娜的传说", "Senua's Saga: Hellblade II", false),
            ["avatar"] = ("阿凡达：潘多拉边境", "Avatar: Frontiers of Pandora", true),
            ["alanwake2"] = ("心灵杀手2", "Alan Wake 2", true),
            ["baldursgate3"] = ("博德之门3", "Baldur's Gate 3", true),
            ["dragonsdogma2"] = ("龙之信条2", "Dragon's Dogma 2", true),
            ["ff7remake"] = ("最终幻想7 重制版", "Final Fantasy VII Remake", true),
            ["finalfantasyxvi"] = ("最终幻想16", "Final Fantasy XVI", true),
            ["finalfantasyxv"] = ("最终幻想15", "Final Fantasy XV", true),
            ["shadowofthetombraider"] = ("古墓丽影：暗影", "Shadow of the Tomb Raider", true),
            ["acvalhalla"] = ("刺客信条：英灵殿", "Assassin's Creed Valhalla", true),
            ["acmirage"] = ("刺客信条：幻景", "Assassin's Creed Mirage", true),
            ["farcry6"] = ("孤岛惊魂6", "Far Cry 6", true),
            ["rainbowsixextraction"] = ("彩虹六号：异种", "Tom Clancy's Rainbow Six Extraction", true),
            ["rainbowsix"] = ("彩虹六号：围攻", "Tom Clancy's Rainbow Six Siege", true),
            ["forhonor"] = ("荣耀战魂", "For Honor", true),
            ["thecrew2"] = ("飙酷车神2", "The Crew 2", true),
            ["immortals"] = ("渡神纪：芬尼斯崛起", "Immortals Fenyx Rising", true),
            ["watchdogslegion"] = ("看门狗：军团", "Watch Dogs: Legion", true),
            ["ghostreconbreakpoint"] = ("幽灵行动：断点", "Tom Clancy's Ghost Recon Breakpoint", true),
            ["thedivision2"] = ("全境封锁2", "Tom Clancy's The Division 2", true),
            ["borderlands3"] = ("无主之地3", "Borderlands 3", true),
            ["borderlands4"] = ("无主之地4", "Borderlands 4", true),
            ["remnant2"] = ("遗迹2", "Remnant II", true),
            ["deadspace"] = ("死亡空间 重制版", "Dead Space", true),
            ["thecallistoprotocol"] = ("木卫四协议", "The Callisto Protocol", true),
            ["gothamknights"] = ("哥谭骑士", "Gotham Knights", true),
            ["suicidesquad"] = ("自杀小队：杀死正义联盟", "Suicide Squad: Kill the Justice League", true),
            ["hogwartslegacy"] = ("霍格沃茨之遗", "Hogwarts Legacy", true),
            ["deadisland2"] = ("死亡岛2", "Dead Island 2", true),
            ["dyinglight2"] = ("消逝的光芒2：人与仁之战", "Dying Light 2 Stay Human", true),
            ["dyinglight"] = ("消逝的光芒", "Dying Light", true),
            ["metroexodus"] = ("地铁：离去", "Metro Exodus", true),
            ["control"] = ("控制", "Control", true),
            ["quantumbreak"] = ("量子破碎", "Quantum Break", true),
            ["alanwake"] = ("心灵杀手", "Alan Wake", true),
            ["maxpayne3"] = ("马克思佩恩3", "Max Payne 3", true),
            ["rdr"] = ("荒野大镖客：救赎", "Red Dead Redemption", true),
            ["gtaiv"] = ("侠盗猎车手4", "Grand Theft Auto IV", true),
            ["mafia3"] = ("黑手党3", "Mafia III", true),
            ["mafia"] = ("黑手党：最终版", "Mafia: Definitive Edition", true),
            ["mafia2"] = ("黑手党2：最终版", "Mafia II: Definitive Edition", true),
            ["lostheaven"] = ("四海兄弟：故乡", "Mafia: The Old Country", true),
            ["hitman3"] = ("杀手3", "Hitman 3", true),
            ["hitman2"] = ("杀手2", "Hitman 2", true),
            ["hitman"] = ("杀手", "Hitman", true),
            ["justcause4"] = ("正当防卫4", "Just Cause 4", true),
            ["justcause3"] = ("正当防卫3", "Just Cause 3", true),
            ["madmax"] = ("疯狂的麦克斯", "Mad Max", true),
            ["shadowofwar"] = ("中土世界：战争之影", "Middle-earth: Shadow of War", true),
            ["shadowofmordor"] = ("中土世界：暗影魔多", "Middle-earth: Shadow of Mordor", true),
            ["batmanarkhamknight"] = ("蝙蝠侠：阿卡姆骑士", "Batman: Arkham Knight", true),
            ["batmanarkhamcity"] = ("蝙蝠侠：阿卡姆之城", "Batman: Arkham City", true),
            ["batmanarkhamorigins"] = ("蝙蝠侠：阿卡姆起源", "Batman: Arkham Origins", true),
            ["legostarwars"] = ("乐高星球大战：天行者传奇", "LEGO Star Wars: The Skywalker Saga", true),
            ["needforspeedunbound"] = ("极品飞车：不羁", "Need for Speed Unbound", true),
            ["needforspeedheat"] = ("极品飞车：热度", "Need for Speed Heat", true),
            ["needforspeedpayback"] = ("极品飞车：复仇", "Need for Speed Payback", true),
            ["needforspeed"] = ("极品飞车", "Need for Speed", true),
            ["dirt5"] = ("尘埃5", "DIRT 5", true),
            ["dirtrally2"] = ("尘埃拉力赛2.0", "DiRT Rally 2.0", true),
            ["f123"] = ("F1 23", "F1 23", false),
            ["f122"] = ("F1 22", "F1 22", false),
            ["f12021"] = ("F1 2021", "F1 2021", false),
            ["projectcars3"] = ("赛车计划3", "Project CARS 3", true),
            ["assettocorsacompetizione"] = ("神力科莎：竞速", "Assetto Corsa Competizione", true),
            ["assettocorsa"] = ("神力科莎", "Assetto Corsa", true),
            ["eurotrucks2"] = ("欧洲卡车模拟2", "Euro Truck Simulator 2", true),
            ["americantrucksimulator"] = ("美国卡车模拟", "American Truck Simulator", true),
            ["farmingsimulator22"] = ("农场模拟22", "Farming Simulator 22", true),
            ["citiesskylines2"] = ("城市：天际线2", "Cities: Skylines II", true),
            ["citiesskylines"] = ("城市：天际线", "Cities: Skylines", true),
            ["planetcoaster"] = ("过山车之星", "Planet Coaster", true),
            ["planetzoo"] = ("动物园之星", "Planet Zoo", true),
            ["twopointhospital"] = ("双点医院", "Two Point Hospital", true),
            ["twopointcampus"] = ("双点校园", "Two Point Campus", true),
            ["oxygennotincluded"] = ("缺氧", "Oxygen Not Included", true),
            ["dontstarve"] = ("饥荒", "Don't Starve", true),
            ["terraria"] = ("泰拉瑞亚", "Terraria", true),
            ["stardewvalley"] = ("星露谷物语", "Stardew Valley", true),
            ["minecraft"] = ("我的世界", "Minecraft", true),
            ["rimworld"] = ("环世界", "RimWorld", true),
            ["factorio"] = ("异星工厂", "Factorio", true),
            ["satisfactory"] = ("幸福工厂", "Satisfactory", true),
            ["dysonsphereprogram"] = ("戴森球计划", "Dyson Sphere Program", true),
            ["guigubahuang"] = ("鬼谷八荒", "Tale of Immortal", true),
            ["taiwu"] = ("太吾绘卷", "The Scroll of Taiwu", true),
            ["gujian3"] = ("古剑奇谭3", "GuJian3", true),
            ["swordandfairy7"] = ("仙剑奇侠传7", "Sword and Fairy 7", true),
            ["brightmemory"] = ("光明记忆：无限", "Bright Memory: Infinite", true),
            ["fist"] = ("暗影火炬城", "F.I.S.T.: Forged In Shadow Torch", true),
            ["naraka: bladepoint"] = ("永劫无间", "Naraka: Bladepoint", true),
            ["valorant"] = ("无畏契约", "VALORANT", true),
            ["leagueoflegends"] = ("英雄联盟", "League of Legends", true),
            ["dota2"] = ("刀塔2", "Dota 2", true),
            ["cs2"] = ("反恐精英2", "Counter-Strike 2", true),
            ["csgo"] = ("反恐精英：全球攻势", "Counter-Strike: Global Offensive", true),
            ["overwatch"] = ("守望先锋2", "Overwatch 2", true),
            ["hearthstone"] = ("炉石传说", "Hearthstone", true),
            ["wow"] = ("魔兽世界", "World of Warcraft", true),
            ["diablo4"] = ("暗黑破坏神4", "Diablo IV", true),
            ["diablo3"] = ("暗黑破坏神3", "Diablo III", true),
            ["diablo2resurrected"] = ("暗黑破坏神2：重制版", "Diablo II: Resurrected", true),
            ["heroesofthestorm"] = ("风暴英雄", "Heroes of the Storm", true),
            ["starcraft2"] = ("星际争霸2", "StarCraft II", true),
            ["warcraft3reforged"] = ("魔兽争霸3：重制版", "Warcraft III: Reforged", true),
            ["destiny2"] = ("命运2", "Destiny 2", true),
            ["apex"] = ("Apex英雄", "Apex Legends", true),
            ["titanfall2"] = ("泰坦陨落2", "Titanfall 2", true),
            ["battlefieldv"] = ("战地5", "Battlefield V", true),
            ["battlefield1"] = ("战地1", "Battlefield 1", true),
            ["battlefield2042"] = ("战地2042", "Battlefield 2042", true),
            ["cod19"] = ("使命召唤：现代战争2", "Call of Duty: Modern Warfare II", true),
            ["cod20"] = ("使命召唤：现代战争3", "Call of Duty: Modern Warfare III", true),
            ["cod18"] = ("使命召唤：先锋", "Call of Duty: Vanguard", true),
            ["cod17"] = ("使命召唤：黑色行动冷战", "Call of Duty: Black Ops Cold War", true),
            ["cod16"] = ("使命召唤：现代战争", "Call of Duty: Modern Warfare", true),
            ["pubg"] = ("绝地求生", "PUBG: Battlegrounds", true),
            ["fortnite"] = ("堡垒之夜", "Fortnite", true),
            ["fallguys"] = ("糖豆人", "Fall Guys", true),
            ["amongus"] = ("在我们之中", "Among Us", true),
            ["minecraftdungeons"] = ("我的世界：地下城", "Minecraft Dungeons", true),
            ["minecraftlegends"] = ("我的世界：传奇", "Minecraft Legends", true),
            ["seaofthieves"] = ("盗贼之海", "Sea of Thieves", true),
            ["grounded"] = ("禁闭求生", "Grounded", true),
            ["psychonauts2"] = ("脑航员2", "Psychonauts 2", true),
            ["意航员2"] = ("意航员2", "Psychonauts 2", true),
            ["ittakestwo"] = ("双人成行", "It Takes Two", true),
            ["awayout"] = ("逃出生天", "A Way Out", true),
            ["brothers"] = ("兄弟：双子传说", "Brothers: A Tale of Two Sons", true),
            ["unravel2"] = ("毛线小精灵2", "Unravel Two", true),
            ["plantsvszombies"] = ("植物大战僵尸", "Plants vs. Zombies", true),
            ["angrybirds"] = ("愤怒的小鸟", "Angry Birds", true),
            ["cuttherope"] = ("割绳子", "Cut the Rope", true),
            ["fruitninja"] = ("水果忍者", "Fruit Ninja", true),
            ["templerun"] = ("神庙逃亡", "Temple Run", true),
            ["subwaysurfers"] = ("地铁跑酷", "Subway Surfers", true),
            ["angrybirds2"] = ("愤怒的小鸟2", "Angry Birds 2", true),
            ["plantsvszombies2"] = ("植物大战僵尸2", "Plants vs. Zombies 2", true),
            ["honorofkings"] = ("王者荣耀", "Honor of Kings", true),
            ["gameforpeace"] = ("和平精英", "Game for Peace", true),
            ["onmyoji"] = ("阴阳师", "Onmyoji", true),
            ["identityv"] = ("第五人格", "Identity V", true),
            ["arknights"] = ("明日方舟", "Arknights", true),
            ["genshin"] = ("原神", "Genshin Impact", true),
            ["honkai3"] = ("崩坏3", "Honkai Impact 3rd", true),
            ["gunsschool"] = ("崩坏学园2", "Guns GirlZ", true),
            ["tearsofthemis"] = ("未定事件簿", "Tears of Themis", true),
            ["loveandproducer"] = ("恋与制作人", "Love and Producer", true),
            ["shiningnikki"] = ("闪耀暖暖", "Shining Nikki", true),
            ["miraclenikki"] = ("奇迹暖暖", "Miracle Nikki", true),
            ["nikkiup2u"] = ("暖暖环游世界", "Nikki Up2U", true),
            ["infinitynikki"] = ("无限暖暖", "Infinity Nikki", true),
            ["wutheringwaves"] = ("鸣潮", "Wuthering Waves", true),
            ["zzz"] = ("绝区零", "Zenless Zone Zero", true),
            ["reverse1999"] = ("重返未来：1999", "Reverse: 1999", true),
            ["alchemystars"] = ("白夜极光", "Alchemy Stars", true),
            ["aethergazer"] = ("深空之眼", "Aether Gazer", true),
            ["punishinggrayraven"] = ("战双帕弥什", "Punishing: Gray Raven", true),
            ["toweroffantasy"] = ("幻塔", "Tower of Fantasy", true),
            ["revelation"] = ("天谕", "Revelation", true),
            ["justiceonline"] = ("逆水寒", "Justice Online", true),
            ["dreamofjianghu"] = ("一梦江湖", "Dream of Jianghu", true),
            ["crlm"] = ("楚留香", "Chu Liuxiang", true),
            ["moonlightblade"] = ("天涯明月刀", "Moonlight Blade", true),
            ["jx3"] = ("剑网3", "Jian Wang 3", true),
            ["jx3origin"] = ("剑网3缘起", "Jian Wang 3 Origin", true),
            ["jx1return"] = ("剑网1归来", "Jian Wang 1 Return", true),
            ["jx2"] = ("剑网2", "Jian Wang 2", true),
            ["jsxsj3"] = ("剑侠世界3", "Jian Xia Shi Jie 3", true),
            ["jxqy2"] = ("剑侠情缘2：剑歌行", "Jian Xia Qing Yuan 2", true),
            ["xjxqy"] = ("新剑侠情缘", "Xin Jian Xia Qing Yuan", true),
            ["jxqy"] = ("剑侠情缘", "Jian Xia Qing Yuan", true),
            ["yueyingchuanshuo"] = ("月影传说", "Yue Ying Chuan Shuo", true),
            ["xjxcq"] = ("新剑侠传奇", "Xin Jian Xia Chuan Qi", true),
            ["jx3zhijian"] = ("剑网3：指尖江湖", "Jian Wang 3: Zhi Jian Jiang Hu", true),
            ["jx3duiyi"] = ("剑网3：指尖对弈", "Jian Wang 3: Zhi Jian Dui Yi", true),
            ["jx3koudai"] = ("剑网3口袋版", "Jian Wang 3 Kou Dai Ban", true),
            ["jx3shouyou"] = ("剑网3手游", "Jian Wang 3 Shou You", true),
            ["jx3chongzhi"] = ("剑网3重制版", "Jian Wang 3 Chong Zhi Ban", true),
            ["jx3huaijiu"] = ("剑网3怀旧服", "Jian Wang 3 Huai Jiu Fu", true),
            ["jx3guoji"] = ("剑网3国际服", "Jian Wang 3 Guo Ji Fu", true),
            ["jx3taifu"] = ("剑网3台服", "Jian Wang 3 Tai Fu", true),
            ["jx3gangao"] = ("剑网3港澳服", "Jian Wang 3 Gang Ao Fu", true),
            ["jx3dongnanya"] = ("剑网3东南亚服", "Jian Wang 3 Dong Nan Ya Fu", true),
            ["jx3oumei"] = ("剑网3欧美服", "Jian Wang 3 Ou Mei Fu", true),
            ["jx3rihan"] = ("剑网3日韩服", "Jian Wang 3 Ri Han Fu", true),
            ["jx3quanqiu"] = ("剑网3全球服", "Jian Wang 3 Quan Qiu Fu", true),
            ["breathedge2"] = ("呼吸边缘2", "Breathedge 2", true),
            ["breathedge"] = ("呼吸边缘", "Breathedge", true),
            ["subnautica"] = ("深海迷航", "Subnautica", true),
            ["subnauticabelowzero"] = ("深海迷航：零度之下", "Subnautica: Below Zero", true),
            ["nomanssky"] = ("无人深空", "No Man's Sky", true),
            ["icarus"] = ("翼星求生", "ICARUS", true),
            ["007firstlight"] = ("007：初露锋芒", "007: First Light", true),
            ["cyberpunk2077 (2)"] = ("赛博朋克2077", "Cyberpunk 2077", true),
        };

        /// <summary>
        /// Resolves a display name for an executable that must exist on disk. If isEnglish is true
        /// it returns the English title; otherwise the entry's flag decides. Returns null for an
        /// empty path, a missing file or a name not in the table.
        /// </summary>
        public static string? GetGameName(string exePath, bool isEnglish)
        {
            // This existence check is the only difference from GetGameNameByFileName, so a path to
            // a moved or deleted game yields null even when its name is known.
            if (string.IsNullOrEmpty(exePath) || !File.Exists(exePath))
                return null;

            // Normalizes the path to the table's key form: for "D:\Games\Cyberpunk2077.exe" this
            // drops the directory and ".exe", then lowercases to "cyberpunk2077". ToLowerInvariant
            // keeps the result independent of the current culture.
            string exeName = Path.GetFileNameWithoutExtension(exePath).ToLowerInvariant().Trim();

            // Only an exact key match counts; there is no partial or fuzzy matching, so
            // "cyberpunk2077_dx12" would not resolve to the Cyberpunk entry.
            if (_database.TryGetValue(exeName, out var entry))
            {
                // In Chinese mode, an entry such as "senua'ssaga" whose flag is false still
                // returns its English title.
                if (isEnglish)
                    return entry.english;

                // Chinese mode
                return entry.englishMostlyChinese ? entry.chinese : entry.english;
            }

            // Null rather than an empty string signals an unknown executable, so a miss can be
            // told apart from a real name.
            return null;
        }

        /// <summary>
        /// Runs the same lookup as GetGameName but never touches the disk, so it also resolves
        /// executables that are not present locally.
        /// </summary>
        public static string? GetGameNameByFileName(string exeFileName, bool isEnglish)
        {
            if (string.IsNullOrEmpty(exeFileName))
                return null;

            // A full path still works here because GetFileNameWithoutExtension discards any
            // directory part. Only the last extension is removed, so "game.exe.bak" becomes the
            // key "game.exe".
            string exeName = Path.GetFileNameWithoutExtension(exeFileName).ToLowerInvariant().Trim();

            if (_database.TryGetValue(exeName, out var entry))
            {
                if (isEnglish)
                    return entry.english;

                // Makes the same choice as the disk-based lookup: the Chinese title only when the
                // entry's flag is true.
                return entry.englishMostlyChinese ? entry.chinese : entry.english;
            }

            return null;
        }

        /// <summary>
        /// If the given name contains Chinese characters, try to find an English name.
        /// Returns the original name if nothing better is found.
        /// </summary>
        public static string EnglishFallback(string current, string exePath, string gamePath)
        {
            // A name with no CJK ideograph comes back untouched. Names made only of Latin letters,
            // digits or full-width punctuation are therefore never replaced.
            if (!HasChinese(current))
                return current;

            // Try folder name first
            string folderName = Path.GetFileName(gamePath.TrimEnd('\\', '/'));
            // Trailing separators are trimmed above because Path.GetFileName returns an empty
            // string for a path ending in a separator; "D:\Games\Elden Ring\" yields "Elden Ring".
            // The length test rejects one- and two-character names such as "b1". gamePath must not
            // be null, because TrimEnd is called on it directly. The folder is tried before the
            // executable.
            if (!string.IsNullOrWhiteSpace(folderName) && !HasChinese(folderName) && folderName.Length > 2)
                return folderName;

            // Try EXE filename
            if (!string.IsNullOrEmpty(exePath))
            {
                // The executable name keeps its original casing here, unlike in the table lookups,
                // because it is returned as the name rather than used as a key.
                string exeName = Path.GetFileNameWithoutExtension(exePath);
                // Applies the same three tests as for the folder. A Chinese, blank or very short
                // executable name falls through to returning the original.
                if (!string.IsNullOrWhiteSpace(exeName) && !HasChinese(exeName) && exeName.Length > 2)
                    return exeName;
            }

            // Can't translate, return original
            return current;
        }

        /// <summary>
        /// Counts only the CJK Unified Ideographs block, U+4E00 to U+9FFF. Full-width punctuation,
        /// such as the colon in "黑神话：悟空", does not count on its own. For example, "Apex英雄" returns
        /// true and "F1 23" returns false.
        /// </summary>
        public static bool HasChinese(string text)
        {
            // Null and empty both count as having no Chinese, so EnglishFallback and
            // TranslateToEnglishIfKnown hand them back unchanged.
            if (string.IsNullOrEmpty(text)) return false;
            foreach (char c in text)
            {
                // One ideograph anywhere in the text is enough, and the scan stops at the first
                // hit.
                if ((c >= '\u4e00' && c <= '\u9fff')) return true;
            }
            return false;
        }

        /// <summary>
        /// If the given name is Chinese and we know its English equivalent, return the English name.
        /// Otherwise return the original name.
        /// </summary>
        public static string TranslateToEnglishIfKnown(string name)
        {
            // The Chinese test runs on the untrimmed name, but the comparison uses the trimmed
            // one. So " 原神 " matches its entry and returns "Genshin Impact", while on a miss the
            // original, untrimmed name comes back.
            if (!HasChinese(name)) return name;
            string trimmed = name.Trim();
            // This is a linear scan over every entry because the table is keyed by executable
            // name, not by title. Many aliases share a Chinese title, and as the entries stand
            // those aliases also share one English title, so whichever matches first gives the
            // same result.
            foreach (var kvp in _database)
            {
                // OrdinalIgnoreCase only affects Latin letters in titles such as "Apex英雄". Chinese
                // characters, full-width punctuation and inner spaces must match exactly; for
                // example, "生化危机4重制版" without the space does not match.
                if (kvp.Value.chinese.Equals(trimmed, System.StringComparison.OrdinalIgnoreCase))
                    return kvp.Value.english;
            }
            return name;
        }

        /// <summary>
        /// Reads ProductName from the executable's version resource as another source of a title.
        /// Returns null when the file is missing or unreadable, or when the name looks like a
        /// platform, vendor or engine string.
        /// </summary>
        public static string? GetProductNameFromExe(string exePath)
        {
            try
            {
                // File.Exists returns false for a null or empty path, so those inputs end here
                // without an exception.
                if (!File.Exists(exePath)) return null;
                var info = FileVersionInfo.GetVersionInfo(exePath);
                // ProductName can be null or empty when the file carries no version resource; the
                // whitespace test below filters that out.
                string? name = info.ProductName;

                // The filters are case-insensitive substring tests, so one of these words causes a
                // rejection even when it does not stand alone. The length test also drops
                // single-character names.
                if (!string.IsNullOrWhiteSpace(name) && name.Length > 1 &&
                    !name.Contains("Windows", System.StringComparison.OrdinalIgnoreCase) &&
                    !name.Contains("Microsoft", System.StringComparison.OrdinalIgnoreCase) &&
                    !name.Contains("NVIDIA", System.StringComparison.OrdinalIgnoreCase) &&
                    !name.Contains("AMD", System.StringComparison.OrdinalIgnoreCase) &&
                    !name.Contains("Intel", System.StringComparison.OrdinalIgnoreCase) &&
                    !name.Contains("Unity", System.StringComparison.OrdinalIgnoreCase) &&
                    !name.Contains("Unreal", System.StringComparison.OrdinalIgnoreCase))
                {
                    return name;
                }
            }
            catch { }
            // Reached both on any exception while reading the version info, because the empty
            // catch swallows it, and on every rejected or missing name.
            return null;
        }
    }
}
