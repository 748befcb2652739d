/*
 * Hosts the application's web interface in a borderless WinForms window and bridges it to native
 * code. The constructor sizes the window, loads the saved game list and waits for the Load event;
 * OnFormLoad then creates WebView2, maps the local web folder to a virtual host and navigates to
 * it. Each successful navigation pushes the game list to the page and starts either a demo or
 * snapshot routine or the normal startup sequence. JSON messages from the page are routed by their
 * "type" field in OnWebMessage. Native-to-page traffic goes through PostJson, and page dialogs are
 * awaited through id-keyed TaskCompletionSource entries. Resizing, edge hit-testing and minimum
 * size are handled by hand because the window has no system border.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Management;
using System.Security.Principal;
using System.Windows.Forms;
using IOPath = System.IO.Path;
using DLSSFrameGenEnabler_WinUI3.Models;
using DLSSFrameGenEnabler_WinUI3.Services;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace WebUI.Stable {
public partial class MainForm : Form {
    private readonly WebView2 _web = new WebView2();
    /// <summary>
    /// Cache keyed by string, holding strings; it is not read or written in this part of the class.
    /// </summary>
    private readonly Dictionary<string, string> _iconCache = new Dictionary<string, string>();
    /// <summary>
    /// In-memory game list; LoadGames fills it once, SaveGames persists it, and IsDuplicate checks
    /// new entries against it.
    /// </summary>
    private readonly List<GameInfo> _games = new List<GameInfo>();
    /// <summary>
    /// Pending page dialogs keyed by generated ids "d1", "d2", and so on; CompleteDialog removes
    /// each entry as it resolves it.
    /// </summary>
    private readonly Dictionary<string, TaskCompletionSource<string>> _dialogs = new Dictionary<string, TaskCompletionSource<string>>();
    /// <summary>
    /// Demo and snapshot switches that are set only in the constructor and read when navigation
    /// completes to choose what runs on the page.
    /// </summary>
    private readonly bool _snapMode, _scanMode, _demoDialogMode, _demoSm86Mode, _demoDetectMode, _demoDarkMode, _demoEnglishMode, _demoScrollEnd, _demoStartupMode, _demoOnMode, _demoSelectMode, _demoBackupMode, _demoCheckMode, _demoBetaMode, _demoBigMode; private readonly string _demoPage;
    private bool _busy;
    private bool _hsfBusy;
    private bool _hsfRefreshPending;
    /// <summary>
    /// Counter behind dialog ids; it only increases, so an id is not reused while the form lives.
    /// </summary>
    private int _dialogSeq;
    private DownloadJob? _downloadJob;
    private readonly Dictionary<string, LaunchPadDownloadJob> _hsfLaunchPadJobs = new Dictionary<string, LaunchPadDownloadJob>();
    private readonly System.Windows.Forms.Timer _windowAnimTimer = new System.Windows.Forms.Timer();
    private DateTime _windowAnimStart;
    private Rectangle _windowAnimFrom;
    private Rectangle _windowAnimTo;
    private bool _windowAnimToMax;
    private bool _windowAnimating;
    /// <summary>
    /// Set while the window is maximized; together with _windowAnimating it turns off the manual
    /// sizing rules in WndProc and OnResize.
    /// </summary>
    private bool _windowMaximized;
    private Rectangle _windowRestoreBounds;
    private readonly SettingsService _settings = SettingsService.Instance;

    private const int WM_NCHITTEST = 0x0084;
    private const int WM_SIZING = 0x0214;
    /// <summary>
    /// Edge codes carried in WPARAM of WM_SIZING; they say which side the user is dragging.
    /// </summary>
    private const int WMSZ_LEFT = 1, WMSZ_RIGHT = 2, WMSZ_TOP = 3, WMSZ_TOPLEFT = 4, WMSZ_TOPRIGHT = 5, WMSZ_BOTTOM = 6, WMSZ_BOTTOMLEFT = 7, WMSZ_BOTTOMRIGHT = 8;
    /// <summary>
    /// Hit-test results returned from WM_NCHITTEST so Windows treats the window edges as resize
    /// borders.
    /// </summary>
    private const int HTLEFT = 10, HTRIGHT = 11, HTTOP = 12, HTTOPLEFT = 13, HTTOPRIGHT = 14, HTBOTTOM = 15, HTBOTTOMLEFT = 16, HTBOTTOMRIGHT = 17;

    [DllImport("user32.dll")] private static extern bool ReleaseCapture();
    [DllImport("user32.dll")] private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
    [DllImport("dwmapi.dll", PreserveSig = true)]
    private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref int value, int size);

    /// <summary>
    /// Releases endpoint built from the API base URL in settings, so changing that setting
    /// redirects update checks.
    /// </summary>
    private string GithubReleasesApi => _settings.GithubApiUrl + "/repos/example-dev/DLSS-FrameGen-Enabler-and-DLSS5/releases";
    private bool _smoothBusy;

    /// <summary>
    /// All switches default to off, which gives the normal interactive start.
    /// </summary>
    public MainForm(bool snapMode = false, bool scanMode = false, bool demoDialog = false, bool demoSm86 = false, string demoPage = "", bool demoDetect = false, bool demoDark = false, bool demoEnglish = false, bool demoScrollEnd = false, bool demoStartup = false, bool demoOn = false, bool demoSelect = false, bool demoBackup = false, bool demoCheck = false, bool demoBeta = false, bool demoBig = false) {
        WriteStartupLog("MainForm 构造函数开始");
        // Settings choose the language, then the English demo switch overrides it; the window is
        // made borderless, so sizing and dragging are handled by hand further down.
        _snapMode = snapMode; _scanMode = scanMode; _demoDialogMode = demoDialog; _demoSm86Mode = demoSm86; _demoPage = demoPage; _demoDetectMode = demoDetect; _demoDarkMode = demoDark; _demoEnglishMode = demoEnglish; _demoScrollEnd = demoScrollEnd; _demoStartupMode = demoStartup; _demoOnMode = demoOn; _demoSelectMode = demoSelect; _demoBackupMode = demoBackup; _demoCheckMode = demoCheck; _demoBetaMode = demoBeta; _demoBigMode = demoBig; Translator.CurrentLanguage = (AppLanguage)_settings.Language; if (_demoEnglishMode) Translator.CurrentLanguage = AppLanguage.English; Text = Translator.IsEnglish ? "Frame Gen + DLSS5 Enabler" : "多帧生成+DLSS5开启工具"; FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterScreen; AutoScaleMode = AutoScaleMode.None;
        var workArea = Screen.PrimaryScreen != null ? Screen.PrimaryScreen.WorkingArea : SystemInformation.WorkingArea;
        // Fits the default size into the work area with margins. On a 1920×1040 work area this
        // gives min(1285, max(820, 1880)) = 1285 wide; on a 1366×728 area the height becomes
        // min(844, max(560, 668)) = 668.
        int w = Math.Min(1285, Math.Max(820, workArea.Width - 40));
        int h = Math.Min(844, Math.Max(560, workArea.Height - 60));
        ClientSize = new Size(w, h);
        // Minimum size in unscaled pixels; OnHandleCreated rescales it once the DPI is known.
        MinimumSize = new Size(820, 560);
        try {
            string iconPath = IOPath.Combine(AppContext.BaseDirectory, "app.ico");
            // Uses app.ico beside the executable, otherwise the executable's own icon; any failure
            // leaves the default icon.
            Icon = File.Exists(iconPath) ? new Icon(iconPath) : Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        } catch { }
        // MaximizedBounds is set to the screen's working area, so the borderless window does not
        // cover the taskbar when maximized. The WebView background matches the theme colour to
        // avoid a flash before the page paints.
        BackColor = _settings.DarkMode ? Color.FromArgb(27, 27, 25) : Color.FromArgb(245, 245, 242); Padding = new Padding(6); MaximizedBounds = Screen.FromControl(this).WorkingArea; _web.Dock = DockStyle.Fill; _web.DefaultBackgroundColor = BackColor; Controls.Add(_web);
        // The animation timer ticks every 15 ms and is handled by WindowAnimTimer_Tick.
        _windowAnimTimer.Interval = 15;
        _windowAnimTimer.Tick += WindowAnimTimer_Tick;
        // Games are loaded before the page exists; PushGames sends them once navigation succeeds.
        LoadGames(); Load += OnFormLoad;
        WriteStartupLog("MainForm 构造函数完成");
    }

    protected override void OnHandleCreated(EventArgs e) {
        base.OnHandleCreated(e);
        try {
            int dpi = DeviceDpi;
            // Scales the 820×560 minimum by DeviceDpi/96; at 144 DPI this is 1230×840.
            this.MinimumSize = new Size((int)Math.Round(820 * dpi / 96.0), (int)Math.Round(560 * dpi / 96.0));
            int rounded = 2;
            // Sets window attribute 33 to 2 and attribute 20 to the dark-mode flag through DWM;
            // errors are ignored so older systems still open the window.
            DwmSetWindowAttribute(Handle, 33, ref rounded, sizeof(int));
            int dark = _settings.DarkMode ? 1 : 0;
            DwmSetWindowAttribute(Handle, 20, ref dark, sizeof(int));
        } catch { }
    }

    /// <summary>
    /// Provides resize behaviour for the borderless window, but only in the normal state and never
    /// during the custom animation or maximize.
    /// </summary>
    protected override void WndProc(ref Message m) {
        if (m.Msg == WM_SIZING && !_windowAnimating && !_windowMaximized && WindowState == FormWindowState.Normal) {
            // The default handler runs first, and the proposed rectangle is then corrected in
            // place.
            base.WndProc(ref m);
            if (m.LParam != IntPtr.Zero) {
                RECT rc = Marshal.PtrToStructure<RECT>(m.LParam);
                int w = rc.Right - rc.Left;
                int h = rc.Bottom - rc.Top;
                int minW = MinimumSize.Width, minH = MinimumSize.Height;
                // WPARAM holds the WMSZ_* edge being dragged and decides which side absorbs the
                // correction.
                int dir = m.WParam.ToInt32();
                if (w < minW && minW > 0) {
                    // Moves the edge being dragged and keeps the opposite edge fixed. Dragging the
                    // left edge to a width of 700 with an 820 minimum sets Left = Right − 820.
                    if (dir == WMSZ_LEFT || dir == WMSZ_TOPLEFT || dir == WMSZ_BOTTOMLEFT) rc.Left = rc.Right - minW; else rc.Right = rc.Left + minW;
                }
                if (h < minH && minH > 0) {
                    if (dir == WMSZ_TOP || dir == WMSZ_TOPLEFT || dir == WMSZ_TOPRIGHT) rc.Top = rc.Bottom - minH; else rc.Bottom = rc.Top + minH;
                }
                // Writes the corrected rectangle back into the message buffer so Windows applies
                // it.
                Marshal.StructureToPtr(rc, m.LParam, false);
            }
            return;
        }
        if (m.Msg == WM_NCHITTEST && !_windowAnimating && !_windowMaximized && WindowState == FormWindowState.Normal) {
            base.WndProc(ref m);
            // Only a default result of 1 is replaced with an edge code; every other result is
            // kept.
            if ((int)m.Result == 1) {
                long lp = m.LParam.ToInt64();
                // LPARAM packs the screen X and Y as signed 16-bit values; the short casts keep
                // negative coordinates on monitors left of or above the primary.
                int sx = (short)(lp & 0xFFFF);
                int sy = (short)((lp >> 16) & 0xFFFF);
                Point pt = PointToClient(new Point(sx, sy));
                int cw = ClientSize.Width, ch = ClientSize.Height;
                // Plain edges use a 6-pixel band inside the client area.
                bool l = pt.X >= 0 && pt.X < 6;
                bool r = pt.X <= cw - 1 && pt.X >= cw - 6;
                bool t = pt.Y >= 0 && pt.Y < 6;
                bool b = pt.Y <= ch - 1 && pt.Y >= ch - 6;
                // Corners use a wider 10-pixel band, and they are tested first. At (8, 8) the
                // point is a top-left corner even though it lies outside the 6-pixel edge bands.
                bool l2 = pt.X >= 0 && pt.X < 10;
                bool r2 = pt.X <= cw - 1 && pt.X >= cw - 10;
                bool t2 = pt.Y >= 0 && pt.Y < 10;
                bool b2 = pt.Y <= ch - 1 && pt.Y >= ch - 10;
                if (t2 && l2) { m.Result = (IntPtr)HTTOPLEFT; return; }
                if (t2 && r2) { m.Result = (IntPtr)HTTOPRIGHT; return; }
                if (b2 && l2) { m.Result = (IntPtr)HTBOTTOMLEFT; return; }
                if (b2 && r2) { m.Result = (IntPtr)HTBOTTOMRIGHT; return; }
                if (l) { m.Result = (IntPtr)HTLEFT; return; }
                if (r) { m.Result = (IntPtr)HTRIGHT; return; }
                if (t) { m.Result = (IntPtr)HTTOP; return; }
                if (b) { m.Result = (IntPtr)HTBOTTOM; return; }
            }
            // Returning here keeps base.WndProc from running a second time for the same message.
            return;
        }
        base.WndProc(ref m);
    }

    protected override void OnResize(EventArgs e) {
        base.OnResize(e);
        if (_windowAnimating || _windowMaximized || WindowState != FormWindowState.Normal) return;
        int minW = MinimumSize.Width, minH = MinimumSize.Height;
        // Enforces the minimum size when a resize arrives by a path other than WM_SIZING.
        // Maximized and animated states are skipped so their bounds are not pushed outward.
        if ((minW > 0 && Width < minW) || (minH > 0 && Height < minH)) {
            Size = new Size(Math.Max(Width, minW), Math.Max(Height, minH));
        }
    }

    /// <summary>
    /// Any failure during WebView2 setup is caught and shown as a bilingual message box, so the
    /// window stays open with no page loaded.
    /// </summary>
    private async void OnFormLoad(object? sender, EventArgs e) {
        try {
            WriteStartupLog("OnFormLoad 开始");
            ApplyNativeWindowTransitions();
            // Keeps browser data under the user's local application data folder and creates the
            // folder first.
            string udf = IOPath.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DLSSFrameGenEnabler", "WebView2");
            Directory.CreateDirectory(udf);
            var env = await CoreWebView2Environment.CreateAsync(null, udf);
            await _web.EnsureCoreWebView2Async(env);
            var core = _web.CoreWebView2;
            // Browser context menus, status bar, accelerator keys and zoom are turned off so the
            // page behaves like a native window.
            core.Settings.AreDefaultContextMenusEnabled = false;
            core.Settings.IsStatusBarEnabled = false;
            core.Settings.AreBrowserAcceleratorKeysEnabled = false;
            core.Settings.IsZoomControlEnabled = false;
            string root = IOPath.Combine(AppContext.BaseDirectory, "wwwroot");
            // Serves the wwwroot folder beside the executable under the virtual host name
            // "app.local", which the Navigate call below loads over HTTPS.
            core.SetVirtualHostNameToFolderMapping("app.local", root, CoreWebView2HostResourceAccessKind.Allow);
            core.WebMessageReceived += OnWebMessage;
            // Runs after every successful navigation, not only the first, so a reload pushes the
            // games and runs the startup logic again; failed navigations do nothing.
            core.NavigationCompleted += (_, args) => {
                if (!args.IsSuccess) return;
                PushGames();
                if (_demoDialogMode) _ = DemoDialogAsync();
                if (_demoSm86Mode) _ = DemoSm86Async();
                if (_demoPage.Length > 0) _ = SwitchDemoPageAsync(_demoPage);
                if (_demoDetectMode) _ = DemoDetectAsync();
                if (_demoDarkMode) _ = core.ExecuteScriptAsync("window.__beta && window.__beta.theme(true, 2)");
                if (_demoEnglishMode) _ = core.ExecuteScriptAsync("window.__beta && window.__beta.lang(true)");
                if (_demoStartupMode) _ = ShowStartupNoticeAsync();
                if (_demoBetaMode) _ = ShowBetaFeedbackAsync();
                if (_demoBigMode) _ = core.ExecuteScriptAsync("window.__beta && window.__beta.big(true)");
                if (_demoOnMode) _ = core.ExecuteScriptAsync("window.__beta && window.__beta.demoOn()");
                if (_demoSelectMode) _ = core.ExecuteScriptAsync("window.__beta && window.__beta.demoSelect()");
                if (_demoBackupMode) _ = core.ExecuteScriptAsync("window.__beta && window.__beta.demoBackup()");
                if (_demoCheckMode) _ = core.ExecuteScriptAsync("document.getElementById('btnCheckUpdate') && document.getElementById('btnCheckUpdate').click()");
                // Snapshot mode returns before the startup sequence and optionally scans first.
                if (_snapMode) { _ = _scanMode ? ScanThenSnapAsync() : SnapAsync(); return; }
                // The startup notice shows when the settings ask for it, or for the beta feedback
                // notice in beta builds, and it is suppressed whenever any demo mode or demo page
                // is active.
                bool showStartupNotice = (_settings.ShowStartupDialog || (DLSSFrameGenEnabler_WinUI3.App.IsBeta && _settings.ShowBetaFeedback)) && !_demoDialogMode && !_demoSm86Mode && !_demoDetectMode && !_demoStartupMode && !_demoBetaMode && _demoPage.Length == 0;
                _ = RunStartupSequenceAsync(showStartupNotice);
            };
            core.Navigate("https://app.local/index.html");
            WriteStartupLog("WebView2 初始化完成，开始导航");
        } catch (Exception ex) {
            WriteLog("OnFormLoad FAILED: " + ex.Message);
            WriteStartupLog("OnFormLoad FAILED: " + ex.Message);
            MessageBox.Show("WebView2 初始化失败：\r\n" + ex.Message + "\r\n\r\n请确认已安装 Microsoft Edge WebView2 Runtime。\r\n\r\nWebView2 initialization failed: " + ex.Message + "\r\nMake sure Microsoft Edge WebView2 Runtime is installed.", "启动失败 / Startup Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void LoadGames() {
        try {
            // The stable games file is preferred, and the official file is the fallback.
            string load = File.Exists(StableGamesPath) ? StableGamesPath : OfficialGamesPath;
            if (File.Exists(load)) {
                var loaded = JsonSerializer.Deserialize<List<GameInfo>>(File.ReadAllText(load));
                if (loaded != null) {
                    int originalCount = loaded.Count;
                    // Drops obsolete entries before removing duplicates.
                    loaded = loaded.Where(g => !IsObsoleteGameEntry(g)).ToList();
                    var cleaned = new List<GameInfo>();
                    foreach (var g in loaded) {
                        string gp = Norm(g.GamePath), ep = Norm(g.ExePath);
                        // Keeps the first entry for each normalized game path or exe path, and
                        // empty paths never match. If "C:\Games\X\" and "c:\games\x" both appear,
                        // only the first is kept.
                        if (!cleaned.Any(x => (gp.Length > 0 && Norm(x.GamePath) == gp) || (ep.Length > 0 && Norm(x.ExePath) == ep))) cleaned.Add(g);
                    }
                    _games.AddRange(cleaned);
                    // Rewrites the stable file when filtering removed anything. A list read from
                    // the fallback file is then saved to the stable path.
                    if (cleaned.Count != originalCount) SaveGames();
                }
            }
            SettingsService.WriteSaveDebug($"加载游戏列表，数量：{_games.Count}");
        } catch (Exception ex) {
            WriteLog("LoadGames FAILED: " + ex.Message);
            SettingsService.WriteSaveDebug("加载游戏列表失败：" + ex.Message + "\n" + ex.StackTrace);
        }
    }

    /// <summary>
    /// Flags entries whose exe file name or trimmed display name matches the fixed values below,
    /// compared case-insensitively.
    /// </summary>
    private static bool IsObsoleteGameEntry(GameInfo game) {
        string name = (game.Name ?? "").Trim();
        string exe = IOPath.GetFileName(game.ExePath ?? "").ToLowerInvariant();
        if (exe is "8za_v2.exe" or "8za.exe") return true;
        return name.Equals("8-Zip", StringComparison.OrdinalIgnoreCase) || name.Equals("8Zip", StringComparison.OrdinalIgnoreCase) || name.Equals("8 Zip", StringComparison.OrdinalIgnoreCase);
    }

    private void SaveGames() {
        try {
            string? dir = IOPath.GetDirectoryName(StableGamesPath);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            // When RememberGames is off, an empty JSON array is written, so the next LoadGames
            // finds the stable file and loads nothing.
            if (!_settings.RememberGames) {
                File.WriteAllText(StableGamesPath, "[]");
                SettingsService.WriteSaveDebug("清空保存的游戏列表");
            } else {
                File.WriteAllText(StableGamesPath, JsonSerializer.Serialize(_games));
                SettingsService.WriteSaveDebug($"保存游戏列表，数量：{_games.Count}");
            }
        } catch (Exception ex) {
            WriteLog("SaveGames FAILED: " + ex.Message);
            SettingsService.WriteSaveDebug("保存游戏列表失败：" + ex.Message + "\n" + ex.StackTrace);
        }
    }

    /// <summary>
    /// Gives a comparison key for paths: trimmed, doubled backslashes collapsed, trailing slashes
    /// removed and lowercased. Null or blank input returns "".
    /// </summary>
    private static string Norm(string? path) {
        if (string.IsNullOrWhiteSpace(path)) return "";
        string raw = path.Trim();
        string normalized = raw;
        while (normalized.Contains(@"\\")) normalized = normalized.Replace(@"\\", @"\");
        if (raw.StartsWith(@"\\") && !normalized.StartsWith(@"\\")) normalized = @"\" + normalized;
        return normalized.TrimEnd('\\', '/').ToLowerInvariant();
    }
    /// <summary>
    /// Uses the same rule as the cleanup in LoadGames: a match on a non-empty normalized game path
    /// or exe path counts as a duplicate.
    /// </summary>
    private bool IsDuplicate(GameInfo g) {
        foreach (var old in _games) { if (Norm(old.GamePath) == Norm(g.GamePath) && Norm(g.GamePath).Length > 0) return true; if (Norm(old.ExePath) == Norm(g.ExePath) && Norm(g.ExePath).Length > 0) return true; }
        return false;
    }

    private void OnWebMessage(object? sender, CoreWebView2WebMessageReceivedEventArgs e) {
        JsonElement root;
        // Malformed JSON is ignored. The root is cloned because the parsed document is disposed
        // when the using block ends.
        try { using var doc = JsonDocument.Parse(e.WebMessageAsJson); root = doc.RootElement.Clone(); } catch { return; }
        // A missing or unknown type falls through the switch and does nothing.
        string type = root.TryGetProperty("type", out var t) ? t.GetString() ?? "" : "";
        switch (type) {
            case "ready": PostAppInfo(); PostSettings(); PushGames(); break;
            case "rescan": PushGames(); break;
            // Asynchronous handlers are started without awaiting, so the message handler returns
            // at once.
            case "scan": _ = RunScanAsync(); break;
            case "detect": _ = DetectRunningAsync(); break;
            case "openPath": { string target = root.TryGetProperty("target", out var p) ? p.GetString() ?? "" : ""; OpenPath(target); break; }
            case "refresh": _ = RefreshStatusAsync(); break;
            case "addFolder": AddFolder(); break;
            case "addExe": AddExe(); break;
            case "exportLog": _ = ExportLogsAsync(); break;
            case "configName": ApplyConfigName(root); break;
            case "troubleshootFiles": SendTroubleshootFiles(root); break;
            case "troubleshootRun": RunTroubleshoot(root); break;
            case "saveRemark": SaveRemark(root); break;
            case "clear": ClearGames(); break;
            case "sm86save": SaveSm86(root); break;
            case "sm86reset": ResetSm86(root); break;
            case "action": { string op = root.TryGetProperty("op", out var p) ? p.GetString() ?? "" : ""; string exe = root.TryGetProperty("exe", out var p2) ? p2.GetString() ?? "" : ""; _ = HandleActionAsync(op, exe); break; }
            // A value that is not a string arrives as null, which the awaiting dialog receives as
            // its result.
            case "dialogResult": { string id = root.TryGetProperty("id", out var p) ? p.GetString() ?? "" : ""; string? val = root.TryGetProperty("value", out var v) && v.ValueKind == JsonValueKind.String ? v.GetString() : null; CompleteDialog(id, val); break; }
            case "setSetting": SetSetting(root); break;
            case "wallpaperPick": PickWallpaper(); break;
            case "wallpaperReset": ResetWallpaper(); break;
            case "backupOpen": OpenBackup(); break;
            case "backupDelete": DeleteBackups(root); break;
            case "openUrl": OpenUrl(root); break;
            case "checkUpdate": _ = CheckUpdateAsync(true); break;
            case "smoothRefresh": _ = RefreshSmoothMotionAsync(); break;
            case "smoothApply": _ = ApplySmoothMotionAsync(root); break;
            case "smoothReset": _ = ResetSmoothMotionAsync(root); break;
            case "smoothDeployMod": _ = DeploySmoothMotionModAsync(root); break;
            case "smoothRestoreMod": _ = RestoreSmoothMotionModAsync(root); break;
            case "smoothOpenLog": OpenSmoothMotionLog(); break;
            case "smoothOpenMod": OpenSmoothMotionModFolder(); break;
            case "smoothOpenModLog": OpenSmoothMotionModLog(); break;
            case "hsfRefresh": _ = RefreshHsfAsync(); break;
            case "hsfInstall": _ = InstallHsfAsync(root); break;
            case "hsfSwitchLanguage": _ = SwitchHsfLanguageAsync(root); break;
            case "hsfSetInstallMode": SetHsfInstallMode(root); break;
            case "hsfInstallLaunchPad": _ = InstallHsfLaunchPadAsync(root); break;
            case "hsfInstallMfg": _ = InstallHsfMfgAsync(root); break;
            case "hsfRestore": _ = RestoreHsfAsync(root); break;
            case "hsfOpenPatch": OpenHsfPatchFolder(); break;
            case "hsfOpenGame": OpenHsfGameFolder(root); break;
            case "hsfOpenLog": OpenHsfLog(root); break;
            case "hsfOpenDocs": OpenUrl("https://github.com/example-author/HSF"); break;
            case "downloadLatest": _ = DownloadFromGitHubAsync(_settings.GithubUrl, null); break;
            case "downloadPause": PauseDownload(); break;
            case "downloadResume": ResumeDownload(); break;
            case "downloadCancel": _ = CancelDownloadAsync(GetDownloadId(root)); break;
            case "downloadOpenFolder": OpenDownloadFolder(GetDownloadId(root)); break;
            case "downloadClear": ClearDownloadRecord(GetDownloadId(root)); break;
            case "drag": BeginDragMove(); break;
            // Asks Windows to minimize the window by sending system message 0x0112 with value
            // 0xF020.
            case "minimize": SendMessage(Handle, 0x0112, (IntPtr)0xF020, IntPtr.Zero); break;
            case "maximize": ToggleMaximize(); break;
            case "close": Close(); break;
        }
    }

    /// <summary>
    /// Wraps (value, label, description) tuples in DialogOption objects with no icon and shows them
    /// through ShowDialogAsync.
    /// </summary>
    private Task<string?> ShowChoiceAsync(string title, string text, List<(string value, string label, string desc)> options) {
        var list = new List<DialogOption>();
        foreach (var o in options) list.Add(new DialogOption { Value = o.value, Label = o.label, Desc = o.desc });
        return ShowDialogAsync(title, text, list);
    }

    /// <summary>
    /// Registers a completion source under a new id before posting the dialog, so the reply carries
    /// that id back to CompleteDialog. The returned task finishes only when a matching dialogResult
    /// message arrives.
    /// </summary>
    private Task<string?> ShowDialogAsync(string title, string text, List<DialogOption> options) {
        int seq = ++_dialogSeq;
        string id = "d" + seq;
        var tcs = new TaskCompletionSource<string?>();
        _dialogs[id] = tcs;
        var opts = new List<object>();
        foreach (var o in options) opts.Add(new { value = o.Value, label = o.Label, desc = o.Desc, icon = o.Icon });
        PostJson(new { type = "dialog", id, title, text, options = opts });
        return tcs.Task;
    }
    private void CompleteDialog(string id, string? value) {
        if (id.Length == 0) return;
        var tcs = _dialogs.TryGetValue(id, out var found) ? found : null;
        if (tcs == null) return;
        // The entry is removed before completion, so a second result for the same id is ignored.
        _dialogs.Remove(id);
        tcs.TrySetResult(value);
    }
    private void ShowProgress(string text) { PostJson(new { type = "progress", text }); }
    private void HideProgress() { PostJson(new { type = "progressHide" }); }
    /// <summary>
    /// Silently does nothing before WebView2 is ready or when posting throws.
    /// </summary>
    private void PostJson(object payload) { try { _web.CoreWebView2?.PostWebMessageAsJson(JsonSerializer.Serialize(payload)); } catch { } }
    /// <summary>
    /// Defaults to "release" when the message has no id.
    /// </summary>
    private static string GetDownloadId(JsonElement root) { return root.TryGetProperty("id", out var p) ? (p.GetString() ?? "release") : "release"; }

    /// <summary>
    /// After a 900 ms delay, shows a sample install-mode dialog and discards the choice.
    /// </summary>
    private async Task DemoDialogAsync() {
        await Task.Delay(900);
        await ShowChoiceAsync(Lang("安装多帧生成", "Install Frame Generation"), Lang("请选择安装模式", "Choose an installation mode"), new List<(string, string, string)> {
            ("classic", Lang("经典模式", "Classic mode"), Lang("替换 nvngx_dlssg.dll，兼容性最好，适合老驱动", "Replaces nvngx_dlssg.dll — best compatibility, good for older drivers")),
            ("advanced", Lang("高级模式（推荐）", "Advanced mode (recommended)"), Lang("安装后可在下方「配置多帧生成」里调整补丁方案", "After installation you can tune the patch scheme under \"Configure\"")),
        });
    }
}

}
