using System.Text.RegularExpressions;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Steam;
using CS2Playbook.Infrastructure.Server;

namespace CS2Playbook.Infrastructure.Steam;

/// <summary>
/// Signs in with Steam's OpenID 2.0 provider directly: the browser goes to Steam, comes back to a
/// loopback address, and the answer is checked with Steam (<c>check_authentication</c>) before its
/// Steam id is trusted. A refused or abandoned sign-in throws.
/// </summary>
public sealed partial class SteamOpenIdAuthenticator(IExternalLauncher launcher, HttpClient http) : ISteamAuthenticator
{
    private const string Provider = "https://steamcommunity.com/openid/login";
    private const string OpenIdNamespace = "http://specs.openid.net/auth/2.0";
    private const string IdentifierSelect = "http://specs.openid.net/auth/2.0/identifier_select";

    public async Task<SteamAccount> SignInAsync(CancellationToken cancellationToken = default)
    {
        var answer = await LoopbackSignIn.WaitAsync(launcher, returnTo => Provider
            + "?openid.ns=" + Uri.EscapeDataString(OpenIdNamespace)
            + "&openid.mode=checkid_setup"
            + "&openid.return_to=" + Uri.EscapeDataString(returnTo)
            + "&openid.realm=" + Uri.EscapeDataString(returnTo)
            + "&openid.identity=" + Uri.EscapeDataString(IdentifierSelect)
            + "&openid.claimed_id=" + Uri.EscapeDataString(IdentifierSelect), cancellationToken);

        if (answer["openid.mode"] != "id_res")
            throw new OperationCanceledException("The Steam sign-in was cancelled.");
        var fields = answer.AllKeys.Where(key => key is not null && key.StartsWith("openid.", StringComparison.Ordinal))
            .ToDictionary(key => key!, key => key == "openid.mode" ? "check_authentication" : answer[key] ?? string.Empty);
        using var check = await http.PostAsync(Provider, new FormUrlEncodedContent(fields), cancellationToken);
        var verdict = await check.Content.ReadAsStringAsync(cancellationToken);
        var claimed = ClaimedId().Match(answer["openid.claimed_id"] ?? string.Empty);
        if (!check.IsSuccessStatusCode || !verdict.Contains("is_valid:true", StringComparison.Ordinal) || !claimed.Success)
            throw new InvalidOperationException("Steam did not confirm the sign-in.");
        return new SteamAccount(claimed.Groups[1].Value);
    }

    [GeneratedRegex(@"^https?://steamcommunity\.com/openid/id/(\d{17})$")]
    private static partial Regex ClaimedId();
}

/// <summary>
/// Signs in with Steam through the team server (<c>auth/steam</c>), which checks Steam's answer and
/// sends the browser back with the Steam id and a session token; both are saved in the settings.
/// </summary>
public sealed class RemoteSteamAuthenticator(ISettingsStore settings, IExternalLauncher launcher) : ISteamAuthenticator
{
    public async Task<SteamAccount> SignInAsync(CancellationToken cancellationToken = default)
    {
        var current = await settings.LoadAsync(cancellationToken);
        var answer = await LoopbackSignIn.WaitAsync(launcher,
            returnTo => $"{current.ServerUrl.TrimEnd('/')}/auth/steam?returnTo={Uri.EscapeDataString(returnTo)}", cancellationToken);
        var steamId = answer["steamId"];
        var token = answer["token"];
        if (string.IsNullOrWhiteSpace(steamId) || string.IsNullOrWhiteSpace(token))
            throw new OperationCanceledException("The Steam sign-in was cancelled.");

        var fresh = await settings.LoadAsync(cancellationToken);
        fresh.SteamId = steamId;
        fresh.AccessToken = token;
        await settings.SaveAsync(fresh, cancellationToken);
        return new SteamAccount(steamId);
    }
}

/// <summary>Through the team server when one is set, with Steam directly otherwise.</summary>
public sealed class RoutedSteamAuthenticator(ISteamAuthenticator remote, ISteamAuthenticator openId, ISettingsStore settings)
    : ISteamAuthenticator
{
    public async Task<SteamAccount> SignInAsync(CancellationToken cancellationToken = default) =>
        await ((await settings.LoadAsync(cancellationToken)).HasServer ? remote : openId).SignInAsync(cancellationToken);
}
