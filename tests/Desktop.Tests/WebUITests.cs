/*
 * Drives the WebUI desktop app end to end through a WebUIApp harness. Each test fills a config
 * folder, starts the process, then steers the page by evaluating JavaScript and waiting on DOM
 * conditions. It checks the outcome through saved settings, files under the harness home, or the
 * shell log of commands the app asked to run. The window and file-dialog tests locate the form
 * with xwininfo and move the mouse with xdotool, so they need an X display with both tools. Every
 * app lives in a using block, and most tests call Close before reading back what was saved.
 */
using System.IO.Compression;
using System.Text.Json;
using Xunit;

public class WebUITests
{
    [Fact]
    public void StartsThroughLauncherAndPageReceivesAppInfoSettingsAndGames()
    {
        // The JSON given to the constructor is the starting settings. games_webui.json in
        // app.Config holds the remembered game list the page is expected to render.
        using var app = new WebUIApp("{\"DarkMode\":true}");
        File.WriteAllText(Path.Combine(app.Config, "games_webui.json"), JsonSerializer.Serialize(new[] { new { Name = "测试游戏", GamePath = "/games/t", ExePath = "/games/t/t.exe" } }));
        // Starting through DFGE.exe must still reach the page. The page must name the game list
        // file in #appInfo, apply DarkMode to both the body class and its switch, and show the one
        // game with its non-ASCII name intact.
        app.Start("DFGE.exe");
        Assert.Contains("games_webui.json", app.Text("document.querySelector('#appInfo').textContent"));
        app.WaitFor("document.body.classList.contains('dark') && document.querySelector('[data-set=dark]').checked");
        app.WaitFor("document.querySelectorAll('#gameList .game').length === 1");
        Assert.Contains("测试游戏", app.Text("document.querySelector('#gameList .name').textContent"));
        app.Close();
    }

    [Fact]
    public void EachSettingChangesThePageAndPersistsAcrossRestart()
    {
        // The app starts in Language 1; the later switch to 2 is confirmed when the games nav item
        // reads "Games".
        using var app = new WebUIApp("{\"Language\":1}");
        File.WriteAllText(Path.Combine(app.Config, "games_webui.json"), "[{\"Name\":\"G\",\"GamePath\":\"/g\",\"ExePath\":\"/g/g.exe\"}]");
        app.Start();
        app.WaitFor("document.querySelectorAll('#gameList .game').length === 1");
        // Each Set changes one data-set control, and the WaitFor after it confirms the page
        // applied that change before the next one starts.
        app.Set("dark", true);
        app.WaitFor("document.body.classList.contains('dark')");
        app.Set("anim", false);
        app.WaitFor("document.body.classList.contains('noanim')");
        app.Set("backdrop", 3);
        app.WaitFor("document.body.getAttribute('data-backdrop') === '3'");
        app.Set("fontSize", 2);
        app.WaitFor("document.body.classList.contains('fs-2')");
        app.Set("language", 2);
        app.WaitFor("document.querySelector('.nav-item[data-page=games]').textContent === 'Games'");
        // hsfLanguage, startupDialog and autoUpdate show nothing on the page here; they are
        // checked only in the saved settings and after the restart.
        app.Set("hsfLanguage", 1);
        app.Set("startupDialog", true);
        app.Set("autoUpdate", true);
        app.Set("gpu", "");
        // Turning rememberGames off empties the list at once, and the list is still empty after
        // the restart.
        app.Set("rememberGames", false);
        app.WaitFor("document.querySelectorAll('#gameList .game').length === 0");
        app.Close();

        // Page keys map to different property names: backdrop is saved as BackdropType, anim as
        // EnableAnimation, hsfLanguage as HsfMenuLanguage.
        var s = app.SavedSettings();
        Assert.True(s.GetProperty("DarkMode").GetBoolean());
        Assert.False(s.GetProperty("EnableAnimation").GetBoolean());
        Assert.Equal(3, s.GetProperty("BackdropType").GetInt32());
        Assert.Equal(2, s.GetProperty("FontSize").GetInt32());
        Assert.Equal(2, s.GetProperty("Language").GetInt32());
        Assert.Equal(1, s.GetProperty("HsfMenuLanguage").GetInt32());
        Assert.True(s.GetProperty("ShowStartupDialog").GetBoolean());
        Assert.True(s.GetProperty("AutoCheckUpdate").GetBoolean());
        Assert.False(s.GetProperty("RememberGames").GetBoolean());

        // After a restart the page comes back as it was left; the startup notice is on again and
        // the update check runs against the closed local port without a dialog.
        app.Start();
        app.WaitFor("document.body.classList.contains('dark') && document.body.classList.contains('noanim') && document.body.classList.contains('fs-2')");
        app.WaitFor("document.querySelector('[data-set=backdrop]').value === '3' && document.querySelector('[data-set=language]').value === '2' && document.querySelector('[data-set=hsfLanguage]').value === '1'");
        app.WaitFor("document.querySelector('[data-set=startupDialog]').checked && document.querySelector('[data-set=autoUpdate]').checked && !document.querySelector('[data-set=rememberGames]').checked");
        // The startup notice appears in English because Language 2 was saved.
        app.WaitFor("!document.querySelector('#dialog').classList.contains('hidden') && document.querySelector('#dlgTitle').textContent === 'Friendly Reminder'");
        Assert.Equal("0", app.Eval("document.querySelectorAll('#gameList .game').length"));
        // Confirming the notice switches its own setting off, and the saved ShowStartupDialog of
        // false below confirms that.
        app.Click("#dlgOptions [data-value=ok]");
        app.WaitFor("document.querySelector('#dialog').classList.contains('hidden') && !document.querySelector('[data-set=startupDialog]').checked");
        app.Close();
        Assert.False(app.SavedSettings().GetProperty("ShowStartupDialog").GetBoolean());
    }

