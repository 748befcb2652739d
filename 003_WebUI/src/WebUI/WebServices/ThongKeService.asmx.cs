/*
 * Exposes one web method that returns the Value of the first row from the p_ThongKe_YeuCau_PhanAnh
 * procedure as a decimal.
 */
using System.Linq;
using System.Web.Services;

using WebUI.Models;

namespace WebUI.WebServices
{
    [WebService(Namespace = "http://hotline.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class ThongKeService : System.Web.Services.WebService
    {

        [WebMethod]
        public decimal thongKePhanAnhDungHan()
        {
            using (HotlineEntities context = new HotlineEntities())
            {
                var query = context.p_ThongKe_YeuCau_PhanAnh().FirstOrDefault();
                return query.Value;
            }
        }
    }
}
