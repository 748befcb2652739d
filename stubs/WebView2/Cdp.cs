// Stand-in support for Microsoft.Web.WebView2 off Windows: a small Chrome DevTools Protocol client
// (one page target of a Chromium started with --remote-debugging-port=0). The tests use it too.
using System.Net.Http;
using System.Net.WebSockets;
using System.Text;
using System.Text.Json;

namespace Microsoft.Web.WebView2.Core;

public sealed class Cdp : IDisposable
{
    private readonly ClientWebSocket _ws = new();
    private readonly Dictionary<int, TaskCompletionSource<JsonElement>> _pending = new();
    private readonly SemaphoreSlim _sendLock = new(1, 1);
    private int _nextId;

    /// <summary>Raised on the reading thread for each event: method and params.</summary>
    public event Action<string, JsonElement>? Event;

    /// <summary>Connects to the first page of the Chromium whose profile is userDataDir, waiting for it up to timeoutMs.</summary>
    public static async Task<Cdp> ConnectAsync(string userDataDir, int timeoutMs = 30000)
    {
        var portFile = Path.Combine(userDataDir, "DevToolsActivePort");
        var until = DateTime.UtcNow.AddMilliseconds(timeoutMs);
        using var http = new HttpClient();
        while (true)
        {
            try
            {
                var port = File.ReadAllLines(portFile)[0].Trim();
                using var doc = JsonDocument.Parse(await http.GetStringAsync("http://127.0.0.1:" + port + "/json/list"));
                foreach (var t in doc.RootElement.EnumerateArray())
                    if (t.GetProperty("type").GetString() == "page")
                    {
                        var cdp = new Cdp();
                        await cdp._ws.ConnectAsync(new Uri(t.GetProperty("webSocketDebuggerUrl").GetString()!), CancellationToken.None);
                        _ = Task.Run(cdp.ReadLoopAsync);
                        return cdp;
                    }
            }
            catch when (DateTime.UtcNow < until) { }
            if (DateTime.UtcNow >= until) throw new TimeoutException("Chromium DevTools not reachable in " + userDataDir);
            await Task.Delay(200);
        }
    }

    public async Task<JsonElement> SendAsync(string method, object? parameters = null)
    {
        var tcs = new TaskCompletionSource<JsonElement>(TaskCreationOptions.RunContinuationsAsynchronously);
        int id;
        lock (_pending) { id = ++_nextId; _pending[id] = tcs; }
        var bytes = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(new { id, method, @params = parameters ?? new { } }));
        await _sendLock.WaitAsync();
        try { await _ws.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None); }
        finally { _sendLock.Release(); }
        return await tcs.Task;
    }

    /// <summary>Evaluates a script in the page and returns its value as JSON ("null" for undefined).</summary>
    public async Task<string> EvaluateAsync(string expression)
    {
        var r = await SendAsync("Runtime.evaluate", new { expression, returnByValue = true, awaitPromise = true });
        if (r.TryGetProperty("exceptionDetails", out var ex)) throw new InvalidOperationException(ex.ToString());
        return r.GetProperty("result").TryGetProperty("value", out var v) ? v.GetRawText() : "null";
    }

    private async Task ReadLoopAsync()
    {
        var buffer = new byte[1 << 16];
        var ms = new MemoryStream();
        try
        {
            while (_ws.State == WebSocketState.Open)
            {
                var r = await _ws.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                if (r.MessageType == WebSocketMessageType.Close) break;
                ms.Write(buffer, 0, r.Count);
                if (!r.EndOfMessage) continue;
                using var doc = JsonDocument.Parse(ms.ToArray());
                ms.SetLength(0);
                var root = doc.RootElement;
                if (root.TryGetProperty("id", out var idEl))
                {
                    TaskCompletionSource<JsonElement>? tcs;
                    lock (_pending) { _pending.TryGetValue(idEl.GetInt32(), out tcs); _pending.Remove(idEl.GetInt32()); }
                    if (root.TryGetProperty("error", out var err)) tcs?.TrySetException(new InvalidOperationException(err.ToString()));
                    else tcs?.TrySetResult(root.GetProperty("result").Clone());
                }
                else if (root.TryGetProperty("method", out var m))
                    Event?.Invoke(m.GetString()!, root.TryGetProperty("params", out var p) ? p.Clone() : default);
            }
        }
        catch { }
        lock (_pending) { foreach (var t in _pending.Values) t.TrySetException(new WebSocketException("DevTools connection closed")); _pending.Clear(); }
    }

    public void Dispose() { try { _ws.Abort(); _ws.Dispose(); } catch { } }
}
