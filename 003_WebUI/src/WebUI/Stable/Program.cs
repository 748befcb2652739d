/*
 * Starts the WinForms plus WebView2 window. Arguments go to SmoothMotionElevated first, which can
 * end the run early. Startup is logged, case-insensitive command-line switches become flags, and a
 * --page value sets the opening page. A MainForm built from them runs until closed.
 */
using DLSSFrameGenEnabler_WinUI3;
using DLSSFrameGenEnabler_WinUI3.Services;

namespace WebUI.Stable;

/// <summary>
/// WinForm + WebView2 界面入口。
/// </summary>
internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        // When TryHandle reports it handled the arguments, Main returns before any logging or
        // window.
        if (SmoothMotionElevated.TryHandle(args)) return;

        MainForm.WriteStartupLog("=== WebUI 启动开始 ===");
        MainForm.WriteStartupLog($"软件目录: {AppContext.BaseDirectory}");
        MainForm.WriteStartupLog(
            $"启动参数: {(args.Length == 0 ? "(none)" : string.Join(" ", args))}");

        // Must run before the first form is created.
        ApplicationConfiguration.Initialize();
        // Each switch is an exact, case-insensitive whole-argument match; unknown arguments are
        // ignored.
        var snap = Array.Exists(args, a => string.Equals(a, "--snap", StringComparison.OrdinalIgnoreCase));
        var scan = Array.Exists(args, a => string.Equals(a, "--scan", StringComparison.OrdinalIgnoreCase));
        var demoDialog = Array.Exists(args, a => string.Equals(a, "--demo-dialog", StringComparison.OrdinalIgnoreCase));
        var demoSm86 = Array.Exists(args, a => string.Equals(a, "--demo-sm86", StringComparison.OrdinalIgnoreCase));
        var initialPage = "";
        // The loop stops one short so --page always has a following value; a trailing --page is
        // ignored, and a later --page overrides an earlier one.
        for (var i = 0; i < args.Length - 1; i++)
            if (string.Equals(args[i], "--page", StringComparison.OrdinalIgnoreCase)) initialPage = args[i + 1];
        var demoDetect = Array.Exists(args, a => string.Equals(a, "--demo-detect", StringComparison.OrdinalIgnoreCase));
        var demoDark = Array.Exists(args, a => string.Equals(a, "--dark", StringComparison.OrdinalIgnoreCase));
        var demoEn = Array.Exists(args, a => string.Equals(a, "--english", StringComparison.OrdinalIgnoreCase));
        var demoScrollEnd = Array.Exists(args, a => string.Equals(a, "--scrollend", StringComparison.OrdinalIgnoreCase));
        var demoStartup = Array.Exists(args, a => string.Equals(a, "--demo-startup", StringComparison.OrdinalIgnoreCase));
        var demoOn = Array.Exists(args, a => string.Equals(a, "--demo-on", StringComparison.OrdinalIgnoreCase));
        var demoSelect = Array.Exists(args, a => string.Equals(a, "--demo-select", StringComparison.OrdinalIgnoreCase));
        var demoBackup = Array.Exists(args, a => string.Equals(a, "--demo-backup", StringComparison.OrdinalIgnoreCase));
        var demoCheck = Array.Exists(args, a => string.Equals(a, "--demo-check", StringComparison.OrdinalIgnoreCase));
        var demoBeta = Array.Exists(args, a => string.Equals(a, "--demo-beta", StringComparison.OrdinalIgnoreCase));
        var demoBig = Array.Exists(args, a => string.Equals(a, "--big", StringComparison.OrdinalIgnoreCase));

        // Arguments are positional and must keep the MainForm constructor's order; Run blocks
        // until the form closes.
        Application.Run(new MainForm(snap, scan, demoDialog, demoSm86, initialPage, demoDetect, demoDark, demoEn,
            demoScrollEnd, demoStartup, demoOn, demoSelect, demoBackup, demoCheck, demoBeta, demoBig));
        MainForm.WriteStartupLog("Application.Run 退出");
    }
}
