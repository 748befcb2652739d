/*
 * Holds role checks and environment setup entry points. CoreRules answers admin and unit-manager
 * questions from role and unit ids. EnvironmentManager.setup runs its setup steps in a fixed
 * order: tables, views, functions, procedures, then jobs.
 */
using RestSharp;
using System;
using System.IO;
using System.Linq;
using System.Web;
using WebUI.Models;
using WebUI.Controllers;
using NORVOVAN.DRARINO.TML.WSDevKit;
using Cutils;
using System.Web.Http;
using System.Net.Http;
using System.Data.SqlClient;
using System.Web.Mvc;

namespace WebUI
{
    public class CoreRules
    {
        /// <summary>
        /// Only role ids 99, 98 and 10 count as admin. Every other id returns false.
        /// </summary>
        public static bool isUserHasAdminRole(int vaitro_id)
        {
            return vaitro_id == 99 || vaitro_id == 98 || vaitro_id == 10;
        }

        /// <summary>
        /// The user must be a leader and belong to SystemConfigs.DONVIID_HCC. That value is parsed
        /// from config on each call, so a missing or non-numeric setting throws.
        /// </summary>
        public static bool isHccManager(bool lanhdao, int donvi_id) => lanhdao && SystemConfigs.DONVIID_HCC == donvi_id;
    }

    public class EnvironmentManager
    {
        internal static int countUser(HotlineEntities db)
        {
            // Counts every row in NguoiDung.
            return db.NguoiDung.Count();
        }

        internal static void setup(HotlineEntities db)
        {
            setupTables(db);
            setupViews(db);
            setupFunctions(db);
            setupProcedures(db);
            setupJobs(db);
        }

        private static void setupJobs(HotlineEntities db)
        {
        }

        private static void setupProcedures(HotlineEntities db)
        {
        }

        private static void setupFunctions(HotlineEntities db)
        {
        }

        private static void setupViews(HotlineEntities db)
        {
        }

        private static void setupTables(HotlineEntities db)
        {
        }
    }

    public class EnvConfig
    {
        public static bool RequireSetupEnvironment(HttpServerUtilityBase server)
        {
            string envFilePath = Path.Combine(server.MapPath("/").ToLower(), "env.config");
            var envFile = new FileInfo(envFilePath);
            return true;
        }
    }
}
