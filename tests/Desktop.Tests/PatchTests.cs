/*
 * Checks that each patch action on the game list changes a game folder and that restoring puts the
 * folder back exactly. Setup writes small text files under Patches/ whose content names their
 * source, creates one listed game that has its own dlssg and interposer DLLs, and starts the
 * program. Files snapshots a folder as one string of sorted path=content pairs so before and after
 * compare directly, and Backups counts the backup folders. Act clicks an action and answers each
 * dialog that follows by option value, in order.
 */
using System.Text.Json;
using Xunit;

public class PatchTests
{
    /// <summary>Small patch files of the test's own under Patches/ beside WebUI.exe, and one game whose folder has its own nvngx_dlssg.dll.</summary>
    static (WebUIApp app, string dir, string exe) Setup(string settings = "{\"Language\":2,\"SelectedGpuName\":\"NVIDIA GeForce RTX 4090\"}")
    {
        var app = new WebUIApp(settings);
        // Creates the parent folders so that nested patch paths can be written.
        void Patch(string rel, string text)
        {
            var path = Path.Combine(app.Dir, "Patches", rel);
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            File.WriteAllText(path, text);
        }
        Patch("经典模式/nvngx_dlssg.dll", "classic dlssg");
        Patch("高级模式/nvngx_dlssg.dll", "mfg dlssg");
        Patch("高级模式/version.dll", "mfg proxy");
        Patch("SM86多帧生成/version.dll", "sm86 proxy");
        Patch("SM86多帧生成/dlssg_sm86.ini", "[General]\nEnabled=1\n[DLSSG]\nPreset=A\n");
        // DLSS5 files are split by version, graphics API and bitness; the dialog answers in the
        // tests pick among these paths.
        Patch("GITC DLSS5/1.7.0/dx12/x64/gitc.dll", "gitc 1.7.0 dx12");
        Patch("GITC DLSS5/2.0.0/dx9/x86/d3d9.dll", "gitc 2.0.0 dx9");
        Patch("GITC DLSS5/NR/40/nvngx_dlssd.dll", "nr 40");
        Patch("排错修复/sl.interposer.dll", "fixed interposer");
        Patch("排错修复/sl.common.dll", "fixed common");
        var dir = Path.Combine(app.Home, "Games", "Patched");
        var exe = WebUIApp.MakeGame(dir, "Patched.exe");
        // The game's own copies differ from the patch files, so a restore that left a patch file
        // in place would change the snapshot.
        File.WriteAllText(Path.Combine(dir, "nvngx_dlssg.dll"), "game's own dlssg");
        File.WriteAllText(Path.Combine(dir, "sl.interposer.dll"), "game's interposer");
        File.WriteAllText(Path.Combine(app.Config, "games_webui.json"), JsonSerializer.Serialize(new[] { new { Name = "Patched", GamePath = dir, ExePath = exe, SupportsFrameGen = true } }));
        app.Start();
        app.WaitFor("document.querySelectorAll('#gameList .game').length === 1");
        return (app, dir, exe);
    }

    /// <summary>Clicks a game action, then answers each dialog that follows with the given option values.</summary>
    static void Act(WebUIApp app, string op, params string[] answers)
    {
        // Hides any dialog left over from a previous action, so the first wait below only sees a
        // dialog opened by this click.
        app.Eval("document.querySelector('#dialog').classList.add('hidden')");
        app.Click($"[data-op={op}]");
        foreach (var answer in answers)
        {
            // Each answer waits for a visible dialog that offers that value, then clicks it.
            app.WaitFor($"!document.querySelector('#dialog').classList.contains('hidden') && document.querySelector('#dlgOptions [data-value=\"{answer}\"]')");
            app.Click($"#dlgOptions [data-value=\"{answer}\"]");
        }
    }

    /// <summary>
    /// Zero when the backup folder is absent, which is the state after a full restore.
    /// </summary>
    static int Backups(WebUIApp app) => Directory.Exists(Path.Combine(app.Dir, "backup")) ? Directory.GetDirectories(Path.Combine(app.Dir, "backup")).Length : 0;
    /// <summary>
    /// Example: files a.dll and sub/b.ini give 'a.dll=&lt;text&gt;|sub/b.ini=&lt;text&gt;'; the
    /// ordinal sort keeps the string stable from run to run.
    /// </summary>
    static string Files(string dir) => string.Join("|", Directory.GetFiles(dir, "*", SearchOption.AllDirectories).Select(f => f.Substring(dir.Length + 1) + "=" + File.ReadAllText(f)).OrderBy(f => f, StringComparer.Ordinal));

