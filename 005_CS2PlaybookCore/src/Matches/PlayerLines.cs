namespace CS2Playbook.Core.Matches;

/// <summary>Finds and sums one player's <see cref="PlayerMatchStats"/> lines across matches.</summary>
internal static class PlayerLines
{
    /// <summary>The player's line in a match, or null when they did not play it.</summary>
    public static PlayerMatchStats? LineOf(Match match, string steamId) =>
        string.IsNullOrWhiteSpace(steamId)
            ? null
            : match.PlayerStats.FirstOrDefault(player => string.Equals(player.SteamId, steamId, StringComparison.Ordinal));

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
