/*
 * Tests the update check and release downloads from the page against a local release-server
 * process. The server serves files from a temp folder that each test fills with update.json, a
 * release list and asset files, and it logs each stdout line into Requests. Each test starts WebUI
 * with settings pointing both update URLs at that server, clicks through the page's dialogs, and
 * answers the native save dialog with xdotool. It then follows the download card through its
 * data-status values. Both the server and the app are disposed by using, which ends their
 * processes and deletes their folders.
 */
using System.Diagnostics;
using System.Text.Json;
using Xunit;

/// <summary>Update check and release downloads from the page, against the release server stand-in (stubs/ReleaseServer).</summary>
public class UpdateDownloadTests
{
    /// <summary>
    /// Path under the server root where Release writes index.json; the app reaches it through the
    /// GithubApiUrl setting, which is set to the server's base URL.
    /// </summary>
    const string Releases = "repos/example-dev/DLSS-FrameGen-Enabler-and-DLSS5/releases";

    /// <summary>The stand-in server on port, serving a folder the test fills; its request log is kept.</summary>
    internal sealed class ReleaseServer : IDisposable
    {
        /// <summary>
        /// A unique folder per server instance, deleted again in Dispose.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "release-server-" + Guid.NewGuid().ToString("N"));
        public readonly string Url;
        /// <summary>
        /// Every stdout line of the server, including the listening line. It is filled on the
        /// output-event thread, so writers and readers both lock on the list itself.
        /// </summary>
        public readonly List<string> Requests = new();
        readonly Process _proc;

