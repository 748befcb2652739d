/*
 * Gives Web API controllers a lazily created entity manager, built from the inner database
 * connection string held in the "HotlineEntities" Entity Framework entry.
 */
using FENSATRA.Core;
using System.Data.Entity.Core.EntityClient;
using System.Web;
using System.Web.Http;

namespace WebUI.Controllers
{    
        public class BaseApiController : ApiController
        {
            private PA1022PortalCoreEntityManager coreEntMgr = null;
            

            public static string HOTLINE_HCC_CONNECTION_STRING
            {
                get
                {
                    // The configuration is read again on every access, and the builder strips the
                    // metadata wrapper so that only the provider's own connection string is
                    // returned.
                    EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder(System.Configuration.ConfigurationManager.ConnectionStrings["HotlineEntities"].ConnectionString);
                    return entityBuilder.ProviderConnectionString;
                }
            }

            public PA1022PortalCoreEntityManager CoreEntMgr
            {
                get
                {
                    // Created on first use and reused for the rest of this controller instance's
                    // life.
                    if(coreEntMgr == null)
                    {
                        coreEntMgr = new PA1022PortalCoreEntityManager(HOTLINE_HCC_CONNECTION_STRING);
                    }
                    return coreEntMgr;
                }
            }
        }
        
}