    /// <summary>
    /// Takes the trailing +x+y from the one xwininfo line for the form; negative values are
    /// allowed. Assert.Single fails if the form is missing or listed twice.
    /// </summary>
    static int[] FormPosition()
    {
        // The form is the top-level X window named after the form's English title.
        var lines = Run("xwininfo", "-root -children").Split('\n').Where(l => l.Contains("\"Frame Gen + DLSS5 Enabler\": ()")).ToList();
        var m = System.Text.RegularExpressions.Regex.Match(Assert.Single(lines), @"\+(-?\d+)\+(-?\d+)\s*$");
        return new[] { int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value) };
    }

    /// <summary>
    /// All of standard output is read before WaitForExit, so a child that fills the pipe cannot
    /// block waiting for a reader.
    /// </summary>
    static string Run(string exe, string args)
    {
        using var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true })!;
        var output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return output;
    }

    [Fact]
    public void WindowIsDraggedByItsTitleBarMaximizedAndClosed()
    {
        using var app = new WebUIApp("{\"EnableAnimation\":false,\"Language\":2}").Start();
        var at = FormPosition();
        // Presses at (300, 20) inside the form, in its title bar, and drags by +40, +30. The form
        // must move by exactly that offset.
        Run("xdotool", $"mousemove {at[0] + 300} {at[1] + 20} mousedown 1 sleep 0.5 mousemove {at[0] + 340} {at[1] + 50} sleep 0.5 mouseup 1");
        var moved = FormPosition();
        Assert.Equal(new[] { at[0] + 40, at[1] + 30 }, moved);
        var width = int.Parse(app.Eval("window.innerWidth"));
        // Maximizing must widen innerWidth, and a second click must restore the earlier width. The
        // form must return to the dragged spot, not to where it started.
        app.Click("#btnMax");
        app.WaitFor("window.innerWidth > " + width);
        app.Click("#btnMax");
        app.WaitFor("window.innerWidth === " + width);
        Assert.Equal(moved, FormPosition());
        app.Close();
    }

    [Fact]
    public void ExportLogPutsAZipOnTheDesktop()
    {
        using var app = new WebUIApp().Start();
        app.Click("[data-send=exportLog]");
        // The dialog text must name a .zip. Exactly one zip must then lie on the harness home's
        // Desktop, holding the settings, the system info and the startup log.
        app.WaitFor("!document.querySelector('#dialog').classList.contains('hidden') && document.querySelector('#dlgText').textContent.indexOf('.zip') > 0");
        var zip = Directory.GetFiles(Path.Combine(app.Home, "Desktop"), "*.zip").Single();
        using (var archive = ZipFile.OpenRead(zip))
        {
            var names = archive.Entries.Select(e => e.Name).ToList();
            Assert.Contains("settings.json", names);
            Assert.Contains("system_info.txt", names);
            Assert.Contains("startup.log", names);
        }
        // Choosing "open" must leave explorer.exe with the Desktop path in the shell log.
        app.Click("#dlgOptions [data-value=open]");
        app.WaitFor("document.querySelector('#dialog').classList.contains('hidden')");
        app.Close();
        Assert.Contains("explorer.exe " + Path.Combine(app.Home, "Desktop"), File.ReadAllText(app.ShellLog));
    }

    [Fact]
    public void BackupsAreListedOpenedAndDeletedAndWallpaperResetAndPicked()
    {
        var wallpaper = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
        // Only the four PNG signature bytes are written; that is enough for the page to embed the
        // file as a data:image/png URL.
        File.WriteAllBytes(wallpaper, new byte[] { 0x89, 0x50, 0x4E, 0x47 });
        // BackdropType 4 together with CustomWallpaperPath starts the page showing that wallpaper.
        using var app = new WebUIApp("{\"BackdropType\":4,\"CustomWallpaperPath\":" + JsonSerializer.Serialize(wallpaper) + "}");
        foreach (var name in new[] { "GameA_1", "GameB_2" })
        {
            Directory.CreateDirectory(Path.Combine(app.Dir, "backup", name));
            // Two 2 MiB files make a backup total that #backupSize must report as 4 MB.
            File.WriteAllBytes(Path.Combine(app.Dir, "backup", name, "x.dll"), new byte[2 * 1048576]);
        }
        app.Start();
        app.WaitFor("document.querySelectorAll('[data-backup]').length === 2 && document.querySelector('#backupSize').textContent.indexOf('4 MB') >= 0");
        app.WaitFor("document.body.style.backgroundImage.indexOf('data:image/png;base64') >= 0");
        // Ticking the box through JavaScript selects only GameA_1, so the delete must remove that
        // folder and keep GameB_2.
        app.Eval("document.querySelector('[data-backup=GameA_1]').checked = true");
        app.Click("#btnBackupDelete");
        app.WaitFor("document.querySelectorAll('[data-backup]').length === 1");
        Assert.False(Directory.Exists(Path.Combine(app.Dir, "backup", "GameA_1")));
        Assert.True(Directory.Exists(Path.Combine(app.Dir, "backup", "GameB_2")));
        app.Click("[data-send=backupOpen]");
        // Resetting must clear the background image, set the backdrop to 0 and save an empty
        // CustomWallpaperPath straight away, while the app is still running.
        app.Click("[data-send=wallpaperReset]");
        app.WaitFor("document.body.style.backgroundImage === '' && document.body.getAttribute('data-backdrop') === '0'");
        Assert.Equal("", app.SavedSettings().GetProperty("CustomWallpaperPath").GetString());
        // A wallpaper picked in the file dialog is copied beside the settings and shown.
        app.Click("[data-send=wallpaperPick]");
        // The sleep gives the native file dialog time to open. The click at fixed screen
        // coordinates and the typed path depend on where that dialog appears.
        Thread.Sleep(1500);
        Run("xdotool", "mousemove 670 530 click 1");
        Run("xdotool", $"type --delay 5 \"{wallpaper}\"");
        Run("xdotool", "key Return");
        app.WaitFor("document.body.style.backgroundImage.indexOf('data:image/png;base64') >= 0 && document.querySelector('[data-set=backdrop]').value === '4'");
        app.Close();
        // The picked file is saved as wallpaper.png in the config folder, and that copy, not the
        // original path, is what gets stored.
        Assert.Equal(Path.Combine(app.Config, "wallpaper.png"), app.SavedSettings().GetProperty("CustomWallpaperPath").GetString());
        Assert.Contains("explorer.exe " + Path.Combine(app.Dir, "backup"), File.ReadAllText(app.ShellLog));
    }

    [Fact]
    public void PageFlagOpensThatPageScrolledToItsEnd()
    {
        // --page settings --scrollend must show the settings page and mark its nav item active. It
        // must also scroll that page to within 2 pixels of the bottom; the check also demands that
        // the page be taller than its view, so the scroll is real.
        using var app = new WebUIApp().Start("WebUI.exe", "--page", "settings", "--scrollend");
        app.WaitFor("!document.querySelector('#page-settings').classList.contains('hidden') && document.querySelector('.nav-item.active').getAttribute('data-page') === 'settings'");
        app.WaitFor("(function(p){return p.scrollHeight > p.clientHeight && p.scrollTop + p.clientHeight >= p.scrollHeight - 2;})(document.querySelector('#page-settings'))");
        app.Close();
    }

    [Fact]
    public void SnapWritesThePreviewPngAndExits()
    {
        // --snap must write the preview image into app.Dir and exit on its own within 30 seconds;
        // only the PNG signature of the image is checked.
        using var app = new WebUIApp().Start("WebUI.exe", "--snap");
        Assert.True(app.Proc!.WaitForExit(30000), "--snap did not exit");
        var png = File.ReadAllBytes(Path.Combine(app.Dir, "预览_主界面.png"));
        Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, png.Take(4).ToArray());
    }

    /// <summary>
    /// Each demo flag sets up one screen, and the JavaScript condition beside it must become true.
    /// The sm86 case passes several flags to Start as one string. The update-check case accepts the
    /// failure title in either language.
    /// </summary>
    [Theory]
    [InlineData("--demo-dialog", "document.querySelector('#dlgOptions [data-value=classic]') && !document.querySelector('#dialog').classList.contains('hidden')")]
    [InlineData("--demo-sm86 --dark --english --big", "document.querySelector('[data-sm86=\"DLSSG.Preset\"]').value === 'A' && document.body.classList.contains('dark') && document.body.classList.contains('big') && document.querySelector('.nav-item[data-page=games]').textContent === 'Games'")]
    [InlineData("--demo-detect", "document.querySelectorAll('#dlgOptions .option img').length === 3")]
    [InlineData("--demo-startup", "document.querySelector('#dlgOptions [data-value=ok]') && document.querySelectorAll('#dlgOptions .option').length === 1")]
    [InlineData("--demo-beta", "document.querySelector('#dlgOptions [data-value=off]')")]
    [InlineData("--demo-on", "document.querySelector('#gameList .status-on') && document.querySelector('[data-op=sm86cfg]')")]
    [InlineData("--demo-select", "document.querySelectorAll('#panel [data-file]').length === 3 && !document.querySelector('#panel').classList.contains('hidden')")]
    [InlineData("--demo-backup", "!document.querySelector('#page-settings').classList.contains('hidden') && document.querySelectorAll('[data-backup]:checked').length === 2")]
    [InlineData("--demo-check", "document.querySelector('#dlgTitle').textContent.indexOf('检查更新失败') >= 0 || document.querySelector('#dlgTitle').textContent === 'Update check failed'")]
    public void DemoFlagShowsWhatItSetsUp(string flags, string shown)
    {
        using var app = new WebUIApp().Start("WebUI.exe", flags);
        // --demo-detect first looks through every running process, slow on a busy machine.
        app.WaitFor(shown, 60000);
        app.Close();
    }
}
