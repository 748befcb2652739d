using Xunit;

namespace WebForms.Tests;

/// <summary>The rights rules of Web.Lib (outside the site no role manager runs, so no one is an administrator).</summary>
public class LibTests
{
    [Theory]
    [InlineData("editor", "editor", 1, true)]
    [InlineData("admin,Editor;x", "editor", 1, true)]
    [InlineData("admin", "editor", 1, false)]
    [InlineData("", "editor", 1, false)]
    [InlineData("", "editor", 3, true)]
    [InlineData("editor", "", 1, false)]
    [InlineData("editor", "editor", 4, false)]
    public void A_rule_admits_the_users_it_names_in_the_modes_asked(string rule, string user, int mode, bool admitted)
    {
        Assert.Equal(admitted, Web.Lib.InRule(rule, user, mode));
    }

    [Fact]
    public void A_typed_code_loses_what_would_end_an_sql_string()
    {
        Assert.Equal("OBrien", Web.Lib.MyCode(" O'Brien "));
    }
}
