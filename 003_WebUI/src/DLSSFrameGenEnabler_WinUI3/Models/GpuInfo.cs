namespace DLSSFrameGenEnabler_WinUI3.Models;

public class GpuInfo
{
    public string Name { get; set; } = "";
    /// <summary>"RTX20" .. "RTX50", or "" when not an RTX card.</summary>
    public string Series { get; set; } = "";
    public bool IsNvidia { get; set; }
    public bool IsAmd { get; set; }
    public bool IsIntegrated { get; set; }
}
