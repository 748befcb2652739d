/*
 * Builds GameInfo entries for installed games from Steam and Epic manifest files and the GOG and
 * Ubisoft registry records, and reports which patches sit beside a game. Each store scanner finds
 * an install folder or exe and hands it to Create, either directly or through AddGameByDirectory's
 * exe scoring. Create fills in the name, renderer, GPU series and patch state, the last from
 * FilePatcher's detection. A store's name replaces the detected one only when GameNameDatabase has
 * none for the exe. The Steam and Epic scanners skip a manifest that throws while being read.
 */
using System.Text.Json;
using System.Text.RegularExpressions;
using DLSSFrameGenEnabler_WinUI3.Models;
using Microsoft.Win32;

namespace DLSSFrameGenEnabler_WinUI3.Services;

/// <summary>Finds installed games in the stores' records and checks which patches sit beside them.</summary>
public static class GameScanner
{
    /// <summary>Exe names holding one of these are tools, not the game.</summary>
    private static readonly string[] NotGameWords =
    {
        "unins", "crash", "redist", "setup", "install", "launcher", "helper", "report", "easyanticheat", "battleye",
        "update", "prereq", "cefprocess", "webhelper", "dxsetup", "vc_", "dotnet", "server", "editor", "benchmark", "config",
    };

    /// <summary>DLSS / frame-generation files that show a game can take the frame-generation patch.</summary>
    private static readonly string[] DlssFiles = { "nvngx_dlss.dll", "nvngx_dlssg.dll", "sl.dlss_g.dll", "sl.interposer.dll" };

    // ---------------------------------------------------------------- stores

    /// <summary>Every Steam library (the Steam folder from the registry and the libraries its libraryfolders.vdf names), each app manifest's game.</summary>
    public static List<GameInfo> ScanSteamGames()
    {
        var games = new List<GameInfo>();
        foreach (var library in SteamLibraries())
        {
            var apps = Path.Combine(library, "steamapps");
            if (!Directory.Exists(apps)) continue;
            foreach (var manifest in Directory.GetFiles(apps, "appmanifest_*.acf"))
            {
                try
                {
                    var fields = ReadVdfFields(File.ReadAllText(manifest));
                    // Keys come back lower-cased. A manifest without an install folder adds
                    // nothing, and AddGameByDirectory returns null when the folder is gone.
                    if (!fields.TryGetValue("installdir", out var installDir) || installDir.Length == 0) continue;
                    var dir = Path.Combine(apps, "common", installDir);
                    var game = AddGameByDirectory(dir);
                    if (game == null) continue;
                    // The manifest's name replaces only a name that GameNameDatabase did not
                    // supply.
                    if (fields.TryGetValue("name", out var name) && name.Length > 0 && GameNameDatabase.GetGameName(game.ExePath, false) == null) game.Name = name;
                    games.Add(game);
                }
                catch { }
            }
        }
        return games;
    }

    /// <summary>The Steam install folder from the registry, then each library path in its steamapps/libraryfolders.vdf.</summary>
    public static List<string> SteamLibraries()
    {
        var roots = new List<string>();
        // Add turns slashes into the platform separator, trims a trailing separator and keeps only
        // existing folders not yet listed (case-insensitive), so a Steam folder named by two
        // registry keys appears once.
        void Add(string? path)
        {
            if (string.IsNullOrWhiteSpace(path)) return;
            path = path!.Replace('/', Path.DirectorySeparatorChar).TrimEnd(Path.DirectorySeparatorChar);
            if (Directory.Exists(path) && !roots.Contains(path, StringComparer.OrdinalIgnoreCase)) roots.Add(path);
        }
        Add(ReadRegistry(Registry.LocalMachine, @"SOFTWARE\WOW6432Node\Valve\Steam", "InstallPath"));
        Add(ReadRegistry(Registry.LocalMachine, @"SOFTWARE\Valve\Steam", "InstallPath"));
        Add(ReadRegistry(Registry.CurrentUser, @"Software\Valve\Steam", "SteamPath"));
        // A copy is iterated because Add grows roots inside the loop; libraries found in a vdf are
        // not themselves searched for another vdf.
        foreach (var root in roots.ToList())
        {
            var vdf = Path.Combine(root, "steamapps", "libraryfolders.vdf");
            if (!File.Exists(vdf)) continue;
            // The file escapes backslashes: "path" "D:\\SteamLibrary" captures D:\\SteamLibrary,
            // which Replace turns into D:\SteamLibrary.
            foreach (Match m in Regex.Matches(File.ReadAllText(vdf), "\"path\"\\s+\"((?:[^\"\\\\]|\\\\.)*)\"", RegexOptions.IgnoreCase))
                Add(m.Groups[1].Value.Replace("\\\\", "\\"));
        }
        return roots;
    }

