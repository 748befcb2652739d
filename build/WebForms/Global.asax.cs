using System.Web;

/// <summary>The site's application class (Global.asax); the compiled pages name it as the type of ApplicationInstance.</summary>
public class global_asax : HttpApplication
{
    /// <summary>Each session gets the query helper that the list pages take from Session["Page_GiftClass"].</summary>
    protected void Session_Start(object sender, System.EventArgs e)
    {
        Session["Page_GiftClass"] = new Network.QueryPage();
    }

    /// <summary>Pages are sent in UTF-8 (globalization/responseEncoding); ASP.NET names that charset in the
    /// Content-Type, Mono does so only once it is set.</summary>
    protected void Application_BeginRequest(object sender, System.EventArgs e)
    {
        Response.Charset = Response.ContentEncoding.WebName;
    }
}

namespace ASP
{
    /// <summary>The name under which some compiled pages know the application class.</summary>
    public class global_asax : global::global_asax
    {
    }
}
