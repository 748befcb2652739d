using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace WebForms.Tests;

/// <summary>The site, started once for all tests on port 18310 over database webforms_test.</summary>
public sealed class Site : IDisposable
{
    // WEBFORMS_TEST_PORT / WEBFORMS_TEST_DB let parallel runs on one machine keep apart.
    static readonly string Port = Environment.GetEnvironmentVariable("WEBFORMS_TEST_PORT") ?? "18310";
    public static readonly string Db = Environment.GetEnvironmentVariable("WEBFORMS_TEST_DB") ?? "webforms_test";
    public static readonly string Base = "http://127.0.0.1:" + Port;
    static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../"));
    readonly string run = Path.Combine(Path.GetTempPath(), "webforms-test-" + Process.GetCurrentProcess().Id);

    public Site() => Script("", true);
    public void Dispose() { Script("stop", false); try { Directory.Delete(run, true); } catch (IOException) { } }

    void Script(string args, bool reset)
    {
        var start = new ProcessStartInfo("bash", Path.Combine(Root, "build/WebForms/start.sh") + " " + args) { UseShellExecute = false };
        start.EnvironmentVariables["WEBFORMS_PORT"] = Port;
        start.EnvironmentVariables["WEBFORMS_DB"] = Db;
        start.EnvironmentVariables["WEBFORMS_RUN"] = run;
        if (reset) start.EnvironmentVariables["WEBFORMS_RESET"] = "1";
        using var p = Process.Start(start);
        p.WaitForExit();
        Assert.Equal(0, p.ExitCode);
    }

    /// <summary>Runs SQL in the test database through psql and returns the first value.</summary>
    public static string Sql(string sql)
    {
        var start = new ProcessStartInfo("psql", "-h 127.0.0.1 -U postgres -d " + Db + " -tAc \"" + sql.Replace("\"", "\\\"") + "\"")
        { UseShellExecute = false, RedirectStandardOutput = true };
        start.EnvironmentVariables["PGPASSWORD"] = "postgres";
        using var p = Process.Start(start);
        string output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return output.Split('\n')[0].Trim();
    }
}

[CollectionDefinition("site")]
public sealed class SiteCollection : ICollectionFixture<Site> { }

/// <summary>A signed-in browser: gets pages and posts their forms back as a browser does.</summary>
public sealed class Browser
{
    readonly HttpClient http = new(new HttpClientHandler { CookieContainer = new CookieContainer() }) { Timeout = TimeSpan.FromMinutes(3) };
    public string Html { get; private set; } = "";
    /// <summary>The last response as it came (a download in its own encoding).</summary>
    public byte[] Bytes { get; private set; } = new byte[0];
    public string Url { get; private set; } = "";
    public string ContentType { get; private set; } = "";

    public Browser(string user = "admin", string password = "admin")
    {
        Post(Site.Base + "/Login.aspx?ReturnUrl=%2fApp%2fKit%2fNote.aspx", new() { ["user"] = user, ["password"] = password });
    }

    public string Get(string path)
    {
        Load(http.GetAsync(Site.Base + path).Result);
        return Html;
    }

    // Encoded here: Mono's FormUrlEncodedContent refuses a value as long as a big view state.
    void Post(string url, Dictionary<string, string> fields) => Load(http.PostAsync(url, new StringContent(
        string.Join("&", fields.Select(f => HttpUtility.UrlEncode(f.Key) + "=" + HttpUtility.UrlEncode(f.Value))), System.Text.Encoding.UTF8, "application/x-www-form-urlencoded")).Result);

    void Load(HttpResponseMessage response)
    {
        Bytes = response.Content.ReadAsByteArrayAsync().Result;
        Html = response.Content.ReadAsStringAsync().Result;
        Url = response.RequestMessage.RequestUri.ToString();
        ContentType = response.Content.Headers.ContentType?.MediaType ?? "";
        Assert.True(response.IsSuccessStatusCode, Url + ": " + Regex.Match(Html, "exceptionMessage\">([^<]*)").Groups[1].Value
            + Regex.Match(Html, "class=\"details\">([^<]{0,600})").Groups[1].Value);
    }

    /// <summary>The page's form as the browser would send it: hidden and text inputs, text areas, checked boxes, selected options.</summary>
    public Dictionary<string, string> Form()
    {
        var form = new Dictionary<string, string>();
        foreach (Match input in Regex.Matches(Html, "<input[^>]*>"))
        {
            string Attr(string name) => HttpUtility.HtmlDecode(Regex.Match(input.Value, name + "=\"([^\"]*)\"").Groups[1].Value);
            string type = Attr("type"), name = Attr("name");
            if (name.Length == 0 || type is "submit" or "button" or "image" or "file") continue;
            if (type is "checkbox" or "radio" && !input.Value.Contains("checked")) continue;
            form[name] = type is "checkbox" && Attr("value").Length == 0 ? "on" : Attr("value");
        }
        foreach (Match area in Regex.Matches(Html, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>([^<]*)</textarea>"))
            form[area.Groups[1].Value] = HttpUtility.HtmlDecode(area.Groups[2].Value).TrimStart('\r', '\n');
        foreach (Match select in Regex.Matches(Html, "<select[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
        {
            Match chosen = Regex.Match(select.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
            if (!chosen.Success) chosen = Regex.Match(select.Groups[2].Value, "<option[^>]*value=\"([^\"]*)\"");
            form[select.Groups[1].Value] = HttpUtility.HtmlDecode(chosen.Groups[1].Value);
        }
        return form;
    }

    /// <summary>The first form field whose name ends with <paramref name="suffix"/> (e.g. "$tbx_Code" of a grid's footer).</summary>
    public string Field(string suffix) =>
        Regex.Matches(Html, "name=\"([^\"]*" + Regex.Escape(suffix) + ")\"").Cast<Match>().Select(m => m.Groups[1].Value).First();

    /// <summary>The postback target of the link whose id ends with <paramref name="suffix"/>, in the row that shows <paramref name="rowText"/>.</summary>
    public string Link(string suffix, string rowText = "")
    {
        int at = Html.IndexOf(rowText, StringComparison.Ordinal);
        return Regex.Match(Html.Substring(Math.Max(at, 0)), "__doPostBack(?:WithOptions\\(new WebForm_PostBackOptions)?\\(&#39;([^&]*" + Regex.Escape(suffix) + ")&#39;").Groups[1].Value;
    }

    /// <summary>Posts the page back with some fields changed (null removes one); a button is named by its field.
    /// With a file, it is chosen in the upload box of that field and the form goes as multipart data.</summary>
    public string Submit(Dictionary<string, string> changes, string eventTarget = null, (string Field, byte[] Bytes, string Type)? file = null)
    {
        var form = Form();
        foreach (var change in changes)
            if (change.Value == null) form.Remove(change.Key); else form[change.Key] = change.Value;
        if (eventTarget != null) form["__EVENTTARGET"] = eventTarget;
        if (file == null) { Post(Url, form); return Html; }
        var content = new MultipartFormDataContent();
        foreach (var field in form) content.Add(new StringContent(field.Value), field.Key);
        var bytes = new ByteArrayContent(file.Value.Bytes);
        bytes.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(file.Value.Type);
        content.Add(bytes, file.Value.Field, "icon");
        Load(http.PostAsync(Url, content).Result);
        return Html;
    }
}
