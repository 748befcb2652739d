namespace Web.App.Sys.Help
{
	public partial class Post
	{
		protected global::System.Web.UI.HtmlControls.HtmlForm form1;

		protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

		protected global::System.Web.UI.WebControls.HiddenField hdfId;

		protected global::System.Web.UI.WebControls.HiddenField hdfUser;

		protected global::System.Web.UI.WebControls.HiddenField hdfUserText;

		protected global::System.Web.UI.WebControls.FormView FormView1;
	}
}
