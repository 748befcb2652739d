/*
 * Serves the Icon bytes of the system_Applications row whose Code matches the code query string,
 * typed by its IconType; a missing code is looked up as an empty one.
 */
using System.Data.Common;
using System.Web;

namespace Web.App
{
    /// <summary>App/Icon.ashx?code=…: the icon uploaded for the system_Applications entry with that Code, sent as its IconType.</summary>
    public class Icon : IHttpHandler
    {
        public bool IsReusable => true;

        public void ProcessRequest(HttpContext context)
        {
            using (DbCommand cmd = Lib.Command("SELECT Icon, IconType FROM system_Applications WHERE Code = @Code", ("@Code", context.Request.QueryString["code"] ?? "")))
            using (DbDataReader reader = cmd.ExecuteReader())
                if (reader.Read() && !reader.IsDBNull(0))
                {
                    context.Response.ContentType = reader.IsDBNull(1) ? "application/octet-stream" : reader.GetString(1);
                    context.Response.BinaryWrite((byte[])reader[0]);
                    return;
                }
            // Reached only when no row matches or its Icon is null, since a written icon returns
            // first.
            context.Response.StatusCode = 404;
        }
    }
}
