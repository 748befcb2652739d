/*
 * Returns active LoaiYeuCau rows (su_dung == 1) ordered by loaiyc_ten as dropdown options,
 * optionally appending please-choose and then select-all entries whose id and text come from
 * SystemConfigs.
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
    public class LoaiYeuCauService : WebService
    {
        public List<LoaiYeuCau> getList(bool addAll = true, bool addSelectChoice = true)
        {
            using (HotlineEntities entities = new HotlineEntities())
            {
                List<LoaiYeuCau> loaiYcList = entities.LoaiYeuCau.Where(m => m.su_dung == 1).OrderBy(m => m.loaiyc_ten).ToList();
                if (loaiYcList != null)
                {
                    // Placeholders go after the sorted rows: with two active types and both flags
                    // true, the list is those two types, then please-choose, then select-all.
                    if (addSelectChoice)
                    {
                        loaiYcList.Add(new LoaiYeuCau { loaiyc_id = SystemConfigs.SELECT_PLEASE_CHOICE_VALUE, loaiyc_ten = SystemConfigs.SELECT_PLEASE_CHOICE_TEXT });
                    }

                    if (addAll)
                    {
                        loaiYcList.Add(new LoaiYeuCau { loaiyc_id = SystemConfigs.SELECT_ALL_VALUE, loaiyc_ten = SystemConfigs.SELECT_ALL_TEXT });
                    }
                }

                return loaiYcList;
            }
        }
    }
}
