/*
 * Holds per-linhvuc counts. linhvuc_id is a non-nullable int that reads 0 when unset, while each
 * count may be null.
 */
using System;
using System.Data.Entity.Core.Objects;

namespace WebUI.Models
{
	public partial class p_thongke_theo_linhvucV22_Result
	{
		public int linhvuc_id { get; set; }
		public string linhvuc_ten { get; set; }
		public Nullable<int> tong_so_tiep_nhan { get; set; }
		public Nullable<int> tong_so_dang_xu_ly { get; set; }
		public Nullable<int> tong_so_da_xu_ly { get; set; }
	}
}
