// Stand-in for the mail server that contactus.aspx sends through (system.net/mailSettings network
// host and port): a plain SMTP listener that takes each message and stores it as an .eml file.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace HotlineServices
{
    public class SmtpServer
    {
        private readonly int port;
        private readonly string folder;

        public SmtpServer(int port, string folder)
        {
            this.port = port;
            this.folder = folder;
        }

        public void Run()
        {
            Directory.CreateDirectory(folder);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new System.Threading.Thread(() => Session(client)) { IsBackground = true }.Start();
            }
        }

        private void Session(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            using (var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true })
            {
                writer.WriteLine("220 localhost stand-in SMTP");
                string from = null, to = "";
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string verb = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                    if (verb == "EHLO" || verb == "HELO") writer.WriteLine("250 localhost");
                    else if (verb == "MAIL") { from = line.Substring(line.IndexOf(':') + 1).Trim(); to = ""; writer.WriteLine("250 OK"); }
                    else if (verb == "RCPT") { to += line.Substring(line.IndexOf(':') + 1).Trim() + " "; writer.WriteLine("250 OK"); }
                    else if (verb == "DATA")
                    {
                        if (from == null || to == "") { writer.WriteLine("503 need MAIL and RCPT first"); continue; }
                        writer.WriteLine("354 end with <CRLF>.<CRLF>");
                        var message = new StringBuilder();
                        while ((line = reader.ReadLine()) != null && line != ".")
                            message.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                        File.WriteAllText(Path.Combine(folder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".eml"),
                                          "X-Sender: " + from + "\r\nX-Receiver: " + to.Trim() + "\r\n" + message);
                        writer.WriteLine("250 OK queued");
                        from = null;
                    }
                    else if (verb == "RSET") { from = null; to = ""; writer.WriteLine("250 OK"); }
                    else if (verb == "NOOP") writer.WriteLine("250 OK");
                    else if (verb == "QUIT") { writer.WriteLine("221 bye"); break; }
                    else writer.WriteLine("502 command not implemented");
                }
            }
        }
    }
}
