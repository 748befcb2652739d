using System.Text;
using Xunit;

namespace WebForms.Tests;

/// <summary>Sys/AttendanceList: the monthly sheet of system_Attendance (a row a person, three shifts a day) and its export.</summary>
[Collection("site")]
public class AttendanceListTests
{
    [Fact]
    public void The_month_picked_is_shown_and_the_CRM_administrators_export_it_as_xls()
    {
        // 21 people in January 2026: more than a page of 20, and the export holds them all.
        Site.Sql("INSERT INTO system_Attendance (HumanId, YearMonth, Day13_11, Day13_10, Day30_21) SELECT CASE WHEN n = 1 THEN 'admin' ELSE 'p' || n END, '2026-01-01', '2026-01-13 08:05', '2026-01-13 17:30', '2026-01-30 13:15' FROM generate_series(1, 21) n");
        var browser = new Browser();
        browser.Get("/App/Sys/AttendanceList.aspx");
        Assert.Contains("31日", browser.Html);
        Assert.Contains("btn_Exp", browser.Html); // the pager with the export shows on a page of one row
        Assert.DoesNotContain("08:05", browser.Html);

        browser.Submit(new() { ["hdf_YearMonth"] = "2026-01-01" });
        string text = System.Text.RegularExpressions.Regex.Replace(browser.Html, "<[^>]*>", "");
        Assert.Contains("08:05-17:30", text);
        Assert.Contains("13:15", text);

        var editor = new Browser("editor", "editor");
        editor.Get("/App/Sys/AttendanceList.aspx");
        editor.Submit(new() { ["hdf_YearMonth"] = "2026-01-01" });
        Assert.Matches("name=\"[^\"]*btn_Exp\"[^>]*disabled", editor.Html);

        browser.Submit(new() { [browser.Field("$btn_Exp")] = "导出考勤记录到 Excel 文件中" });
        Assert.StartsWith("application/vnd.ms-excel", browser.ContentType); // sent to the signed-in user, not left at a public address
        string sheet = Encoding.GetEncoding(936).GetString(browser.Bytes);
        Assert.Contains("管理员", sheet);
        Assert.Contains("08:05", sheet);
        Assert.Equal(21, System.Text.RegularExpressions.Regex.Matches(sheet, "早班").Count);
    }
}
