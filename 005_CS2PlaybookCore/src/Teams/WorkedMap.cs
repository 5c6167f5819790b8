using System;
using System.Collections.Generic;
using System.Linq;

namespace CS2Playbook.Core.Teams;

/// <summary>
/// The map the team has been actively working on, for the workspace-level map switcher.
/// </summary>
public sealed record WorkedMapSummary(string MapId, int StratCount, DateTimeOffset LastTouchedUtc);

/// <summary>
/// Resolves the team's *currently worked* map from the library — the map with the most
/// recently touched strats inside a recency window. A deliberate heuristic: the window
/// keeps one ancient revision elsewhere from being mistaken for what the team is working
/// on, and "most recently touched" (not raw frequency) lets a map change actually take
/// effect. Pure and deterministic over <paramref name="asOf"/> so shell flows and tests
/// can resolve against a fixed clock.
/// </summary>
public static class WorkedMap
{
    /// <summary>
    /// The recency window: strats touched within this span are eligible to define the
    /// worked map.
    /// </summary>
    public static readonly TimeSpan Window = TimeSpan.FromDays(14);

    /// <summary>
    /// Returns the worked map, or null when nothing inside the window carries a map id.
    /// Strats with no map id (empty canvases) are ignored entirely rather than voting for
    /// "no map". Winner: greatest <see cref="WorkedMapSummary.LastTouchedUtc"/>, ties broken
    /// by most strats.
    /// </summary>
    public static WorkedMapSummary? Resolve(
        IEnumerable<StratRevision> library,
        DateTimeOffset asOf)
    {
        ArgumentNullException.ThrowIfNull(library);
        // The floor is inclusive because the filter uses >=. With the 14-day window, a strat
        // touched exactly 14 days before asOf still counts, and one touched a tick earlier does
        // not.
        var floor = asOf - Window;

        // An empty library, or one with nothing mapped inside the window, yields null. Map ids are
        // grouped by ordinal comparison, so ids that differ only in case are separate maps. When
        // both sort keys tie, the group whose map appears first in the library wins, because the
        // ordering is stable.
        return library
            .Where(strat => !string.IsNullOrWhiteSpace(strat.MapId) && strat.UpdatedUtc >= floor)
            .GroupBy(strat => strat.MapId, StringComparer.Ordinal)
            .Select(group => new WorkedMapSummary(
                group.Key,
                group.Count(),
                group.Max(strat => strat.UpdatedUtc)))
            .OrderByDescending(summary => summary.LastTouchedUtc)
            .ThenByDescending(summary => summary.StratCount)
            .FirstOrDefault();
    }
}
