// Stand-in for the web servers WebUI.exe fetches from: the update check, GitHub's releases API and release assets,
// the iMMERSE archive. It serves the files of a folder over http on 127.0.0.1: a URL path names a file, or a folder
// whose index.json answers; byte ranges ("bytes=N-" / "bytes=N-M") get 206 or 416, as resumed downloads need.
// --rate N caps the speed at N bytes a second. Each request is logged to stdout: method, path, Range header.
// Usage: ReleaseServer <folder> <port> [--rate N]
using System.Net;

var root = Path.GetFullPath(args[0]);
var port = int.Parse(args[1]);
var rate = args.Length > 3 && args[2] == "--rate" ? long.Parse(args[3]) : 0;
var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine("listening " + port);
while (true)
{
    var context = await listener.GetContextAsync();
    _ = Task.Run(() => ServeAsync(context));
}

async Task ServeAsync(HttpListenerContext context)
{
    var request = context.Request;
    var response = context.Response;
    try
    {
        Console.WriteLine($"{request.HttpMethod} {request.Url!.AbsolutePath} {request.Headers["Range"]}");
        var path = Path.GetFullPath(Path.Combine(root, Uri.UnescapeDataString(request.Url.AbsolutePath).TrimStart('/')));
        if (Directory.Exists(path)) path = Path.Combine(path, "index.json");
        if (!path.StartsWith(root, StringComparison.Ordinal) || !File.Exists(path)) { response.StatusCode = 404; return; }
        using var file = File.OpenRead(path);
        long length = file.Length, start = 0, end = length - 1;
        var range = request.Headers["Range"];
        if (range != null && range.StartsWith("bytes="))
        {
            var parts = range.Substring(6).Split('-');
            start = long.Parse(parts[0]);
            if (parts[1].Length > 0) end = Math.Min(end, long.Parse(parts[1]));
            if (start >= length) { response.StatusCode = 416; response.Headers["Content-Range"] = $"bytes */{length}"; return; }
            response.StatusCode = 206;
            response.Headers["Content-Range"] = $"bytes {start}-{end}/{length}";
        }
        response.ContentType = path.EndsWith(".json") ? "application/json" : "application/octet-stream";
        response.Headers["Accept-Ranges"] = "bytes";
        response.ContentLength64 = end - start + 1;
        file.Position = start;
        var buffer = new byte[16 * 1024];
        var sent = 0L;
        var clock = System.Diagnostics.Stopwatch.StartNew();
        while (sent < end - start + 1)
        {
            int n = await file.ReadAsync(buffer.AsMemory(0, (int)Math.Min(buffer.Length, end - start + 1 - sent)));
            await response.OutputStream.WriteAsync(buffer.AsMemory(0, n));
            sent += n;
            if (rate > 0)
            {
                var due = TimeSpan.FromSeconds((double)sent / rate) - clock.Elapsed;
                if (due > TimeSpan.Zero) await Task.Delay(due);
            }
        }
    }
    catch (Exception ex) { Console.WriteLine("aborted " + ex.Message); }
    finally { try { response.Close(); } catch { } }
}