    /// <summary>The top-level "key" "value" pairs of a Steam .acf/.vdf text, keys lower-cased.</summary>
    public static Dictionary<string, string> ReadVdfFields(string text)
    {
        var fields = new Dictionary<string, string>();
        // Multiline anchors ^ at every line, so key/value lines inside nested blocks match too.
        // The first occurrence of a key is kept, and only doubled backslashes are unescaped.
        foreach (Match m in Regex.Matches(text, "^\\s*\"([^\"]+)\"\\s+\"((?:[^\"\\\\]|\\\\.)*)\"", RegexOptions.Multiline))
        {
            var key = m.Groups[1].Value.ToLowerInvariant();
            if (!fields.ContainsKey(key)) fields[key] = m.Groups[2].Value.Replace("\\\\", "\\");
        }
        return fields;
    }

    /// <summary>The Epic launcher's install manifests (*.item under %ProgramData%\Epic\EpicGamesLauncher\Data\Manifests).</summary>
    public static List<GameInfo> ScanEpicGames()
    {
        var games = new List<GameInfo>();
        var programData = Environment.GetEnvironmentVariable("ProgramData") ?? Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        var dir = Path.Combine(programData, "Epic", "EpicGamesLauncher", "Data", "Manifests");
        if (!Directory.Exists(dir)) return games;
        foreach (var file in Directory.GetFiles(dir, "*.item"))
        {
            try
            {
                using var doc = JsonDocument.Parse(File.ReadAllText(file));
                var root = doc.RootElement;
                string Str(string name) => root.TryGetProperty(name, out var v) && v.ValueKind == JsonValueKind.String ? v.GetString() ?? "" : "";
                var location = Str("InstallLocation");
                var launch = Str("LaunchExecutable");
                if (location.Length == 0) continue;
                // With no launch exe the path stays "", so File.Exists fails and the install
                // folder is searched instead.
                var exe = launch.Length > 0 ? Path.Combine(location, launch.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar)) : "";
                // A named exe is used only when its name passes the tool-word filter; the
                // manifest's folder is the root either way.
                var game = File.Exists(exe) && IsGameExe(exe) ? Create(exe, location, false) : AddGameByDirectory(location);
                if (game == null) continue;
                if (Str("DisplayName").Length > 0 && GameNameDatabase.GetGameName(game.ExePath, false) == null) game.Name = Str("DisplayName");
                games.Add(game);
            }
            catch { }
        }
        return games;
    }

    /// <summary>GOG Galaxy's install records: HKLM\SOFTWARE\(WOW6432Node\)GOG.com\Games\{id} with path, exe and gameName.</summary>
    public static List<GameInfo> ScanGOGGames()
    {
        var games = new List<GameInfo>();
        foreach (var (key, _) in RegistrySubKeys(@"SOFTWARE\WOW6432Node\GOG.com\Games", @"SOFTWARE\GOG.com\Games"))
        {
            var path = key.GetValue("path") as string ?? "";
            var exe = key.GetValue("exe") as string ?? "";
            var name = key.GetValue("gameName") as string ?? "";
            // Each subkey is disposed once its values are read, because RegistrySubKeys leaves
            // them open.
            key.Dispose();
            // A registry exe is taken without the tool-word filter. Its root is the recorded path
            // when that folder exists, otherwise the Unreal-aware GameRoot.
            var game = File.Exists(exe) ? Create(exe, Directory.Exists(path) ? path : GameRoot(exe), false) : AddGameByDirectory(path);
            if (game == null) continue;
            if (name.Length > 0 && GameNameDatabase.GetGameName(game.ExePath, false) == null) game.Name = name;
            games.Add(game);
        }
        return games;
    }

    /// <summary>Ubisoft Connect's install records: HKLM\SOFTWARE\(WOW6432Node\)Ubisoft\Launcher\Installs\{id} with InstallDir.</summary>
    public static List<GameInfo> ScanUbisoftGames()
    {
        var games = new List<GameInfo>();
        foreach (var (key, _) in RegistrySubKeys(@"SOFTWARE\WOW6432Node\Ubisoft\Launcher\Installs", @"SOFTWARE\Ubisoft\Launcher\Installs"))
        {
            // A missing InstallDir becomes "" and fails the existence check.
            var dir = (key.GetValue("InstallDir") as string ?? "").Replace('/', Path.DirectorySeparatorChar).TrimEnd(Path.DirectorySeparatorChar);
            key.Dispose();
            if (!Directory.Exists(dir)) continue;
            var game = AddGameByDirectory(dir);
            if (game != null) games.Add(game);
        }
        return games;
    }

    private static string? ReadRegistry(RegistryKey hive, string path, string name)
    {
        try { using var key = hive.OpenSubKey(path); return key?.GetValue(name) as string; }
        catch { return null; }
    }

    /// <summary>
    /// Only HKLM is read. The parent is disposed, but each returned subkey stays open for the
    /// caller to dispose, and an error under one path keeps the subkeys already opened.
    /// </summary>
    private static IEnumerable<(RegistryKey key, string name)> RegistrySubKeys(params string[] paths)
    {
        var list = new List<(RegistryKey, string)>();
        foreach (var path in paths)
        {
            try
            {
                using var parent = Registry.LocalMachine.OpenSubKey(path);
                if (parent == null) continue;
                foreach (var name in parent.GetSubKeyNames())
                {
                    var sub = parent.OpenSubKey(name);
                    if (sub != null) list.Add((sub, name));
                }
            }
            catch { }
        }
        return list;
    }

    // ---------------------------------------------------------------- one game

    /// <summary>The game in a folder: its most game-like exe (Unreal's *-Win64-Shipping.exe first, then the one named like the folder, then the largest).</summary>
    public static GameInfo? AddGameByDirectory(string dir)
    {
        if (!Directory.Exists(dir)) return null;
        var exe = FindGameExe(dir);
        if (exe == null) return null;
        return Create(exe, dir.TrimEnd(Path.DirectorySeparatorChar, '/'), false);
    }

    public static string? FindGameExe(string dir)
    {
        var folder = Simplify(Path.GetFileName(dir.TrimEnd(Path.DirectorySeparatorChar, '/')));
        // Starting at -1 lets even an empty exe win; null comes back when no exe passes the
        // filter. Among equal scores the first exe found is kept.
        var best = (score: -1L, exe: (string?)null);
        foreach (var exe in EnumerateFiles(dir, "*.exe", 4))
        {
            if (!IsGameExe(exe)) continue;
            var name = Path.GetFileNameWithoutExtension(exe);
            // Traits are worth multiples of 2^40 bytes, so size only breaks ties. With folder "My
            // Game", MyGame-Win64-Shipping.exe of 90 MB under Binaries/Win64 scores 6 units plus
            // 90 MB. MyGame.exe of 1 MB in the folder itself scores 3 units plus 1 MB, so the
            // shipping exe wins.
            long score = name.EndsWith("-Win64-Shipping", StringComparison.OrdinalIgnoreCase) ? 4L << 40 : 0;
            // The length check stops a folder name with no ASCII letters or digits, which
            // simplifies to "", from matching every exe.
            if (folder.Length > 0 && (Simplify(name).Contains(folder) || folder.Contains(Simplify(name)))) score += 2L << 40;
            if (string.Equals(Path.GetDirectoryName(exe), dir.TrimEnd(Path.DirectorySeparatorChar, '/'), StringComparison.OrdinalIgnoreCase)) score += 1L << 40;
            score += new FileInfo(exe).Length;
            if (score > best.score) best = (score, exe);
        }
        return best.exe;
    }

    private static bool IsGameExe(string exe)
    {
        var name = Path.GetFileNameWithoutExtension(exe).ToLowerInvariant();
        // A plain substring test: MyGameLauncher.exe is rejected, and so is any game whose name
        // merely contains one of the words.
        return NotGameWords.All(w => !name.Contains(w));
    }

    private static string Simplify(string s) => Regex.Replace(s.ToLowerInvariant(), "[^a-z0-9]", "");

    /// <summary>A game entry for an exe. With requireFrameGen only a game with DLSS / frame-generation files is taken.</summary>
    public static GameInfo? AddGameByExe(string exePath, bool requireFrameGen) => Create(exePath, GameRoot(exePath), requireFrameGen);

    private static GameInfo? Create(string exePath, string root, bool requireFrameGen)
    {
        if (!File.Exists(exePath) || !exePath.EndsWith(".exe", StringComparison.OrdinalIgnoreCase)) return null;
        var exeDir = Path.GetDirectoryName(exePath) ?? "";
        var renderer = RendererDetector.Detect(exePath, root);
        // The name falls back from the database to the exe's product name and then to the root
        // folder's name. Frame-generation support needs a DLSS file within five folder levels of
        // the root.
        var game = new GameInfo
        {
            Name = GameNameDatabase.GetGameName(exePath, false) ?? GameNameDatabase.GetProductNameFromExe(exePath) ?? Path.GetFileName(root),
            GamePath = root,
            ExePath = exePath,
            SupportsFrameGen = EnumerateFiles(root, "*.dll", 5).Any(f => DlssFiles.Contains(Path.GetFileName(f), StringComparer.OrdinalIgnoreCase)),
            IsSourceEngine = renderer.IsSourceEngine,
            IsDX9 = renderer.IsDX9,
            SupportsDX11 = renderer.SupportsDX11,
            RenderApi = renderer.Api,
            GpuSeries = GpuDetector.DetectPrimaryGpu().Series,
        };
        // With requireFrameGen, a game without DLSS files is dropped before the patch checks.
        if (requireFrameGen && !game.SupportsFrameGen) return null;
        // Frame generation is looked for only beside the exe; the DLSS5 checks also search bin
        // folders.
        game.FrameGenMode = FilePatcher.DetectFrameGenScheme(exeDir);
        game.FrameGenEnabled = game.FrameGenMode != null;
        game.Dlss5Enabled = CheckDLSS5Enabled(root, exeDir);
        game.Dx9Dlss5Enabled = CheckDX9DLSS5Enabled(root, exeDir);
        return game;
    }

    /// <summary>An Unreal exe under X/Binaries/Win64 belongs to the folder above X; any other to its own folder.</summary>
    private static string GameRoot(string exePath)
    {
        // Example: C:\Games\Foo\Foo\Binaries\Win64\Foo-Win64-Shipping.exe has its last Binaries at
        // index 4, so parts 0 to 2 join into C:\Games\Foo. An index below 2 leaves no folder above
        // X.
        var dir = Path.GetDirectoryName(exePath) ?? "";
        var parts = dir.Split(Path.DirectorySeparatorChar, '/');
        int i = Array.FindLastIndex(parts, p => p.Equals("Binaries", StringComparison.OrdinalIgnoreCase));
        return i >= 2 ? string.Join(Path.DirectorySeparatorChar.ToString(), parts, 0, i - 1) : dir;
    }

    private static IEnumerable<string> EnumerateFiles(string dir, string pattern, int depth)
    {
        string[] files, dirs;
        // The listings are read before any yield because C# forbids yield return inside a try with
        // a catch. An unreadable folder yields nothing, while its siblings are still searched.
        try { files = Directory.GetFiles(dir, pattern); dirs = depth > 0 ? Directory.GetDirectories(dir) : Array.Empty<string>(); }
        catch { yield break; }
        foreach (var f in files) yield return f;
        foreach (var d in dirs)
            foreach (var f in EnumerateFiles(d, pattern, depth - 1)) yield return f;
    }

    // ---------------------------------------------------------------- patch state

    /// <summary>Frame generation is on when one scheme's patch files sit beside the exe as shipped in Patches/.</summary>
    public static bool CheckFrameGenEnabled(string gamePath, string exeDir) => FilePatcher.DetectFrameGenScheme(exeDir) != null;

    /// <summary>
    /// On when a non-DX9 GITC version's base files sit beside the exe, or in bin under either the
    /// exe folder or the game root.
    /// </summary>
    public static bool CheckDLSS5Enabled(string gamePath, string exeDir) => FilePatcher.DetectGitc(gamePath, exeDir, dx9: false) != null;

    public static bool CheckDX9DLSS5Enabled(string gamePath, string exeDir) => FilePatcher.DetectGitc(gamePath, exeDir, dx9: true) != null;
}
