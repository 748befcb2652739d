/*
 * Holds one statistics row per linhvuc label with solved and unsolved counts and decimal shares.
 * Nothing is computed here, so totals and shares agree only as set.
 */
using System;
using System.Data.Entity.Core.Objects;

namespace WebUI.Models
{
    public partial class p_thongke_solieu_tndn_linhvuc_Result
    {
        public string linhvuc { get; set; }
        public Nullable<int> n_total { get; set; }
        public Nullable<int> n_solved { get; set; }
        public Nullable<int> n_unsolved { get; set; }
        public Nullable<decimal> p_solved { get; set; }
        public Nullable<decimal> p_unsolved { get; set; }
    }
}
