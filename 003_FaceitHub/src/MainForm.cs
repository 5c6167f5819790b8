/*
 * Hosts the matchmaking site in a WebView2 control with a side panel for the voice-chat client,
 * plus a second page view (PagesController) for the app's own tabs; ShowTabAsync decides which of
 * the two is visible. A script is injected into every site document, and its postMessage events
 * (ready, matchFound, accepted, acceptFailed, matchGone, diag) reach OnWebMessage, which drives
 * the header banner, alerts and the manual-accept overlay; settings travel back to the script as
 * "config" messages. Four WinForms timers poll RAM use, new finished matches for automatic
 * reports, the foreground process for game mode, and the account. Game mode lowers process
 * priority and memory targets and unloads idle pages. Events from SocialAccount, ChatEvents and
 * PagesController are marshalled through UI, and most user changes are saved to AppConfig at once,
 * while window geometry is written in OnFormClosing.
 */
using System.Diagnostics;
using System.Drawing;
using System.Runtime;
using System.Windows.Forms;
using FaceitHub.Analysis;
using Microsoft.Web.WebView2.Core;

namespace FaceitHub;

/// <summary>
/// Handlers that can fire off the UI thread (account, chat, voice-client state, browser process
/// failure) go through UI or BeginInvoke before they touch any control.
/// </summary>
public sealed class MainForm : Form
{
    private readonly AppConfig _cfg;
    private readonly HeaderBar _header;
    private readonly FooterBar _footer;
    private readonly Microsoft.Web.WebView2.WinForms.WebView2 _web;
    private readonly SplitContainer _split;
    private readonly Panel _tsPanel;
    private readonly Panel _tsPlaceholder;
    private readonly Label _tsTitle;
    private readonly Label _tsStatus;
    private readonly Button _tsStartBtn;
    private readonly Ts3Host _ts;
    private readonly PagesController _pages;
    private readonly SocialAccount _acct;
    private readonly ChatEvents _chat;
    /// <summary>
    /// Refreshes the footer RAM figures every 3 seconds; ApplyMemoryLevel stops it while minimized
    /// or in game mode and starts it again otherwise.
    /// </summary>
    private readonly System.Windows.Forms.Timer _ramTimer = new() { Interval = 3000 };
    /// <summary>
    /// 240000 ms is 4 minutes between checks for a newly finished match in CheckNewMatchAsync.
    /// </summary>
    private readonly System.Windows.Forms.Timer _reportTimer = new() { Interval = 240000 };
    /// <summary>
    /// Every 3 seconds CheckGame looks at the foreground process and the idle countdown of the
    /// pages view.
    /// </summary>
    private readonly System.Windows.Forms.Timer _gameTimer = new() { Interval = 3000 };
    /// <summary>
    /// 300000 ms is 5 minutes between background account refreshes.
    /// </summary>
    private readonly System.Windows.Forms.Timer _acctTimer = new() { Interval = 300000 };
    /// <summary>
    /// Shared by the site view, the pages view and popup windows; it stays null until InitWebAsync
    /// succeeds, and many methods treat null as "browser not ready yet" and do nothing.
    /// </summary>
    private CoreWebView2Environment? _env;
    /// <summary>
    /// "faceit" means the site view is shown; every other accepted key shows the pages view
    /// instead.
    /// </summary>
    private string _tab = "faceit";
    /// <summary>
    /// The user's choice for the side panel, kept apart from the splitter's collapsed state because
    /// ApplyTsPanel only shows the panel on the "faceit" tab.
    /// </summary>
    private bool _tsUserVisible;
    private ProfileMenu? _menu;
    /// <summary>
    /// Stamp of the last menu close, read by the 300 ms guard in ToggleProfileMenu.
    /// </summary>
    private DateTime _menuClosedAt;
    /// <summary>
    /// Cached initialisation task of the pages view, so repeated tab switches await one start; set
    /// back to null after a failed start or an unload so the next native tab starts it again.
    /// </summary>
    private Task? _pagesInit;
    /// <summary>
    /// Set by the first browser-process exit so further failure events neither show another dialog
    /// nor launch another instance.
    /// </summary>
    private bool _restarting;
    /// <summary>
    /// True while the foreground window belongs to a process named cs2; only CheckGame changes it.
    /// </summary>
    private bool _gaming;
    /// <summary>
    /// Moment the pages view was hidden. DateTime.MaxValue means no countdown: UtcNow minus
    /// MaxValue is negative, so it never exceeds PagesIdleUnload.
    /// </summary>
    private DateTime _pagesHiddenAt = DateTime.MaxValue;

    /// <summary>
    /// Turns "#rrggbb" strings into Color values through ColorTranslator.FromHtml.
    /// </summary>
    private static Color Hex(string h) => ColorTranslator.FromHtml(h);

    /// <summary>
    /// Brand is used for the start button; Header also tints the native title bar.
    /// </summary>
    private static readonly Palette Dark = new(
        Page: Hex("#161618"), Header: Hex("#1a1a1d"), Splitter: Hex("#2a2a2e"),
        Panel: Hex("#1e1e21"), Text: Hex("#ededee"), Muted: Hex("#a1a1aa"), Brand: Hex("#ff5a1f"));
    private static readonly Palette Light = new(
        Page: Hex("#f2f2f4"), Header: Hex("#2a2a2e"), Splitter: Hex("#d4d4d8"),
        Panel: Hex("#ffffff"), Text: Hex("#1f1f23"), Muted: Hex("#5c5c66"), Brand: Hex("#ea5413"));
    /// <summary>
    /// Read on every use, so changing _cfg.Theme before calling ApplyTheme is enough to switch
    /// palettes.
    /// </summary>
    private Palette Pal => _cfg.IsDark ? Dark : Light;

    /// <summary>
    /// Builds the controls and wires events; the browser is not started here but in OnShown, once
    /// the window exists and has its final size.
    /// </summary>
    public MainForm(AppConfig cfg)
    {
        _cfg = cfg;
        Text = "NAYS Hub";
        MinimumSize = new Size(960, 620);
        KeyPreview = true;
        // If the icon cannot be read from the executable, the form keeps its default icon.
        try { Icon = Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath); } catch { }

        _header = new HeaderBar();
        _footer = new FooterBar();

        _web = new Microsoft.Web.WebView2.WinForms.WebView2 { Dock = DockStyle.Fill };

        // ---- TS3 paneli ----
        _tsPanel = new Panel { Dock = DockStyle.Fill };
        _tsTitle = new Label { Dock = DockStyle.Top, Height = 34, TextAlign = ContentAlignment.MiddleCenter,
            Text = "TeamSpeak 3", Font = new Font("Segoe UI", 13f, FontStyle.Bold) };
        _tsStatus = new Label { Dock = DockStyle.Top, Height = 54, TextAlign = ContentAlignment.TopCenter,
            Text = "TeamSpeak 3 çalışmıyor", Font = new Font("Segoe UI", 9.5f) };
        _tsStartBtn = new Button { Text = "TeamSpeak 3'ü başlat", Dock = DockStyle.Top, Height = 40,
            FlatStyle = FlatStyle.Flat, ForeColor = Color.White,
            Font = new Font("Segoe UI", 10f, FontStyle.Bold), Cursor = Cursors.Hand };
        _tsStartBtn.FlatAppearance.BorderSize = 0;
        // The task is discarded on purpose; StartTs3Async logs its own start failures.
        _tsStartBtn.Click += (_, _) => _ = StartTs3Async();
        _tsPlaceholder = new Panel { Dock = DockStyle.Fill, Padding = new Padding(36, 140, 36, 0) };
        // All three are docked Top and WinForms docks the last added control first, so they are
        // added in reverse: the title ends up on top, then the status text, then the button, below
        // the 140 px top padding.
        _tsPlaceholder.Controls.Add(_tsStartBtn);
        _tsPlaceholder.Controls.Add(_tsStatus);
        _tsPlaceholder.Controls.Add(_tsTitle);
        _tsPanel.Controls.Add(_tsPlaceholder);
        // _tsPanel is handed to Ts3Host as its host; StateChanged keeps the placeholder, header
        // and settings page in step through UpdateTsUi.
        _ts = new Ts3Host(_tsPanel);
        _ts.StateChanged += UpdateTsUi;

        // ---- Bölünmüş düzen: FACEIT solda, TS3 sağda ----
        _split = new SplitContainer { Dock = DockStyle.Fill, FixedPanel = FixedPanel.Panel2, SplitterWidth = 4 };
        _pages = new PagesController(cfg, this);
        _acct = new SocialAccount(cfg);
        // Account events go through UI, which marshals them to the UI thread and drops them once
        // the form is gone; Expired logs out without a confirmation dialog.
        _acct.Changed += () => UI(UpdateAccountUi);
        _acct.Expired += () => UI(() => _pages.SocialLogout(false));

