using System;
using System.IO;
using System.Web;

namespace HotlineCore
{
    /// <summary>Where recordings are kept: relative folders under AUDIO_FOLDER_PATH_ON_DISK (else the site root).</summary>
    public class AudioRecordManager
    {
        private static string root(HttpServerUtilityBase server)
        {
            var configured = System.Configuration.ConfigurationManager.AppSettings["AUDIO_FOLDER_PATH_ON_DISK"];
            return string.IsNullOrEmpty(configured) ? server.MapPath("~/") : configured;
        }

        /// <summary>A new relative folder for today's uploads, e.g. ghiam/2024/05/31.</summary>
        public static string createRelativeSaveFilePath(HttpServerUtilityBase server)
        {
            return "ghiam/" + DateTime.Now.ToString("yyyy/MM/dd");
        }

        public static string getFullPathFromRelativePath(HttpServerUtilityBase server, string relativePath)
        {
            return Path.Combine(root(server), relativePath.Replace('\\', '/').TrimStart('/', '~'));
        }

        /// <summary>The file of a recording: its cache id with the extension of its name, .mp3 or else .wav,
        /// as YeuCauGhiAmDBWrapper saves uploads and moved recordings.</summary>
        public static string getFilePathOnDisk(HttpServerUtilityBase server, string savePath, string fileName, int cacheId)
        {
            var name = cacheId + ((fileName ?? "").EndsWith(".mp3") ? ".mp3" : ".wav");
            return Path.Combine(getFullPathFromRelativePath(server, savePath ?? ""), name);
        }
    }
}
