using CS2Playbook.Core.Steam;

namespace CS2Playbook.Core.Abstractions;

/// <summary>
/// Returns the Steam session cookies used to fetch authenticated GC payloads.
/// </summary>
public interface ISteamSessionProvider
{
    Task<IReadOnlyList<SteamCookie>> GetCookiesAsync(CancellationToken cancellationToken = default);
}

/// <summary>
/// Name, value, domain and path are enough to rebuild each cookie for an HTTP request.
/// </summary>
public sealed record SteamCookie(
    string Name,
    string Value,
    string Domain,
    string Path);
