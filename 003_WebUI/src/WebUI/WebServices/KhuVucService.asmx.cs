/*
 * Supplies district (Huyen) and ward (Phuong) dropdown lists: getListOfHuyen returns active
 * districts, getListOfPhuongByHuyen returns the active wards of one district, each sorted by name
 * and optionally followed by please-choose and select-all entries. Both catch any exception, log
 * its message through getLogger and return an empty list, so a caller sees the same result for a
 * failure as for no data with both flags false.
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
    public class KhuVucService : SoapBasedWebService
    {
        public List<Huyen> getListOfHuyen(bool addAll = true, bool addSelectChoice = true)
        {
            try
            {
                using (HotlineEntities entities = new HotlineEntities())
                {
                    // Only rows with su_dung == 1 are returned, ordered by huyen_ten; the
                    // placeholders are added after sorting and so always come last.
                    List<Huyen> huyenList = entities.Huyen.Where(m=>m.su_dung == 1).OrderBy(m => m.huyen_ten).ToList();
                    if (huyenList != null)
                    {
                        if (addSelectChoice)
                        {
                            huyenList.Add(new Huyen { huyen_id = SystemConfigs.SELECT_PLEASE_CHOICE_VALUE, huyen_ten = SystemConfigs.SELECT_PLEASE_CHOICE_TEXT });
                        }

                        if (addAll)
                        {
                            huyenList.Add(new Huyen { huyen_id = SystemConfigs.SELECT_ALL_VALUE, huyen_ten = SystemConfigs.SELECT_ALL_TEXT });
                        }
                    }

                    return huyenList;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is written, at Error level.
                getLogger().Error(ex.Message);
                // The fallback list has no placeholder entries even when addAll or addSelectChoice
                // is true.
                return new List<Huyen>();
            }
        }

        public List<Phuong> getListOfPhuongByHuyen(Int32 huyenId, bool addAll = true, bool addSelectChoice = true)
        {
            try
            {
                using (HotlineEntities entities = new HotlineEntities())
                {
                    // Wards must match huyenId and be active; an id that matches no wards gives
                    // only the appended placeholders, or an empty list when both flags are false.
                    List<Phuong> phuongList = entities.Phuong.Where(m => m.huyen_id == huyenId && m.su_dung == 1).OrderBy(m => m.phuong_ten).ToList();
                    if (phuongList != null)
                    {
                        if (addSelectChoice)
                        {
                            phuongList.Add(new Phuong { phuong_id = SystemConfigs.SELECT_PLEASE_CHOICE_VALUE, phuong_ten = SystemConfigs.SELECT_PLEASE_CHOICE_TEXT });
                        }

                        if (addAll)
                        {
                            phuongList.Add(new Phuong { phuong_id = SystemConfigs.SELECT_ALL_VALUE, phuong_ten = SystemConfigs.SELECT_ALL_TEXT });
                        }
                    }

                    return phuongList;
                }
            }
            catch (Exception ex)
            {
                // As in getListOfHuyen, a failure is logged by message and an empty list without
                // placeholders is returned.
                getLogger().Error(ex.Message);
                return new List<Phuong>();
            }
        }

    }
}
