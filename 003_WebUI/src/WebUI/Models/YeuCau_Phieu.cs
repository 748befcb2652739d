/*
 * Row type keyed by a long phieu_id and carrying the string yeucau_id used across these models.
 * Four groups, giao, nhan, thuchien and traphieu, each repeat the same seven properties: a
 * nguoidung_ id and string, a donvi_ id and string, a nullable tgian_, and noidung_ and ghichu_
 * strings. Besides these, it has nullable huong_phieu_id, capdo_id, two trang_thai ids and
 * thu_tu_phieu. It has no behaviour, and nothing keeps each string in step with its id or orders
 * the four times.
 */
using System;

namespace WebUI.Models
{
    public partial class YeuCau_Phieu
    {
        public long phieu_id { get; set; }
        public string yeucau_id { get; set; }
        public Nullable<int> huong_phieu_id { get; set; }
        public Nullable<int> capdo_id { get; set; }
        public Nullable<int> trang_thai_yeu_cau_id { get; set; }
        public Nullable<int> trang_thai_phieu_id { get; set; }
        /// <summary>
        /// A nullable int with no uniqueness or range rule here, so gaps, repeats and null are all
        /// possible.
        /// </summary>
        public Nullable<int> thu_tu_phieu { get; set; }
        public string nguoidung_giao_id { get; set; }
        public string nguoidung_giao { get; set; }
        public Nullable<int> donvi_giao_id { get; set; }
        public string donvi_giao { get; set; }
        public Nullable<System.DateTime> tgian_giao { get; set; }
        public string noidung_giao { get; set; }
        public string ghichu_giao { get; set; }
        public string nguoidung_nhan_id { get; set; }
        public string nguoidung_nhan { get; set; }
        public Nullable<int> donvi_nhan_id { get; set; }
        public string donvi_nhan { get; set; }
        public Nullable<System.DateTime> tgian_nhan { get; set; }
        public string noidung_nhan { get; set; }
        public string ghichu_nhan { get; set; }
        public string nguoidung_thuchien_id { get; set; }
        public string nguoidung_thuchien { get; set; }
        public Nullable<int> donvi_thuchien_id { get; set; }
        public string donvi_thuchien { get; set; }
        public Nullable<System.DateTime> tgian_thuchien { get; set; }
        public string noidung_thuchien { get; set; }
        public string ghichu_thuchien { get; set; }
        public string nguoidung_traphieu_id { get; set; }
        public string nguoidung_traphieu { get; set; }
        public Nullable<int> donvi_traphieu_id { get; set; }
        public string donvi_traphieu { get; set; }
        public Nullable<System.DateTime> tgian_traphieu { get; set; }
        public string noidung_traphieu { get; set; }
        public string ghichu_traphieu { get; set; }
    }
}