    [Fact]
    public void EachFrameGenerationSchemeInstallsAndRestoresTheGameFolder()
    {
        var (app, dir, _) = Setup();
        using var _app = app;
        var original = Files(dir);
        // Each tuple holds the dialog answers, the mode shown in the status, and a file the scheme
        // adds (empty if none).
        foreach (var (answers, mode, added) in new[]
        {
            (new[] { "classic" }, "经典模式", ""),
            (new[] { "advanced", "mfg" }, "高级模式", "version.dll"),
            (new[] { "advanced", "sm86" }, "SM86", "dlssg_sm86.ini"),
        })
        {
            Act(app, "frame", answers);
            app.WaitFor("document.querySelector('#gameList .status').textContent === 'Enabled (Frame Gen) · " + mode + "'");
            if (added.Length > 0) Assert.True(File.Exists(Path.Combine(dir, added)));
            Assert.NotEqual(original, Files(dir));
            // One backup folder exists while the scheme is installed.
            Assert.Equal(1, Backups(app));
            // The frame action on an enabled game asks whether to restore, and 'yes' restores it.
            Act(app, "frame", "yes");
            app.WaitFor("document.querySelector('#gameList .status').textContent === 'Not Enabled'");
            Assert.Equal(original, Files(dir));
            Assert.Equal(0, Backups(app));
        }
        app.Close();
    }

    [Fact]
    public void ConfigNameRenameAndTroubleshootAreUndoneByRestoreAll()
    {
        var (app, dir, exe) = Setup();
        using var _app = app;
        var original = Files(dir);
        Act(app, "frame", "advanced", "mfg");
        app.WaitFor("document.querySelector('#gameList .status').textContent.indexOf('高级模式') > 0");

        app.Eval("Array.prototype.filter.call(document.querySelectorAll('#gameList button'), function (b) { return b.textContent === 'Config name'; })[0].click()");
        // Renames the proxy DLL; the later restore has to undo the rename too.
        app.Eval("document.querySelector('#configNameSelect').value = 'dinput8'; document.querySelector('#panelActions button').click()");
        app.WaitStatus("Renamed to dinput8.dll", prefix: true);
        Assert.False(File.Exists(Path.Combine(dir, "version.dll")));
        Assert.Equal("mfg proxy", File.ReadAllText(Path.Combine(dir, "dinput8.dll")));

        app.Eval("Array.prototype.filter.call(document.querySelectorAll('#gameList button'), function (b) { return b.textContent === 'Troubleshoot'; })[0].click()");
        // Two files are offered: the interposer the game already has and the common DLL it lacks.
        app.WaitFor("document.querySelectorAll('#panel [data-file]').length === 2 && document.querySelector('#panelBody').textContent.indexOf('sl.common.dll (not in game folder)') >= 0");
        // Unchecking the absent file leaves one replacement, and that file is not added.
        app.Eval("document.querySelector('#panel [data-file=\"sl.common.dll\"]').checked = false; document.querySelector('#panelActions button').click()");
        app.WaitStatus("Troubleshoot completed, replaced 1 file(s)");
        Assert.Equal("fixed interposer", File.ReadAllText(Path.Combine(dir, "sl.interposer.dll")));
        Assert.False(File.Exists(Path.Combine(dir, "sl.common.dll")));

        Act(app, "restore", "yes");
        app.WaitStatus("Restored, status re-checked.");
        Assert.Equal(original, Files(dir));
        app.WaitFor("document.querySelector('#gameList .status').textContent === 'Not Enabled'");
        // With nothing left to restore, a notice appears and is answered with ok.
        Act(app, "restore", "ok");
        app.WaitFor("document.querySelector('#dlgTitle').textContent === 'Nothing to restore'");
        app.Close();
        // The saved flag is read after Close.
        Assert.False(app.SavedGames()[0].GetProperty("FrameGenEnabled").GetBoolean());
    }

