using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Themes;
using Microsoft.Web.WebView2.Core;

namespace CS2Playbook.App.Controls;

/// <summary>
///     Displays the replay clip or tutorial video attached to a playbook. The preview plays
///     any supported file on its own, from a local path or from a direct web URL, and
///     YouTube links through an embedded player page.
/// </summary>
public partial class VideoPreviewControl : UserControl
{
    private const string MediaHostName = "cs2playbook.media";
    private const string PlayerHostName = "cs2playbook.player";
    private const string PlayerPageName = "player.html";

    /// <summary>
    /// Matching is by suffix only, so a URL with anything after the extension, such as a query
    /// string, is not treated as a video file.
    /// </summary>
    private static readonly string[] VideoExtensions = [".webm", ".mp4"];

    /// <summary>
    /// With the 1.5 second delay in OnNavigationCompleted, a failed navigation is retried at most
    /// twice, about 3 seconds in all, before the failure text shows.
    /// </summary>
    private const int MaximumNetworkRetries = 2;

    // YouTube videos are loaded into WebView2 via the IFrame Player API on a local page.
    private const string PlayerPageHtml = """
                                          <!doctype html>
                                          <html>
                                          <head>
                                          <meta charset="utf-8">
                                          <style>
                                              html, body { margin: 0; height: 100%; background: #14161A; overflow: hidden; }
                                              #host, iframe { width: 100%; height: 100%; border: none; }
                                          </style>
                                          </head>
                                          <body>
                                          <div id="host"></div>
                                          <script>
                                              var params = new URLSearchParams(location.search);
                                              var videoId = params.get('v') || '';
                                              var start = parseInt(params.get('start') || '0', 10) || 0;

                                              function report(message) {
                                                  if (window.chrome && window.chrome.webview) {
                                                      window.chrome.webview.postMessage(message);
                                                  }
                                              }

                                              // WebView2 est une fenêtre native distincte : la molette/le pavé tactile n'y déclenche
                                              // aucun événement WPF (le ScrollViewer qui l'englobe ne voit jamais rien passer). On
                                              // relaie donc le défilement au C# pour qu'il le rejoue lui-même sur l'arborescence WPF.
                                              document.addEventListener('wheel', function (e) {
                                                  report('wheel:' + e.deltaY);
                                              }, { passive: true });

                                              var tag = document.createElement('script');
                                              tag.src = 'https://www.youtube.com/iframe_api';
                                              tag.onerror = function () { report('media-error'); };
                                              document.head.appendChild(tag);

                                              window.onYouTubeIframeAPIReady = function () {
                                                  new YT.Player('host', {
                                                      videoId: videoId,
                                                      host: 'https://www.youtube-nocookie.com',
                                                      playerVars: { autoplay: 1, mute: 1, start: start, rel: 0 },
                                                      events: {
                                                          onError: function () { report('media-error'); }
                                                      }
                                                  });
                                              };
                                          </script>
                                          </body>
                                          </html>
                                          """;

    /// <summary>
    /// The default is an empty string, which matches no media kind, so the panel stays collapsed
    /// until a URL is set.
    /// </summary>
    public static readonly DependencyProperty MediaUrlProperty =
        DependencyProperty.Register(nameof(MediaUrl), typeof(string), typeof(VideoPreviewControl),
            new PropertyMetadata(string.Empty, OnMediaUrlChanged));

    /// <summary>
    ///     Dossier de profil de l'utilisateur. Utilisé au lieu du profil WebView2 par défaut,
    ///     qui s'installe à côté de l'exécutable et se heurte aux droits d'écriture dès que
    ///     l'application est installée dans Program Files.
    /// </summary>
    public static readonly DependencyProperty ProfileFolderProperty =
        DependencyProperty.RegisterAttached("ProfileFolder", typeof(string),
            typeof(VideoPreviewControl), new FrameworkPropertyMetadata(null,
                FrameworkPropertyMetadataOptions.Inherits));

    // Tracks which clip is currently loaded, to avoid reloading on every layout pass.
    private string? _loadedMediaUrl;

    // Window hosting the preview while it is expanded.
    private Window? _expandedWindow;

    /// <summary>
    /// True while the YouTube page is loaded. Play/pause and restart do nothing then, because that
    /// page has no "preview" element and reports no state.
    /// </summary>
    private bool _isEmbedded;

