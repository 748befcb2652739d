using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.App.Web.Forum.Adm
{
    /// <summary>Base of the compiled Forum post page: a message, its edit form and the reply box.</summary>
    public class Post : Base.Adm.Post
    {
        /// <summary>Only the writers of the message's kind may reply to it or approve it.</summary>
        protected new void FormView1_DataBound(object sender, EventArgs e)
        {
            if (FormView1.CurrentMode == FormViewMode.ReadOnly && FormView1.DataItem != null)
            {
                bool writer = global::Web.Lib.InRule(DataBinder.Eval(FormView1.DataItem, "RuleWrite").ToString(), User.Identity.Name, 1);
                FormView1.FindControl("btnSubmit").Visible = FormView1.FindControl("tbxComment").Visible = FormView1.FindControl("cbxCensor").Visible = writer;
            }
        }

        /// <summary>Saves the reply and the approval of the message shown.</summary>
        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!IsValid) return;
            global::Web.Lib.Query("UPDATE Web_Forum SET Comment = @p0, Censor = @p1, RevertTime = getdate(), RevertAmount = ISNULL(RevertAmount,0) + 1 WHERE Id = @p2",
                ((TextBox)FormView1.FindControl("tbxComment")).Text, ((CheckBox)FormView1.FindControl("cbxCensor")).Checked, (int)FormView1.DataKey.Value);
            FormView1.DataBind();
        }
    }
}
