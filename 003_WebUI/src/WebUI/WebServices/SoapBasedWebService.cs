/*
 * Base class for ASMX services that lazily creates one log4net logger per instance, named by its
 * runtime type, and writes any object straight to the response as JSON text.
 */
using Newtonsoft.Json;
using System.Web.Services;

namespace WebUI.WebServices
{
    public class SoapBasedWebService : System.Web.Services.WebService
    {
        log4net.ILog log;
        public log4net.ILog getLogger()
        {
            if (log == null)
            {
                log = log4net.LogManager.GetLogger(this.GetType().ToString());
            }
            return log;
        }
        protected void serverResponse(object obj)
        {
            Context.Response.Output.Write(JsonConvert.SerializeObject(obj));
        }

    }
}
