/*
 * Hides the confirmation element on the first request, then when BnCommentClick runs, mails the
 * entered address and comments as plain text to the configured recipient over SMTP and shows the
 * confirmation.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace webui
{
    public partial class contactus : System.Web.UI.Page
    {


        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks skip this, so the visibility set by the click handler is left in place.
            if (!Page.IsPostBack)
            {
                message.Visible = false;
            }
        }

        protected void BnCommentClick(object sender, EventArgs e)
        {
            var mail =
                new System.Net.Mail.MailMessage(ConfigurationManager.AppSettings["mailfrom"],
                                                ConfigurationManager.AppSettings["mailto"])
                    {
                        Subject = ConfigurationManager.AppSettings["contactsubject"],
                        Body =
                            string.Format(
                                "A query from {0} has been made with the following: {1}",tb_email.Text,tb_comments.Text),
                        IsBodyHtml = false
                    };
            // The parameterless client takes its host and port from configuration.
            var client = new System.Net.Mail.SmtpClient();
            client.Send(mail);

            // Reached only if Send does not throw.
            message.Visible = true;
        }
    }
}
