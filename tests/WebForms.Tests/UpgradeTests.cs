using Xunit;

namespace WebForms.Tests;

/// <summary>Sys/Upgrade: licences (system_Licenses) and upgrade packages (system_Upgrade) that are run on a connection.</summary>
[Collection("site")]
public class UpgradeTests
{
    [Fact]
    public void A_licence_is_registered_and_only_an_unexpired_licence_that_takes_upgrades_lets_a_package_run()
    {
        var browser = new Browser();
        browser.Get("/App/Sys/Upgrade.aspx");
        browser.Submit(new()
        {
            ["ddlLicenses"] = "0", ["tbxLicenses"] = "25", ["tbxRegName"] = "某某公司", ["tbxRegCode"] = "CODE-1",
            ["tbxExpiredDate"] = "2099-12-31", ["btnRegSoft"] = " 注册 ",
        });
        Assert.Equal("25|CODE-1|2099-12-31|false", Site.Sql("SELECT Licenses || '|' || RegCode || '|' || UpgradeDate::date || '|' || Upgrade FROM system_Licenses WHERE RegName = '某某公司'"));
        Assert.Contains("某某公司", browser.Html);

        browser.Submit(new() { ["__EVENTARGUMENT"] = "1" }, "Menu1");
        browser.Submit(new()
        {
            ["FormView1$SubjectTextBox"] = "加字段", ["FormView1$VersionTextBox"] = "2.1", ["FormView1$ReleaseDateTextBox"] = "2026-12-01",
            ["FormView1$UpdateDataBaseTextBox"] = "CREATE TABLE upgraded_2_1 (Id int)", ["FormView1$cbx_Censor1"] = "on", ["FormView1$InsertPack"] = "新增升级包",
        });
        Assert.Equal("加字段|true", Site.Sql("SELECT Subject || '|' || Censor FROM system_Upgrade WHERE Version = '2.1'"));
        Assert.Contains("2.1\t加字段", System.Web.HttpUtility.HtmlDecode(browser.Html));

        // No licence takes upgrades yet: the package does not run.
        browser.Submit(new() { ["__EVENTARGUMENT"] = "" }, "FormView1$btnRun");
        Assert.Contains("没有可升级的有效许可", browser.Html);
        Assert.Equal("", Site.Sql("SELECT to_regclass('upgraded_2_1')"));

        // Nor does it once the licence that takes them has expired.
        Site.Sql("UPDATE system_Licenses SET Upgrade = true, UpgradeDate = '2000-01-01' WHERE RegName = '某某公司'");
        browser.Submit(new(), "FormView1$btnRun");
        Assert.Contains("没有可升级的有效许可", browser.Html);

        Site.Sql("UPDATE system_Licenses SET Upgrade = false, UpgradeDate = '2099-12-31' WHERE RegName = '某某公司'");
        browser.Submit(new() { ["__EVENTARGUMENT"] = "0" }, "Menu1");
        browser.Submit(new() { ["GridView1$ctl02$cbxUpgrade"] = "on" }, "GridView1$ctl02$cbxUpgrade");
        Assert.Equal("t", Site.Sql("SELECT Upgrade FROM system_Licenses WHERE RegName = '某某公司'"));
        browser.Submit(new() { ["__EVENTARGUMENT"] = "1" }, "Menu1");
        browser.Submit(new() { ["DropDownList1"] = "" }, "DropDownList1");
        browser.Submit(new() { ["DropDownList1"] = "2.1" }, "DropDownList1");
        browser.Submit(new(), "FormView1$btnRun");
        Assert.Contains("运行完毕", browser.Html);
        Assert.Equal("upgraded_2_1", Site.Sql("SELECT to_regclass('upgraded_2_1')"));
        Assert.Equal("2.1", Site.Sql("SELECT Version FROM system_Licenses WHERE RegName = '某某公司'"));
    }
}
