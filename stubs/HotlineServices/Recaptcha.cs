// Stand-in for Google reCAPTCHA v3 (setting RECAPTCHA_URL): /recaptcha/api.js gives the page a
// grecaptcha object whose execute() asks this server for a token; /recaptcha/api/siteverify takes
// the site's secret and that token and says whether the token was issued here, is under two
// minutes old and unused, with the host name of the page it was issued to.
using System;
using System.Collections.Generic;
using System.Net;
using System.Web;

namespace HotlineServices
{
    public class Recaptcha
    {
        private class Issued { public string SiteKey; public string Hostname; public DateTime At; }
        private readonly Dictionary<string, Issued> tokens = new Dictionary<string, Issued>();

        public string Handle(string path, HttpListenerRequest request, string body, out string contentType)
        {
            contentType = "application/json";
            if (path == "/recaptcha/api.js")
            {
                contentType = "application/javascript";
                string api = request.Url.GetLeftPart(UriPartial.Authority) + "/recaptcha/api/token";
                return "window.grecaptcha = { ready: function (f) { f(); }, execute: function (key, opts) {" +
                       " return fetch('" + api + "?k=' + encodeURIComponent(key) + '&host=' + encodeURIComponent(location.hostname))" +
                       ".then(function (r) { return r.text(); }); } };";
            }
            if (path == "/recaptcha/api/token")
            {
                contentType = "text/plain";
                string token = Guid.NewGuid().ToString("N");
                lock (tokens) tokens[token] = new Issued { SiteKey = request.QueryString["k"], Hostname = request.QueryString["host"], At = DateTime.UtcNow };
                return token;
            }
            if (path == "/recaptcha/api/siteverify")
            {
                var form = HttpUtility.ParseQueryString(body);
                Issued issued = null;
                bool ok;
                lock (tokens)
                {
                    ok = !string.IsNullOrEmpty(form["secret"]) && form["response"] != null && tokens.TryGetValue(form["response"], out issued)
                         && DateTime.UtcNow - issued.At < TimeSpan.FromMinutes(2);
                    if (ok) tokens.Remove(form["response"]);
                    else issued = null;
                }
                return ok
                    ? "{\"success\": true, \"challenge_ts\": \"" + issued.At.ToString("s") + "Z\", \"hostname\": \"" + issued.Hostname + "\"}"
                    : "{\"success\": false}";
            }
            contentType = "text/plain";
            return "unknown";
        }
    }
}
