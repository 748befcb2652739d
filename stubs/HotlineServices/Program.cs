// Host of the stand-ins for the hotline site's outside HTTP services: one listener for the SMS
// gateway (POST /sms) and reCAPTCHA (/recaptcha/...). The messages received are written to
// FOLDER/sms.log, one JSON line each.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace HotlineServices
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int httpPort = int.Parse(args[0]);
            string folder = args[1];
            Directory.CreateDirectory(folder);
            var sms = new SmsGateway(Path.Combine(folder, "sms.log"), SmsGateway.DefaultApiKey);
            var captcha = new Recaptcha();

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + httpPort + "/");
            listener.Start();
            Console.WriteLine("stand-ins: http://127.0.0.1:" + httpPort + "/ (sms, recaptcha)");
            while (true)
            {
                var ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try { Serve(ctx, sms, captcha); }
                    catch (Exception ex) { Console.WriteLine(ex.Message); }
                });
            }
        }

        private static void Serve(HttpListenerContext ctx, SmsGateway sms, Recaptcha captcha)
        {
            string body = ctx.Request.HasEntityBody ? new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd() : "";
            string contentType = "application/json";
            int status = 200;
            string answer;
            string path = ctx.Request.Url.AbsolutePath;
            if (path == "/sms" && ctx.Request.HttpMethod == "POST") answer = sms.Receive(body);
            else if (path.StartsWith("/recaptcha/")) answer = captcha.Handle(path, ctx.Request, body, out contentType);
            else { status = 404; answer = "not found"; }
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType + "; charset=utf-8";
            ctx.Response.AddHeader("Access-Control-Allow-Origin", "*");
            var bytes = Encoding.UTF8.GetBytes(answer);
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
