/*
 * End-to-end tests of the game list page. Each test builds its own WebUIApp home, fills it with
 * store records and fake executables, drives the page by clicks, script and desktop input, and
 * checks both the list shown and the JSON the program saves. MakeStores is the shared setup for
 * the scan tests and returns the expected executable paths in a fixed order that the assertions
 * index into. The poster test runs its own static file server on a fixed port and must see it
 * accept connections before the scan. Helper processes a test starts are killed in finally, so a
 * failed assertion leaves nothing running.
 */
using System.Diagnostics;
using System.Text.Json;
using Xunit;

public class GameLibraryTests
{
    /// <summary>
    /// This is the app's poster base URL; its port must match the one passed to serve.sh in the
    /// first test.
    /// </summary>
    const string Cdn = "http://127.0.0.1:18110/";

    /// <summary>Steam (two libraries), Epic, GOG and Ubisoft records for four games under the app's HOME.</summary>
    static string[] MakeStores(WebUIApp app)
    {
        // Only the first library is named in the registry. The second is reachable only through
        // the libraryfolders.vdf written below, so finding its game proves that file is read.
        var steam = Path.Combine(app.Home, "Steam");
        var lib2 = Path.Combine(app.Home, "Steam Library 2");
        app.Registry(@"SOFTWARE\WOW6432Node\Valve\Steam", ("InstallPath", steam));
        Directory.CreateDirectory(Path.Combine(steam, "steamapps"));
        // Written as quoted keys and values separated by tabs. Entry 1 points at lib2, where the
        // only app manifest lives.
        File.WriteAllText(Path.Combine(steam, "steamapps", "libraryfolders.vdf"),
            "\"libraryfolders\"\n{\n\t\"0\"\n\t{\n\t\t\"path\"\t\t\"" + steam + "\"\n\t}\n\t\"1\"\n\t{\n\t\t\"path\"\t\t\"" + lib2 + "\"\n\t}\n}\n");
        Directory.CreateDirectory(Path.Combine(lib2, "steamapps"));
        // installdir SteamTest maps to steamapps/common/SteamTest, but the exe sits three folders
        // deeper, so the scan has to search inside the install folder.
        File.WriteAllText(Path.Combine(lib2, "steamapps", "appmanifest_4242.acf"),
            "\"AppState\"\n{\n\t\"appid\"\t\t\"4242\"\n\t\"name\"\t\t\"Steam Test Game\"\n\t\"installdir\"\t\t\"SteamTest\"\n}\n");
        var steamExe = WebUIApp.MakeGame(Path.Combine(lib2, "steamapps", "common", "SteamTest", "SteamTest", "Binaries", "Win64"), "SteamTest-Win64-Shipping.exe");
        // A crash handler exe beside the real one. The expected ExePath is still the shipping exe,
        // so the scan must pick that over this helper.
        File.Copy(steamExe, Path.Combine(Path.GetDirectoryName(steamExe)!, "UnityCrashHandler64.exe"));

        // The same game recorded by a second store is listed once.
        app.Registry(@"SOFTWARE\GOG.com\Games\99", ("path", Path.Combine(lib2, "steamapps", "common", "SteamTest")), ("exe", steamExe), ("gameName", "Duplicate"));

        var epicDir = Path.Combine(app.Home, "Epic Games", "EpicTest");
        var epicExe = WebUIApp.MakeGame(epicDir, "EpicTest.exe");
        var manifests = Path.Combine(app.Home, "ProgramData", "Epic", "EpicGamesLauncher", "Data", "Manifests");
        Directory.CreateDirectory(manifests);
        // The manifest gives the install folder, the exe name relative to it, and the display name
        // the list shows.
        File.WriteAllText(Path.Combine(manifests, "EpicTest.item"), JsonSerializer.Serialize(new { DisplayName = "Epic Test Game", InstallLocation = epicDir, LaunchExecutable = "EpicTest.exe" }));

        var gogDir = Path.Combine(app.Home, "GOG Games", "GogTest");
        // dlss: false makes this the one game expected to be saved with SupportsFrameGen false.
        var gogExe = WebUIApp.MakeGame(gogDir, "gogtest.exe", dlss: false);
        app.Registry(@"SOFTWARE\WOW6432Node\GOG.com\Games\1207", ("path", gogDir), ("exe", gogExe), ("gameName", "GOG Test Game"));

        var ubiDir = Path.Combine(app.Home, "Ubisoft", "UbiTest");
        var ubiExe = WebUIApp.MakeGame(ubiDir, "UbiTest.exe");
        // An uninstaller sits beside the game exe, and the registry entry names only the folder.
        // The scan therefore has to choose the game exe itself, and the expected list name UbiTest
        // comes from the folder and exe.
        WebUIApp.MakeGame(ubiDir, "uninstall.exe");
        app.Registry(@"SOFTWARE\WOW6432Node\Ubisoft\Launcher\Installs\55", ("InstallDir", ubiDir));
        // Order matters: index 0 is the second-library game and index 3 the game with the
        // uninstaller beside it, which is how the assertions read them.
        return new[] { steamExe, epicExe, gogExe, ubiExe };
    }

