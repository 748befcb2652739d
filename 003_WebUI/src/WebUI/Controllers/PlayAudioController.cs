/*
 * Handles authorized requests on stored audio recordings, each found by its cache_id in the
 * YeuCauFile table. DeleteAudio checks the user's delete permission, then removes the file on disk
 * and the database row, returning "ok" or "ERR1". GetAudioURL copies the recording into a static
 * download folder under a name built from the id and returns a public URL built from a site
 * preference. Both methods find the file's disk path by passing the row's save_path, ten_file and
 * cache_id to AudioRecordManager.getFilePathOnDisk.
 */
using HotlineCore;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using WebUI.Models;
using System.IO;

namespace WebUI.Controllers
{
    public class PlayAudioController : BaseController
    {
        [Authorize]
        public string DeleteAudio(int audio_id)
        {                       
            // The log is flushed only on success or after an exception; a missing row or a denied
            // permission returns "ERR1" without a flush.
            SimpleLogFile.log(string.Format("DeleteAudio: audio_id {0} nguoiDungID {1}", audio_id, _UserId));

            try
            {
                HotlineEntities entities = new HotlineEntities();
                // SingleOrDefault gives null when no row matches and throws when several share the
                // cache_id; that throw is caught below and ends in "ERR1".
                YeuCauFile audio = entities.YeuCauFile.Where(x => x.cache_id == audio_id).SingleOrDefault();
                bool canDownload, canListen, canDelete;
                UserRoleManager.getUserAudioPermission(_UserName, SystemConfigs.HOTLINE_HCC_CONNECTION_STRING, out canDownload, out canListen, out canDelete);
                if (null != audio && canDelete)
                {
                    FileInfo file1 = new FileInfo(AudioRecordManager.getFilePathOnDisk(Server, audio.save_path, audio.ten_file, audio.cache_id));
                    // A file already missing from disk does not stop the row from being removed;
                    // if the delete throws, the row stays and "ERR1" is returned.
                    if (file1.Exists) file1.Delete();

                    entities.YeuCauFile.Remove(audio);
                    entities.SaveChanges();
                    SimpleLogFile.flush(Server.MapPath("logs"));
                    return "ok";
                }
                

            }
            catch (Exception ex)
            {
                SimpleLogFile.log("EXCEPTION: " + ex.Message);
                SimpleLogFile.log("STACKTRACE: " + ex.StackTrace);
                SimpleLogFile.flush(Server.MapPath("logs"));
            }
            return "ERR1";
        }

        
        [Authorize]
        public string GetAudioURL(int audio_id)
        {
            try
            {        
                getLogger().Info(string.Format("Get audio download URL for cacheid {0}", audio_id));
                var entities = new HotlineEntities();

                string tmpFilename = "notfound";
                YeuCauFile audio = entities.YeuCauFile.Where(x => x.cache_id == audio_id).SingleOrDefault();

                if (audio == null)
                {
                    getLogger().Error(string.Format("ERROR: audio not exist in table YeuCauFile for cache id {0}", audio_id));
                    return null;
                }

                string audioSaveVirtualPath = audio.save_path;                

                // The name depends only on the id: audio_id 42 gives "42.wav" and a URL ending in
                // "dl/42.wav".
                tmpFilename = string.Format("{0}.wav", audio_id);

                var https_domain = CoreEntMgr.getStringFromPref("SITE", "https_domain_name");
                // The trailing separator is added only when absent, so joining with "dl/" never
                // doubles or drops a slash.
                if (!https_domain.EndsWith("/")) https_domain += "/";
                var rootPath = Server.MapPath("/").ToLower();
                string script_url = https_domain + "dl/" + tmpFilename;
                string script_src = SystemConfigs.STATIC_DOWNLOAD_FOLDER_PATH;
                if (!script_src.EndsWith("\\")) script_src += "\\";
                script_src += tmpFilename;
                getLogger().Info(string.Format("tmp download url: {0}", script_url));
                String orig_virtual_path = AudioRecordManager.getFilePathOnDisk(Server, audioSaveVirtualPath, audio.ten_file, audio.cache_id);
                getLogger().Info(string.Format("origin virtual path: {0}", orig_virtual_path));
                FileInfo dlFile = new FileInfo(script_src);
                // A copy already in the download folder is reused as it is, and File.Copy, which
                // throws on an existing target, runs only when none exists.
                if (!dlFile.Exists)
                {
                    getLogger().Info(string.Format("copy  from {0} to {1}", orig_virtual_path, script_src));
                    System.IO.File.Copy(orig_virtual_path, script_src);
                }

                return  script_url;
            }
            catch (Exception ex)
            {
                // Any failure, including a failed copy, is logged and the caller gets null, as for
                // a missing row.
                getLogger().Error(ex);
            }

            return null;
        }
    }
}
