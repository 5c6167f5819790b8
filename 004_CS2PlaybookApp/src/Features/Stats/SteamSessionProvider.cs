using System.IO;
using System.Windows;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using CS2Playbook.App.Localization;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Infrastructure;

namespace CS2Playbook.App.Features.Stats;

/// <summary>
/// Production <see cref="ISteamSessionProvider"/>: the session the GC page is open in — read out of its WebView2
/// profile, refreshed by opening that page in a real browser the way any Steam site verifies the session.
/// </summary>
public sealed class SteamSessionProvider : ISteamSessionProvider
{
    /// <summary>
    /// Bounds the whole read, initialisation and probe together, but not the sign-in prompt, which
    /// waits for the analyst for as long as it takes.
    /// </summary>
    private static readonly TimeSpan Patience = TimeSpan.FromSeconds(45);
    private const string ProbeUrl = "https://steamcommunity.com/my/gcpd/730";
    private const string CookieOrigin = "https://steamcommunity.com";

    /// <summary>
    /// One read at a time: two windows over the same profile folder would contend for one WebView2
    /// user data directory.
    /// </summary>
    private readonly SemaphoreSlim _gate = new(1, 1);

    public SteamSessionProvider(PlaybookPaths paths)
    {
        ArgumentNullException.ThrowIfNull(paths);
        ProfileFolder = paths.SteamSessionProfileFolder;
    }

    public string ProfileFolder { get; }

    /// <inheritdoc />
    public async Task<IReadOnlyList<SteamCookie>> GetCookiesAsync(CancellationToken cancellationToken = default)
    {
        await _gate.WaitAsync(cancellationToken).ConfigureAwait(false);
        try
        {
            // Without a running WPF application there is no dispatcher to host the browser on, so
            // the answer is no cookies.
            var application = Application.Current;
            if (application is null)
            {
                return Array.Empty<SteamCookie>();
            }

            // WebView2 is apartment-bound: hand the whole read to WPF's STA thread.
            return await application.Dispatcher.InvokeAsync(
                () => ReadOnUiThreadAsync(cancellationToken)).Task
                .Unwrap().ConfigureAwait(false);
        }
        finally
        {
            _gate.Release();
        }
    }

    private async Task<IReadOnlyList<SteamCookie>> ReadOnUiThreadAsync(CancellationToken cancellationToken)
    {
        // A fresh window per read; it is always shut down in the finally below, whichever way the
        // read ends.
        var window = new SteamSessionWindow(ProfileFolder);
        try
        {
            using var patience = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            patience.CancelAfter(Patience); // a hung navigation must not hang the whole fetch queue

            // ConfigureAwait(true) throughout keeps every continuation on the UI thread the
            // WebView2 control belongs to.
            if (!await window.TryInitialiseAsync(patience.Token).ConfigureAwait(true))
            {
                return Array.Empty<SteamCookie>();
            }

            if (await window.ProbeAsync(ProbeUrl, patience.Token).ConfigureAwait(true))
            {
                // The session answered without a prompt — refreshing the cookies is exactly reloading this.
                return await window.ReadCookiesAsync(CookieOrigin).ConfigureAwait(true);
            }

            // Signed out: put the page in front of the analyst and let them do what they already know how to do.
            return await window.PromptForSignInAsync().ConfigureAwait(true)
                ? await window.ReadCookiesAsync(CookieOrigin).ConfigureAwait(true)
                : Array.Empty<SteamCookie>();
        }
        catch (OperationCanceledException)
        {
            // A timeout or caller cancellation reads as "no session" rather than an error.
            return Array.Empty<SteamCookie>();
        }
        finally
        {
            window.Shutdown();
        }
    }
}

/// <summary>
/// The window that owns the WebView2 control. It is shown minimised and out of the taskbar, and comes on screen
/// only when the analyst is being asked to sign in.
/// </summary>
internal sealed class SteamSessionWindow : Window
{
    private readonly WebView2 _browser = new();
    private readonly string _profileFolder;

    public SteamSessionWindow(string profileFolder)
    {
        _profileFolder = profileFolder;
        Title = LocalizationManager.Instance["Stats_SteamSession_Title"];
        Width = 1024;
        Height = 768;
        Content = _browser;
        ShowActivated = false;
        WindowState = WindowState.Minimized;
        ShowInTaskbar = false;

        // Owning the window to the main window keeps it tied to the app; the self check guards the
        // case where this window is itself the main window.
        if (Application.Current?.MainWindow is { } owner && owner != this)
        {
            Owner = owner;
        }
    }

