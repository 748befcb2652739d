using DLSSFrameGenEnabler_WinUI3.Models;

namespace DLSSFrameGenEnabler_WinUI3.Services;

/// <summary>Installs and restores the patch files from Patches/ beside WebUI.exe in a game's folder.</summary>
public static class FilePatcher
{
    public class TroubleshootFile
    {
        public string FileName { get; set; } = "";
        public bool Exists { get; set; }
    }

    public static bool InstallClassicFrameGen(GameInfo game) => false;
    public static bool InstallAdvancedFrameGen(GameInfo game) => false;
    public static bool InstallAdvancedSM86FrameGen(GameInfo game) => false;
    public static bool RestoreFrameGen(GameInfo game) => false;
    public static bool InstallGITCDLSS5_Base(GameInfo game, string api, string subDir, bool is32bit, string version) => false;
    public static bool InstallGITCDLSS5_DLSSNR(GameInfo game, string gpuChoice, string subDir) => false;
    public static bool RestoreGITCDLSS5(GameInfo game) => false;
    public static List<TroubleshootFile> GetTroubleshootFiles(GameInfo game) => new();
    public static int TroubleshootSelected(GameInfo game, List<string> files) => 0;
    public static string DetectSm86Proxy(string dir) => "";
    public static bool SwitchSm86Proxy(string dir, string proxy, out string message) { message = ""; return false; }
    public static void RecordConfigNameRename(GameInfo game, string from, string to) { }
}
