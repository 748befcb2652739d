/*
 * Drives the post editor pages through Browser: each test loads a page, submits form fields keyed
 * by their control names, then checks the stored row with Site.Sql and the returned HTML. All
 * classes share the "site" collection, so xUnit runs them one at a time against the same site and
 * database. Rows are looked up by subject, so each test's subject must be unique in its table.
 */
using Xunit;

namespace WebForms.Tests;

/// <summary>The post editors: one compiled page per module over Web.App.Web.Base.Adm.Post, and the markup ones.</summary>
[Collection("site")]
public class PostTests
{
    /// <summary>
    /// Builds a complete insert form for the FormView. "on" ticks the censor box.
    /// </summary>
    static Dictionary<string, string> NewPost(string subject) => new()
    {
        ["FormView1$tbx_Subject"] = subject, ["FormView1$ddl_Kind"] = "01", ["FormView1$tbx_OrderNo"] = "3",
        ["FormView1$cbx_Censor"] = "on", ["FormView1$tbx_Title"] = "T", ["FormView1$tbxBody"] = "正文 body", ["FormView1$btnSave"] = "保存",
    };

    [Theory]
    [InlineData("Show"), InlineData("Archive"), InlineData("Info"), InlineData("News"), InlineData("Serve"), InlineData("Lore")]
    public void A_module_post_is_inserted_and_read_back(string module)
    {
        var browser = new Browser();
        browser.Get($"/App/Web/{module}/Adm/Post.aspx");
        browser.Submit(NewPost($"Subject of {module} <draft>"));
        string id = Site.Sql($"SELECT Id FROM Web_{module} WHERE Subject = 'Subject of {module} <draft>'");
        // BodySize 7 is the character count of "正文 body" (2 + 1 + 4), not its UTF-8 byte count of
        // 11. Concatenating the boolean renders it as true, while the plain select in the draft
        // test reads f.
        Assert.Equal("3|true|7", Site.Sql($"SELECT OrderNo || '|' || Censor || '|' || BodySize FROM Web_{module} WHERE Id = {id}"));
        // Reopening by id must show the subject HTML-encoded, which proves the angle brackets were
        // stored and escaped rather than stripped.
        Assert.Contains($"Subject of {module} &lt;draft&gt;", browser.Get($"/App/Web/{module}/Adm/Post.aspx?id={id}"));
        Assert.DoesNotContain("<draft>", browser.Html); // the subject is shown as text
    }
}

[Collection("site")]
public class PostEditTests
{
    [Fact]
    public void A_post_is_opened_edited_and_saved()
    {
        string id = Site.Sql("INSERT INTO Web_Base (Kind, Subject, Body, Censor) VALUES ('01', 'Old subject', 'old', true) RETURNING Id");
        var browser = new Browser();
        Assert.Contains("Old subject", browser.Get("/App/Web/Base/Adm/Post.aspx?id=" + id));
        // Posting back with EditButton as the event target and no fields switches the FormView
        // into edit mode. The next assertion checks this by finding the subject textbox.
        browser.Submit(new(), "FormView1$EditButton");
        Assert.Contains("name=\"FormView1$tbx_Subject\"", browser.Html);
        browser.Submit(new() { ["FormView1$tbx_Subject"] = "New subject", ["FormView1$tbxBody"] = "new body", ["FormView1$btnSave"] = "保存" });
        // "new body" is 8 characters, so BodySize is recomputed on update as well as on insert.
        Assert.Equal("New subject|new body|8", Site.Sql($"SELECT Subject || '|' || Body || '|' || BodySize FROM Web_Base WHERE Id = {id}"));
    }

