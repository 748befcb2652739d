// Minimal SmoothMotionModService so WebUI builds; its behaviour belongs to the Smooth Motion issue,
// which replaces this file.
namespace DLSSFrameGenEnabler_WinUI3.Services;

public static class SmoothMotionModService
{
    public class PackageInfo
    {
        public bool Ready { get; set; }
        public bool AnyReady { get; set; }
        public bool Rtx20Ready { get; set; }
        public bool Rtx30Ready { get; set; }
        public long Rtx20Size { get; set; }
        public long Rtx30Size { get; set; }
        public string Rtx20Sha256 { get; set; } = "";
        public string Rtx30Sha256 { get; set; } = "";
        public string Rtx20Path { get; set; } = "";
        public string Rtx30Path { get; set; } = "";
        public string Error { get; set; } = "";
    }

    public class ModStatus
    {
        public bool Installed { get; set; }
        public bool Conflict { get; set; }
        public bool WrongEngine { get; set; }
        public string Engine { get; set; } = "";
        public string ExpectedEngine { get; set; } = "";
        public string Message { get; set; } = "";
        public string DllPath { get; set; } = "";
    }

    public static string PatchRoot => Path.Combine(AppContext.BaseDirectory, "Patches", "SmoothMotion");
    public static string EngineForGpu(string series) => series is "RTX20" or "RTX30" ? series : "";
    public static PackageInfo GetPackageInfo() => new();
    public static ModStatus GetStatus(string exePath, string series) => new();
    public static string Deploy(string exePath, string series) => "";
    public static string Restore(string exePath) => "";
}
