/*
 * Holds six independent nullable counters, and none is computed from another here.
 * tong_so_tiep_nhan is not summed from the rest, and any counter may be null.
 */
using System;
using System.Data.Entity.Core.Objects;

namespace WebUI.Models
{
    public partial class p_ThongKe_Theo_DonViV1_Result
    {
        public Nullable<int> tong_so_dang_xu_ly { get; set; }
        public Nullable<int> tong_so_sai_don_vi { get; set; }
        public Nullable<int> tong_so_dang_phoi_hop { get; set; }
        public Nullable<int> tong_so_da_xu_ly { get; set; }
        public Nullable<int> tong_so_dang_xu_ly_con_lai { get; set; }
        public Nullable<int> tong_so_tiep_nhan { get; set; }
    }
}
