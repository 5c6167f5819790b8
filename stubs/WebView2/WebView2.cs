/*
 * STAND-IN for the WebView2 browser control (the Microsoft.Web.WebView2.Core and .WinForms
 * assemblies), whose engine is a Windows-only renderer that this machine lacks. It holds only the
 * members the hub calls. Navigate fetches an http(s) address with a plain HttpClient, following
 * redirects itself so that NavigationStarting sees every address, then sets Source, reads the
 * page's <title> and raises SourceChanged, HistoryChanged, DocumentTitleChanged and
 * NavigationCompleted with the real outcome. No page is drawn and no script runs: injected scripts
 * are kept in Scripts, messages posted to the page in PostedMessages, and PostMessageFromPage raises WebMessageReceived the way
 * a page's chrome.webview.postMessage would.
 */
using System.Drawing;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Microsoft.Web.WebView2.Core
{
    public class WebView2RuntimeNotFoundException : Exception { }

    public enum CoreWebView2PermissionKind { UnknownPermission, Notifications }
    public enum CoreWebView2PermissionState { Default, Allow }
    public enum CoreWebView2PreferredColorScheme { Auto, Light, Dark }
    public enum CoreWebView2MemoryUsageTargetLevel { Normal, Low }
    public enum CoreWebView2ProcessFailedKind { BrowserProcessExited, RenderProcessExited, RenderProcessUnresponsive }
    public enum CoreWebView2ProcessFailedReason { Unexpected }
    public enum CoreWebView2WebErrorStatus { Unknown, CannotConnect, OperationCanceled }

    /// <summary>The shared browser profile.</summary>
    public sealed class CoreWebView2Environment
    {
        private const string Version = "stand-in 1.0";

        private CoreWebView2Environment() { }

        /// <summary>
        /// Whatever folder is passed, this stub returns a fixed string, and it never throws
        /// WebView2RuntimeNotFoundException; the real method reports the version of the installed
        /// WebView2 runtime.
        /// </summary>
        public static string GetAvailableBrowserVersionString(string browserExecutableFolder = null) => Version;

        /// <summary>
        /// All three arguments are ignored here and no browser process starts, whereas the real
        /// environment uses the browser folder, user data folder and options it is given.
        /// </summary>
        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null, CoreWebView2EnvironmentOptions options = null) =>
            Task.FromResult(new CoreWebView2Environment());

        /// <summary>The stand-in starts no browser process, so none is listed.</summary>
        public IReadOnlyList<CoreWebView2ProcessInfo> GetProcessInfos() => [];
    }

    public sealed class CoreWebView2EnvironmentOptions
    {
        /// <summary>
        /// The additional browser arguments are dropped, while the real options pass them on to the
        /// browser process.
        /// </summary>
        public CoreWebView2EnvironmentOptions(string additionalBrowserArguments = null) { }
    }

    public sealed class CoreWebView2ProcessInfo(int processId)
    {
        public int ProcessId { get; } = processId;
    }

    public sealed class CoreWebView2Settings
    {
        public bool IsStatusBarEnabled { get; set; } = true;
        public bool AreDevToolsEnabled { get; set; } = true;
        public bool AreBrowserAcceleratorKeysEnabled { get; set; } = true;
        public bool IsPasswordAutosaveEnabled { get; set; }
        public bool IsGeneralAutofillEnabled { get; set; } = true;
    }

    public sealed class CoreWebView2Profile
    {
        public CoreWebView2PreferredColorScheme PreferredColorScheme { get; set; }
    }

    public sealed class CoreWebView2NavigationStartingEventArgs(string uri) : EventArgs
    {
        public string Uri { get; } = uri;
        public bool Cancel { get; set; }
    }

    public sealed class CoreWebView2NavigationCompletedEventArgs(bool isSuccess, CoreWebView2WebErrorStatus status, int httpStatusCode) : EventArgs
    {
        public bool IsSuccess { get; } = isSuccess;
        public CoreWebView2WebErrorStatus WebErrorStatus { get; } = status;
        public int HttpStatusCode { get; } = httpStatusCode;
    }

    public sealed class CoreWebView2SourceChangedEventArgs : EventArgs { }

    public sealed class CoreWebView2WebMessageReceivedEventArgs(string json) : EventArgs
    {
        public string WebMessageAsJson { get; } = json;

        /// <summary>The message as text when the page posted a string; otherwise ArgumentException, as in the real control.</summary>
        public string TryGetWebMessageAsString()
        {
            try { if (System.Text.Json.JsonSerializer.Deserialize<object>(WebMessageAsJson) is System.Text.Json.JsonElement { ValueKind: System.Text.Json.JsonValueKind.String } s) return s.GetString(); }
            catch (System.Text.Json.JsonException) { }
            throw new ArgumentException("The message is not a string.");
        }
    }

    public sealed class CoreWebView2WindowFeatures
    {
        public bool HasPosition { get; set; }
        public bool HasSize { get; set; }
        public uint Left { get; set; }
        public uint Top { get; set; }
        public uint Width { get; set; }
        public uint Height { get; set; }
    }

    public sealed class CoreWebView2Deferral { public void Complete() { } }

    /// <summary>Raised only for a page's window.open, which never happens here since no script runs.</summary>
    public sealed class CoreWebView2NewWindowRequestedEventArgs : EventArgs
    {
        public string Uri { get; set; } = "";
        public bool Handled { get; set; }
        public CoreWebView2 NewWindow { get; set; }
        public CoreWebView2WindowFeatures WindowFeatures { get; } = new();
        public CoreWebView2Deferral GetDeferral() => new();
    }

    public sealed class CoreWebView2ProcessFailedEventArgs : EventArgs
    {
        public CoreWebView2ProcessFailedKind ProcessFailedKind { get; set; }
        public CoreWebView2ProcessFailedReason Reason { get; set; }
        public int ExitCode { get; set; }
    }

    public sealed class CoreWebView2PermissionRequestedEventArgs : EventArgs
    {
        public CoreWebView2PermissionKind PermissionKind { get; set; }
        public CoreWebView2PermissionState State { get; set; }
    }

    public sealed class CoreWebView2
    {
        private static readonly HttpClient Http = new(new HttpClientHandler { AllowAutoRedirect = false }) { Timeout = TimeSpan.FromSeconds(15) };
        private readonly List<string> _history = [];
        private int _index = -1;
        private CancellationTokenSource _nav;

        public CoreWebView2Settings Settings { get; } = new();
        public CoreWebView2Profile Profile { get; } = new();
        public CoreWebView2MemoryUsageTargetLevel MemoryUsageTargetLevel { get; set; }
        public string DocumentTitle { get; private set; } = "";
        public string Source { get; private set; } = "about:blank";
        public bool CanGoBack => _index > 0;
        public bool CanGoForward => _index < _history.Count - 1;

        /// <summary>Scripts the real engine would run in every document; kept, never run.</summary>
        public List<string> Scripts { get; } = [];
        /// <summary>Every message the host posted to the page, as JSON, oldest first.</summary>
        public List<string> PostedMessages { get; } = [];

        public event EventHandler<object> DocumentTitleChanged;
        public event EventHandler<object> HistoryChanged;
        public event EventHandler<CoreWebView2NavigationStartingEventArgs> NavigationStarting;
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;
        public event EventHandler<CoreWebView2SourceChangedEventArgs> SourceChanged;
#pragma warning disable CS0067 // raised only by a real engine (page scripts, window.open, process crashes)
        public event EventHandler<object> WindowCloseRequested;
        public event EventHandler<CoreWebView2NewWindowRequestedEventArgs> NewWindowRequested;
        public event EventHandler<CoreWebView2ProcessFailedEventArgs> ProcessFailed;
        public event EventHandler<CoreWebView2PermissionRequestedEventArgs> PermissionRequested;
#pragma warning restore CS0067
        public event EventHandler<CoreWebView2WebMessageReceivedEventArgs> WebMessageReceived;

        public void Navigate(string uri) => _ = LoadAsync(uri, null, push: true);
        public void NavigateToString(string html) => _ = LoadAsync("about:blank", html, push: true);
        public void Reload() => _ = LoadAsync(Source, null, push: false);
        public void GoBack() { if (CanGoBack) _ = LoadAsync(_history[--_index], null, push: false); }
        public void GoForward() { if (CanGoForward) _ = LoadAsync(_history[++_index], null, push: false); }
        public void Stop() => _nav?.Cancel();

        public Task<string> AddScriptToExecuteOnDocumentCreatedAsync(string javaScript)
        {
            Scripts.Add(javaScript);
            // The script is only stored and never runs in any document, and the id returned is
            // simply the list's new count.
            return Task.FromResult(Scripts.Count.ToString());
        }

        /// <summary>
        /// The message is only appended to PostedMessages; the real control delivers it to the
        /// page's chrome.webview message listeners.
        /// </summary>
        public void PostWebMessageAsJson(string webMessageAsJson) => PostedMessages.Add(webMessageAsJson);

        /// <summary>What a page's chrome.webview.postMessage(json) does: raises WebMessageReceived.</summary>
        public void PostMessageFromPage(string webMessageAsJson) =>
            WebMessageReceived?.Invoke(this, new CoreWebView2WebMessageReceivedEventArgs(webMessageAsJson));

        /// <summary>
        /// Raises NavigationStarting for the address and for every redirect, fetches http(s)
        /// addresses, then updates Source, history and title; a newer navigation supersedes this one.
        /// </summary>
        private async Task LoadAsync(string uri, string html, bool push)
        {
            _nav?.Cancel();
            var cts = _nav = new CancellationTokenSource();
            int status = 200;
            var error = CoreWebView2WebErrorStatus.Unknown;
            if (!Starting(uri)) return;
            if (html == null && Uri.TryCreate(uri, UriKind.Absolute, out var u) && u.Scheme is "http" or "https")
            {
                try
                {
                    while (true)
                    {
                        using var res = await Http.GetAsync(u, cts.Token);
                        status = (int)res.StatusCode;
                        if (status is >= 300 and < 400 && res.Headers.Location is { } loc)
                        {
                            u = new Uri(u, loc);
                            uri = u.AbsoluteUri;
                            if (!Starting(uri)) return;
                            continue;
                        }
                        html = await res.Content.ReadAsStringAsync();
                        break;
                    }
                }
                catch (Exception) when (cts.IsCancellationRequested) { error = CoreWebView2WebErrorStatus.OperationCanceled; status = 0; }
                catch (Exception) { error = CoreWebView2WebErrorStatus.CannotConnect; status = 0; }
            }
            if (cts != _nav) return;
            if (push)
            {
                _history.RemoveRange(_index + 1, _history.Count - _index - 1);
                _history.Add(uri);
                _index = _history.Count - 1;
            }
            Source = uri;
            SourceChanged?.Invoke(this, new CoreWebView2SourceChangedEventArgs());
            HistoryChanged?.Invoke(this, null);
            // The title is the raw text of the first title element in the fetched HTML, with
            // entities left undecoded and no script able to change it, unlike a real document's
            // title.
            var title = html == null ? "" : Regex.Match(html, "<title>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].Value.Trim();
            if (title != DocumentTitle) { DocumentTitle = title; DocumentTitleChanged?.Invoke(this, null); }
            NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(
                error == CoreWebView2WebErrorStatus.Unknown && status is >= 200 and < 300, error, status));

            bool Starting(string address)
            {
                var e = new CoreWebView2NavigationStartingEventArgs(address);
                NavigationStarting?.Invoke(this, e);
                if (!e.Cancel) return true;
                NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(false, CoreWebView2WebErrorStatus.OperationCanceled, 0));
                return false;
            }
        }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    using Microsoft.Web.WebView2.Core;

    /// <summary>The WinForms control: it draws only its background.</summary>
    public class WebView2 : Control
    {
        public CoreWebView2 CoreWebView2 { get; private set; }

        public Color DefaultBackgroundColor { get => BackColor; set => BackColor = value; }

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            // The environment argument is ignored and a fresh CoreWebView2 is made at once, while
            // the real control starts the browser with that environment.
            CoreWebView2 ??= new CoreWebView2();
            return Task.CompletedTask;
        }

        public void Reload() => CoreWebView2?.Reload();
    }
}
