namespace CS2Playbook.Core.Matches;

/// <summary>One roster player's recent level in a <see cref="TeamTrendMetric"/>, and how it moved.</summary>
public sealed record TeamTrendRow(string SteamId, string Nickname, double Value, double Delta);

/// <summary>Follows each roster player's form across the team's matches.</summary>
public static class TeamTrendCalculator
{
    /// <summary>
    /// One row per roster player who played at least one of <paramref name="matches"/>, in roster
    /// order: the metric over their latest <paramref name="window"/> matches, and that value less
    /// the one over the <paramref name="window"/> matches before (0 when there are none before).
    /// </summary>
    public static IReadOnlyList<TeamTrendRow> Compute(
        IEnumerable<Match> matches,
        IEnumerable<string> rosterSteamIds,
        TeamTrendMetric metric,
        int window)
    {
        ArgumentNullException.ThrowIfNull(matches);
        ArgumentNullException.ThrowIfNull(rosterSteamIds);
        var newestFirst = matches.OrderByDescending(match => match.PlayedAt).ToList();
        var rows = new List<TeamTrendRow>();
        foreach (var steamId in rosterSteamIds.Distinct(StringComparer.Ordinal))
        {
            var lines = newestFirst
                .Select(match => PlayerLines.LineOf(match, steamId))
                .OfType<PlayerMatchStats>()
                .ToList();
            if (lines.Count == 0)
                continue;
            var recent = lines.Take(window).ToList();
            var earlier = lines.Skip(window).Take(window).ToList();
            var value = ValueOf(recent, metric);
            rows.Add(new TeamTrendRow(
                steamId,
                lines[0].Nickname,
                value,
                earlier.Count == 0 ? 0 : value - ValueOf(earlier, metric)));
        }
        return rows;
    }

    private static double ValueOf(IReadOnlyCollection<PlayerMatchStats> lines, TeamTrendMetric metric) => metric switch
    {
        TeamTrendMetric.KillDeath => PlayerLines.KillDeathRatio(lines),
        TeamTrendMetric.Kast => PlayerLines.Mean(lines, line => line.KASTPercentage),
        _ => PlayerLines.Mean(lines, line => line.AverageDamagePerRound),
    };
}
