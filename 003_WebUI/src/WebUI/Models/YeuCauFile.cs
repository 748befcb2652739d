/*
 * Describes a file by save_path and file_size without holding its bytes; YeuCauFileData carries
 * bytes under a property of the same name, int cache_id.
 */
using System;

namespace WebUI.Models
{
    public partial class YeuCauFile
    {
        public int cache_id { get; set; }
        public string yeucau_id { get; set; }
        public string ten_file { get; set; }
        public int nhom_file { get; set; }
        public int file_size { get; set; }
        public string save_path { get; set; }
        public System.DateTime ngay_upload { get; set; }
        public string id_nguoidung_upload { get; set; }
    }
}
