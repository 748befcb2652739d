/*
 * Holds per-linhvuc counts named sl_ rather than tong_so_. Unlike the V22 class, linhvuc_id here
 * is nullable, so a row may carry no id.
 */
using System;
using System.Data.Entity.Core.Objects;

namespace WebUI.Models
{
    public partial class p_thongke_theo_linhvuc_Result
    {
        public Nullable<int> linhvuc_id { get; set; }
        public string linhvuc_ten { get; set; }
        public Nullable<int> sl_tiepnhan { get; set; }
        public Nullable<int> sl_dang_xuly { get; set; }
        public Nullable<int> sl_da_xuly { get; set; }
    }
}
