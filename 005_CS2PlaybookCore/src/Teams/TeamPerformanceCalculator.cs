using CS2Playbook.Core.Matches;

namespace CS2Playbook.Core.Teams;

/// <summary>The team's results broken down over its matches.</summary>
public static class TeamPerformanceCalculator
{
    /// <summary>
    /// One record per map played (map ids compare without case; a match with no map is left
    /// out), the most played first, then by map id.
    /// </summary>
    public static IReadOnlyList<TeamMapRecord> MapRecords(IEnumerable<Match> matches)
    {
        ArgumentNullException.ThrowIfNull(matches);
        return matches
            .Where(match => !string.IsNullOrWhiteSpace(match.MapId))
            .GroupBy(match => match.MapId, StringComparer.OrdinalIgnoreCase)
            .Select(map => new TeamMapRecord(
                map.First().MapId,
                map.Count(MatchSummary.IsWin),
                map.Count(match => !MatchSummary.IsWin(match) && !MatchSummary.IsDraw(match)),
                map.Count(MatchSummary.IsDraw)))
            .OrderByDescending(record => record.MatchesPlayed)
            .ThenBy(record => record.MapId, StringComparer.OrdinalIgnoreCase)
            .ToList();
    }
}