        /// <summary>
        /// rate is passed to the server as --rate only when it is positive; 0 leaves the option
        /// out.
        /// </summary>
        public ReleaseServer(int port, long rate = 0)
        {
            Url = "http://127.0.0.1:" + port;
            Directory.CreateDirectory(Path.Combine(Root, Releases));
            var dll = Path.Combine(WebUIApp.Root, "stubs/ReleaseServer/bin/Debug/net10.0/ReleaseServer.dll");
            _proc = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" \"{Root}\" {port}" + (rate > 0 ? " --rate " + rate : "")) { UseShellExecute = false, RedirectStandardOutput = true })!;
            var listening = new ManualResetEventSlim();
            // A null Data marks the end of the stream. The constructor below blocks until a line
            // starting with "listening" arrives, and fails after 30 s.
            _proc.OutputDataReceived += (s, e) => { if (e.Data == null) return; lock (Requests) Requests.Add(e.Data); if (e.Data.StartsWith("listening")) listening.Set(); };
            _proc.BeginOutputReadLine();
            Assert.True(listening.Wait(30000), "release server did not start");
        }

        public void Write(string path, string text) { Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Root, path))!); File.WriteAllText(Path.Combine(Root, path), text); }

        /// <summary>A release tagged tag whose one asset is a file of size random bytes; returns the asset's bytes.</summary>
        public byte[] Release(string tag, int size)
        {
            var bytes = new byte[size];
            // Seeding with size makes the bytes repeatable for a given size; the caller compares
            // the downloaded file against the returned array.
            new Random(size).NextBytes(bytes);
            Directory.CreateDirectory(Path.Combine(Root, "assets"));
            File.WriteAllBytes(Path.Combine(Root, "assets", "DFGE-" + tag + ".zip"), bytes);
            // index.json is overwritten on each call, so the list holds only the latest release,
            // and its download URL points back at this server's /assets path.
            Write(Releases + "/index.json", JsonSerializer.Serialize(new[] { new { tag_name = tag, prerelease = false, body = "修复若干问题", assets = new[] { new { name = "DFGE-" + tag + ".zip", size, browser_download_url = Url + "/assets/DFGE-" + tag + ".zip" } } } }));
            return bytes;
        }

        public void Dispose()
        {
            // Errors are swallowed so that Dispose never throws when the process has already
            // exited or the folder is locked.
            try { _proc.Kill(); } catch { }
            try { Directory.Delete(Root, true); } catch { }
        }
    }

    static WebUIApp NewApp(ReleaseServer server, bool autoCheck = false) =>
        new WebUIApp(JsonSerializer.Serialize(new { Language = 1, AutoCheckUpdate = autoCheck, UpdateCheckUrl = server.Url + "/update.json", GithubApiUrl = server.Url }));

    static void WaitDialog(WebUIApp app, string text) =>
        app.WaitFor("!document.querySelector('#dialog').classList.contains('hidden') && (document.querySelector('#dlgTitle').textContent + document.querySelector('#dlgText').textContent).indexOf(" + JsonSerializer.Serialize(text) + ") >= 0");

    static void Answer(WebUIApp app, string value) => app.Click("#dlgOptions [data-value=" + value + "]");

    /// <summary>Answers the program's save dialog (a native window, not the page) with path (lower case: keys are sent without shift).</summary>
    static void SaveAs(string path)
    {
        string window = "";
        // Polls up to 100 times at 200 ms, about 20 s, for a visible window whose name matches
        // GitHub, and takes the first id xdotool prints.
        for (int i = 0; i < 100 && window.Length == 0; i++)
        {
            Thread.Sleep(200);
            window = Run("search --onlyvisible --name GitHub").Split('\n')[0].Trim();
        }
        Assert.NotEqual("", window);
        // Selecting all first makes the typed path replace any file name the dialog suggests.
        Run($"key --window {window} ctrl+a");
        Run($"type --window {window} \"{path}\"");
        Run($"key --window {window} Return");
    }

    static string Run(string args)
    {
        using var p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true })!;
        var output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return output;
    }

    static string Card => "document.querySelector('[data-download=release]')";
    static void ClickInCard(WebUIApp app, string label) =>
        app.Eval($"Array.prototype.find.call({Card}.querySelectorAll('button'), function (b) {{ return b.textContent === {JsonSerializer.Serialize(label)}; }}).click()");
    /// <summary>
    /// The leading Card check makes the condition false, rather than an error, while the card does
    /// not exist yet.
    /// </summary>
    static void WaitStatus(WebUIApp app, string status) => app.WaitFor(Card + " && " + Card + ".querySelector('.dl-status').getAttribute('data-status') === '" + status + "'", 30000);

    [Fact]
    public void CheckUpdateComparesVersionsAndSkipsAVersion()
    {
        // Each test uses its own port.
        using var server = new ReleaseServer(18150);
        using var app = NewApp(server).Start();
        // 1.9 is older than this 1.55: the parts are compared as numbers.
        server.Write("update.json", "{\"version\":\"1.9\"}");
        app.Click("#btnCheckUpdate");
        WaitDialog(app, "当前已是最新版本：V1.55");
        Answer(app, "ok");

        server.Write("update.json", "{\"version\":\"1.60\"}");
        app.Click("#btnCheckUpdate");
        WaitDialog(app, "发现新版本：1.60");
        Answer(app, "skip");
        app.WaitFor("document.querySelector('#dialog').classList.contains('hidden')");
        app.Click("#btnCheckUpdate");
        WaitDialog(app, "此版本已设置为不再提示。");
        Answer(app, "ok");
        app.Close();
        // The skipped version is persisted to settings.json, which is read after the program has
        // closed.
        Assert.Equal("1.60", app.SavedSettings().GetProperty("SkipUpdateVersion").GetString());
    }

    [Fact]
    public void StartupCheckDownloadsTheNewReleaseWithPauseAndResume()
    {
        using var server = new ReleaseServer(18151, rate: 400_000);
        var asset = server.Release("v1.60", 1_600_000);
        server.Write("update.json", "{\"version\":\"1.60\"}");
        using var app = NewApp(server, autoCheck: true).Start();
        var target = Path.Combine(app.Home, "release-v1.60.zip");

        WaitDialog(app, "发现新版本：1.60");
        Answer(app, "download");
        WaitDialog(app, "修复若干问题");
        Answer(app, "download");
        SaveAs(target);
        WaitStatus(app, "downloading");
        // Pausing only once the progress has left 0.0% ensures that part of the file was received.
        app.WaitFor(Card + ".querySelector('.dl-status').textContent.indexOf('下载中 · 0.0%') < 0", 30000);
        ClickInCard(app, "暂停");
        WaitStatus(app, "paused");
        Assert.Contains(target, app.Text(Card + ".textContent"));
        // The paused run lets go of the .part file once its last read is written.
        long kept = -1;
        // kept starts at -1, so the length is read at least twice. The loop ends when two reads
        // 700 ms apart agree, i.e. the .part file has stopped growing.
        while (kept != new FileInfo(target + ".part").Length) { kept = new FileInfo(target + ".part").Length; Thread.Sleep(700); }
        // The pause must have left a partial file: more than 0 bytes and fewer than the asset's
        // length.
        Assert.InRange(kept, 1, asset.Length - 1);

        ClickInCard(app, "继续");
        WaitStatus(app, "completed");
        Assert.Equal(asset, File.ReadAllBytes(target));
        Assert.False(File.Exists(target + ".part"));
        // The resumed request asked only for what the .part file did not hold yet.
        lock (server.Requests) Assert.Contains($"GET /assets/DFGE-v1.60.zip bytes={kept}-", server.Requests);

        ClickInCard(app, "打开位置");
        Assert.Equal(new[] { "explorer.exe /select," + target }, app.ShellCalls(1));
        ClickInCard(app, "清除记录");
        // Clearing removes the card altogether and shows the empty-list placeholder.
        app.WaitFor("!" + Card + " && !document.querySelector('#downloadEmpty').classList.contains('hidden')");
        app.Close();
    }

    [Fact]
    public void CancelledDownloadLeavesNoFile()
    {
        using var server = new ReleaseServer(18152, rate: 200_000);
        server.Release("v1.61", 2_000_000);
        using var app = NewApp(server).Start();
        var target = Path.Combine(app.Home, "latest.zip");
        app.Click(".nav-item[data-page=download]");
        app.Click("[data-send=downloadLatest]");
        WaitDialog(app, "发现新版本：v1.61");
        Answer(app, "download");
        SaveAs(target);
        WaitStatus(app, "downloading");
        Assert.Contains(target, app.Text(Card + ".textContent"));
        ClickInCard(app, "取消");
        WaitStatus(app, "cancelled");
        // Cancelling leaves neither the partial file nor the target file.
        Assert.False(File.Exists(target + ".part"));
        Assert.False(File.Exists(target));
        app.Close();
    }
}
