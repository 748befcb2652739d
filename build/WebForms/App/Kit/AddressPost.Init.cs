using System;
using System.Web.UI.WebControls;

namespace Web.App.Kit
{
    /// <summary>The contact form's field defaults (App/Kit/AddressPost.aspx, compiled in ASP/): a new contact is
    /// read and written by the user who creates it; an edited one binds its own values after Init.</summary>
    public partial class AddressPost
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected FormView FormView1;
        protected HiddenField hdfUserId;

        /// <summary>The save buttons carry the commands "insert" and "update" in lower case, which ASP.NET takes
        /// in any case and Mono's FormView only as "Insert"/"Update".</summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            FormView1.ItemCommand += (s, c) =>
            {
                if (c.CommandName == "insert") FormView1.InsertItem(true);
                else if (c.CommandName == "update") FormView1.UpdateItem(true);
            };
        }

        /// <summary>An opened contact is edited by those its write rule names (or an administrator); others only see it.</summary>
        protected override void OnLoad(EventArgs e)
        {
            string id = Request.QueryString["Id"];
            if (!IsPostBack && !string.IsNullOrEmpty(id))
            {
                string rule = Lib.Query("SELECT RuleWrite FROM system_Address WHERE UserId = @p0", id).Find(r => true);
                FormView1.ChangeMode(Lib.InRule(rule, User.Identity.Name, 1) ? FormViewMode.Edit : FormViewMode.ReadOnly);
            }
            base.OnLoad(e);
        }

        protected void hdfUserId_Init(object sender, EventArgs e)
        {
            hdfUserId.Value = Request.QueryString["Id"];
        }

        protected void hdfRuleWrite_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        protected void hdfRuleRead_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        protected void tbxRuleWriteText_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = TrueName();
        }

        protected void tbxRuleReadText_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = TrueName();
        }

        string TrueName() => Lib.Query("SELECT TrueName FROM system_UserDetail WHERE UserName = @p0", User.Identity.Name).Find(n => true) ?? User.Identity.Name;

        protected void Today_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = DateTime.Today.ToString("yyyy-MM-dd");
        }

        protected void ddlKind_Init(object sender, EventArgs e)
        {
            ((DropDownList)sender).ToolTip = "分类";
        }

        protected void ddlTeam_Init(object sender, EventArgs e)
        {
            ((DropDownList)sender).ToolTip = "分组";
        }

        protected void tbxTrueName_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).MaxLength = 100;
        }

        protected void tbxCompanyName_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).MaxLength = 200;
        }

        protected void tbxAddress_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).MaxLength = 200;
        }
    }
}
