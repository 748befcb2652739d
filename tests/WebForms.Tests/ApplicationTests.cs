/*
 * Tests of the WebForms application registry page. They run in the shared "site" collection and
 * drive the page through a Browser that gets pages and posts back forms. Results are checked by
 * comparing the string Site.Sql returns with the expected value, where "" means no row. Rows are
 * added straight through Site.Sql, and Pad adds enough of them to make the pager appear.
 */
using Xunit;

namespace WebForms.Tests;

/// <summary>App/Sys/Application.aspx: the registry of applications and roles.</summary>
[Collection("site")]
public class ApplicationTests
{
    static Browser Open()
    {
        var browser = new Browser();
        browser.Get("/App/Sys/Application.aspx");
        return browser;
    }

    static void Add(Browser browser, string code, string name, string role)
    {
        // browser.Field resolves a name suffix to the control's full postback name. The button's
        // value marks the post as a click on the add button.
        var fields = new Dictionary<string, string>
        {
            [browser.Field("$tbx_Code")] = code, [browser.Field("$tbx_Name")] = name, [browser.Field("$tbx_Url")] = "App/" + code + ".aspx",
            [browser.Field("$hdf_ParentCode")] = "Kit", [browser.Field("$tbx_ParentCode")] = "Kit", [browser.Field("$tbx_Number")] = "5", [browser.Field("$btnSave")] = "添 加",
        };
        // Finds the roles checkbox whose value equals the role and checks it. If the role is not
        // offered, the key is "".
        fields[System.Text.RegularExpressions.Regex.Match(browser.Html, "name=\"([^\"]*cbl_Roles\\$\\d+)\" value=\"" + role + "\"").Groups[1].Value] = role;
        browser.Submit(fields);
    }

    /// <summary>The pager, which holds the role box and the delete link, shows once the list has more than a page.</summary>
    static void Pad(string prefix) =>
        Site.Sql($"INSERT INTO system_Applications (Code, Name, Target, Number) SELECT 'Pad{prefix}' || i, 'Pad', 'main', 50 FROM generate_series(1, 10) i");

    [Fact]
    public void An_application_is_added_with_its_roles_and_found_by_keyword()
    {
        var browser = Open();
        Add(browser, "KitMoney", "账本", "Users");
        // The columns are joined into one string, so name, parent, roles, number and the enabled
        // flag are checked at once.
        Assert.Equal("账本|Kit|Users|5|true", Site.Sql("SELECT Name || '|' || ParentCode || '|' || Roles || '|' || Number || '|' || Enable FROM system_Applications WHERE Code = 'KitMoney'"));
        // The keyword search must list only the matching application.
        browser.Submit(new() { [browser.Field("tbx_Keyword")] = "账本", ["btnSearch"] = "搜索" });
        Assert.Contains("KitMoney", browser.Html);
        Assert.DoesNotContain("KitNote", browser.Html);
    }

    [Fact]
    public void An_application_without_a_name_is_refused()
    {
        var browser = Open();
        Add(browser, "KitNameless", "", "Users");
        // An empty result means no row was saved.
        Assert.Equal("", Site.Sql("SELECT Code FROM system_Applications WHERE Code = 'KitNameless'"));
        Assert.Contains("请填写程序名称", browser.Html);
    }

    [Fact]
    public void An_application_is_edited_then_deleted()
    {
        Site.Sql("INSERT INTO system_Applications (Code, ParentCode, Name, Target, Roles, Number) VALUES ('KitOld', 'Kit', 'Old', 'main', 'Users', 9)");
        Pad("Edit");
        var browser = Open();
        // Posts back the KitOld row's edit link, then saves with only the name changed; its roles
        // must survive the edit.
        browser.Submit(new(), browser.Link("LinkButton3", "KitOld"));
        browser.Submit(new() { [browser.Field("$tbx_Name")] = "Renamed" }, browser.Link("LinkButton1"));
        Assert.Equal("Renamed|Users", Site.Sql("SELECT Name || '|' || Roles FROM system_Applications WHERE Code = 'KitOld'"));
        // Cuts the page at KitOld, so the regex picks the first checkbox after it: that row's own.
        string row = browser.Html.Substring(browser.Html.IndexOf("KitOld", StringComparison.Ordinal));
        string check = System.Text.RegularExpressions.Regex.Match(row, "name=\"([^\"]*cbxCheck)\"").Groups[1].Value;
        browser.Submit(new() { [check] = "on" }, browser.Link("lbtDeleteAll"));
        Assert.Equal("", Site.Sql("SELECT Code FROM system_Applications WHERE Code = 'KitOld'"));
    }

    [Fact]
    public void An_uploaded_icon_is_sent_at_the_address_the_list_shows()
    {
        Site.Sql("INSERT INTO system_Applications (Code, ParentCode, Name, Target, Roles, Number) VALUES ('KitIcon', 'Kit', 'Icon', 'main', 'Users', 9)");
        var browser = Open();
        browser.Submit(new(), browser.Link("LinkButton3", "KitIcon"));
        byte[] icon = { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 1, 255 };
        // The icon bytes are posted as a file upload with the save link.
        browser.Submit(new(), browser.Link("LinkButton1"), (browser.Field("$fupIcon"), icon, "image/png"));
        string row = browser.Html.Substring(browser.Html.IndexOf("KitIcon", StringComparison.Ordinal));
        string src = System.Text.RegularExpressions.Regex.Match(row, "<img[^>]*src=\"([^\"]*)\"").Groups[1].Value;
        // The src is HTML-decoded and resolved against the current page, so relative or
        // entity-escaped addresses still fetch the right resource.
        browser.Get(new Uri(new Uri(browser.Url), System.Web.HttpUtility.HtmlDecode(src)).PathAndQuery);
        // The server must return exactly the uploaded bytes with the uploaded content type.
        Assert.Equal(icon, browser.Bytes);
        Assert.Equal("image/png", browser.ContentType);
    }

    [Fact]
    public void A_role_is_created_from_the_pager_and_offered_to_applications()
    {
        // The role box lives in the pager, which shows only once the list has more than a page.
        Pad("Role");
        var browser = Open();
        browser.Submit(new() { [browser.Field("$tbx_Role")] = "Finance" }, browser.Link("lbt_NewRole"));
        Assert.Equal("Finance", Site.Sql("SELECT RoleName FROM system_Roles WHERE RoleName = 'Finance'"));
        // The new role must appear as a checkbox label offered to applications.
        Assert.Contains(">Finance</label>", browser.Html);
    }
}
