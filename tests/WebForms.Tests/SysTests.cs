/*
 * Drives the organization tree and the upgrade page through Browser. OrganizationTests select a
 * tree node by posting the TreeView's own __doPostBack argument, taken from the node link. The
 * tests then add, rename and delete units and check their codes. UpgradeTests switch a licence
 * flag, try a registration, and add a package whose SQL is run against the test database.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace WebForms.Tests;

/// <summary>App/Sys/Organization.aspx: the department tree over system_UserKind.</summary>
[Collection("site")]
public class OrganizationTests
{
    /// <summary>
    /// Takes the event argument of the TreeView1 link whose text is exactly unit and posts it with
    /// TreeView1 as the target, as clicking the node would. With no matching node the argument is
    /// empty.
    /// </summary>
    static void Select(Browser browser, string unit) =>
        browser.Submit(new() { ["__EVENTARGUMENT"] = Regex.Match(browser.Html, "__doPostBack\\(&#39;TreeView1&#39;,&#39;([^&]*)&#39;\\)\"[^>]*>" + unit + "<").Groups[1].Value }, "TreeView1");

    [Fact]
    public void Units_are_added_at_the_top_and_below_a_selected_one()
    {
        var browser = new Browser();
        browser.Get("/App/Sys/Organization.aspx");
        // With no unit selected, the form adds a unit at the top level.
        browser.Submit(new() { ["FormView1$NameTextBox"] = "财务部", ["FormView1$OrderNoTextBox"] = "2", ["FormView1$btnSave"] = " 保存 " });
        Assert.Contains(">财务部<", browser.Html);
        string code = Site.Sql("SELECT Code FROM system_UserKind WHERE Name = '财务部'");
        Select(browser, "财务部");
        Assert.Contains("value=\"财务部\"", browser.Html);
        // The NewButton postback puts the form in insert mode below the selected unit, where the
        // name box is NameTextBox11.
        browser.Submit(new(), browser.Link("NewButton"));
        browser.Submit(new() { ["FormView1$NameTextBox11"] = "会计组", [browser.Field("$btnSave")] = "保存" });
        // The child's code is the parent's code plus "01" (a parent coded "03" gives "0301"), and
        // its ParentId points at the parent.
        Assert.Equal(code + "01|财务部", Site.Sql("SELECT k.Code || '|' || p.Name FROM system_UserKind k JOIN system_UserKind p ON p.Id = k.ParentId WHERE k.Name = '会计组'"));
    }

    [Fact]
    public void A_unit_is_renamed_and_a_unit_with_users_is_kept_on_delete()
    {
        var browser = new Browser();
        browser.Get("/App/Sys/Organization.aspx");
        Select(browser, "办公室");
        // In edit mode the name box is NameTextBox12.
        browser.Submit(new() { ["FormView1$NameTextBox12"] = "总办", [browser.Field("$btnSave")] = "保存" });
        Assert.Equal("总办", Site.Sql("SELECT Name FROM system_UserKind WHERE Code = '01'"));
        Assert.Contains(">总办<", browser.Html);
        browser.Submit(new(), browser.Link("DeleteButton"));
        // The unit with code 01 must still exist after the delete.
        Assert.Equal("总办", Site.Sql("SELECT Name FROM system_UserKind WHERE Code = '01'"));
    }

    [Fact]
    public void A_unit_without_users_is_deleted_with_its_branch()
    {
        // The inserted parent "77" and child "7701" have no users.
        Site.Sql("INSERT INTO system_UserKind (Code, Name, OrderNo) VALUES ('77', '临时组', 9), ('7701', '临时小组', 1)");
        var browser = new Browser();
        browser.Get("/App/Sys/Organization.aspx");
        Select(browser, "临时组");
        browser.Submit(new(), browser.Link("DeleteButton"));
        // The LIKE '77%' count shows that the parent and its branch went together.
        Assert.Equal("0", Site.Sql("SELECT COUNT(*) FROM system_UserKind WHERE Code LIKE '77%'"));
        Assert.DoesNotContain("临时组", browser.Html);
    }
}

/// <summary>App/Sys/Upgrade.aspx: licences and upgrade packages.</summary>
[Collection("site")]
public class UpgradeTests
{
    [Fact]
    public void Licences_are_listed_their_upgrade_right_switched_and_no_code_registers_without_the_licence_service()
    {
        Site.Sql("INSERT INTO system_Licenses (Version, ProductName, ProductCode, Licenses, RegName, Upgrade) VALUES ('2.29', '互联网应用开发平台', 'Web', 50, '示例单位', true)");
        var browser = new Browser();
        Assert.Contains("示例单位", browser.Get("/App/Sys/Upgrade.aspx"));
        string flag = browser.Field("$cbxUpgrade");
        // Removing the box's field and posting with it as the target is how unticking an
        // auto-postback check box is sent, so Upgrade becomes false.
        browser.Submit(new() { [flag] = null }, flag);
        Assert.Equal("false", Site.Sql("SELECT Upgrade::text FROM system_Licenses WHERE RegName = '示例单位'"));
        // The registration code is made up and must be refused without writing a licence.
        browser.Submit(new() { ["ddlProductCode"] = "Web", ["ddlLicenses"] = "10", ["tbxRegName"] = "某单位", ["tbxRegCode"] = "ABCD-1234", ["btnRegSoft"] = " 注册 " });
        Assert.Equal("0", Site.Sql("SELECT COUNT(*) FROM system_Licenses WHERE RegName = '某单位'"));
        Assert.Contains("注册码无效", browser.Html);
    }

    [Fact]
    public void A_package_is_added_chosen_and_run()
    {
        var browser = new Browser();
        browser.Get("/App/Sys/Upgrade.aspx");
        // Menu item "1" shows the package form filled in next.
        browser.Submit(new() { ["__EVENTARGUMENT"] = "1" }, "Menu1");
        browser.Submit(new()
        {
            ["FormView1$SubjectTextBox"] = "加表", ["FormView1$VersionTextBox"] = "3.01", ["FormView1$ReleaseDateTextBox"] = "2026-12-01",
            ["FormView1$UpdateDataBaseTextBox"] = "CREATE TABLE upgrade_marker (Id int)", ["FormView1$cbx_Censor1"] = "on", ["FormView1$InsertPack"] = "新增升级包",
        });
        // Replace maps PostgreSQL's "true" to "t", so either spelling of the boolean compares
        // equal.
        Assert.Equal("加表|t", Site.Sql("SELECT Subject || '|' || Censor::text FROM system_Upgrade WHERE Version = '3.01'").Replace("true", "t"));
        browser.Submit(new() { ["DropDownList1"] = "3.01" }, "DropDownList1");
        Assert.Contains("CREATE TABLE upgrade_marker", browser.Html);
        // btnRun is posted as the event target, and to_regclass returns the table name only if the
        // package's CREATE TABLE ran.
        browser.Submit(new(), browser.Field("$btnRun"));
        Assert.Equal("upgrade_marker", Site.Sql("SELECT to_regclass('upgrade_marker')::text"));
    }
}