    [Fact]
    public void Sm86ConfigIsEditedProxySwitchedAndReset()
    {
        var (app, dir, _) = Setup();
        using var _app = app;
        Act(app, "frame", "advanced", "sm86");
        app.WaitFor("document.querySelector('[data-op=sm86cfg]')");
        app.Click("[data-op=sm86cfg]");
        // The panel opens with the current proxy name and the preset read from the ini.
        app.WaitFor("!document.querySelector('#panel').classList.contains('hidden') && document.querySelector('[data-sm86=proxy]').value === 'version.dll' && document.querySelector('[data-sm86=\"DLSSG.Preset\"]').value === 'A'");
        app.Eval("document.querySelector('[data-sm86=proxy]').value = 'dxgi.dll'; document.querySelector('[data-sm86=\"DLSSG.Preset\"]').value = 'E'; document.querySelector('#panelActions button').click()");
        app.WaitStatus("SM86 configuration saved. Fully exit the game and relaunch.");
        var ini = File.ReadAllText(Path.Combine(dir, "dlssg_sm86.ini"));
        Assert.Contains("Preset=E", ini);
        // Saving keeps the previous ini as .bak.
        Assert.Contains("Preset=A", File.ReadAllText(Path.Combine(dir, "dlssg_sm86.ini.bak")));
        // Switching the proxy moves the same file to the new name.
        Assert.Equal("sm86 proxy", File.ReadAllText(Path.Combine(dir, "dxgi.dll")));
        Assert.False(File.Exists(Path.Combine(dir, "version.dll")));

        app.Click("[data-op=sm86cfg]");
        app.WaitFor("!document.querySelector('#panel').classList.contains('hidden') && document.querySelector('[data-sm86=proxy]').value === 'dxgi.dll' && document.querySelector('[data-sm86=\"DLSSG.Preset\"]').value === 'E'");
        // The second panel button resets the ini to the factory file.
        app.Eval("document.querySelectorAll('#panelActions button')[1].click()");
        app.WaitStatus("Factory dlssg_sm86.ini restored. Fully exit the game and relaunch.");
        Assert.Contains("Preset=A", File.ReadAllText(Path.Combine(dir, "dlssg_sm86.ini")));

        // Restoring takes the switched proxy away too.
        Act(app, "frame", "yes");
        app.WaitFor("document.querySelector('#gameList .status').textContent === 'Not Enabled'");
        Assert.False(File.Exists(Path.Combine(dir, "dxgi.dll")));
        Assert.False(File.Exists(Path.Combine(dir, "dlssg_sm86.ini")));
        app.Close();
    }

    [Fact]
    public void Dlss5InstallsEachApiWithItsModelAndRestores()
    {
        var (app, dir, _) = Setup();
        using var _app = app;
        var original = Files(dir);
        // The answers match the 1.7.0 dx12 patch file and the NR 40 model asserted below.
        Act(app, "dlss5", "1.7.0", "dx12", "40");
        app.WaitFor("document.querySelector('#gameList .status').textContent === 'Enabled (DLSS5) · GITC 1.7.0'");
        Assert.Equal("gitc 1.7.0 dx12", File.ReadAllText(Path.Combine(dir, "gitc.dll")));
        Assert.Equal("nr 40", File.ReadAllText(Path.Combine(dir, "nvngx_dlssd.dll")));
        Act(app, "dlss5", "yes");
        app.WaitFor("document.querySelector('#gameList .status').textContent === 'Not Enabled'");
        Assert.Equal(original, Files(dir));

        // DX9 for a Source game: 32-bit files into bin.
        Act(app, "dlss5", "2.0.0", "dx9", "src", "32", "40");
        app.WaitStatus("GITC DLSS5 installed", prefix: true);
        Assert.Equal("gitc 2.0.0 dx9", File.ReadAllText(Path.Combine(dir, "bin", "d3d9.dll")));
        // The program ignores a refresh while the install is still finishing: click again until it is taken.
        app.WaitFor("(function (s) { for (var i = window.__statusSeen; i < s.length; i++) if (s[i] === 'Status refreshed (1 games).') return true; document.querySelector('[data-send=refresh]').click(); })(window.__statuses)");
        app.WaitStatus("Status refreshed (1 games).");
        // The DX9 install is recorded on the saved game.
        Assert.True(app.SavedGames()[0].GetProperty("Dx9Dlss5Enabled").GetBoolean());
        Act(app, "restore", "yes");
        app.WaitStatus("Restored, status re-checked.");
        Assert.Equal(original, Files(dir));
        app.Close();
    }

    [Fact]
    public void MissingPatchFilesUnwritableTargetAndNonNvidiaGpuChangeNothing()
    {
        // A GPU name from another vendor makes the DLSS5 action show a notice instead of
        // installing.
        var (app, dir, _) = Setup("{\"Language\":2,\"SelectedGpuName\":\"AMD Radeon RX 7900 XTX\"}");
        using var _app = app;
        Act(app, "dlss5", "ok");
        app.WaitFor("document.querySelector('#dlgTitle').textContent === 'GPU notice' && document.querySelector('#dlgText').textContent.indexOf('AMD') > 0");

        // Removing the classic patch folder makes the classic install fail, leaving the game
        // folder unchanged.
        Directory.Delete(Path.Combine(app.Dir, "Patches", "经典模式"), true);
        var original = Files(dir);
        Act(app, "frame", "classic");
        app.WaitStatus("Installation failed, check folder permissions.");
        Assert.Equal(original, Files(dir));

        // version.dll cannot be written where a folder of that name stands: the files already copied go back.
        Directory.CreateDirectory(Path.Combine(dir, "version.dll"));
        Act(app, "frame", "advanced", "mfg");
        app.WaitStatus("Installation failed, check folder permissions.");
        Assert.Equal(original, Files(dir));
        Assert.Equal(0, Backups(app));
        app.WaitFor("document.querySelector('#gameList .status').textContent === 'Not Enabled'");
        app.Close();
    }
}
