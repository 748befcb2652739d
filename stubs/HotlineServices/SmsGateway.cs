// Stand-in for the SMS gateway that ServiceCenter.send_sms_citizen posts to (setting SMS_API_URL):
// it takes the JSON {phone, request_id, api_key, content}, refuses a wrong key or phone number,
// fills the request id into the text ({0}) and records each accepted message as one line of its
// log instead of sending it.
using System;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;

namespace HotlineServices
{
    public class SmsGateway
    {
        /// <summary>The key the site's SMS_API_KEY setting decrypts to.</summary>
        public const string DefaultApiKey = "hotline-sms-key";
        private readonly string logFile;
        private readonly string apiKey;
        private readonly JavaScriptSerializer json = new JavaScriptSerializer();

        public SmsGateway(string logFile, string apiKey)
        {
            this.logFile = logFile;
            this.apiKey = apiKey;
        }

        /// <summary>Answers "0" when the message is accepted, else an error code and reason.</summary>
        public string Receive(string body)
        {
            System.Collections.Generic.Dictionary<string, object> msg;
            try { msg = json.Deserialize<System.Collections.Generic.Dictionary<string, object>>(body); }
            catch (ArgumentException) { return "1 bad request"; }
            object key, phone, content;
            if (msg == null || !msg.TryGetValue("api_key", out key) || (string)key != apiKey) return "2 wrong api key";
            if (!msg.TryGetValue("phone", out phone) || !(phone is string) || ((string)phone).Trim().Length < 8
                || !((string)phone).Trim().All(char.IsDigit)) return "3 invalid phone";
            if (!msg.TryGetValue("content", out content) || string.IsNullOrEmpty(content as string)) return "4 empty content";
            msg.Remove("api_key");
            object id;
            msg["text"] = ((string)content).Replace("{0}", msg.TryGetValue("request_id", out id) ? Convert.ToString(id) : "");
            msg["received"] = DateTime.Now.ToString("s");
            lock (this) File.AppendAllText(logFile, json.Serialize(msg) + "\n");
            return "0";
        }
    }
}
