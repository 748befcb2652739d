using System;
using System.Data;
using System.Data.Common;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.Sys
{
    /// <summary>Base of the compiled page App/Sys/Organization.aspx: the department tree (system_UserKind) and the form
    /// of the selected unit (edit, add a sub-unit, delete with its sub-units; the root "*" adds a top-level unit).
    /// A unit's code is its parent's code followed by two digits; a top-level unit has ParentId 0 and an icon.</summary>
    public class Organization : BasePage
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected HiddenField hdf_SelectVal;
        protected TreeView TreeView1;
        protected FormView FormView1;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack) Populate(TreeView1.Nodes[0]);
        }

        /// <summary>The sub-units of a node ("*" is the root: the units with ParentId 0).</summary>
        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            Populate(e.Node);
        }

        void Populate(TreeNode node)
        {
            node.ChildNodes.Clear();
            string parent = node.Value == "*" ? "0" : "(SELECT Id FROM system_UserKind WHERE Code = '" + global::Web.Lib.MyCode(node.Value) + "')";
            foreach (DataRow row in global::Web.Lib.GetTable("system_UserKind k", "Code, Name, Censor, (SELECT COUNT(*) FROM system_UserKind c WHERE c.ParentId = k.Id) AS Children",
                "k.ParentId = " + parent + " ORDER BY k.OrderNo, k.Code").Rows)
            {
                TreeNode child = new TreeNode(row["Name"] + ((bool)row["Censor"] ? "" : "（停用）"), row["Code"].ToString());
                child.PopulateOnDemand = Convert.ToInt32(row["Children"]) > 0;
                node.ChildNodes.Add(child);
            }
            node.Expanded = true;
        }

        /// <summary>After a change the tree is read again, with the root selected.</summary>
        void Refresh(string select)
        {
            Populate(TreeView1.Nodes[0]);
            TreeView1.Nodes[0].Select();
            hdf_SelectVal.Value = select;
            FormView1.DataBind();
        }

        /// <summary>Whether the signed-in user heads the unit or one of the units above it (an administrator always does).</summary>
        protected bool CanManage(string code)
        {
            string rules = "";
            for (int i = 2; i <= code.Length; i += 2)
                rules += "," + global::Web.Lib.GetField("system_UserKind", "RuleManage", "Code = '" + global::Web.Lib.MyCode(code.Substring(0, i)) + "'");
            return global::Web.Lib.InRule(rules, User.Identity.Name, 1);
        }

        void Refuse()
        {
            ClientScript.RegisterStartupScript(GetType(), "refused", "alert('您没有管理该机构的权限！');", true);
        }

        /// <summary>The next free code under a parent: its code followed by two digits.</summary>
        static string NextCode(string parentCode, string parentId)
        {
            string last = global::Web.Lib.GetField("system_UserKind", "MAX(Code)", "ParentId = " + parentId);
            int next = last.Length == 0 ? 1 : int.Parse(last.Substring(last.Length - 2)) + 1;
            return parentCode + next.ToString("00");
        }

        protected void NameTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["autofocus"] = "autofocus";
        }

        protected void OrderNoTextBox_Init(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            if (box.Text.Length == 0) box.Text = "999";
        }

        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        /// <summary>The rights boxes are filled by the user picker: read-only for typing, but posted back.</summary>
        protected void SetReadOnly(object sender, EventArgs e)
        {
            ((WebControl)sender).Attributes["readonly"] = "readonly";
        }

        /// <summary>Adds a top-level unit (the root is selected, so the form is the empty-data one).</summary>
        protected void btn_Save_Click(object sender, EventArgs e)
        {
            if (!IsValid) return;
            if (!CanManage("")) { Refuse(); return; }
            Control form = ((Control)sender).NamingContainer;
            foreach (Parameter p in SqlDataSource1.InsertParameters) p.DefaultValue = null;
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = "0";
            SqlDataSource1.InsertParameters["Code"].DefaultValue = NextCode("", "0");
            SqlDataSource1.InsertParameters["Name"].DefaultValue = ((TextBox)form.FindControl("NameTextBox")).Text;
            SqlDataSource1.InsertParameters["OrderNo"].DefaultValue = ((TextBox)form.FindControl("OrderNoTextBox")).Text;
            SqlDataSource1.InsertParameters["Censor"].DefaultValue = ((CheckBox)form.FindControl("cbx_Censor")).Checked.ToString();
            SqlDataSource1.InsertParameters["RuleManage"].DefaultValue = ((HiddenField)form.FindControl("hdfRuleManage")).Value;
            SqlDataSource1.InsertParameters["RuleManageText"].DefaultValue = ((TextBox)form.FindControl("tbxRuleManage")).Text;
            SqlDataSource1.InsertParameters["RuleRead"].DefaultValue = ((HiddenField)form.FindControl("hdfRuleRead")).Value;
            SqlDataSource1.InsertParameters["RuleReadText"].DefaultValue = ((TextBox)form.FindControl("tbxRuleRead")).Text;
            SqlDataSource1.Insert();
            Refresh("");
        }

        /// <summary>A sub-unit of the selected unit.</summary>
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            string parent = TreeView1.SelectedValue;
            if (!CanManage(parent)) { e.Cancel = true; Refuse(); return; }
            string parentId = global::Web.Lib.GetField("system_UserKind", "Id", "Code = '" + global::Web.Lib.MyCode(parent) + "'");
            e.Values["ParentId"] = parentId;
            e.Values["Code"] = NextCode(parent, parentId);
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            Refresh(Convert.ToString(e.Values["Code"]));
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            Refresh(Convert.ToString(e.Keys["Code"]));
        }

        /// <summary>Deletes the unit with its sub-units: only who manages it may.</summary>
        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            if (!CanManage(Convert.ToString(e.Keys["Code"]))) { e.Cancel = true; Refuse(); }
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            Refresh("");
        }

        /// <summary>Before an update: the right to manage the unit, and the icon uploaded (a top-level unit's) as @Image.</summary>
        protected void SqlDataSource1_ImageData(object sender, SqlDataSourceCommandEventArgs e)
        {
            if (!CanManage(Convert.ToString(e.Command.Parameters["@original_Code"].Value))) { e.Cancel = true; Refuse(); return; }
            FileUpload upload = FormView1.FindControl("fupIcon") as FileUpload;
            DbParameter image = e.Command.CreateParameter();
            image.ParameterName = "@Image";
            image.DbType = DbType.Binary;
            image.Value = upload != null && upload.Visible && upload.HasFile ? (object)upload.FileBytes : DBNull.Value;
            e.Command.Parameters.Add(image);
        }
    }
}
