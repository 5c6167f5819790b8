using CS2Playbook.App.Localization;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Settings;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Home.Widgets;

/// <summary>
/// The Home page's lineup-library card: how many lineups the library holds, and how many on each
/// map, busiest first.
/// </summary>
public sealed class LineupLibraryWidgetViewModel : HomeWidget
{
    public LineupLibraryWidgetViewModel(IReadOnlyList<Lineup> lineups, IReadOnlyList<MapDefinition> maps)
    {
        ArgumentNullException.ThrowIfNull(lineups);
        ArgumentNullException.ThrowIfNull(maps);

        Count = lineups.Count;
        // A map missing from the catalog is listed under its raw id.
        Maps = lineups
            .GroupBy(lineup => lineup.MapId, StringComparer.Ordinal)
            .Select(group => new LineupMapCount(
                maps.FirstOrDefault(map => string.Equals(map.Id, group.Key, StringComparison.Ordinal))?.DisplayName ?? group.Key,
                group.Count()))
            .OrderByDescending(row => row.Count)
            .ToList();
    }

    public override HomeWidgetType Type => HomeWidgetType.LineupLibrary;

    public override string Title => LocalizationManager.Instance["Home_Widget_LineupLibrary_Title"];

    public int Count { get; }

    public IReadOnlyList<LineupMapCount> Maps { get; }
}

/// <summary>One map's line in the lineup-library card.</summary>
public sealed record LineupMapCount(string MapName, int Count);
