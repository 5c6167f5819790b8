/*
 * The app's own tabs (home, team, chat, premium, support, analysis, optimize, settings, admin) are
 * web pages of the hub's server, shown in a second WebView2 beside the site view: a tab is the
 * address {SocialServer}/app/{tab}, with a query for the person, chat or team to open. The
 * controller starts that view on the shared browser environment and talks to the page in JSON
 * messages: after each load of one of our pages it sends "init" (tab, theme, session token), then
 * settings, chat events and the theme as they change; the page's "appAction" and "setting"
 * messages reach MainForm through AppCommand, and the analysis page's "overview" and "demo"
 * requests run here through AnalysisService, the report replacing the page. Tabs and jobs that
 * need premium ask PremiumCheck first and lead to the premium tab otherwise. Social login opens
 * SocialLoginForm; login and logout store or clear the token and raise SocialChanged.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using FaceitHub.Analysis;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace FaceitHub;

/// <summary>Uygulamanın kendi sekmeleri: sunucudaki sayfalar, ikinci bir WebView2 içinde.</summary>
public sealed class PagesController
{
    private static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web);
    private readonly AppConfig _cfg;
    private readonly Form _owner;
    private string _tab = "home";
    private string _query = "";
    /// <summary>Address last navigated to; a tab that is already shown is not loaded again.</summary>
    private string? _shown;
    /// <summary>A report that arrived before the view was started, shown once it is.</summary>
    private string? _pendingHtml;
    private int _jobs;
    /// <summary>The last "settings" message, sent again to each newly loaded page.</summary>
    private string? _settings;

    public WebView2 View { get; private set; } = NewView();
    public bool Loaded => View.CoreWebView2 != null;
    /// <summary>Bir analiz sürüyor: sayfa bellekten atılmasın.</summary>
    public bool IsWorking => _jobs > 0;
    public Func<Task<bool>>? PremiumCheck { get; set; }

    /// <summary>Giriş ya da çıkış yapıldı.</summary>
    public event Action? SocialChanged;
    /// <summary>Sayfadan gelen komut: "appAction" (action, nick, id, tab) ya da "setting" (key, value).</summary>
    public event Action<string, JsonNode?>? AppCommand;

    public PagesController(AppConfig cfg, Form owner) { _cfg = cfg; _owner = owner; }

    private static WebView2 NewView() => new() { Dock = DockStyle.Fill, Visible = false };

    private string Server => _cfg.SocialServer.TrimEnd('/');

    /// <summary>Premium olmadan açılmayan sekmeler.</summary>
    private static bool NeedsPremium(string tab) => tab is "optimize";

    public async Task InitAsync(CoreWebView2Environment env)
    {
        await View.EnsureCoreWebView2Async(env);
        var core = View.CoreWebView2;
        core.Settings.AreDevToolsEnabled = false;
        core.Settings.IsStatusBarEnabled = false;
        core.WebMessageReceived += OnMessage;
        // The session token goes only to pages of our own server.
        core.NavigationCompleted += (_, e) =>
        {
            if (!e.IsSuccess || !core.Source.StartsWith(Server + "/app/", StringComparison.OrdinalIgnoreCase)) return;
            Post(new JsonObject { ["type"] = "init", ["tab"] = _tab, ["theme"] = _cfg.Theme, ["token"] = _cfg.SocialToken });
            // Settings sent while the page was still loading reach the new page now.
            if (_settings != null) core.PostWebMessageAsJson(_settings);
        };
        if (_pendingHtml != null) { ShowReport(_pendingHtml); _pendingHtml = null; }
        else await GoAsync();
    }

    public void ShowPage(string tab) => Open(tab, "");

    private void Open(string tab, string query)
    {
        (_tab, _query) = (tab, query);
        if (Loaded) _ = GoAsync();
    }

    private async Task GoAsync()
    {
        var (tab, query) = (_tab, _query);
        if (NeedsPremium(tab) && !(PremiumCheck != null && await PremiumCheck()))
        {
            if (tab != _tab) return; // meanwhile another tab was chosen
            (tab, query) = ("premium", "");
        }
        var address = $"{Server}/app/{tab}{query}";
        if (address == _shown || View.CoreWebView2 is not { } core) return;
        _shown = address;
        core.Navigate(address);
    }

    public void SetActive(bool active)
    {
        View.Visible = active;
        if (active) View.BringToFront();
    }

    public void SetTheme(string theme) => Post(new JsonObject { ["type"] = "theme", ["theme"] = theme });

    public void SendAppSettings(JsonObject settings)
    {
        _settings = new JsonObject { ["type"] = "settings", ["settings"] = settings }.ToJsonString();
        if (Loaded) View.CoreWebView2.PostWebMessageAsJson(_settings);
    }

    /// <summary>Chat event from the server's stream, passed on unchanged inside a "chatEvent" message.</summary>
    public void ChatEvent(string json)
    {
        if (Loaded) View.CoreWebView2.PostWebMessageAsJson("{\"type\":\"chatEvent\",\"event\":" + json + "}");
    }

    /// <summary>Raporu sayfanın yerine gösterir; rapor, temaya göre açık ya da koyu çizilir.</summary>
    public void ShowReport(string html)
    {
        if (!Loaded) { _pendingHtml = html; return; }
        _shown = null;
        View.CoreWebView2.NavigateToString(html.Replace("<html lang=\"tr\">", $"<html lang=\"tr\" data-theme=\"{_cfg.Theme}\">"));
    }

    /// <summary>Kişinin profilini açar; null: kendi profilin.</summary>
    public void OpenProfile(string? nick) => Open("home", "?profile=" + Uri.EscapeDataString(nick ?? ""));
    public void OpenChat(string nick) => Open("chat", "?nick=" + Uri.EscapeDataString(nick));
    public void OpenTeam(string id) => Open("team", "?id=" + Uri.EscapeDataString(id));
    public void OpenRequests() => Open("home", "?requests=1");
    public void PauseMedia() => Post(new JsonObject { ["type"] = "pauseMedia" });

    /// <summary>Disposes the view and returns a fresh, unstarted one for the same place.</summary>
    public WebView2 Unload()
    {
        var old = View;
        View = NewView();
        View.DefaultBackgroundColor = old.DefaultBackgroundColor;
        _shown = null;
        old.Dispose();
        return View;
    }

    /// <summary>Eski sürümlerin yerel sayfa dosyaları (sayfalar artık sunucudan gelir).</summary>
    public static void CleanupOldUi()
    {
        try
        {
            var old = Path.Combine(AppConfig.DataDir, "ui");
            if (Directory.Exists(old)) Directory.Delete(old, true);
        }
        catch (Exception ex) { Log.Write("Eski arayüz dosyaları silinemedi: " + ex.Message); }
    }

    private void Post(JsonNode message)
    {
        if (Loaded) View.CoreWebView2.PostWebMessageAsJson(message.ToJsonString());
    }

    private void Post(object message) => Post(JsonSerializer.SerializeToNode(message, Json)!);

    // ---- Sosyal giriş / çıkış ----
    public async Task SocialLoginAsync(CoreWebView2Environment env)
    {
        using var form = new SocialLoginForm(_owner, _cfg.SocialServer, env);
        if (form.ShowDialog(_owner) != DialogResult.OK || form.Token is not { } token) return;
        _cfg.SocialToken = token;
        _cfg.Save();
        SocialChanged?.Invoke();
        _shown = null;
        if (Loaded) await GoAsync();
    }

    /// <summary>Token'ı siler; <paramref name="confirm"/>: kullanıcı çıkışı onayladı (false: oturum sona erdi).</summary>
    public void SocialLogout(bool confirm)
    {
        if (_cfg.SocialToken == null) return;
        _cfg.SocialToken = null;
        _cfg.SocialNick = null;
        _cfg.Save();
        Log.Write(confirm ? "Anasayfa hesabından çıkış yapıldı" : "Oturum sona erdi, çıkış yapıldı");
        SocialChanged?.Invoke();
        _shown = null;
        if (Loaded) _ = GoAsync();
    }

    // ---- Sayfadan gelen mesajlar ----
    private async void OnMessage(object? sender, CoreWebView2WebMessageReceivedEventArgs e)
    {
        JsonNode? m;
        string? type;
        try { m = JsonNode.Parse(e.WebMessageAsJson); type = (string?)m?["type"]; }
        catch { return; }
        switch (type)
        {
            case "appAction" or "setting": AppCommand?.Invoke(type, m); break;
            case "overview": await RunAsync(() => OverviewAsync((string?)m!["nick"])); break;
            case "demo" when (string?)m!["matchId"] is { } id: await RunAsync(() => DemoAsync(id, (string?)m["nick"])); break;
        }
    }

    /// <summary>Runs one analysis job; its error goes to the page as an "error" message.</summary>
    private async Task RunAsync(Func<Task> job)
    {
        _jobs++;
        try { await job(); }
        catch (Exception ex)
        {
            Log.Write("Analiz: " + ex.Message);
            Post(new { type = "error", text = ex.Message });
        }
        finally { _jobs--; }
    }

    private FaceitApi Api() => FaceitApi.FromConfig(_cfg) ?? throw new InvalidOperationException("Analiz için önce sağ üstteki profil simgesinden giriş yap.");

    /// <summary>Son 20 maçın özeti (OverviewBuilder) sayfaya "overview" olarak gider.</summary>
    private async Task OverviewAsync(string? nick)
    {
        using var api = Api();
        var (player, data) = await AnalysisService.LoadRecentAsync(api, nick, 20);
        if (player != null) Post(new { type = "overview", data = OverviewBuilder.Build(player, data) });
    }

    /// <summary>
    /// Premium işi: premium yoksa premium sekmesine gidilir. Otherwise the match's demo is analysed
    /// with its progress sent to the page, and the report replaces the page.
    /// </summary>
    private async Task DemoAsync(string matchId, string? nick)
    {
        if (!(PremiumCheck != null && await PremiumCheck()))
        {
            AppCommand?.Invoke("appAction", new JsonObject { ["action"] = "goTab", ["tab"] = "premium" });
            return;
        }
        using var api = Api();
        var player = await api.GetPlayerAsync(nick) ?? throw new InvalidOperationException("Oyuncu bulunamadı.");
        var report = await AnalysisService.AnalyzeDemoAsync(api, player, matchId, new Progress<double>(p => Post(new { type = "progress", value = p })), CancellationToken.None);
        ShowReport(ReportHtml.Render(report));
    }
}
