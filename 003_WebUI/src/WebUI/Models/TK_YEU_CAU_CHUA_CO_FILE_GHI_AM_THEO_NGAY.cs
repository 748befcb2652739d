/*
 * Holds one report row with a yyyymmdd string, yeucau_id, a non-nullable hinhthuc_id and two text
 * fields.
 */
using System.Web;

namespace WebUI.Models
{
    public class TK_YEU_CAU_CHUA_CO_FILE_GHI_AM_THEO_NGAY
    {
        public string yyyymmdd { get; set; }
        public string yeucau_id { get; set; }
        public int hinhthuc_id { get; set; }
        public string hinhthuc { get; set; }
        public string nv_tiepnhan { get; set; }
    }
}
