// Stand-in for Microsoft.Web.WebView2 (Core + WinForms) where the Edge WebView2 runtime cannot run:
// shows the page in Debian's Chromium on the same X display, its window put inside the control,
// and carries what WebView2 carries over the DevTools protocol (virtual host mapping, navigation,
// web messages both ways, scripts, preview capture, background colour). Only the members
// MainForm uses.
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.Core
{
    public enum CoreWebView2HostResourceAccessKind { Deny, Allow, DenyCors }
    public enum CoreWebView2CapturePreviewImageFormat { Png, Jpeg }

    public class CoreWebView2Environment
    {
        public string UserDataFolder { get; private set; } = "";
        /// <summary>
        /// browserExecutableFolder is ignored and no runtime is looked for; the call only works out
        /// a profile folder, EBWebView under userDataFolder or, when that is null, under the temp
        /// folder.
        /// </summary>
        public static Task<CoreWebView2Environment> CreateAsync(string? browserExecutableFolder = null, string? userDataFolder = null)
            => Task.FromResult(new CoreWebView2Environment { UserDataFolder = Path.Combine(userDataFolder ?? Path.GetTempPath(), "EBWebView") });
    }

    /// <summary>
    /// These flags are only stored and nothing here reads them, so menus, status bar, accelerator
    /// keys and zoom stay as Chromium has them, where WebView2 applies each one.
    /// </summary>
    public class CoreWebView2Settings
    {
        public bool AreDefaultContextMenusEnabled { get; set; } = true;
        public bool IsStatusBarEnabled { get; set; } = true;
        public bool AreBrowserAcceleratorKeysEnabled { get; set; } = true;
        public bool IsZoomControlEnabled { get; set; } = true;
    }

    public class CoreWebView2WebMessageReceivedEventArgs : EventArgs
    {
        public CoreWebView2WebMessageReceivedEventArgs(string json) { WebMessageAsJson = json; }
        public string WebMessageAsJson { get; }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        public CoreWebView2NavigationCompletedEventArgs(bool ok) { IsSuccess = ok; }
        public bool IsSuccess { get; }
    }

    public class CoreWebView2
    {
        // The page side of WebView2's web messages: window.chrome.webview.
        private const string Bridge = "(function(){var l=[];window.chrome=window.chrome||{};window.chrome.webview={" +
            "postMessage:function(m){__webview2Post(JSON.stringify(m));}," +
            "addEventListener:function(t,f){if(t==='message')l.push(f);}," +
            "removeEventListener:function(t,f){var i=l.indexOf(f);if(i>=0)l.splice(i,1);}," +
            "__dispatch:function(d){l.slice().forEach(function(f){f({data:d});});}};})();";
        private readonly Cdp _cdp;
        private readonly Action<Action> _post;
        private readonly Dictionary<string, string> _hosts = new(StringComparer.OrdinalIgnoreCase);

        internal CoreWebView2(Cdp cdp, Action<Action> post)
        {
            _cdp = cdp;
            _post = post;
            _cdp.Event += OnEvent;
        }

        public CoreWebView2Settings Settings { get; } = new();
        public event EventHandler<CoreWebView2WebMessageReceivedEventArgs>? WebMessageReceived;
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs>? NavigationCompleted;

        internal async Task InitAsync()
        {
            await _cdp.SendAsync("Page.enable");
            await _cdp.SendAsync("Runtime.enable");
            await _cdp.SendAsync("Runtime.addBinding", new { name = "__webview2Post" });
            await _cdp.SendAsync("Page.addScriptToEvaluateOnNewDocument", new { source = Bridge });
        }

        /// <summary>
        /// accessKind is ignored: every request to a mapped host is paused and answered from the
        /// folder, with a 404 and an empty body when no file matches, whereas WebView2 uses
        /// accessKind to govern cross-origin access.
        /// </summary>
        public void SetVirtualHostNameToFolderMapping(string hostName, string folderPath, CoreWebView2HostResourceAccessKind accessKind)
        {
            _hosts[hostName] = folderPath;
            _ = _cdp.SendAsync("Fetch.enable", new { patterns = _hosts.Keys.Select(h => new { urlPattern = "https://" + h + "/*" }).ToArray() });
        }

        /// <summary>
        /// Success is not reported here but from each Page.loadEventFired event; an errorText reply
        /// or a failed send raises NavigationCompleted with false instead of throwing.
        /// </summary>
        public async void Navigate(string uri)
        {
            try
            {
                var r = await _cdp.SendAsync("Page.navigate", new { url = uri });
                if (r.TryGetProperty("errorText", out _)) NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(false));
            }
            catch { NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(false)); }
        }

        /// <summary>
        /// The JSON is spliced into a call to the page's __dispatch, so listeners get a plain
        /// object holding only data, where WebView2 passes them a MessageEvent.
        /// </summary>
        public void PostWebMessageAsJson(string webMessageAsJson)
            => _ = _cdp.SendAsync("Runtime.evaluate", new { expression = "window.chrome.webview.__dispatch(" + webMessageAsJson + ")" });

        /// <summary>
        /// Runtime.evaluate is sent with awaitPromise, so a script that yields a Promise gives its
        /// settled value; WebView2's ExecuteScriptAsync does not await promises and gives "{}" for
        /// one.
        /// </summary>
        public Task<string> ExecuteScriptAsync(string javaScript) => _cdp.EvaluateAsync(javaScript);

        public async Task CapturePreviewAsync(CoreWebView2CapturePreviewImageFormat imageFormat, Stream imageStream)
        {
            var r = await _cdp.SendAsync("Page.captureScreenshot", new { format = imageFormat == CoreWebView2CapturePreviewImageFormat.Png ? "png" : "jpeg" });
            var bytes = Convert.FromBase64String(r.GetProperty("data").GetString()!);
            await imageStream.WriteAsync(bytes, 0, bytes.Length);
        }

        internal void SetBackground(Color c)
            => _ = _cdp.SendAsync("Emulation.setDefaultBackgroundColorOverride", new { color = new { r = (int)c.R, g = (int)c.G, b = (int)c.B, a = c.A / 255.0 } });

        private void OnEvent(string method, JsonElement p)
        {
            switch (method)
            {
                case "Fetch.requestPaused": _ = ServeAsync(p); break;
                case "Page.loadEventFired": _post(() => NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(true))); break;
                case "Runtime.bindingCalled" when p.GetProperty("name").GetString() == "__webview2Post":
                    var json = p.GetProperty("payload").GetString() ?? "null";
                    _post(() => WebMessageReceived?.Invoke(this, new CoreWebView2WebMessageReceivedEventArgs(json)));
                    break;
            }
        }

        // Answers a request to a mapped host from its folder.
        private async Task ServeAsync(JsonElement p)
        {
            var requestId = p.GetProperty("requestId").GetString();
            var uri = new Uri(p.GetProperty("request").GetProperty("url").GetString()!);
            string? file = null;
            if (_hosts.TryGetValue(uri.Host, out var root))
            {
                var full = Path.GetFullPath(Path.Combine(root, Uri.UnescapeDataString(uri.AbsolutePath).TrimStart('/')));
                if (full.StartsWith(Path.GetFullPath(root), StringComparison.Ordinal) && File.Exists(full)) file = full;
            }
            var body = file != null ? File.ReadAllBytes(file) : Array.Empty<byte>();
            await _cdp.SendAsync("Fetch.fulfillRequest", new
            {
                requestId,
                responseCode = file != null ? 200 : 404,
                responseHeaders = new[] { new { name = "Content-Type", value = MimeType(file ?? "") } },
                body = Convert.ToBase64String(body),
            });
        }

        private static string MimeType(string file) => Path.GetExtension(file).ToLowerInvariant() switch
        {
            ".html" or ".htm" => "text/html; charset=utf-8",
            ".js" => "text/javascript; charset=utf-8",
            ".css" => "text/css; charset=utf-8",
            ".png" => "image/png",
            ".jpg" or ".jpeg" => "image/jpeg",
            ".svg" => "image/svg+xml",
            ".ico" => "image/x-icon",
            ".json" => "application/json",
            _ => "application/octet-stream",
        };
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        private Process? _browser;
        private Cdp? _cdp;
        private IntPtr _display, _browserWindow;
        private Color _background = Color.White;

        public CoreWebView2? CoreWebView2 { get; private set; }

        /// <summary>
        /// Any alpha is passed on as a fraction of 255, so 128 becomes about 0.50, whereas WebView2
        /// accepts only fully opaque or fully transparent colours.
        /// </summary>
        public Color DefaultBackgroundColor
        {
            get => _background;
            set { _background = value; CoreWebView2?.SetBackground(value); }
        }

        /// <summary>
        /// Instead of the WebView2 runtime, this launches Chromium as a separate process on the
        /// profile, at the control's screen position and at least 100 by 100 pixels, connects over
        /// DevTools, and embeds its window later on a background task.
        /// </summary>
        public async Task EnsureCoreWebView2Async(CoreWebView2Environment? environment = null)
        {
            if (CoreWebView2 != null) return;
            environment ??= await CoreWebView2Environment.CreateAsync();
            var profile = environment.UserDataFolder;
            Directory.CreateDirectory(profile);
            File.Delete(Path.Combine(profile, "DevToolsActivePort"));
            // No offer to translate the page: WebView2 has none.
            Directory.CreateDirectory(Path.Combine(profile, "Default"));
            if (!File.Exists(Path.Combine(profile, "Default", "Preferences"))) File.WriteAllText(Path.Combine(profile, "Default", "Preferences"), "{\"translate\":{\"enabled\":false}}");
            // A Chromium left on this profile by a run that did not close would take the new one over.
            var link = new byte[256];
            var len = readlink(Path.Combine(profile, "SingletonLock"), link, link.Length);
            if (len > 0 && int.TryParse(System.Text.Encoding.ASCII.GetString(link, 0, len).Split('-').Last(), out var old))
                try { using var p = Process.GetProcessById(old); if (p.ProcessName == "chromium") { p.Kill(); p.WaitForExit(5000); } } catch { }
            var at = PointToScreen(Point.Empty);
            var exe = Environment.GetEnvironmentVariable("WEBVIEW2_BROWSER") ?? "chromium";
            _browser = Process.Start(new ProcessStartInfo(exe,
                $"--user-data-dir=\"{profile}\" --remote-debugging-port=0 --no-sandbox --disable-gpu --no-first-run --no-default-browser-check " +
                "--disable-background-networking --disable-component-update --disable-sync --disable-features=Translate,LocalNetworkAccessChecks,BlockInsecurePrivateNetworkRequests,PrivateNetworkAccessSendPreflights --test-type --allow-running-insecure-content " +
                $"--window-position={at.X},{at.Y} --window-size={Math.Max(Width, 100)},{Math.Max(Height, 100)} --app=data:text/html,")
            { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            _browser!.ErrorDataReceived += (_, _) => { };
            _browser.BeginErrorReadLine();
            _browser.BeginOutputReadLine();
            _cdp = await Cdp.ConnectAsync(profile);
            var core = new CoreWebView2(_cdp, a => { if (IsHandleCreated && !IsDisposed) BeginInvoke(a); });
            await core.InitAsync();
            core.SetBackground(_background);
            CoreWebView2 = core;
            _ = Task.Run(() => EmbedWindow(_browser.Id));
        }

        public Task<string> ExecuteScriptAsync(string script)
            => CoreWebView2?.ExecuteScriptAsync(script) ?? Task.FromResult("null");

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FitWindow();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _cdp?.Dispose();
                try { if (_browser is { HasExited: false }) _browser.Kill(); } catch { }
                if (_display != IntPtr.Zero) { XCloseDisplay(_display); _display = IntPtr.Zero; }
            }
            base.Dispose(disposing);
        }

        // Puts Chromium's top-level X window inside this control (Mono's Control.Handle is an X window).
        private void EmbedWindow(int pid)
        {
            try
            {
                var display = XOpenDisplay(IntPtr.Zero);
                if (display == IntPtr.Zero) return;
                var pidAtom = XInternAtom(display, "_NET_WM_PID", false);
                for (int i = 0; i < 100 && _browserWindow == IntPtr.Zero; i++)
                {
                    Thread.Sleep(100);
                    XQueryTree(display, XDefaultRootWindow(display), out _, out _, out var children, out var n);
                    uint best = 0;
                    for (int c = 0; c < n; c++)
                    {
                        var w = Marshal.ReadIntPtr(children, c * IntPtr.Size);
                        if (XGetWindowProperty(display, w, pidAtom, IntPtr.Zero, (IntPtr)1, false, IntPtr.Zero, out _, out _, out var items, out _, out var prop) != 0 || prop == IntPtr.Zero) continue;
                        var owner = items != IntPtr.Zero ? Marshal.ReadInt32(prop) : 0;
                        XFree(prop);
                        XGetGeometry(display, w, out _, out _, out _, out var ww, out var wh, out _, out _);
                        if (owner == pid && ww * wh > best) { best = ww * wh; _browserWindow = w; }
                    }
                    if (children != IntPtr.Zero) XFree(children);
                }
                if (_browserWindow == IntPtr.Zero) { XCloseDisplay(display); return; }
                _display = display;
                BeginInvoke(new Action(() =>
                {
                    XReparentWindow(_display, _browserWindow, Handle, 0, 0);
                    FitWindow();
                }));
            }
            catch { }
        }

        private void FitWindow()
        {
            if (_display == IntPtr.Zero || _browserWindow == IntPtr.Zero) return;
            XMoveResizeWindow(_display, _browserWindow, 0, 0, (uint)Math.Max(Width, 1), (uint)Math.Max(Height, 1));
            XFlush(_display);
        }

        [DllImport("libc")] private static extern int readlink(string path, byte[] buffer, int size);
        private const string X11 = "libX11.so.6";
        [DllImport(X11)] private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport(X11)] private static extern int XCloseDisplay(IntPtr display);
        [DllImport(X11)] private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport(X11)] private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport(X11)] private static extern int XQueryTree(IntPtr display, IntPtr w, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
        [DllImport(X11)] private static extern int XGetWindowProperty(IntPtr display, IntPtr w, IntPtr property, IntPtr offset, IntPtr length, bool delete, IntPtr reqType,
            out IntPtr actualType, out int actualFormat, out IntPtr nitems, out IntPtr bytesAfter, out IntPtr prop);
        [DllImport(X11)] private static extern int XGetGeometry(IntPtr display, IntPtr d, out IntPtr root, out int x, out int y, out uint width, out uint height, out uint border, out uint depth);
        [DllImport(X11)] private static extern int XReparentWindow(IntPtr display, IntPtr w, IntPtr parent, int x, int y);
        [DllImport(X11)] private static extern int XMoveResizeWindow(IntPtr display, IntPtr w, int x, int y, uint width, uint height);
        [DllImport(X11)] private static extern int XFlush(IntPtr display);
        [DllImport(X11)] private static extern int XFree(IntPtr data);
    }
}
