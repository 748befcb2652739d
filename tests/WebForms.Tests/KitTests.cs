/*
 * Drives the kit pages (address book, ledger, contact form) through Browser and checks the results
 * in the returned HTML and in the database through Site.Sql. Each class joins the "site"
 * collection, so all of them share the one running site and database. Rows a test inserts are not
 * removed afterwards. Each Submit rebuilds the form from the page the previous response rendered,
 * so the steps of a test must run in the order written.
 */
using Xunit;

namespace WebForms.Tests;

/// <summary>App/Kit/Address.aspx: the address book list.</summary>
[Collection("site")]
public class AddressTests
{
    [Fact]
    public void Contacts_are_filtered_by_kind_and_found_by_pinyin_initials()
    {
        // The parameterless Browser signs in as admin.
        var browser = new Browser();
        browser.Get("/App/Kit/Address.aspx");
        Assert.Contains("张三", browser.Html);
        Assert.Contains("李四", browser.Html);
        // Naming "ddl_Kind" as the event target posts the drop-down's change as the postback, as
        // its auto-postback would.
        browser.Submit(new() { ["ddl_Kind"] = "02" }, "ddl_Kind");
        Assert.DoesNotContain("张三", browser.Html);
        Assert.Contains("李四", browser.Html);
        // A new kind clears the keyword; a keyword finds a name by its pinyin initials.
        browser.Submit(new() { ["ddl_Kind"] = "", ["tbx_Keyword"] = "zs", ["btnSearch"] = "搜索" });
        Assert.Contains("李四", browser.Html);
        // With the kind left as it is, the keyword search now applies and narrows the list to 张三.
        browser.Submit(new() { ["tbx_Keyword"] = "zs", ["btnSearch"] = "搜索" });
        Assert.Contains("张三", browser.Html);
        Assert.DoesNotContain("李四", browser.Html);
        // The second button, "btnSearch0", is a separate fuzzy search, and the text "长公" is still
        // expected to list 张三.
        browser.Submit(new() { ["tbx_Keyword"] = "长公", ["btnSearch0"] = "模糊搜索" });
        Assert.Contains("张三", browser.Html);
    }

    [Fact]
    public void Only_the_contacts_a_user_writes_are_deleted()
    {
        // Both contacts share kind and team and differ only in RuleWrite, so the delete below is
        // decided by write rights alone.
        Site.Sql("INSERT INTO system_Address (UserId, TrueName, Kind, Team, RuleWrite) VALUES ('d1', '王五', '01', '01', 'editor'), ('d2', '赵六', '01', '01', 'admin')");
        var browser = new Browser("editor", "editor");
        browser.Get("/App/Kit/Address.aspx");
        var ticks = new Dictionary<string, string>();
        // Marks every field whose name ends in cbxCheck as "on", which ticks each row on the page.
        foreach (System.Text.RegularExpressions.Match box in System.Text.RegularExpressions.Regex.Matches(browser.Html, "name=\"([^\"]*cbxCheck)\""))
            ticks[box.Groups[1].Value] = "on";
        // Link returns the __doPostBack target of the lbtDeleteAll link, and Submit sends it as
        // __EVENTTARGET together with the ticks.
        browser.Submit(ticks, browser.Link("lbtDeleteAll"));
        // Site.Sql gives "" when no row matches, so d1 is gone while d2, writable only by admin,
        // remains.
        Assert.Equal("", Site.Sql("SELECT UserId FROM system_Address WHERE UserId = 'd1'"));
        Assert.Equal("d2", Site.Sql("SELECT UserId FROM system_Address WHERE UserId = 'd2'"));
    }
}

/// <summary>App/Kit/Money.aspx: the ledger.</summary>
[Collection("site")]
public class MoneyTests
{
    /// <summary>
    /// The ledger's inputs carry a generated container prefix, so Field finds each one by its
    /// suffix. The save button goes in with its label as its value, as a clicked submit button is
    /// sent.
    /// </summary>
    static Dictionary<string, string> Entry(Browser b, string date, string name, string income, string payout) => new()
    {
        [b.Field("$tbxDate")] = date, [b.Field("$tbxName")] = name, [b.Field("$tbxIncome")] = income,
        [b.Field("$tbxPayout")] = payout, [b.Field("$btnSave")] = " 添加 ",
    };

