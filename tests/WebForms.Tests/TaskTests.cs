/*
 * Tests the task page as admin. Open signs in, opens the page, and optionally switches the Menu1
 * view and searches by keyword. AddTask writes rows straight into system_UserTask with EndDate set
 * to BeginDate plus the cycle in months. Dates are compared as yyyy-MM-dd strings against to_char
 * output.
 */
using Xunit;

namespace WebForms.Tests;

/// <summary>App/Kit/Task.aspx: the tasks (list, new task, search).</summary>
[Collection("site")]
public class TaskTests
{
    /// <summary>
    /// The same format serves the date inputs and to_char(…, 'YYYY-MM-DD').
    /// </summary>
    static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");

    /// <summary>
    /// View "0" is what the page shows first, so no menu postback is sent for it.
    /// </summary>
    static Browser Open(string view, string keyword = null)
    {
        var browser = new Browser();
        browser.Get("/App/Kit/Task.aspx");
        if (view != "0") browser.Submit(new() { ["__EVENTARGUMENT"] = view }, "Menu1");
        if (keyword != null) browser.Submit(new() { ["tbxKeyword"] = keyword, ["btnSearch"] = "搜索" });
        return browser;
    }

    /// <summary>
    /// The values are spliced into the SQL text. cycle goes in unquoted and also inside the
    /// interval, so "1" gives an EndDate one month after begin. status is stored in OrderId.
    /// </summary>
    static void AddTask(string name, string begin, string cycle, string status) => Site.Sql(
        $"INSERT INTO system_UserTask (Name, Cycle, BeginDate, EndDate, OrderId) VALUES ('{name}', {cycle}, '{begin}', '{begin}'::date + interval '{cycle} month', '{status}')");

    [Fact]
    public void A_new_task_ends_its_cycle_after_it_begins_and_shows_in_the_list()
    {
        var browser = Open("1");
        browser.Submit(new() { ["tbxName"] = "写月报", ["tbxDescription"] = "三月份", ["ddlCycle"] = "2", ["tbxBeginDate"] = Today, ["btnSave"] = " 添加 " });
        // A begin of today with cycle 2 must end two months later, with admin as StationText and
        // 未开始 as the status.
        Assert.Equal(DateTime.Today.AddMonths(2).ToString("yyyy-MM-dd") + "|admin|未开始",
            Site.Sql("SELECT to_char(EndDate, 'YYYY-MM-DD') || '|' || StationText || '|' || OrderId FROM system_UserTask WHERE Name = '写月报'"));
        Assert.Contains("写月报", browser.Html);
    }

    [Fact]
    public void The_list_shows_the_tasks_under_way_in_the_dates_whose_name_holds_the_keyword()
    {
        // 甲 began 5 days ago and 乙 six months ago, both with one-month cycles.
        AddTask("清点库存甲", DateTime.Today.AddDays(-5).ToString("yyyy-MM-dd"), "1", "进行中");
        AddTask("清点库存乙", DateTime.Today.AddMonths(-6).ToString("yyyy-MM-dd"), "1", "进行中");
        var browser = Open("0", "清点库存");
        Assert.Contains("清点库存甲", browser.Html);
        // The default date range keeps 乙 out, and moving Date1 back seven months brings it in.
        Assert.DoesNotContain("清点库存乙", browser.Html);
        browser.Submit(new() { ["Date1"] = DateTime.Today.AddMonths(-7).ToString("yyyy-MM-dd"), ["btnSearch"] = "搜索" });
        Assert.Contains("清点库存乙", browser.Html);
    }

