/*
 * Returns active HinhThuc rows (su_dung == 1) ordered by hinhthuc_ten as dropdown options,
 * optionally appending please-choose and then select-all entries taken from SystemConfigs.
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
    public class HinhThucService : WebService
    {
        public List<HinhThuc> getList(bool addAll = true, bool addSelectChoice = true)
        {
            List<HinhThuc> hinhThucList = new HotlineEntities().HinhThuc.Where(m => m.su_dung == 1).OrderBy(m => m.hinhthuc_ten).ToList();
            if (hinhThucList != null)
            {
                // If no active rows exist and both flags are true, the result holds just the two
                // placeholder entries, please-choose first.
                if (addSelectChoice)
                {
                    hinhThucList.Add(new HinhThuc { hinhthuc_id = SystemConfigs.SELECT_PLEASE_CHOICE_VALUE, hinhthuc_ten = SystemConfigs.SELECT_PLEASE_CHOICE_TEXT });
                }

                if (addAll)
                {
                    hinhThucList.Add(new HinhThuc { hinhthuc_id = SystemConfigs.SELECT_ALL_VALUE, hinhthuc_ten = SystemConfigs.SELECT_ALL_TEXT });
                }
            }

            return hinhThucList;
        }
    }
}
