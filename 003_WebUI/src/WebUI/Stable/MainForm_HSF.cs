/*
 * Serves the web page's requests for Smooth Motion reset, for deploying and restoring the Smooth
 * Motion mod, and for installing, restoring and inspecting HSF and its add-ons per game. Results
 * go back to the page as JSON messages and status lines. Most handlers read an "exe" property from
 * the incoming JSON and compare it through Norm against the ExePath of each entry in _games. When
 * nothing matches, they post a "not found" status and stop. Slow calls run through Task.Run, and
 * most handlers finish by calling RefreshSmoothMotionAsync or RefreshHsfAsync so the page redraws
 * from fresh state. Two busy flags, _smoothBusy and _hsfBusy, guard the reset and the HSF refresh,
 * and _hsfLaunchPadJobs tracks in-flight LaunchPad downloads by job id.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text.Json;
using Microsoft.Web.WebView2.Core;
using DLSSFrameGenEnabler_WinUI3.Models;
using DLSSFrameGenEnabler_WinUI3.Services;

namespace WebUI.Stable;

/// <summary>开源版（WebUI.Stable）HSF 自动运作专用页面后端。</summary>
public partial class MainForm
{
    /// <summary>
    /// Resets the game's Smooth Motion settings through SmoothMotionNvapi.Reset. If that reset
    /// returns a -137 or administrator-rights warning while this process is not elevated, it
    /// retries through RunElevatedSmoothResetAsync and uses that result instead.
    /// </summary>
    private async Task ResetSmoothMotionAsync(JsonElement root)
    {
        // Rejects overlapping resets. The flag is set just before the try block and cleared only
        // in its finally block, so every path after it is set passes through that clearing step.
        if (_smoothBusy) { PostStatus(Lang("Smooth Motion 正在处理，请稍候", "Smooth Motion is busy, please wait")); return; }

        // A missing or JSON-null exe becomes an empty string, so the lookup below simply finds no
        // game instead of throwing.
        string exe = root.TryGetProperty("exe", out var ep) ? ep.GetString() ?? "" : "";
        var game = _games.FirstOrDefault(g => Norm(g.ExePath) == Norm(exe));
        if (game == null) { PostStatus(Lang("找不到这个游戏，请刷新列表后重试", "Game not found, refresh the list and try again")); return; }

        _smoothBusy = true;
        SmoothMotionNvapi.ApplyResult r;
        try {
            // NVAPI 调用放到后台线程等待。
            r = await Task.Run(() => SmoothMotionNvapi.Reset(game.ExePath, game.Name));
            // The retry is chosen by matching text in the warning: the -137 code, or the Chinese
            // phrase for administrator rights. A warning without either text skips elevation and
            // is reported as the final result.
            if (!IsProcessElevated() && !string.IsNullOrWhiteSpace(r.Warning) && (r.Warning.Contains("-137") || r.Warning.Contains("管理员权限")))
            {
                // A null result means the elevated attempt produced nothing, which the user is
                // told is a cancelled permission prompt.
                SmoothMotionNvapi.ApplyResult elevatedResult = await RunElevatedSmoothResetAsync(game);
                if (elevatedResult == null)
                {
                    // Returning here still runs the finally block, so _smoothBusy is cleared even
                    // when elevation is declined.
                    PostJson(new { type = "smoothError", message = Lang("恢复 Enabled APIs 需要管理员权限，已取消。请重新操作并在 UAC 提示里点击“是”。", "Administrator permission is required to reset Enabled APIs. Try again and choose Yes in the UAC prompt."), exe = game.ExePath });
                    PostStatus(Lang("Smooth Motion 未完全恢复：需要管理员权限", "Smooth Motion not fully reset: administrator permission required"));
                    return;
                }
                r = elevatedResult;
            }
        }
        catch (Exception ex)
        {
            // Any exception from the background reset or the elevation step becomes an ApplyResult
            // carrying only the message, so no exception escapes this handler.
            r = new SmoothMotionNvapi.ApplyResult { Error = ex.Message };
        }
        finally
        {
            // Cleared before results are posted, so a new reset request can begin while the status
            // text and refresh below are still going out.
            _smoothBusy = false;
        }

        if (r.Success)
        {
            // On success, a non-empty warning replaces the default success text in both languages,
            // so partial-success details reach the user.
            PostStatus(Lang(string.IsNullOrWhiteSpace(r.Warning) ? "已恢复 Smooth Motion 默认" : r.Warning, string.IsNullOrWhiteSpace(r.Warning) ? "Smooth Motion restored to default" : r.Warning));
            // The page is refreshed only on success; a failure leaves the current view and posts
            // smoothError instead.
            await RefreshSmoothMotionAsync();
        }
        else
        {
            PostJson(new { type = "smoothError", message = r.Error, exe = game.ExePath });
            PostStatus(Lang("恢复默认失败：" + r.Error, "Restore failed: " + r.Error));
        }
    }

    // ═══════════════════════════════════════════════════════════════
    // Smooth Motion Mod（RTX 30 等不支持官方 FG 的卡）
    // ═══════════════════════════════════════════════════════════════

    private async Task DeploySmoothMotionModAsync(JsonElement root)
    {
        string exe = root.TryGetProperty("exe", out var ep) ? ep.GetString() ?? "" : "";
        var game = _games.FirstOrDefault(g => Norm(g.ExePath) == Norm(exe));
        if (game == null) { PostStatus(Lang("找不到这个游戏，请刷新列表后重试", "Game not found, refresh the list and try again")); return; }
        // The primary GPU's series string is passed to Deploy, which returns the user-facing
        // message itself. No success flag is checked, so the refresh below runs whatever the
        // outcome.
        GpuInfo gpu = GpuDetector.DetectPrimaryGpu();
        string message = SmoothMotionModService.Deploy(game.ExePath, gpu.Series);
        PostStatus(message);
        await RefreshSmoothMotionAsync();
    }

    private async Task RestoreSmoothMotionModAsync(JsonElement root)
    {
        string exe = root.TryGetProperty("exe", out var ep) ? ep.GetString() ?? "" : "";
        var game = _games.FirstOrDefault(g => Norm(g.ExePath) == Norm(exe));
        if (game == null) { PostStatus(Lang("找不到这个游戏，请刷新列表后重试", "Game not found, refresh the list and try again")); return; }
        // Restore likewise returns only a message, and the page is refreshed regardless of what
        // happened.
        string message = SmoothMotionModService.Restore(game.ExePath);
        PostStatus(message);
        await RefreshSmoothMotionAsync();
    }

    private void OpenSmoothMotionLog()
    {
        // The driver log folder is a fixed absolute path, not one derived from the selected game.
        string dir = "C:\\NvPresent";
        if (!Directory.Exists(dir))
        {
            // 目录由驱动在游戏运行 Smooth Motion 时首次创建
            PostStatus(Lang("日志目录还不存在。先在游戏里开启 Smooth Motion 并运行一次，驱动才会创建 C:\\NvPresent。", "The log folder does not exist yet. Enable Smooth Motion and run the game once; the driver will create C:\\NvPresent."));
            return;
        }
        // The folder is quoted so a path with spaces reaches explorer as one argument. A failed
        // launch becomes a status message rather than an exception.
        try { Process.Start(new ProcessStartInfo("explorer.exe", $"\"{dir}\"") { UseShellExecute = true }); }
        catch (Exception ex) { PostStatus(Lang("打开日志目录失败：" + ex.Message, "Failed to open log folder: " + ex.Message)); }
    }

    private void OpenSmoothMotionModFolder()
    {
        // PatchRoot is the bundled patch folder; when it is absent, the package itself is
        // incomplete, hence the reinstall hint.
        string root = SmoothMotionModService.PatchRoot;
        if (!Directory.Exists(root))
        {
            PostStatus(Lang("内置补丁目录不存在：" + root + "。请重新安装完整软件包。", "Built-in patch folder does not exist: " + root + ". Please reinstall the complete package."));
            return;
        }
        try { Process.Start(new ProcessStartInfo("explorer.exe", $"\"{root}\"") { UseShellExecute = true }); }
        catch (Exception ex) { PostStatus(Lang("打开补丁目录失败：" + ex.Message, "Failed to open patch folder: " + ex.Message)); }
    }

    private void OpenSmoothMotionModLog()
    {
        // Prefers the per-user RTXMFG folder under local application data and falls back to the
        // driver folder only when RTXMFG is absent. The check below therefore fails only when
        // neither folder exists.
        string localRoot = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "RTXMFG");
        string dir = Directory.Exists(localRoot) ? localRoot : "C:\\NvPresent";
        if (!Directory.Exists(dir))
        {
            PostStatus(Lang("还没有 Mod 日志目录。先部署 RTX30 补丁并运行一次游戏；RTX30 会在 %LOCALAPPDATA%\\RTXMFG 创建日志，官方驱动日志在 C:\\NvPresent。", "No Mod log folder yet. Deploy the RTX30 patch and run the game once; RTX30 creates logs in %LOCALAPPDATA%\\RTXMFG, official driver logs are in C:\\NvPresent."));
            return;
        }
        try { Process.Start(new ProcessStartInfo("explorer.exe", $"\"{dir}\"") { UseShellExecute = true }); }
        catch (Exception ex) { PostStatus(Lang("打开 Mod 日志目录失败：" + ex.Message, "Failed to open Mod log folder: " + ex.Message)); }
    }

    // ===============================================================
    // HSF 自动化
    // ===============================================================

    /// <summary>后台检测 HSF 状态并推送给页面。</summary>
    private async Task RefreshHsfAsync()
    {
        // A refresh requested during a run is not lost: it sets the pending flag, and the finally
        // block later starts one follow-up. Several requests arriving during one run therefore
        // collapse into a single extra refresh.
        if (_hsfBusy) { _hsfRefreshPending = true; return; }
        _hsfBusy = true;
        try
        {
            // Package and GPU details are read once per refresh and shared by the whole message,
            // while game status is read per game below.
            var pkg = HsfService.GetPackageInfo();
            var gpu = GpuDetector.DetectPrimaryGpu();

            var items = new List<object>();
            int installedCount = 0;
            // Each game's status is read exactly once. installedCount counts only games whose
            // status reports Installed and is sent inside the package block.
            foreach (var g in _games)
            {
                var st = HsfService.GetStatus(g.ExePath, g);
                if (st.Installed) installedCount++;
                items.Add(new
                {
                    exe = g.ExePath,
                    name = GameDisplayName(g),
                    installed = st.Installed,
                    partial = st.Partial,
                    conflict = st.Conflict,
                    canInstall = st.CanInstall,
                    arch = st.Arch,
                    api = st.Api,
                    installDir = st.InstallDir,
                    installMode = st.InstallMode,
                    isSourceEngine = st.IsSourceEngine,
                    reshadePresent = st.ReShadePresent,
                    reshadeReady = st.ReShadeReady,
                    reshadeProxy = st.ReShadeProxy,
                    reshadeVersion = st.ReShadeVersion,
                    reshadeKind = st.ReShadeKind,
                    message = st.Message,
                    hsfVersion = st.HsfVersion,
                    installedLanguage = st.InstalledLanguage,
                    desiredLanguage = st.DesiredLanguage,
                    languageMismatch = st.LanguageMismatch,
                    launchPadInstalled = st.LaunchPadInstalled,
                    lumeniteDetected = st.LumeniteDetected,
                    flowSourceName = st.FlowSourceName,
                    mfgUnlockerInstalled = st.MfgUnlockerInstalled,
                    canInstallLaunchPad = st.CanInstallLaunchPad,
                    canInstallMfgUnlocker = st.CanInstallMfgUnlocker
                });
            }

            // The menu-language values are read after the game loop and sent at the top level of
            // hsfState, separate from each item's installed and desired language.
            int menuLanguageMode = HsfService.GetMenuLanguageMode();
            string desiredMenuLanguage = HsfService.DesiredMenuLanguage;
            bool useEnglishMenu = HsfService.UseEnglishMenu();

            // One hsfState message carries the language settings, the package readiness, the GPU
            // capability flags and the per-game items. The page receives the whole picture at once
            // rather than per game.
            PostJson(new
            {
                type = "hsfState",
                menuLanguageMode,
                desiredMenuLanguage,
                useEnglishMenu,
                package = new
                {
                    ready = pkg.Ready,
                    version = pkg.Version,
                    error = pkg.Error,
                    addon64Ready = pkg.Addon64Ready,
                    addon32Ready = pkg.Addon32Ready,
                    addon64Size = pkg.Addon64Size,
                    addon32Size = pkg.Addon32Size,
                    addon64Sha256 = pkg.Addon64Sha256,
                    addon32Sha256 = pkg.Addon32Sha256,
                    originalAddon64Ready = pkg.OriginalAddon64Ready,
                    originalAddon32Ready = pkg.OriginalAddon32Ready,
                    originalAddon64Size = pkg.OriginalAddon64Size,
                    originalAddon32Size = pkg.OriginalAddon32Size,
                    originalAddon64Sha256 = pkg.OriginalAddon64Sha256,
                    originalAddon32Sha256 = pkg.OriginalAddon32Sha256,
                    reShade64Ready = pkg.ReShade64Ready,
                    reShade32Ready = pkg.ReShade32Ready,
                    mfgUnlockerReady = pkg.MfgUnlockerReady,
                    mfgUnlockerSize = pkg.MfgUnlockerSize,
                    mfgUnlockerVersion = pkg.MfgUnlockerVersion,
                    mfgUnlockerSource = "https://github.com/martymcmodding/iMMERSE",
                    installedCount
                },
                gpu = new
                {
                    name = gpu.Name,
                    series = gpu.Series,
                    isNvidia = gpu.IsNvidia,
                    // 显式帧生成需要 RTX 50；RTX 20/30/40 支持在设置里按需开启。
                    frameGenSupported = gpu.Series == "RTX50",
                    hsfFrameGenToggleAvailable = gpu.Series is "RTX20" or "RTX30" or "RTX40",
                    // HSF 扩展：仅 NVIDIA RTX 20-50 系支持。
                    hsfExtensionSupported = gpu.IsNvidia && (gpu.Series is "RTX20" or "RTX30" or "RTX40" or "RTX50")
                },
                items
            });
        }
        catch (Exception ex)
        {
            // A failure anywhere in gathering package, GPU or game status replaces the whole
            // hsfState with a single hsfError, so no partial list is sent.
            PostJson(new { type = "hsfError", message = ex.Message });
        }
        finally
        {
            _hsfBusy = false;
            // The follow-up starts fire-and-forget after _hsfBusy is cleared, so it passes its own
            // busy check instead of re-marking itself pending.
            if (_hsfRefreshPending) { _hsfRefreshPending = false; _ = RefreshHsfAsync(); }
        }
    }

    /// <summary>
    /// Installs HSF for the game on a background thread, reports success or the error, then
    /// refreshes.
    /// </summary>
    private async Task InstallHsfAsync(JsonElement root)
    {
        string exe = root.TryGetProperty("exe", out var ep) ? ep.GetString() ?? "" : "";
        // FindGameByExe performs the same Norm-based first-match lookup that the Smooth Motion
        // handlers write inline.
        var game = FindGameByExe(exe);
        if (game == null) { PostStatus(Lang("找不到这个游戏，请刷新列表后重试", "Game not found, refresh the list and try again")); return; }

        PostStatus(Lang("正在安装 HSF…", "Installing HSF…"));
        var result = await Task.Run(() => HsfService.Install(game));

        if (result.Success)
        {
            PostStatus(result.Message);
        }
        else
        {
            PostJson(new { type = "hsfError", message = result.Error, exe = game.ExePath });
            PostStatus(Lang("HSF 安装失败：" + result.Error, "HSF install failed: " + result.Error));
        }
        // The refresh runs after both success and failure, so the page shows the state left by the
        // attempt either way.
        await RefreshHsfAsync();
    }

    /// <summary>
    /// Changes the HSF menu language by storing the choice in settings and then running a full HSF
    /// install again for that game.
    /// </summary>
    private async Task SwitchHsfLanguageAsync(JsonElement root)
    {
        string exe = root.TryGetProperty("exe", out var ep) ? ep.GetString() ?? "" : "";
        string lang = root.TryGetProperty("lang", out var lp) ? lp.GetString() ?? "" : "";
        var game = FindGameByExe(exe);
        if (game == null) { PostStatus(Lang("找不到这个游戏，请刷新列表后重试", "Game not found, refresh the list and try again")); return; }

        // Any value other than the two known codes toggles the language. For example, an empty
        // lang with en-US installed becomes zh-CN, and with zh-CN or nothing installed it becomes
        // en-US.
        if (lang != "en-US" && lang != "zh-CN")
        {
            lang = HsfService.GetStatus(game.ExePath, game).InstalledLanguage == "en-US" ? "zh-CN" : "en-US";
        }
        // The setting is stored as 2 for English and 1 for Chinese. It is saved and pushed to the
        // page before the reinstall, so the choice persists even if the reinstall fails.
        _settings.HsfMenuLanguage = lang == "en-US" ? 2 : 1;
        _settings.Save();
        PostSettings();

        PostStatus(Lang("正在切换 HSF 菜单语言…", "Switching HSF menu language…"));
        // No dedicated language call exists here: the switch is a regular Install run after the
        // setting changes.
        var result = await Task.Run(() => HsfService.Install(game));

        if (result.Success)
        {
            PostStatus(result.Message);
        }
        else
        {
            PostJson(new { type = "hsfError", message = result.Error, exe = game.ExePath });
            PostStatus(Lang("HSF 菜单语言切换失败：" + result.Error, "HSF menu language switch failed: " + result.Error));
        }
        await RefreshHsfAsync();
    }

    /// <summary>
    /// Stores the game's HSF install-directory mode and saves the game list. It is synchronous, so
    /// the refresh at its end is started without awaiting.
    /// </summary>
    private void SetHsfInstallMode(JsonElement root)
    {
        string exe = root.TryGetProperty("exe", out var ep) ? ep.GetString() ?? "" : "";
        // A missing or null mode defaults to "auto"; other strings are accepted as given.
        string mode = root.TryGetProperty("mode", out var mp) ? mp.GetString() ?? "auto" : "auto";
        var game = FindGameByExe(exe);
        if (game == null) { PostStatus(Lang("找不到这个游戏，请刷新列表后重试", "Game not found, refresh the list and try again")); return; }

        var st = HsfService.GetStatus(game.ExePath, game);
        // The mode can change only while HSF is neither installed nor partly installed; either
        // state stops the change with a request to restore first.
        if (st.Installed || st.Partial)
        {
            PostStatus(Lang("请先还原 HSF，再修改安装目录。", "Restore HSF before changing the install directory."));
            return;
        }
        // Only "bin" is validated, by requiring a bin folder under GamePath or beside the exe.
        // "root", "auto" and any other string are stored without checks.
        if (mode == "bin")
        {
            string exeDir = Path.GetDirectoryName(game.ExePath) ?? "";
            bool hasBin = Directory.Exists(Path.Combine(game.GamePath ?? "", "bin")) ||
                          Directory.Exists(Path.Combine(exeDir, "bin"));
            if (!hasBin)
            {
                PostStatus(Lang("这个游戏没有 bin 目录，无法强制安装到 bin。", "This game has no bin folder; cannot force installation into bin."));
                return;
            }
        }
        game.HsfInstallMode = mode;
        SaveGames();
        // Any mode other than bin or root reports the automatic-detection message.
        PostStatus(mode == "bin" ? Lang("HSF 安装目录已改为 bin。", "HSF install directory set to bin.")
            : mode == "root" ? Lang("HSF 安装目录已改为游戏根目录。", "HSF install directory set to game root.")
            : Lang("HSF 安装目录已恢复自动识别。", "HSF install directory set back to automatic."));
        _ = RefreshHsfAsync();
    }

    /// <summary>
    /// Downloads and installs LaunchPad for a game that already has HSF. Progress is tracked as a
    /// job shown on the Downloads page, and the job can be cancelled through
    /// CancelHsfLaunchPadDownload.
    /// </summary>
    private async Task InstallHsfLaunchPadAsync(JsonElement root)
    {
        string exe = root.TryGetProperty("exe", out var ep) ? ep.GetString() ?? "" : "";
        var game = FindGameByExe(exe);
        if (game == null) { PostStatus(Lang("找不到这个游戏，请刷新列表后重试", "Game not found, refresh the list and try again")); return; }

        var st = HsfService.GetStatus(game.ExePath, game);
        // The page gets both an hsfError event and a status line here, so the error can be shown
        // next to the game as well as globally.
        if (!st.Installed)
        {
            PostJson(new { type = "hsfError", message = "请先安装 HSF，再安装 LaunchPad 光流源。", exe = game.ExePath });
            PostStatus(Lang("请先安装 HSF，再安装 LaunchPad 光流源。", "Install HSF before installing the LaunchPad optical-flow source."));
            return;
        }
        // Already installed is not an error: the user is told, and the page is refreshed in case
        // its view was stale.
        if (st.LaunchPadInstalled)
        {
            PostStatus(Lang("LaunchPad 光流源已经安装。", "LaunchPad optical-flow source is already installed."));
            await RefreshHsfAsync();
            return;
        }

        // The job id is a fixed prefix plus the normalised exe path, so each game has at most one
        // running download. A repeated click only navigates to the Downloads page.
        string jobId = "hsf-launchpad:" + Norm(game.ExePath);
        if (_hsfLaunchPadJobs.ContainsKey(jobId))
        {
            PostJson(new { type = "navigate", page = "download" });
            PostStatus(Lang("LaunchPad 正在下载，请到下载页面查看进度。", "LaunchPad is already downloading. Check the Downloads page for progress."));
            return;
        }

        // TargetPath is the exe's folder and is only displayed. The install location is decided
        // inside InstallLaunchPadAsync.
        var job = new LaunchPadDownloadJob
        {
            Id = jobId,
            GameExe = game.ExePath,
            GameName = GameDisplayName(game),
            FileName = "iMMERSE LaunchPad · " + GameDisplayName(game),
            TargetPath = Path.GetDirectoryName(game.ExePath) ?? ""
        };
        // The job is registered before the download starts, so CancelHsfLaunchPadDownload can find
        // it by id immediately.
        _hsfLaunchPadJobs[jobId] = job;
        PostStatus(Lang("正在从 iMMERSE 官方 GitHub 下载 LaunchPad…", "Downloading LaunchPad from the official iMMERSE GitHub…"));
        PostLaunchPadDownloadState(job, "downloading", navigate: true);

        DateTime lastReport = DateTime.MinValue;
        // Progress<T> runs this callback on the context captured at construction. Updates after
        // completion or cancellation are ignored, and page messages are limited to one per 300 ms
        // unless no bytes have arrived yet. For example, callbacks at 0, 100 and 350 ms post only
        // at 0 and 350.
        var progress = new Progress<HsfService.LaunchPadProgress>(p =>
        {
            if (job.Completed || job.Cancelled) return;
            job.DownloadedBytes = p.DownloadedBytes;
            job.TotalBytes = p.TotalBytes;
            var now = DateTime.UtcNow;
            if ((now - lastReport).TotalMilliseconds >= 300 || job.DownloadedBytes <= 0)
            {
                lastReport = now;
                PostLaunchPadDownloadState(job, "downloading");
            }
        });

        HsfService.InstallResult result;
        try
        {
            // The job's own cancellation token is passed, which ties CancelHsfLaunchPadDownload to
            // this download.
            result = await HsfService.InstallLaunchPadAsync(game, progress, job.Cts.Token);
        }
        catch (Exception ex)
        {
            // An exception, including one raised by cancellation, becomes a failed InstallResult
            // holding the message.
            result = new HsfService.InstallResult { Success = false, Error = ex.Message };
        }

        // Cancellation is checked before the result, so a cancelled job reports "cancelled" even
        // if the install step ended with success or an error.
        if (job.Cancelled)
        {
            PostLaunchPadDownloadState(job, "cancelled");
            _hsfLaunchPadJobs.Remove(jobId);
            PostStatus(Lang("已取消 LaunchPad 下载。", "LaunchPad download cancelled."));
            await RefreshHsfAsync();
            return;
        }
        if (result.Success)
        {
            job.Completed = true;
            // If no total was ever reported, the downloaded count becomes the total. Downloaded is
            // then set equal to total, so the final message shows 100 percent.
            if (job.TotalBytes <= 0) job.TotalBytes = job.DownloadedBytes;
            job.DownloadedBytes = job.TotalBytes;
            PostLaunchPadDownloadState(job, "completed");
            PostStatus(result.Message);
        }
        else
        {
            PostLaunchPadDownloadState(job, "failed", error: result.Error);
            PostJson(new { type = "hsfError", message = result.Error, exe = game.ExePath });
            PostStatus(Lang("LaunchPad 安装失败：" + result.Error, "LaunchPad install failed: " + result.Error));
        }
        // The job is removed after success or failure, so a later attempt for the same game
        // creates a fresh job.
        _hsfLaunchPadJobs.Remove(jobId);
        await RefreshHsfAsync();
    }

    /// <summary>
    /// Builds the downloadState message for the Downloads page from the job's byte counters; the
    /// error text is sent only when a caller passes one.
    /// </summary>
    private void PostLaunchPadDownloadState(LaunchPadDownloadJob job, string status, bool navigate = false, string? error = null)
    {
        // Percent is capped at 100 and is 0 while the total is unknown; for example, 30 MB of 120
        // MB gives 25.
        var percent = job.TotalBytes > 0 ? Math.Min(100d, job.DownloadedBytes * 100d / job.TotalBytes) : 0;
        var speed = 0d;
        // Speed is the average bytes per second since StartedAt, computed only while downloading
        // and after more than one second has passed. For example, 20 MB after 4 s gives 5 MB/s;
        // every other status sends 0.
        if (status == "downloading" && job.DownloadedBytes > 0)
        {
            var elapsed = (DateTime.UtcNow - job.StartedAt).TotalSeconds;
            if (elapsed > 1) speed = job.DownloadedBytes / elapsed;
        }
        PostJson(new
        {
            type = "downloadState",
            id = job.Id,
            modId = "hsfLaunchPad",
            status,
            navigate,
            fileName = job.FileName,
            targetPath = job.TargetPath,
            downloadPath = "",
            totalBytes = job.TotalBytes,
            downloadedBytes = job.DownloadedBytes,
            percent,
            speed,
            error
        });
    }

    /// <summary>
    /// Ignores unknown ids and jobs that are already cancelled or completed.
    /// </summary>
    private void CancelHsfLaunchPadDownload(string id)
    {
        if (!_hsfLaunchPadJobs.TryGetValue(id, out var job) || job.Cancelled || job.Completed) return;
        // Cancelled is set before the token is cancelled, so the progress callback and
        // InstallHsfLaunchPadAsync see the job as cancelled even if Cancel throws.
        job.Cancelled = true;
        try { job.Cts.Cancel(); } catch { }
    }

    /// <summary>
    /// Places MFG-Unlocker for the game on a background thread, reports the outcome, then
    /// refreshes.
    /// </summary>
    private async Task InstallHsfMfgAsync(JsonElement root)
    {
        string exe = root.TryGetProperty("exe", out var ep) ? ep.GetString() ?? "" : "";
        var game = FindGameByExe(exe);
        if (game == null) { PostStatus(Lang("找不到这个游戏，请刷新列表后重试", "Game not found, refresh the list and try again")); return; }

        PostStatus(Lang("正在把 MFG-Unlocker 放入 HSF helper 的 mods 目录…", "Installing MFG-Unlocker into the HSF helper mods folder…"));
        var result = await Task.Run(() => HsfService.InstallMfgUnlocker(game));

        if (result.Success)
        {
            PostStatus(result.Message);
        }
        else
        {
            PostJson(new { type = "hsfError", message = result.Error, exe = game.ExePath });
            PostStatus(Lang("MFG-Unlocker 安装失败：" + result.Error, "MFG-Unlocker install failed: " + result.Error));
        }
        await RefreshHsfAsync();
    }

    /// <summary>
    /// Restores the game's HSF installation on a background thread, reports the outcome, then
    /// refreshes the page in both cases.
    /// </summary>
    private async Task RestoreHsfAsync(JsonElement root)
    {
        string exe = root.TryGetProperty("exe", out var ep) ? ep.GetString() ?? "" : "";
        var game = FindGameByExe(exe);
        if (game == null) { PostStatus(Lang("找不到这个游戏，请刷新列表后重试", "Game not found, refresh the list and try again")); return; }

        var result = await Task.Run(() => HsfService.Restore(game));

        if (result.Success)
        {
            PostStatus(result.Message);
        }
        else
        {
            PostJson(new { type = "hsfError", message = result.Error, exe = game.ExePath });
            PostStatus(Lang("HSF 还原失败：" + result.Error, "HSF restore failed: " + result.Error));
        }
        await RefreshHsfAsync();
    }

    /// <summary>
    /// Returns the first game whose normalised ExePath equals the normalised argument, or null when
    /// none does.
    /// </summary>
    private GameInfo? FindGameByExe(string exe)
    {
        return _games.FirstOrDefault(g => Norm(g.ExePath) == Norm(exe));
    }

    /// <summary>
    /// Opens the bundled HSF patch folder in explorer, or asks for a reinstall when the folder is
    /// missing.
    /// </summary>
    private void OpenHsfPatchFolder()
    {
        string root = HsfService.PatchRoot;
        if (!Directory.Exists(root))
        {
            PostStatus(Lang("内置 HSF 补丁目录不存在：" + root + "。请重新安装完整软件包。", "Built-in HSF folder does not exist: " + root + ". Please reinstall the complete package."));
            return;
        }
        try { Process.Start(new ProcessStartInfo("explorer.exe", $"\"{root}\"") { UseShellExecute = true }); }
        catch (Exception ex) { PostStatus(Lang("打开 HSF 补丁目录失败：" + ex.Message, "Failed to open the HSF patch folder: " + ex.Message)); }
    }

    /// <summary>
    /// Opens the folder containing the game's exe; a missing game or folder only posts a status
    /// line.
    /// </summary>
    private void OpenHsfGameFolder(JsonElement root)
    {
        string exe = root.TryGetProperty("exe", out var ep) ? ep.GetString() ?? "" : "";
        var game = FindGameByExe(exe);
        if (game == null) { PostStatus(Lang("找不到这个游戏", "Game not found")); return; }
        string dir = Path.GetDirectoryName(game.ExePath) ?? "";
        if (!Directory.Exists(dir)) { PostStatus(Lang("游戏目录不存在", "Game folder not found")); return; }
        try { Process.Start(new ProcessStartInfo("explorer.exe", $"\"{dir}\"") { UseShellExecute = true }); }
        catch (Exception ex) { PostStatus(Lang("打开游戏目录失败：" + ex.Message, "Failed to open the game folder: " + ex.Message)); }
    }

    /// <summary>打开游戏目录下的 ReShade 日志；没有日志时打开游戏目录。</summary>
    private void OpenHsfLog(JsonElement root)
    {
        string exe = root.TryGetProperty("exe", out var ep) ? ep.GetString() ?? "" : "";
        var game = FindGameByExe(exe);
        if (game == null) { PostStatus(Lang("找不到这个游戏", "Game not found")); return; }
        string exeDir = Path.GetDirectoryName(game.ExePath) ?? "";
        string file = Path.Combine(exeDir, "ReShade.log");

        // The hint is posted when the log is missing, and the code below still opens the game
        // folder, where the log file is looked for.
        if (!File.Exists(file))
        {
            PostStatus(Lang("ReShade 还没有生成日志。先进游戏按 Home 打开 ReShade 菜单，确认 Add-ons 里 HSF 已启用，再回来看。", "ReShade has not created a log yet. Launch the game, press Home, confirm HSF is enabled in Add-ons, then check again."));
        }
        try
        {
            // An existing log opens in Notepad. Otherwise the exe folder opens, and when that
            // folder is also missing, nothing opens beyond the hint.
            if (File.Exists(file))
                Process.Start(new ProcessStartInfo("notepad.exe", $"\"{file}\"") { UseShellExecute = true });
            else if (Directory.Exists(exeDir))
                Process.Start(new ProcessStartInfo("explorer.exe", $"\"{exeDir}\"") { UseShellExecute = true });
        }
        catch (Exception ex) { PostStatus(Lang("打开 HSF 日志失败：" + ex.Message, "Failed to open the HSF log: " + ex.Message)); }
    }

    /// <summary>
    /// In Chinese mode the stored name is returned unchanged. In English mode the database
    /// translation for the exe is used when it is non-blank; otherwise EnglishFallback builds a
    /// name from the stored name, the exe path and the install folder.
    /// </summary>
    private static string GameDisplayName(GameInfo game)
    {
        if (!Translator.IsEnglish) return game.Name;
        string translated = GameNameDatabase.GetGameName(game.ExePath, true);
        if (!string.IsNullOrWhiteSpace(translated)) return translated;
        string installDir = Path.GetDirectoryName(game.ExePath) ?? "";
        return GameNameDatabase.EnglishFallback(game.Name, game.ExePath, installDir);
    }
}
