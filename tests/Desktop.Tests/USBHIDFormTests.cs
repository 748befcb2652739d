using System.Diagnostics;
using System.Text;
using Xunit;

/// <summary>The firmware upgrader (USBHIDForm) against the stand-in device, with Config.xml as shipped.</summary>
public class USBHIDFormTests
{
    static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../.."));
    static readonly string RunnerDir = Path.Combine(Root, "tests/USBHIDRunner/bin/Debug/net48");

    /// <summary>Writes app.hex where the form looks for it, clicks "开始" once and returns the packets the device got and the reminders under the message boxes.</summary>
    static (List<byte[]> packets, List<string> boxes) Upgrade(params string[] hexLines)
    {
        string hex = Path.Combine(RunnerDir, "app.hex");
        File.WriteAllLines(hex, hexLines);
        try
        {
            var psi = new ProcessStartInfo("mono", "USBHIDRunner.exe") { WorkingDirectory = RunnerDir, UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using var p = Process.Start(psi)!;
            var lines = p.StandardOutput.ReadToEnd().Split('\n').Select(l => l.TrimEnd('\r')).ToList();
            Assert.True(p.WaitForExit(60000));
            return (lines.Where(l => l.StartsWith("packet ")).Select(l => Enumerable.Range(0, 64).Select(i => Convert.ToByte(l.Substring(7 + 2 * i, 2), 16)).ToArray()).ToList(),
                    lines.Where(l => l.StartsWith("box ")).Select(l => l.Substring(4)).ToList());
        }
        finally { File.Delete(hex); }
    }

    [Fact]
    public void UpgradeSendsTheHexImageToTheDeviceAndStampsTheVersion()
    {
        // A full 16-byte record, then a shorter one right after it: the image is their 20 bytes with no gap.
        var (packets, boxes) = Upgrade(":10000000000102030405060708090A0B0C0D0E0F78", ":0400100010111213AA", ":00000001FF");

        Assert.Equal(new[] { "升级完毕！" }, boxes);
        // Read the version block, wipe, write 20 bytes at 0x8000, one data packet, check, then wipe and write the version block.
        var commands = packets.Where(p => p[1] == 14).Select(p => ((int)p[0], BitConverter.ToInt32(p, 2), BitConverter.ToInt32(p, 6))).ToList();
        Assert.Equal(new[] { (4, 0x7F00, 32), (1, 0x8000, 20), (2, 0x8000, 20), (5, 0x8000, 20), (1, 0x7F00, 32), (3, 0x7F00, 32) }, commands);
        Assert.Equal(Enumerable.Range(0, 20).Select(i => (byte)i).Concat(Enumerable.Repeat((byte)0xFF, 44)), packets[3]);
        // The version block goes back with the application version (Config.xml: V1.0) at its offset 8; the rest as read (erased flash).
        Assert.Equal(Enumerable.Repeat((byte)0xFF, 8).Concat(Encoding.ASCII.GetBytes("V1.0\0\0\0\0")).Concat(Enumerable.Repeat((byte)0xFF, 16)), packets.Last().Take(32));
    }

    [Fact]
    public void BadHexLineIsRefusedBeforeAnythingIsSent()
    {
        var (packets, boxes) = Upgrade(":10000000000102030405060708090A0B0C0D0EZZ78", ":00000001FF");

        Assert.Equal(new[] { "请注意：程序更新过程中切勿断开连接！" }, boxes);
        Assert.Empty(packets);
    }
}