    [Fact]
    public void A_task_is_edited_its_status_changed_and_deleted()
    {
        AddTask("修打印机", Today, "1", "未开始");
        var browser = Open("0", "修打印机");
        // The GridView argument Edit$0 opens the first row for editing.
        browser.Submit(new() { ["__EVENTARGUMENT"] = "Edit$0" }, "GridView1");
        // Link finds, after the edit row's ddlCycle, the first postback target ending in $ctl00,
        // which is the row's save link. Saving with an empty begin date must leave BeginDate
        // unchanged.
        browser.Submit(new() { [browser.Field("$tbxBeginDate")] = "" }, browser.Link("$ctl00", "$ddlCycle"));
        Assert.Equal(Today, Site.Sql("SELECT to_char(BeginDate, 'YYYY-MM-DD') FROM system_UserTask WHERE Name = '修打印机'"));
        // Cycle 3 from today must move EndDate to three months ahead.
        browser.Submit(new() { [browser.Field("$tbxBeginDate")] = Today, [browser.Field("$tbxName")] = "修复印机", [browser.Field("$ddlCycle")] = "3" }, browser.Link("$ctl00", "$ddlCycle"));
        Assert.Equal(DateTime.Today.AddMonths(3).ToString("yyyy-MM-dd"), Site.Sql("SELECT to_char(EndDate, 'YYYY-MM-DD') FROM system_UserTask WHERE Name = '修复印机'"));
        browser.Submit(new() { ["tbxKeyword"] = "修复印机", ["btnSearch"] = "搜索" });
        string status = browser.Field("$ddlOrderId");
        // The status list posts back on change, and 已完成 must also set FinishDate.
        browser.Submit(new() { [status] = "已完成" }, status);
        Assert.Equal("已完成|true", Site.Sql("SELECT OrderId || '|' || (FinishDate IS NOT NULL) FROM system_UserTask WHERE Name = '修复印机'"));
        browser.Submit(new() { ["__EVENTARGUMENT"] = "Delete$0" }, "GridView1");
        Assert.Equal("", Site.Sql("SELECT Id FROM system_UserTask WHERE Name = '修复印机'"));
    }

    /// <summary>
    /// The browser version runs the page's own scripts. Eval is used only for edits that load
    /// nothing, and Act for clicks that load a new page.
    /// </summary>
    [Fact]
    public void In_a_browser_an_edited_task_is_saved_and_leaves_edit_mode()
    {
        AddTask("换墨盒", Today, "1", "未开始");
        using var chrome = new Chrome();
        chrome.Go("/App/Kit/Task.aspx");
        chrome.Act("document.getElementById('tbxKeyword').value = '换墨盒'; document.getElementById('btnSearch').click()");
        chrome.Act("document.querySelector('#GridView1 a[href*=Edit]').click()");
        chrome.Eval("document.querySelector('[name$=tbxName]').value = '换硒鼓'; document.querySelector('[name$=ddlCycle]').value = '3'");
        chrome.Act("[...document.querySelectorAll('#GridView1 a')].find(a => a.textContent === '保存').click()");
        Assert.Equal(DateTime.Today.AddMonths(3).ToString("yyyy-MM-dd"), Site.Sql("SELECT to_char(EndDate, 'YYYY-MM-DD') FROM system_UserTask WHERE Name = '换硒鼓'"));
        // "!!" turns the lookup into the JSON "false" when no edit box is left.
        Assert.Equal("false", chrome.Eval("!!document.querySelector('[name$=tbxName]')"));
    }

    [Fact]
    public void The_search_filters_by_status_and_counts_what_it_finds()
    {
        // A begin one month and three days back with a one-month cycle ends three days ago.
        string begin = DateTime.Today.AddMonths(-1).AddDays(-3).ToString("yyyy-MM-dd");
        AddTask("盘点设备一", begin, "1", "已完成");
        AddTask("盘点设备二", begin, "1", "已放弃");
        var browser = Open("2");
        browser.Submit(new() { ["tbxKeyword2"] = "盘点设备" }, "btnSearch0");
        // The search opens on the tasks to do: an abandoned one is left out.
        Assert.Contains("共 1 项任务", browser.Html);
        Assert.Contains("盘点设备一", browser.Html);
        // The status list's option values are posted as they are: "true" matches both tasks, and
        // "OrderId = '已放弃'" matches only the abandoned one.
        browser.Submit(new() { ["ddlStatus2"] = "true" }, "ddlStatus2");
        Assert.Contains("共 2 项任务", browser.Html);
        browser.Submit(new() { ["ddlStatus2"] = "OrderId = '已放弃'" }, "ddlStatus2");
        Assert.Contains("共 1 项任务", browser.Html);
        Assert.Contains("盘点设备二", browser.Html);
        Assert.DoesNotContain("盘点设备一", browser.Html);
    }
}
