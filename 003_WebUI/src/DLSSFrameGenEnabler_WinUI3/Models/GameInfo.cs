namespace DLSSFrameGenEnabler_WinUI3.Models;

/// <summary>One game in the list; saved to games_webui.json as it is.</summary>
public class GameInfo
{
    public string Name { get; set; } = "";
    public string GamePath { get; set; } = "";
    public string ExePath { get; set; } = "";
    public bool FrameGenEnabled { get; set; }
    public bool Dlss5Enabled { get; set; }
    public bool Dx9Dlss5Enabled { get; set; }
    public bool SupportsFrameGen { get; set; }
    /// <summary>"经典模式" or "高级模式" once frame generation is installed.</summary>
    public string? FrameGenMode { get; set; }
    public string? Remark { get; set; }
    public string? Tags { get; set; }
    public string GitcVersion { get; set; } = "1.7.0";
    public string GpuSeries { get; set; } = "";
    /// <summary>HSF install target: "auto", "bin" or "root".</summary>
    public string HsfInstallMode { get; set; } = "auto";
    public bool IsSourceEngine { get; set; }
    public bool IsDX9 { get; set; }
    public bool SupportsDX11 { get; set; }
    public string RenderApi { get; set; } = "";
}
