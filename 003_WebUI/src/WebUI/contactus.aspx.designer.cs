namespace webui
{
    public partial class contactus
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.TextBox tb_email;

        protected global::System.Web.UI.WebControls.TextBox tb_comments;

        protected global::System.Web.UI.WebControls.Button bn_Comment;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl message;
    }
}
