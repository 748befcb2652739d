/*
 * Loads every Huyen row sorted by huyen_ten and every Phuong row sorted by phuong_ten, with no
 * su_dung or district filter, and returns both lists together in one anonymous object as cbHuyen
 * and cbPhuong.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Services;
using WebUI.Models;

namespace WebUI.WebServices
{
    [WebService(Namespace = "http://hotline.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class DVHCService : BaseService
    {
        public object getHuyenPhuong()
        {
            using (HotlineEntities entities = new HotlineEntities())
            {
                List<Huyen> huyenList = entities.Huyen.OrderBy(m => m.huyen_ten).ToList();
                // ToList runs each query right away, so both lists are filled before the context
                // is disposed at the end of the using block.
                List<Phuong> phuongList = entities.Phuong.OrderBy(m => m.phuong_ten).ToList();
                return new
                {
                    cbHuyen = huyenList,
                    cbPhuong = phuongList
                };
            }
        }
    }
}
