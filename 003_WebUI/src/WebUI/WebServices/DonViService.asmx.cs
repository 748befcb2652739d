/*
 * Returns active DonVi rows (su_dung == 1) sorted by donvi_ten, excluding the unit whose id equals
 * SystemConfigs.DONVI_ID_TONG_DAI_1022, and optionally appends please-choose and select-all
 * entries built from SystemConfigs values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Services;
using WebUI.Models;
using log4net;

namespace WebUI.WebServices
{
    [WebService(Namespace = "http://hotline.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class DonViService : BaseService
    {
        public List<DonVi> getList(bool addOptionSelectAll = true, Boolean addOptionPleaseSelectOne = true)
        {
            using (HotlineEntities entities = new HotlineEntities())
            {
                // Both the filter and the sort are part of the query, so the excluded unit and
                // inactive units never reach the list.
                List<DonVi> donViList = entities.DonVi.Where(m => m.su_dung == 1 && m.donvi_id != SystemConfigs.DONVI_ID_TONG_DAI_1022).OrderBy(m => m.donvi_ten).ToList();
                if (donViList != null)
                {
                    // Please-choose is always appended before select-all; with both flags false
                    // the caller gets exactly the database rows, and an empty table then yields an
                    // empty list.
                    if (addOptionPleaseSelectOne)
                    {
                        donViList.Add(new DonVi { donvi_id = SystemConfigs.SELECT_PLEASE_CHOICE_VALUE, donvi_ten = SystemConfigs.SELECT_PLEASE_CHOICE_TEXT });
                    }

                    if (addOptionSelectAll)
                    {
                        donViList.Add(new DonVi { donvi_id = SystemConfigs.SELECT_ALL_VALUE, donvi_ten = SystemConfigs.SELECT_ALL_TEXT });
                    }
                }

                return donViList;
            }
        }
    }
}
