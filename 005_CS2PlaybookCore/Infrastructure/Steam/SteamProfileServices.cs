using System.Xml.Linq;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Steam;
using CS2Playbook.Infrastructure.Server;

namespace CS2Playbook.Infrastructure.Steam;

/// <summary>
/// A public Steam profile from Steam itself, read from the community profile's XML form
/// (<c>steamcommunity.com/profiles/{id}?xml=1</c>), which needs no Web API key. Null for an unknown
/// or private-without-name profile; network failures are thrown.
/// </summary>
public sealed class SteamWebApiProfileService(HttpClient http) : ISteamProfileService
{
    public async Task<SteamProfile?> GetProfileAsync(string steamId, CancellationToken cancellationToken = default)
    {
        using var response = await http.GetAsync(
            $"https://steamcommunity.com/profiles/{Uri.EscapeDataString(steamId)}/?xml=1", cancellationToken);
        if (!response.IsSuccessStatusCode)
            return null;
        XDocument document;
        try
        {
            document = XDocument.Parse(await response.Content.ReadAsStringAsync(cancellationToken));
        }
        catch (System.Xml.XmlException)
        {
            return null;
        }
        var profile = document.Root;
        var name = profile?.Element("steamID")?.Value;
        if (profile?.Name != "profile" || string.IsNullOrWhiteSpace(name))
            return null;
        return new SteamProfile(profile.Element("steamID64")?.Value ?? steamId, name.Trim(),
            profile.Element("avatarFull")?.Value.Trim() ?? string.Empty);
    }
}

/// <summary>A Steam profile through the team server (<c>api/steam/profiles/{id}</c>), which holds the Steam key.</summary>
public sealed class RemoteSteamProfileService(PlaybookApiClient api, ISettingsStore settings) : ISteamProfileService
{
    public async Task<SteamProfile?> GetProfileAsync(string steamId, CancellationToken cancellationToken = default)
    {
        var current = await settings.LoadAsync(cancellationToken);
        return await api.GetAsync<SteamProfile>(current.ServerUrl, current.AccessToken,
            "api/steam/profiles/" + Uri.EscapeDataString(steamId), cancellationToken: cancellationToken);
    }
}

/// <summary>Through the team server while signed in to one, from Steam directly otherwise.</summary>
public sealed class RoutedSteamProfileService(ISteamProfileService remote, ISteamProfileService webApi, ISettingsStore settings)
    : ISteamProfileService
{
    public async Task<SteamProfile?> GetProfileAsync(string steamId, CancellationToken cancellationToken = default) =>
        await ((await settings.LoadAsync(cancellationToken)).IsSignedIn() ? remote : webApi)
            .GetProfileAsync(steamId, cancellationToken);
}
