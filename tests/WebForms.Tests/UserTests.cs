/*
 * Tests the user grid. The helpers turn generated control names into prefixes: Footer finds the
 * row holding the new-user fields, RoleBox the check box of a role in a row, and Row the row
 * showing a name. Add fills the footer row and posts its save button. The long test runs in order
 * through add, search, edit, approval, lock, export and delete, and each later step relies on
 * users made by earlier ones.
 */
using Xunit;

namespace WebForms.Tests;

/// <summary>Sys/User: the user list (system_UserDetail) with its footer row for a new user, the edit row and the pager's tools.</summary>
[Collection("site")]
public class UserTests
{
    /// <summary>
    /// Returns the GridView1$ctlNN prefix of the first tbx_TrueName field on the page.
    /// </summary>
    static string Footer(Browser browser) => System.Text.RegularExpressions.Regex.Match(browser.Html, @"name=""(GridView1\$ctl\d+)\$tbx_TrueName""").Groups[1].Value;

    /// <summary>The check box of a role in a row's role list.</summary>
    static string RoleBox(Browser browser, string row, string role) =>
        System.Text.RegularExpressions.Regex.Match(browser.Html, "name=\"(" + System.Text.RegularExpressions.Regex.Escape(row) + @"\$cbl_Role\$\d+)""[^>]*value=""" + role + "\"").Groups[1].Value;

    /// <summary>
    /// Keys in more get the row prefix and "$" added, so callers pass bare names such as
    /// "tbx_Password".
    /// </summary>
    static void Add(Browser browser, string user, Dictionary<string, string> more = null)
    {
        string row = Footer(browser);
        var fields = new Dictionary<string, string> { [row + "$tbx_TrueName"] = "姓名" + user, [row + "$tbx_UserName"] = user, [row + "$btnSave"] = "添 加" };
        foreach (var field in more ?? new()) fields[row + "$" + field.Key] = field.Value;
        browser.Submit(fields);
    }

    /// <summary>The grid row (ctlNN) that shows a user.</summary>
    static string Row(Browser browser, string user) =>
        System.Text.RegularExpressions.Regex.Match(browser.Html, @"(GridView1\$ctl\d+)\$lbt_TrueName[^<]*>" + user + "<").Groups[1].Value;

