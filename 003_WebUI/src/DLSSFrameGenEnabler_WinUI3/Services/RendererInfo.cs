/*
 * Holds one renderer-detection result: the install folder looked at, the evidence lines gathered,
 * a flag per graphics API seen, and the API picked with a confidence label.
 */
namespace DLSSFrameGenEnabler_WinUI3.Services;

/// <summary>What RendererDetector found out about a game's rendering API.</summary>
public class RendererInfo
{
    public string InstallDir { get; set; } = "";
    /// <summary>
    /// Get-only, so callers add to this one list and cannot replace it.
    /// </summary>
    public List<string> Evidence { get; } = new();
    public bool IsSourceEngine { get; set; }
    public bool IsDX9 { get; set; }
    public bool SupportsDX11 { get; set; }
    public bool SupportsDX12 { get; set; }
    public bool SupportsVulkan { get; set; }
    public bool SupportsOpenGL { get; set; }
    public string Api { get; set; } = "";
    public string Confidence { get; set; } = "";
}
