/*
 * Runs the registry grid of system_Applications through SqlDataSource1 and manages roles through
 * Roles, reporting each change in blsMsg. New entries come from the footer row in btn_Save_Click,
 * and edits from the edit row in GridView1_RowUpdating. Both paths store their row's FileUpload in
 * upload before the data source runs its command, and the Inserting and Updating handlers then add
 * @Icon from it. Roles are kept as a comma-joined list of role names, which RowDataBound splits to
 * check the edit row's boxes and CheckedRoles joins again on save.
 */
using System;
using System.Data.Common;
using System.Linq;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.App.Sys
{
    /// <summary>Code-behind of App/Sys/Application.aspx: the registry of the desktop's applications and roles.</summary>
    public partial class Application : BasePage
    {
        protected SqlDataSource SqlDataSource1;
        protected Label lbl_Total;
        protected TextBox tbx_Keyword;
        protected GridView GridView1;
        protected BulletedList blsMsg;

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            lbl_Total.Text = "共 " + e.AffectedRows + " 个程序";
        }

        /// <summary>The upload box of the row being saved: the icon is no bound field.</summary>
        FileUpload upload;

        protected void SqlDataSource1_Inserting(object sender, SqlDataSourceCommandEventArgs e)
        {
            AddIcon(e.Command);
        }

        protected void SqlDataSource1_Updating(object sender, SqlDataSourceCommandEventArgs e)
        {
            AddIcon(e.Command);
        }

        void AddIcon(DbCommand command)
        {
            DbParameter icon = command.CreateParameter();
            icon.ParameterName = "@Icon";
            icon.DbType = System.Data.DbType.Binary;
            // upload is null when no save handler set it; with no posted file, @Icon is DBNull.
            icon.Value = upload != null && upload.HasFile ? (object)upload.FileBytes : DBNull.Value;
            command.Parameters.Add(icon);
            // @IconType must already be among the command's parameters; without a file it keeps
            // the value the data source gave it.
            if (upload != null && upload.HasFile) command.Parameters["@IconType"].Value = upload.PostedFile.ContentType;
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // RowState is a flag set (an alternate row in edit is Alternate | Edit), so the Edit
            // bit is tested rather than compared for equality.
            if (e.Row.RowType == DataControlRowType.DataRow && (e.Row.RowState & DataControlRowState.Edit) != 0)
            {
                // Roles "admin,user" gives two names; a null Roles gives [""], which checks no
                // box.
                string[] roles = DataBinder.Eval(e.Row.DataItem, "Roles").ToString().Split(',');
                CheckBoxList list = (CheckBoxList)e.Row.FindControl("cbl_Roles");
                // Bound first so that the items exist before they are selected; matching by value
                // is case-sensitive.
                list.DataBind();
                foreach (ListItem item in list.Items) item.Selected = roles.Contains(item.Value);
            }
        }

        protected void GridView1_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            GridViewRow row = GridView1.Rows[e.RowIndex];
            // Code and Name are the grid's keys and are edited too: the grid leaves keys out of the new values.
            e.NewValues["Code"] = ((TextBox)row.FindControl("tbx_Code")).Text.Trim();
            e.NewValues["Name"] = ((TextBox)row.FindControl("tbx_Name")).Text.Trim();
            e.NewValues["Roles"] = CheckedRoles((CheckBoxList)row.FindControl("cbl_Roles"));
            e.NewValues["ParentCode"] = ((HiddenField)row.FindControl("hdf_ParentCode")).Value;
            // Kept for SqlDataSource1_Updating, which runs after this handler when the grid calls
            // the update.
            upload = (FileUpload)row.FindControl("fupIcon");
        }

        static string CheckedRoles(CheckBoxList list)
        {
            // Checked "admin" and "user" give "admin,user"; no checked box gives "".
            return string.Join(",", list.Items.Cast<ListItem>().Where(i => i.Selected).Select(i => i.Value));
        }

        protected void GridView1_DataBound1(object sender, EventArgs e)
        {
            ShowPager(GridView1);
        }

        protected void btn_Search_Click(object sender, EventArgs e)
        {
            // A new filter can hold fewer pages, so the search starts from the first.
            GridView1.PageIndex = 0;
            GridView1.DataBind();
        }

        protected void lbt_NewRole_Click(object sender, EventArgs e)
        {
            TextBox role = (TextBox)((Control)sender).NamingContainer.FindControl("tbx_Role");
            string name = role.Text.Trim();
            // An empty or existing name creates nothing and shows no message, but the box is
            // cleared either way.
            if (name.Length > 0 && !Roles.RoleExists(name))
            {
                Roles.CreateRole(name);
                blsMsg.Items.Add("已添加角色：" + name);
            }
            role.Text = "";
            GridView1.DataBind();
        }

        protected void lbt_DelRole_Click(object sender, EventArgs e)
        {
            CheckBoxList list = (CheckBoxList)((Control)sender).NamingContainer.FindControl("cbl_Roles");
            foreach (ListItem item in list.Items.Cast<ListItem>().Where(i => i.Selected))
            {
                // With false, the role is deleted even if users are still in it.
                Roles.DeleteRole(item.Value, false);
                blsMsg.Items.Add("已删除角色：" + item.Value);
            }
            GridView1.DataBind();
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow row in CheckedRows(GridView1))
            {
                // One delete per checked row, keyed by its Code; the keys are read before the
                // final rebind rebuilds the rows.
                SqlDataSource1.DeleteParameters["original_Code"].DefaultValue = GridView1.DataKeys[row.RowIndex]["Code"].ToString();
                SqlDataSource1.Delete();
                blsMsg.Items.Add("已删除程序：" + GridView1.DataKeys[row.RowIndex]["Name"]);
            }
            GridView1.DataBind();
        }

        /// <summary>Adds an application from the footer row (or the empty grid's row).</summary>
        protected void btn_Save_Click(object sender, EventArgs e)
        {
            // Failed validators stop the insert before any parameter is set.
            if (!IsValid) return;
            Control row = ((Control)sender).NamingContainer;
            string Text(string id) => ((TextBox)row.FindControl(id)).Text.Trim();
            bool Check(string id) => ((CheckBox)row.FindControl(id)).Checked;
            ParameterCollection p = SqlDataSource1.InsertParameters;
            p["Code"].DefaultValue = Text("tbx_Code");
            p["Name"].DefaultValue = Text("tbx_Name");
            p["Url"].DefaultValue = Text("tbx_Url");
            p["Target"].DefaultValue = ((DropDownList)row.FindControl("ddl_Target")).SelectedValue;
            p["PhoneUrl"].DefaultValue = Text("tbx_PhoneUrl");
            // Flags go in as "True" or "False".
            p["Phone"].DefaultValue = Check("cbx_Phone").ToString();
            p["Script"].DefaultValue = Text("tbxScript");
            string parent = ((HiddenField)row.FindControl("hdf_ParentCode")).Value;
            // The hidden parent code wins; when it is empty, tbx_ParentCode is used, so "" and
            // "SYS" give "SYS".
            p["ParentCode"].DefaultValue = parent.Length > 0 ? parent : Text("tbx_ParentCode");
            p["Roles"].DefaultValue = CheckedRoles((CheckBoxList)row.FindControl("cbl_Roles"));
            p["Number"].DefaultValue = Text("tbx_Number");
            p["Enable"].DefaultValue = Check("cbx_Enable").ToString();
            p["Args"].DefaultValue = Text("tbx_Args");
            // Must be set before Insert, since SqlDataSource1_Inserting reads it while the command
            // is built.
            upload = (FileUpload)row.FindControl("fupIcon");
            // The message appears only when the insert reports at least one affected row.
            if (SqlDataSource1.Insert() > 0) blsMsg.Items.Add("已添加程序：" + p["Name"].DefaultValue);
            GridView1.DataBind();
        }

        /// <summary>The parent code is picked in a popup, not typed.</summary>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "readonly";
        }

        protected void tbx_Code_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).MaxLength = 50;
        }
    }
}
