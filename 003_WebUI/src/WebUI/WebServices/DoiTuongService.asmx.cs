/*
 * Returns all DoiTuongGoi rows ordered by doituong_id for use as dropdown options, optionally
 * followed by a please-choose entry and then a select-all entry whose id and text come from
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
    public class DoiTuongService : SoapBasedWebService
    {
        public List<DoiTuongGoi> getList(bool addAll = true, bool addSelectChoice = true)
        {
            using (HotlineEntities entities = new HotlineEntities())
            {
                List<DoiTuongGoi> doiTuongList = entities.DoiTuongGoi.OrderBy(m => m.doituong_id).ToList();
                if (doiTuongList != null)
                {
                    // Placeholders are appended after the sorted rows, not put in front: with
                    // three rows and both flags true the list has five items, please-choose at
                    // index 3 and select-all at index 4.
                    if (addSelectChoice)
                    {
                        doiTuongList.Add(new DoiTuongGoi { doituong_id = SystemConfigs.SELECT_PLEASE_CHOICE_VALUE, doituong_ten = SystemConfigs.SELECT_PLEASE_CHOICE_TEXT });
                    }

                    if (addAll)
                    {
                        doiTuongList.Add(new DoiTuongGoi { doituong_id = SystemConfigs.SELECT_ALL_VALUE, doituong_ten = SystemConfigs.SELECT_ALL_TEXT });
                    }
                }

                return doiTuongList;
            }
        }
    }
}
