/*
 * Pairs a donvi_id with a linhvuc_id, both non-nullable integers.
 */
namespace WebUI.Models
{
    public class DonVi_LinhVuc
    {
        public int donvi_id { get; set; }
        public int linhvuc_id { get; set; }
    }
}
