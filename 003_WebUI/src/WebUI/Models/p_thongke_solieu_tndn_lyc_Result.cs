/*
 * Holds one statistics row per lyc label. n_total, n_solved, tile and p_solved hold what was set,
 * and none is computed from another here.
 */
using System;
using System.Data.Entity.Core.Objects;

namespace WebUI.Models
{
    public partial class p_thongke_solieu_tndn_lyc_Result
    {
        public string lyc { get; set; }
        public Nullable<int> n_total { get; set; }
        public Nullable<decimal> tile { get; set; }
        public Nullable<int> n_solved { get; set; }
        public Nullable<decimal> p_solved { get; set; }
    }
}
