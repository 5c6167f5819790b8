namespace CS2Playbook.Core.Matches;

/// <summary>The team figures a faceoff sets side by side.</summary>
public enum FaceoffMetric
{
    /// <summary>Opening kills.</summary>
    OpeningDuels,

    /// <summary>The share of the team's deaths that were traded, 0–100.</summary>
    TradeRate,

    EnemiesFlashed,

    /// <summary>Seconds the other team stayed blind.</summary>
    BlindTime,

    /// <summary>Teammates blinded: leading it is bad.</summary>
    FriendlyFlashes,

    UtilityDamage,

    /// <summary>The money worth of grenades players died holding: leading it is bad.</summary>
    WastedUtility,

    /// <summary>Rounds in which a player killed two or more.</summary>
    MultiKills,

    /// <summary>Clutches won.</summary>
    Clutches,
}

/// <summary>What a <see cref="FaceoffInsight"/> compares.</summary>
public enum FaceoffInsightKind
{
    /// <summary>The money worth of grenades each team died holding.</summary>
    WastedUtility,

    /// <summary>Enemies each team flashed, and (secondary) the seconds they stayed blind.</summary>
    Flashes,
}

/// <summary>One metric for both teams, with which of them leads.</summary>
public sealed record FaceoffRow(FaceoffMetric Metric, LeaderValueKind Kind, bool IsMeasured, double Team, double Opponent)
{
    /// <summary>Metrics where the higher value is the worse one.</summary>
    public bool HigherIsWorse => Metric is FaceoffMetric.FriendlyFlashes or FaceoffMetric.WastedUtility;

    /// <summary>Each team's part of the two values together, 0–1; 0 for both when both are 0.</summary>
    public double TeamShare => Team + Opponent > 0 ? Team / (Team + Opponent) : 0;
    public double OpponentShare => Team + Opponent > 0 ? Opponent / (Team + Opponent) : 0;

    /// <summary>The team with the strictly higher value leads; a tie leads nobody.</summary>
    public bool TeamLeads => IsMeasured && Team > Opponent;
    public bool OpponentLeads => IsMeasured && Opponent > Team;

    /// <summary>Leading a metric where higher is worse.</summary>
    public bool TeamLeadsBadly => TeamLeads && HigherIsWorse;
    public bool OpponentLeadsBadly => OpponentLeads && HigherIsWorse;
}

/// <summary>An assessment drawn from the faceoff: the two teams' values, and secondary values where the kind has them.</summary>
public sealed record FaceoffInsight(
    FaceoffInsightKind Kind,
    double Team,
    double Opponent,
    double TeamSecondary = 0,
    double OpponentSecondary = 0);

/// <summary>The tracked team against the opponent, metric by metric.</summary>
public sealed class MatchFaceoff
{
    /// <summary>True when both teams have players in the match.</summary>
    public bool HasBothTeams { get; init; }

    /// <summary>One row per <see cref="FaceoffMetric"/>, in its order.</summary>
    public IReadOnlyList<FaceoffRow> Rows { get; init; } = [];

    public IReadOnlyList<FaceoffInsight> Insights { get; init; } = [];
}

/// <summary>Computes a match's <see cref="MatchFaceoff"/>.</summary>
public static class MatchFaceoffCalculator
{
    /// <summary>
    /// Sums each team's figures. A figure the source may leave out (flashes, unused utility) is
    /// measured when a player of the match has it; figures read from the rounds are measured when
    /// the match has rounds (for opening duels, when someone opened; for trades and multi-kills,
    /// when a round holds a kill; for clutches, when a clutch was played). An insight is drawn
    /// where its figures are measured and the teams differ.
    /// </summary>
    public static MatchFaceoff Compute(Match match)
    {
        ArgumentNullException.ThrowIfNull(match);
        var facts = MatchEventFacts.Of(match);
        var team = facts.ForTeam(tracked: true);
        var opponent = facts.ForTeam(tracked: false);
        var players = match.PlayerStats;
        var hasRounds = match.Rounds.Count > 0;

        double Sum(bool tracked, Func<PlayerMatchStats, double?> figure) =>
            players.Where(player => player.IsTrackedTeam == tracked).Sum(player => figure(player) ?? 0);
        FaceoffRow Summed(FaceoffMetric metric, LeaderValueKind kind, bool measured, Func<PlayerMatchStats, double?> figure) =>
            new(metric, kind, measured, Sum(true, figure), Sum(false, figure));
        FaceoffRow Recorded(FaceoffMetric metric, LeaderValueKind kind, Func<PlayerMatchStats, double?> figure) =>
            Summed(metric, kind, players.Any(player => figure(player) is not null), figure);
        FaceoffRow Counted(FaceoffMetric metric, bool measured, Func<PlayerEventFacts, int> figure) =>
            new(metric, LeaderValueKind.Count, measured, figure(team), figure(opponent));

        var rows = new List<FaceoffRow>
        {
            Summed(FaceoffMetric.OpeningDuels, LeaderValueKind.Count,
                players.Any(player => player.FirstKills > 0), player => player.FirstKills),
            new(FaceoffMetric.TradeRate, LeaderValueKind.Percentage, facts.HasKills,
                Percent(team.TradedDeaths, team.Deaths), Percent(opponent.TradedDeaths, opponent.Deaths)),
            Recorded(FaceoffMetric.EnemiesFlashed, LeaderValueKind.Count, player => player.EnemiesFlashed),
            Recorded(FaceoffMetric.BlindTime, LeaderValueKind.Seconds, player => player.EnemyBlindSeconds),
            Recorded(FaceoffMetric.FriendlyFlashes, LeaderValueKind.Count, player => player.TeammatesFlashed),
            Summed(FaceoffMetric.UtilityDamage, LeaderValueKind.Count, hasRounds, player => player.UtilityDamage),
            Recorded(FaceoffMetric.WastedUtility, LeaderValueKind.Money, player => player.UnusedUtilityValue),
            Counted(FaceoffMetric.MultiKills, facts.HasKills, player => player.MultiKillRounds),
            Counted(FaceoffMetric.Clutches, team.ClutchesPlayed + opponent.ClutchesPlayed > 0, player => player.ClutchesWon),
        };

        var insights = new List<FaceoffInsight>();
        var wasted = rows.Single(row => row.Metric == FaceoffMetric.WastedUtility);
        if (wasted.IsMeasured && wasted.Team != wasted.Opponent)
            insights.Add(new FaceoffInsight(FaceoffInsightKind.WastedUtility, wasted.Team, wasted.Opponent));
        var flashed = rows.Single(row => row.Metric == FaceoffMetric.EnemiesFlashed);
        var blind = rows.Single(row => row.Metric == FaceoffMetric.BlindTime);
        if (flashed.IsMeasured && blind.IsMeasured && flashed.Team != flashed.Opponent)
            insights.Add(new FaceoffInsight(FaceoffInsightKind.Flashes, flashed.Team, flashed.Opponent, blind.Team, blind.Opponent));

        return new MatchFaceoff
        {
            HasBothTeams = players.Any(player => player.IsTrackedTeam) && players.Any(player => !player.IsTrackedTeam),
            Rows = rows,
            Insights = insights,
        };
    }

    private static double Percent(int part, int whole) => whole == 0 ? 0 : 100d * part / whole;
}
