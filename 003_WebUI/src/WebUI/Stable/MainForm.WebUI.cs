/*
 * Handles commands from the web front end: it updates and saves settings, manages the wallpaper
 * and backup folders, edits a game's SM86 ini, scans and adds games, and exports logs. Commands
 * that carry data arrive as a JsonElement root and read their fields with TryGetProperty, falling
 * back to empty strings. State is shared through _settings, the _games list and a _busy flag that
 * keeps the long scan and refresh from starting twice. After a change the methods first persist it
 * (_settings.Save or SaveGames) and then send the new state back with PushGames, PostSettings,
 * PostJson or PostStatus.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using TextEncoding = System.Text.Encoding;
using TextJson = System.Text.Json;
using System.Text.RegularExpressions;
using System.Text.Unicode;
using System.Threading.Tasks;
using System.Windows.Forms;
using DLSSFrameGenEnabler_WinUI3.Models;
using DLSSFrameGenEnabler_WinUI3.Services;

namespace WebUI.Stable
{
    public partial class MainForm
    {
        private static string CleanReleaseNotes(string? body)
        {
            if (string.IsNullOrWhiteSpace(body)) return "";
            string s = body;
            // Images are removed before links are unwrapped. Markdown image syntax "![alt](url)"
            // contains link syntax, so unwrapping links first would leave "!alt" in the text.
            s = Regex.Replace(s, "<img[^>]*>", "", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "!\\[[^\\]]*\\]\\([^)]*\\)", "");
            s = Regex.Replace(s, "\\[([^\\]]+)\\]\\([^)]*\\)", "$1");
            s = Regex.Replace(s, "<[^>]+>", "");
            // Turns CRLF and lone CR into LF so the next regex counts blank lines the same way for
            // every line-ending style.
            s = s.Replace("\r\n", "\n").Replace('\r', '\n');
            // Any run of three or more newlines becomes one blank line, e.g. "a\n\n\n\nb" becomes
            // "a\n\nb".
            s = Regex.Replace(s, "\\n{3,}", "\n\n");
            s = s.Trim();
            // Long bodies are cut at 12000 characters and end with a line holding only "…" so the
            // reader can see the text was truncated.
            if (s.Length > 12000) s = s.Substring(0, 12000).TrimEnd() + "\n…";
            return s;
        }
        /// <summary>
        /// Each unbroken run of digits becomes one number, and any other character ends the run.
        /// For example, "v1.10.3-beta2" gives [1, 10, 3, 2] and "" gives an empty array. A run too
        /// long for an int makes int.Parse throw.
        /// </summary>
        private static int[] ParseVersionParts(string text)
        {
            var list = new List<int>();
            string cur = "";
            foreach (char c in text)
            {
                if (char.IsDigit(c)) cur += c;
                else if (cur.Length > 0) { list.Add(int.Parse(cur)); cur = ""; }
            }
            // Flushes the last run when the text ends with a digit, e.g. the "2" in "beta2".
            if (cur.Length > 0) list.Add(int.Parse(cur));
            return list.ToArray();
        }
        private void SetSetting(TextJson.JsonElement root)
        {
            string key = root.TryGetProperty("key", out var k) ? (k.GetString() ?? "") : "";
            // A missing "value" becomes a default JsonElement with ValueKind Undefined. The typed
            // cases below then ignore it, and only "gpu" acts on it.
            var value = root.TryGetProperty("value", out var v) ? v : default;
            // A value whose JSON kind does not match its key is ignored. An unknown or empty key
            // matches no case. In both cases the save, theme and post steps after the switch still
            // run.
            switch (key)
            {
                case "dark":
                    if (value.ValueKind is TextJson.JsonValueKind.True or TextJson.JsonValueKind.False) _settings.DarkMode = value.GetBoolean();
                    break;
                case "anim":
                    // The animation change is applied to the window at once, not only saved.
                    if (value.ValueKind is TextJson.JsonValueKind.True or TextJson.JsonValueKind.False) { _settings.EnableAnimation = value.GetBoolean(); ApplyNativeWindowTransitions(); }
                    break;
                case "backdrop":
                    if (value.ValueKind == TextJson.JsonValueKind.Number) _settings.BackdropType = value.GetInt32();
                    break;
                case "language":
                    if (value.ValueKind == TextJson.JsonValueKind.Number)
                    {
                        _settings.Language = value.GetInt32();
                        // The stored number is cast straight to AppLanguage. The window title is
                        // switched between the two fixed captions based on Translator.IsEnglish.
                        Translator.CurrentLanguage = (AppLanguage)_settings.Language;
                        Text = Translator.IsEnglish ? "Frame Gen + DLSS5 Enabler" : "多帧生成+DLSS5开启工具";
                        PushGames();
                    }
                    break;
                case "fontSize":
                    // Clamps to 0..2, so 5 becomes 2 and -1 becomes 0.
                    if (value.ValueKind == TextJson.JsonValueKind.Number) { int s = value.GetInt32(); _settings.FontSize = s < 0 ? 0 : (s > 2 ? 2 : s); }
                    break;
                case "hsfLanguage":
                    // Uses the same 0..2 clamp as fontSize.
                    if (value.ValueKind == TextJson.JsonValueKind.Number) { int h = value.GetInt32(); _settings.HsfMenuLanguage = h < 0 ? 0 : (h > 2 ? 2 : h); }
                    break;
                case "startupDialog":
                    if (value.ValueKind is TextJson.JsonValueKind.True or TextJson.JsonValueKind.False) _settings.ShowStartupDialog = value.GetBoolean();
                    break;
                case "rememberGames":
                    if (value.ValueKind is TextJson.JsonValueKind.True or TextJson.JsonValueKind.False)
                    {
                        _settings.RememberGames = value.GetBoolean();
                        // Turning this on saves the current list. Turning it off empties the
                        // in-memory list, saves the empty list and pushes it, so the UI shows no
                        // games.
                        if (_settings.RememberGames)
                            SaveGames();
                        else
                        {
                            _games.Clear();
                            SaveGames();
                            PushGames();
                        }
                    }
                    break;
                case "autoUpdate":
                    if (value.ValueKind is TextJson.JsonValueKind.True or TextJson.JsonValueKind.False) _settings.AutoCheckUpdate = value.GetBoolean();
                    break;
                case "gpu":
                    // Any non-string value, including a missing one, clears the selected GPU to
                    // "".
                    _settings.SelectedGpuName = value.ValueKind == TextJson.JsonValueKind.String
                        ? (value.GetString() ?? "")
                        : "";
                    break;
            }
            // Runs for every key, so the settings are saved and the UI refreshed even when nothing
            // changed.
            _settings.Save();
            ApplyWindowTheme();
            PostSettings();
            if (key == "language") PushGames();
            // Only language changes refresh the HSF data, because they are the only changes that
            // could affect it.
            if (key == "language" || key == "hsfLanguage") RefreshHsfAsync();
        }
        private void PickWallpaper()
        {
            try
            {
                using var dialog = new OpenFileDialog
                {
                    Title = Lang("选择壁纸图片", "Select wallpaper image"),
                    Filter = "图片 / Images|*.jpg;*.jpeg;*.png;*.bmp;*.webp"
                };
                // Cancelling the dialog leaves the settings untouched.
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;

                string supportDir = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    "DLSSFrameGenEnabler");
                Directory.CreateDirectory(supportDir);

                string ext = Path.GetExtension(dialog.FileName).ToLowerInvariant();
                // The copy always lands at "wallpaper" plus the lowercased extension, e.g.
                // "Sky.JPG" becomes "wallpaper.jpg". A later pick with the same extension
                // overwrites it.
                string dest = Path.Combine(supportDir, "wallpaper" + ext);
                File.Copy(dialog.FileName, dest, true);

                _settings.CustomWallpaperPath = dest;
                // The backdrop type is set to 4 together with the custom path. ResetWallpaper
                // pairs clearing the path with 0.
                _settings.BackdropType = 4;
                _settings.Save();
                ApplyWindowTheme();
                PostSettings();
            }
            catch (Exception ex)
            {
                // Any failure (dialog, directory creation or copy) is reported as a status
                // message, and the settings are left as they were.
                PostStatus(Lang("设置壁纸失败：" + ex.Message, "Failed to set wallpaper: " + ex.Message));
            }
        }
        private void ResetWallpaper()
        {
            // Only the setting is cleared. The copied wallpaper file stays in the app-data folder.
            _settings.CustomWallpaperPath = "";
            _settings.BackdropType = 0;
            _settings.Save();
            ApplyWindowTheme();
            PostSettings();
        }
        private void OpenUrl(TextJson.JsonElement root)
        {
            // A missing or null "url" becomes "", and the string overload ignores it.
            string url = root.TryGetProperty("url", out var v) ? (v.GetString() ?? "") : "";
            OpenUrl(url);
        }
        private void OpenUrl(string url)
        {
            // Returns early on an empty string because new Uri("") would throw.
            if (url.Length == 0) return;
            try
            {
                var uri = new Uri(url);
                // Only http and https addresses are opened through the shell. Other schemes are
                // dropped without a message. Malformed or relative strings throw from the Uri
                // constructor and are logged.
                if (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                    Process.Start(new ProcessStartInfo(uri.ToString()) { UseShellExecute = true });
            }
            catch (Exception ex) { WriteLog("OpenUrl FAILED: " + ex.Message); }
        }
        private void OpenBackup()
        {
            try
            {
                // Creates the folder first so Explorer always opens an existing path. The quotes
                // keep paths with spaces as one argument.
                Directory.CreateDirectory(BackupDir);
                Process.Start(new ProcessStartInfo("explorer.exe", "\"" + BackupDir + "\"") { UseShellExecute = true });
                PostSettings();
            }
            catch (Exception ex)
            {
                PostStatus(Lang("打开备份目录失败：" + ex.Message, "Failed to open backup folder: " + ex.Message));
            }
        }
        private void DeleteBackups(TextJson.JsonElement root)
        {
            // Each name is resolved against the full backup path and deleted only if it falls
            // strictly inside that folder.
            string basePath = Path.GetFullPath(BackupDir);
            int removed = 0;
            try
            {
                if (root.TryGetProperty("dirs", out var arr) && arr.ValueKind == TextJson.JsonValueKind.Array)
                {
                    foreach (var item in arr.EnumerateArray())
                    {
                        string name = item.GetString() ?? "";
                        if (name.Length == 0) continue;
                        // Path.Combine returns the second argument when it is rooted, so an
                        // absolute name such as "C:\x" resolves outside the folder and is then
                        // skipped.
                        string target = Path.GetFullPath(Path.Combine(basePath, name));
                        // The separator is added so the backup folder itself and siblings such as
                        // "Backup2" fail the prefix test. A name like "..\x" resolves outside and
                        // fails too.
                        if (!target.StartsWith(basePath + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase)) continue;
                        // Names of folders that no longer exist are skipped without counting.
                        if (Directory.Exists(target)) { Directory.Delete(target, true); removed++; }
                    }
                }
            }
            catch (Exception ex) { WriteLog("DeleteBackups FAILED: " + ex.Message); }
            // Runs even after an exception. An exception, such as a non-string array item making
            // GetString throw, stops the loop, and the count reports only what was deleted before
            // it.
            PostSettings();
            PostStatus(Lang($"已删除 {removed} 个备份", $"Deleted {removed} backup(s)"));
        }

        private GameInfo? FindGame(string exe)
        {
            foreach (var g in _games)
                if (Norm(g.ExePath) == Norm(exe)) return g;
            return null;
        }

        private async Task OpenSm86ConfigAsync(GameInfo game)
        {
            string dir = Path.GetDirectoryName(game.ExePath) ?? "";
            string path = SM86IniConfig.GetPath(dir);
            // A missing ini shows a single-button dialog and sends no data to the UI.
            if (!File.Exists(path))
            {
                await ShowChoiceAsync(Lang("找不到配置文件", "Configuration file not found"),
                    Lang("游戏目录里没有 dlssg_sm86.ini，请先重新安装 SM86 方案。", "dlssg_sm86.ini is missing from the game folder. Reinstall the SM86 scheme first."),
                    new List<(string, string, string)>{ ("ok", Lang("知道了", "Got it"), "") });
                return;
            }
            var cfg = SM86IniConfig.Read(path);
            // Every value is normalized before it is sent. Missing or unparseable numbers use
            // their fallback, Enabled and FrameTiming collapse to "1" or "0", and Optimized and
            // Level are clamped to 0..3. For example, Optimized "7" becomes "3", "abc" becomes
            // "1", and Enabled "2" becomes "1".
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                ["General.Enabled"] = Sm86Int(cfg, "General.Enabled", 1) != 0 ? "1" : "0",
                ["FrameGeneration.Engine"] = Sm86Str(cfg, "FrameGeneration.Engine", "DLSS"),
                ["FrameGeneration.MaxGeneratedFrames"] = Sm86Int(cfg, "FrameGeneration.MaxGeneratedFrames", 3).ToString(),
                ["DLSSG.Optimized"] = Math.Clamp(Sm86Int(cfg, "DLSSG.Optimized", 1), 0, 3).ToString(),
                ["DLSSG.Preset"] = Sm86Str(cfg, "DLSSG.Preset", "A"),
                ["SuperResolution.Mode"] = Sm86Str(cfg, "SuperResolution.Mode", "Off"),
                ["Logging.Level"] = Math.Clamp(Sm86Int(cfg, "Logging.Level", 1), 0, 3).ToString(),
                ["Logging.FrameTiming"] = Sm86Int(cfg, "Logging.FrameTiming", 0) != 0 ? "1" : "0",
                ["XeSSFG.FlowResolution"] = Sm86Str(cfg, "XeSSFG.FlowResolution", "Middle"),
                ["XeSSFG.UseHudless"] = Sm86Str(cfg, "XeSSFG.UseHudless", "Auto")
            };
            // The UI receives the proxy DLL currently detected in the game folder along with the
            // values, so SaveSm86 can tell whether a different proxy was chosen.
            PostJson(new
            {
                cmd = "sm86data",
                exe = game.ExePath,
                name = game.Name,
                proxy = FilePatcher.DetectSm86Proxy(dir),
                values
            });
        }

        private void SaveSm86(TextJson.JsonElement root)
        {
            string exe = root.TryGetProperty("exe", out var e) ? (e.GetString() ?? "") : "";
            GameInfo? game = FindGame(exe);
            // The game is looked up again by exe path, so a save for a game that has since left
            // the list is rejected.
            if (game == null) { PostStatus("找不到这个游戏"); return; }
            string dir = Path.GetDirectoryName(game.ExePath) ?? "";
            string path = SM86IniConfig.GetPath(dir);
            if (!File.Exists(path))
            {
                PostStatus("找不到 dlssg_sm86.ini，请先重新安装 SM86 方案");
                return;
            }
            _busy = true;
            try
            {
                string proxy = root.TryGetProperty("proxy", out var p) ? (p.GetString() ?? "") : "";
                // The proxy is switched only when one is given and it differs from the detected
                // one, ignoring case.
                if (!string.IsNullOrEmpty(proxy) && !proxy.Equals(FilePatcher.DetectSm86Proxy(dir), StringComparison.OrdinalIgnoreCase))
                {
                    string displaced;
                    // When the switch fails, the out string is shown as the reason. The return
                    // skips the ini write, and finally still clears _busy.
                    if (!FilePatcher.SwitchSm86Proxy(dir, proxy, out displaced))
                    {
                        PostStatus("切换代理 DLL 失败：" + displaced);
                        return;
                    }
                }
                var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                if (root.TryGetProperty("values", out var vals) && vals.ValueKind == TextJson.JsonValueKind.Object)
                    foreach (var prop in vals.EnumerateObject())
                        values[prop.Name] = prop.Value.ValueKind == TextJson.JsonValueKind.String ? (prop.Value.GetString() ?? "") : prop.Value.ToString();
                // The current ini is copied to ".bak" before it is rewritten. Only one earlier
                // version is kept, because each save overwrites the backup.
                File.Copy(path, path + ".bak", true);
                SM86IniConfig.Apply(path, values);
                PostStatus("SM86 配置已保存，请完全退出游戏后重新启动");
            }
            catch (Exception ex)
            {
                PostStatus("保存失败：" + ex.Message);
            }
            finally
            {
                _busy = false;
            }
        }

        private void ResetSm86(TextJson.JsonElement root)
        {
            string exe = root.TryGetProperty("exe", out var e) ? (e.GetString() ?? "") : "";
            GameInfo? game = FindGame(exe);
            if (game == null) { PostStatus("找不到这个游戏"); return; }
            string path = SM86IniConfig.GetPath(Path.GetDirectoryName(game.ExePath) ?? "");
            // The factory ini is taken from the Patches subfolder beside the application. A false
            // result from RestoreDefault is reported as a missing factory file.
            string sourceDir = Path.Combine(AppContext.BaseDirectory, "Patches", "SM86多帧生成");
            bool ok = SM86IniConfig.RestoreDefault(path, sourceDir);
            PostStatus(ok ? "已恢复出厂 dlssg_sm86.ini，请完全退出游戏后重新启动" : "未找到出厂 ini 文件，请重新安装 SM86 方案");
        }

        private static int Sm86Int(Dictionary<string, string> cfg, string key, int fallback)
        {
            // Falls back when the key is missing or its text is not an int.
            if (cfg.TryGetValue(key, out string? s) && int.TryParse(s, out int n)) return n;
            return fallback;
        }

        private static string Sm86Str(Dictionary<string, string> cfg, string key, string fallback)
        {
            // An empty string counts as missing, so "Preset=" gives the fallback.
            return cfg.TryGetValue(key, out string? s) && s.Length > 0 ? s : fallback;
        }

        private async Task DemoSm86Async()
        {
            // Waits 900 ms, then sends the same "sm86data" shape as OpenSm86ConfigAsync, with
            // fixed values equal to that method's fallbacks and an empty exe.
            await Task.Delay(900);
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                ["General.Enabled"] = "1",
                ["FrameGeneration.Engine"] = "DLSS",
                ["FrameGeneration.MaxGeneratedFrames"] = "3",
                ["DLSSG.Optimized"] = "1",
                ["DLSSG.Preset"] = "A",
                ["SuperResolution.Mode"] = "Off",
                ["Logging.Level"] = "1",
                ["Logging.FrameTiming"] = "0",
                ["XeSSFG.FlowResolution"] = "Middle",
                ["XeSSFG.UseHudless"] = "Auto"
            };
            PostJson(new
            {
                cmd = "sm86data",
                exe = "",
                name = Lang("影之刃零 · PBZ", "Phantom Blade Zero · PBZ"),
                proxy = "version.dll",
                values
            });
        }

        private async Task DemoDetectAsync()
        {
            await Task.Delay(900);
            // 先把真实检测结果打进日志，便于排查"为什么检测不到游戏"
            try
            {
                var real = DLSSFrameGenEnabler_WinUI3.Services.ProcessDetector.GetRunningGames();
                WriteLog("detect demo: real candidates=" + real.Count);
                // At most five real candidates are logged, to keep the log short.
                for (int i = 0; i < real.Count && i < 5; i++)
                    WriteLog("  " + real[i].ProcessName + " | " + real[i].ExePath + " | icon=" + (real[i].IconDataUrl.Length > 0).ToString());
            }
            catch (Exception ex) { WriteLog("detect demo err: " + ex.Message); }
            // Every demo entry uses this application's own icon. The result of the dialog is not
            // used.
            string demoIcon = DLSSFrameGenEnabler_WinUI3.Services.ProcessDetector.GetExeIconDataUrl(Application.ExecutablePath);
            WriteLog("demo detect icon base64 len=" + demoIcon.Length);
            var games = new List<DialogOption>
            {
                new DialogOption { Value = "i0", Label = Lang("影之刃零", "Phantom Blade Zero"), Desc = "Phantom Blade Zero  ·  PBZ-Win64-Shipping.exe  ·  4821 MB", Icon = demoIcon },
                new DialogOption { Value = "i1", Label = Lang("鸣潮", "Wuthering Waves"), Desc = "Wuthering Waves  ·  Client-Win64-Shipping.exe  ·  3106 MB", Icon = demoIcon },
                new DialogOption { Value = "i2", Label = Lang("明末：渊虚之羽", "Wuchang: Fallen Feathers"), Desc = "Wuchang: Fallen Feathers  ·  Wuchang-Win64-Shipping.exe  ·  2744 MB", Icon = demoIcon },
                new DialogOption { Value = "cancel", Label = Lang("先不添加", "Don't add"), Desc = Lang("不会修改列表", "The list will not be changed") }
            };
            await ShowDialogAsync(Lang("检测到 3 个运行中的程序", "3 running programs detected"), Lang("选择要添加进列表的游戏（按游戏特征和内存排序）：", "Select games to add to the list (sorted by game traits and memory):"), games);
        }

        private async Task RunScanAsync()
        {
            // The _busy guard drops a scan that is requested while a scan or refresh is running.
            if (_busy) return;
            _busy = true;
            PostStatus("正在扫描 Steam / Epic / GOG / Ubisoft 游戏库…");
            // Obsolete entries are removed before scanning so that the duplicate check later in
            // this method runs against the cleaned list.
            _games.RemoveAll(g => IsObsoleteGameEntry(g));
            List<GameInfo> found;
            try
            {
                // The library scans run on a thread-pool thread. Everything after the await works
                // on _games again.
                found = await Task.Run(() =>
                {
                    var steam = GameScanner.ScanSteamGames();
                    var epic = GameScanner.ScanEpicGames();
                    var gog = GameScanner.ScanGOGGames();
                    var all = new List<GameInfo>();
                    all.AddRange(steam);
                    all.AddRange(epic);
                    all.AddRange(gog);
                    all.AddRange(GameScanner.ScanUbisoftGames());
                    // 去重：同路径/同 exe 不重复（跨平台安装的同一游戏）
                    var unique = new List<GameInfo>();
                    var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    // The first entry for a folder or exe wins. Since Steam results are added
                    // first, then Epic, GOG and Ubisoft, a game installed through both Steam and
                    // Epic keeps its Steam entry.
                    foreach (var g in all)
                    {
                        // Trailing slashes are removed and the text lowercased, so "D:\Games\X\"
                        // and "d:\games\x" count as the same folder.
                        string gp = g.GamePath.TrimEnd('\\', '/').ToLowerInvariant();
                        string ep = string.IsNullOrEmpty(g.ExePath) ? "" : g.ExePath.TrimEnd('\\', '/').ToLowerInvariant();
                        if (seen.Contains(gp)) continue;
                        if (!string.IsNullOrEmpty(ep) && seen.Contains(ep)) continue;
                        seen.Add(gp);
                        if (!string.IsNullOrEmpty(ep)) seen.Add(ep);
                        unique.Add(g);
                    }
                    string[] workPaths = { @"D:\SteamLibrary\steamapps\common\PBZ", @"C:\Program Files (x86)\Steam\steamapps\common\PBZ" };
                    // The first fixed location whose exe exists is handled and the loop stops. The
                    // game is added only if neither its folder nor its exe was already found.
                    foreach (string wp in workPaths)
                    {
                        string exe = Path.Combine(wp, "platform", "steam", "PBZ.exe");
                        if (!File.Exists(exe)) continue;
                        string gp = wp.TrimEnd('\\', '/').ToLowerInvariant();
                        string exn = exe.TrimEnd('\\', '/').ToLowerInvariant();
                        if (seen.Contains(gp) || seen.Contains(exn)) break;
                        seen.Add(gp);
                        seen.Add(exn);
                        unique.Add(new GameInfo { Name = Lang("影之刃零", "Phantom Blade Zero"), GamePath = wp, ExePath = exe, SupportsFrameGen = true });
                        break;
                    }
                    return unique;
                });
            }
            catch (Exception ex)
            {
                _busy = false;
                PostStatus("扫描失败：" + ex.Message);
                return;
            }
            // At this point the count is after the in-scan dedupe and before the check against the
            // existing list.
            WriteLog($"scan completed: {found.Count} games found before dedupe");
            int added = 0;
            foreach (var g in found)
            {
                // Blank-path results and games already in the list are skipped, so "added" counts
                // only new entries.
                if (string.IsNullOrWhiteSpace(g.GamePath)) continue;
                if (IsDuplicate(g)) continue;
                _games.Add(g);
                added++;
            }
            // The list is saved before _busy is cleared and the UI updated.
            SaveGames();
            _busy = false;
            PushGames();
            PostStatus($"扫描完成：新增 {added} 个，列表共 {_games.Count} 个游戏");
        }

        private async Task RefreshStatusAsync()
        {
            if (_busy) return;
            _busy = true;
            PostStatus("正在刷新补丁状态…");
            // The loop runs over a copy so the background thread never enumerates _games itself.
            // The GameInfo objects are still shared, so the flags set there appear in _games.
            var snapshot = _games.ToList();
            await Task.Run(() =>
            {
                foreach (var g in snapshot)
                {
                    try
                    {
                        // Falls back to GamePath when the exe path has no directory part.
                        string dir = Path.GetDirectoryName(g.ExePath) ?? g.GamePath;
                        g.FrameGenEnabled = GameScanner.CheckFrameGenEnabled(g.GamePath, dir);
                        g.Dlss5Enabled = GameScanner.CheckDLSS5Enabled(g.GamePath, dir);
                        g.Dx9Dlss5Enabled = GameScanner.CheckDX9DLSS5Enabled(g.GamePath, dir);
                    }
                    catch { }
                }
            });
            SaveGames();
            _busy = false;
            PushGames();
            PostStatus($"状态已刷新（共 {_games.Count} 个游戏）");
        }

        private void AddFolder()
        {
            using var dialog = new FolderBrowserDialog
            {
                Description = Lang("选择游戏文件夹，会自动识别里面的游戏 exe", "Select a game folder; the game exe inside will be detected automatically")
            };
            if (dialog.ShowDialog(this) != DialogResult.OK) return;
            // The scanner picks the exe in the folder. Null means nothing was recognized, and
            // duplicates are rejected before the game is added.
            GameInfo? game = GameScanner.AddGameByDirectory(dialog.SelectedPath);
            if (game == null) { PostStatus("没能在这个文件夹里识别出游戏 exe"); return; }
            if (IsDuplicate(game)) { PostStatus("这个游戏已经在列表里了"); return; }
            _games.Add(game);
            SaveGames();
            PushGames();
            PostStatus("已添加：" + GameDisplayName(game));
        }

        private void AddExe()
        {
            using var dialog = new OpenFileDialog
            {
                Title = Lang("选择游戏 exe", "Select game exe"),
                Filter = Lang("游戏程序 (*.exe)|*.exe", "Game executables (*.exe)|*.exe")
            };
            if (dialog.ShowDialog(this) != DialogResult.OK) return;
            // Follows the same detect, reject-duplicate, add, save and push sequence as AddFolder.
            GameInfo? game = GameScanner.AddGameByExe(dialog.FileName, false);
            if (game == null) { PostStatus("没能识别这个 exe"); return; }
            if (IsDuplicate(game)) { PostStatus("这个游戏已经在列表里了"); return; }
            _games.Add(game);
            SaveGames();
            PushGames();
            PostStatus("已添加：" + GameDisplayName(game));
        }

        private async Task ExportLogsAsync()
        {
            ShowProgress(Lang("正在打包日志…", "Packaging logs…"));
            string? zip = null;
            string? err = null;
            // BuildLogZip runs on the calling thread while the progress indicator is shown. The
            // indicator is hidden before any dialog opens.
            try { zip = BuildLogZip(); }
            catch (Exception ex)
            {
                err = ex.Message;
                WriteLog("ExportLogs FAILED: " + ex);
            }
            HideProgress();

            // A null result without an exception also takes the failure branch and shows "Unknown
            // error".
            if (zip != null)
            {
                string choice = await ShowChoiceAsync(Lang("导出日志", "Export Logs"), Lang("日志已导出到桌面：\n" + zip, "Logs exported to Desktop:\n" + zip),
                    new List<(string, string, string)>
                    {
                        ("open", Lang("打开桌面", "Open Desktop"), ""),
                        ("ok", Lang("知道了", "Got it"), "")
                    });
                if (choice == "open")
                {
                    // A failure to open Explorer is ignored, because the zip was already written.
                    try { Process.Start("explorer.exe", Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory)); }
                    catch { }
                }
            }
            else
            {
                await ShowChoiceAsync(Lang("导出失败", "Export Failed"), Lang("日志导出失败：" + (err ?? "未知错误"), "Failed to export logs: " + (err ?? "Unknown error")),
                    new List<(string, string, string)>
                    {
                        ("ok", Lang("知道了", "Got it"), "")
                    });
            }
        }
    }
}
