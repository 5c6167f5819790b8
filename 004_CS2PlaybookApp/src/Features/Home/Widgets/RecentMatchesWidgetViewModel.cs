using System;
using System.Collections.Generic;
using System.Linq;
using CS2Playbook.App.Localization;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Settings;

namespace CS2Playbook.App.Features.Home.Widgets;

/// <summary>The Home page's recent-matches widget (F-091, slice 59.3): the
/// three most recent matches, visible without opening anything.</summary>
/// <remarks>
/// Display only — no command, no navigation, nothing persisted. Built from the
/// already-loaded match list and map list.
/// </remarks>
public sealed class RecentMatchesWidgetViewModel : HomeWidget
{
    /// <summary>How many matches the widget lists.</summary>
    public const int DisplayedCount = 3;

    public RecentMatchesWidgetViewModel(
        IReadOnlyList<Match> matches,
        IReadOnlyList<MapDefinition> maps)
    {
        ArgumentNullException.ThrowIfNull(matches);
        ArgumentNullException.ThrowIfNull(maps);

        var rows = new List<RecentMatchRow>();
        // Only the first three are taken in the order given, so the caller decides which matches
        // count as most recent.
        rows.AddRange(matches.Take(DisplayedCount)
            .Select(match => new RecentMatchRow(
                match,
                maps.FirstOrDefault(map => string.Equals(map.Id, match.MapId, StringComparison.Ordinal)))));
        // The list is wrapped read-only so the bound rows cannot be changed after construction.
        Matches = rows.AsReadOnly();
    }

    public override HomeWidgetType Type => HomeWidgetType.RecentMatches;

    public override string Title => LocalizationManager.Instance["Home_Widget_RecentMatches_Title"];

    /// <summary>The recent matches themselves, in the order given — kept as row
    /// view-models rather than bare <see cref="Match"/>s so each card is
    /// pre-formatted in one place rather than in the template.</summary>
    public IReadOnlyList<RecentMatchRow> Matches { get; }
}
