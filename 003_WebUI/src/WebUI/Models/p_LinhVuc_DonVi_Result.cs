/*
 * Holds one linhvuc row tied to a donvi_id. su_dung is a plain int here and reads 0 when unset,
 * while linhvuc_sudung can be null.
 */
using System;
using System.Data.Entity.Core.Objects;

namespace WebUI.Models
{
    public partial class p_LinhVuc_DonVi_Result
    {
        public int linhvuc_id { get; set; }
        public string linhvuc_ten { get; set; }
        public Nullable<bool> linhvuc_sudung { get; set; }
        public int su_dung { get; set; }
        public int donvi_id { get; set; }
    }
}
