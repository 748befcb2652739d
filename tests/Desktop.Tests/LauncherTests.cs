/*
 * Tests which WebUI.exe the launcher starts. Each case copies the launcher into a new temp folder
 * and puts a test program named WebUI.exe beside it, in the subfolder, or nowhere. It then runs
 * the launcher under mono from the temp directory and reads the trace.txt that the test program
 * writes into its working directory.
 */
using System.Diagnostics;
using Xunit;

public class LauncherTests
{
    /// <summary>
    /// Five levels up from the test's bin output is the repository root, which holds the built
    /// launcher and test program.
    /// </summary>
    static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../.."));
    static readonly string Dfge = Path.Combine(Root, "out/desktop/DFGE.exe");
    static readonly string FakeWebUI = Path.Combine(Root, "tests/FakeWebUI/bin/Debug/net48/FakeWebUI.exe");

    static string NewFolder()
    {
        var dir = Path.Combine(Path.GetTempPath(), "dfge-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        File.Copy(Dfge, Path.Combine(dir, "DFGE.exe"));
        return dir;
    }

    static Process RunLauncher(string dir) =>
        Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(dir, "DFGE.exe")}\"") { UseShellExecute = false, WorkingDirectory = Path.GetTempPath() })!;

    static bool WaitFor(string file, int ms)
    {
        var sw = Stopwatch.StartNew();
        // The file is made before its text is written: wait for the text.
        while (sw.ElapsedMilliseconds < ms) { if (File.Exists(file) && new FileInfo(file).Length > 0) return true; Thread.Sleep(100); }
        return false;
    }

    [Fact]
    public void StartsWebUIBesideItElseInSubfolderElseShowsError()
    {
        // Beside the launcher: started with its own folder as working directory; it wins over the subfolder copy.
        var beside = NewFolder();
        Directory.CreateDirectory(Path.Combine(beside, "DLSS5+MFG Enable"));
        File.Copy(FakeWebUI, Path.Combine(beside, "WebUI.exe"));
        File.Copy(FakeWebUI, Path.Combine(beside, "DLSS5+MFG Enable", "WebUI.exe"));
        using (var p = RunLauncher(beside)) Assert.True(p.WaitForExit(60000), "launcher did not exit");
        Assert.True(WaitFor(Path.Combine(beside, "trace.txt"), 60000));
        Assert.Equal(beside.TrimEnd('/'), File.ReadAllText(Path.Combine(beside, "trace.txt")).TrimEnd('/'));
        // The subfolder copy never ran.
        Assert.False(File.Exists(Path.Combine(beside, "DLSS5+MFG Enable", "trace.txt")));

        // Only in the subfolder.
        var sub = NewFolder();
        var subDir = Path.Combine(sub, "DLSS5+MFG Enable");
        Directory.CreateDirectory(subDir);
        File.Copy(FakeWebUI, Path.Combine(subDir, "WebUI.exe"));
        using (var p = RunLauncher(sub)) Assert.True(p.WaitForExit(60000));
        Assert.True(WaitFor(Path.Combine(subDir, "trace.txt"), 60000));
        Assert.Equal(subDir, File.ReadAllText(Path.Combine(subDir, "trace.txt")).TrimEnd('/'));

        // Neither: no program runs; the launcher stays on its error box.
        var empty = NewFolder();
        using (var p = RunLauncher(empty))
        {
            // Not exiting within 5 s is taken to mean the error box is showing; the process is
            // then killed.
            Assert.False(p.WaitForExit(5000), "launcher should be showing its error box");
            p.Kill();
        }
        // The launcher is the only entry in the folder, so nothing ran and nothing was written.
        Assert.Equal(new[] { "DFGE.exe" }, Directory.GetFileSystemEntries(empty).Select(Path.GetFileName));
    }
}
