/*
 * Plain seven-property row that reuses V_YeuCau's yeucau_id, yeucau_noidung, tgian_tiepnhan,
 * linhvuc_id and donvi_id shapes, and adds the yeucau_tieude and linhvuc_ten strings.
 */
using System;
using System.Web;

namespace WebUI.Models
{
    public   class tonghop_p_admin_request_get_Result
    {
        public string yeucau_id {get;set;}
        public string yeucau_noidung {get;set;}
        public Nullable<System.DateTime> tgian_tiepnhan {get;set;}
        public Nullable<int> linhvuc_id {get;set;}
        public Nullable<int> donvi_id {get;set;}
        public string yeucau_tieude {get;set;}
        public string linhvuc_ten {get;set;}
    }
}
