/*
 * Gives MVC controllers a log4net logger, created on first request and cached per instance.
 */
using log4net;
using System.Web;
using System.Web.Mvc;

namespace WebUI.Controllers
{
    public class LoggableMVCController : Controller
    {
        private ILog log;

        public ILog getLogger()
        {
            if(log == null)
            {
                // GetType yields the derived controller's type, so each subclass logs under its
                // own name.
                log = LogManager.GetLogger(this.GetType().ToString());
            }
            return log;
        }
    }
}
