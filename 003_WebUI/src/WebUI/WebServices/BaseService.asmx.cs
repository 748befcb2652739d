/*
 * Base class for the web services here: it lazily creates one log4net logger per instance and
 * writes either raw text or a Json.NET-serialized object directly into the current HTTP response.
 */
using log4net;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Web.Services;

namespace WebUI.WebServices
{
    [WebService(Namespace = "http://hotline.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class BaseService : WebService
    {
        private ILog log;
        public ILog getLogger()
        {
            if (log == null)
            {
                // GetType() gives the runtime type, so a derived service logs under its own class
                // name; the logger is created on the first call and reused afterwards.
                log = LogManager.GetLogger(GetType().ToString());
            }
            return log;
        }

        protected void serverReturnString(string content)
        {
            Context.Response.Output.Write(content);
        }

        protected void serverReturnObject(object content)
        {
            string jsonDataTable = JsonConvert.SerializeObject(content);
            Context.Response.Output.Write(jsonDataTable);
        }
    }
}