    [Fact]
    public void Entries_are_added_totalled_within_the_range_deleted_and_edited()
    {
        var browser = new Browser("editor", "editor");
        browser.Get("/App/Kit/Money.aspx");
        string today = DateTime.Today.ToString("yyyy-MM-dd");
        // Before the second entry below, the editor has an entry with an income of 1000.
        browser.Submit(Entry(browser, today + " 09:00:00", "工资", "1000", "0"));
        browser.Submit(Entry(browser, today + " 10:00:00", "午饭", "0", "25.5"));
        // The running balance after the payout is 1000 − 25.5 = 974.50, stored as the second
        // entry's Subtotal.
        Assert.Equal("974.50", Site.Sql("SELECT Subtotal FROM system_Money WHERE Owner = 'editor' AND Name = '午饭'"));
        // A range from 2000-01-01 to today covers both entries, and the list shows amounts with
        // two decimals.
        browser.Submit(new() { ["Date1"] = "2000-01-01", ["Date2"] = today, ["btnSearch"] = "搜索" }, "btnSearch");
        Assert.Contains(">974.50<", browser.Html);
        Assert.Contains(">1000.00<", browser.Html);
        // A range ending in 2000 leaves out today's entries.
        browser.Submit(new() { ["Date1"] = "2000-01-01", ["Date2"] = "2000-12-31" }, "btnSearch");
        Assert.DoesNotContain("工资", browser.Html);
        browser.Submit(new() { ["Date1"] = "2000-01-01", ["Date2"] = today }, "btnSearch");
        string row = browser.Html.Substring(browser.Html.IndexOf("午饭", StringComparison.Ordinal));
        // The greedy Singleline ".*" picks the last cbxCheck name before the first "午饭", that is
        // the check box in that entry's row.
        string check = System.Text.RegularExpressions.Regex.Match(browser.Html.Substring(0, browser.Html.IndexOf("午饭", StringComparison.Ordinal)), ".*name=\"([^\"]*cbxCheck)\"", System.Text.RegularExpressions.RegexOptions.Singleline).Groups[1].Value;
        browser.Submit(new() { [check] = "on" }, browser.Link("lbtDeleteAll"));
        // Only the 工资 entry is left for the editor.
        Assert.Equal("1", Site.Sql("SELECT COUNT(*) FROM system_Money WHERE Owner = 'editor'"));
        // Link searches from the text "工资" onward, so this LinkButton3 is the one in that row.
        browser.Submit(new(), browser.Link("LinkButton3", "工资"));
        // The renamed row is posted through that row's LinkButton1, and the stored income is
        // expected with two decimals.
        browser.Submit(new() { [browser.Field("$tbxName")] = "奖金", [browser.Field("$tbxIncome")] = "1200" }, browser.Link("LinkButton1"));
        Assert.Equal("奖金|1200.00", Site.Sql("SELECT Name || '|' || Income FROM system_Money WHERE Owner = 'editor'"));
    }

    [Fact]
    public void Another_users_ledger_is_not_shown()
    {
        Site.Sql("INSERT INTO system_Money (Date, Name, Income, Owner) VALUES (now(), '别人的', 5, 'admin')");
        // Get returns the page HTML, and the admin's entry must not appear in the editor's ledger.
        Assert.DoesNotContain("别人的", new Browser("editor", "editor").Get("/App/Kit/Money.aspx"));
    }
}

/// <summary>App/Kit/AddressPost.aspx: the contact form.</summary>
[Collection("site")]
public class AddressPostTests
{
    [Fact]
    public void A_new_contact_is_written_and_read_by_its_creator()
    {
        var browser = new Browser("editor", "editor");
        browser.Get("/App/Kit/AddressPost.aspx");
        // Fields not listed keep the values Form read from the page.
        browser.Submit(new() { ["FormView1$tbxTrueName"] = "钱七", ["FormView1$tbxCompanyName"] = "钱庄", ["FormView1$btnSave"] = "保 存" });
        // The creator, editor, is expected in RuleWrite and RuleRead, with 编辑 as RuleWriteText and
        // today as ContactDate.
        Assert.Equal("钱庄|editor|编辑|editor|" + DateTime.Today.ToString("yyyy-MM-dd"),
            Site.Sql("SELECT CompanyName || '|' || RuleWrite || '|' || RuleWriteText || '|' || RuleRead || '|' || to_char(ContactDate, 'YYYY-MM-DD') FROM system_Address WHERE TrueName = '钱七'"));
    }

    [Fact]
    public void A_contact_is_edited_by_its_writer_and_only_shown_to_others()
    {
        // RuleWrite is editor, so the editor may change this contact.
        Site.Sql("INSERT INTO system_Address (UserId, TrueName, Kind, Team, RuleWrite) VALUES ('e1', '孙八', '01', '01', 'editor')");
        var writer = new Browser("editor", "editor");
        writer.Get("/App/Kit/AddressPost.aspx?Id=e1");
        writer.Submit(new() { ["FormView1$tbxCompanyName"] = "新公司", ["FormView1$btnSave"] = "保 存" });
        // CompanyId is expected to be "C1" even though this post does not send it.
        Assert.Equal("新公司|C1", Site.Sql("SELECT CompanyName || '|' || CompanyId FROM system_Address WHERE UserId = 'e1'"));
        // With write rights taken away, a new editor session still sees the contact but gets no
        // save button.
        Site.Sql("UPDATE system_Address SET RuleWrite = 'nobody' WHERE UserId = 'e1'");
        string shown = new Browser("editor", "editor").Get("/App/Kit/AddressPost.aspx?Id=e1");
        Assert.Contains("孙八", shown);
        Assert.DoesNotContain("FormView1$btnSave", shown);
    }
}
