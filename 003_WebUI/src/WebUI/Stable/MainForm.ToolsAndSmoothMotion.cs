/*
 * Backs the tool actions and the Smooth Motion panel of the web UI that lives inside the form.
 * Handlers take the JSON message the page sent, look up the matching game in `_games`, and act on
 * files through `FilePatcher`, `SmoothMotionNvapi` or `SmoothMotionModService`. They reply to the
 * page with `PostStatus` text or typed `PostJson` messages. Smooth Motion refresh and apply share
 * the `_smoothBusy` flag, so only one of them runs at a time. Writes that need administrator
 * rights start this same executable again through a UAC prompt and read its answer back from a
 * temporary JSON file.
 */
using System.Diagnostics;
using DLSSFrameGenEnabler_WinUI3.Services;
using DLSSFrameGenEnabler_WinUI3.Models;
using System.Windows.Forms;
using System.IO.Compression;
using System.ComponentModel;
using Microsoft.Web.WebView2.Core;
using Microsoft.Win32;
using System.Text;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text.Json;
using DrawingTextRenderingHint = System.Drawing.Text.TextRenderingHint;

namespace WebUI.Stable;

public partial class MainForm : Form
{
    /// <summary>
    /// Builds a support zip on the desktop and returns its path. Logs and settings are copied into
    /// a temporary staging folder along with a generated system_info.txt, and that folder becomes
    /// the archive.
    /// </summary>
    private string BuildLogZip()
    {
        var desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        // An empty desktop path fails at once, so no staging folder is left behind.
        if (string.IsNullOrEmpty(desktop))
            throw new IOException("Desktop folder not found");
        Directory.CreateDirectory(desktop);

        // A GUID-named folder keeps two exports from sharing a staging directory.
        var staging = Path.Combine(Path.GetTempPath(), "DFGE_Logs_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(staging);
        try
        {
            var appData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DLSSFrameGenEnabler");
            // Missing source files are skipped, so the zip holds only the files that exist.
            CopyLogForExport(Path.Combine(AppContext.BaseDirectory, "error.log"), Path.Combine(staging, "error.log"));
            CopyLogForExport(Path.Combine(AppContext.BaseDirectory, "startup.log"), Path.Combine(staging, "startup.log"));
            CopyLogForExport(Path.Combine(appData, "save_debug.log"), Path.Combine(staging, "save_debug.log"));
            CopyLogForExport(Path.Combine(appData, "settings.json"), Path.Combine(staging, "settings.json"));

            var sysInfo = new StringBuilder();
            sysInfo.AppendLine("导出时间: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sysInfo.AppendLine("软件版本: " + Application.ProductVersion);
            sysInfo.AppendLine("软件目录: " + AppContext.BaseDirectory);
            sysInfo.AppendLine("操作系统: " + RuntimeInformation.OSDescription);
            sysInfo.AppendLine("64 位系统: " + Environment.Is64BitOperatingSystem);
            sysInfo.AppendLine(".NET: " + RuntimeInformation.FrameworkDescription);
            sysInfo.AppendLine("处理器数: " + Environment.ProcessorCount);
            sysInfo.AppendLine("深色模式: " + _settings.DarkMode);
            sysInfo.AppendLine("动画效果: " + _settings.EnableAnimation);
            sysInfo.AppendLine("窗口材质: " + _settings.BackdropType);
            sysInfo.AppendLine("语言: " + _settings.Language);
            sysInfo.AppendLine("字体大小: " + _settings.FontSize);
            sysInfo.AppendLine("记住游戏列表: " + _settings.RememberGames);
            sysInfo.AppendLine("启动弹窗: " + _settings.ShowStartupDialog);
            sysInfo.AppendLine("选定显卡: " + _settings.SelectedGpuName);
            // UTF8Encoding(false) writes no byte-order mark.
            File.WriteAllText(Path.Combine(staging, "system_info.txt"), sysInfo.ToString(), new UTF8Encoding(false));

            var stamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            // The name is stamped to the second. A zip with the same name already on the desktop
            // makes CreateFromDirectory throw.
            var outPath = Path.Combine(desktop, "DLSS软件日志_" + stamp + ".zip");
            // Passing false for includeBaseDirectory puts the entries at the zip root instead of
            // under the staging folder name.
            ZipFile.CreateFromDirectory(staging, outPath, CompressionLevel.Optimal, false);
            return outPath;
        }
        finally
        {
            // Runs on success and on failure. A delete error is swallowed so it cannot hide the
            // zip path or the original exception.
            try { Directory.Delete(staging, true); }
            catch { }
        }
    }

    /// <summary>
    /// Copies one file into the export. A file larger than 5 MiB is cut down to its last 1000
    /// lines, which keeps the zip small.
    /// </summary>
    private static void CopyLogForExport(string source, string destination)
    {
        if (!File.Exists(source))
            return;

        const long maxSize = 5 * 1024 * 1024;
        var fi = new FileInfo(source);
        // The test is strictly greater, so a file of exactly 5,242,880 bytes is still copied
        // whole.
        if (fi.Length > maxSize)
        {
            var lines = File.ReadAllLines(source);
            var tail = lines.Skip(Math.Max(0, lines.Length - 1000)).ToArray();
            File.WriteAllLines(destination, tail, new UTF8Encoding(false));
            return;
        }

        File.Copy(source, destination, overwrite: true);
    }

    /// <summary>
    /// Renames the Advanced Mode proxy DLL in the game folder from version.dll to a name the page
    /// picks from a fixed list. It then records the rename with FilePatcher.
    /// </summary>
    private void ApplyConfigName(JsonElement root)
    {
        // A missing or null "exe" or "name" becomes an empty string. The lookup or the whitelist
        // then rejects it.
        var exe = root.TryGetProperty("exe", out var p0) ? p0.GetString() ?? "" : "";
        var newName = root.TryGetProperty("name", out var p1) ? p1.GetString() ?? "" : "";
        var game = FindGame(exe);
        if (game == null)
        {
            PostStatus(Lang("找不到这个游戏", "Game not found"));
            return;
        }
        // The check compares against the stored Chinese mode label, so it depends on FrameGenMode
        // holding that exact string.
        if (game.FrameGenMode != "高级模式")
        {
            PostStatus(Lang("配置名修改仅对高级模式开放", "Config name modify is only available for Advanced Mode"));
            return;
        }

        var valid = new[]
        {
            "dinput8", "winmm", "d3d9", "d3d10", "d3d11", "d3d12", "dxgi", "dsound", "wininet", "winhttp",
            "binkw64", "bink2w64", "xinput1_1", "xinput1_2", "xinput1_3", "xinput1_4", "xinput9_1_0", "xinputuap"
        };
        // The match ignores case, so "D3D11" passes. The original casing is still used to build
        // the new file name.
        if (!valid.Contains(newName, StringComparer.OrdinalIgnoreCase))
        {
            PostStatus(Lang("配置名不合法", "Invalid config name"));
            return;
        }

        try
        {
            var dir = Path.GetDirectoryName(game.ExePath) ?? "";
            var versionDll = Path.Combine(dir, "version.dll");
            var newDll = Path.Combine(dir, newName + ".dll");
            if (!File.Exists(versionDll))
            {
                PostStatus(Lang("未找到 version.dll，请先确认高级模式已正确安装", "version.dll not found. Confirm Advanced Mode is installed"));
                return;
            }
            // Refuses to overwrite. File.Move below has no overwrite flag and would throw on an
            // existing target anyway.
            if (newName.Equals("version", StringComparison.OrdinalIgnoreCase) || File.Exists(newDll))
            {
                PostStatus(Lang("目标配置文件已存在，请勿更改配置名", "The target config file already exists"));
                return;
            }
            File.Move(versionDll, newDll);
            // Runs only after a successful move, so the recorded rename always matches the files
            // on disk.
            FilePatcher.RecordConfigNameRename(game, versionDll, newDll);
            PostStatus(Lang("已修改为 " + newName + ".dll，请自行测试能否进入游戏", "Renamed to " + newName + ".dll. Test whether the game launches"));
        }
        catch (Exception ex)
        {
            WriteLog("ConfigName FAILED: " + ex);
            PostStatus(Lang("配置名修改失败：" + ex.Message, "Failed to modify config name: " + ex.Message));
        }
    }

    /// <summary>
    /// Sends the page the troubleshoot files FilePatcher offers for this game, as name and exists
    /// pairs. The page shows these as choices that later come back to RunTroubleshoot.
    /// </summary>
    private void SendTroubleshootFiles(JsonElement root)
    {
        var exe = root.TryGetProperty("exe", out var p) ? p.GetString() ?? "" : "";
        var game = FindGame(exe);
        if (game == null)
        {
            PostStatus(Lang("找不到这个游戏", "Game not found"));
            return;
        }
        // Troubleshooting is offered only for games that have frame generation turned on. The same
        // check is repeated in RunTroubleshoot.
        if (!game.FrameGenEnabled)
        {
            PostStatus(Lang("请先开启多帧生成后再使用排错修复", "Enable frame generation before using troubleshoot repair"));
            return;
        }

        try
        {
            var files = FilePatcher.GetTroubleshootFiles(game);
            if (files.Count == 0)
            {
                PostStatus(Lang("没有找到可用的排错文件", "No troubleshoot files found"));
                return;
            }
            var payload = new List<object>();
            foreach (var item in files)
            {
                var name = item.FileName;
                var exists = item.Exists;
                payload.Add(new { name, exists });
            }
            // The reply carries the game's full ExePath, so the page can send it back as "exe" for
            // the run step.
            PostJson(new { type = "troubleshootFiles", exe = game.ExePath, files = payload });
        }
        catch (Exception ex)
        {
            WriteLog("TroubleshootFiles FAILED: " + ex);
            PostStatus(Lang("读取排错文件失败：" + ex.Message, "Failed to read troubleshoot files: " + ex.Message));
        }
    }

    /// <summary>
    /// Replaces the troubleshoot files the user selected on the page and reports how many were
    /// replaced.
    /// </summary>
    private void RunTroubleshoot(JsonElement root)
    {
        var exe = root.TryGetProperty("exe", out var p) ? p.GetString() ?? "" : "";
        var game = FindGame(exe);
        if (game == null)
        {
            PostStatus(Lang("找不到这个游戏", "Game not found"));
            return;
        }
        if (!game.FrameGenEnabled)
        {
            PostStatus(Lang("请先开启多帧生成后再使用排错修复", "Enable frame generation before using troubleshoot repair"));
            return;
        }

        try
        {
            var selected = new List<string>();
            if (root.TryGetProperty("files", out var filesEl) && filesEl.ValueKind == JsonValueKind.Array)
            {
                foreach (var f in filesEl.EnumerateArray())
                {
                    var name = f.GetString() ?? "";
                    // Keeps only bare file names. Anything with a directory part, such as
                    // "sub\x.dll" or "..\x.dll", makes GetFileName differ from the input, so it is
                    // dropped before it reaches FilePatcher.
                    if (!string.IsNullOrWhiteSpace(name) && Path.GetFileName(name) == name)
                        selected.Add(name);
                }
            }
            // Removes duplicates ignoring case, so "A.dll" and "a.dll" count as one entry.
            selected = selected.Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            if (selected.Count == 0)
            {
                PostStatus(Lang("没有选择任何排错文件", "No troubleshoot files selected"));
                return;
            }
            var replaced = FilePatcher.TroubleshootSelected(game, selected);
            // The settings are pushed again only when a file actually changed.
            if (replaced > 0)
                PostSettings();
            PostStatus(replaced > 0
                ? Lang($"排错修复完成，已替换 {replaced} 个文件", $"Troubleshoot completed, replaced {replaced} file(s)")
                : Lang("排错修复完成，但没有文件被替换", "Troubleshoot completed, but no files were replaced"));
        }
        catch (Exception ex)
        {
            WriteLog("TroubleshootRun FAILED: " + ex);
            PostStatus(Lang("排错修复失败：" + ex.Message, "Troubleshoot repair failed: " + ex.Message));
        }
    }

    /// <summary>
    /// Stores the trimmed remark and tags for a game, saves the list and pushes it to the page. A
    /// missing key becomes an empty string, so it clears that field.
    /// </summary>
    private void SaveRemark(JsonElement root)
    {
        var exe = root.TryGetProperty("exe", out var p) ? p.GetString() ?? "" : "";
        var game = FindGame(exe);
        if (game == null)
        {
            PostStatus(Lang("找不到这个游戏", "Game not found"));
            return;
        }

        var remark = root.TryGetProperty("remark", out var r) ? r.GetString() ?? "" : "";
        var tags = root.TryGetProperty("tags", out var t) ? t.GetString() ?? "" : "";
        game.Remark = remark.Trim();
        game.Tags = tags.Trim();
        // The list is saved before it is pushed, so the page never shows data that is not yet on
        // disk.
        SaveGames();
        PushGames();
        PostStatus(Lang("备注/标签已保存", "Remark/tags saved"));
    }

    private void ClearGames()
    {
        _games.Clear();
        SaveGames();
        PushGames();
        PostStatus("列表已清空");
    }

    private void RemoveGame(GameInfo game)
    {
        // The display name is taken before removal so the status message can still show it.
        var name = GameDisplayName(game);
        _games.Remove(game);
        // The icon cache is keyed by ExePath, and removing the entry here stops stale icons from
        // building up.
        _iconCache.Remove(game.ExePath);
        SaveGames();
        PushGames();
        PostStatus(Lang("已从列表移除：" + name, "Removed from list: " + name));
    }

    /// <summary>
    /// Formats the packed driver number as major.minor with two minor digits. For example, 56620
    /// becomes "566.20" and 55605 becomes "556.05". Zero means unknown.
    /// </summary>
    private static string FormatDriverVersion(uint version)
    {
        if (version == 0)
            return "未知";

        return (version / 100).ToString() + "." + (version % 100).ToString("00");
    }

    /// <summary>
    /// Reads an int property and falls back when the key is missing or not a number. GetInt32
    /// throws on non-integers or out-of-range values such as 3.5 or 1e10, and those also give the
    /// fallback.
    /// </summary>
    private static int JsonInt(JsonElement root, string key, int fallback)
    {
        if (root.TryGetProperty(key, out var e) && e.ValueKind == JsonValueKind.Number)
        {
            try { return e.GetInt32(); }
            catch { }
        }
        return fallback;
    }

    /// <summary>
    /// Collects GPU, driver, per-game profile and mod status and sends it all to the page as one
    /// "smoothState" message. Any failure is sent as "smoothError" instead.
    /// </summary>
    private async Task RefreshSmoothMotionAsync()
    {
        if (_smoothBusy)
        {
            PostStatus(Lang("Smooth Motion 正在处理，请稍候", "Smooth Motion is busy, please wait"));
            return;
        }

        // The flag is set before the first await. A second refresh or apply that arrives while
        // this one is suspended hits the busy check and returns.
        _smoothBusy = true;
        try
        {
            PostJson(new { type = "smoothLoading" });

            var gpu = GpuDetector.DetectPrimaryGpu();
            // The NVAPI probe and the game reads run on the thread pool so the UI thread stays
            // free.
            var probe = await Task.Run(() => SmoothMotionNvapi.Probe());
            var states = new List<SmoothMotionNvapi.GameState>();

            if (probe.Available)
            {
                var refs = new List<SmoothMotionNvapi.GameRef>();
                foreach (var game in _games)
                    refs.Add(new SmoothMotionNvapi.GameRef(game.ExePath, game.Name));

                try
                {
                    states = await Task.Run(() => SmoothMotionNvapi.ReadGames(refs));
                }
                catch (Exception ex)
                {
                    // A failure reading profiles is not fatal. Its message goes into probe.Error,
                    // which every row then shows because states stays empty.
                    probe.Error = ex.Message;
                }
            }

            var modPackage = SmoothMotionModService.GetPackageInfo();
            var rows = new List<object>();
            var modInstalledCount = 0;
            for (var i = 0; i < _games.Count; i++)
            {
                var game = _games[i];
                // States are matched to games by index, which assumes ReadGames returns one entry
                // per ref in order. Rows past the end of states get null state, default values and
                // the probe error.
                var state = i < states.Count ? states[i] : null;
                var mod = SmoothMotionModService.GetStatus(game.ExePath, gpu.Series);
                if (mod.Installed) modInstalledCount++;
                rows.Add(new
                {
                    exe = game.ExePath,
                    name = GameDisplayName(game),
                    profileName = state != null ? state.ProfileName : "",
                    profileFound = state?.ProfileFound == true,
                    enabled = state?.Enabled == true,
                    apiMask = state?.ApiMask ?? 7,
                    error = state != null ? state.Error : probe.Error ?? "",
                    modInstalled = mod.Installed,
                    modConflict = mod.Conflict,
                    modWrongEngine = mod.WrongEngine,
                    modEngine = mod.Engine,
                    modExpectedEngine = mod.ExpectedEngine,
                    modMessage = mod.Message,
                    modDllPath = mod.DllPath
                });
            }

            PostJson(new
            {
                type = "smoothState",
                gpu = new
                {
                    name = gpu.Name,
                    series = gpu.Series,
                    isNvidia = gpu.IsNvidia,
                    supported = gpu.Series is "RTX40" or "RTX50",
                    modSupported = gpu.Series is "RTX20" or "RTX30"
                },
                driver = new
                {
                    version = FormatDriverVersion(probe.DriverVersion),
                    branch = probe.Branch,
                    available = probe.Available,
                    smoothMotionSupported = probe.SmoothMotionSupported,
                    baseEnabled = probe.BaseEnabled,
                    error = probe.Error
                },
                games = rows,
                mod = new
                {
                    ready = modPackage.Ready,
                    anyReady = modPackage.AnyReady,
                    rtx20Ready = modPackage.Rtx20Ready,
                    rtx30Ready = modPackage.Rtx30Ready,
                    rtx20Size = modPackage.Rtx20Size,
                    rtx30Size = modPackage.Rtx30Size,
                    rtx20Sha256 = modPackage.Rtx20Sha256,
                    rtx30Sha256 = modPackage.Rtx30Sha256,
                    rtx20Path = modPackage.Rtx20Path,
                    rtx30Path = modPackage.Rtx30Path,
                    targetReady = gpu.Series is "RTX20" or "RTX30",
                    targetEngine = SmoothMotionModService.EngineForGpu(gpu.Series),
                    error = modPackage.Error,
                    installedCount = modInstalledCount
                }
            });
        }
        catch (Exception ex)
        {
            PostJson(new { type = "smoothError", text = ex.Message });
        }
        finally
        {
            // Cleared on every exit path, including errors, so the panel cannot stay stuck as
            // busy.
            _smoothBusy = false;
        }
    }

    /// <summary>
    /// Returns whether the process runs in the Administrators role. Any failure is treated as not
    /// elevated, which sends callers to the UAC path.
    /// </summary>
    private static bool IsProcessElevated()
    {
        try
        {
            using var identity = WindowsIdentity.GetCurrent();
            var principal = new WindowsPrincipal(identity);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Quotes one argument using the Windows command-line rules, where backslashes count only
    /// before a quote or at the end. For example, a"b becomes "a\"b", and C:\a b\ becomes "C:\a
    /// b\\" so the final backslash does not escape the closing quote.
    /// </summary>
    private static string QuoteArgument(string value)
    {
        var sb = new StringBuilder("\"");
        var backslashes = 0;
        foreach (var ch in value)
        {
            if (ch == '\\')
            {
                backslashes++;
                continue;
            }
            // A run of n backslashes before a quote is doubled to 2n, and one more escapes the
            // quote. Before any other character the run is copied unchanged.
            sb.Append('\\', ch == '"' ? backslashes * 2 + 1 : backslashes);
            backslashes = 0;
            sb.Append(ch);
        }
        // Trailing backslashes are doubled because the closing quote follows them.
        sb.Append('\\', backslashes * 2);
        return sb.Append('"').ToString();
    }

    /// <summary>
    /// Runs the apply step in an elevated copy of this executable. The child gets the game, the
    /// state and the mask as arguments and writes its ApplyResult as JSON to a unique temporary
    /// file. Returns null when the elevation exception is caught, which the caller treats as the
    /// user cancelling. Every other failure returns an ApplyResult with Success false.
    /// </summary>
    private async Task<SmoothMotionNvapi.ApplyResult?> RunElevatedSmoothApplyAsync(GameInfo game, bool enabled, int apiMask)
    {
        var resultPath = Path.Combine(Path.GetTempPath(), "dfge-smooth-" + Guid.NewGuid().ToString("N") + ".json");
        var psi = new ProcessStartInfo
        {
            FileName = Application.ExecutablePath,
            WorkingDirectory = AppContext.BaseDirectory,
            UseShellExecute = true,
            Verb = "runas",
            WindowStyle = ProcessWindowStyle.Hidden,
            Arguments = $"--smooth-apply-elevated --exe {QuoteArgument(game.ExePath)} --name {QuoteArgument(game.Name ?? "")} --enabled {(enabled ? "1" : "0")} --apis {apiMask} --result {QuoteArgument(resultPath)}"
        };
        try
        {
            using var process = Process.Start(psi);
            if (process == null)
                return new SmoothMotionNvapi.ApplyResult { Success = false, Enabled = enabled, ApiMask = apiMask, Error = "无法启动管理员权限进程" };
            // The result file is read only after the child exits, so a half-written file is never
            // parsed.
            await process.WaitForExitAsync();
            if (!File.Exists(resultPath))
                return new SmoothMotionNvapi.ApplyResult { Success = false, Enabled = enabled, ApiMask = apiMask, Error = "管理员权限进程没有返回结果" };

            var json = await File.ReadAllTextAsync(resultPath);
            // IncludeFields lets public fields of ApplyResult deserialize as well as properties.
            var opts = new JsonSerializerOptions { IncludeFields = true };
            var result = JsonSerializer.Deserialize<SmoothMotionNvapi.ApplyResult>(json, opts);
            return result ?? new SmoothMotionNvapi.ApplyResult { Success = false, Enabled = enabled, ApiMask = apiMask, Error = "管理员权限进程返回了空结果" };
        }
        catch (Win32Exception wex) when (wex.NativeErrorCode == 1223)
        {
            return null;
        }
        catch (Exception ex)
        {
            return new SmoothMotionNvapi.ApplyResult { Success = false, Enabled = enabled, ApiMask = apiMask, Error = ex.Message };
        }
        finally
        {
            // The temporary result file is removed on every path. A failed delete is ignored.
            try { if (File.Exists(resultPath)) File.Delete(resultPath); } catch { }
        }
    }

    /// <summary>
    /// Same elevated round trip as RunElevatedSmoothApplyAsync, but the child runs the reset
    /// command and no state or mask is sent.
    /// </summary>
    private async Task<SmoothMotionNvapi.ApplyResult?> RunElevatedSmoothResetAsync(GameInfo game)
    {
        var resultPath = Path.Combine(Path.GetTempPath(), "dfge-smooth-" + Guid.NewGuid().ToString("N") + ".json");
        var psi = new ProcessStartInfo
        {
            FileName = Application.ExecutablePath,
            WorkingDirectory = AppContext.BaseDirectory,
            UseShellExecute = true,
            Verb = "runas",
            WindowStyle = ProcessWindowStyle.Hidden,
            Arguments = $"--smooth-reset-elevated --exe {QuoteArgument(game.ExePath)} --name {QuoteArgument(game.Name ?? "")} --result {QuoteArgument(resultPath)}"
        };
        try
        {
            using var process = Process.Start(psi);
            if (process == null)
                return new SmoothMotionNvapi.ApplyResult { Success = false, Error = "无法启动管理员权限进程" };
            await process.WaitForExitAsync();
            if (!File.Exists(resultPath))
                return new SmoothMotionNvapi.ApplyResult { Success = false, Error = "管理员权限进程没有返回结果" };

            var json = await File.ReadAllTextAsync(resultPath);
            var opts = new JsonSerializerOptions { IncludeFields = true };
            var result = JsonSerializer.Deserialize<SmoothMotionNvapi.ApplyResult>(json, opts);
            return result ?? new SmoothMotionNvapi.ApplyResult { Success = false, Error = "管理员权限进程返回了空结果" };
        }
        catch (Win32Exception wex) when (wex.NativeErrorCode == 1223)
        {
            return null;
        }
        catch (Exception ex)
        {
            return new SmoothMotionNvapi.ApplyResult { Success = false, Error = ex.Message };
        }
        finally
        {
            try { if (File.Exists(resultPath)) File.Delete(resultPath); } catch { }
        }
    }

    /// <summary>
    /// Turns Smooth Motion on or off for one game with an API mask. It elevates only when needed,
    /// reports the outcome, and refreshes the panel after a success.
    /// </summary>
    private async Task ApplySmoothMotionAsync(JsonElement root)
    {
        if (_smoothBusy)
        {
            PostStatus(Lang("Smooth Motion 正在处理，请稍候", "Smooth Motion is busy, please wait"));
            return;
        }

        var exe = root.TryGetProperty("exe", out var ep) ? ep.GetString() ?? "" : "";
        // True only for a JSON boolean true. A missing key, a string or a number all mean disable.
        var enabled = root.TryGetProperty("enabled", out var ee) && (ee.ValueKind == JsonValueKind.True || ee.ValueKind == JsonValueKind.False) && ee.GetBoolean();
        var apiMask = JsonInt(root, "apis", 7);
        // A missing, non-numeric or non-positive mask falls back to 7. For example, "apis": 0 or
        // "apis": "3" both become 7.
        if (apiMask <= 0) apiMask = 7;
        GameInfo? game = null;
        foreach (var g in _games)
        {
            // Matches on Norm of both paths, so paths that differ only in the way Norm evens out
            // still find the game.
            if (Norm(g.ExePath) == Norm(exe))
            {
                game = g;
                break;
            }
        }

        if (game == null)
        {
            PostStatus(Lang("找不到这个游戏，请刷新列表后重试", "Game not found, refresh the list and try again"));
            return;
        }

        // Set only after the game lookup. No await comes between the busy check and here, so no
        // other handler can slip in.
        _smoothBusy = true;
        SmoothMotionNvapi.ApplyResult result;
        try
        {
            // Elevation is asked for only when enabling with a mask other than the default 7 in a
            // process that is not already elevated. Every other case is written in-process.
            if (enabled && apiMask != 7 && !IsProcessElevated())
            {
                var elevated = await RunElevatedSmoothApplyAsync(game, enabled, apiMask);
                if (elevated == null)
                {
                    PostJson(new
                    {
                        type = "smoothError",
                        text = Lang("写入 APIs 需要管理员权限，已取消。请重新选择并在 UAC 提示里点击“是”。", "Administrator permission is required to write Enabled APIs. Select again and choose Yes in the UAC prompt."),
                        exe = game.ExePath
                    });
                    PostStatus(Lang("Smooth Motion 未写入：需要管理员权限", "Smooth Motion not written: administrator permission required"));
                    return;
                }
                // `elevated` is not null here, because the null case returned above.
                result = elevated;
            }
            else
            {
                result = await Task.Run(() => SmoothMotionNvapi.Apply(game.ExePath, game.Name, enabled, apiMask));
            }
        }
        catch (Exception ex)
        {
            // Any exception is turned into a result that carries its message. The outcome branch
            // below then reports it the same way as an NVAPI error.
            result = new SmoothMotionNvapi.ApplyResult { Error = ex.Message };
        }
        finally
        {
            // The flag must be cleared before the refresh below. Otherwise
            // RefreshSmoothMotionAsync would see it set and refuse to run.
            _smoothBusy = false;
        }

        if (result.Success)
        {
            var text = enabled
                ? Lang("Smooth Motion 已开启：" + result.ProfileName, "Smooth Motion enabled: " + result.ProfileName)
                : Lang("Smooth Motion 已关闭：" + result.ProfileName, "Smooth Motion disabled: " + result.ProfileName);
            if (!string.IsNullOrWhiteSpace(result.Warning))
                text += " · " + result.Warning;
            PostStatus(text);
            await RefreshSmoothMotionAsync();
        }
        else
        {
            var err = result.Error ?? "";
            // Error texts with these code substrings get an extra hint about administrator rights.
            // Other errors are shown unchanged.
            if (err.Contains("-175"))
                err += Lang("。请右键以管理员身份运行本软件后重试。", ". Right-click the app and run as administrator, then retry.");
            else if (err.Contains("-137"))
                err += Lang("。写入 Enabled APIs 需要管理员权限。", ". Administrator permission is required to write Enabled APIs.");
            // The page gets both a "smoothError" tied to this exe and a status line with the same
            // text.
            PostJson(new { type = "smoothError", text = err, exe = game.ExePath });
            PostStatus(Lang("Smooth Motion 写入失败：" + err, "Smooth Motion write failed: " + err));
        }
    }
}
