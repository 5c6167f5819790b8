namespace CS2Playbook.Core.Matches;

/// <summary>Finds and sums one player's <see cref="PlayerMatchStats"/> lines across matches.</summary>
internal static class PlayerLines
{
    /// <summary>The player's line in a match, or null when they did not play it.</summary>
    public static PlayerMatchStats? LineOf(Match match, string steamId) =>
        string.IsNullOrWhiteSpace(steamId)
            ? null
            : match.PlayerStats.FirstOrDefault(player => string.Equals(player.SteamId, steamId, StringComparison.Ordinal));

    /// <summary>The rounds the player's team won and lost in the match.</summary>
    public static int ScoreFor(Match match, PlayerMatchStats line) => line.IsTrackedTeam ? match.ScoreTeam : match.ScoreOpponent;

    public static int ScoreAgainst(Match match, PlayerMatchStats line) => line.IsTrackedTeam ? match.ScoreOpponent : match.ScoreTeam;

    public static bool Won(Match match, PlayerMatchStats line) => ScoreFor(match, line) > ScoreAgainst(match, line);

    /// <summary>
    /// True when the match was read from its rounds (a demo), so its damage figures (ADR, rating,
    /// utility damage) are measured rather than left at 0 by a source that has none.
    /// </summary>
    public static bool HasTrustedDamage(Match match) => match.Rounds.Count > 0;

    /// <summary>Kills over deaths; the kills themselves when there is no death.</summary>
    public static double KillDeathRatio(int kills, int deaths) => deaths == 0 ? kills : (double)kills / deaths;

    public static double KillDeathRatio(IEnumerable<PlayerMatchStats> lines)
    {
        int kills = 0, deaths = 0;
        foreach (var line in lines)
        {
            kills += line.Kills;
            deaths += line.Deaths;
        }
        return KillDeathRatio(kills, deaths);
    }

    /// <summary>The mean of a figure, 0 over no line.</summary>
    public static double Mean(IReadOnlyCollection<PlayerMatchStats> lines, Func<PlayerMatchStats, double> figure) =>
        lines.Count == 0 ? 0 : lines.Average(figure);
}
