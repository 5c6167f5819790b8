/*
 * Checks LibraryShortlist.Compose against a two-callout mirage radar and four lineups. Lineups on
 * another map, or failing the side, grenade or search filters, drop out. The rest split into Here,
 * those thrown from the zone holding the player's point, and Elsewhere.
 */
using CS2Playbook.App.Features.Library;
using CS2Playbook.App.Search;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;
using Xunit;

/// <summary>
/// The Builder's library keeps the map's lineups that pass the filters and puts first those thrown from
/// the zone the selected player stands in.
/// </summary>
public class LibraryShortlistTests
{
    /// <summary>
    /// Palace and Jungle sit at opposite corners, so each lineup origin below lies close to just
    /// one of them.
    /// </summary>
    private static readonly CalloutZones Zones = CalloutZones.Build(new MapRadar
    {
        MapId = "de_mirage",
        BaseImage = "de_mirage.png",
        Callouts =
        [
            new RadarCallout("Palace", new NormalizedPoint(0.2, 0.2), 0, CalloutImportance.Primary),
            new RadarCallout("Jungle", new NormalizedPoint(0.8, 0.8), 0, CalloutImportance.Primary),
        ],
    });

    private static readonly Lineup[] Library =
    [
        new() { Name = "Window", MapId = "de_mirage", Grenade = GrenadeType.Smoke, Side = Side.Terrorist, Origin = new(0.21, 0.2) },
        new() { Name = "Stairs", MapId = "de_mirage", Grenade = GrenadeType.Flash, Side = Side.Terrorist, Origin = new(0.79, 0.8) },
        new() { Name = "Cross", MapId = "DE_MIRAGE", Grenade = GrenadeType.Smoke, Side = Side.CounterTerrorist, Origin = new(0.2, 0.21) },
        new() { Name = "Banana", MapId = "de_inferno", Grenade = GrenadeType.Smoke, Side = Side.Terrorist, Origin = new(0.2, 0.2) },
    ];

    [Fact]
    public void Compose_keeps_the_maps_filtered_lineups_and_puts_the_players_zone_first()
    {
        // The player at (0.2, 0.22) stands by Palace, where Window starts, while Stairs starts by
        // Jungle. Cross is a CT lineup and Banana is on inferno, so neither appears.
        var shortlist = LibraryShortlist.Compose(Library, "de_mirage", Zones, new NormalizedPoint(0.2, 0.22),
            new LibraryFilters { Side = Side.Terrorist });

        Assert.Equal(new[] { "Window" }, shortlist.Here.Select(pick => pick.Name));
        Assert.Equal("Palace", shortlist.Here[0].CalloutName);
        Assert.Equal(new[] { "Stairs" }, shortlist.Elsewhere.Select(pick => pick.Name));
    }

    [Fact]
    public void Compose_applies_grenades_and_search_and_without_a_player_lists_everything_elsewhere()
    {
        var smokes = LibraryShortlist.Compose(Library, "de_mirage", Zones, null,
            new LibraryFilters { Grenades = [GrenadeType.Smoke] });
        // Stairs has no 'jungle' in its name, so this search is expected to match the callout of
        // the zone its origin falls in.
        var searched = LibraryShortlist.Compose(Library, "de_mirage", Zones, null,
            new LibraryFilters { Search = SearchQuery.Parse("jungle") });

        Assert.Empty(smokes.Here);
        // Cross counts as a mirage lineup even though its map id is upper case, so the map match
        // ignores case. The flash Stairs and the inferno Banana drop out.
        Assert.Equal(new[] { "Cross", "Window" }, smokes.Elsewhere.Select(pick => pick.Name));
        Assert.Equal(new[] { "Stairs" }, searched.Elsewhere.Select(pick => pick.Name));
    }
}
