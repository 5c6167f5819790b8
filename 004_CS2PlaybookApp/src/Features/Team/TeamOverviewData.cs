using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;
using CS2Playbook.Core.Teams;
using CS2Playbook.Infrastructure.Server;

namespace CS2Playbook.App.Features.Team;

/// <summary>
/// The landing surface's meta cards — the recent activity and the library
/// digest, taken in one bundle so the two sections never show different moments.
///
/// The lookups are delegates rather than the stores themselves, so the
/// consumers of this bundle don't depend on the map catalog or stores directly.
/// </summary>
/// <param name="Matches">The team's match ledger, played or not.</param>
/// <param name="NewestStratOn">The newest strat on a map, for the map
/// profile sheet's update badge.</param>
/// <param name="LibraryNotice">The strat library's summary notice, computed
/// by the caller.</param>
public sealed record TeamOverviewData(
    IReadOnlyList<TeamActivityInfo>? Activity,
    IReadOnlyList<StratRevision> Library,
    Func<Guid, DateTimeOffset?> LastOpened,
    DateTimeOffset AsOf,
    Func<string, MapDefinition?>? MapLookup = null,
    int LineupCount = 0,
    int MatchCount = 0,
    IReadOnlyDictionary<string, int>? Appearances = null,
    IReadOnlyList<Match>? Matches = null,
    IReadOnlyList<MapDefinition>? Maps = null,
    Func<MapDefinition, string>? RadarLookup = null,
    Func<string, Task<Strat?>>? NewestStratOn = null,
    string? LibraryNotice = "")
{
    /// <summary>An empty bundle: no activity, an empty library, nothing opened.</summary>
    public static TeamOverviewData Empty { get; } = new(
        null,
        Array.Empty<StratRevision>(),
        _ => null,
        DateTimeOffset.UtcNow);

    /// <summary>
    /// The linked map's display name, for the board's card faces. Falls back
    /// to the id itself when the catalog has no display name for it.
    /// </summary>
    public string DisplayNameOf(string mapId)
    {
        // Both a missing definition and a blank display name fall through to the id, so a card
        // face is never left empty.
        string? name = DefinitionOf(mapId)?.DisplayName;
        // A mapId of "de_x" with no catalog entry shows as "de_x" itself.
        return string.IsNullOrWhiteSpace(name) ? mapId : name;
    }

    /// <summary>
    /// Resolves a map id through the map lookup; null without one.
    /// </summary>
    public MapDefinition? DefinitionOf(string mapId)
        => MapLookup?.Invoke(mapId ?? string.Empty);

    /// <summary>
    /// The radar image path for a map, through the radar lookup; null without one.
    /// </summary>
    public string? RadarPathOf(MapDefinition map)
        => RadarLookup?.Invoke(map);

    /// <summary>The member's appearance count — zero when absent.</summary>
    public int AppearancesOf(string steamId)
        => Appearances is { } map && map.TryGetValue(steamId, out int count) ? count : 0;
}