        // The nick is passed as a delegate so ChatEvents always reads the current account name,
        // even after a later login.
        _chat = new ChatEvents(cfg, () => _acct.Nick);
        _chat.CountsChanged += () => UI(UpdateChatBadge);
        _chat.Message += (from, _) => UI(OnChatAlert);
        _chat.FriendRequest += _ => UI(OnChatAlert);
        _chat.SupportReply += () => UI(OnChatAlert);
        // Raw chat events are forwarded unchanged as JSON to the pages view.
        _chat.Raw += json => UI(() => _pages.ChatEvent(json));
        // Both events only trigger a new account fetch; they do not touch controls themselves.
        _chat.AccountChanged += () => _acct.RefreshAsync();
        _chat.Unauthorized += () => _acct.RefreshAsync();
        // Refreshes the account and restarts chat. When the login state goes from logged out to
        // logged in (compared with _wasSocial), FaceitSiteLoginDone is cleared so TrySiteLogin can
        // send one more siteLogin message to the site script.
        _pages.SocialChanged += () =>
        {
            _acct.RefreshAsync();
            UI(_chat.Restart);
            // Anasayfayla yeni girilmişse FACEIT sitesine de girilir (tek seferlik
            // hatırlatma, site şifre sormasın diye). Zaten girişliyse dokunulmaz.
            if (_cfg.SocialToken != null && !_wasSocial)
                UI(() => { _cfg.FaceitSiteLoginDone = false; _cfg.Save(); TrySiteLogin(); });
            _wasSocial = _cfg.SocialToken != null;
        };
        // Startup value, so the first SocialChanged compares against the state the app started
        // with.
        _wasSocial = _cfg.SocialToken != null;
        // A static event: an expired API session logs the social account out without asking.
        FaceitApi.SessionExpired += () => UI(() => _pages.SocialLogout(false));
        // Eski sürümlerden kalan şifreli FACEIT API anahtarı temizlenir
        if (_cfg.FaceitApiKeyProtected != null) { _cfg.FaceitApiKey = null; _cfg.Save(); }
        // Commands from the pages view, in the shape handled by OnAppCommand.
        _pages.AppCommand += OnAppCommand;
        // Premium kontrolü: yerel bilgi yalnızca premium yokken ve giriş yapılmışsa
        // sunucuyla doğrulanır.
        _pages.PremiumCheck = async () =>
        {
            // A known premium flag answers without any network call; logged-out users get false;
            // otherwise exactly one refresh runs and the flag is read again.
            if (_acct.HasPremium) return true;
            if (!_acct.LoggedIn) return false;
            await _acct.RefreshAsync();
            return _acct.HasPremium;
        };
        // Starts with the nick only; UpdateAccountUi fills in the avatar once the account has
        // loaded.
        _header.SetAccount(_acct.Nick, null);

        // Both views share Panel1; ShowTabAsync switches between them through _web.Visible and
        // _pages.SetActive.
        _split.Panel1.Controls.Add(_web);
        _split.Panel1.Controls.Add(_pages.View);
        _split.Panel2.Controls.Add(_tsPanel);
        // The collapsed state comes from config here; ApplyTsPanel enforces the "faceit tab only"
        // rule later.
        _tsUserVisible = _cfg.Ts3PanelVisible;
        _split.Panel2Collapsed = !_tsUserVisible;
        // Runs before the handle exists, so the title-bar colour inside ApplyTheme is skipped and
        // OnHandleCreated sets it instead.
        ApplyTheme();

        // Docking is laid out from the last added control back to the first, so _split, added
        // first, takes whatever space the bars added after it leave.
        Controls.Add(_split);
        Controls.Add(_footer);
        Controls.Add(_header);

        // A saved position is used only when the point 50 px inside its top-left corner lies in
        // the working area of a connected screen; a negative X or Y means none was saved, and a
        // window last placed on a disconnected monitor opens at the default position.
        if (_cfg.WindowX >= 0 && _cfg.WindowY >= 0 &&
            Screen.AllScreens.Any(s => s.WorkingArea.Contains(_cfg.WindowX + 50, _cfg.WindowY + 50)))
        {
            StartPosition = FormStartPosition.Manual;
            Location = new Point(_cfg.WindowX, _cfg.WindowY);
        }
        // Saved sizes below the minimum are raised to it, e.g. 800×500 becomes 960×620.
        Size = new Size(Math.Max(_cfg.WindowWidth, MinimumSize.Width), Math.Max(_cfg.WindowHeight, MinimumSize.Height));
        if (_cfg.WindowMaximized) WindowState = FormWindowState.Maximized;

        _header.Command += OnHeaderCommand;
        _header.Dark = _cfg.IsDark;
        _footer.Dark = _cfg.IsDark;
        _header.AutoAccept = _cfg.AutoAccept;

        // Ticks are attached here, but the timers only start in OnShown after the browser is
        // ready.
        _ramTimer.Tick += (_, _) => UpdateRam();
        _gameTimer.Tick += (_, _) => CheckGame();
        _reportTimer.Tick += async (_, _) => await CheckNewMatchAsync();
        // Oturumu canlı tut: hesap bilgisi periyodik olarak yenilenir
        _acctTimer.Tick += (_, _) => { if (_acct.LoggedIn && !_gaming && WindowState != FormWindowState.Minimized) _acct.RefreshAsync(); };

