/*
 * Plain row: yyyymmdd stays an unparsed string, and nyeucau may be null, which is distinct from
 * zero.
 */
using System;
using System.Web;

namespace WebUI.Models
{
    public class TK_YEU_CAU_TIEP_NHAN_THEO_NGAY
    {
        public string yyyymmdd { get; set; } 
        public string manv_tiepnhan { get; set; }
        public string tennv_tiepnhan { get; set; }
        public Nullable<int> nyeucau { get; set; }
    }
}
