namespace WebUI.Stable;

/// <summary>What the .NET 6+ WinForms generator writes as ApplicationConfiguration; net48 has no generator.</summary>
internal static class ApplicationConfiguration
{
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
    }
}

public partial class MainForm
{
    /// <summary>Control.DeviceDpi (net47+) is missing in Mono's WinForms: the monitor DPI read from the window instead.</summary>
    private new int DeviceDpi { get { using var g = CreateGraphics(); return (int)Math.Round(g.DpiX); } }
}
