using System.Diagnostics;
using System.Text.Json;
using Microsoft.Web.WebView2.Core;
using Xunit;

// The desktop tests share one X display, its mouse and keyboard: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs a copy of WebUI.exe under Mono with its own HOME and drives its page over the DevTools protocol.</summary>
public sealed class WebUIApp : IDisposable
{
    public static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../.."));
    public readonly string Dir = NewDir("webui-app-");
    public readonly string Home = NewDir("webui-home-");
    public string ShellLog => Path.Combine(Home, "stub-shell.log");
    public string Config => Path.Combine(Home, ".config", "DLSSFrameGenEnabler");
    public Process? Proc;
    /// <summary>Run as user nobody rather than root: not an administrator (tests of elevation).</summary>
    public bool Unprivileged;
    public Cdp? Page;

    /// <summary>A fresh copy of out/desktop; settings start with no startup notice and updates pointed at a closed local port.</summary>
    public WebUIApp(string settingsJson = "{}")
    {
        var src = Path.Combine(Root, "out", "desktop");
        foreach (var f in Directory.GetFiles(src, "*", SearchOption.AllDirectories))
        {
            var rel = f.Substring(src.Length + 1);
            if (rel.EndsWith(".log") || rel.EndsWith(".png")) continue;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Dir, rel))!);
            File.Copy(f, Path.Combine(Dir, rel));
        }
        var settings = JsonSerializer.Deserialize<Dictionary<string, object>>(settingsJson)!;
        foreach (var kv in new Dictionary<string, object> { ["ShowStartupDialog"] = false, ["AutoCheckUpdate"] = false, ["UpdateCheckUrl"] = "http://127.0.0.1:18149/update.json" })
            if (!settings.ContainsKey(kv.Key)) settings[kv.Key] = kv.Value;
        Directory.CreateDirectory(Config);
        File.WriteAllText(Path.Combine(Config, "settings.json"), JsonSerializer.Serialize(settings));
    }

    static string NewDir(string prefix)
    {
        var d = Path.Combine(Path.GetTempPath(), prefix + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(d);
        return d;
    }

    /// <summary>Writes string values under HKEY_LOCAL_MACHINE\\path in this run's Mono registry.</summary>
    public void Registry(string path, params (string name, string value)[] values)
    {
        var dir = Path.Combine(new[] { Home, "registry", "LocalMachine" }.Concat(path.ToLowerInvariant().Split('\\')).ToArray());
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "values.xml"), "<values>" + string.Concat(values.Select(v =>
            $"<value name=\"{v.name}\" type=\"string\">{System.Security.SecurityElement.Escape(v.value)}</value>")) + "</values>");
    }

    /// <summary>A game folder: an exe (when runnable a copy of FakeWebUI.exe, which leaves trace.txt when started) and, when dlss, nvngx_dlss.dll.</summary>
    public static string MakeGame(string dir, string exe, bool dlss = true, bool runnable = false)
    {
        Directory.CreateDirectory(dir);
        if (runnable) File.Copy(Path.Combine(Root, "tests", "FakeWebUI", "bin", "Debug", "net48", "FakeWebUI.exe"), Path.Combine(dir, exe));
        else File.WriteAllText(Path.Combine(dir, exe), "MZ game");
        if (dlss) File.WriteAllText(Path.Combine(dir, "nvngx_dlss.dll"), "dlss");
        return Path.Combine(dir, exe);
    }

    public JsonElement SavedGames() => JsonDocument.Parse(File.ReadAllText(Path.Combine(Config, "games_webui.json"))).RootElement;

    public JsonElement SavedSettings() => JsonDocument.Parse(File.ReadAllText(Path.Combine(Config, "settings.json"))).RootElement;

    /// <summary>Starts exe (WebUI.exe or the launcher) from the copy and waits for the page to have loaded.</summary>
    public WebUIApp Start(string exe = "WebUI.exe", params string[] args)
    {
        var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(Dir, exe) + "\" " + string.Join(" ", args)) { UseShellExecute = false, WorkingDirectory = Dir };
        if (Unprivileged)
        {
            Process.Start("chown", $"-R 65534:65534 \"{Dir}\" \"{Home}\"")!.WaitForExit();
            psi.Arguments = "--reuid=65534 --regid=65534 --clear-groups mono " + psi.Arguments;
            psi.FileName = "setpriv";
        }
        psi.EnvironmentVariables["HOME"] = Home;
        psi.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(Home, ".config");
        psi.EnvironmentVariables["XDG_DATA_HOME"] = Path.Combine(Home, ".local", "share");
        psi.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(Home, "registry");
        psi.EnvironmentVariables["ProgramData"] = Path.Combine(Home, "ProgramData");
        psi.EnvironmentVariables["PATH"] = Path.Combine(Root, "stubs", "shell") + ":" + Environment.GetEnvironmentVariable("PATH");
        Proc = Process.Start(psi);
        Page = Cdp.ConnectAsync(Path.Combine(Home, ".local", "share", "DLSSFrameGenEnabler", "WebView2", "EBWebView"), 60000).GetAwaiter().GetResult();
        WaitFor("location.host === 'app.local' && document.readyState === 'complete' && !!window.__beta && document.querySelector('#appInfo').textContent.length > 0");
        // Each status the page shows is recorded, as a later one may replace it before a poll sees it.
        Eval("window.__statuses = []; window.__statusSeen = 0; new MutationObserver(function (ms) { ms.forEach(function (m) { Array.prototype.forEach.call(m.addedNodes, function (n) { window.__statuses.push(n.textContent); }); }); }).observe(document.querySelector('#statusbar'), { childList: true })");
        return this;
    }

    /// <summary>The calls the explorer.exe / notepad.exe stand-ins recorded, once there are count of them, in any order.</summary>
    public string[] ShellCalls(int count)
    {
        var sw = Stopwatch.StartNew();
        while ((File.Exists(ShellLog) ? File.ReadAllLines(ShellLog).Length : 0) < count && sw.ElapsedMilliseconds < 20000) Thread.Sleep(100);
        return File.Exists(ShellLog) ? File.ReadAllLines(ShellLog).OrderBy(l => l, StringComparer.Ordinal).ToArray() : new string[0];
    }

    public string Eval(string js) => Page!.EvaluateAsync(js).GetAwaiter().GetResult();

    /// <summary>A script's string value.</summary>
    public string Text(string js) => JsonSerializer.Deserialize<string>(Eval(js)) ?? "";

    /// <summary>Waits for the page to show text (or, with prefix, a text starting so) in its status bar, after the status last waited for.</summary>
    public void WaitStatus(string text, bool prefix = false)
    {
        var t = JsonSerializer.Serialize(text);
        try { WaitFor("(function (s) { for (var i = window.__statusSeen; i < s.length; i++) if (" + (prefix ? "s[i].indexOf(" + t + ") === 0" : "s[i] === " + t) + ") { window.__statusSeen = i + 1; return true; } })(window.__statuses)"); }
        catch (Xunit.Sdk.XunitException) { Assert.Fail("status not shown: " + text + "; shown: " + Eval("JSON.stringify(window.__statuses)")); }
    }

    public void WaitFor(string condition, int ms = 30000)
    {
        var sw = Stopwatch.StartNew();
        while (true)
        {
            try { if (Eval("!!(" + condition + ")") == "true") return; } catch when (sw.ElapsedMilliseconds < ms) { }
            if (sw.ElapsedMilliseconds > ms) Assert.Fail("timed out waiting for: " + condition);
            Thread.Sleep(150);
        }
    }

    public void Click(string selector) => Eval("document.querySelector(" + JsonSerializer.Serialize(selector) + ").click()");

    /// <summary>Sets a settings control the way a user does: change its value, then fire change.</summary>
    public void Set(string key, object value) =>
        Eval($"(function(c){{if(c.type==='checkbox')c.checked={JsonSerializer.Serialize(value)};else c.value={JsonSerializer.Serialize(value.ToString())};c.dispatchEvent(new Event('change'));}})(document.querySelector('[data-set={key}]'))");

    /// <summary>Closes the window from the page and waits for the program to end.</summary>
    public void Close()
    {
        if (Proc == null) return;
        try { Click("#btnClose"); } catch { }
        var exited = Proc.WaitForExit(60000);
        Stop();
        Assert.True(exited, "WebUI did not exit after close");
    }

    void Stop()
    {
        Page?.Dispose();
        Page = null;
        try { if (Proc is { HasExited: false }) Proc.Kill(); } catch { }
        Proc = null;
        // A WebUI started by the launcher, or killed, leaves processes behind: end the ones started with this HOME.
        foreach (var d in Directory.GetDirectories("/proc"))
            try { if (File.ReadAllText(Path.Combine(d, "environ")).Contains("HOME=" + Home + "\0")) Process.GetProcessById(int.Parse(Path.GetFileName(d))).Kill(); } catch { }
    }

    public void Dispose()
    {
        Stop();
        try { Directory.Delete(Dir, true); Directory.Delete(Home, true); } catch { }
    }
}
