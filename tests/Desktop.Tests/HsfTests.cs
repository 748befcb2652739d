/*
 * Drives the HSF page end to end, using a game folder and a package of small files that the test
 * builds. NewApp lays out the package under Patches/HSF with each file holding its own relative
 * path, so a copied file shows where it came from. It also adds two copies of a test DLL as the
 * dxgi variants and writes the games list. Row builds a page expression that finds a game's card
 * by name, and ClickIn clicks a button in that card by its visible label. A local release server
 * supplies the add-on archive; the second test slows it down so a download can be cancelled
 * midway.
 */
using System.IO.Compression;
using System.Text.Json;
using Xunit;

/// <summary>HSF from the page, on a game folder and an HSF package the test makes.</summary>
public class HsfTests
{
    /// <summary>
    /// The built test DLL is copied into the package, and installs are checked byte for byte
    /// against it.
    /// </summary>
    static readonly string FakeReShade = Path.Combine(WebUIApp.Root, "tests/FakeReShade/bin/Debug/net48/ReShade64.dll");

    /// <summary>A WebUI copy with an HSF package of small files (each holding its own name) and the named games.</summary>
    static WebUIApp NewApp(string settings, params string[] games)
    {
        var app = new WebUIApp(settings);
        var hsf = Path.Combine(app.Dir, "Patches", "HSF");
        // Both the default addon pair and the Original pair are present, so a menu language switch
        // can be told apart by file content.
        foreach (var f in new[] { "hsf.addon64", "hsf.addon32", "Original/hsf.addon64", "Original/hsf.addon32", "HSF_streamline/nvngx_dlssg.dll",
            "reshade-shaders/Shaders/HSF.fx", "HSF.ini", "Fonts/MiSans-Bold.ttf", "licenses/ReShade.txt", "LICENSE.txt", "README.txt", "README-汉化说明.txt", "MFG/MFGUnlocker.dll" })
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(hsf, f))!);
            File.WriteAllText(Path.Combine(hsf, f), f);
        }
        Directory.CreateDirectory(Path.Combine(hsf, "ReShade"));
        // The same DLL serves for both architectures; the installed dxgi.dll is compared against
        // it.
        File.Copy(FakeReShade, Path.Combine(hsf, "ReShade", "dxgi_x64.dll"));
        File.Copy(FakeReShade, Path.Combine(hsf, "ReShade", "dxgi_x86.dll"));
        // Each game gets home/games/<name>/<name>.exe, whose only content is 'MZ'.
        var list = games.Select(g => new { Name = g, GamePath = Path.Combine(app.Home, "games", g), ExePath = Path.Combine(app.Home, "games", g, g + ".exe") }).ToList();
        foreach (var g in list) { Directory.CreateDirectory(g.GamePath); File.WriteAllText(g.ExePath, "MZ"); }
        // Games are saved in the given order; the last test relies on this when it reads the saved
        // modes.
        File.WriteAllText(Path.Combine(app.Config, "games_webui.json"), JsonSerializer.Serialize(list));
        return app;
    }

    static string Row(WebUIApp app, string game) =>
        "Array.prototype.find.call(document.querySelectorAll('#hsfList .card'), function (c) { return c.querySelector('.name').textContent === " + JsonSerializer.Serialize(game) + "; })";
    static void ClickIn(WebUIApp app, string row, string label) =>
        app.Eval($"Array.prototype.find.call({row}.querySelectorAll('button'), function (b) {{ return b.textContent === {JsonSerializer.Serialize(label)}; }}).click()");
    static void WaitStatus(WebUIApp app, string start) => app.WaitStatus(start, prefix: true);
    /// <summary>
    /// Relative paths, sorted, so two snapshots of a folder compare equal when the same files are
    /// present; the +1 skips the separator.
    /// </summary>
    static string[] Tree(string dir) => Directory.GetFiles(dir, "*", SearchOption.AllDirectories).Select(f => f.Substring(dir.Length + 1)).OrderBy(f => f).ToArray();

    [Fact]
    public void InstallSwitchLanguageAddOnsAndRestoreBringTheFolderBack()
    {
        using var server = new UpdateDownloadTests.ReleaseServer(18153);
        using (var zip = ZipFile.Open(Path.Combine(server.Root, "immerse.zip"), ZipArchiveMode.Create))
            foreach (var e in new[] { "iMMERSE-main/Shaders/MartysMods_LAUNCHPAD.fx", "iMMERSE-main/Shaders/MartysMods/mmx_global.fxh", "iMMERSE-main/Textures/iMMERSE_bluenoise_opt.png", "iMMERSE-main/Textures/iMMERSE_bluenoise_temporal.png", "iMMERSE-main/LICENSE", "iMMERSE-main/Shaders/Other.fx" })
                using (var w = new StreamWriter(zip.CreateEntry(e).Open())) w.Write(e);
        // HsfMenuLanguage starts at 1; after one switch the saved value is 2, which is checked at
        // the end.
        using var app = NewApp(JsonSerializer.Serialize(new { Language = 1, HsfMenuLanguage = 1, LaunchPadArchiveUrl = server.Url + "/immerse.zip" }), "H");
        var game = Path.Combine(app.Home, "games", "H");
        var hsf = Path.Combine(app.Dir, "Patches", "HSF");
        // The game has its own HSF.ini: installing keeps a copy, restoring puts it back.
        File.WriteAllText(Path.Combine(game, "HSF.ini"), "mine");
        // The snapshot is taken after the game's own HSF.ini exists, so the restore has to bring
        // that file back too.
        var before = Tree(game);
        app.Start();
        app.Click(".nav-item[data-page=hsf]");
        app.WaitFor(Row(app, "H") + ".textContent.indexOf('未安装') >= 0");
        Assert.StartsWith("HSF 0.9.9", app.Text("document.querySelector('#hsfInfo').textContent"));

        ClickIn(app, Row(app, "H"), "安装 HSF");
        WaitStatus(app, "HSF 0.9.9 安装完成（简体中文菜单）");
        app.WaitFor(Row(app, "H") + ".textContent.indexOf('已安装 0.9.9') >= 0");
        Assert.Equal("hsf.addon64", File.ReadAllText(Path.Combine(game, "hsf.addon64")));
        Assert.Equal(File.ReadAllBytes(FakeReShade), File.ReadAllBytes(Path.Combine(game, "dxgi.dll")));
        // The install overwrote the game's HSF.ini with the package copy, whose content is its own
        // path.
        Assert.Equal("HSF.ini", File.ReadAllText(Path.Combine(game, "HSF.ini")));
        Assert.True(File.Exists(Path.Combine(game, "Fonts", "MiSans-Bold.ttf")));

        ClickIn(app, Row(app, "H"), "切换菜单语言");
        WaitStatus(app, "HSF 0.9.9 安装完成（英文原版菜单）");
        // Switching the menu puts the Original addon in place and removes the Fonts folder that
        // the first install added.
        Assert.Equal("Original/hsf.addon64", File.ReadAllText(Path.Combine(game, "hsf.addon64")));
        Assert.False(Directory.Exists(Path.Combine(game, "Fonts")));

        app.WaitFor(Row(app, "H") + ".textContent.indexOf('安装 MFG-Unlocker') >= 0");
        ClickIn(app, Row(app, "H"), "安装 MFG-Unlocker");
        WaitStatus(app, "MFG-Unlocker 已放入 HSF helper 的 mods 目录");
        // The unlocker goes into HSF_streamline/mods, not into the game root.
        Assert.Equal("MFG/MFGUnlocker.dll", File.ReadAllText(Path.Combine(game, "HSF_streamline", "mods", "MFGUnlocker.dll")));

        app.WaitFor(Row(app, "H") + ".textContent.indexOf('安装 LaunchPad 光流源') >= 0");
        ClickIn(app, Row(app, "H"), "安装 LaunchPad 光流源");
        WaitStatus(app, "LaunchPad 光流源安装完成");
        // Waits for the download card to report completed, not just for the status line.
        app.WaitFor("document.querySelector('[data-download^=\"hsf-launchpad:\"] .dl-status').getAttribute('data-status') === 'completed'");
        Assert.Equal("iMMERSE-main/Shaders/MartysMods_LAUNCHPAD.fx", File.ReadAllText(Path.Combine(game, "reshade-shaders", "Shaders", "MartysMods_LAUNCHPAD.fx")));
        Assert.False(File.Exists(Path.Combine(game, "reshade-shaders", "Shaders", "Other.fx")));

        app.Click(".nav-item[data-page=hsf]");
        // Opening the page again redraws it; the card then offers the restore button.
        app.WaitFor(Row(app, "H") + ".textContent.indexOf('还原') >= 0");
        // The openers: the package folder, the game folder, and the game folder again for the log ReShade has not written yet.
        app.Click("[data-send=hsfOpenPatch]");
        ClickIn(app, Row(app, "H"), "打开目录");
        ClickIn(app, Row(app, "H"), "查看日志");
        // The first log request finds no log file and only shows this message; once the file is
        // written, the second request opens it.
        WaitStatus(app, "ReShade 还没有生成日志。");
        File.WriteAllText(Path.Combine(game, "ReShade.log"), "log");
        ClickIn(app, Row(app, "H"), "查看日志");
        // The expected calls are sorted ordinally, so click order does not matter when they are
        // compared with the four calls ShellCalls returns.
        Assert.Equal(new[] { "explorer.exe " + hsf, "explorer.exe " + game, "explorer.exe " + game, "notepad.exe " + Path.Combine(game, "ReShade.log") }.OrderBy(l => l, StringComparer.Ordinal), app.ShellCalls(4));
        // Deleted before the restore so that the final tree equals the snapshot.
        File.Delete(Path.Combine(game, "ReShade.log"));
        ClickIn(app, Row(app, "H"), "还原");
        WaitStatus(app, "HSF 已还原。");
        app.WaitFor(Row(app, "H") + ".textContent.indexOf('未安装') >= 0");
        Assert.Equal(before, Tree(game));
        Assert.Equal("mine", File.ReadAllText(Path.Combine(game, "HSF.ini")));
        app.Close();
        // Read after Close, once the settings have been saved.
        Assert.Equal(2, app.SavedSettings().GetProperty("HsfMenuLanguage").GetInt32());
    }

    [Fact]
    public void InstallModeBinNeedsABinFolderAndSendsTheInstallThereAndLaunchPadCancels()
    {
        // A large iMMERSE archive, sent slowly, so its download can be cancelled. Its bytes are random:
        // Mono's zip deflates even a NoCompression entry, and a million zeros would shrink to a kilobyte.
        using var server = new UpdateDownloadTests.ReleaseServer(18154, rate: 100_000);
        var shader = new byte[1_000_000];
        // Seed 1 gives the same bytes, and so the same archive, on every run.
        new Random(1).NextBytes(shader);
        using (var zip = ZipFile.Open(Path.Combine(server.Root, "immerse.zip"), ZipArchiveMode.Create))
            using (var w = zip.CreateEntry("iMMERSE-main/Shaders/MartysMods_LAUNCHPAD.fx", CompressionLevel.NoCompression).Open()) w.Write(shader, 0, shader.Length);
        using var app = NewApp(JsonSerializer.Serialize(new { Language = 1, LaunchPadArchiveUrl = server.Url + "/immerse.zip" }), "NoBin", "WithBin");
        // Only WithBin has a bin folder, so NoBin is the case that must be refused.
        Directory.CreateDirectory(Path.Combine(app.Home, "games", "WithBin", "bin"));
        app.Start();
        app.Click(".nav-item[data-page=hsf]");
        app.WaitFor(Row(app, "WithBin") + " && " + Row(app, "NoBin"));

        // Sets the select's value from script and dispatches change by hand, because setting value
        // from script fires no event.
        app.Eval(Row(app, "NoBin") + ".querySelector('[data-hsf=mode]').value = 'bin'; " + Row(app, "NoBin") + ".querySelector('[data-hsf=mode]').dispatchEvent(new Event('change'))");
        WaitStatus(app, "这个游戏没有 bin 目录，无法强制安装到 bin。");
        app.Eval(Row(app, "WithBin") + ".querySelector('[data-hsf=mode]').value = 'bin'; " + Row(app, "WithBin") + ".querySelector('[data-hsf=mode]').dispatchEvent(new Event('change'))");
        WaitStatus(app, "HSF 安装目录已改为 bin。");
        app.WaitFor(Row(app, "WithBin") + ".querySelector('[data-hsf=mode]').value === 'bin'");

        ClickIn(app, Row(app, "WithBin"), "安装 HSF");
        WaitStatus(app, "HSF 0.9.9 安装完成");
        Assert.True(File.Exists(Path.Combine(app.Home, "games", "WithBin", "bin", "hsf.addon64")));
        // The install went into bin only.
        Assert.False(File.Exists(Path.Combine(app.Home, "games", "WithBin", "hsf.addon64")));
        // While installed the folder is locked.
        app.Eval(Row(app, "WithBin") + ".querySelector('[data-hsf=mode]').value = 'root'; " + Row(app, "WithBin") + ".querySelector('[data-hsf=mode]').dispatchEvent(new Event('change'))");
        WaitStatus(app, "请先还原 HSF，再修改安装目录。");

        // The row offers LaunchPad once the refresh after the install has drawn it.
        app.WaitFor(Row(app, "WithBin") + ".textContent.indexOf('安装 LaunchPad 光流源') >= 0");
        ClickIn(app, Row(app, "WithBin"), "安装 LaunchPad 光流源");
        var card = "document.querySelector('[data-download^=\"hsf-launchpad:\"]')";
        // Waits until bytes have started arriving (the card no longer reads 0.0 MB / 1.0 MB) while
        // the status is still downloading, so the cancel lands mid-transfer.
        app.WaitFor(card + " && " + card + ".textContent.indexOf('0.0 MB / 1.0 MB') < 0 && " + card + ".querySelector('.dl-status').getAttribute('data-status') === 'downloading'");
        app.Eval("Array.prototype.find.call(" + card + ".querySelectorAll('button'), function (b) { return b.textContent === '取消'; }).click()");
        WaitStatus(app, "已取消 LaunchPad 下载。");
        app.WaitFor(card + ".querySelector('.dl-status').getAttribute('data-status') === 'cancelled'");
        // After the cancel, no shader file is left in the game.
        Assert.False(File.Exists(Path.Combine(app.Home, "games", "WithBin", "bin", "reshade-shaders", "Shaders", "MartysMods_LAUNCHPAD.fx")));
        app.Close();
        var saved = JsonDocument.Parse(File.ReadAllText(Path.Combine(app.Config, "games_webui.json"))).RootElement;
        // Saved in game order: NoBin stays auto after its refused change, and WithBin keeps bin.
        Assert.Equal(new[] { "auto", "bin" }, saved.EnumerateArray().Select(g => g.GetProperty("HsfInstallMode").GetString()));
    }
}
