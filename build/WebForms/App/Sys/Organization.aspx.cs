using System;
using System.Data.Common;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.Sys
{
    /// <summary>Base of the compiled department tree (App/Sys/Organization.aspx) over system_UserKind: a unit's code
    /// is its parent's code and two digits, so the tree and a unit's branch follow the codes.</summary>
    public class Organization : BasePage
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected HiddenField hdf_SelectVal;
        protected TreeView TreeView1;
        protected FormView FormView1;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!IsPostBack) Populate();
        }

        /// <summary>The data source keeps no record of the selected unit: after the postback's events the form shows it.</summary>
        protected override void OnLoadComplete(EventArgs e)
        {
            base.OnLoadComplete(e);
            hdf_SelectVal.Value = TreeView1.SelectedValue;
            if (IsPostBack && FormView1.CurrentMode == FormViewMode.Edit) FormView1.DataBind();
        }

        void Populate()
        {
            TreeNode root = TreeView1.Nodes[0];
            root.ChildNodes.Clear();
            TreeView1_TreeNodePopulate(TreeView1, new TreeNodeEventArgs(root));
            root.Expand();
        }

        /// <summary>A unit's children, each with its own below it.</summary>
        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            string parent = e.Node.Value == "*" ? "" : e.Node.Value;
            foreach (string row in Lib.Query("SELECT Code || '|' || Name FROM system_UserKind WHERE Code LIKE @p0 AND length(Code) = @p1 ORDER BY OrderNo, Code", parent + "%", parent.Length + 2))
            {
                string[] unit = row.Split(new[] { '|' }, 2);
                TreeNode node = new TreeNode(unit[1], unit[0]);
                e.Node.ChildNodes.Add(node);
                TreeView1_TreeNodePopulate(sender, new TreeNodeEventArgs(node));
            }
        }

        protected void NameTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).MaxLength = 100;
        }

        protected void OrderNoTextBox_Init(object sender, EventArgs e)
        {
            TextBox orderNo = (TextBox)sender;
            if (orderNo.Text.Length == 0) orderNo.Text = "1";
        }

        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        /// <summary>The rights boxes are filled by picking users, not typed.</summary>
        protected void SetReadOnly(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "readonly";
        }

        /// <summary>A new unit goes under the selected one, with the next free code of that branch.</summary>
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            string parent = TreeView1.SelectedValue == "*" ? "" : TreeView1.SelectedValue;
            e.Values["ParentId"] = Lib.Query("SELECT Id FROM system_UserKind WHERE Code = @p0", parent).FirstOrDefault();
            e.Values["Code"] = NextCode(parent);
        }

        static string NextCode(string parent)
        {
            int last = Lib.Query("SELECT Code FROM system_UserKind WHERE Code LIKE @p0 AND length(Code) = @p1", parent + "%", parent.Length + 2)
                .Select(c => int.Parse(c.Substring(parent.Length))).DefaultIfEmpty(0).Max();
            return parent + (last + 1).ToString("00");
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            Populate();
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            Populate();
        }

        /// <summary>A unit (with its branch) that still has users is kept; so is any but the unit shown, since an
        /// empty code would take every unit. (PostgreSQL names the key column in lower case.)</summary>
        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            string code = Convert.ToString(FormView1.DataKey.Value);
            if (code.Length == 0 || code != Convert.ToString(e.Keys["Code"] ?? e.Keys["code"]) || Lib.Query("SELECT UserName FROM system_UserDetail WHERE Kind LIKE @p0", code + "%").Count > 0)
            {
                e.Cancel = true;
                ClientScript.RegisterStartupScript(GetType(), "delete", "alert('该机构下还有用户，不能删除');", true);
            }
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            Populate();
            TreeView1.Nodes[0].Select();
        }

        /// <summary>The icon is no bound field: it comes from the upload box, and an empty box keeps the old one.</summary>
        protected void SqlDataSource1_ImageData(object sender, SqlDataSourceCommandEventArgs e)
        {
            FileUpload upload = FormView1.FindControl("fupIcon") as FileUpload;
            DbParameter image = e.Command.CreateParameter();
            image.ParameterName = "@Image";
            image.DbType = System.Data.DbType.Binary;
            image.Value = upload != null && upload.HasFile ? (object)upload.FileBytes : DBNull.Value;
            e.Command.Parameters.Add(image);
        }

        /// <summary>Adds the first unit from the form shown while none is selected.</summary>
        protected void btn_Save_Click(object sender, EventArgs e)
        {
            if (!IsValid) return;
            Control form = ((Control)sender).NamingContainer;
            string parent = TreeView1.SelectedValue == "*" ? "" : TreeView1.SelectedValue;
            ParameterCollection p = SqlDataSource1.InsertParameters;
            p["ParentId"].DefaultValue = Lib.Query("SELECT Id FROM system_UserKind WHERE Code = @p0", parent).FirstOrDefault();
            p["Code"].DefaultValue = NextCode(parent);
            p["Name"].DefaultValue = ((TextBox)form.FindControl("NameTextBox")).Text.Trim();
            p["OrderNo"].DefaultValue = ((TextBox)form.FindControl("OrderNoTextBox")).Text.Trim();
            p["Censor"].DefaultValue = ((CheckBox)form.FindControl("cbx_Censor")).Checked.ToString();
            p["RuleManage"].DefaultValue = ((HiddenField)form.FindControl("hdfRuleManage")).Value;
            p["RuleManageText"].DefaultValue = ((TextBox)form.FindControl("tbxRuleManage")).Text;
            p["RuleRead"].DefaultValue = ((HiddenField)form.FindControl("hdfRuleRead")).Value;
            p["RuleReadText"].DefaultValue = ((TextBox)form.FindControl("tbxRuleRead")).Text;
            SqlDataSource1.Insert();
            Populate();
        }
    }
}
