namespace CS2Playbook.Core.Matches;

/// <summary>Which team of a match is the tracked one (the library owner's).</summary>
public static class MatchPerspective
{
    /// <summary>
    /// Makes the team holding more of <paramref name="knownSteamIds"/> (the roster and the local
    /// account) the tracked one. A match whose tracked team was set by hand
    /// (<see cref="Match.PerspectiveAnnotatedAt"/>) keeps it, and a tie changes nothing.
    /// </summary>
    public static void Orient(Match match, IEnumerable<string> knownSteamIds)
    {
        ArgumentNullException.ThrowIfNull(match);
        ArgumentNullException.ThrowIfNull(knownSteamIds);
        if (match.PerspectiveAnnotatedAt is not null)
            return;
        var known = knownSteamIds.ToHashSet(StringComparer.Ordinal);
        var tracked = match.PlayerStats.Count(player => player.IsTrackedTeam && known.Contains(player.SteamId));
        var opponents = match.PlayerStats.Count(player => !player.IsTrackedTeam && known.Contains(player.SteamId));
        if (opponents > tracked)
            Swap(match);
    }

    /// <summary>
    /// Makes the other team the tracked one: every player's team flag, the score, each round's
    /// winner, side and buys. The strat links stay as they are.
    /// </summary>
    public static void Swap(Match match)
    {
        ArgumentNullException.ThrowIfNull(match);
        foreach (var player in match.PlayerStats)
            player.IsTrackedTeam = !player.IsTrackedTeam;
        (match.ScoreTeam, match.ScoreOpponent) = (match.ScoreOpponent, match.ScoreTeam);
        foreach (var round in match.Rounds)
        {
            round.WonByTrackedTeam = !round.WonByTrackedTeam;
            round.TrackedSide = MatchSummary.Opposite(round.TrackedSide);
            (round.TeamBuyType, round.OpponentBuyType) = (round.OpponentBuyType, round.TeamBuyType);
        }
    }
}
