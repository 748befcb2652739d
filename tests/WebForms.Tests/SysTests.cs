using System.Text.RegularExpressions;
using Xunit;

namespace WebForms.Tests;

/// <summary>App/Sys/Organization.aspx: the department tree over system_UserKind.</summary>
[Collection("site")]
public class OrganizationTests
{
    static void Select(Browser browser, string unit) =>
        browser.Submit(new() { ["__EVENTARGUMENT"] = Regex.Match(browser.Html, "__doPostBack\\(&#39;TreeView1&#39;,&#39;([^&]*)&#39;\\)\"[^>]*>" + unit + "<").Groups[1].Value }, "TreeView1");

    [Fact]
    public void Units_are_added_at_the_top_and_below_a_selected_one()
    {
        var browser = new Browser();
        browser.Get("/App/Sys/Organization.aspx");
        browser.Submit(new() { ["FormView1$NameTextBox"] = "财务部", ["FormView1$OrderNoTextBox"] = "2", ["FormView1$btnSave"] = " 保存 " });
        Assert.Contains(">财务部<", browser.Html);
        string code = Site.Sql("SELECT Code FROM system_UserKind WHERE Name = '财务部'");
        Select(browser, "财务部");
        Assert.Contains("value=\"财务部\"", browser.Html);
        browser.Submit(new(), browser.Link("NewButton"));
        browser.Submit(new() { ["FormView1$NameTextBox11"] = "会计组", [browser.Field("$btnSave")] = "保存" });
        Assert.Equal(code + "01|财务部", Site.Sql("SELECT k.Code || '|' || p.Name FROM system_UserKind k JOIN system_UserKind p ON p.Id = k.ParentId WHERE k.Name = '会计组'"));
    }

    [Fact]
    public void A_unit_is_renamed_and_a_unit_with_users_is_kept_on_delete()
    {
        var browser = new Browser();
        browser.Get("/App/Sys/Organization.aspx");
        Select(browser, "办公室");
        browser.Submit(new() { ["FormView1$NameTextBox12"] = "总办", [browser.Field("$btnSave")] = "保存" });
        Assert.Equal("总办", Site.Sql("SELECT Name FROM system_UserKind WHERE Code = '01'"));
        Assert.Contains(">总办<", browser.Html);
        browser.Submit(new(), browser.Link("DeleteButton"));
        Assert.Equal("总办", Site.Sql("SELECT Name FROM system_UserKind WHERE Code = '01'"));
    }

    [Fact]
    public void A_unit_without_users_is_deleted_with_its_branch()
    {
        Site.Sql("INSERT INTO system_UserKind (Code, Name, OrderNo) VALUES ('77', '临时组', 9), ('7701', '临时小组', 1)");
        var browser = new Browser();
        browser.Get("/App/Sys/Organization.aspx");
        Select(browser, "临时组");
        browser.Submit(new(), browser.Link("DeleteButton"));
        Assert.Equal("0", Site.Sql("SELECT COUNT(*) FROM system_UserKind WHERE Code LIKE '77%'"));
        Assert.DoesNotContain("临时组", browser.Html);
    }
}
