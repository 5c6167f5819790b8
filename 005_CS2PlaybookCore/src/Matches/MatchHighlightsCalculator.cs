namespace CS2Playbook.Core.Matches;

/// <summary>The statistics a "who led" tile can name a leader for.</summary>
public enum LeaderCategory
{
    Kills,

    /// <summary>Opening kills.</summary>
    Entries,

    KastRate,

    /// <summary>The share of the player's deaths a teammate traded.</summary>
    TradeRate,

    /// <summary>Clutches won over clutches played.</summary>
    ClutchRate,

    UtilityDamage,

    /// <summary>Enemies blinded by the player's flashes.</summary>
    PreviousEnemiesFlashed,

    /// <summary>Seconds enemies stayed blind from the player's flashes.</summary>
    FlashingOpponents,

    /// <summary>The money worth of grenades the player died holding.</summary>
    UnusedUtility,
}

/// <summary>How a statistic's value reads.</summary>
public enum LeaderValueKind
{
    Count,

    /// <summary>A count shown with its sign.</summary>
    SignedCount,

    Money,

    /// <summary>0–100.</summary>
    Percentage,

    Seconds,
}

/// <summary>One statistic's leader: who posted the match's highest value, and the value.</summary>
public sealed record LeaderTile(LeaderCategory Category, LeaderValueKind Kind, PlayerMatchStats? Player, double Value)
{
    /// <summary>False when nobody in the lobby has the statistic recorded.</summary>
    public bool IsMeasured => Player is not null;
}

/// <summary>A match's standout players.</summary>
public sealed class MatchHighlights
{
    /// <summary>The best rated player of the lobby; null in an empty lobby.</summary>
    public PlayerMatchStats? Mvp { get; init; }

    /// <summary>Every other player, best rated first.</summary>
    public IReadOnlyList<PlayerMatchStats> RunnersUp { get; init; } = [];

    /// <summary>The tracked team's best rated player; null when the tracked team has none.</summary>
    public PlayerMatchStats? BestTracked { get; init; }

    /// <summary>Where <see cref="BestTracked"/> ranks in the whole lobby, 1-based; 0 without one.</summary>
    public int BestTrackedLobbyRank { get; init; }

    /// <summary>One tile per <see cref="LeaderCategory"/>, in its order.</summary>
    public IReadOnlyList<LeaderTile> Leaders { get; init; } = [];

    public bool HasPlayers => Mvp is not null;
}

/// <summary>Computes a match's <see cref="MatchHighlights"/>.</summary>
public static class MatchHighlightsCalculator
{
    /// <summary>
    /// Ranks the lobby by rating (then kills); the first is the MVP. Each leader is the first
    /// ranked player with the highest value. A count nobody scored above zero, or a figure or rate
    /// nobody has recorded, leaves its tile unmeasured.
    /// </summary>
    public static MatchHighlights Compute(Match match)
    {
        ArgumentNullException.ThrowIfNull(match);
        var ranked = match.PlayerStats
            .OrderByDescending(player => player.Rating)
            .ThenByDescending(player => player.Kills)
            .ToList();
        var facts = MatchEventFacts.Of(match);
        var bestTracked = ranked.FindIndex(player => player.IsTrackedTeam);

        LeaderTile Count(LeaderCategory category, Func<PlayerMatchStats, double> value) =>
            Leader(category, LeaderValueKind.Count, ranked.Select(player => (player, (double?)value(player))), positiveOnly: true);
        LeaderTile Recorded(LeaderCategory category, LeaderValueKind kind, Func<PlayerMatchStats, double?> value) =>
            Leader(category, kind, ranked.Select(player => (player, value(player))), positiveOnly: false);
        LeaderTile Rate(LeaderCategory category, Func<PlayerEventFacts, (int Part, int Whole)> rate) =>
            Recorded(category, LeaderValueKind.Percentage, player =>
                rate(facts.For(player.SteamId)) is { Whole: > 0 } share ? 100d * share.Part / share.Whole : null);

        return new MatchHighlights
        {
            Mvp = ranked.FirstOrDefault(),
            RunnersUp = ranked.Skip(1).ToList(),
            BestTracked = bestTracked < 0 ? null : ranked[bestTracked],
            BestTrackedLobbyRank = bestTracked + 1,
            Leaders =
            [
                Count(LeaderCategory.Kills, player => player.Kills),
                Count(LeaderCategory.Entries, player => player.FirstKills),
                Leader(LeaderCategory.KastRate, LeaderValueKind.Percentage,
                    ranked.Select(player => (player, (double?)player.KASTPercentage)), positiveOnly: true),
                Rate(LeaderCategory.TradeRate, player => (player.TradedDeaths, player.Deaths)),
                Rate(LeaderCategory.ClutchRate, player => (player.ClutchesWon, player.ClutchesPlayed)),
                Count(LeaderCategory.UtilityDamage, player => player.UtilityDamage),
                Recorded(LeaderCategory.PreviousEnemiesFlashed, LeaderValueKind.Count, player => player.EnemiesFlashed),
                Recorded(LeaderCategory.FlashingOpponents, LeaderValueKind.Seconds, player => player.EnemyBlindSeconds),
                Recorded(LeaderCategory.UnusedUtility, LeaderValueKind.Money, player => player.UnusedUtilityValue),
            ],
        };
    }

    private static LeaderTile Leader(
        LeaderCategory category,
        LeaderValueKind kind,
        IEnumerable<(PlayerMatchStats Player, double? Value)> candidates,
        bool positiveOnly)
    {
        PlayerMatchStats? leader = null;
        var best = 0d;
        foreach (var (player, value) in candidates)
        {
            if (value is not { } figure || (positiveOnly && figure <= 0) || (leader is not null && figure <= best))
                continue;
            leader = player;
            best = figure;
        }
        return new LeaderTile(category, kind, leader, best);
    }
}
