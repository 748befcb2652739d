/*
 * Code-behind for an admin post page built around FormView1. On the first request it fills the
 * Files literal from the bound row in read-only mode. RuleWrite(User.Identity.Name, 4) decides the
 * header styling and whether the body and comment boxes can be edited. Inserting with Censor
 * unchecked stores a "y" flag in ViewState, and the inserted and updated handlers read that flag
 * to keep the form in Edit mode.
 */
using Std.Sql;

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace Web.App.Web.Base.Adm
{
    public partial class Post : BasePage
    {
        #region 加载
        /// <summary>
        /// Hides BasePage's Page_Load with new. Only the first, non-postback request fills the file
        /// list.
        /// </summary>
        protected new void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                ShowFile();
            }
        }
        #endregion     

        #region 验证
        protected void tbx_Subject_Init(object sender, EventArgs e)
        {
            TextBox tbx_Subject = (TextBox)sender;
            // Replaces the box's text with Lib.MyCode's result, applied to whatever text it holds
            // at Init.
            tbx_Subject.Text = Lib.MyCode(tbx_Subject.Text);
        }
        protected void ddl_Kind_Init(object sender, EventArgs e)
        {
        }
        protected void tbx_OrderNo_Init(object sender, EventArgs e)
        {
        }
        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // When RuleWrite is true, the dl_Head class swaps aligncenter for alignleft and
                // size32 for size24, and the checkbox gets a tooltip.
                if (RuleWrite(User.Identity.Name, 4))
                {
                    System.Web.UI.HtmlControls.HtmlGenericControl hHead = FormView1.FindControl("dl_Head") as System.Web.UI.HtmlControls.HtmlGenericControl;
                    if (hHead != null)
                    {
                        hHead.Attributes.Add("class", hHead.Attributes["class"].Replace("aligncenter", "alignleft").Replace("size32", "size24"));
                        ((CheckBox)sender).Attributes.Add("title", "未审核，代码维护栏可修改内容，相当于草稿");
                    }
                }
            }
        }
        #endregion
        #region 填充文件列表		
        void ShowFile()
        {
            // DataItem is read only in ReadOnly mode, passed to GetFileList as the current
            // DataRowView.
            if (FormView1.CurrentMode == FormViewMode.ReadOnly)
            {
                Literal lFiles = FormView1.FindControl("Files") as Literal;
                if (lFiles != null)
                {
                    lFiles.Text = GetFileList((DataRowView)FormView1.DataItem);
                }
            }
        }
        #endregion

        #region 草稿处理		
        protected void FormView1_ItemInserting(Object sender, FormViewInsertEventArgs e)
        {
            // A checked Censor leaves ViewState untouched, so a "y" stored earlier stays in place.
            if (!(bool)e.Values["Censor"])
            {
                ViewState["Result"] = "y";
            }
        }
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            // Keeps the inserted values and switches to Edit so the saved draft stays open.
            if ((string)ViewState["Result"] == "y")
            {
                e.KeepInInsertMode = true;
                FormView1.ChangeMode(FormViewMode.Edit);
            }
        }
        protected void FormView1_ItemUpdated(Object sender, FormViewUpdatedEventArgs e)
        {
            // ViewState keeps the flag across postbacks, so updates after an unchecked insert also
            // stay in Edit.
            if ((string)ViewState["Result"] == "y")
            {
                e.KeepInEditMode = true;
                FormView1.ChangeMode(FormViewMode.Edit);
            }
        }
        #endregion

        protected void hdfUser_Init(object sender, EventArgs e)
        {

        }
        protected void hdfUserText_Init(object sender, EventArgs e)
        {

        }

        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            // In Edit mode the body and comment boxes follow RuleWrite. In Insert mode they are
            // always enabled, and ReadOnly mode leaves them as they are.
            if (FormView1.CurrentMode == FormViewMode.Edit)
            {
                ((TextBox)this.FormView1.FindControl("tbxBody")).Enabled =
                ((TextBox)this.FormView1.FindControl("tbxComment")).Enabled = RuleWrite(User.Identity.Name, 4);
            }
            else if (FormView1.CurrentMode == FormViewMode.Insert)
            {
                ((TextBox)this.FormView1.FindControl("tbxBody")).Enabled =
                ((TextBox)this.FormView1.FindControl("tbxComment")).Enabled = true;
            }
        }
    }
}
