/*
 * Copies call-request audio between the PostgreSQL database and disk, and reports a user's audio
 * rights. MoveAudioFromDBToDisk reads every row of dbo.yeucauaudio and registers each one through
 * p_upload_yeucau_audio to get a cache id, then writes the bytes to "<cache id>.wav".
 * UploadRecordFile checks the login and the upload right, deletes any earlier disk copy with the
 * same request and file name, and saves the posted file under a temporary name. It then registers
 * the file, stores its bytes in the database and renames it to the cache id plus an extension.
 * Both permission methods deny everything when the user id is null.
 */
using HotlineCore;
using System;
using System.Data;
using Npgsql;
using System.IO;
using System.Linq;
using System.Web;
using WebUI.Models;

namespace WebUI.DBWrappers
{
    public class YeuCauGhiAmDBWrapper
    {

        /// <summary>
        /// Every row gets the same file name and save path, and the blob length becomes file_size.
        /// Any exception ends the whole loop and is only written to the console, so rows handled
        /// before it keep their effects.
        /// </summary>
        internal static void MoveAudioFromDBToDisk(HttpServerUtilityBase Server)
        {
            try
            {
                using (var conn = new NpgsqlConnection(SystemConfigs.HOTLINE_HCC_CONNECTION_STRING))
                {
                    conn.Open();

                    var TEN_FILE = "ghiam.wav".ToLower().Trim();
                    var SAVE_PATH = "ghiam/from_yeucauaudio".ToLower().Trim();

                    string fullSavePath = AudioRecordManager.getFullPathFromRelativePath(Server, SAVE_PATH);
                    if (!Directory.Exists(fullSavePath))
                    {
                        Directory.CreateDirectory(fullSavePath);
                    }

                    // Fill reads the whole table, blobs included, into memory before the loop runs
                    // more commands on the same open connection.
                    NpgsqlCommand sqlCommand = new NpgsqlCommand("select * from dbo.yeucauaudio", conn);
                    DataTable dt = new DataTable();
                    NpgsqlDataAdapter sqlData = new NpgsqlDataAdapter(sqlCommand);
                    sqlData.Fill(dt);

                    foreach (DataRow row in dt.Rows)
                    {
                        // Despite its name, this holds the audio bytes themselves, and their
                        // length is the size. A DBNull in audio_file makes this cast throw, which
                        // stops the run.
                        var FILE_SIZE = (byte[])row["audio_file"];
                        int FILE_SIZE_TO_INT = FILE_SIZE.Length;
                        String YEUCAU_ID = row["yeucau_id"].ToString();
                        String ID_NGUOIDUNG_UPLOAD = row["id_nguoidung_upload"].ToString();

                        NpgsqlCommand cmd = new NpgsqlCommand("dbo.p_upload_yeucau_audio", conn);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@yeucau_id", YEUCAU_ID);
                        cmd.Parameters.AddWithValue("@ten_file", TEN_FILE);
                        cmd.Parameters.AddWithValue("@file_size", FILE_SIZE_TO_INT);
                        cmd.Parameters.AddWithValue("@save_path", SAVE_PATH);
                        cmd.Parameters.AddWithValue("@id_nguoidung_upload", ID_NGUOIDUNG_UPLOAD);
                        //return identity value in <@CacheId>
                        var rIDParameter = new NpgsqlParameter("@cache_id", DbType.Int32);
                        rIDParameter.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(rIDParameter);
                        cmd.ExecuteNonQuery();
                        // The output parameter carries the id the procedure assigns, so the
                        // procedure must run before the write. For example, id 42 becomes 42.wav
                        // in fullSavePath.
                        var CACHE_ID = (int)rIDParameter.Value;
                        Console.Out.WriteLine(string.Format("id {0} size {1}", CACHE_ID, FILE_SIZE_TO_INT));
                        // FileMode.Create overwrites any existing file with the same id.
                        BinaryWriter bw = new BinaryWriter(new FileStream(Path.Combine(fullSavePath, CACHE_ID + ".wav"), FileMode.Create));
                        bw.Write(FILE_SIZE);
                        bw.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.Out.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Returns an anonymous object with canListen, canDownload and canDelete. All three stay
        /// false for a null id; otherwise UserRoleManager fills them using the hotline connection
        /// string.
        /// </summary>
        internal static object GetAudioPermission(string nguoiDungID)
        {
            bool canDownload = false, canListen = false, canDelete = false;
            if (nguoiDungID != null)
            {
                HotlineCore.UserRoleManager.getUserAudioPermission(nguoiDungID, SystemConfigs.HOTLINE_HCC_CONNECTION_STRING, out canDownload, out canListen, out canDelete);
            }

            return new { canListen = canListen, canDownload = canDownload, canDelete = canDelete };
        }

        /// <summary>
        /// Returns the flag as the string "1" or "0". A null id gives "0" without calling
        /// UserRoleManager.
        /// </summary>
        internal static string GetUploadAudioPermission(string nguoiDungID)
        {
            if (nguoiDungID != null && HotlineCore.UserRoleManager.isUserCanUploadAudio(nguoiDungID, SystemConfigs.HOTLINE_HCC_CONNECTION_STRING))
            {
                return "1";
            }
            return "0";
        }

        /// <summary>
        /// Returns an "ERR:" message for a missing login or a missing upload right, "err" on any
        /// exception and "ok" on success, and every path flushes the log into the logs folder. Only
        /// the first posted file is used, and reading it happens before the try, so a failure there
        /// is not caught here.
        /// </summary>
        internal static string UploadRecordFile(HttpServerUtilityBase Server
            , System.Web.HttpRequestBase request
            , string nguoiDungID
            , string yeucau_id)
        {
            SimpleLogFile.log(string.Format("UploadRecordFile: yeucau_id:{0} nguoiDungID:{1}", yeucau_id, nguoiDungID));
            if (nguoiDungID == null)
            {
                SimpleLogFile.log("    ERR: Lỗi mất thông tin đăng nhập, bạn hãy thoát ra và đăng nhập lại.");
                SimpleLogFile.flush(Server.MapPath("logs"));
                return "ERR: Lỗi mất thông tin đăng nhập, bạn hãy thoát ra và đăng nhập lại.";
            }
            if (!UserRoleManager.isUserCanUploadAudio(nguoiDungID, SystemConfigs.HOTLINE_HCC_CONNECTION_STRING))
            {
                SimpleLogFile.log("    ERR: bạn không có quyền tải tập tin ghi âm lên hệ thống.");
                SimpleLogFile.flush(Server.MapPath("logs"));
                return "ERR: bạn không có quyền tải tập tin ghi âm lên hệ thống.";
            }

            var file = request.Files[0];
            // The name is lowercased and trimmed so it matches ten_file values stored by this
            // method and the ".mp3" test below. For example, " Call.MP3 " becomes "call.mp3".
            var validFileName = file.FileName.ToLower().Trim();

            var db = new HotlineEntities();
            try
            {
                // Finds an earlier upload of this file name for the request with nhom_file 1.
                // SingleOrDefault throws if more than one row matches, and the catch then returns
                // "err".
                var data = db.YeuCauFile.Where(x => x.yeucau_id.Equals(yeucau_id) && x.ten_file.Equals(validFileName) && x.nhom_file == 1).SingleOrDefault();
                if (data != null)
                {
                    var filePath = AudioRecordManager.getFilePathOnDisk(Server, data.save_path, data.ten_file, data.cache_id);

                    if (System.IO.File.Exists(filePath))
                    {
                        System.IO.File.Delete(filePath);
                    }
                }

                //return identity value in <@CacheId>
                var rIDParameter = new System.Data.Entity.Core.Objects.ObjectParameter("cache_id", typeof(int));

                string SAVE_PATH = AudioRecordManager.createRelativeSaveFilePath(Server);
                string fullSavePath = AudioRecordManager.getFullPathFromRelativePath(Server, SAVE_PATH);
                if (!System.IO.Directory.Exists(fullSavePath))
                {
                    System.IO.Directory.CreateDirectory(fullSavePath);
                }
                //saving file to a temp name
                var temporaryPath = System.IO.Path.Combine(fullSavePath, System.IO.Path.GetFileName(yeucau_id + "_" + validFileName + ".wav"));
                file.SaveAs(temporaryPath);

                // The stored procedure takes ContentLength as file_size and returns the new
                // record's id through rIDParameter.
                db.p_upload_yeucau_audio(yeucau_id, validFileName, file.ContentLength, SAVE_PATH, nguoiDungID, rIDParameter);
                int tempID = (int)rIDParameter.Value;

                // The bytes are stored against the new id, so the audio is kept both in the
                // database and on disk.
                var fileData = getDataFromPostFile(file);
                db.updateYeuCauFileData(tempID, fileData.Length, fileData);

                // Only names ending in ".mp3" keep that extension; every other name gets ".wav".
                // For example, id 42 with "call.mp3" becomes 42.mp3.
                var extension = ".wav";
                if (validFileName.EndsWith(".mp3"))
                {
                    extension = ".mp3";
                }
                var correctFilePath = System.IO.Path.Combine(fullSavePath, tempID + extension);
                // File.Move throws if the target name already exists, and the catch then returns
                // "err".
                System.IO.File.Move(temporaryPath, correctFilePath);

                HotlineCore.SimpleLogFile.flush(Server.MapPath("logs"));
                return "ok";
            }
            catch (System.Exception ex)
            {
                SimpleLogFile.log("EXCEPTION: " + ex.Message);
                SimpleLogFile.log("STACKTRACE: " + ex.StackTrace);
                HotlineCore.SimpleLogFile.flush(Server.MapPath("logs"));
                return "err";
            }
        }

        /// <summary>
        /// Reuses the stream when it is already a MemoryStream and copies it otherwise. ToArray
        /// returns the whole buffer regardless of the current position, and the using block
        /// disposes the posted file's stream.
        /// </summary>
        private static byte[] getDataFromPostFile(HttpPostedFileBase file)
        {
            byte[] data;
            using (Stream inputStream = file.InputStream)
            {
                MemoryStream memoryStream = inputStream as MemoryStream;
                if (memoryStream == null)
                {
                    memoryStream = new MemoryStream();
                    inputStream.CopyTo(memoryStream);
                }
                data = memoryStream.ToArray();
            }
            return data;
        }
    }
}
