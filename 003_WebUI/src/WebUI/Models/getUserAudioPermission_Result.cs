/*
 * Upload flag is always set; the download flag may be null.
 */
using System;
using System.Web;

namespace WebUI.Models
{
    public class getUserAudioPermission_Result
    {
        public bool allow_upload { get; set; }
        public Nullable<bool> allow_download { get; set; }
    }
}
