/*
 * Sends an SMS to the citizen behind a request, through an HTTP API whose URL, key and message
 * templates come from app settings. The key is stored encrypted in config and decrypted on every
 * read. The message type chooses the template. Phone numbers that are blank or shorter than 8
 * characters after trimming are skipped before any call is made. The method returns true once the
 * request has run and false on a skip or an exception, so callers cannot tell a delivered message
 * from a rejected one.
 */
using log4net.Config;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Configuration;
using System.Web;
using WebUI.Models;
using NORVOVAN.DRARINO.TML.WSDevKit;

namespace WebUI
{
    public class ServiceCenter
    {
        private log4net.ILog log;
        /// <summary>
        /// Decryption key that SMS_API_KEY passes to EncryptUtils.Decrypt.
        /// </summary>
        private static string SecretCode = "<SECRET_CODE>";
        private static ServiceCenter s_ins = null;
        /// <summary>
        /// Values for msgType in send_sms_citizen.
        /// </summary>
        public const int THONG_BAO_NGUOI_DAN_DA_TIEP_NHAN = 1;
        public const int THONG_BAO_NGUOI_DAN_DA_CO_KET_QUA_TRA_LOI = 2;
        public log4net.ILog getLogger()
        {
            if (this.log == null)
            {
                this.log = log4net.LogManager.GetLogger(this.GetType().ToString());
            }
            return this.log;
        }
        private string SMS_API_URL
        {
            get
            {
                return ConfigurationManager.AppSettings["SMS_API_URL"];
            }
        }
        /// <summary>
        /// Reads the encrypted setting and decrypts it on every access. Nothing is cached.
        /// </summary>
        private string SMS_API_KEY
        {
            get
            {
                string api_key = ConfigurationManager.AppSettings["SMS_API_KEY"];
                string secretKey = SecretCode;
                api_key = EncryptUtils.Decrypt(api_key, secretKey);
                return api_key;
            }
        }
        private string SMS_TEMPLATE_THONG_BAO_DA_TIEP_NHAN_PHAN_ANH
        {
            get
            {
                return ConfigurationManager.AppSettings["SMS_TEMPLATE_THONG_BAO_DA_TIEP_NHAN_PHAN_ANH"];
            }
        }
        private string SMS_TEMPLATE_THONG_BAO_DA_CO_KET_QUA_TRA_LOI
        {
            get
            {
                return ConfigurationManager.AppSettings["SMS_TEMPLATE_THONG_BAO_DA_CO_KET_QUA_TRA_LOI"];
            }
        }
        public ServiceCenter()
        {

        }
        public static ServiceCenter Ins
        {
            get
            {
                if (s_ins == null)
                    s_ins = new ServiceCenter();

                return s_ins;
            }
        }

        /// <summary>
        /// The db parameter is not read here. newYC supplies the phone number and request id.
        /// </summary>
        public bool send_sms_citizen(HotlineEntities db, YeuCau newYC, int msgType)
        {
            getLogger().Info("yeucau_id " + newYC.yeucau_id + " sdt " + newYC.nguoigoi_sdt);
            try
            {
                var client = new RestSharp.RestClient(SMS_API_URL);
                var request = new RestRequest(Method.POST);
                request.AddHeader("cache-control", "no-cache");
                request.AddHeader("Content-Type", "text/xml;charset=UTF-8");
                // Any msgType other than 2 falls back to the received-notification template,
                // including unknown values.
                var template = SMS_TEMPLATE_THONG_BAO_DA_TIEP_NHAN_PHAN_ANH;
                if(msgType == ServiceCenter.THONG_BAO_NGUOI_DAN_DA_CO_KET_QUA_TRA_LOI)
                {
                    template = SMS_TEMPLATE_THONG_BAO_DA_CO_KET_QUA_TRA_LOI;
                }

                // A null or whitespace-only phone number returns false before the API key is
                // decrypted or anything is sent.
                if(newYC.nguoigoi_sdt == null || newYC.nguoigoi_sdt.Trim().Length == 0)
                {
                    getLogger().Info("skip send sms to yeucau_id "+newYC.yeucau_id+"" );
                    return false;
                }
                // For example, a trimmed number of 7 digits is rejected. The untrimmed value is
                // the one sent later.
                if (newYC.nguoigoi_sdt.Trim().Length < 8)
                {
                    getLogger().Info("skip send sms to yeucau_id " + newYC.yeucau_id + " invalid phone "+ newYC.nguoigoi_sdt);
                    return false;
                }

                // The template text is sent as-is in content, with no per-request substitution.
                // The JSON object becomes the raw request body.
                request.AddParameter("body", JsonConvert.SerializeObject(new
                {
                    phone = newYC.nguoigoi_sdt,
                    request_id = newYC.yeucau_id,
                    api_key = SMS_API_KEY,
                    content = template
                }), ParameterType.RequestBody);
                IRestResponse response = client.Execute(request);
                // The response content is only logged. A null content is logged as an empty
                // string.
                var result = (response.Content ?? "").Trim();
                getLogger().Info("    return code: " + result);
                // Returns true whatever the API answered.
                return true;
            }
            catch (Exception ex)
            {
                getLogger().Error(ex);
                return false;
            }

        }
    }
}