    // Playback state reported back by the page. Only meaningful for local or direct
    // files, which play inline — YouTube runs inside its own player and reports nothing.
    private bool _isPlaying;

    // The profile folder is only known once the control is actually laid out inside the
    // main window, so WebView2 initialisation is deferred until MediaUrl is first set.
    private Task<bool>? _initialization;
    /// <summary>
    /// This is set before initialisation starts, so it is never null once EnsureInitializedAsync
    /// has returned true. LoadYoutube relies on that.
    /// </summary>
    private string? _profileFolder;
    /// <summary>
    /// Counts retries for the current failure streak. A successful navigation or a network change
    /// resets it to zero.
    /// </summary>
    private int _networkRetries;

    public VideoPreviewControl()
    {
        InitializeComponent();

        // NetworkChange fires on a thread pool thread, so its handler must marshal back to
        // the dispatcher before touching the UI. Subscribing once the control is actually
        // loaded, and removing the handler on unload, means a control that WPF mounts and
        // discards without ever dispatching messages doesn't pin itself or its page
        // threads alive for however long the process keeps running.
        Loaded += (_, _) => NetworkChange.NetworkAddressChanged += OnNetworkAddressChanged;
        // Closes any pop-out window on unload, so the window does not outlive the control or keep
        // RootPanel parented elsewhere.
        Unloaded += (_, _) =>
        {
            NetworkChange.NetworkAddressChanged -= OnNetworkAddressChanged;
            CollapsePlayer();
        };
    }

    public string MediaUrl
    {
        get => (string)GetValue(MediaUrlProperty);
        set => SetValue(MediaUrlProperty, value);
    }

