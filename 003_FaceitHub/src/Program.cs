/*
 * Starts the desktop app as a single instance, hooks up global error reporting and checks for the
 * WebView2 runtime before showing the main form; if the runtime is missing, it offers to download
 * and run the installer, then relaunch with --restart. SocialAccount holds the signed-in player's
 * profile and reloads it from the server's /api/me using the bearer token kept in AppConfig. After
 * each update it raises Changed, and on a 401 it also raises Expired. SocialLoginForm hosts an
 * embedded browser on the server's /auth/login page and checks every navigation until one reaches
 * /auth/done with a #token= fragment, which it stores in Token before closing with OK.
 */
using System.Diagnostics;
using System.Text;
using Microsoft.Win32;

namespace FaceitHub;

internal static class Program
{
    /// <summary>
    /// Time of the last error dialog, read and set only by Report; starting at MinValue means the
    /// first non-fatal error is always shown.
    /// </summary>
    private static System.DateTime _lastShown = System.DateTime.MinValue;

    [STAThread]
    private static void Main(string[] args)
    {
        // Named mutex seen by every instance of the app; it is created unowned, so only the
        // WaitOne below takes ownership.
        using var single = new Mutex(false, "GalvoLio.SingleInstance");
        bool ours;
        // A relaunch after the runtime install passes --restart and waits up to 15 seconds for the
        // earlier process to let go; any other start tests once without waiting. An abandoned
        // mutex passes ownership to this process, so it counts as acquired.
        try { ours = single.WaitOne(args.Contains("--restart") ? 15000 : 0); } catch (AbandonedMutexException) { ours = true; }
        if (!ours)
        {
            if (args.Contains(Autostart.Arg)) return; // açılışta çalışıyorsa açılmış olanı zaten açmasın
            MessageBox.Show("GARLETRA Hub zaten açık.", "GARLETRA Hub", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        AppConfig.MigrateOldDataDir();
        // Registers the code-page encodings so Encoding.GetEncoding can return them; .NET Core
        // ships only a few encodings by default.
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        // CatchException sends exceptions on UI threads to ThreadException instead of ending the
        // process; they are reported as non-fatal and are throttled.
        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
        Application.ThreadException +=
            (_, e) => Report(e.Exception);
        // Exceptions on other threads still end the process, so they are reported as fatal, which
        // always shows the dialog regardless of the throttle.
        AppDomain.CurrentDomain.UnhandledException +=
            (_, e) => Report(e.ExceptionObject as System.Exception, true);
        TaskScheduler.UnobservedTaskException += (_, e) =>
        {
            Log.Write("Gözlenmeyen görev hatası: " + e.Exception);
            // Marks the faulted task's exception as handled; these are only logged and never shown
            // to the user.
            e.SetObserved();
        };

        ApplicationConfiguration.Initialize();

        // WebView2 Runtime var mı? Yoksa kullanıcıya boğmak yerine olanı anlatıyoruz.
        try
        {
            // Only the exception matters here, so the returned version string is discarded;
            // DllNotFoundException is handled the same way as a missing runtime.
            Microsoft.Web.WebView2.Core.CoreWebView2Environment.GetAvailableBrowserVersionString();
        }
        catch (Exception ex) when (ex is Microsoft.Web.WebView2.Core.WebView2RuntimeNotFoundException ||
                                   ex is DllNotFoundException)
        {
            Log.Write("WebView2 Runtime kontrolü başarısız: " + ex.Message);
            // The app does not open in this run whatever the outcome; after a successful install,
            // the relaunched process takes over the mutex once this one exits.
            EnsureWebView2Runtime();
            return;
        }

        Log.Write("GARLETRA Hub başlatıldı " + typeof(Program).Assembly.GetName().Version);
        // Blocks until the main form closes; the config loaded here is handed to MainForm.
        Application.Run(new MainForm(AppConfig.Load()));
        // ReleaseMutex throws if the current thread does not own the mutex; that exception is
        // ignored.
        try { single.ReleaseMutex(); } catch { }
    }

    /// <summary>
    /// Microsoft'un temel modülü (Evergreen WebView2) gerekli — tıklayınca küçük kurulumu iner,
    /// kendi kendine kurup GARLETRA Hub'ı yeniden açar. Yapamazsa indirme sayfasına götürür.
    /// </summary>
    private static void EnsureWebView2Runtime()
    {
        // Any answer other than Yes returns without installing, and Main then returns too, so the
        // app closes.
        if (MessageBox.Show("GARLETRA Hub'ın ekranları Microsoft Edge WebView2 bileşenini kullanır; bu bilgisayarda kurulu değil.\n\n" +
                "'Evet'e basarsanız bu küçük, ücretsiz bileşen otomatik indirilip kurulur ve ardından\n" +
                "GARLETRA Hub kendiliğinden açılır. (İnternet bağlantısı gerekir; birkaç dakika sürebilir.)\n\n" +
                "Şimdi indirilip kurulsun mu?", "GARLETRA Hub — Edge WebView2 gerekli",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

        // A fixed name in the temp folder means a new download overwrites any leftover copy; the
        // finally below deletes it after the installer run.
        var setup = Path.Combine(Path.GetTempPath(), "MicrosoftEdgeWebview2Setup.exe");
        try
        {
            using var http = new HttpClient { Timeout = TimeSpan.FromMinutes(5) };
            // The download blocks this thread for up to the five-minute client timeout;
            // Application.Run has not started yet, so no form is waiting on it.
            File.WriteAllBytes(setup, http.GetByteArrayAsync("https://go.microsoft.com/fwlink/p/?LinkId=2124703").GetAwaiter().GetResult());
        }
        catch (Exception ex)
        {
            Log.Write("WebView2 indirilemedi: " + ex.Message);
            MessageBox.Show("Bileşen otomatik indirilemedi (internet bağlantısı veya bir engel olabilir).\n\n" +
                "'Tamam'a basınca indirme sayfası açılır; oradan 'Microsoft Edge WebView2 Runtime'ı\n" +
                "kurup GARLETRA Hub'ı tekrar açabilirsiniz.", "GARLETRA Hub — otomatik indirme başarısız",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // A failure to open the browser is ignored, since the message already told the user
            // where to get the runtime.
            try { Process.Start(new ProcessStartInfo("https://developer.microsoft.com/microsoft-edge/webview2/")
            { UseShellExecute = true }); } catch { }
            return;
        }

        try
        {
            // WaitForExit holds here until the installer finishes, so the check below sees the
            // result; if Start returns null, nothing is awaited.
            using var p = Process.Start(new ProcessStartInfo(setup, "/install") { UseShellExecute = true });
            p?.WaitForExit();
        }
        catch (Exception ex)
        {
            Log.Write("WebView2 kurulumu çalıştırılamadı: " + ex.Message);
            MessageBox.Show("Kurulum çalıştırılamadı:\n\n" + ex.Message, "GARLETRA Hub",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        finally { try { File.Delete(setup); } catch { } }

        // Kuruldu mu? Kurulduysa aynı işlemle yeniden açıyoruz (kullanıcı ayrıca bir şey yapmıyor).
        try { Microsoft.Web.WebView2.Core.CoreWebView2Environment.GetAvailableBrowserVersionString(); }
        catch (Exception ex)
        {
            Log.Write("WebView2 kurulum sonrası hâlâ bulunamadı: " + ex.Message);
            MessageBox.Show("Kurulum tamamlanamadı. Lütfen bilgisayarı yeniden başlatıp GARLETRA Hub'ı tekrar açın.",
                "GARLETRA Hub", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        Log.Write("WebView2 Runtime kuruldu, GARLETRA Hub yeniden başlatılıyor.");
        try
        {
            // --restart makes the new instance wait for this one's mutex instead of reporting that
            // the app is already open; ProcessPath is used first, with the WinForms executable
            // path as fallback.
            Process.Start(new ProcessStartInfo(Environment.ProcessPath ?? Application.ExecutablePath) { UseShellExecute = true, Arguments = "--restart" });
        }
        catch (Exception ex) { Log.Write("Yeniden başlatılamadı: " + ex.Message); }
    }

    /// <summary>
    /// Non-fatal errors within 10 seconds of the last dialog are only logged: errors at 0 s, 4 s
    /// and 12 s show dialogs at 0 s and 12 s. A failing MessageBox is swallowed so reporting never
    /// throws from the handler.
    /// </summary>
    private static void Report(System.Exception? ex, bool fatal = false)
    {
        Log.Write((fatal ? "ÖLÜMCÜL: " : "Hata: ") + ex);
        if (!fatal && (DateTime.Now - _lastShown).TotalSeconds < 10) return; // fırtınada sorma
        _lastShown = DateTime.Now;
        try
        {
            MessageBox.Show($"Beklenmeyen bir hata oldu{(fatal ? " ve GARLETRA Hub kapanacak" : "")}:\n\n{ex?.Message}\n\nAyrıntılar: {Log.FilePath}",
                "GARLETRA Hub", MessageBoxButtons.OK, fatal ? MessageBoxIcon.Error : MessageBoxIcon.Warning);
        }
        catch { }
    }
}

/// <summary>Oyuncunun kendi GARLETRA sosyal hesabı: profil bilgisi, admin işareti ve premium durumu.</summary>
public sealed class SocialAccount : IDisposable
{
    /// <summary>
    /// One client serves both the profile request and the avatar download, and the 10-second
    /// timeout applies to each.
    /// </summary>
    private readonly System.Net.Http.HttpClient _http = new() { Timeout = TimeSpan.FromSeconds(10) };
    private readonly AppConfig _cfg;
    /// <summary>
    /// Each RefreshAsync increments it and keeps its own copy; only the call holding the latest
    /// value may write the profile after the request returns.
    /// </summary>
    private int _gen; // eski bir yenilemenin geç gelmiş cevabı, çıkmış hesabı geri kurmasın

    public string? Nick { get; private set; }
    public string? AvatarUrl { get; private set; }
    public Image? AvatarImage { get; private set; }
    public int? Level { get; private set; }
    public int Followers { get; private set; }
    public int? Elo { get; private set; }
    public bool Challenger { get; private set; }
    public int? Rank { get; private set; }
    public bool IsAdmin { get; private set; }
    public string? Premium { get; private set; }
    public long? PremiumUntil { get; private set; }

    /// <summary>
    /// Premium counts only while PremiumUntil, in Unix seconds, lies in the future; a missing end
    /// date counts as 0, so a plan without one is never active.
    /// </summary>
    public bool HasPremium => Premium != null && (PremiumUntil ?? 0) > DateTimeOffset.UtcNow.ToUnixTimeSeconds();

    /// <summary>
    /// Depends only on the stored token, not on a successful refresh.
    /// </summary>
    public bool LoggedIn => _cfg.SocialToken != null;

    /// <summary>Hesap bilgisi geldi/değişti (toolbar yenilensin).</summary>
    public event Action? Changed;

    /// <summary>Token geçersiz — çıkış yapıp tekrar girmek lazım (sıradan bir ağ hatası değil).</summary>
    public event Action? Expired;

    public SocialAccount(AppConfig cfg)
    {
        _cfg = cfg;
        // The saved nickname is shown right away, until RefreshAsync replaces it.
        if (cfg.SocialToken != null) Nick = cfg.SocialNick;
    }

    /// <summary>Yeni bilgileri çeker. Token yoksa ya da geçersizse hesap bilgisini siler.</summary>
    public async Task RefreshAsync()
    {
        // Incremented before any await, so a later call makes this one's response stale.
        long gen = ++_gen;
        var tok = _cfg.SocialToken;
        // Without a token, the profile is wiped and Changed fires, but Expired is not raised.
        if (tok == null) { Clear(); Changed?.Invoke(); return; }
        try
        {
            using var req = new HttpRequestMessage(HttpMethod.Get, _cfg.SocialServer.TrimEnd('/') + "/api/me");
            req.Headers.Authorization = new("Bearer", tok);
            using var res = await _http.SendAsync(req);
            if (gen != _gen) return; // daha yeni bir deneme başladı; eskisinin cevabı geride kalsın
            // A 401 means the token was rejected: fields are cleared, Changed lets the UI redraw,
            // and Expired follows so a new login can be requested.
            if (res.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                Clear();
                Changed?.Invoke();
                Expired?.Invoke();
                return;
            }
            // Other failure codes keep the current values and raise no event.
            if (!res.IsSuccessStatusCode) return;
            var body = await res.Content.ReadAsStringAsync();
            if (gen != _gen || _cfg.SocialToken != tok) return; // gövde inerken çıkış ya da daha yeni bir deneme olduysa dokunma
            using var doc = System.Text.Json.JsonDocument.Parse(body);
            var j = doc.RootElement;
            // Optional fields fall back to null, 0 or false when they are missing or of another
            // JSON type. nickname is required, and GetProperty throws if it is absent, which lands
            // in the catch below before any field has changed.
            string? avatar = j.TryGetProperty("avatar", out var av) && av.ValueKind == System.Text.Json.JsonValueKind.String ? av.GetString() : null;
            Nick = j.GetProperty("nickname").GetString();
            Level = j.TryGetProperty("level", out var lv) && lv.ValueKind == System.Text.Json.JsonValueKind.Number ? lv.GetInt32() : null;
            Followers = j.TryGetProperty("followers", out var fl) && fl.ValueKind == System.Text.Json.JsonValueKind.Number ? fl.GetInt32() : 0;
            Elo = j.TryGetProperty("elo", out var el) && el.ValueKind == System.Text.Json.JsonValueKind.Number ? el.GetInt32() : null;
            Challenger = j.TryGetProperty("challenger", out var ch) && ch.ValueKind == System.Text.Json.JsonValueKind.True;
            Rank = j.TryGetProperty("rank", out var rk) && rk.ValueKind == System.Text.Json.JsonValueKind.Number ? rk.GetInt32() : null;
            IsAdmin = j.TryGetProperty("isAdmin", out var ad) && ad.ValueKind == System.Text.Json.JsonValueKind.True;
            Premium = j.TryGetProperty("premium", out var pr) && pr.ValueKind == System.Text.Json.JsonValueKind.String ? pr.GetString() : null;
            PremiumUntil = j.TryGetProperty("premiumUntil", out var pu) && pu.ValueKind == System.Text.Json.JsonValueKind.Number ? pu.GetInt64() : null;

            Image? oldImage = null;
            if (avatar != AvatarUrl) // her açılışta yeniden indirip boşa yormasın
            {
                AvatarUrl = avatar;
                // The previous image is kept aside and disposed only after Changed has been
                // raised.
                oldImage = AvatarImage;
                AvatarImage = null;
                // Only absolute https addresses are fetched; anything else leaves AvatarImage
                // null.
                if (avatar is not null && Uri.TryCreate(avatar, UriKind.Absolute, out var uri) && uri.Scheme == "https")
                {
                    try
                    {
                        var bytes = await _http.GetByteArrayAsync(uri);
                        // Responses of 2,000,000 bytes or more are dropped. The image is scaled to
                        // 96 pixels wide with its aspect ratio kept, so 200×300 becomes 96×144;
                        // Max(1, Width) avoids dividing by zero.
                        if (bytes.Length < 2_000_000 && AvatarUrl == avatar && _cfg.SocialToken == tok)
                        {
                            using var ms = new MemoryStream(bytes);
                            using var img = Image.FromStream(ms);
                            AvatarImage = new Bitmap(img, 96, 96 * img.Height / Math.Max(1, img.Width));
                        }
                    }
                    catch { /* avatar gelmezse yalnızca avatar görünmüyor */ }
                }
            }
            if (_cfg.SocialToken != tok) return; // avatar inerken çıkış yapıldıysa
            // The config is written only when the nickname really changes, so the nickname shown
            // at the next start follows the server.
            if (Nick != _cfg.SocialNick)
            {
                _cfg.SocialNick = Nick;
                _cfg.Save();
            }
            Changed?.Invoke();
            oldImage?.Dispose();
        }
        catch (Exception ex) { Log.Write("Hesap bilgisi alınamadı: " + ex.Message); }
    }

    /// <summary>
    /// Resets every profile field to its logged-out value and disposes the avatar after detaching
    /// it; it neither touches the stored token nor raises events.
    /// </summary>
    private void Clear()
    {
        IsAdmin = false; Premium = null; PremiumUntil = null;
        Nick = null; AvatarUrl = null; Level = null; Followers = 0; Elo = null; Challenger = false; Rank = null;
        var old = AvatarImage;
        AvatarImage = null;
        old?.Dispose();
    }

    public void Dispose()
    {
        Clear();
        _http.Dispose();
    }
}

/// <summary>GARLETRA sosyal ağına giriş penceresi — sunucunun /auth/done adresine dönen token'ı alır.</summary>
internal sealed class SocialLoginForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Set only by Check, once a valid /auth/done address is seen; if it is still null after the
    /// form closes, no login happened.
    /// </summary>
    public string? Token { get; private set; }

    private readonly Microsoft.Web.WebView2.WinForms.WebView2 _web;
    private readonly Label _wait;
    private readonly System.Windows.Forms.Timer _timeout;
    private readonly string _server;
    /// <summary>
    /// Supplied by the caller; this form never disposes it.
    /// </summary>
    private readonly Microsoft.Web.WebView2.Core.CoreWebView2Environment _env;
    /// <summary>
    /// The last navigation target, used by the failure handler to name the page that did not load.
    /// </summary>
    private string? _lastUri;

    private static readonly System.Drawing.Color Bg = System.Drawing.Color.FromArgb(22, 22, 24);

    public SocialLoginForm(Form owner, string server, Microsoft.Web.WebView2.Core.CoreWebView2Environment env)
    {
        // The browser stays hidden behind the loading label until the first NavigationCompleted or
        // Fail swaps them.
        _web = new() { Dock = DockStyle.Fill, DefaultBackgroundColor = Bg, Visible = false };
        _wait = new()
        {
            Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
            ForeColor = System.Drawing.Color.FromArgb(0xa1, 0xa1, 0xaa), Font = new("Segoe UI", 11f),
            Text = "Giriş sayfası yükleniyor…"
        };
        // Each Go restarts the 12-second limit; any completed navigation or an accepted token
        // stops it.
        _timeout = new() { Interval = 12000 };
        _server = server.TrimEnd('/');
        _env = env;
        Owner = owner;
        Text = "GARLETRA Hub · Giriş";
        Icon = owner.Icon;
        StartPosition = FormStartPosition.CenterParent;
        // Size is converted from logical to device pixels using the owner's DPI.
        ClientSize = new System.Drawing.Size(owner.ToDeviceUnits(480), owner.ToDeviceUnits(680));
        MinimizeBox = false;
        BackColor = Bg;
        Controls.Add(_web);
        Controls.Add(_wait);
        // If no navigation completes within 12 s and no token has arrived, the error page replaces
        // the browser content.
        _timeout.Tick += (_, _) => { _timeout.Stop(); if (Token is null) Fail("Sunucu cevap vermedi (12 sn)."); };
    }

    protected override async void OnShown(System.EventArgs e)
    {
        base.OnShown(e);
        try
        {
            await _web.EnsureCoreWebView2Async(_env);
            // The form may close while the browser is starting, so the control is checked before
            // it is used.
            if (IsDisposed) return;
            var core = _web.CoreWebView2;
            core.Settings.AreDevToolsEnabled = false;
            core.Settings.IsStatusBarEnabled = false;
            // her gezinme günlüğe yazılır ve token için denetlenir
            core.NavigationStarting += (_, ev) => { _lastUri = ev.Uri; Log.Write("Giriş penceresi → " + Short(ev.Uri)); Check(ev.Uri); };
            // SourceChanged also covers in-page changes such as a new #fragment, which may not
            // raise NavigationStarting.
            core.SourceChanged += (_, _) => Check(core.Source);
            // Pop-ups open in this same view instead of a new window, so every page still passes
            // through Check.
            core.NewWindowRequested += (_, ev) => { ev.Handled = true; core.Navigate(ev.Uri); };
            core.NavigationCompleted += (_, ev) =>
            {
                _timeout.Stop();
                _wait.Visible = false;
                _web.Visible = true;
                // A successful load, or any load after the token has been taken, needs no error
                // page.
                if (ev.IsSuccess || Token is not null) return;
                Log.Write($"Giriş penceresi yüklenemedi: {Short(_lastUri)} ({ev.WebErrorStatus}, HTTP {ev.HttpStatusCode})");
                // iptal edilen gezinme hata sayılmaz
                if (ev.WebErrorStatus == Microsoft.Web.WebView2.Core.CoreWebView2WebErrorStatus.OperationCanceled) return;
                // yalnız kendi sunucumuza gidilemezse hata sayfası gösterilir
                if (IsOurServer(_lastUri)) Fail($"{Short(_lastUri)} açılamadı ({ev.WebErrorStatus})");
            };
            // The error page's button posts "retry", which reloads the login page and restarts the
            // timer.
            core.WebMessageReceived += (_, ev) => { if (ev.TryGetWebMessageAsString() == "retry") Go(); };
            Go();
        }
        catch (System.Exception ex) { Log.Write("Giriş penceresi: " + ex.Message); _wait.Text = "Giriş penceresi açılamadı.\n\n" + ex.Message; }
    }

    private static string Short(string? uri)
    {
        if (!Uri.TryCreate(uri, UriKind.Absolute, out var u)) return "(adres yok)";
        return u.Scheme + "://" + u.Authority + u.AbsolutePath; // sorgu/parça (token) günlüğe yazılmasın
    }

    private bool IsOurServer(string? uri) =>
        Uri.TryCreate(uri, UriKind.Absolute, out var u) && Uri.TryCreate(_server, UriKind.Absolute, out var s) &&
        (string.Equals(u.Host, s.Host, StringComparison.OrdinalIgnoreCase) || (u.IsLoopback && s.IsLoopback));

    private void Go()
    {
        Log.Write("Giriş sayfası açılıyor: " + _server + "/auth/login");
        _timeout.Stop();
        _timeout.Start();
        _web.CoreWebView2.Navigate(_server + "/auth/login");
    }

    /// <summary>
    /// Stops any pending navigation, then shows an inline page in which the reason and the server
    /// address are HTML-encoded; its button posts the retry message handled in OnShown.
    /// </summary>
    private void Fail(string why)
    {
        Log.Write("Giriş sayfası açılamadı: " + why);
        _wait.Visible = false;
        _web.Visible = true;
        try { _web.CoreWebView2?.Stop(); } catch { }
        var note = System.Net.WebUtility.HtmlEncode(why);
        var server = System.Net.WebUtility.HtmlEncode(_server);
        _web.CoreWebView2?.NavigateToString(
            "<body style='background:#161618;color:#ededee;font:15px Segoe UI;display:grid;place-items:center;height:92vh;text-align:center;margin:0'>" +
            "<div style='max-width:380px'><b style='color:#ff5a1f;font-size:18px'>Sunucuya bağlanılamadı</b><br><br>" +
            "GARLETRA Hub sunucusu açık mı? <b>Sunucuyu-Baslat.bat</b> penceresinde <i>Now listening on</i> yazısı görünmeli.<br><br>" +
            $"<span style='color:#a1a1aa;font-size:13px'>Adres: {server}<br>{note}</span><br><br>" +
            "<button onclick=\"chrome.webview.postMessage('retry')\" style='background:#ff5a1f;color:#fff;border:0;border-radius:10px;padding:10px 22px;font:700 15px Segoe UI;cursor:pointer'>Tekrar dene</button></div></body>");
    }

    /// <summary>
    /// A token is accepted only from our host, on the same port, at path /auth/done. The value
    /// after "#token=" runs up to the next "&amp;", so #token=abc&amp;x=1 gives "abc". It must be
    /// 20 to 100 ASCII letters, digits, "-" or "_", otherwise the window keeps waiting.
    /// </summary>
    private void Check(string? uri)
    {
        if (Token is not null || uri is null) return;
        if (!Uri.TryCreate(uri, UriKind.Absolute, out var u) ||
            !Uri.TryCreate(_server, UriKind.Absolute, out var ourUri)) return;
        var ours = string.Equals(u.Host, ourUri.Host, StringComparison.OrdinalIgnoreCase) ||
                   (u.IsLoopback && ourUri.IsLoopback);
        if (!ours || u.Port != ourUri.Port || !u.AbsolutePath.Equals("/auth/done", StringComparison.OrdinalIgnoreCase)) return;
        var hash = uri.IndexOf("#token=", StringComparison.Ordinal);
        if (hash < 0) return;
        // 7 is the length of "#token=".
        var t = uri[(hash + 7)..];
        int amp = t.IndexOf('&');
        if (amp >= 0) t = t[..amp];
        if (t.Length is < 20 or > 100 || !t.All(c => char.IsAsciiLetterOrDigit(c) || c is '-' or '_')) return;
        Token = t;
        _timeout.Stop();
        Log.Write("Giriş tamamlandı");
        // Closing is posted with BeginInvoke, so the form is not closed from inside the browser
        // event that called Check.
        BeginInvoke(new System.Action(() => { DialogResult = DialogResult.OK; Close(); }));
    }

    protected override void Dispose(bool disposing)
    {
        // The label is a child control, so the base class disposes it along with the rest of
        // Controls.
        if (disposing) { _timeout.Dispose(); _web.Dispose(); }
        base.Dispose(disposing);
    }
}
