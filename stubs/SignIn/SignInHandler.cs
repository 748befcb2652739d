// Stand-in for the sign-in service that the site's pages sit behind (its login page is not in the repository; it answers at
// Login.aspx and at App/RoomLogin.aspx, where Sys/AttendanceList sends a user whose session has ended):
// it signs in a user who exists in system_UserDetail with that user's password (Password2), approved and not
// locked (the user admin's IsApproved and IsLock), sets the
// forms-authentication cookie and the session keys the pages read (UserName, UserId), then returns to ReturnUrl (else to the main page).
using System.Configuration;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;

namespace Std.SignIn
{
    public class SignInHandler : IHttpHandler, IRequiresSessionState
    {
        public bool IsReusable => true;

        public void ProcessRequest(HttpContext context)
        {
            string user = context.Request.Form["user"], password = context.Request.Form["password"];
            if (context.Request.HttpMethod == "POST" && !string.IsNullOrEmpty(user))
            {
                ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["ConnWeb"];
                using (DbConnection conn = DbProviderFactories.GetFactory(cs.ProviderName).CreateConnection())
                {
                    conn.ConnectionString = cs.ConnectionString;
                    conn.Open();
                    DbCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "SELECT UserId FROM system_UserDetail WHERE UserName = @UserName AND COALESCE(Password2, '') = @Password AND IsApproved AND NOT IsLock";
                    foreach (var (name, value) in new[] { ("@UserName", user), ("@Password", password ?? "") })
                    {
                        DbParameter p = cmd.CreateParameter();
                        p.ParameterName = name;
                        p.Value = value;
                        cmd.Parameters.Add(p);
                    }
                    object id = cmd.ExecuteScalar();
                    if (id != null)
                    {
                        context.Session["UserName"] = user;
                        context.Session["UserId"] = id.ToString();
                        FormsAuthentication.SetAuthCookie(user, false);
                        context.Response.Redirect(context.Request.QueryString["ReturnUrl"] ?? "~/App/Default.aspx", false);
                        return;
                    }
                }
            }
            context.Response.ContentType = "text/html";
            context.Response.Write("<!DOCTYPE html><html><body><form method=\"post\">"
                + "<input name=\"user\" placeholder=\"user\" /> <input name=\"password\" type=\"password\" placeholder=\"password\" />"
                + " <input type=\"submit\" value=\"Sign in\" />" + (user != null ? " <span id=\"refused\">refused</span>" : "") + "</form></body></html>");
        }
    }
}
