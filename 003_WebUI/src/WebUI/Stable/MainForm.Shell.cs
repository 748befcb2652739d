/*
 * Feeds the WebView2 page and runs the window chrome around it. PushGames turns each entry of
 * _games into a plain object with a status label, icon, poster and configuration flags, and posts
 * the whole list as one "games" message. Status text posted through PostStatus is sent as given,
 * or, when IsEnglish is set, after TranslateStatus maps it to English. Maximize, restore and drag
 * are done by hand: _windowMaximized, _windowRestoreBounds and _windowAnimating are shared by
 * ToggleMaximize, AnimateWindowTo, the timer tick and BeginDragMove. On close, a running download
 * is flagged and cancelled, and the timer and WebView are disposed.
 */
using System.Drawing;
using System.Text.Encodings.Web;
using System.Text.Json;
using DLSSFrameGenEnabler_WinUI3;
using DLSSFrameGenEnabler_WinUI3.Models;
using DLSSFrameGenEnabler_WinUI3.Services;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using static DLSSFrameGenEnabler_WinUI3.Services.Translator;
using IconExtractor = DLSSFrameGenEnabler_WinUI3.Services.IconExtractor;

namespace WebUI.Stable;

/// <summary>
/// WebView2 界面的窗体壳。
/// </summary>
public partial class MainForm : Form
{
    /// <summary>官方 WinUI 软件的配置文件</summary>
    private static readonly string OfficialGamesPath = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
        "DLSSFrameGenEnabler", "games.json");
    /// <summary>旧版界面自己的游戏列表</summary>
    private static readonly string StableGamesPath = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
        "DLSSFrameGenEnabler", "games_webui.json");

    /// <summary>
    /// Games are posted in _games order, and total always equals the number of posted entries.
    /// </summary>
    private void PushGames()
    {
        var list = new List<object>();
        foreach (var g in _games)
        {
            var fg = g.FrameGenEnabled;
            var dlss5 = g.Dlss5Enabled;
            var dx9 = g.Dx9Dlss5Enabled;
            string status;
            string cls;
            // The first matching branch wins, so the DX9 label shows only when both frame gen and
            // DLSS5 are off; for example fg=false, dlss5=false, dx9=true gives "Enabled (DX9
            // DLSS5)" with class "on".
            if (fg && dlss5) { status = Lang("已开启（多帧 + DLSS5）", "Enabled (Frame Gen + DLSS5)"); cls = "on"; }
            else if (fg) { status = Lang("已开启（多帧生成）", "Enabled (Frame Gen)"); cls = "on"; }
            else if (dlss5) { status = Lang("已开启（DLSS5）", "Enabled (DLSS5)"); cls = "on"; }
            else if (dx9) { status = Lang("已开启（DX9 DLSS5）", "Enabled (DX9 DLSS5)"); cls = "on"; }
            else { status = Lang("未开启", "Not Enabled"); cls = "off"; }

            // When ExePath has no directory part, folder is empty and the ini probe below is
            // skipped, so canConfigure is false.
            var folder = System.IO.Path.GetDirectoryName(g.ExePath) ?? "";
            // The file system is checked on every push, so the Configure button follows the ini's
            // presence next to the exe.
            var hasSm86Ini = folder.Length > 0 &&
                             File.Exists(SM86IniConfig.GetPath(folder));

            // Blank remark and tags leave meta empty; with only a remark "x", the joined text is
            // just "📝 x" with no separator.
            var meta = new List<string>();
            if (!string.IsNullOrWhiteSpace(g.Remark)) meta.Add("📝 " + g.Remark);
            // U+FE0F asks the renderer to draw the tag glyph in emoji style.
            if (!string.IsNullOrWhiteSpace(g.Tags)) meta.Add("🏷\uFE0F " + g.Tags);

            // folder comes from GamePath, while the ini check above uses the exe's own directory;
            // the two may differ.
            list.Add(new
            {
                name = GameDisplayName(g),
                exe = g.ExePath,
                folder = g.GamePath,
                status,
                statusClass = cls,
                icon = GetIcon(g.ExePath),
                poster = GamePoster.GetPoster(g),
                meta = string.Join("  |  ", meta),
                canConfigure = hasSm86Ini,
                frameGenCapable = g.SupportsFrameGen,
                frameGenOn = fg,
                dlss5On = dlss5,
                frameGenMode = g.FrameGenMode ?? "",
                remark = g.Remark ?? "",
                tags = g.Tags ?? "",
                gitcVersion = g.GitcVersion,
                gpuSeries = g.GpuSeries
            });
        }
        PostJson(new { type = "games", total = list.Count, games = list });
    }

    /// <summary>
    /// Translation needs the exact Chinese wording produced by the callers.
    /// </summary>
    private void PostStatus(string text) =>
        PostJson(new { type = "status", text = IsEnglish ? TranslateStatus(text) : text });

    /// <summary>
    /// Keys must match the posted Chinese text character for character. A reworded message at a
    /// call site falls through untranslated unless its key here changes too.
    /// </summary>
    private static readonly Dictionary<string, string> StatusEn = new()
    {
        ["还有操作正在进行，请稍候再试"] = "Another operation is in progress, please wait.",
        ["找不到这个游戏，请刷新状态后重试"] = "Game not found, refresh the status and try again.",
        ["这个游戏不支持多帧生成：目录里没有检测到 DLSS / 帧生成特征"] = "This game does not support frame generation: no DLSS / frame-gen signature found.",
        ["多帧生成已还原"] = "Frame generation restored.",
        ["还原失败，可能没有找到备份记录"] = "Restore failed, no backup record found.",
        ["经典多帧生成安装完成"] = "Classic frame generation installed.",
        ["安装失败，请检查游戏目录权限"] = "Installation failed, check folder permissions.",
        ["MFG 多帧生成安装完成"] = "MFG frame generation installed.",
        ["SM86 多帧生成安装完成，可在下方「配置多帧生成」调整参数"] = "SM86 frame generation installed. Use \"Configure\" below to tune it.",
        ["DLSS5 已还原"] = "DLSS5 restored.",
        ["DLSS NR 模型安装失败"] = "Failed to install the DLSS NR model.",
        ["已还原，状态已重新检测"] = "Restored, status re-checked.",
        ["添加失败，这个 exe 没能识别成游戏"] = "Failed to add: this exe was not recognized as a game.",
        ["这个游戏已经在列表里了"] = "This game is already in the list.",
        ["日志文件还不存在，先运行一次再来看"] = "Log file does not exist yet, run the app once first.",
        ["找不到这个游戏"] = "Game not found.",
        ["找不到 dlssg_sm86.ini，请先重新安装 SM86 方案"] = "dlssg_sm86.ini not found, reinstall the SM86 scheme first.",
        ["SM86 配置已保存，请完全退出游戏后重新启动"] = "SM86 configuration saved. Fully exit the game and relaunch.",
        ["已恢复出厂 dlssg_sm86.ini，请完全退出游戏后重新启动"] = "Factory dlssg_sm86.ini restored. Fully exit the game and relaunch.",
        ["未找到出厂 ini 文件，请重新安装 SM86 方案"] = "Factory ini not found, reinstall the SM86 scheme.",
        ["正在扫描 Steam / Epic / GOG / Ubisoft 游戏库…"] = "Scanning Steam / Epic / GOG / Ubisoft libraries…",
        ["正在刷新补丁状态…"] = "Refreshing patch status…",
        ["没能在这个文件夹里识别出游戏 exe"] = "No game exe was recognized in this folder.",
        ["没能识别这个 exe"] = "This exe was not recognized.",
        ["列表已清空"] = "List cleared.",
    };

    /// <summary>
    /// Tries an exact lookup first, then fixed prefixes whose tail is copied across, then two
    /// regex-parsed summaries, and returns the text unchanged if nothing matches.
    /// </summary>
    private static string TranslateStatus(string text)
    {
        if (StatusEn.TryGetValue(text, out var en)) return en;
        // Each slice index equals its prefix length in characters, so "已添加：Foo" becomes "Added:
        // Foo"; editing a prefix means editing its index.
        if (text.StartsWith("已添加：")) return "Added: " + text[4..];
        if (text.StartsWith("操作失败：")) return "Operation failed: " + text[5..];
        if (text.StartsWith("扫描失败：")) return "Scan failed: " + text[5..];
        if (text.StartsWith("检测失败：")) return "Detection failed: " + text[5..];
        if (text.StartsWith("基础文件安装失败：")) return "Failed to install base files: " + text[9..];
        // The prefix is 12 characters because it includes the two spaces around "DLL".
        if (text.StartsWith("切换代理 DLL 失败：")) return "Failed to switch proxy DLL: " + text[12..];
        if (text.StartsWith("保存失败：")) return "Save failed: " + text[5..];
        if (text.StartsWith("打开失败：")) return "Failed to open: " + text[5..];
        if (text.StartsWith("路径不存在：")) return "Path not found: " + text[6..];
        if (text.StartsWith("扫描完成："))
        {
            // "扫描完成：新增 3 个，列表共 12 个游戏" becomes "Scan complete: 3 new, 12 games in total."; other
            // wording after the prefix yields the short form.
            var m = System.Text.RegularExpressions.Regex.Match(text, @"扫描完成：新增 (\d+) 个，列表共 (\d+) 个游戏");
            return m.Success
                ? $"Scan complete: {m.Groups[1].Value} new, {m.Groups[2].Value} games in total."
                : "Scan complete.";
        }
        if (text.StartsWith("状态已刷新"))
        {
            var m2 = System.Text.RegularExpressions.Regex.Match(text, @"状态已刷新（共 (\d+) 个游戏）");
            return m2.Success ? $"Status refreshed ({m2.Groups[1].Value} games)." : "Status refreshed.";
        }
        // Any text between the prefix and "安装成功" is dropped from the English message.
        if (text.StartsWith("GITC DLSS5 ") && text.Contains("安装成功"))
            return "GITC DLSS5 installed. Press Home in game and enable NR manually (off by default).";
        return text;
    }

    /// <summary>
    /// Results are cached by exact path string, whatever GetDataUrl returns, so each distinct path
    /// is extracted at most once while its entry stays in _iconCache.
    /// </summary>
    private string GetIcon(string exe)
    {
        if (string.IsNullOrWhiteSpace(exe)) return "";
        if (_iconCache.TryGetValue(exe, out var v)) return v;
        var url = IconExtractor.GetDataUrl(exe, 0);
        _iconCache[exe] = url;
        return url;
    }

    /// <summary>
    /// The scan is awaited first, so the 8-second capture delay starts only after scanning ends.
    /// </summary>
    private async Task ScanThenSnapAsync()
    {
        await RunScanAsync();
        await SnapAsync();
    }

    /// <summary>
    /// Waits for the page to settle, writes a PNG next to the executable, and logs the outcome.
    /// </summary>
    private async Task SnapAsync()
    {
        try
        {
            await Task.Delay(8000);
            var path = Path.Combine(AppContext.BaseDirectory, "预览_主界面.png");
            using (var stream = File.Create(path))
                await _web.CoreWebView2.CapturePreviewAsync(CoreWebView2CapturePreviewImageFormat.Png, stream);
            WriteLog("snapshot saved: " + path);
        }
        catch (Exception ex) { WriteLog("Snapshot FAILED: " + ex.Message); }
        // Sits outside the try, so the form closes whether or not the capture worked.
        Close();
    }

    private void BeginDragMove()
    {
        // A window maximized by either route, or still animating, is not dragged.
        if (_windowMaximized || _windowAnimating || WindowState == FormWindowState.Maximized) return;
        WriteLog("drag start");
        ReleaseCapture();
        SendMessage(Handle, 0xA1, (IntPtr)2, IntPtr.Zero);
    }

    /// <summary>
    /// There are two maximized states: the real WindowState.Maximized, and a simulated one where
    /// Bounds fills the screen's working area and _windowMaximized is true. With animation off the
    /// toggle is instant.
    /// </summary>
    private void ToggleMaximize()
    {
        if (_windowAnimating) return;
        if (!_settings.EnableAnimation)
        {
            // 动画关闭时直接切换，无过渡
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
                _windowMaximized = false;
            }
            else if (_windowMaximized)
            {
                Bounds = _windowRestoreBounds;
                _windowMaximized = false;
            }
            else
            {
                // Bounds is saved before being overwritten so restore returns to this spot.
                _windowRestoreBounds = Bounds;
                Bounds = Screen.FromControl(this).WorkingArea;
                _windowMaximized = true;
            }
            return;
        }
        // A real maximize is turned into the simulated state, so the animation restores to the
        // pre-maximize RestoreBounds.
        if (WindowState == FormWindowState.Maximized)
        {
            _windowMaximized = true;
            _windowRestoreBounds = RestoreBounds;
        }
        if (_windowMaximized) { AnimateWindowTo(_windowRestoreBounds, false); return; }
        _windowRestoreBounds = Bounds;
        AnimateWindowTo(Screen.FromControl(this).WorkingArea, true);
    }

    private void AnimateWindowTo(Rectangle target, bool toMaximized)
    {
        // Bounds can only be animated in the Normal state, so a real maximize is left first.
        if (WindowState != FormWindowState.Normal) WindowState = FormWindowState.Normal;
        // With nothing to animate, only the flag changes and the timer never starts.
        if (Bounds == target) { _windowMaximized = toMaximized; return; }
        _windowAnimFrom = Bounds;
        _windowAnimTo = target;
        _windowAnimToMax = toMaximized;
        _windowAnimStart = DateTime.UtcNow;
        // Until the final tick clears this, ToggleMaximize and BeginDragMove ignore input.
        _windowAnimating = true;
        _windowAnimTimer.Start();
    }

    private void WindowAnimTimer_Tick(object? sender, EventArgs e)
    {
        // t runs from 0 to 1 over 190 ms; the cubic ease-out front-loads motion, e.g. at 95 ms
        // t=0.5 and eased=0.875, so 87.5% of the distance is already covered.
        var t = Math.Min(1, (DateTime.UtcNow - _windowAnimStart).TotalMilliseconds / 190);
        var eased = 1 - Math.Pow(1 - t, 3);
        Bounds = new Rectangle(
            (int)Math.Round(_windowAnimFrom.X + (_windowAnimTo.X - _windowAnimFrom.X) * eased),
            (int)Math.Round(_windowAnimFrom.Y + (_windowAnimTo.Y - _windowAnimFrom.Y) * eased),
            (int)Math.Round(_windowAnimFrom.Width + (_windowAnimTo.Width - _windowAnimFrom.Width) * eased),
            (int)Math.Round(_windowAnimFrom.Height + (_windowAnimTo.Height - _windowAnimFrom.Height) * eased));
        if (t >= 1)
        {
            _windowAnimTimer.Stop();
            // Setting the target exactly removes any rounding left by the interpolated frames.
            Bounds = _windowAnimTo;
            _windowMaximized = _windowAnimToMax;
            _windowAnimating = false;
        }
    }

    /// <summary>
    /// Each cleanup step has its own try, so one failure does not skip the later steps or
    /// base.OnFormClosed.
    /// </summary>
    protected override void OnFormClosed(FormClosedEventArgs e)
    {
        try
        {
            var job = _downloadJob;
            if (job != null)
            {
                // The job is only flagged and its read token cancelled; its Task is not awaited
                // here.
                job.Cancelled = true;
                job.ReadCts?.Cancel();
            }
        }
        catch
        {
            // ignored
        }

        try
        {
            // The timer is stopped before disposal so no tick touches Bounds during teardown.
            _windowAnimTimer.Stop();
            _windowAnimTimer.Dispose();
        }
        catch
        {
            // ignored
        }

        try
        {
            _web.Dispose();
        }
        catch
        {
            // ignored
        }

        base.OnFormClosed(e);
    }

    /// <summary>
    /// Static and internal so Program can log before any form exists; writes UTF-8 without BOM,
    /// with millisecond timestamps, and swallows write failures.
    /// </summary>
    internal static void WriteStartupLog(string message)
    {
        try
        {
            File.AppendAllText(Path.Combine(AppContext.BaseDirectory, "startup.log"),
                $"[{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}] {message}\n", new System.Text.UTF8Encoding(false));
        }
        catch
        {
            // ignored
        }
    }

    /// <summary>
    /// Goes to error.log with second-precision timestamps; a failed write is dropped silently.
    /// </summary>
    private static void WriteLog(string message)
    {
        try
        {
            File.AppendAllText(Path.Combine(AppContext.BaseDirectory, "error.log"),
                $"[{DateTime.Now:yyyy/MM/dd HH:mm:ss}] {message}\n");
        }
        catch
        {
            // ignored
        }
    }

    private sealed class DialogOption
    {
        public string Value { get; set; } = "";
        public string Label { get; set; } = "";
        public string Desc { get; set; } = "";
        public string Icon { get; set; } = "";
    }

    /// <summary>
    /// Cancelled and ReadCts are the members OnFormClosed uses to stop a running download.
    /// </summary>
    private sealed class DownloadJob
    {
        public string Id { get; set; } = "release";
        public string Kind { get; set; } = "release";
        public string FileName { get; set; } = "";
        public string DownloadUrl { get; set; } = "";
        public string TargetPath { get; set; } = "";
        public string PartialPath { get; set; } = "";
        public string ReleaseVersion { get; set; } = "";
        public long TotalBytes { get; set; }
        public long DownloadedBytes { get; set; }
        public bool Paused { get; set; }
        public bool Cancelled { get; set; }
        public bool Completed { get; set; }
        public CancellationTokenSource? ReadCts { get; set; }
        public Task? Task { get; set; }
        public DateTime StartedAt { get; set; } = DateTime.UtcNow;
    }

    private sealed class LaunchPadDownloadJob
    {
        public string Id { get; set; } = "";
        public string GameExe { get; set; } = "";
        public string GameName { get; set; } = "";
        public string FileName { get; set; } = "";
        public string TargetPath { get; set; } = "";
        public long TotalBytes { get; set; }
        public long DownloadedBytes { get; set; }
        public bool Cancelled { get; set; }
        public bool Completed { get; set; }
        public DateTime StartedAt { get; set; } = DateTime.UtcNow;
        /// <summary>
        /// The token source is created with the job and cannot be replaced.
        /// </summary>
        public CancellationTokenSource Cts { get; } = new();
    }

    private struct RECT
    {
        public int Left, Top, Right, Bottom;
    }
}
