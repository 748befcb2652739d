/*
 * Builds field (LinhVuc) dropdown options from the rows returned by the stored procedure
 * p_LinhVuc_DonVi for a unit id, copying each row into a new LinhVuc, then optionally appends
 * please-choose and select-all entries from SystemConfigs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Web.Services;
using WebUI.Models;

namespace WebUI.WebServices
{
    [WebService(Namespace = "http://hotline.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class LinhVucService : WebService
    {
        /// <summary>
        /// The default donViId of -1 is passed unchanged to the procedure, and the procedure
        /// decides which rows that selects.
        /// </summary>
        public List<LinhVuc> getList(Int32 donViId = -1, bool addAll = true, bool addSelectChoice = true)
        {
            using (HotlineEntities entities = new HotlineEntities())
            {
                // Only linhvuc_id, linhvuc_ten and donvi_id are copied, and no sorting is applied
                // here, so the rows keep the order the procedure returns them in.
                List<LinhVuc> linhVucList = entities.p_LinhVuc_DonVi(donViId).Select(x => new LinhVuc
                {
                    linhvuc_id = x.linhvuc_id,
                    linhvuc_ten = x.linhvuc_ten,
                    donvi_id = x.donvi_id
                }).ToList();
                if (linhVucList != null)
                {
                    if (addSelectChoice)
                    {
                        // Placeholder entries set no donvi_id, so it keeps its default value.
                        linhVucList.Add(new LinhVuc { linhvuc_id = SystemConfigs.SELECT_PLEASE_CHOICE_VALUE, linhvuc_ten = SystemConfigs.SELECT_PLEASE_CHOICE_TEXT });
                    }

                    if (addAll)
                    {
                        linhVucList.Add(new LinhVuc { linhvuc_id = SystemConfigs.SELECT_ALL_VALUE, linhvuc_ten = SystemConfigs.SELECT_ALL_TEXT });
                    }
                }

                return linhVucList;
            }
        }
    }
}
