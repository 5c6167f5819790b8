using CS2Playbook.App.Localization;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Settings;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Home.Widgets;

/// <summary>
/// The Home page's map-coverage card: one bar per active-duty map, the strats on it against the
/// busiest map, so a map the library neglects shows as a short, faint bar.
/// </summary>
public sealed class MapPoolCoverageWidgetViewModel : HomeWidget
{
    public MapPoolCoverageWidgetViewModel(IReadOnlyList<Strat> strats, IReadOnlyList<MapDefinition> maps)
    {
        ArgumentNullException.ThrowIfNull(strats);
        ArgumentNullException.ThrowIfNull(maps);

        var counts = maps
            .Where(map => map.IsActiveDuty)
            .Select(map => (Map: map, Count: strats.Count(strat => string.Equals(strat.MapId, map.Id, StringComparison.Ordinal))))
            .ToList();
        var busiest = counts.Count == 0 ? 0 : counts.Max(entry => entry.Count);
        Rows = [.. counts.Select(entry => new MapCoverageRow(entry.Map, entry.Count, busiest))];
    }

    public override HomeWidgetType Type => HomeWidgetType.MapPoolCoverage;

    public override string Title => LocalizationManager.Instance["Home_Widget_MapPoolCoverage_Title"];

    public IReadOnlyList<MapCoverageRow> Rows { get; }
}
