/*
 * Holds one row per hinhthuc label: a nullable count and a nullable decimal tile, with no logic.
 */
using System;
using System.Data.Entity.Core.Objects;

namespace WebUI.Models
{
    public partial class p_thongke_solieu_tndn_hinhthuc_Result
    {
        public string hinhthuc { get; set; }
        public Nullable<int> n_total { get; set; }
        public Nullable<decimal> tile { get; set; }
    }
}
