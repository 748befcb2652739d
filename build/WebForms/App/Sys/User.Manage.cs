using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.Sys
{
    /// <summary>The user list's controls and handlers that the compiled page App/Sys/User.aspx names beside User.aspx.cs:
    /// adding a user from the footer (or the empty list's row), saving an edited row with its password and roles,
    /// locking and approving, deleting the users ticked, deleting roles, and the export of the list as .xls.</summary>
    public partial class User
    {
        protected HtmlForm form1;
        protected HtmlGenericControl hideparam;
        protected GridView GridView1, GridView2;
        protected BulletedList blsMsg;
        protected ValidationSummary vs_insert, vs_update;

        /// <summary>The department filter lists the departments on the first load.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!IsPostBack) ddl_Kind.DataBind();
        }

        protected override void OnLoadComplete(EventArgs e)
        {
            if (IsPostBack) foreach (ListItem item in cbl_Limit.Items) item.Selected = Ticked(cbl_Limit).Contains(item.Value);
            base.OnLoadComplete(e);
        }

        // The Init handlers of the page's other code-behind (Web/user.aspx.cs, whose Page_Load clashes with User.aspx.cs's).
        protected void tbx_UserName_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }

        protected void ddl_Kind_Init(object sender, EventArgs e)
        {
            if (ViewState["WindowName"] + "" == "Up") ((DropDownList)sender).Enabled = true;
        }

        protected void tbx_TrueName_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }

        static object Number(string text) => int.TryParse(text, out int value) ? (object)value : DBNull.Value;

        /// <summary>The values ticked in a check box list, read from the form: Mono's check box list loses its posted boxes.</summary>
        string[] Ticked(CheckBoxList list) =>
            list.Items.Cast<ListItem>().Where((item, i) => Request.Form[list.UniqueID + "$" + i] != null).Select(item => item.Value).ToArray();

        static string UserOf(GridView grid, Control control) => grid.DataKeys[((GridViewRow)control.NamingContainer).RowIndex]["UserName"].ToString();

        /// <summary>Adds the user typed into the footer (or into the row of an empty list). The password defaults to the account name.</summary>
        protected void btn_Save_Click(object sender, EventArgs e)
        {
            if (!IsValid) return;
            Control row = ((Control)sender).NamingContainer;
            T Find<T>(string id) where T : Control => (T)row.FindControl(id);
            string user = Find<TextBox>("tbx_UserName").Text.Trim();
            if (global::Web.Lib.GetField("system_UserDetail", "COUNT(*)", "UserName = '" + global::Web.Lib.MyCode(user) + "'") != "0")
            {
                blsMsg.Items.Add("用户帐号 " + user + " 已经存在！");
                return;
            }
            string password = Find<TextBox>("tbx_Password").Text;
            global::Web.Lib.ExecSQL("INSERT INTO system_UserDetail (Kind, UserName, UserNo, Password2, TrueName, Director, MailSpace, FileSpace, FileSize, MsgAmount, Censor, IsLock, IsApproved)"
                + " VALUES (@Kind, @UserName, @UserNo, @Password2, @TrueName, @Director, @MailSpace, @FileSpace, @FileSize, @MsgAmount, @Censor, @IsLock, @IsApproved)",
                ("@Kind", Find<DropDownList>("ddl_Kind").SelectedValue), ("@UserName", user), ("@UserNo", Find<TextBox>("tbx_UserNo").Text),
                ("@Password2", password.Length > 0 ? password : user), ("@TrueName", Find<TextBox>("tbx_TrueName").Text.Trim()),
                ("@Director", Find<CheckBox>("cbx_Director").Checked), ("@MailSpace", Number(Find<TextBox>("tbx_MailSpace").Text)),
                ("@FileSpace", Number(Find<TextBox>("tbx_FileSpace").Text)), ("@FileSize", Number(Find<TextBox>("tbx_FileSize").Text)),
                ("@MsgAmount", Number(Find<TextBox>("tbx_MsgAmount").Text)), ("@Censor", Find<CheckBox>("cbx_Censor").Checked),
                ("@IsLock", Find<CheckBox>("cbx_IsLock").Checked), ("@IsApproved", Find<CheckBox>("cbx_IsApproved").Checked));
            string[] roles = Ticked(Find<CheckBoxList>("cbl_Role"));
            if (roles.Length > 0) Roles.AddUserToRoles(user, roles);
            blsMsg.Items.Add("已添加用户 " + user);
            GridView1.DataBind();
        }

        /// <summary>An edited row: its name, a password typed replaces the old one, and the roles ticked become the user's roles.</summary>
        protected void GridView1_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            GridViewRow row = GridView1.Rows[e.RowIndex];
            string user = e.Keys["UserName"].ToString();
            // The name is a key of the grid, so the grid leaves it out of the new values.
            e.NewValues["TrueName"] = ((TextBox)row.FindControl("TextBox1")).Text;
            string password = ((TextBox)row.FindControl("tbx_Password")).Text;
            if (password.Length > 0) global::Web.Lib.ExecSQL("UPDATE system_UserDetail SET Password2 = @Password2 WHERE UserName = @UserName", ("@Password2", password), ("@UserName", user));
            CheckBoxList roles = (CheckBoxList)row.FindControl("cbl_Role");
            string[] old = Roles.GetRolesForUser(user);
            if (old.Length > 0) Roles.RemoveUserFromRoles(user, old);
            string[] chosen = Ticked(roles);
            if (chosen.Length > 0) Roles.AddUserToRoles(user, chosen);
        }

        /// <summary>Each row shows the user's roles, lock and approval; in the edit row a locked user can be unlocked.</summary>
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType != DataControlRowType.DataRow) return;
            string user = DataBinder.Eval(e.Row.DataItem, "UserName").ToString();
            string[] roles = Roles.GetRolesForUser(user);
            CheckBoxList list = (CheckBoxList)e.Row.FindControl("cbl_Role");
            if (list.Items.Count == 0) foreach (string role in roles) list.Items.Add(new ListItem(role) { Selected = true });
            else foreach (ListItem item in list.Items) item.Selected = roles.Contains(item.Value);
            DataRow state = global::Web.Lib.GetTable("system_UserDetail", "IsLock, IsApproved", "UserName = '" + global::Web.Lib.MyCode(user) + "'").Rows[0];
            CheckBox locked = (CheckBox)e.Row.FindControl("cbx_IsLock"), approved = (CheckBox)e.Row.FindControl("cbx_IsApproved");
            locked.Checked = (bool)state["IsLock"];
            approved.Checked = (bool)state["IsApproved"];
            if ((e.Row.RowState & DataControlRowState.Edit) != 0) locked.Enabled = locked.Checked;
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            lbl_Total.Text = global::Web.Lib.GetField("system_UserDetail", "COUNT(*)", "");
            ShowPager(GridView1);
        }

        /// <summary>Unlocks the user of the row (a user is only ever unlocked here).</summary>
        protected void cbx_IsLock_CheckedChanged(object sender, EventArgs e)
        {
            global::Web.Lib.ExecSQL("UPDATE system_UserDetail SET IsLock = @IsLock WHERE UserName = @UserName",
                ("@IsLock", ((CheckBox)sender).Checked), ("@UserName", UserOf(GridView1, (Control)sender)));
        }

        protected void cbx_IsApproved_CheckedChanged(object sender, EventArgs e)
        {
            global::Web.Lib.ExecSQL("UPDATE system_UserDetail SET IsApproved = @IsApproved WHERE UserName = @UserName",
                ("@IsApproved", ((CheckBox)sender).Checked), ("@UserName", UserOf(GridView1, (Control)sender)));
        }

        /// <summary>Deletes the users ticked in the list, with their roles; the signed-in user is kept.</summary>
        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            int deleted = 0;
            foreach (GridViewRow row in GridView1.Rows)
            {
                if (!(row.FindControl("cbxCheck") is CheckBox check) || !check.Checked) continue;
                string user = GridView1.DataKeys[row.RowIndex]["UserName"].ToString();
                if (string.Equals(user, User.Identity.Name, StringComparison.OrdinalIgnoreCase))
                {
                    blsMsg.Items.Add("不能删除当前登录的用户 " + user);
                    continue;
                }
                string[] roles = Roles.GetRolesForUser(user);
                if (roles.Length > 0) Roles.RemoveUserFromRoles(user, roles);
                global::Web.Lib.ExecSQL("DELETE FROM system_UserDetail WHERE UserName = @UserName", ("@UserName", user));
                deleted++;
            }
            blsMsg.Items.Add("已删除 " + deleted + " 个用户");
            GridView1.DataBind();
        }

        /// <summary>Deletes the roles ticked in the footer.</summary>
        protected void lbt_DelRole_Click(object sender, EventArgs e)
        {
            CheckBoxList list = (CheckBoxList)((Control)sender).NamingContainer.FindControl("cbl_Role");
            foreach (string role in Ticked(list)) Roles.DeleteRole(role, false);
            GridView1.DataBind();
        }

        /// <summary>The users of the list (as filtered) as an Excel sheet: the hidden list GridView2, rendered alone.</summary>
        protected void lbt_Exp_Click(object sender, EventArgs e)
        {
            GridView2.Visible = true;
            GridView2.DataBind();
            StringBuilder html = new StringBuilder("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" /></head><body>");
            global::Web.Lib.RenderControlWithNoVerify(GridView2, html);
            html.Append("</body></html>");
            Response.Clear();
            Response.ContentType = "application/vnd.ms-excel";
            Response.AddHeader("Content-Disposition", "attachment; filename=User.xls");
            Response.Write(html.ToString());
            Response.End();
        }
    }
}
