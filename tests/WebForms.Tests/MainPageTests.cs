/*
 * Checks the main page in two ways. A headless Chromium driven through Chrome runs the page's own
 * scripts: the menu opens an entry in a tab, and the picker dialog fills the tab's fields. Plain
 * Browser requests then compare the menus that an admin and an editor receive.
 */
using Xunit;

namespace WebForms.Tests;

/// <summary>App/Default.aspx: the main page, its menu of system_Applications, its tabs and the pickers its dialog shows.</summary>
[Collection("site")]
public class MainPageTests
{
    [Fact]
    public void In_a_browser_the_menu_opens_a_page_in_a_tab_and_a_picker_fills_its_fields()
    {
        // Chrome signs in as admin, and disposing it kills the browser process and deletes its
        // profile.
        using var chrome = new Chrome();
        // page and picker are JavaScript expressions that are spliced into other scripts, one for
        // the tab iframe's window and one for the dialog iframe's document.
        const string page = "document.getElementById('page_SysApplication').contentWindow";
        const string picker = "document.getElementById('dialogFrame').contentDocument";
        chrome.Eval("[...document.querySelectorAll('#menu a')].find(a => a.textContent === '应用程序').click()");
        // The tab and its parent-code button are created by script after the click, so the test
        // polls until both exist.
        chrome.WaitFor("document.getElementById('page_SysApplication') && " + page + ".document.querySelector('[id$=ibtParentCode]')");
        chrome.Eval(page + ".document.querySelector('[id$=ibtParentCode]').click()");
        chrome.WaitFor("[..." + picker + ".querySelectorAll('label')].some(l => l.textContent === '工具')");
        chrome.Eval("[..." + picker + ".querySelectorAll('label')].find(l => l.textContent === '工具').click(); " + picker + ".querySelector('input[type=button]').click()");
        // Picking 工具 must fill the hidden code with Kit and the visible box with 工具.
        Assert.Equal("Kit|工具", chrome.Text(page + ".document.querySelector('[id$=hdf_ParentCode]').value + '|' + " + page + ".document.querySelector('[id$=tbx_ParentCode]').value"));
        // Act runs the script inside the tab window and waits for that window to load its new
        // page, so the row exists before the database is read.
        chrome.Act("document.querySelector('[id$=tbx_Code]').value = 'KitDiary'; document.querySelector('[id$=tbx_Name]').value = '日记';"
            + "[...document.querySelectorAll('label')].find(l => l.textContent === 'Users').click(); document.getElementById('btnSave').click()", page);
        Assert.Equal("Kit|Users", Site.Sql("SELECT ParentCode || '|' || Roles FROM system_Applications WHERE Code = 'KitDiary'"));
    }

    [Fact]
    public void The_menu_holds_the_entries_of_the_users_roles()
    {
        // The same page is fetched for admin and for editor.
        string admin = new Browser().Get("/App/Default.aspx"), editor = new Browser("editor", "editor").Get("/App/Default.aspx");
        Assert.Contains("Sys/Application.aspx", admin);
        Assert.Contains("Kit/Address.aspx", editor);
        Assert.DoesNotContain("Sys/Application.aspx", editor);
    }
}