    [Fact]
    public void Users_are_added_searched_edited_locked_approved_exported_and_deleted()
    {
        var browser = new Browser();
        browser.Get("/App/Sys/User.aspx");
        // RoleBox gives a full name such as "GridView1$ctl12$cbl_Role$0". Substring strips the
        // footer prefix and "$" because Add adds them back.
        Add(browser, "wang", new() { ["tbx_Password"] = "pw1", ["cbx_Director"] = "on", ["tbx_UserNo"] = "7", ["tbx_MailSpace"] = "200", [RoleBox(browser, Footer(browser), "Admin").Substring(Footer(browser).Length + 1)] = "Admin" });
        // ::text::char shortens the booleans to t or f. The expected Kind 01 is not posted, so it
        // comes from the form's defaults.
        Assert.Equal("01|pw1|t|7|200|t|f", Site.Sql("SELECT Kind || '|' || Password2 || '|' || Director::text::char || '|' || UserNo || '|' || MailSpace || '|' || IsApproved::text::char || '|' || IsLock::text::char FROM system_UserDetail WHERE UserName = 'wang'"));
        Assert.Equal("Admin", Site.Sql("SELECT string_agg(RoleName, ',') FROM system_UsersInRoles WHERE UserName = 'wang'"));
        // Adding the same user name again must be refused with a message.
        Add(browser, "wang");
        Assert.Contains("已经存在", browser.Html);
        // LIKE 'user_' matches "user" plus one character, which covers user1 to user8.
        for (int i = 1; i <= 8; i++) Add(browser, "user" + i);
        Assert.Equal("8", Site.Sql("SELECT COUNT(*) FROM system_UserDetail WHERE UserName LIKE 'user_'"));

        browser.Submit(new() { ["tbx_Keyword"] = "user3", ["btnSearch"] = "查询" });
        Assert.Contains("姓名user3", browser.Html);
        Assert.DoesNotContain("姓名user4", browser.Html);
        // An empty keyword brings the full list back for the edits below.
        browser.Submit(new() { ["tbx_Keyword"] = "", ["btnSearch"] = "查询" });

        // Edit: name, password and roles; then approval and unlocking in the edit row.
        string wang = Row(browser, "姓名wang");
        // LinkButton3 opens the row for editing. LinkButton1 then saves it, and the null removes
        // the Admin box, so that role goes out unticked.
        browser.Submit(new(), wang + "$LinkButton3");
        browser.Submit(new() { [wang + "$TextBox1"] = "王五", [wang + "$tbx_Password"] = "pw2", [RoleBox(browser, wang, "Admin")] = null, [RoleBox(browser, wang, "Users")] = "Users" }, wang + "$LinkButton1");
        Assert.Equal("王五|pw2", Site.Sql("SELECT TrueName || '|' || Password2 FROM system_UserDetail WHERE UserName = 'wang'"));
        Assert.Equal("Users", Site.Sql("SELECT string_agg(RoleName, ',') FROM system_UsersInRoles WHERE UserName = 'wang'"));

        // user1 is locked in the database so the edit row has a lock to clear.
        Site.Sql("UPDATE system_UserDetail SET IsLock = true WHERE UserName = 'user1'");
        browser.Submit(new() { ["tbx_Keyword"] = "user1", ["btnSearch"] = "查询" });
        string user1 = Row(browser, "姓名user1");
        browser.Submit(new(), user1 + "$LinkButton3");
        // Posting the unticked box as the target saves approval at once. A sign-in as user1 then
        // returns a page containing "refused".
        browser.Submit(new() { [user1 + "$cbx_IsApproved"] = null }, user1 + "$cbx_IsApproved");
        Assert.Equal("f", Site.Sql("SELECT IsApproved FROM system_UserDetail WHERE UserName = 'user1'"));
        Assert.Contains("refused", new Browser("user1", "user1").Html);
        browser.Submit(new() { [user1 + "$cbx_IsLock"] = null }, user1 + "$cbx_IsLock");
        Assert.Equal("f", Site.Sql("SELECT IsLock FROM system_UserDetail WHERE UserName = 'user1'"));
        browser.Submit(new() { ["tbx_Keyword"] = "", ["btnSearch"] = "查询" });

        // The pager's tools: the export holds the users with their roles; deleting keeps the signed-in user.
        string pager = System.Text.RegularExpressions.Regex.Match(browser.Html, @"(GridView1\$ctl\d+)\$lbt_Exp").Groups[1].Value;
        // The export runs in its own session, so the main browser keeps its page. The response is
        // expected to be an HTML table.
        var export = new Browser();
        export.Get("/App/Sys/User.aspx");
        export.Submit(new(), pager + "$lbt_Exp");
        Assert.Contains("王五", export.Html);
        Assert.Contains("Users", export.Html);
        Assert.Contains("<table", export.Html);

        // editor ticks its own row, and the delete must be refused.
        var editor = new Browser("editor", "editor");
        editor.Get("/App/Sys/User.aspx");
        editor.Submit(new() { [Row(editor, "编辑") + "$cbxCheck"] = "on" }, pager + "$lbtDeleteAll");
        Assert.Contains("不能删除当前登录的用户", editor.Html);
        // Of the three names, only editor must be left after admin deletes user2 and user3.
        browser.Submit(new() { [Row(browser, "姓名user2") + "$cbxCheck"] = "on", [Row(browser, "姓名user3") + "$cbxCheck"] = "on" }, pager + "$lbtDeleteAll");
        Assert.Equal("editor", Site.Sql("SELECT string_agg(UserName, ',') FROM system_UserDetail WHERE UserName IN ('user2', 'user3', 'editor')"));
        Assert.Contains("已删除 2 个用户", browser.Html);
    }

    [Fact]
    public void A_role_is_added_to_this_years_tasks_once()
    {
        // The search narrows the list to one page.
        var browser = new Browser();
        browser.Get("/App/Sys/User.aspx");
        browser.Submit(new() { ["tbx_Keyword"] = "admin", ["btnSearch"] = "查询" });
        // One page of users: the pager with the list's commands shows all the same.
        Assert.Contains("lbtDeleteAll", browser.Html);
        Assert.Contains("lbt_Exp", browser.Html);
        string role = browser.Field("$tbx_Role");
        // The new role is posted through the lbt_NewRole link with the role box filled in.
        browser.Submit(new() { [role] = "审核" }, browser.Link("lbt_NewRole"));
        Assert.Contains("添加成功！", browser.Html);
        // The count is "0" only if this year's Coedit_Task_ table has a column named after the
        // role. Site.Sql reads only standard output, so a missing column gives "".
        Assert.Equal("0", Site.Sql("SELECT COUNT(审核) FROM Coedit_Task_" + DateTime.Now.Year));
        // Adding the same role a second time must be refused.
        browser.Submit(new() { [role] = "审核" }, browser.Link("lbt_NewRole"));
        Assert.Contains("角色已经存在！", browser.Html);
    }
}
