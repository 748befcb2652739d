using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web
{
    /// <summary>Base of the site's pages: rights of the signed-in user and the compiled pages' string resource.</summary>
    public class BasePage : Page
    {
        /// <summary>An editor opened with ?id= shows that record (its FormView1 read-only, with its edit button);
        /// without it, the form for a new one.</summary>
        protected override void OnLoad(EventArgs e)
        {
            if (!IsPostBack && !string.IsNullOrEmpty(Request.QueryString["id"]) && FindControl("FormView1") is FormView form && form.CurrentMode == FormViewMode.Insert)
                form.ChangeMode(FormViewMode.ReadOnly);
            base.OnLoad(e);
        }

        /// <summary>Whether the user holds write right <paramref name="mode"/> (flags of <see cref="Lib.InRule"/>)
        /// on the site as a whole: 4 is the editor's right to change what others sent.</summary>
        public bool RuleWrite(string user, int mode)
        {
            return Lib.InRule("", user, mode);
        }

        /// <summary>The pager template holds the page list and the list's commands (delete selected, new role):
        /// it shows on a single page too, with its page list filled.</summary>
        internal static void ShowPager(GridView grid)
        {
            if (grid.BottomPagerRow == null) return;
            grid.BottomPagerRow.Visible = true;
            if (grid.BottomPagerRow.FindControl("ddlPageIndex") is DropDownList pages) FillPageList(grid, pages);
        }

        /// <summary>Fills a grid's page list (the ddlPageIndex of the pager template) with its pages.</summary>
        protected static void FillPageList(GridView grid, DropDownList pages)
        {
            pages.Items.Clear();
            for (int i = 0; i < Math.Max(grid.PageCount, grid.PageIndex + 1); i++)
                pages.Items.Add(new ListItem("第" + (i + 1) + "页", i.ToString()));
            pages.SelectedValue = grid.PageIndex.ToString();
        }

        /// <summary>The grid whose pager template holds the control.</summary>
        static GridView GridOf(Control pagerControl) => (GridView)pagerControl.NamingContainer.NamingContainer;

        // The pager template's page size and page lists, of whichever grid they stand in.
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView grid = GridOf((Control)sender);
            grid.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
            grid.PageIndex = 0;
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            FillPageList(GridOf((Control)sender), (DropDownList)sender);
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridOf((Control)sender).PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        /// <summary>The rows whose check box (cbxCheck) is ticked.</summary>
        protected static System.Collections.Generic.IEnumerable<GridViewRow> CheckedRows(GridView grid)
        {
            foreach (GridViewRow row in grid.Rows)
                if (row.FindControl("cbxCheck") is CheckBox check && check.Checked && check.Enabled) yield return row;
        }

        /// <summary>The attached files of a post (File0Name/File0Size ... File9Name/File9Size) as a list.</summary>
        public string GetFileList(DataRowView row)
        {
            if (row == null) return "";
            StringBuilder list = new StringBuilder();
            for (int i = 0; i < 10; i++)
            {
                string name = Convert.ToString(row["File" + i + "Name"]);
                if (name.Length == 0) continue;
                list.AppendFormat("<span class=\"file\">{0} ({1:N0} KB)</span> ",
                    HttpUtility.HtmlEncode(name), (row["File" + i + "Size"] == DBNull.Value ? 0 : Convert.ToInt64(row["File" + i + "Size"])) / 1024);
            }
            return list.ToString();
        }

        // The compiled pages in ASP/ kept their static markup in a Win32 string resource of their assembly,
        // which is not in the repository: these stand in for TemplateControl's readers of it, so that the static
        // text renders empty while the controls and their jobs work.
        public new object ReadStringResource() => null;
        protected new void SetStringResourcePointer(object stringResourcePointer, int maxResourceOffset) { }
        protected new void WriteUTF8ResourceString(HtmlTextWriter output, int offset, int size, bool fAsciiOnly) { }
        protected new LiteralControl CreateResourceBasedLiteralControl(int offset, int size, bool fAsciiOnly) => new LiteralControl();
    }
}
