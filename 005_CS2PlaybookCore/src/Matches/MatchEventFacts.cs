namespace CS2Playbook.Core.Matches;

/// <summary>What one player's kills and deaths in a match's rounds add up to.</summary>
internal sealed class PlayerEventFacts
{
    public int Deaths { get; set; }

    /// <summary>Deaths whose killer a teammate killed within <see cref="MatchStatsCalculator.TradeWindow"/>.</summary>
    public int TradedDeaths { get; set; }

    /// <summary>Rounds with two kills or more on the other team.</summary>
    public int MultiKillRounds { get; set; }

    /// <summary>Rounds where the player was last alive of their team against at least one opponent.</summary>
    public int ClutchesPlayed { get; set; }
    public int ClutchesWon { get; set; }

    /// <summary>Kills the player made on an enemy a teammate's flash had blinded.</summary>
    public int FlashAssistedKills { get; set; }
}

/// <summary>
/// Reads a match's kill events round by round: trades, multi-kills and clutches per player. The
/// teams are the tracked players and the others of <see cref="Match.PlayerStats"/>, every one of
/// them alive at the start of each round.
/// </summary>
internal sealed class MatchEventFacts
{
    private readonly Dictionary<string, PlayerEventFacts> _players = new(StringComparer.Ordinal);
    private readonly HashSet<string> _tracked;

    private MatchEventFacts(Match match)
    {
        _tracked = match.PlayerStats.Where(player => player.IsTrackedTeam).Select(player => player.SteamId).ToHashSet(StringComparer.Ordinal);
        var opponents = match.PlayerStats.Where(player => !player.IsTrackedTeam).Select(player => player.SteamId).ToList();
        foreach (var round in match.Rounds)
            Read(round, opponents);
    }

    /// <summary>True when at least one round holds a kill.</summary>
    public bool HasKills { get; private set; }

    public static MatchEventFacts Of(Match match) => new(match);

    /// <summary>The player's facts; all zero for a player with none.</summary>
    public PlayerEventFacts For(string steamId) => _players.GetValueOrDefault(steamId) ?? new PlayerEventFacts();

    /// <summary>The facts of every player on one team summed.</summary>
    public PlayerEventFacts ForTeam(bool tracked)
    {
        var sum = new PlayerEventFacts();
        foreach (var facts in _players.Where(entry => _tracked.Contains(entry.Key) == tracked).Select(entry => entry.Value))
        {
            sum.Deaths += facts.Deaths;
            sum.TradedDeaths += facts.TradedDeaths;
            sum.MultiKillRounds += facts.MultiKillRounds;
            sum.ClutchesPlayed += facts.ClutchesPlayed;
            sum.ClutchesWon += facts.ClutchesWon;
            sum.FlashAssistedKills += facts.FlashAssistedKills;
        }
        return sum;
    }

    private PlayerEventFacts Facts(string steamId)
    {
        if (!_players.TryGetValue(steamId, out var facts))
            _players[steamId] = facts = new PlayerEventFacts();
        return facts;
    }

    private void Read(Round round, IReadOnlyList<string> opponents)
    {
        var kills = round.Events.Where(evt => evt.Type == RoundEventType.Kill).OrderBy(evt => evt.Timestamp).ToList();
        HasKills |= kills.Count > 0;
        var alive = new Dictionary<bool, HashSet<string>>
        {
            [true] = new(_tracked, StringComparer.Ordinal),
            [false] = new(opponents, StringComparer.Ordinal),
        };
        var clutching = new HashSet<bool>();
        var enemyKills = new Dictionary<string, int>(StringComparer.Ordinal);

        for (var index = 0; index < kills.Count; index++)
        {
            var kill = kills[index];
            var victimTracked = _tracked.Contains(kill.VictimSteamId);
            var enemyKill = !string.IsNullOrEmpty(kill.AttackerSteamId)
                && _tracked.Contains(kill.AttackerSteamId) != victimTracked;
            if (enemyKill)
            {
                enemyKills[kill.AttackerSteamId] = enemyKills.GetValueOrDefault(kill.AttackerSteamId) + 1;
                if (kill.IsFlashAssist)
                    Facts(kill.AttackerSteamId).FlashAssistedKills++;
            }
            if (string.IsNullOrEmpty(kill.VictimSteamId))
                continue;

            var victim = Facts(kill.VictimSteamId);
            victim.Deaths++;
            if (enemyKill && WasTraded(kills, index, victimTracked))
                victim.TradedDeaths++;

            alive[victimTracked].Remove(kill.VictimSteamId);
            foreach (var team in new[] { true, false })
            {
                if (alive[team].Count != 1 || alive[!team].Count == 0 || !clutching.Add(team))
                    continue;
                var clutcher = Facts(alive[team].First());
                clutcher.ClutchesPlayed++;
                if (round.WonByTrackedTeam == team)
                    clutcher.ClutchesWon++;
            }
        }

        foreach (var (steamId, count) in enemyKills)
        {
            if (count >= 2)
                Facts(steamId).MultiKillRounds++;
        }
    }

    /// <summary>A teammate of the victim killed the killer no later than the trade window after the death.</summary>
    private bool WasTraded(IReadOnlyList<RoundEvent> kills, int death, bool victimTracked)
    {
        var killed = kills[death];
        for (var later = death + 1; later < kills.Count; later++)
        {
            var answer = kills[later];
            if (answer.Timestamp - killed.Timestamp > MatchStatsCalculator.TradeWindow)
                break;
            if (string.Equals(answer.VictimSteamId, killed.AttackerSteamId, StringComparison.Ordinal)
                && !string.Equals(answer.AttackerSteamId, killed.VictimSteamId, StringComparison.Ordinal)
                && !string.IsNullOrEmpty(answer.AttackerSteamId)
                && _tracked.Contains(answer.AttackerSteamId) == victimTracked)
                return true;
        }
        return false;
    }
}
