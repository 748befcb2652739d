using System.Management;
using System.Text.RegularExpressions;
using DLSSFrameGenEnabler_WinUI3.Models;

namespace DLSSFrameGenEnabler_WinUI3.Services;

public static class GpuDetector
{
    /// <summary>Every display adapter Windows lists (WMI Win32_VideoController); none where WMI is missing.</summary>
    public static GpuInfo[] GetAllGpus()
    {
        var list = new List<GpuInfo>();
        try
        {
            using var searcher = new ManagementObjectSearcher("SELECT Name FROM Win32_VideoController");
            foreach (var o in searcher.Get())
            {
                var name = o["Name"]?.ToString() ?? "";
                if (name.Length > 0) list.Add(FromName(name));
            }
        }
        catch { }
        return list.ToArray();
    }

    /// <summary>The GPU chosen in the settings (by its name when WMI does not list it), else the first NVIDIA card, else the first discrete one, else the first.</summary>
    public static GpuInfo DetectPrimaryGpu()
    {
        var all = GetAllGpus();
        var chosen = SettingsService.Instance.SelectedGpuName;
        if (chosen.Length > 0) return all.FirstOrDefault(g => g.Name == chosen) ?? FromName(chosen);
        return all.FirstOrDefault(g => g.IsNvidia)
            ?? all.FirstOrDefault(g => !g.IsIntegrated)
            ?? all.FirstOrDefault()
            ?? new GpuInfo { Name = "Unknown" };
    }

    public static GpuInfo FromName(string name)
    {
        // GeForce models: RTX 2060 .. RTX 5090 (workstation cards such as RTX A4000 name no series).
        var m = Regex.Match(name, @"RTX\s*([2-5])0[5-9]0", RegexOptions.IgnoreCase);
        bool nvidia = Regex.IsMatch(name, "NVIDIA|GeForce|RTX|GTX|Quadro", RegexOptions.IgnoreCase);
        bool amd = Regex.IsMatch(name, "AMD|Radeon", RegexOptions.IgnoreCase);
        return new GpuInfo
        {
            Name = name,
            Series = nvidia && m.Success ? "RTX" + m.Groups[1].Value + "0" : "",
            IsNvidia = nvidia,
            IsAmd = amd,
            IsIntegrated = Regex.IsMatch(name, @"Intel.*(UHD|HD Graphics|Iris)|Radeon\(TM\) Graphics|Radeon Graphics|Vega \d+ Graphics", RegexOptions.IgnoreCase),
        };
    }
}
