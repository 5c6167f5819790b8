using CS2Playbook.Core.Strats;

namespace CS2Playbook.Core.Teams;

/// <summary>How many lineups each team member throws across the team's strats.</summary>
public static class LineupAppearances
{
    /// <summary>
    /// Counts, per Steam id, the lineups of every strat layer whose thrower is a roster slot linked
    /// to that account. Lineups without a thrower, or thrown by a slot no account is linked to,
    /// count for nobody.
    /// </summary>
    public static IReadOnlyDictionary<string, int> Count(IEnumerable<Strat> strats)
    {
        ArgumentNullException.ThrowIfNull(strats);
        var counts = new Dictionary<string, int>(StringComparer.Ordinal);
        foreach (var strat in strats)
        {
            var accounts = strat.Roster
                .Where(slot => !string.IsNullOrWhiteSpace(slot.SteamId))
                .ToDictionary(slot => slot.Id, slot => slot.SteamId);
            foreach (var lineup in strat.Layers.SelectMany(layer => layer.Lineups))
            {
                if (lineup.ThrowerId is { } thrower && accounts.TryGetValue(thrower, out var steamId))
                    counts[steamId] = counts.GetValueOrDefault(steamId) + 1;
            }
        }

        return counts;
    }
}
