using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App
{
    /// <summary>The main page (App/Default.aspx), where sign-in lands: the user's menu of system_Applications, whose
    /// entries open in tabs, and the addTab and popup functions that the pages in the tabs call.</summary>
    public partial class Default : BasePage
    {
        protected PlaceHolder phMenu;

        /// <summary>The enabled entries that one of the user's roles may use, under their ParentCode, in Number order.</summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            string[] roles = Roles.GetRolesForUser(User.Identity.Name);
            DataRow[] entries = Lib.GetTable("system_Applications", "Code, ParentCode, Name, Url, Roles, Enable", "1=1 ORDER BY Number, Code").Rows.Cast<DataRow>()
                .Where(r => Convert.ToBoolean(r["Enable"]) && Convert.ToString(r["Roles"]).Split(',').Intersect(roles, StringComparer.OrdinalIgnoreCase).Any())
                .ToArray();
            AddEntries(phMenu, "", entries);
        }

        /// <summary>The entries under <paramref name="parent"/> as a list, each with the entries under it; an entry with
        /// a Url opens it (relative to App/) in its own tab.</summary>
        static void AddEntries(Control container, string parent, DataRow[] entries)
        {
            HtmlGenericControl list = new HtmlGenericControl("ul");
            foreach (DataRow entry in entries.Where(r => Convert.ToString(r["ParentCode"]) == parent))
            {
                string code = entry["Code"].ToString(), name = Convert.ToString(entry["Name"]), url = Convert.ToString(entry["Url"]);
                HtmlGenericControl item = new HtmlGenericControl("li");
                if (url.Length == 0) item.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(name)));
                else
                {
                    HtmlAnchor link = new HtmlAnchor { HRef = "javascript:void(0)", InnerText = name };
                    link.Attributes["onclick"] = "addTab('" + HttpUtility.JavaScriptStringEncode(code) + "', '" + HttpUtility.JavaScriptStringEncode(name)
                        + "', '" + HttpUtility.JavaScriptStringEncode(url) + "', '')";
                    item.Controls.Add(link);
                }
                AddEntries(item, code, entries);
                list.Controls.Add(item);
            }
            if (list.Controls.Count > 0) container.Controls.Add(list);
        }
    }
}
