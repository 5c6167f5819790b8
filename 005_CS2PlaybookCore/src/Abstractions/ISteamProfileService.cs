/*
 * Declares looking up a Steam profile by id string; the result may be null.
 */
using CS2Playbook.Core.Steam;

namespace CS2Playbook.Core.Abstractions;

public interface ISteamProfileService
{
    Task<SteamProfile?> GetProfileAsync(string steamId, CancellationToken cancellationToken = default);
}
