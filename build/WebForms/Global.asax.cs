using System.Web;

/// <summary>The site's application class (Global.asax); the compiled pages name it as the type of ApplicationInstance.</summary>
public class global_asax : HttpApplication
{
}

namespace ASP
{
    /// <summary>The name under which some compiled pages know the application class.</summary>
    public class global_asax : global::global_asax
    {
    }
}