    /// <summary>Creates the WebView2 environment over the session profile the data directory owns.</summary>
    public async Task<bool> TryInitialiseAsync(CancellationToken cancellationToken)
    {
        // The control only creates its core once it is in a live visual tree, so the window is
        // shown, still minimised, before initialising.
        Show();
        Directory.CreateDirectory(_profileFolder);

        try
        {
            var environment = await CoreWebView2Environment
                .CreateAsync(userDataFolder: _profileFolder)
                .WaitAsync(cancellationToken).ConfigureAwait(true);
            await _browser.EnsureCoreWebView2Async(environment).WaitAsync(cancellationToken).ConfigureAwait(true);
            return _browser.CoreWebView2 is not null;
        }
        catch (Exception ex) when (ex is OperationCanceledException or TimeoutException)
        {
            return false;
        }
    }

    /// <summary>Opens <paramref name="url"/> and reports whether Steam served it as an authenticated page.</summary>
    public async Task<bool> ProbeAsync(string url, CancellationToken cancellationToken)
    {
        if (_browser.CoreWebView2 is null)
        {
            return false;
        }

        var completion = new TaskCompletionSource<bool>();
        // TrySetResult, because a page can complete more than once, for example after a redirect,
        // and only the first result counts.
        void OnCompleted(object? sender, CoreWebView2NavigationCompletedEventArgs args) => completion.TrySetResult(args.IsSuccess);

        _browser.NavigationCompleted += OnCompleted;
        try
        {
            _browser.CoreWebView2.Navigate(url);
            var succeeded = await completion.Task.WaitAsync(cancellationToken).ConfigureAwait(true);
            // A navigation that succeeds but lands on a login page is a signed-out session, not a
            // success.
            return succeeded && !IsSteamLoginUrl(CurrentUrl);
        }
        catch (Exception ex) when (ex is OperationCanceledException or TimeoutException)
        {
            cancellationToken.ThrowIfCancellationRequested();
            return false;
        }
        finally
        {
            _browser.NavigationCompleted -= OnCompleted;
        }
    }

    /// <summary>
    /// Shows the window so the analyst can sign in, and waits until a page loads authenticated — or until they
    /// close it, which is an honest "no".
    /// </summary>
    public async Task<bool> PromptForSignInAsync()
    {
        var completion = new TaskCompletionSource<bool>();

        void OnCompleted(object? sender, CoreWebView2NavigationCompletedEventArgs args)
        {
            // Failed loads and login pages are ignored, so the analyst can retry freely; only an
            // authenticated page ends the wait.
            if (args.IsSuccess && !IsSteamLoginUrl(CurrentUrl))
            {
                completion.TrySetResult(true);
            }
        }

        // Closing the window is the only way to decline; closing after success is a no-op because
        // the result is already set.
        void OnClosed(object? sender, EventArgs args) => completion.TrySetResult(false);

        _browser.NavigationCompleted += OnCompleted;
        Closed += OnClosed;

        try
        {
            ShowInTaskbar = true;
            WindowState = WindowState.Normal;
            Show();
            Activate();
            return await completion.Task.ConfigureAwait(true);
        }
        finally
        {
            _browser.NavigationCompleted -= OnCompleted;
            Closed -= OnClosed;
        }
    }

    /// <summary>Every Steam cookie in the embedded browser for <paramref name="origin"/>.</summary>
    public async Task<IReadOnlyList<SteamCookie>> ReadCookiesAsync(string origin)
    {
        if (_browser.CoreWebView2 is null)
        {
            return Array.Empty<SteamCookie>();
        }

        var cookies = await _browser.CoreWebView2.CookieManager.GetCookiesAsync(origin).ConfigureAwait(true);
        return cookies.Select(cookie => new SteamCookie(cookie.Name, cookie.Value, cookie.Domain, cookie.Path)).ToList();
    }

    public void Shutdown()
    {
        Close();
        // Closing first, then disposing, frees the browser process and its lock on the profile
        // folder before the next read.
        _browser.Dispose();
    }

    private string CurrentUrl => _browser.CoreWebView2?.Source ?? string.Empty;

    // An expired session bounces to the login page; that is the prompt signal.
    private static bool IsSteamLoginUrl(string url) =>
        string.IsNullOrEmpty(url) ||
        url.Contains("/login/", StringComparison.OrdinalIgnoreCase) ||
        url.StartsWith("https://store.steampowered.com/login", StringComparison.OrdinalIgnoreCase);
}
