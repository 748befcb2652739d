/*
 * Works out a user's audio rights from their role and their audiopermission row; an administrator
 * role grants every right.
 */
using System;
using System.Linq;

namespace HotlineCore
{
    /// <summary>Audio permissions of a user (table audiopermission; administrators may do everything).</summary>
    public class UserRoleManager
    {
        private static bool isAdmin(string nguoidungId, string connectionString)
        {
            // Here the user is matched ignoring case and surrounding spaces, while the
            // audiopermission queries below compare nguoidung_id exactly.
            var role = HotlineDb.Scalar(connectionString, "select vaitro_id from dbo.nguoidung where lower(trim(nguoidung_id)) = lower(trim(@p0))", nguoidungId);
            return role != null && WebUI.CoreRules.isUserHasAdminRole(Convert.ToInt32(role));
        }

        public static bool isUserCanUploadAudio(string nguoidungId, string connectionString)
        {
            if (isAdmin(nguoidungId, connectionString)) return true;
            // true.Equals is false for a missing row, a NULL or any non-boolean value, so only a
            // stored true grants upload.
            return true.Equals(HotlineDb.Scalar(connectionString, "select allow_upload from dbo.audiopermission where nguoidung_id = @p0", nguoidungId));
        }

        public static void getUserAudioPermission(string nguoidungId, string connectionString, out bool canDownload, out bool canListen, out bool canDelete)
        {
            bool admin = isAdmin(nguoidungId, connectionString);
            var row = HotlineDb.Rows(connectionString, "select allow_download from dbo.audiopermission where nguoidung_id = @p0", nguoidungId).FirstOrDefault();
            canDownload = admin || (row != null && true.Equals(row["allow_download"]));
            // Any permission row lets the user listen, whatever allow_download holds; only
            // administrators may delete.
            canListen = admin || row != null;
            canDelete = admin;
        }
    }
}
