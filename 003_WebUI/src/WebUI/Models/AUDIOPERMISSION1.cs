/*
 * Plain data record pairing a NGUOIDUNG_ID with nullable ALLOW_UPLOAD and ALLOW_DOWNLOAD flags.
 */
namespace WebUI.Models
{
    using System;
    
    public class AUDIOPERMISSION1
    {
        public string NGUOIDUNG_ID { get; set; }
        public Nullable<bool> ALLOW_UPLOAD { get; set; }
        public Nullable<bool> ALLOW_DOWNLOAD { get; set; }
    }
}
