using System.Diagnostics;
using System.Text.Json;
using Microsoft.Web.WebView2.Core;

namespace WebForms.Tests;

/// <summary>A signed-in headless Chromium, driven over the DevTools protocol: the pages' own scripts run, as for a user.</summary>
public sealed class Chrome : IDisposable
{
    readonly string profile = Path.Combine(Path.GetTempPath(), "webforms-chrome-" + Guid.NewGuid().ToString("N"));
    readonly Process process;
    readonly Cdp page;

    public Chrome(string user = "admin", string password = "admin")
    {
        Directory.CreateDirectory(profile);
        process = Process.Start(new ProcessStartInfo("chromium", "--headless --no-sandbox --disable-gpu --no-first-run --disable-background-networking"
            + " --disable-component-update --disable-sync --remote-debugging-port=0 --user-data-dir=" + profile + " about:blank") { UseShellExecute = false });
        page = Cdp.ConnectAsync(profile, 60000).GetAwaiter().GetResult();
        Go("/Login.aspx");
        Act("document.querySelector('[name=user]').value = " + JsonSerializer.Serialize(user) + "; document.querySelector('[name=password]').value = "
            + JsonSerializer.Serialize(password) + "; document.forms[0].submit()");
    }

    /// <summary>Opens a page of the site and waits for it.</summary>
    public void Go(string path) => Act("location.href = " + JsonSerializer.Serialize(Site.Base + path));

    /// <summary>Runs a script in the window <paramref name="frame"/> (an expression in the top page) that loads a new page there, and waits until it has loaded.</summary>
    public void Act(string script, string frame = "window")
    {
        Eval("(function (w) { w.__stale = true; w.eval(" + JsonSerializer.Serialize(script) + "); })(" + frame + ")");
        WaitFor("(function (w) { return !!w && !w.__stale && w.document.readyState === 'complete'; })(" + frame + ")");
    }

    /// <summary>The value of a script in the top page, as JSON.</summary>
    public string Eval(string script) => page.EvaluateAsync(script).GetAwaiter().GetResult();

    /// <summary>The text a script in the top page gives.</summary>
    public string Text(string script) => JsonSerializer.Deserialize<string>(Eval(script));

    public void WaitFor(string condition, int ms = 30000)
    {
        var until = DateTime.Now.AddMilliseconds(ms);
        while (true)
        {
            try { if (Eval("!!(" + condition + ")") == "true") return; }
            catch (InvalidOperationException) when (DateTime.Now < until) { } // the page was between two documents
            if (DateTime.Now >= until) throw new TimeoutException("not seen in the browser: " + condition);
            Thread.Sleep(100);
        }
    }

    public void Dispose()
    {
        page.Dispose();
        try { process.Kill(); process.WaitForExit(5000); } catch (InvalidOperationException) { }
        try { Directory.Delete(profile, true); } catch (IOException) { }
    }
}