    /// <summary>
    /// Sorting before joining makes the result independent of the list's display order, e.g.
    /// 'A|B|C'.
    /// </summary>
    static string GameNames(WebUIApp app) => app.Text("Array.prototype.map.call(document.querySelectorAll('#gameList .name'), function (n) { return n.textContent; }).sort().join('|')");

    [Fact]
    public void ScanFindsEveryStoresGamesOnceWithPostersAndKeepsThemAfterRestart()
    {
        using var app = new WebUIApp("{\"SteamCdnUrl\":\"" + Cdn + "\",\"Language\":2}");
        // The file server's root is Home/cdn, so the poster URL is
        // <Cdn>4242/library_600x900_2x.jpg, where 4242 is the app id in the manifest.
        var cdn = Path.Combine(app.Home, "cdn", "4242");
        Directory.CreateDirectory(cdn);
        // A 1x1 PNG: the browser shows it whatever the .jpg name says.
        File.WriteAllBytes(Path.Combine(cdn, "library_600x900_2x.jpg"), Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg=="));
        using var server = Process.Start(new ProcessStartInfo(Path.Combine(WebUIApp.Root, "stubs", "SteamCdn", "serve.sh"), $"18110 \"{Path.Combine(app.Home, "cdn")}\"") { UseShellExecute = false, RedirectStandardError = true })!;
        try
        {
            // The page asks for the poster once: the server must be listening by then.
            var sw = Stopwatch.StartNew();
            // Tries a TCP connect every 100 ms. The exception filter lets the failure escape once
            // 30 s have passed, so a server that never starts fails the test here.
            while (true) try { new System.Net.Sockets.TcpClient("127.0.0.1", 18110).Dispose(); break; } catch when (sw.ElapsedMilliseconds < 30000) { Thread.Sleep(100); }
            var exes = MakeStores(app);
            // Start comes after MakeStores, so every record exists before the program first reads
            // them.
            app.Start();
            app.Click("[data-send=scan]");
            // Matched by prefix because the first scan's message goes on with counts.
            app.WaitStatus("Scan complete", prefix: true);
            // Five store records give four names: the record under the second key is folded into
            // the existing game, and 'Duplicate' never appears.
            Assert.Equal("Epic Test Game|GOG Test Game|Steam Test Game|UbiTest", GameNames(app));
            // Keyed by name; ToDictionary throws on a repeated key, which is one more check that
            // each game is saved only once.
            var saved = app.SavedGames().EnumerateArray().ToDictionary(g => g.GetProperty("Name").GetString()!, g => g);
            Assert.Equal(exes[0], saved["Steam Test Game"].GetProperty("ExePath").GetString());
            // GamePath is the install folder taken from the manifest, not the folder that holds
            // the exe.
            Assert.Equal(Path.Combine(app.Home, "Steam Library 2", "steamapps", "common", "SteamTest"), saved["Steam Test Game"].GetProperty("GamePath").GetString());
            Assert.Equal(exes[3], saved["UbiTest"].GetProperty("ExePath").GetString());
            Assert.True(saved["Epic Test Game"].GetProperty("SupportsFrameGen").GetBoolean());
            Assert.False(saved["GOG Test Game"].GetProperty("SupportsFrameGen").GetBoolean());
            // Waits until the first poster's src points at the file server and the image has
            // decoded to width 1. That proves the bytes were fetched, not only that the URL was
            // set.
            app.WaitFor("(function (i) { return i && i.src === '" + Cdn + "4242/library_600x900_2x.jpg' && i.complete && i.naturalWidth === 1; })(document.querySelector('#gameList img.poster'))");

            // A second scan adds nothing twice.
            app.Click("[data-send=scan]");
            app.WaitStatus("Scan complete: 0 new, 4 games in total.");
            app.Close();
            // A restart reads the saved list back, so four rows show that the games persisted.
            app.Start();
            app.WaitFor("document.querySelectorAll('#gameList .game').length === 4");
            app.Close();
        }
        finally
        {
            // Stops the file server whether or not the assertions passed.
            if (!server.HasExited) server.Kill();
        }
    }

    [Fact]
    public void ScanFlagWithSnapScansSavesAndExits()
    {
        using var app = new WebUIApp();
        var exes = MakeStores(app);
        // The program gets arguments only, no clicks, and must scan, save and exit on its own
        // within 40 s.
        app.Start("WebUI.exe", "--snap", "--scan");
        Assert.True(app.Proc!.WaitForExit(40000));
        var saved = app.SavedGames().EnumerateArray().Select(g => g.GetProperty("ExePath").GetString()).ToList();
        Assert.All(exes, e => Assert.Contains(e, saved));
        Assert.True(File.Exists(Path.Combine(app.Dir, "预览_主界面.png")));
    }

    /// <summary>Answers the open Mono file dialog (centred on the window) with a path, the way a user types it into its name box.</summary>
    static void TypeIntoDialog(string text)
    {
        Thread.Sleep(1500);
        // The 1.5 s pause lets the dialog open before input is sent. The click uses fixed screen
        // coordinates, so it depends on the window and screen keeping their sizes.
        Run("xdotool", "mousemove 670 530 click 1");
        // The path is quoted so that spaces in it stay one argument to type.
        Run("xdotool", $"type --delay 5 \"{text}\"");
        Run("xdotool", "key Return");
    }

    static void Run(string exe, string args)
    {
        // WaitForExit makes each input step finish before the next one starts.
        using var p = Process.Start(new ProcessStartInfo(exe, args) { UseShellExecute = false })!;
        p.WaitForExit();
    }

    [Fact]
    public void AddExeAndFolderFromTheirDialogsAndRefuseDuplicates()
    {
        using var app = new WebUIApp("{\"Language\":2}");
        // One game is picked as an exe; the other is picked as a folder whose exe sits in bin
        // beside a crash reporter that the folder add must skip.
        var exe = WebUIApp.MakeGame(Path.Combine(app.Home, "Games", "Picked"), "Picked.exe");
        var folder = Path.Combine(app.Home, "Desktop", "ZFolderGame");
        WebUIApp.MakeGame(Path.Combine(folder, "bin"), "ZFolderGame.exe");
        WebUIApp.MakeGame(Path.Combine(folder, "bin"), "crashreporter.exe");
        app.Start();

        app.Click("[data-send=addExe]");
        TypeIntoDialog(exe);
        app.WaitStatus("Added: Picked");
        app.Click("[data-send=addExe]");
        TypeIntoDialog(exe);
        // The repeated exe is refused, so the saved list below has two entries, not three.
        app.WaitStatus("This game is already in the list.");

        // The folder dialog opens centred on the window and lists the desktop: the game folder is its fifth row.
        app.Click("[data-send=addFolder]");
        Thread.Sleep(1500);
        // Two clicks at fixed points, half a second apart, pick the folder and confirm, relying on
        // the dialog layout described above.
        Run("xdotool", "mousemove 590 360 click 1 sleep 0.5 mousemove 650 520 click 1");
        app.WaitStatus("Added: ZFolderGame");
        var saved = app.SavedGames().EnumerateArray().Select(g => g.GetProperty("ExePath").GetString()).ToList();
        // The saved list keeps the order in which the games were added.
        Assert.Equal(new[] { exe, Path.Combine(folder, "bin", "ZFolderGame.exe") }, saved);
        app.Close();
    }

    [Fact]
    public void DetectListsARunningGameAndAddsThePickedOne()
    {
        using var app = new WebUIApp("{\"Language\":2}");
        var exe = WebUIApp.MakeGame(Path.Combine(app.Home, "Running"), "Running-Win64-Shipping.exe");
        // A process whose command line names the game's exe, as a game under Wine shows.
        using var game = Process.Start(new ProcessStartInfo("bash", $"-c \"exec -a '{exe}' sleep 120\"") { UseShellExecute = false })!;
        try
        {
            app.Start();
            app.Click("[data-send=detect]");
            app.WaitFor("!document.querySelector('#dialog').classList.contains('hidden') && document.querySelector('#dlgOptions').textContent.indexOf('Running-Win64-Shipping.exe') >= 0");
            // The option's data-value is read rather than assumed, then used to click that same
            // option.
            var value = app.Text("Array.prototype.filter.call(document.querySelectorAll('#dlgOptions .option'), function (o) { return o.textContent.indexOf('Running-Win64-Shipping.exe') >= 0; })[0].getAttribute('data-value')");
            app.Click($"#dlgOptions [data-value={value}]");
            app.WaitFor("document.querySelector('#dlgTitle').textContent === 'Game is running'");
            Assert.Equal(exe, app.SavedGames()[0].GetProperty("ExePath").GetString());
            // Closes the notice so the next detect opens a fresh dialog.
            app.Click("#dlgOptions [data-value=ok]");
            // Once listed, the game is not offered again.
            app.Click("[data-send=detect]");
            app.WaitFor("!document.querySelector('#dialog').classList.contains('hidden') && document.querySelector('#dlgOptions').textContent.indexOf('Running-Win64-Shipping.exe') < 0");
            app.Close();
        }
        finally { game.Kill(); }
    }

    [Fact]
    public void RemarkLaunchOpenFolderAndRemoveWorkOnAListedGame()
    {
        using var app = new WebUIApp("{\"Language\":2}");
        var exe = WebUIApp.MakeGame(Path.Combine(app.Home, "Listed"), "Listed.exe", runnable: true);
        // The list is written before Start, so the program loads it at startup without a scan.
        File.WriteAllText(Path.Combine(app.Config, "games_webui.json"), JsonSerializer.Serialize(new[] { new { Name = "Listed", GamePath = Path.GetDirectoryName(exe), ExePath = exe } }));
        app.Start();
        app.WaitFor("document.querySelectorAll('#gameList .game').length === 1");
        app.Eval("Array.prototype.filter.call(document.querySelectorAll('#gameList button'), function (b) { return b.textContent === 'Remark/tags'; })[0].click()");
        // The remark is given with leading and trailing spaces; the saved value asserted below is
        // trimmed.
        app.Eval("document.querySelector('#remarkInput').value = ' needs HDR off '; document.querySelector('#tagsInput').value = 'rpg'");
        app.Eval("document.querySelector('#panelActions button').click()");
        app.WaitFor("document.querySelector('#gameList .meta') && document.querySelector('#gameList .meta').textContent.indexOf('needs HDR off') >= 0");
        Assert.Equal("needs HDR off", app.SavedGames()[0].GetProperty("Remark").GetString());
        Assert.Equal("rpg", app.SavedGames()[0].GetProperty("Tags").GetString());

        app.Click("[data-op=launch]");
        app.WaitStatus("Launching: Listed");
        var sw = Stopwatch.StartNew();
        // The file is made before its text is written: wait for the text.
        while (!(File.Exists(Path.Combine(app.Home, "Listed", "trace.txt")) && new FileInfo(Path.Combine(app.Home, "Listed", "trace.txt")).Length > 0) && sw.ElapsedMilliseconds < 20000) Thread.Sleep(200);
        // The launched exe records its working directory, which must be the game's own folder;
        // TrimEnd allows a trailing slash.
        Assert.Equal(Path.Combine(app.Home, "Listed"), File.ReadAllText(Path.Combine(app.Home, "Listed", "trace.txt")).TrimEnd('/'));

        app.Click("[data-op=openFolder]");
        sw.Restart();
        while (!(File.Exists(app.ShellLog) && File.ReadAllText(app.ShellLog).Contains(Path.Combine(app.Home, "Listed"))) && sw.ElapsedMilliseconds < 10000) Thread.Sleep(200);
        Assert.Contains("explorer.exe " + Path.Combine(app.Home, "Listed"), File.ReadAllText(app.ShellLog));

        app.Click("[data-op=remove]");
        app.WaitFor("document.querySelectorAll('#gameList .game').length === 0");
        // Removing the game empties the saved file as well as the page.
        Assert.Equal(0, app.SavedGames().GetArrayLength());
        app.Close();
    }
}
