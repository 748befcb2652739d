using Xunit;

namespace WebForms.Tests;

/// <summary>The post editors: one compiled page per module over Web.App.Web.Base.Adm.Post, and the markup ones.</summary>
[Collection("site")]
public class PostTests
{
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
        browser.Submit(NewPost("Subject of " + module));
        string id = Site.Sql($"SELECT Id FROM Web_{module} WHERE Subject = 'Subject of {module}'");
        Assert.Equal("3|true|7", Site.Sql($"SELECT OrderNo || '|' || Censor || '|' || BodySize FROM Web_{module} WHERE Id = {id}"));
        Assert.Contains("Subject of " + module, browser.Get($"/App/Web/{module}/Adm/Post.aspx?id={id}"));
    }
}