    [Fact]
    public void An_editor_may_not_edit_what_the_kind_does_not_let_him_write()
    {
        // RuleWrite names only admin, so the editor can read this row but not write it.
        string id = Site.Sql("INSERT INTO Web_Base (Kind, Subject, Censor, RuleWrite) VALUES ('02', 'Notice', true, 'admin') RETURNING Id");
        var editor = new Browser("editor", "editor");
        editor.Get("/App/Web/Base/Adm/Post.aspx?id=" + id);
        Assert.Contains("Notice", editor.Html);
        // The Edit postback link must be missing for the editor, although the post itself is still
        // shown.
        Assert.DoesNotContain("href=\"javascript:__doPostBack(&#39;FormView1$EditButton", editor.Html);
        // Kind 01 is written by the editor, kind 02 by nobody named: the editor is offered 01 only.
        editor.Get("/App/Web/Base/Adm/Post.aspx");
        Assert.Contains("value=\"01\"", editor.Html);
        Assert.DoesNotContain("value=\"02\"", editor.Html);
    }

    [Fact]
    public void A_post_saved_unapproved_is_a_draft()
    {
        var browser = new Browser();
        browser.Get("/App/Web/Sys/Adm/Post.aspx");
        // The censor field is sent as null, so the row should be stored with Censor false.
        browser.Submit(new() { ["FormView1$tbx_Subject"] = "Draft", ["FormView1$ddl_Kind"] = "01", ["FormView1$tbxBody"] = "d", ["FormView1$cbx_Censor"] = null, ["FormView1$btnSave"] = "保存" });
        Assert.Equal("f", Site.Sql("SELECT Censor FROM Web_Sys WHERE Subject = 'Draft'"));
    }

    [Fact]
    public void A_help_topic_is_inserted()
    {
        var browser = new Browser();
        browser.Get("/App/Sys/Help/Post.aspx");
        browser.Submit(new() { ["FormView1$tbx_Subject"] = "How to", ["FormView1$ddl_Kind"] = "01", ["FormView1$tbxBody"] = "steps", ["FormView1$cbx_Censor"] = "on", ["FormView1$btnSave"] = "保存" });
        // Help topics go to system_Help; "steps" gives BodySize 5.
        Assert.Equal("01|steps|5", Site.Sql("SELECT Kind || '|' || Body || '|' || BodySize FROM system_Help WHERE Subject = 'How to'"));
    }
}

[Collection("site")]
public class ForumTests
{
    [Fact]
    public void A_message_is_posted_then_answered_and_approved()
    {
        var browser = new Browser();
        browser.Get("/App/Web/Forum/Adm/Post.aspx");
        browser.Submit(new() { ["FormView1$tbx_Subject"] = "Question", ["FormView1$ddl_Kind"] = "01", ["FormView1$tbxBody"] = "why?", ["FormView1$btnSave"] = "保存" });
        string id = Site.Sql("SELECT Id FROM Web_Forum WHERE Subject = 'Question'");
        // A Browser made without credentials posts as admin, and the page fills in the addresser's
        // name and display text.
        Assert.Equal("admin|管理员", Site.Sql($"SELECT Addresser || '|' || AddresserText FROM Web_Forum WHERE Id = {id}"));
        browser.Get("/App/Web/Forum/Adm/Post.aspx?id=" + id);
        // The reply is required.
        browser.Submit(new() { ["FormView1$tbxComment"] = "", ["FormView1$btnSubmit"] = "回复留言" });
        // After the empty reply is rejected, the comment stays null; COALESCE turns null into an
        // empty string for the comparison.
        Assert.Equal("", Site.Sql($"SELECT COALESCE(Comment, '') FROM Web_Forum WHERE Id = {id}"));
        browser.Submit(new() { ["FormView1$tbxComment"] = "because", ["FormView1$cbxCensor"] = "on", ["FormView1$btnSubmit"] = "回复留言" });
        Assert.Equal("because|true", Site.Sql($"SELECT Comment || '|' || Censor FROM Web_Forum WHERE Id = {id}"));
        Assert.Contains("because", browser.Html);
    }
}

[Collection("site")]
public class NoteTests
{
    [Fact]
    public void The_notepad_shows_the_signed_in_users_own_notes()
    {
        // The note only appears for the editor who owns it, not for the default admin browser.
        Assert.Contains("编辑的记事", new Browser("editor", "editor").Get("/App/Kit/Note.aspx"));
        Assert.DoesNotContain("编辑的记事", new Browser().Get("/App/Kit/Note.aspx"));
    }
}
