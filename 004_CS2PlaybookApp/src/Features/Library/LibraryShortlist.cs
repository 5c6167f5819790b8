using CS2Playbook.App.Features.Builder;
using CS2Playbook.App.Localization;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Library;

/// <summary>
/// The lineups the Builder's library offers for one map, split in two: those thrown from the zone the
/// selected player stands in (<see cref="Here"/>) and the others (<see cref="Elsewhere"/>). The zone is
/// only a soft priority: nothing that passes the filters is dropped.
/// </summary>
public sealed class LibraryShortlist
{
    private LibraryShortlist(IReadOnlyList<LibraryPickViewModel> here, IReadOnlyList<LibraryPickViewModel> elsewhere)
    {
        Here = here;
        Elsewhere = elsewhere;
    }

    public IReadOnlyList<LibraryPickViewModel> Here { get; }

    public IReadOnlyList<LibraryPickViewModel> Elsewhere { get; }

    /// <summary>
    /// Keeps the lineups of <paramref name="mapId"/> that pass <paramref name="filters"/> (side, grenades,
    /// and the search over name, grenade, technique, zone and author), each with the zone its origin
    /// stands in, sorted by name. Without a <paramref name="position"/>, or on a map without zones,
    /// everything is elsewhere.
    /// </summary>
    public static LibraryShortlist Compose(IEnumerable<Lineup> lineups, string mapId, CalloutZones zones,
        NormalizedPoint? position, LibraryFilters filters)
    {
        ArgumentNullException.ThrowIfNull(lineups);
        ArgumentNullException.ThrowIfNull(zones);
        ArgumentNullException.ThrowIfNull(filters);
        var playerZone = position is { } point ? zones.Resolve(point) : null;
        var here = new List<LibraryPickViewModel>();
        var elsewhere = new List<LibraryPickViewModel>();
        foreach (var lineup in lineups.OrderBy(lineup => lineup.Name, StringComparer.CurrentCultureIgnoreCase))
        {
            if (!string.Equals(lineup.MapId, mapId, StringComparison.OrdinalIgnoreCase)
                || filters.Side is { } side && lineup.Side != side
                || filters.Grenades.Count > 0 && !filters.Grenades.Contains(lineup.Grenade))
            {
                continue;
            }
            var zone = zones.Resolve(lineup.Origin);
            if (!filters.Search.Matches(lineup.Name, DomainLabels.Describe(lineup.Grenade),
                    DomainLabels.Describe(lineup.Technique), zone?.Name, lineup.Author))
            {
                continue;
            }
            var pick = new LibraryPickViewModel(lineup, zone);
            (playerZone is not null && zone == playerZone ? here : elsewhere).Add(pick);
        }
        return new LibraryShortlist(here, elsewhere);
    }
}
