/*
 * Holds audio_file as an in-memory byte array under an int cache_id; an unset ngay_upload reads
 * DateTime.MinValue, not null.
 */
using System;

namespace WebUI.Models
{
    public partial class YeuCauAudio
    {
        public int cache_id { get; set; }
        public string yeucau_id { get; set; }
        public byte[] audio_file { get; set; }
        public System.DateTime ngay_upload { get; set; }
        public string id_nguoidung_upload { get; set; }
    }
}
