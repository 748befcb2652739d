using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.Kit
{
    /// <summary>Base of the compiled address book (App/Kit/Address.aspx): contacts filtered by kind, group and keyword.</summary>
    public class Address : BasePage
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected ScriptManager ScriptManager1;
        protected HiddenField hdf_Kind;
        protected Label lbl_Total;
        protected LinkButton lbt_New;
        protected DropDownList ddl_Kind;
        protected DropDownList ddl_Team;
        protected TextBox tbx_Keyword;
        protected Button btnSearch;
        protected Button btnSearch0;
        protected GridView GridView1;

        /// <summary>The kind and group lists keep no view state: they are filled on every request, before the
        /// posted choice is read and before the data source reads it.</summary>
        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            ddl_Kind.DataBind();
            ddl_Team.DataBind();
        }

        /// <summary>The data source keeps no view state: after the postback's events the list is read again with
        /// the filters as they stand.</summary>
        protected override void OnLoadComplete(EventArgs e)
        {
            base.OnLoadComplete(e);
            if (IsPostBack) GridView1.DataBind();
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            lbl_Total.Text = "共 " + e.AffectedRows + " 位联系人";
        }

        protected void tbx_Keyword_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).ToolTip = "姓名（或其拼音首字母）、单位、电话、手机或兴趣";
        }

        /// <summary>A new kind or group starts a new search from the first page.</summary>
        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
            GridView1.PageIndex = 0;
        }

        /// <summary>Fuzzy search: the keyword's characters in order, with anything between them.</summary>
        protected void btnSearch0_Click(object sender, EventArgs e)
        {
            tbx_Keyword.Text = string.Join("%", tbx_Keyword.Text.Replace("%", "").Trim().ToCharArray());
            GridView1.PageIndex = 0;
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            ShowPager(GridView1);
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow row in CheckedRows(GridView1))
            {
                SqlDataSource1.DeleteParameters["original_UserId"].DefaultValue = GridView1.DataKeys[row.RowIndex]["UserId"].ToString();
                SqlDataSource1.Delete();
            }
            GridView1.DataBind();
        }
    }
}