    private static void OnMediaUrlChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is VideoPreviewControl control)
        {
            control.Refresh();
        }
    }

    public static string? GetProfileFolder(DependencyObject element)
    {
        ArgumentNullException.ThrowIfNull(element);
        return (string?)element.GetValue(ProfileFolderProperty);
    }

    public static void SetProfileFolder(DependencyObject element, string? value)
    {
        ArgumentNullException.ThrowIfNull(element);
        element.SetValue(ProfileFolderProperty, value);
    }

    /// <summary>
    ///     A local file path rather than a web URL.
    /// </summary>
    private static bool IsLocalVideoFile(string url) =>
        !string.IsNullOrWhiteSpace(url) && !url.StartsWith("http", StringComparison.OrdinalIgnoreCase) &&
        VideoExtensions.Any(extension => url.EndsWith(extension, StringComparison.OrdinalIgnoreCase));

    /// <summary>
    ///     A direct <c>.webm</c>/<c>.mp4</c> URL that WebView2 plays on its own, as opposed
    ///     to a page that needs the YouTube player.
    /// </summary>
    private static bool IsRemoteVideoFile(string url) =>
        !string.IsNullOrWhiteSpace(url) && url.StartsWith("http", StringComparison.OrdinalIgnoreCase) &&
        VideoExtensions.Any(extension => url.EndsWith(extension, StringComparison.OrdinalIgnoreCase));

    /// <summary>
    /// Accepts youtu.be/ID, youtube.com/...?v=ID and youtube.com/embed/ID. For example,
    /// youtu.be/abc?t=90s gives "abc" and 90. It returns false when no id is found.
    /// </summary>
    private static bool TryParseYouTube(string url, out string videoId, out int startSeconds)
    {
        videoId = string.Empty;
        startSeconds = 0;

        if (string.IsNullOrWhiteSpace(url) || !Uri.TryCreate(url, UriKind.Absolute, out var uri))
        {
            return false;
        }

        var host = uri.Host.ToLowerInvariant();
        if (!host.EndsWith("youtube.com", StringComparison.Ordinal) &&
            !host.EndsWith("youtu.be", StringComparison.Ordinal))
        {
            return false;
        }

        var query = ParseQuery(uri.Query);

        if (host.EndsWith("youtu.be", StringComparison.Ordinal))
        {
            // The id is the whole path without slashes, so youtu.be/abc gives "abc".
            videoId = uri.AbsolutePath.Trim('/');
        }
        else if (query.TryGetValue("v", out var queryId))
        {
            videoId = queryId;
        }
        else if (uri.AbsolutePath.StartsWith("/embed/", StringComparison.Ordinal))
        {
            videoId = uri.AbsolutePath["/embed/".Length..];
        }

        // YouTube writes the start time as either `t` (e.g. "90s") or `start` (e.g. "90").
        if (query.TryGetValue("t", out var time) || query.TryGetValue("start", out time))
        {
            // Only the leading digits are kept: "90s" gives 90. A value that starts with a
            // non-digit gives an empty string, the parse fails, and startSeconds stays 0.
            if (int.TryParse(new string(time.TakeWhile(char.IsAsciiDigit).ToArray()), out var seconds))
            {
                startSeconds = seconds;
            }
        }

        return !string.IsNullOrEmpty(videoId);
    }

    /// <summary>
    /// Keys are compared case-insensitively and a repeated key keeps its last value. A pair with no
    /// '=' maps to an empty string, and an empty query gives an empty dictionary.
    /// </summary>
    private static Dictionary<string, string> ParseQuery(string query)
    {
        var parts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (var pair in query.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries))
        {
            var keyValue = pair.Split('=', 2);
            parts[Uri.UnescapeDataString(keyValue[0])] = keyValue.Length > 1 ? Uri.UnescapeDataString(keyValue[1]) : string.Empty;
        }

        return parts;
    }

    private void Refresh()
    {
        var hasMedia = IsLocalVideoFile(MediaUrl) || IsRemoteVideoFile(MediaUrl) ||
                       TryParseYouTube(MediaUrl, out _, out _);
        RootPanel.Visibility = hasMedia ? Visibility.Visible : Visibility.Collapsed;

        if (hasMedia)
        {
            // Only a faulted load reaches this continuation. It runs on the thread pool, so it has
            // to hop back to the dispatcher before touching FailureText.
            ReloadAsync().ContinueWith(
                task => Dispatcher.Invoke(ShowFailure),
                CancellationToken.None,
                TaskContinuationOptions.OnlyOnFaulted,
                TaskScheduler.Default);
        }
        else
        {
            // Clearing this makes the same URL load again if it is set back later.
            _loadedMediaUrl = null;
            CollapsePlayer();
        }
    }

    private async Task ReloadAsync()
    {
        var mediaUrl = MediaUrl;
        // Setting the same URL again is a no-op. RetryCurrentMedia clears _loadedMediaUrl to get
        // past this check.
        if (mediaUrl == _loadedMediaUrl)
        {
            return;
        }

        // False when no profile folder is inherited yet or the WebView2 runtime is missing. A
        // missing folder is not cached, so the next MediaUrl change tries again.
        if (!await EnsureInitializedAsync().ConfigureAwait(true))
        {
            return;
        }

        // The URL may have changed again while WebView2 was being initialised.
        if (!string.Equals(mediaUrl, MediaUrl, StringComparison.Ordinal))
        {
            return;
        }

        if (TryParseYouTube(mediaUrl, out var videoId, out var startSeconds))
        {
            LoadYoutube(videoId, startSeconds);
        }
        else
        {
            // A failed load (ShowFailure) clears _loadedMediaUrl rather than recording mediaUrl, so
            // that a network-restored retry, or setting the previous clip again, reloads it —
            // recording it before the load succeeds would turn that failure into a no-op instead.
            if (!LoadVideoFile(mediaUrl))
            {
                _loadedMediaUrl = null;
                return;
            }
        }

        _loadedMediaUrl = mediaUrl;
        HideFailure();
    }

    /// <summary>
    /// The task is cached, so every caller shares one initialisation, including one that failed.
    /// </summary>
    private Task<bool> EnsureInitializedAsync()
    {
        if (_initialization is not null)
        {
            return _initialization;
        }

        var profileFolder = GetProfileFolder(this);
        if (string.IsNullOrEmpty(profileFolder))
        {
            return Task.FromResult(false);
        }

        _profileFolder = profileFolder;
        return _initialization = InitializeAsync(profileFolder);
    }

    /// <summary>
    /// Only a missing runtime is caught here. Any other exception faults the task and reaches
    /// ShowFailure through the continuation in Refresh.
    /// </summary>
    private async Task<bool> InitializeAsync(string profileFolder)
    {
        try
        {
            // The default profile lives next to the executable, which a Program Files
            // install cannot write to.
            var environment = await CoreWebView2Environment.CreateAsync(null, profileFolder);
            await Player.EnsureCoreWebView2Async(environment);
            Player.CoreWebView2.WebMessageReceived += OnPlayerMessage;
            Player.CoreWebView2.NavigationCompleted += OnNavigationCompleted;
            return true;
        }
        catch (WebView2RuntimeNotFoundException)
        {
            ShowFailure();
            return false;
        }
    }

    /// <summary>
    /// Returns the folder that holds the page, for the virtual host mapping. The file is only
    /// rewritten when its text differs.
    /// </summary>
    private static string EnsurePlayerPage(string profileFolder)
    {
        var folder = Path.Combine(profileFolder, "player");
        Directory.CreateDirectory(folder);

        // Rewritten whenever its content differs so an app update never serves a stale page.
        var page = Path.Combine(folder, PlayerPageName);
        if (!File.Exists(page) || !string.Equals(File.ReadAllText(page), PlayerPageHtml, StringComparison.Ordinal))
        {
            File.WriteAllText(page, PlayerPageHtml);
        }

        return folder;
    }

    /// <summary>
    /// Returns false, with the failure shown, when a local path lacks a directory or a file name. A
    /// bare "clip.mp4", for example, has an empty directory.
    /// </summary>
    private bool LoadVideoFile(string mediaUrl)
    {
        string source;

        if (IsRemoteVideoFile(mediaUrl))
        {
            source = mediaUrl;
        }
        else
        {
            // WebView2 cannot read arbitrary file paths from a string-navigated page, so the
            // clip is served through a virtual host name mapped to a local folder.
            var folder = Path.GetDirectoryName(mediaUrl);
            var fileName = Path.GetFileName(mediaUrl);
            if (string.IsNullOrEmpty(folder) || string.IsNullOrEmpty(fileName))
            {
                ShowFailure();
                return false;
            }

            Player.CoreWebView2.SetVirtualHostNameToFolderMapping(MediaHostName, folder,
                CoreWebView2HostResourceAccessKind.Allow);
            // The file name is escaped because it becomes a URL path segment. "my clip.mp4"
            // becomes "my%20clip.mp4".
            source = $"https://{MediaHostName}/{Uri.EscapeDataString(fileName)}";
        }

        // The source is placed inside a quoted HTML attribute, so characters such as quotes and
        // '&' are encoded to keep the markup intact.
        var encodedSource = System.Net.WebUtility.HtmlEncode(source);

        var html = $$"""
                    <!doctype html>
                    <html><head><style>
                        html, body { margin: 0; height: 100%; background: #14161A; overflow: hidden; }
                        video { width: 100%; height: 100%; object-fit: contain; }
                    </style></head>
                    <body><video id="preview" src="{{encodedSource}}" autoplay muted
                        onerror="window.chrome.webview.postMessage('media-error')"></video>
                    <script>
                        // Voir PlayerPageHtml : WebView2 est une fenêtre native, la molette n'y déclenche
                        // aucun événement WPF sans ce relais.
                        document.addEventListener('wheel', function (e) {
                            window.chrome.webview.postMessage('wheel:' + e.deltaY);
                        }, { passive: true });

                        // L'état réel de la lecture, remonté à l'hôte : le bouton unique lire/pause en
                        // dépend, et une vidéo qui se termine toute seule doit le faire repasser sur
                        // « lire » sans que personne n'ait cliqué.
                        var preview = document.getElementById('preview');

                        ['play', 'pause', 'ended'].forEach(function (name) {
                            preview.addEventListener(name, function () {
                                window.chrome.webview.postMessage('state:' + (preview.paused ? 'paused' : 'playing'));
                            });
                        });
                    </script>
                    </body>
                    </html>
                    """;

        // Playback state starts unknown here. The icon follows the page's 'state:' messages once
        // the video autoplays.
        Player.CoreWebView2.NavigateToString(html);
        ControlsRow.Visibility = Visibility.Visible;
        _isEmbedded = false;
        return true;
    }

    private void LoadYoutube(string videoId, int startSeconds)
    {
        // EnsurePlayerPage writes to disk on every YouTube load. It only rewrites the page when
        // its content has changed.
        var folder = EnsurePlayerPage(_profileFolder!);

        Player.CoreWebView2.SetVirtualHostNameToFolderMapping(PlayerHostName, folder,
            CoreWebView2HostResourceAccessKind.Allow);

        // The start parameter is left out at zero, and the page then defaults to 0.
        var start = startSeconds > 0 ? $"&start={startSeconds}" : string.Empty;
        Player.CoreWebView2.Navigate(
            $"https://{PlayerHostName}/{PlayerPageName}?v={Uri.EscapeDataString(videoId)}{start}");

        // The controls are hidden because the YouTube page reports no play state for them to
        // follow.
        ControlsRow.Visibility = Visibility.Collapsed;
        _isEmbedded = true;
    }

    /// <summary>
    /// This runs for every navigation, including NavigateToString pages. Success resets the retry
    /// budget, so a later failure gets its full set of retries.
    /// </summary>
    private async void OnNavigationCompleted(object? sender, CoreWebView2NavigationCompletedEventArgs e)
    {
        if (e.IsSuccess)
        {
            _networkRetries = 0;
            return;
        }

        // A transient connection failure (connection reset, timeout, DNS glitch on a
        // flaky connectivity layer) usually clears on its own; retry a few times with a
        // short delay before deciding the video just isn't reachable.
        if (!IsTransientNetworkError(e.WebErrorStatus) || _networkRetries >= MaximumNetworkRetries)
        {
            ShowFailure();
            return;
        }

        // The retry reloads through Refresh, so a MediaUrl that changed during the delay is the
        // one that loads.
        _networkRetries++;
        await Task.Delay(TimeSpan.FromSeconds(1.5)).ConfigureAwait(true);
        RetryCurrentMedia();
    }

    private void RetryCurrentMedia()
    {
        // Forgetting the loaded URL forces ReloadAsync past its duplicate check.
        _loadedMediaUrl = null;
        Refresh();
    }

    private static bool IsTransientNetworkError(CoreWebView2WebErrorStatus status) => status is
        CoreWebView2WebErrorStatus.ServerUnreachable or
        CoreWebView2WebErrorStatus.Timeout or
        CoreWebView2WebErrorStatus.ConnectionAborted or
        CoreWebView2WebErrorStatus.ConnectionReset or
        CoreWebView2WebErrorStatus.Disconnected or
        CoreWebView2WebErrorStatus.HostNameNotResolved;

    /// <summary>
    /// NetworkChange raises this on a thread-pool thread, so all the work is posted to the
    /// dispatcher.
    /// </summary>
    private void OnNetworkAddressChanged(object? sender, EventArgs e)
    {
        // Connectivity coming back up mid-session — the retry loop above gives up after a few
        // seconds, but the network itself can stay down for much longer — so retry from
        // scratch once it's available again, rather than leave the preview stuck on its
        // failure message until the whole app is restarted.
        Dispatcher.BeginInvoke(() =>
        {
            // Only a preview that is currently showing its failure is retried. A working preview
            // is left alone.
            if (FailureText.Visibility != Visibility.Visible)
            {
                return;
            }

            _networkRetries = 0;
            RetryCurrentMedia();
        });
    }

    private void ShowFailure() => FailureText.Visibility = Visibility.Visible;

    private void HideFailure() => FailureText.Visibility = Visibility.Collapsed;

    /// <summary>
    /// The page sends three kinds of message: "wheel:" and "state:" prefixes, and anything else,
    /// which is treated as a media error.
    /// </summary>
    private void OnPlayerMessage(object? sender, CoreWebView2WebMessageReceivedEventArgs e)
    {
        var message = e.TryGetWebMessageAsString();

        if (message.StartsWith("wheel:", StringComparison.Ordinal))
        {
            if (double.TryParse(message.AsSpan("wheel:".Length), CultureInfo.InvariantCulture,
                    out var deltaY))
            {
                ForwardWheelToParent(deltaY);
            }

            return;
        }

        if (message.StartsWith("state:", StringComparison.Ordinal))
        {
            ShowPlaybackState(message.AsSpan("state:".Length).SequenceEqual("playing"));
            return;
        }

        ShowFailure();
    }

    /// <summary>
    ///     Rejoue la molette reçue du lecteur intégré sur l'arborescence WPF pour que le
    ///     ScrollViewer de la vidéo puisse défiler comme pour les autres contrôles de l'app.
    /// </summary>
    private void ForwardWheelToParent(double deltaY)
    {
        // The delta is negated because a positive browser deltaY scrolls down, while a positive
        // WPF Delta scrolls up. A deltaY of 100 becomes a Delta of -100.
        var wheel = new MouseWheelEventArgs(Mouse.PrimaryDevice, Environment.TickCount, (int)-deltaY)
        { RoutedEvent = MouseWheelEvent, Source = this };
        RaiseEvent(wheel);
    }

    private void OnPlayerInitialized(object? sender, CoreWebView2InitializationCompletedEventArgs e)
    {
        if (!e.IsSuccess)
        {
            ShowFailure();
        }
    }

    private void OnTogglePlayback(object sender, RoutedEventArgs e)
    {
        if (_isEmbedded)
        {
            return;
        }

        // The script is chosen from the last reported state. The UI only changes when the page
        // sends back 'state:'.
        _ = ExecuteOnVideoAsync(_isPlaying
            ? "document.getElementById('preview')?.pause();"
            : "document.getElementById('preview')?.play();");
    }

    private void ShowPlaybackState(bool isPlaying)
    {
        _isPlaying = isPlaying;
        PlayPauseIcon.Data = isPlaying ? AppIcons.Pause : AppIcons.Play;

        var tooltip = LocalizationManager.Instance[isPlaying ? "VideoPreview_Pause_Tooltip" : "VideoPreview_Play_Tooltip"];
        PlayPauseButton.ToolTip = tooltip;
        // The accessible name is updated along with the tooltip, so screen readers announce the
        // current action.
        System.Windows.Automation.AutomationProperties.SetName(PlayPauseButton, tooltip);
    }

    private void OnRestart(object sender, RoutedEventArgs e)
    {
        if (!_isEmbedded)
        {
            _ = ExecuteOnVideoAsync("var v = document.getElementById('preview'); if (v) { v.currentTime = 0; v.play(); }");
        }
    }

    private void OnToggleExpand(object sender, RoutedEventArgs e)
    {
        if (_expandedWindow is not null)
        {
            CollapsePlayer();
            return;
        }

        ExpandPlayer();
    }

    /// <summary>
    /// A visual can have only one parent, so RootPanel is detached from this control before it
    /// becomes the window's Border child.
    /// </summary>
    private void ExpandPlayer()
    {
        // Detach the panel from this control, then reparent the player into a window.
        Content = null;

        var expandedWindow = new Window
        {
            Title = LocalizationManager.Instance["VideoPreview_Window_Title"],
            Width = 900,
            Height = 540,
            MinWidth = 400,
            MinHeight = 260,
            Background = PlayerBorder.Background,
            Owner = Window.GetWindow(this),
            WindowStartupLocation = WindowStartupLocation.CenterOwner,
            Style = (Style)Application.Current.FindResource("ChromedWindowStyle"),
            Content = new Border { Padding = new Thickness(8), Child = RootPanel }
        };

        _expandedWindow = expandedWindow;
        _expandedWindow.Closed += OnExpandedWindowClosed;

        _expandedWindow.Show();
        ExpandButton.ToolTip = LocalizationManager.Instance["VideoPreview_Collapse_Tooltip"];
    }

    private void OnExpandedWindowClosed(object? sender, EventArgs e) => CollapsePlayer();

    /// <summary>
    /// Safe to call repeatedly. The field is cleared and the Closed handler is removed before
    /// Close, so closing the window does not call back in here.
    /// </summary>
    private void CollapsePlayer()
    {
        if (_expandedWindow is null)
        {
            return;
        }

        var expandedWindow = _expandedWindow;
        _expandedWindow = null;
        expandedWindow.Closed -= OnExpandedWindowClosed;

        // RootPanel is unparented from the Border before being set as Content again, which it
        // could not take while it still had a parent.
        if (expandedWindow.Content is Border border && border.Child == RootPanel)
        {
            border.Child = null;
        }

        expandedWindow.Content = null;

        // Restore the player to its usual place in this control.
        Content = RootPanel;

        expandedWindow.Close();
        ExpandButton.ToolTip = LocalizationManager.Instance["VideoPreview_Expand_Tooltip"];
    }

    /// <summary>
    /// Before initialisation completes CoreWebView2 is null, and the script is dropped.
    /// </summary>
    private async Task ExecuteOnVideoAsync(string script)
    {
        if (Player.CoreWebView2 is null)
        {
            return;
        }

        await Player.CoreWebView2.ExecuteScriptAsync(script);
    }
}