        // lastState makes the handler react only to normal/minimized/maximized changes, not to
        // every pixel of a drag resize.
        var lastState = WindowState;
        Resize += (_, _) =>
        {
            if (WindowState != lastState) { lastState = WindowState; ApplyMemoryLevel(); }
        };
        // Sets the initial placeholder text and header state before the voice client has reported
        // anything.
        UpdateTsUi();
    }

    /// <summary>
    /// First time the handle exists; later theme changes repeat this through ApplyTheme.
    /// </summary>
    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);
        Native.SetTitleBar(Handle, true, Pal.Header, Color.FromArgb(233, 233, 236));
    }

    /// <summary>
    /// async void event override: browser start failures are caught here, while the steps after the
    /// try block run without a surrounding handler.
    /// </summary>
    protected override async void OnShown(EventArgs e)
    {
        base.OnShown(e);
        // Applied only now because SetTsWidth needs the split's final client width.
        SetTsWidth(_cfg.Ts3PanelWidth);
        // Only widths seen while the panel is open are stored, since a collapsed panel's width
        // says nothing about the user's choice.
        _split.SplitterMoved += (_, _) => { if (!_split.Panel2Collapsed) _cfg.Ts3PanelWidth = _split.Panel2.Width; };
        try
        {
            // If the browser engine cannot start, the user is told and the form closes, since
            // nothing else works without _env.
            await InitWebAsync();
        }
        catch (Exception ex)
        {
            Log.Write("WebView2 başlatılamadı: " + ex);
            MessageBox.Show(this,
                "Tarayıcı motoru (WebView2) başlatılamadı:\n\n" + ex.Message +
                "\n\nBilgisayarı yeniden başlatıp tekrar deneyin.",
                "NAYS Hub", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Close();
            return;
        }
        // Only these tabs may be used as the start tab; anything else, including "faceit", keeps
        // the site view.
        if (_cfg.StartTab is "home" or "team" or "chat" or "analysis" or "optimize")
            _ = ShowTabAsync(_cfg.StartTab);
        // Reapplied on every launch so the startup registration always follows the saved setting.
        Autostart.Apply(_cfg.LaunchAtStartup);
        // A launch with --autostart brings the window to the front.
        if (Environment.GetCommandLineArgs().Contains(Autostart.Arg))
        {
            Activate();
            BringToFront();
        }

        // Account, chat and timers start only after the browser is ready; RAM and the match check
        // also run once now instead of waiting for their first tick.
        _acct.RefreshAsync();
        _chat.Restart();
        _ramTimer.Start();
        _reportTimer.Start();
        _acctTimer.Start();
        _gameTimer.Start();
        UpdateRam();
        _ = CheckNewMatchAsync();
        // With a detected path no file dialog can appear, and userAction false neither forces the
        // panel open nor switches tabs.
        if (_cfg.AutoStartTs3 && Ts3Host.DetectPath(_cfg.Ts3Path) != null)
            await StartTs3Async(userAction: false);
    }

    private async Task InitWebAsync()
    {
        // A dedicated WebView2 user-data folder under DataDir keeps the browser profile (cookies,
        // saved logins) between runs.
        var userData = Path.Combine(AppConfig.DataDir, "WebView2");
        try
        {
            // The first attempt uses the extra browser arguments from config; if creation throws,
            // it is retried once with none.
            _env = await CoreWebView2Environment.CreateAsync(null, userData,
                new CoreWebView2EnvironmentOptions(_cfg.EffectiveBrowserArguments));
        }
        catch (Exception ex)
        {
            Log.Write("WebView2 ek ayarlarla başlamadı, sade ayarlarla tekrar deneniyor: " + ex.Message);
            _env = await CoreWebView2Environment.CreateAsync(null, userData, new CoreWebView2EnvironmentOptions(""));
        }
        // Geçmiş rapor/optimizasyon arayüzündeki dosyalar (alan kaplamasın diye silinir)
        PagesController.CleanupOldUi();

        // Binds the view to the shared environment so popups and the pages view use the same
        // browser profile.
        await _web.EnsureCoreWebView2Async(_env);
        var core = _web.CoreWebView2;
        core.Settings.IsStatusBarEnabled = false;
        // Dev tools stay off while standard browser shortcuts, password saving and autofill stay
        // on for the site's login forms.
        core.Settings.AreDevToolsEnabled = false;
        core.Settings.AreBrowserAcceleratorKeysEnabled = true;
        core.Settings.IsPasswordAutosaveEnabled = true;
        core.Settings.IsGeneralAutofillEnabled = true;
        ApplyBrowserTheme();

        // The window title follows the page title, falling back to the app name for empty titles.
        core.DocumentTitleChanged += (_, _) =>
            Text = string.IsNullOrWhiteSpace(core.DocumentTitle) ? "NAYS Hub" : $"{core.DocumentTitle} — NAYS Hub";
        core.NavigationStarting += OnNavigationStarting;
        core.NewWindowRequested += OnNewWindowRequested;
        // Keeps the header's back and forward buttons in step with the browser history.
        core.HistoryChanged += (_, _) => { _header.CanBack = core.CanGoBack; _header.CanForward = core.CanGoForward; };
        core.ProcessFailed += (_, a) => OnProcessFailed(a, _web);
        // Only notification requests are granted automatically; every other permission request is
        // left as it is.
        core.PermissionRequested += (_, a) =>
        {
            if (a.PermissionKind == CoreWebView2PermissionKind.Notifications) a.State = CoreWebView2PermissionState.Allow;
        };

        // Awaited before Navigate so the script exists in the first document and in every later
        // one; it replies with "ready" once its observers run.
        await core.AddScriptToExecuteOnDocumentCreatedAsync(AutoAcceptScript);
        core.WebMessageReceived += OnWebMessage;

        // Navigation comes last, after every handler and the script are in place.
        core.Navigate(_cfg.StartUrl);
    }

    // ---- WebView2 süreci çöktü: kapatma yerine toparla / yeniden başlat ----
    private void OnProcessFailed(CoreWebView2ProcessFailedEventArgs a, Microsoft.Web.WebView2.WinForms.WebView2 view)
    {
        // Logged on whatever thread raised the event, then the handling is repeated on the UI
        // thread.
        Log.Write($"WebView2 süreci: {a.ProcessFailedKind} ({a.Reason}, çıkış {a.ExitCode})");
        if (InvokeRequired) { BeginInvoke(() => OnProcessFailed(a, view)); return; }

        switch (a.ProcessFailedKind)
        {
            // Tarayıcı süreci kapandı: uygulama yeniden başlatılır
            case CoreWebView2ProcessFailedKind.BrowserProcessExited:
                // The guard makes a second BrowserProcessExited a no-op once a restart is under
                // way.
                if (_restarting) return;
                _restarting = true;
                MessageBox.Show(this, "Tarayıcı motoru beklenmedik şekilde kapandı. NAYS Hub yeniden başlatılacak.",
                    "NAYS Hub", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // A new instance is started with --restart; if that fails, this form still closes.
                try { Process.Start(new ProcessStartInfo(System.Windows.Forms.Application.ExecutablePath, "--restart") { UseShellExecute = false }); } catch { }
                Close();
                return;

            // Sayfa süreci düştü ya da yanıt vermiyor: sayfa yeniden yüklenir
            case CoreWebView2ProcessFailedKind.RenderProcessExited:
            case CoreWebView2ProcessFailedKind.RenderProcessUnresponsive:
                // Reloads the view that failed, so the same method serves any view passed to it.
                try { view.Reload(); } catch { }
                return;

            default:
                return;
        }
    }

    // ts3server:// bağlantıları TS3'e, steam:// bağlantıları kayıtlı
    // protokol işleyicisine teslim edilir
    private void OnNavigationStarting(object? sender, CoreWebView2NavigationStartingEventArgs e)
    {
        // URIs that do not parse as absolute are left to the browser.
        if (!Uri.TryCreate(e.Uri, UriKind.Absolute, out var uri)) return;
        if (uri.Scheme == "ts3server")
        {
            // Cancelled so the browser never tries to open the scheme itself; without a detected
            // voice client the link is dropped.
            e.Cancel = true;
            var exe = Ts3Host.DetectPath(_cfg.Ts3Path);
            if (exe != null) Ts3Host.OpenLink(exe, e.Uri);
        }
        else if (uri.Scheme == "steam")
        {
            e.Cancel = true;
            // Shell execution passes the link to whatever handler is registered for the scheme;
            // errors are swallowed.
            try { Process.Start(new ProcessStartInfo(e.Uri) { UseShellExecute = true }); } catch { }
        }
    }

    /// <summary>
    /// Header clicks; any exception is logged and never reaches the header control.
    /// </summary>
    private void OnHeaderCommand(string cmd, string? arg)
    {
        try
        {
            switch (cmd)
            {
                // A missing argument falls back to the site tab.
                case "tab": _ = ShowTabAsync(arg ?? "faceit"); break;
                case "nav":
                    var core = _web.CoreWebView2;
                    // Before the browser exists, navigation commands are ignored.
                    if (core == null) break;
                    if (arg == "back" && core.CanGoBack) core.GoBack();
                    else if (arg == "forward" && core.CanGoForward) core.GoForward();
                    else if (arg == "reload") core.Reload();
                    else if (arg == "home") core.Navigate(_cfg.StartUrl);
                    break;
                case "autoAccept": ToggleAutoAccept(); break;
                case "support": _ = ShowTabAsync("support"); break;
                case "admin": _ = ShowTabAsync("admin"); break;
                case "premium": _ = ShowTabAsync("premium"); break;
                case "ts3Start": _ = StartTs3Async(); break;
                case "ts3Detach": ToggleDetach(); break;
                case "ts3Panel": ToggleTsPanel(); break;
                case "theme": ToggleTheme(); break;
                case "settings": _ = OpenSettingsAsync(); break;
                case "account": ToggleProfileMenu(); break;
                // The profile menu is closed first so it does not stay over the page being opened.
                case "myProfile": _menu?.Close(); _ = OpenMyProfileAsync(); break;
                case "openConfig": OpenConfig(); break;
            }
        }
        catch (Exception ex) { Log.Write("Üst çubuk komutu: " + ex); }
    }

    /// <summary>
    /// The theme key is flipped and saved first because Pal and IsDark read it; then native
    /// colours, browser scheme, bars, pages view and settings page follow.
    /// </summary>
    private void ToggleTheme()
    {
        _cfg.Theme = _cfg.IsDark ? "light" : "dark";
        _cfg.Save();
        ApplyTheme();
        ApplyBrowserTheme();
        _header.Dark = _cfg.IsDark;
        _footer.Dark = _cfg.IsDark;
        _pages.SetTheme(_cfg.Theme);
        SendAppSettings();
    }

    private void ApplyTheme()
    {
        var p = Pal;
        BackColor = p.Page;
        _split.BackColor = p.Splitter;
        _split.Panel1.BackColor = p.Page;
        _tsPanel.BackColor = p.Panel;
        _tsTitle.ForeColor = p.Text;
        _tsStatus.ForeColor = p.Muted;
        _tsStartBtn.BackColor = p.Brand;
        // Hover colour is the brand colour lightened by 25%.
        _tsStartBtn.FlatAppearance.MouseOverBackColor = ControlPaint.Light(p.Brand, 0.25f);
        _web.DefaultBackgroundColor = p.Page;
        _pages.View.DefaultBackgroundColor = p.Page;
        // Before the handle exists this is skipped; OnHandleCreated covers that case.
        if (IsHandleCreated) Native.SetTitleBar(Handle, true, p.Header, Color.FromArgb(233, 233, 236));
    }

    private void ApplyBrowserTheme()
    {
        try
        {
            // Sets the colour scheme preferred by pages in the site view's profile; errors, for
            // instance before initialisation, are ignored.
            if (_web.CoreWebView2 != null)
                _web.CoreWebView2.Profile.PreferredColorScheme = _cfg.IsDark
                    ? CoreWebView2PreferredColorScheme.Dark
                    : CoreWebView2PreferredColorScheme.Light;
        }
        catch { }
    }

    // ---- Sekmeler ----
    private async Task ShowTabAsync(string tab)
    {
        // Unknown tab keys and calls made before the environment exists return without changing
        // anything.
        if (_env == null || tab is not ("home" or "team" or "chat" or "premium" or "support" or "faceit" or "analysis" or "optimize" or "settings" or "admin")) return;
        _tab = tab;
        _header.Tab = tab;
        // Every accepted tab except "faceit" is drawn by the pages view.
        bool showNative = tab is "home" or "team" or "chat" or "premium" or "support" or "analysis" or "optimize" or "settings" or "admin";

        if (showNative)
        {
            // The first native tab starts initialisation and later calls reuse the same task;
            // ShowPage is called before the task finishes.
            _pagesInit ??= _pages.InitAsync(_env);
            _pages.ShowPage(tab);
            _pagesHiddenAt = DateTime.MaxValue;
        }
        else if (_pages.Loaded)
        {
            // Going back to the site tab while the pages view is loaded starts the countdown that
            // CheckGame and UnloadPagesIfIdle compare with PagesIdleUnload.
            _pagesHiddenAt = DateTime.UtcNow; // bellekten atılma geri sayımı
        }
        _pages.SetActive(showNative);
        _web.Visible = !showNative;
        ApplyTsPanel();
        // Opening the analysis tab counts as seeing the report, so the header badge is cleared.
        if (tab == "analysis") _header.Badge = null;   // rapor artık bu sekmede görülüyor
        ApplyMemoryLevel();

        // The visible switch happens before this await, so the tab changes at once even while the
        // pages view is still loading.
        try { if (showNative) await _pagesInit!; }
        catch (Exception ex)
        {
            // Clearing the cached task lets the next tab switch start a fresh initialisation
            // instead of awaiting the failed one.
            Log.Write("Sayfa başlatılamadı: " + ex);
            // Hatalı başlatma önbelleğe alınmasın: tekrar denenirse yeni bir başlatma yapılır
            _pagesInit = null;
            return;
        }
        // A report produced while another tab was open is shown once the pages view is ready, and
        // only once.
        if (tab == "analysis" && _pendingReportHtml != null)
        {
            _pages.ShowReport(_pendingReportHtml);
            _pendingReportHtml = null;
        }
    }

    // ---- Web → uygulama mesajları ----
    private void OnWebMessage(object? sender, CoreWebView2WebMessageReceivedEventArgs e)
    {
        // Each message is a JSON object with a "type" field; unparsable messages or ones without
        // it are dropped.
        string type;
        try { type = System.Text.Json.JsonDocument.Parse(e.WebMessageAsJson).RootElement.GetProperty("type").GetString() ?? ""; }
        catch { return; }

        switch (type)
        {
            // Sent by the script on every new document. It starts with auto-accept off, so the
            // config is sent first; then the one-time site login is tried.
            case "ready":
                SendScriptConfig();
                _siteReady = true;
                TrySiteLogin();
                break;
            case "siteLogin":
                // The result is checked only for the text "clicked"; any other result is logged as
                // already logged in.
                Log.Write("FACEIT sekmesi girişi: " + (e.WebMessageAsJson.Contains("clicked") ? "giriş düğmesine basıldı" : "site zaten girişli"));
                break;
            // The script sends this at most once per 30 s while an accept button it accepts stays
            // on the page.
            case "matchFound":
                Log.Write("Maç bulundu (oto-kabul " + (_cfg.AutoAccept ? "açık" : "kapalı") + ")");
                ShowMatch(_cfg.AutoAccept ? "Maç bulundu · kabul ediliyor…" : "MAÇ BULUNDU! Kabul et", "alert");
                if (_cfg.AlertOnMatchFound) { System.Media.SystemSounds.Exclamation.Play(); Native.Flash(Handle); }
                // In manual mode a minimized window is maximized (if BringToFrontOnMatch is set)
                // and the overlay card is shown; with auto-accept on only the banner and the alert
                // appear.
                if (!_cfg.AutoAccept)
                {
                    if (_cfg.BringToFrontOnMatch && WindowState == FormWindowState.Minimized)
                        WindowState = FormWindowState.Maximized;
                    OpenMatchOverlay();
                    if (_cfg.BringToFrontOnMatch) Activate();
                }
                break;
            // "manual" is true when the overlay card asked for the click; a missing or non-boolean
            // value counts as automatic.
            case "accepted":
                bool manual = false;
                try { manual = System.Text.Json.JsonDocument.Parse(e.WebMessageAsJson).RootElement.TryGetProperty("manual", out var m) && m.GetBoolean(); } catch { }
                Log.Write(manual ? "Maç elle kabul edildi" : "Maç otomatik kabul edildi");
                ShowMatch(manual ? "✓ Maç kabul edildi" : "✓ Maç otomatik kabul edildi", "ok");
                // The overlay may not exist yet in auto mode, hence the null check.
                _overlay?.ShowAccepted();
                break;
            case "acceptFailed": Log.Write("Oto-kabul: Kabul et düğmesi bulunamadı (elle kabul)"); _overlay?.ShowFailed(); break;
            case "diag":
                // The script sends these diagnostics at most once every 20 s.
                try { Log.Write("Oto-kabul: " + System.Text.Json.JsonDocument.Parse(e.WebMessageAsJson).RootElement.GetProperty("text").GetString()); } catch { }
                break;
            case "matchGone":
                // Geri sayım bitti ya da sayfa değişti: düğme artık yok
                if (_overlay is { IsOpen: true, Card.State: not MatchCard.CardState.Accepted }) _overlay.Close();
                break;
        }
    }

    // ---- Maç bildirimi ----
    private int _matchToken;

    /// <summary>
    /// Each call takes a new token. Example: a call at 0 s gets token 1 and one at 10 s token 2;
    /// when the first wait ends at 25 s the tokens differ and it returns, and the banner is cleared
    /// at 35 s by the second call.
    /// </summary>
    private async void ShowMatch(string text, string kind)
    {
        var token = ++_matchToken;
        // Kind "ok" selects the success style; any other kind shows the alert style.
        _header.SetMatch(text, kind == "ok");
        await Task.Delay(25000);
        if (token != _matchToken) return;
        _header.SetMatch(null, false);
    }

    // Elle kabul: buton webview'a gömülü olduğu için uygulama penceresinde ayrı
    // bir kart gösterilir, kabul komutu webview'a yollanır (otomatik kabulden bağımsız)
    private MatchOverlay? _overlay;
    /// <summary>
    /// Works like _matchToken for the overlay's 60-second auto-close, so only the newest open
    /// schedules the close.
    /// </summary>
    private int _overlayToken;

    private void OpenMatchOverlay()
    {
        if (_overlay == null)
        {
            // Created once, with its handlers attached once, and reused for every later match.
            _overlay = new MatchOverlay(this);
            _overlay.Accept += () =>
            {
                // Posts {"type":"accept"}; the script clicks its active or newly found button and
                // answers "accepted" with manual true, or "acceptFailed". If posting throws, the
                // card shows failure at once.
                try { _web.CoreWebView2?.PostWebMessageAsJson("{\"type\":\"accept\"}"); }
                catch { _overlay.ShowFailed(); }
            };
            // Hides the card and shows the site tab so the user can act on the page directly.
            _overlay.ShowFaceit += () => { _overlay.Close(); _ = ShowTabAsync("faceit"); Activate(); };
        }
        _overlay.Open();
        var token = ++_overlayToken;
        // The continuation runs on the thread pool, so the close goes through BeginInvoke; the
        // IsDisposed check and the catch cover a form that closed during the 60 s.
        _ = Task.Delay(60000).ContinueWith(_ =>
        {
            try { if (!IsDisposed) BeginInvoke(new Action(() => { if (token == _overlayToken) _overlay?.Close(); })); }
            catch { }
        });
    }

    // NAYS Hub → FACEIT: Anasayfada girilmiş hesabı aynı tarayıcı profilindeki FACEIT
    // sitesine de almak için o sitenin kendi "Giriş yap" düğmesine basılır
    // (böylece şifre sorulmaz). Sayfa hazır olduğunda bir kez denenir.
    private bool _siteReady;
    /// <summary>
    /// Login state seen by the last SocialChanged, so only a logged-out to logged-in change resets
    /// FaceitSiteLoginDone.
    /// </summary>
    private bool _wasSocial;

    /// <summary>
    /// Runs only when the social account has a token, no attempt was made for this login, the site
    /// script has reported ready and the browser exists. The flag is saved before posting, so a
    /// page reload never repeats it; the script itself retries for 20 s.
    /// </summary>
    private void TrySiteLogin()
    {
        if (_cfg.SocialToken == null || _cfg.FaceitSiteLoginDone || !_siteReady || _web.CoreWebView2 == null) return;
        _cfg.FaceitSiteLoginDone = true;
        _cfg.Save();
        try { _web.CoreWebView2.PostWebMessageAsJson("{\"type\":\"siteLogin\"}"); } catch { }
    }

    private void SendScriptConfig()
    {
        // Tells the script whether to click accept buttons by itself; sent on every ready and
        // after every toggle.
        try { _web.CoreWebView2?.PostWebMessageAsJson(System.Text.Json.JsonSerializer.Serialize(new { type = "config", autoAccept = _cfg.AutoAccept })); }
        catch { }
    }

    private void ToggleAutoAccept()
    {
        // The first time it is switched on, the user must confirm; answering No keeps it off and
        // leaves AutoAcceptWarned unset, so the question comes again. Switching off never asks.
        if (!_cfg.AutoAccept && !_cfg.AutoAcceptWarned)
        {
            if (MessageBox.Show(this,
                "Oto-kabul açıkken NAYS Hub, FACEIT'te maç bulununca 'Accept' düğmesine kendisi basar.\n\n" +
                "• Bilgisayar başında değilken maç kabul edilir. Sunucuya bağlanmazsan FACEIT ceza (cooldown) verir.\n" +
                "• Oyunun kendisine dokunmaz, sadece web sayfasındaki düğmeye tıklar.\n" +
                "• FACEIT sayfa tasarımını değiştirirse çalışmayabilir. O durumda maç bulundu uyarısı yine gelir.\n\n" +
                "Açılsın mı?",
                "Oto-Kabul", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
                return;
            _cfg.AutoAcceptWarned = true;
        }
        // Flipped, saved, then pushed to the header, the site script and the settings page.
        _cfg.AutoAccept = !_cfg.AutoAccept;
        _cfg.Save();
        _header.AutoAccept = _cfg.AutoAccept;
        SendScriptConfig();
        SendAppSettings();
    }

    // ---- Otomatik maç raporu: yeni bir FACEIT maçı görülünce onu analiz eder ----
    private async Task CheckNewMatchAsync()
    {
        // With automatic reports disabled the method returns before any network call.
        if (!_cfg.AutoReport) return;
        using var api = FaceitApi.FromConfig(_cfg);
        // Without a client from FromConfig there is nothing to check; the using disposes it on
        // every path.
        if (api == null) return;
        try
        {
            var player = await api.GetPlayerAsync(null);
            var page = await api.GetHistoryAsync(player, 1);
            var last = page.FirstOrDefault();
            // No match yet, or the same match as last time, ends the check.
            if (last == null || last.MatchId == _cfg.LastReportedMatch) return;

            // The first run only stores the latest match as a baseline, so older matches never
            // produce a report.
            if (_cfg.LastReportedMatch == null)
            {
                _cfg.LastReportedMatch = last.MatchId;
                _cfg.Save();
                return; // ilk çalıştırma: yalnızca son maç kaydedilir, rapor verilmez
            }

            var recent = (await AnalysisService.LoadRecentAsync(api, null, 10)).Item2;
            // FirstOrDefault on a tuple list yields a default tuple when the id is missing, so
            // Item2 is null and the method returns without updating LastReportedMatch; the next
            // tick tries again.
            var mine = recent.FirstOrDefault(x => x.Item1.MatchId == last.MatchId).Item2;
            if (mine == null) return;
            // Stored before the analysis runs, so an error later in this method does not make the
            // same match be reported again.
            _cfg.LastReportedMatch = last.MatchId;   // aynı maç tekrar raporlanmasın
            _cfg.Save();

            // The new match is compared with the other recent matches that have statistics,
            // leaving the new one out.
            var report = StatsAnalyzer.Analyze(mine, recent.Where(x => x.Item2 != null && x.Item1.MatchId != last.MatchId).Select(x => x.Item2!).ToList(), player);
            AnalysisService.SaveReport(report, mine.Map + "_otomatik");
            var html = ReportHtml.Render(report);

            // On the analysis tab the report appears at once; otherwise it waits in
            // _pendingReportHtml and the badge shows the finding count, e.g. 3 findings become "3
            // hata".
            if (_tab == "analysis") _pages.ShowReport(html);
            else
            {
                // Analiz sekmesi henüz açılmadı: rapor sekme açılınca gösterilir
                _pendingReportHtml = html;
                _header.Badge = $"{report.Findings.Count} hata";
            }
        }
        catch (Exception ex) { Log.Write("Otomatik rapor: " + ex.Message); }
    }

    /// <summary>
    /// Holds at most one unseen report; a newer report replaces it, and ShowTabAsync clears it when
    /// it is shown.
    /// </summary>
    private string? _pendingReportHtml;

    /// <summary>
    /// async void event handler: the deferral keeps the new-window request open while the popup's
    /// browser starts.
    /// </summary>
    private async void OnNewWindowRequested(object? sender, CoreWebView2NewWindowRequestedEventArgs e)
    {
        if (_env == null) return;
        var deferral = e.GetDeferral();
        try
        {
            var popup = new PopupForm(this, e.WindowFeatures);
            popup.Show(this);
            await popup.InitAsync(_env);
            // Setting NewWindow makes the page's window.open target this popup; if anything fails,
            // the request is completed without a new window being assigned.
            e.NewWindow = popup.Web.CoreWebView2;
            e.Handled = true;
        }
        catch (Exception ex)
        {
            Log.Write("Açılır pencere: " + ex.Message);
        }
        finally
        {
            // Completed in finally so the request is never left pending.
            deferral.Complete();
        }
    }

    /// <summary>
    /// Timers stop first so no tick runs during teardown; a lowered process priority is set back to
    /// normal.
    /// </summary>
    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        _ramTimer.Stop();
        _reportTimer.Stop();
        _acctTimer.Stop();
        _gameTimer.Stop();
        if (_gaming) SetPriority(low: false);
        // Config is reloaded from disk and only the listed values are copied in; the other
        // settings were already saved when they changed.
        var settings = AppConfig.Load();
        // A path already stored on disk takes precedence over the one in memory.
        settings.Ts3Path = settings.Ts3Path ?? _cfg.Ts3Path;
        settings.Ts3PanelWidth = _cfg.Ts3PanelWidth;
        settings.Ts3PanelVisible = _tsUserVisible;
        try { _overlay?.Dispose(); } catch { }
        try { _menu?.Close(); } catch { }
        _chat.Dispose();
        _acct.Dispose();
        settings.Theme = _cfg.Theme;
        settings.WindowMaximized = WindowState == FormWindowState.Maximized;
        // When maximized or minimized, RestoreBounds gives the normal-window rectangle, so that
        // size is what gets saved.
        var b = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
        (settings.WindowX, settings.WindowY, settings.WindowWidth, settings.WindowHeight) = (b.X, b.Y, b.Width, b.Height);
        settings.Save();
        // CloseTs3OnExit decides whether the voice client is closed too; errors are only logged so
        // closing continues.
        try { _ts.Shutdown(_cfg.CloseTs3OnExit); }
        catch (Exception ex) { Log.Write("TS3 kapatma: " + ex.Message); }
        base.OnFormClosing(e);
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        // KeyPreview is on, so Ctrl+T toggles the side panel whichever control has focus.
        if (keyData == (Keys.T | Keys.Control))
        {
            ToggleTsPanel();
            return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    private void ApplyMemoryLevel()
    {
        bool minimized = WindowState == FormWindowState.Minimized;
        // "inactive" is true when the site tab is shown in a window that is neither minimized nor
        // in game mode.
        bool inactive = _tab == "faceit" && !minimized && !_gaming;
        // The site view targets Normal memory when inactive is true or LowMemoryWhenMinimized is
        // off, otherwise Low; e.g. minimized with the setting on gives Low. The pages view is set
        // to Low when minimized or gaming and is not raised back here.
        try
        {
            // Önde olan FACEIT sekmesi: normal. Küçültülmüşken/oyundayken: düşük
            if (_web.CoreWebView2 != null)
                _web.CoreWebView2.MemoryUsageTargetLevel = inactive || !_cfg.LowMemoryWhenMinimized
                    ? CoreWebView2MemoryUsageTargetLevel.Normal
                    : CoreWebView2MemoryUsageTargetLevel.Low;
            if (_pages.Loaded)
                if (minimized || _gaming) _pages.View.CoreWebView2.MemoryUsageTargetLevel = CoreWebView2MemoryUsageTargetLevel.Low;
        }
        catch { /* CoreWebView2 henüz hazır değil */ }

        // Arka planda/oyunken RAM ölçümünü durdur
        if (minimized || _gaming) _ramTimer.Stop(); else if (_env != null) _ramTimer.Start();

        // Every change into the minimized state trims the app's and the browser processes' working
        // sets.
        if (minimized) TrimAll();
    }

    /// <summary>
    /// LOH compaction is requested for the next blocking collection, so the forced gen-2 collection
    /// also compacts large objects before the working set is trimmed.
    /// </summary>
    private static void TrimSelf()
    {
        // Önce yönetilen yığın sıkıştırılır, sonra çalışma kümesi boşaltılır
        GCSettings.LargeObjectHeapCompactionMode = GCLargeObjectHeapCompactionMode.CompactOnce;
        GC.Collect(2, GCCollectionMode.Aggressive, blocking: true, compacting: true);
        Native.TrimWorkingSet();
    }

    /// <summary>
    /// Trims this process first, then each browser process; a failing process list ends the loop
    /// silently.
    /// </summary>
    private void TrimAll()
    {
        TrimSelf();
        if (_env == null) return;
        try
        {
            foreach (var info in _env.GetProcessInfos())
                Native.TrimProcess(info.ProcessId);
        }
        catch { }
    }

    // Analiz/Optimizasyon sayfaları 3 dk gizli kalırsa bellekten atılır;
    // tekrar açılınca yeniden kurulur.
    private static readonly TimeSpan PagesIdleUnload = TimeSpan.FromMinutes(3);

    private void CheckGame()
    {
        bool gaming = false;
        try
        {
            var fg = Native.GetForegroundWindow();
            // A zero result from GetWindowThreadProcessId means no process id, and the app's own
            // window never counts as the game.
            if (fg != IntPtr.Zero && Native.GetWindowThreadProcessId(fg, out uint pid) != 0 && pid != Environment.ProcessId)
            {
                // A process that exits meanwhile throws, which leaves gaming false.
                using var p = Process.GetProcessById((int)pid);
                gaming = p.ProcessName.Equals("cs2", StringComparison.OrdinalIgnoreCase);
            }
        }
        catch { }
        // Only a change of state does work: priority, memory level, and on entering game mode
        // pausing media, force-unloading the pages and trimming memory.
        if (gaming != _gaming)
        {
            _gaming = gaming;
            Log.Write(gaming ? "Oyun modu: CS2 önde" : "Oyun modu bitti");
            SetPriority(gaming);
            ApplyMemoryLevel();
            if (gaming)
            {
                _pages.PauseMedia();             // ses/video kapat
                UnloadPagesIfIdle(force: true);  // oyun sürerken sayfalar bellekte tutulmasın
                TrimAll();
            }
        }

        // Checked every 3 s tick while not gaming: the pages view is unloaded once it has been
        // hidden longer than 3 minutes.
        if (!gaming && _tab == "faceit" && DateTime.UtcNow - _pagesHiddenAt > PagesIdleUnload)
            UnloadPagesIfIdle(force: false);
    }

    // Sayfalarda bir iş sürerken (IsWorking) atılmaz
    private void UnloadPagesIfIdle(bool force)
    {
        // Never unloads while the pages view is busy, not loaded or visible (any tab other than
        // "faceit").
        if (!_pages.Loaded || _pages.IsWorking || _tab != "faceit") return;
        // Without force the 3-minute hidden period must have passed; game mode passes force and
        // skips it.
        if (!force && DateTime.UtcNow - _pagesHiddenAt < PagesIdleUnload) return;

        // The old view is removed from its parent first; Unload returns a view that goes back into
        // the same host, or is disposed if there was no host.
        var host = _pages.View.Parent;
        host?.Controls.Remove(_pages.View);
        var view = _pages.Unload();
        if (host == null) view.Dispose();
        else host.Controls.Add(view);
        // Clearing the cached task and the countdown makes the next native tab initialise the
        // pages view again.
        _pagesInit = null;
        _pagesHiddenAt = DateTime.MaxValue;
        Log.Write("Analiz/Optimizasyon sayfası bellekten atıldı");
    }

    private void SetPriority(bool low)
    {
        // BelowNormal while gaming, Normal otherwise; each browser process is changed on its own
        // so one failure does not stop the rest.
        var cls = low ? ProcessPriorityClass.BelowNormal : ProcessPriorityClass.Normal;
        try { using var self = Process.GetCurrentProcess(); self.PriorityClass = cls; } catch { }
        try
        {
            if (_env != null)
                foreach (var info in _env.GetProcessInfos())
                    try { using var p = Process.GetProcessById(info.ProcessId); p.PriorityClass = cls; } catch { }
        }
        catch { }
    }

    // ---- RAM göstergesi ----
    private bool _ramBusy;

    private async void UpdateRam()
    {
        // The busy flag stops overlapping runs when a measurement takes longer than the 3-second
        // tick.
        if (_ramBusy || _env == null) return;
        _ramBusy = true;
        try
        {
            // Process ids are read on the UI thread; summing working sets, which opens every
            // process, runs on the thread pool.
            int[] ids = _env.GetProcessInfos().Select(p => p.ProcessId).ToArray();
            long ts = _ts.WorkingSetBytes;
            long web = await Task.Run(() =>
            {
                long w = 0;
                try { using var self = Process.GetCurrentProcess(); w += self.WorkingSet64; } catch { }
                foreach (int id in ids)
                    try { using var p = Process.GetProcessById(id); w += p.WorkingSet64; } catch { }
                return w;
            });
            // Bytes are divided by 1048576 to get MiB, e.g. 734003200 bytes show as 700; the third
            // figure is app plus browser plus voice client.
            _footer.SetRam((int)(web / 1048576.0), (int)(ts / 1048576.0), (int)((web + ts) / 1048576.0));
        }
        catch { }
        finally { _ramBusy = false; }
    }

    // ---- TeamSpeak 3 ----
    private async Task StartTs3Async(bool userAction = true)
    {
        // Does nothing while the client is already embedded or a start is in progress.
        if (_ts.IsEmbedded || _ts.IsBusy) return;
        var exe = Ts3Host.DetectPath(_cfg.Ts3Path);
        // Without a detected executable the user picks one; cancelling returns before anything is
        // saved.
        if (exe == null)
        {
            using var dlg = new OpenFileDialog
            {
                Title = "TeamSpeak 3 istemcisini seçin (ts3client_win64.exe)",
                Filter = "TeamSpeak 3|ts3client_win64.exe;ts3client_win32.exe|Programlar|*.exe"
            };
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            exe = dlg.FileName;
        }
        _cfg.Ts3Path = exe;
        _cfg.Save();
        // A button press opens the panel and switches to the site tab, the only tab where the
        // panel is shown.
        if (userAction)
        {
            // Düğmeye basıldıysa panel gözüksün ve yerleştirme (embed) için FACEIT sekmesinde olunsun
            if (!_tsUserVisible) SetTsPanel(visible: true, goToFaceit: false);
            if (_tab != "faceit") await ShowTabAsync("faceit");
        }
        // Applied before the start so the host panel is visible and sized when the window is
        // embedded.
        ApplyTsPanel();
        bool ok;
        try { ok = await _ts.StartAndEmbedAsync(exe); }
        catch (Exception ex) { Log.Write("TS3 başlatma: " + ex); ok = false; }
        // Exceptions and a false result both end here with the same hint in the placeholder.
        if (!ok)
            _tsStatus.Text = "TS3 penceresi bulunamadı.\nTS3 açıksa ve tepside (tray) gizliyse, açıp tekrar deneyin.";
    }

    private void ToggleDetach()
    {
        // Detaches when embedded; otherwise starting again embeds the client.
        if (_ts.IsEmbedded) _ts.Detach();
        else _ = StartTs3Async();
    }

    /// <summary>
    /// Keyboard and header toggles also switch to the site tab when opening the panel.
    /// </summary>
    private void ToggleTsPanel() => SetTsPanel(!_tsUserVisible, goToFaceit: true);

    private void SetTsPanel(bool visible, bool goToFaceit)
    {
        _tsUserVisible = visible;
        _cfg.Ts3PanelVisible = visible;
        _cfg.Save();
        SendAppSettings();
        // ShowTabAsync calls ApplyTsPanel itself, so returning here avoids applying it twice.
        if (visible && goToFaceit && _tab != "faceit")
        {
            _ = ShowTabAsync("faceit");
            return;
        }
        ApplyTsPanel();
    }

    private void ApplyTsPanel()
    {
        // Visible only on the "faceit" tab and only when the user wants it.
        bool show = _tab == "faceit" && _tsUserVisible;
        // Sadece gerektiğinde dokun: gereksiz yeniden boyutlama FACEIT arayüzünü titretir
        if (_split.Panel2Collapsed == !show)
        {
            // No change in collapsed state means only the texts are refreshed, sparing the site
            // view a relayout.
            UpdateTsUi();
            return;
        }
        _split.SuspendLayout();
        _split.Panel2Collapsed = !show;
        _split.ResumeLayout();
        if (show)
        {
            // Restores the saved width after the panel appears and lets the embedded window fit
            // the new size.
            SetTsWidth(_cfg.Ts3PanelWidth);
            _ts.FitToHost();
        }
        UpdateTsUi();
    }

    private void SetTsWidth(int w)
    {
        if (_split.Panel2Collapsed) return;
        // The width is clamped between 250 px and the client width minus 400. Example: 1400 px
        // client and 320 saved gives 1400−320−4 = 1076; with 600 px the upper bound drops to 250,
        // so the distance is 346.
        int dist = _split.ClientSize.Width - Math.Clamp(w, 250, Math.Max(250, _split.ClientSize.Width - 400)) - _split.SplitterWidth;
        // Only applied when the resulting distance is larger than Panel1MinSize.
        if (dist > _split.Panel1MinSize) _split.SplitterDistance = dist;
    }

    private void UpdateTsUi()
    {
        // State changes may arrive from another thread, so the update is re-posted to the UI
        // thread.
        if (InvokeRequired) { BeginInvoke(UpdateTsUi); return; }
        bool emb = _ts.IsEmbedded;
        _tsPlaceholder.Visible = !emb;
        _tsStartBtn.Enabled = !emb && !_ts.IsBusy;
        if (_ts.IsBusy) _tsStatus.Text = "TeamSpeak 3 başlatılıyor…";
        else if (!emb) _tsStatus.Text = _ts.IsRunning
            ? "TS3 ayrı pencerede çalışıyor.\nİçeri almak için sağ üstteki Ayarlar (anahtar simgesi)\n→ TeamSpeak 3 bölümündeki \"Uygulamanın içine al\" düğmesine bas."
            : "TeamSpeak 3 çalışmıyor";
        // The header treats an embedded client as running too.
        _header.SetTs(_ts.IsRunning || emb, emb, _ts.IsBusy, _tsUserVisible);
        SendAppSettings();
    }

    // Form kapandıktan sonra gelen olaylar yok sayılır; BeginInvoke hatası yutulur
    private void UI(Action a)
    {
        // Events after disposal or before the handle exists are dropped, and a BeginInvoke that
        // fails during shutdown is swallowed.
        if (IsDisposed || !IsHandleCreated) return;
        if (InvokeRequired) { try { BeginInvoke(a); } catch { } }
        else a();
    }

    // ---- Hesap menüsü ----
    private void UpdateAccountUi()
    {
        // Logged-out users get no nick or avatar in the header.
        _header.SetAccount(_acct.LoggedIn ? _acct.Nick : null, _acct.LoggedIn ? _acct.AvatarImage : null);
        _header.IsAdmin = _acct.LoggedIn && _acct.IsAdmin;
        _header.IsPremium = _acct.LoggedIn && _acct.HasPremium;
        // Losing admin rights while on the admin tab moves the view back to the site.
        if (!_header.IsAdmin && _tab == "admin") _ = ShowTabAsync("faceit");
        if (_menu != null) FillMenu(_menu.Panel);
        SendAppSettings();
    }

    private void FillMenu(ProfileMenuPanel p)
    {
        // A logged-in account without a nick shows "Hesabım"; null marks the logged-out menu.
        p.Nick = _acct.LoggedIn ? _acct.Nick ?? "Hesabım" : null;
        p.AvatarImage = _acct.LoggedIn ? _acct.AvatarImage : null;
        p.Level = _acct.Level;
        p.Followers = _acct.Followers;
        p.Elo = _acct.Elo;
        p.Challenger = _acct.Challenger;
        p.Rank = _acct.Rank;
        p.AutoStart = _cfg.LaunchAtStartup;
        p.Invalidate();
    }

    private void ToggleProfileMenu()
    {
        // A second click closes an open menu.
        if (_menu != null) { _menu.Close(); return; }
        // Aynı tıklamada kapatılan menü yeniden açılmasın
        if ((DateTime.UtcNow - _menuClosedAt).TotalMilliseconds < 300) return;
        var menu = new ProfileMenu(this);
        FillMenu(menu.Panel);
        menu.Panel.Clicked += OnMenuItem;
        // Closing clears the reference and records the time used by the guard above.
        menu.FormClosed += (_, _) => { _menu = null; _menuClosedAt = DateTime.UtcNow; _header.MenuOpen = false; };
        _menu = menu;
        _header.MenuOpen = true;
        menu.ShowBelow(_header.AvatarScreenBounds);
        // The refresh runs after the menu is shown; Changed then refills it through
        // UpdateAccountUi.
        _acct.RefreshAsync();
    }

    private void OnMenuItem(string id)
    {
        switch (id)
        {
            case "profile": _ = OpenMyProfileAsync(); break;
            case "settings": _ = OpenSettingsAsync(); break;
            case "autostart":
                // The menu is refilled at once so the autostart indicator shows the new value.
                SetLaunchAtStartup(!_cfg.LaunchAtStartup);
                // Menü açıksa göstergeyi tazele
                if (_menu != null) FillMenu(_menu.Panel);
                break;
            case "login":
                // Login needs the browser environment and is ignored without it.
                if (_env != null) _pages.SocialLoginAsync(_env);
                break;
            case "logout":
                // Yanlışlıkla tıklamaya karşı önce onay sorulur
                if (MessageBox.Show(this,
                        "Anasayfa hesabından çıkış yapılsın mı?\n\nVideoları izlemeye devam edebilirsin; beğenmek, yorum yapmak ve paylaşmak için tekrar giriş yapman gerekir. FACEIT sitesindeki girişin etkilenmez.",
                        "Çıkış yap", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    _pages.SocialLogout(true);
                break;
        }
    }

    private async Task OpenChatAsync(string? nick)
    {
        // Awaiting the tab switch ensures the pages view is initialised before the chat is opened.
        await ShowTabAsync("chat");
        if (nick != null) _pages.OpenChat(nick);
    }

    private async Task OpenTeamAsync(string? id)
    {
        await ShowTabAsync("team");
        if (id != null) _pages.OpenTeam(id);
    }

    // Bir kişinin profiline git
    private async Task OpenProfileOfAsync(string nick)
    {
        await ShowTabAsync("home");
        _pages.OpenProfile(nick);
    }

    private void UpdateChatBadge()
    {
        var total = _chat.Total;
        // 0 or less hides the badge, above 99 shows "99+", e.g. 150 becomes "99+".
        _header.ChatBadge = total <= 0 ? null : total > 99 ? "99+" : total.ToString();
        _header.SupportDot = _chat.SupportReplies > 0;      // üst çubukta okunmamış destek yanıtı noktası
        var adminOpen = _chat.AdminOpen;                      // üst çubukta admin sekmesi rozeti
        _header.AdminBadge = adminOpen <= 0 ? null : adminOpen > 99 ? "99+" : adminOpen.ToString();
    }

    private void OnChatAlert()
    {
        // No flashing while in game mode or while the window already has focus.
        if (_gaming || ContainsFocus) return;
        Native.Flash(Handle);
    }

    private async Task OpenRequestsAsync()
    {
        await ShowTabAsync("home");
        _pages.OpenRequests();
    }

    private async Task OpenMyProfileAsync()
    {
        Log.Write("Profilime git");
        await ShowTabAsync("home");
        _pages.OpenProfile(null);
    }

    private void SetLaunchAtStartup(bool on)
    {
        // Saved, applied to the system startup entry and shown on the settings page if it is open.
        _cfg.LaunchAtStartup = on;
        _cfg.Save();
        Autostart.Apply(on);
        SendAppSettings();
    }

    // Ayarlar sayfa sekmesinde açılır
    private async Task OpenSettingsAsync()
    {
        // The settings are sent again after the await, once the page is initialised.
        await ShowTabAsync("settings");
        SendAppSettings();
    }

    private void SendAppSettings()
    {
        // Only the open settings tab receives settings; other callers' updates are dropped until
        // it is opened again.
        if (_tab != "settings") return;
        var settings = new System.Text.Json.Nodes.JsonObject
        {
            ["launchAtStartup"] = _cfg.LaunchAtStartup,
            ["startTab"] = _cfg.StartTab,
            ["autoStartTs3"] = _cfg.AutoStartTs3,
            ["ts3Panel"] = _tsUserVisible
        };
        settings["ts3"] = new System.Text.Json.Nodes.JsonObject
        {
            ["running"] = _ts.IsRunning || _ts.IsEmbedded,
            ["embedded"] = _ts.IsEmbedded,
            ["busy"] = _ts.IsBusy
        };
        settings["autoAccept"] = _cfg.AutoAccept;
        settings["alertOnMatchFound"] = _cfg.AlertOnMatchFound;
        settings["bringToFrontOnMatch"] = _cfg.BringToFrontOnMatch;
        settings["theme"] = _cfg.Theme;
        settings["lowMemoryWhenMinimized"] = _cfg.LowMemoryWhenMinimized;
        // A logged-out state sends null so the page can show its logged-out view.
        settings["account"] = !_acct.LoggedIn ? null : new System.Text.Json.Nodes.JsonObject
        {
            ["nickname"] = _acct.Nick ?? "Hesabım",
            ["avatar"] = _acct.AvatarUrl
        };
        _pages.SendAppSettings(settings);
    }

    private void OnAppCommand(string cmd, System.Text.Json.Nodes.JsonNode? m)
    {
        if (cmd == "appAction")
        {
            // A missing action becomes an empty string, which matches no case.
            string action = (string?)m?["action"] ?? "";
            switch (action)
            {
                case "profile": _ = OpenMyProfileAsync(); break;
                case "login" when _env != null: _pages.SocialLoginAsync(_env); break;
                case "logout": OnMenuItem("logout"); break;
                case "openConfig": OpenConfig(); break;
                case "requests": _ = OpenRequestsAsync(); break;
                case "chat": _ = OpenChatAsync((string?)m?["nick"]); break;
                case "profileOf": if ((string?)m?["nick"] is string nick) _ = OpenProfileOfAsync(nick); break;
                case "openTeam": _ = OpenTeamAsync((string?)m?["id"]); break;
                // Only these three tabs can be opened through this command.
                case "goTab": if ((string?)m?["tab"] is "premium" or "optimize" or "home") _ = ShowTabAsync((string?)m?["tab"]!); break;
                case "accountRefresh": _acct.RefreshAsync(); break;
                case "ts3Start": _ = StartTs3Async(); break;
                case "ts3Detach": ToggleDetach(); break;
            }
            return;
        }
        // Non-action messages carry a setting as a key and a value.
        var key = (string?)m?["key"] ?? "";
        var value = m?["value"];
        // V treats any non-boolean value as false; S returns null for anything that is not a
        // string.
        bool V() => value is System.Text.Json.Nodes.JsonValue jv && jv.TryGetValue(out bool b) && b;
        string? S() => value is System.Text.Json.Nodes.JsonValue jv && jv.TryGetValue(out string? s) ? s : null;
        switch (key)
        {
            case "launchAtStartup": SetLaunchAtStartup(V()); break;
            case "ts3Panel": SetTsPanel(V(), goToFaceit: false); break;
            case "startTab":
                // Values outside the list are ignored; the start tab takes effect on the next
                // launch.
                if (S() is "faceit" or "home" or "team" or "chat" or "analysis" or "optimize") _cfg.StartTab = S()!;
                break;
            case "autoStartTs3": _cfg.AutoStartTs3 = V(); break;
            case "alertOnMatchFound": _cfg.AlertOnMatchFound = V(); break;
            case "bringToFrontOnMatch": _cfg.BringToFrontOnMatch = V(); break;
            case "lowMemoryWhenMinimized": _cfg.LowMemoryWhenMinimized = V(); ApplyMemoryLevel(); break;
            // Goes through ToggleAutoAccept, which may ask for confirmation; if declined, the page
            // is sent the unchanged value so its switch resets.
            case "autoAccept":
                if (V() != _cfg.AutoAccept) ToggleAutoAccept();
                SendAppSettings();
                return;
            // Only real changes toggle; ToggleTheme saves and resends the settings itself, hence
            // the early return.
            case "theme":
                if (S() is "dark" or "light" && S() != _cfg.Theme) ToggleTheme();
                return;
            // Unknown keys return without saving.
            default: return;
        }
        // Shared save and resend for the simple setters above.
        _cfg.Save();
        SendAppSettings();
    }

    private void OpenConfig()
    {
        // Saved first so the opened file holds the current values.
        _cfg.Save();
        try
        {
            // Opens config.json with its associated application; the restart hint appears only if
            // the launch did not throw.
            Process.Start(new ProcessStartInfo(Path.Combine(AppConfig.DataDir, "config.json")) { UseShellExecute = true });
            MessageBox.Show(this, "Ayarları değiştirdikten sonra NAYS Hub'ı yeniden başlatın.", "Ayarlar");
        }
        catch { }
    }

    // FACEIT sayfasına her belge oluşturulurken eklenen maç bulma / kabul betiği
    private const string AutoAcceptScript = """
(() => {
  if (window.__faceitHub) return;
  const fh = window.__faceitHub = { autoAccept: false, lastFound: 0, active: null, clicked: new WeakSet() };
  const post = m => { try { window.chrome.webview.postMessage(m); } catch (e) {} };

  window.chrome?.webview?.addEventListener('message', e => {
    const d = e.data;
    if (!d) return;
    if (d.type === 'config') { fh.autoAccept = !!d.autoAccept; scan(); }
    else if (d.type === 'siteLogin') siteLogin();
    else if (d.type === 'accept') {
      // Uygulamanın ortasındaki "KABUL ET" kartından gelen istek
      const b = (fh.active && fh.active.isConnected && visible(fh.active)) ? fh.active : findAcceptButton();
      if (b) { fh.clicked.add(b); press(b); post({ type: 'accepted', manual: true }); }
      else post({ type: 'acceptFailed' });
    }
  });

  // NAYS Hub'a FACEIT ile giriş yapıldı: aynı tarayıcı profilinde FACEIT oturumu açık olduğundan sitenin
  // "Giriş yap" düğmesine basmak şifre sormadan girişi tamamlar. Sayfa geç çizilebilir: 20 sn boyunca denenir.
  // Düğme yoksa site zaten girişli sayılır.
  const LOGIN = /^\s*(giriş yap|giris yap|oturum aç|log ?in|sign ?in)\s*$/;
  function findLoginButton() {
    for (const b of document.querySelectorAll('button, a, [role="button"]')) {
      const t = b.textContent;
      if (!t || t.length > 20) continue;
      if (!LOGIN.test(t.toLocaleLowerCase('tr')) && !LOGIN.test(t.toLowerCase())) continue;
      if (b.closest('[role="dialog"],[aria-modal="true"],form') || !visible(b)) continue;
      return b;
    }
    return null;
  }
  function siteLogin() {
    if (fh.loginTry) return;
    let n = 0;
    fh.loginTry = setInterval(() => {
      const b = findLoginButton();
      if (b) { clearInterval(fh.loginTry); fh.loginTry = null; press(b); post({ type: 'siteLogin', result: 'clicked' }); }
      else if (++n >= 20) { clearInterval(fh.loginTry); fh.loginTry = null; post({ type: 'siteLogin', result: 'none' }); }
    }, 1000);
  }

  // Kabul penceresi kapandıysa (kabul edildi / süre doldu) uygulamaya haber ver
  function checkGone() {
    if (fh.active && (!fh.active.isConnected || !visible(fh.active))) { fh.active = null; post({ type: 'matchGone' }); }
  }

  // Düğme yazısı (boşluklar, geri sayım "00:12" ve "(12)" atıldıktan sonra) bunlardan biri olmalı
  const ACCEPT = /^(accept|accept match|kabul et|kabul|maçı kabul et|aceptar|accepter|akzeptieren|aceitar|принять)$/;
  // Düğmeyi içeren pencerede maçla ilgili bir ifade olmalı...
  const MATCH  = /(match|maç|mac |partida|spiel|матч|ready|hazır|queue|sıra|found|bulundu|lobby|lobi)/i;
  // ...ama arkadaşlık isteği / parti daveti / çerez gibi pencereler olmamalı
  const EXCLUDE = /(cookie|çerez|friend request|arkadaşlık isteği|invited you|davet etti|party invite|parti daveti|team invite|takım daveti|terms of service|kullanım koşulları|privacy policy|gizlilik politikası)/i;
  const norm = t => t.replace(/\(\s*\d+\s*\)|\d+\s*:\s*\d+|\d+\s*(sn|s)\b/gi, ' ').replace(/\s+/g, ' ').trim();
  const isAccept = t => { if (!t || t.length > 40) return false; const n = norm(t); return ACCEPT.test(n.toLocaleLowerCase('tr')) || ACCEPT.test(n.toLowerCase()); };

  const visible = el => {
    const r = el.getBoundingClientRect();
    if (r.width < 20 || r.height < 12) return false;
    const s = getComputedStyle(el);
    return s.visibility !== 'hidden' && s.display !== 'none' && parseFloat(s.opacity || '1') > 0.2 && !el.disabled && el.getAttribute('aria-disabled') !== 'true';
  };

  // Düğmenin içinde bulunduğu pencere: önce dialog işaretleri, yoksa metni kısa kalan en büyük üst öğe
  // (yan menüdeki arkadaş listesi gibi ilgisiz yazılar bağlama karışmasın)
  const container = el => {
    const dlg = el.closest('[role="dialog"],[role="alertdialog"],[aria-modal="true"],[class*="modal" i],[class*="dialog" i],[class*="popup" i]');
    if (dlg) return dlg;
    let p = el;
    // maç yazısını içeren en küçük üst öğede dur
    for (let i = 0; i < 12 && !MATCH.test(p.textContent || '') && p.parentElement && (p.parentElement.textContent || '').length < 1500; i++) p = p.parentElement;
    return p;
  };

  // Ucuz ön eleme: textContent yerleşim (layout) hesaplatmaz
  const HINT = /accept|kabul|aceptar|accepter|akzeptieren|aceitar|принять/i;

  let lastDiag = 0;
  const diag = t => { const n = Date.now(); if (n - lastDiag > 20000) { lastDiag = n; post({ type: 'diag', text: t }); } };
  const snip = el => (el.outerHTML || '').replace(/\s+/g, ' ').slice(0, 240);

  function findAcceptButton() {
    // 1) gerçek düğmeler, 2) düğme gibi davranan div/span (FACEIT bazen böyle çizer)
    const cands = [...document.querySelectorAll('button, [role="button"], a')].filter(b => isAccept(b.textContent));
    if (HINT.test(document.body ? document.body.textContent : ''))
      for (const el of document.querySelectorAll('div, span')) {
        if (el.childElementCount > 4 || !isAccept(el.textContent)) continue;
        cands.push(el.closest('button,[role="button"],a') || el);
      }
    for (const b of cands) {
      if (!visible(b)) { diag('görünmüyor: ' + snip(b)); continue; }
      const ctx = (container(b).textContent || '').slice(0, 2000);
      if (!MATCH.test(ctx)) { diag('maç yazısı yok: ' + norm(ctx).slice(0, 160)); continue; }
      if (EXCLUDE.test(ctx)) { diag('hariç tutuldu: ' + norm(ctx).slice(0, 160)); continue; }
      return b;
    }
    return null;
  }

  function press(b) {
    const r = b.getBoundingClientRect();
    const o = { bubbles: true, cancelable: true, view: window, clientX: r.left + r.width / 2, clientY: r.top + r.height / 2, button: 0 };
    for (const t of ['pointerover', 'pointerenter', 'mouseover', 'pointerdown', 'mousedown', 'pointerup', 'mouseup'])
      b.dispatchEvent(new (t.startsWith('pointer') ? PointerEvent : MouseEvent)(t, o));
    b.click();
  }

  let lastScan = 0;
  function scan() {
    lastScan = Date.now();
    const b = findAcceptButton();
    if (!b) { checkGone(); return false; }
    fh.active = b;
    const now = Date.now();
    if (now - fh.lastFound > 30000) { fh.lastFound = now; post({ type: 'matchFound', autoAccept: fh.autoAccept }); }
    if (fh.autoAccept && !fh.clicked.has(b)) {
      fh.clicked.add(b);
      // İnsan gibi kısa bir gecikme
      setTimeout(() => { if (b.isConnected && visible(b)) { press(b); post({ type: 'accepted' }); } }, 700 + Math.random() * 900);
    }
    return true;
  }

  // Eklenen düğümlerde "accept" geçiyorsa hemen tara. Zamanlayıcıya güvenilmez: pencere arka plandayken
  // (CS2 önde) Chromium zamanlayıcıları dakikada bire kadar yavaşlatabilir; MutationObserver yavaşlatılmaz.
  let burst = 0;
  function onMutations(muts) {
    if (fh.active && !fh.active.isConnected) checkGone();
    let hit = false;
    for (const m of muts) {
      for (const n of m.addedNodes) {
        const t = n.nodeType === 1 ? n.textContent : n.nodeType === 3 ? n.data : '';
        if (t && t.length < 20000 && HINT.test(t)) { hit = true; break; }
      }
      if (hit) break;
    }
    if (!hit) return;
    if (scan()) return;
    // Düğme animasyonla geliyorsa görünür olana kadar birkaç kez daha dene (tek atımlık zamanlayıcılar yavaşlatılmaz)
    const id = ++burst;
    [300, 800, 1600].forEach(d => setTimeout(() => { if (id === burst) scan(); }, d));
  }

  const start = () => {
    new MutationObserver(onMutations).observe(document.documentElement, { childList: true, subtree: true });
    // Yedek kontrol: sayfa görünürken 2 sn'de bir, ucuz (düğme yazılarına bakar)
    setInterval(() => { if (Date.now() - lastScan > 1800) scan(); }, 2000);
    post({ type: 'ready' });
  };
  if (document.readyState === 'loading') document.addEventListener('DOMContentLoaded', start); else start();
})();
""";

    /// <summary>
    /// Colours of one theme, chosen through Pal from the Dark or Light instance.
    /// </summary>
    private sealed record Palette(Color Page, Color Header, Color Splitter, Color Panel, Color Text, Color Muted, Color Brand);
}
