using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace WebUI.Configuration
{
    // The views load Vue, vue-json-excel and jQuery UI from CDNs. The setting CdnMirror maps each
    // such address to a local copy (the npm packages served under /lib); pages are served with the
    // addresses swapped. An empty setting leaves the pages as they are.
    public class CdnMirror
    {
        private readonly RequestDelegate next;
        private readonly Dictionary<string, string> map;

        public CdnMirror(RequestDelegate next, IConfiguration configuration)
        {
            this.next = next;
            map = configuration.GetSection("CdnMirror").GetChildren()
                .ToDictionary(x => x["From"], x => x["To"]);
        }

        public async Task InvokeAsync(HttpContext context)
        {
            if (map.Count == 0)
            {
                await next(context);
                return;
            }
            var body = context.Response.Body;
            using var buffer = new MemoryStream();
            context.Response.Body = buffer;
            try
            {
                await next(context);
            }
            finally
            {
                context.Response.Body = body;
            }
            buffer.Position = 0;
            if (context.Response.ContentType?.StartsWith("text/html") != true)
            {
                await buffer.CopyToAsync(body);
                return;
            }
            var html = await new StreamReader(buffer).ReadToEndAsync();
            foreach (var (from, to) in map)
                html = html.Replace(from, to);
            context.Response.ContentLength = null;
            await context.Response.WriteAsync(html);
        }
    }
}
