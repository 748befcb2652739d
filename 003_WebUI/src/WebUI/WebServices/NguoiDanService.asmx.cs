/*
 * Finds a single NguoiDan by phone number, comparing the stored number and the argument after
 * trimming and lower-casing both.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.Services;
using WebUI.Models;

namespace WebUI.WebServices
{
    [WebService(Namespace = "http://hotline.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class NguoiDanService : WebService
    {
        public NguoiDan searchByPhone(string sdt)
        {
            using (HotlineEntities entities = new HotlineEntities())
            {
                // SingleOrDefault returns null when no row matches and throws when more than one
                // row matches after normalization.
                return entities.NguoiDan.Where(m => m.nguoidan_sdt.Trim().ToLower() == sdt.Trim().ToLower()).SingleOrDefault();
            }
        }
    }
}
