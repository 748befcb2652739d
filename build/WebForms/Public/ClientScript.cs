using System;
using System.Web.UI;

namespace Public
{
    /// <summary>Client script of a control: the script runs once the page has loaded, one block per control.</summary>
    public static class ClientScript
    {
        public static void Set(Control control, Type type, string script)
        {
            if (control.Page != null)
                control.Page.ClientScript.RegisterStartupScript(type, control.UniqueID + "_script", "<script type=\"text/javascript\">\n" + script + "\n</script>\n", false);
        }
    }
}
