/*
 * Checks three static helpers on their own. One reads fields from Steam manifest text. One picks a
 * game's executable from a throwaway folder tree. One works out a GPU's series, vendor and
 * integrated flag from the adapter name alone.
 */
using DLSSFrameGenEnabler_WinUI3.Services;
using Xunit;

/// <summary>The rules WebUI's scan and GPU checks rest on.</summary>
public class WebUIRulesTests
{
    [Fact]
    public void SteamManifestFieldsAreReadWithTheirEscapes()
    {
        // The manifest repeats a key with different case ("Name" after "name"), yet fields["name"]
        // must still give the first value. The doubled backslashes in installdir collapse to
        // single ones, while the \" inside the name is kept exactly as written.
        var fields = GameScanner.ReadVdfFields("\"AppState\"\n{\n\t\"appid\"\t\t\"730\"\n\t\"name\"\t\t\"Counter \\\"Strike\\\" 2\"\n\t\"installdir\"\t\t\"D:\\\\Games\\\\CS2\"\n\t\"Name\"\t\t\"second\"\n}\n");
        Assert.Equal("730", fields["appid"]);
        Assert.Equal("Counter \\\"Strike\\\" 2", fields["name"]);
        Assert.Equal(@"D:\Games\CS2", fields["installdir"]);
    }

    [Fact]
    public void TheGameExeIsTheShippingOneThenTheOneNamedLikeTheFolderAndNeverATool()
    {
        // The game folder sits inside a unique parent, so deleting that parent at the end removes
        // the whole tree.
        var dir = Path.Combine(Path.GetTempPath(), "rules-" + Guid.NewGuid().ToString("N"), "Stellar Quest");
        Directory.CreateDirectory(Path.Combine(dir, "Engine", "Binaries"));
        File.WriteAllBytes(Path.Combine(dir, "unins000.exe"), new byte[5000]);
        File.WriteAllBytes(Path.Combine(dir, "CrashReportClient.exe"), new byte[5000]);
        File.WriteAllBytes(Path.Combine(dir, "Tool.exe"), new byte[300]);
        File.WriteAllBytes(Path.Combine(dir, "StellarQuest.exe"), new byte[100]);
        // The uninstaller and the crash reporter are the largest files but are passed over.
        // StellarQuest.exe, which matches the folder name without its space, beats Tool.exe even
        // though Tool.exe is three times bigger.
        Assert.Equal(Path.Combine(dir, "StellarQuest.exe"), GameScanner.FindGameExe(dir));
        File.WriteAllBytes(Path.Combine(dir, "Engine", "Binaries", "SQ-Win64-Shipping.exe"), new byte[10]);
        // A 10-byte -Shipping executable two folders down now wins over the folder-named one. So
        // the search looks into subfolders, and shipping builds rank first whatever their size.
        Assert.Equal(Path.Combine(dir, "Engine", "Binaries", "SQ-Win64-Shipping.exe"), GameScanner.FindGameExe(dir));
        Directory.Delete(Path.GetDirectoryName(dir)!, true);
    }

    /// <summary>
    /// A series is given only for GeForce RTX model numbers: 4090 gives RTX40 and 2060 gives RTX20.
    /// An RTX A4000 and a GTX 1660 get none but still count as NVIDIA. A Radeon name without a
    /// model number counts as integrated, as does Intel UHD.
    /// </summary>
    [Theory]
    [InlineData("NVIDIA GeForce RTX 4090", "RTX40", true, false, false)]
    [InlineData("NVIDIA GeForce RTX 2060 SUPER", "RTX20", true, false, false)]
    [InlineData("NVIDIA RTX A4000", "", true, false, false)]
    [InlineData("NVIDIA GeForce GTX 1660", "", true, false, false)]
    [InlineData("AMD Radeon RX 7900 XTX", "", false, true, false)]
    [InlineData("AMD Radeon(TM) Graphics", "", false, true, true)]
    [InlineData("Intel(R) UHD Graphics 770", "", false, false, true)]
    public void GpuSeriesVendorAndIntegratedComeFromTheName(string name, string series, bool nvidia, bool amd, bool integrated)
    {
        var gpu = GpuDetector.FromName(name);
        Assert.Equal((series, nvidia, amd, integrated), (gpu.Series, gpu.IsNvidia, gpu.IsAmd, gpu.IsIntegrated));
    }
}
