/*
 * Drives the user-management page: it applies a theme from session, loads a shared query-page
 * object from session (or redirects to Default.Aspx), and renders an image toolbar plus a keyword
 * search box. Clicking search points GridView1 at SqlDataSource1, whose Selecting handler supplies
 * the SQL filtering users by kind and keyword. A separate handler adds a role as a new int column
 * on the current year's Coedit_Task table. Pager drop-downs set GridView1's page size and page
 * index.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using Network;
using Network.Web;
namespace Web.App.Sys
{
    /// <summary>
    /// 用户管理
    /// </summary>
    public partial class User : MyPage
    {

        #region 页载入
        /// <summary>
        /// Theme can only be assigned during PreInit; setting it later throws, so the session
        /// colour (default "Rose") is resolved here.
        /// </summary>
        protected void Page_PreInit(object sender, EventArgs e)
        {
			if (Session["Web_Color"] == null) {Session["Web_Color"]="Rose";}
			Theme=Session["Web_Color"].ToString();//引用主题等
        }

        protected void Page_Load(object sender, EventArgs e)
		{
			//案例每页面初始语句
            if (Session["Page_GiftClass"] == null)
            {
                // Passing true ends the response, so nothing below runs when the session object is
                // missing.
                Response.Redirect("Default.Aspx", true);
            }
            else 
            {
                ((Network.QueryPage)(Session["Page_GiftClass"])).Init(this);//引用事先在其它页（如Default.aspx ）设置为全局的ＱＵＥＲＹ页类
            }
			//工具按扭
            Literal ltr;
            ltr = new Literal();
            // The toolbar images are plain HTML with ids only; no server events are attached to
            // them here.
            ltr.Text = "用户管理 - 快捷工具<div style=\" vertical-align:bottom\">&nbsp;<img id=\"btnNew\" src=\"../../CSS/Images/Btn/Add.gif\" alt=\"增加\"/>&nbsp;<img id=\"btnEdit\" src=\"../../CSS/Images/Btn/Edit.gif\" alt=\"修改\"/>&nbsp;<img id=\"btnDel\" src=\"../../CSS/Images/Btn/Delete.gif\" alt=\"删除\"/>&nbsp;<img id=\"btnView\" src=\"../../CSS/Images/Btn/View.gif\" alt=\"详细\"/>&nbsp;&nbsp;|&nbsp;&nbsp;<img id=\"btnOpen\" src=\"../../CSS/Images/Btn/Open.gif\" alt=\"启用\"/>&nbsp;<img id=\"btnClose\" src=\"../../CSS/Images/Btn/Close.gif\" alt=\"禁用\"/>&nbsp;<img id=\"btnAuthor\" src=\"../../CSS/Images/Btn/User.gif\" alt=\"权限\"/>&nbsp;<img id=\"btnPassword\" src=\"../../CSS/Images/Btn/Lock.gif\" alt=\"修改密码\"/>&nbsp;&nbsp;|&nbsp;&nbsp;<img id=\"btnGroup\" src=\"../../CSS/Images/Btn/Group.gif\" alt=\"用户组\"/>&nbsp;<img id=\"btnUserAdd\" src=\"../../CSS/Images/Btn/users.gif\" alt=\"增派组成员\"/><img id=\"btnDivisionAdd\" src=\"../../CSS/Images/Btn/Group_add.gif\" alt=\"增派专业员工\"/>&nbsp;<img id=\"btnRefresh\" src=\"../../CSS/Images/Btn/Refresh.gif\" alt=\"刷新\"/></div>";
            hideparam.Controls.Add(ltr);
            //以上是工具条						
            tbx_Keyword.Attributes.Add("OnKeyUp","doQuery(8,'"+btnSearch.ClientID+"')");
                        
            if (!IsPostBack)
            {
                focus(tbx_Keyword);
            }
            
		}
        #endregion


        #region 查询结果
        /// <summary>
        /// 执行搜索相关
        /// </summary>
        protected void btn_Query_Click(object sender, EventArgs e)
        {
            // Column 1 is hidden, edit mode cleared and the data source assigned; assigning
            // DataSourceID makes the grid rebind, which raises SqlDataSource1_Selecting.
            GridView1.Columns[1].Visible = false;
            lbl_Total.Text = "";
            GridView1.EditIndex = -1;
            GridView1.DataSourceID = "SqlDataSource1";
        }

        protected override void SqlDataSource1_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // AND binds tighter than OR, so a row matches when its Kind starts with @Kind (with
            // '*' removed) followed by @Limit, and either TrueName or UserName contains the
            // keyword. Parameter values are not set here.
            SqlDataSource1.SelectCommand = "SELECT system_UserDetail.UserId, system_UserDetail.Kind, system_UserDetail.UserName, system_UserDetail.UserNo,system_UserDetail.Password2,system_UserDetail.Email, system_UserDetail.TrueName,system_UserDetail.Director,system_UserDetail.MailSpace,system_UserDetail.FileSpace, system_UserDetail.Censor, system_UserDetail.MsgAmount,system_UserDetail.FileSize, system_UserKind.Name AS KindName FROM system_UserDetail INNER JOIN system_UserKind ON system_UserDetail.Kind = system_UserKind.Code WHERE(system_UserDetail.Kind LIKE Replace(@Kind,'*','') + @Limit) AND (system_UserDetail.TrueName LIKE '%' + @TrueName + '%') OR (system_UserDetail.Kind LIKE Replace(@Kind,'*','') + @Limit) AND (system_UserDetail.UserName LIKE '%' + @UserName + '%')";
        }

        protected void lbt_NewRole_Click(object sender, EventArgs e)
        {
            TextBox tbx_Role = (TextBox)((Control)sender).NamingContainer.FindControl("tbx_Role");
            // Doubling "]" keeps the name inside the [ ] identifier brackets.
            string role = tbx_Role.Text.Replace("]", "]]");
            string strSQL;
            // The table name uses the current year, so a role added in 2024 goes into
            // Coedit_Task_2024 only.
            strSQL = $"Alter Table Coedit_Task_{DateTime.Now.Year} add [{role}] int  NULL";
            //ID列不存在时，强行转换为零，避免调佣时出错。
            string strUpdate = $"Update Coedit_Task_{DateTime.Now.Year} Set [{role}] = '0' Where [{role}] is null";
            if (Lib.ExecSQL(strSQL))
            {
                // The new nullable column is filled with 0 for existing rows only after the ALTER
                // succeeds.
                Lib.ExecSQL(strUpdate);
                tbx_Role.Text = "添加成功！";
            }
            else
            {
                // Any false result from Lib.ExecSQL is reported as the role already existing.
                tbx_Role.Text = "角色已经存在！";
            }
        }
        #endregion

        #region 数据筛选
        protected void ddl_Kind_DataBinding(object sender, EventArgs e)
        {
            ddl_Kind.DataSource = Lib.MyCode("System_UserKind", "");
        }
        #endregion

        #region 清除搜索
        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
        }

        #endregion

        #region 分页相关
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 throws if the selected value is not numeric.
            GridView1.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddlPageIndex = (DropDownList)sender;
            GridViewRow pagerRow;  //分页导航条
            pagerRow = (GridViewRow)ddlPageIndex.BindingContainer;
            // The pager row sits in a table whose parent is the GridView, hence two Parent steps.
            GridView gv = (GridView)pagerRow.Parent.Parent;

            int i;
            for (i = 1; i <= gv.PageCount; i++)
            {
                // Text is 1-based and value 0-based: with PageCount 3 the items are "1"/0, "2"/1
                // and "3"/2; with PageCount 0 none are added.
                ddlPageIndex.Items.Add(new ListItem(i.ToString(), (i - 1).ToString()));
            }
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected value is already the 0-based index, so it is assigned directly.
            GridView1.PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }
        #endregion       
    }
}
