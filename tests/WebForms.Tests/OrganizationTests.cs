using Xunit;

namespace WebForms.Tests;

/// <summary>Sys/Organization: the department tree (system_UserKind) and the form of the unit selected.</summary>
[Collection("site")]
public class OrganizationTests
{
    static string Unit(string name, string fields) => Site.Sql($"SELECT {fields} FROM system_UserKind WHERE Name = '{name}'");

    /// <summary>Selects the tree node at an index path ("0_1": the root's second child).</summary>
    static void Select(Browser browser, string path) => browser.Submit(new() { ["__EVENTARGUMENT"] = "sel|" + path }, "TreeView1");

    [Fact]
    public void Units_are_added_edited_with_rights_and_deleted_with_their_sub_units()
    {
        var admin = new Browser();
        admin.Get("/App/Sys/Organization.aspx");
        admin.Submit(new() { ["FormView1$NameTextBox"] = "研发部", ["FormView1$btnSave"] = " 保存 " });
        Assert.Equal("02|0|true", Unit("研发部", "Code || '|' || ParentId || '|' || Censor"));
        Assert.Contains("研发部", admin.Html);

        Select(admin, "0_1");
        admin.Submit(new(), "FormView1$NewButton");
        admin.Submit(new() { ["FormView1$NameTextBox11"] = "测试组", ["FormView1$OrderNoTextBox11"] = "5", ["FormView1$btnSave"] = " 保存 " });
        Assert.Equal("0201|5", Unit("测试组", "Code || '|' || OrderNo") + "");
        Assert.Equal(Unit("研发部", "Id"), Unit("测试组", "ParentId"));

        Select(admin, "0_1");
        admin.Submit(new()
        {
            ["FormView1$NameTextBox12"] = "研发中心", ["FormView1$hdfRuleManage"] = "editor", ["FormView1$tbxRuleManage"] = "编辑",
            ["FormView1$hdfRuleRead"] = "editor", ["FormView1$tbxRuleRead"] = "编辑", ["FormView1$btnSave"] = " 保存 ",
        });
        Assert.Equal("editor|编辑|editor", Unit("研发中心", "RuleManage || '|' || RuleManageText || '|' || RuleRead"));

        // The head of 研发中心 may add under it, but not change the office he does not head.
        var editor = new Browser("editor", "editor");
        editor.Get("/App/Sys/Organization.aspx");
        Select(editor, "0_1");
        editor.Submit(new(), "FormView1$NewButton");
        editor.Submit(new() { ["FormView1$NameTextBox11"] = "编辑组", ["FormView1$btnSave"] = " 保存 " });
        Assert.Equal("0202", Unit("编辑组", "Code"));
        Select(editor, "0_0");
        editor.Submit(new(), "FormView1$DeleteButton");
        Assert.Contains("您没有管理该机构的权限", editor.Html);
        Assert.Equal("01", Unit("办公室", "Code"));

        Select(admin, "0_1");
        admin.Submit(new(), "FormView1$DeleteButton");
        Assert.Equal("0", Site.Sql("SELECT COUNT(*) FROM system_UserKind WHERE Code LIKE '02%'"));
        Assert.DoesNotContain("研发中心", admin.Html);
    }
}
