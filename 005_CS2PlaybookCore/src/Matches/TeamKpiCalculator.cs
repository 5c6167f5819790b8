namespace CS2Playbook.Core.Matches;

/// <summary>The team's headline figures over its matches.</summary>
public sealed class TeamKpi
{
    public int MatchesPlayed { get; init; }
    public int Wins { get; init; }
    public int Losses { get; init; }
    public int Draws { get; init; }

    /// <summary>Wins over matches played, 0–1; a draw is no win.</summary>
    public double WinRate { get; init; }

    /// <summary>The mean of the tracked team's score less the opponent's.</summary>
    public double RoundDifferentialPerMatch { get; init; }

    /// <summary>True when there are two full windows to compare, so <see cref="Trend"/> means something.</summary>
    public bool ComparableWindows { get; init; }

    /// <summary>The win rate of the most recent window less the one before it, as a fraction; 0 when not comparable.</summary>
    public double Trend { get; init; }
}

/// <summary>Computes <see cref="TeamKpi"/>.</summary>
public static class TeamKpiCalculator
{
    /// <summary>
    /// The record over every match, and the trend of the latest <paramref name="window"/> matches
    /// (by play date) against the <paramref name="window"/> before them.
    /// </summary>
    public static TeamKpi Compute(IEnumerable<Match> matches, int window)
    {
        ArgumentNullException.ThrowIfNull(matches);
        var newestFirst = matches.OrderByDescending(match => match.PlayedAt).ToList();
        var recent = newestFirst.Take(window).ToList();
        var earlier = newestFirst.Skip(window).Take(window).ToList();
        var comparable = window > 0 && earlier.Count == window;
        var wins = newestFirst.Count(MatchSummary.IsWin);
        var draws = newestFirst.Count(MatchSummary.IsDraw);
        return new TeamKpi
        {
            MatchesPlayed = newestFirst.Count,
            Wins = wins,
            Draws = draws,
            Losses = newestFirst.Count - wins - draws,
            WinRate = WinRateOf(newestFirst),
            RoundDifferentialPerMatch = newestFirst.Count == 0
                ? 0
                : newestFirst.Average(match => match.ScoreTeam - match.ScoreOpponent),
            ComparableWindows = comparable,
            Trend = comparable ? WinRateOf(recent) - WinRateOf(earlier) : 0,
        };
    }

    private static double WinRateOf(IReadOnlyCollection<Match> matches) =>
        matches.Count == 0 ? 0 : (double)matches.Count(MatchSummary.IsWin) / matches.Count;
}
