namespace CS2Playbook.Core.Matches;

/// <summary>The ranked modes a player holds a rank in.</summary>
public enum MatchPlatform
{
    /// <summary>Ranked per map, in skill groups.</summary>
    Competitive,

    /// <summary>Ranked by a rating.</summary>
    Premier,
}

/// <summary>The skill group a player last held on one Competitive map in a season.</summary>
public sealed record PlayerSeasonMapRank(string MapId, int SkillGroup);

/// <summary>The lowest and highest rank a player held on one platform in a season; both null when none was recorded.</summary>
public sealed record PlayerSeasonPlatformRank(MatchPlatform Platform, int? Minimum, int? Maximum)
{
    public bool HasRank => Minimum is not null;
}

/// <summary>One Premier match's rating after it, and how it moved (null for a placement match).</summary>
public sealed record PremierRatingPoint(DateTimeOffset PlayedAt, int Rating, int? Delta);

/// <summary>
/// A player's matches over one season. Seasons are four-month periods (July–October,
/// November–February, March–June), numbered from 1 for the one that starts in July 2023.
/// </summary>
public sealed class PlayerSeason
{
    public const int MonthsPerSeason = 4;

    /// <summary>The start of season 1.</summary>
    public static readonly DateTimeOffset FirstSeasonStart = new(2023, 7, 1, 0, 0, 0, TimeSpan.Zero);

    public int Number { get; init; }

    public DateTimeOffset Start { get; init; }

    /// <summary>The last day of the season.</summary>
    public DateTimeOffset End { get; init; }

    public int MatchesPlayed { get; init; }

    /// <summary>Matches won over matches played, 0–100.</summary>
    public double WinRate { get; init; }

    public int PremierMatchesPlayed { get; init; }

    /// <summary>The Premier matches that recorded a rating, in play order.</summary>
    public IReadOnlyList<PremierRatingPoint> PremierTimeline { get; init; } = [];

    /// <summary>One entry per platform the player played in the season.</summary>
    public IReadOnlyList<PlayerSeasonPlatformRank> Platforms { get; init; } = [];

    /// <summary>The Competitive maps with a recorded skill group, by map id.</summary>
    public IReadOnlyList<PlayerSeasonMapRank> CompetitiveMaps { get; init; } = [];

    /// <summary>The platform a match was played on, from its <see cref="Match.MatchType"/>; null for any other mode.</summary>
    public static MatchPlatform? PlatformOf(Match match) =>
        Enum.GetValues<MatchPlatform>().Cast<MatchPlatform?>()
            .FirstOrDefault(platform => string.Equals(platform.ToString(), match.MatchType.Trim(), StringComparison.OrdinalIgnoreCase));

    /// <summary>The seasons in which the player has matches, oldest first.</summary>
    public static IReadOnlyList<PlayerSeason> ListOf(IEnumerable<Match> matches, string steamId)
    {
        ArgumentNullException.ThrowIfNull(matches);
        return matches
            .Select(match => (Match: match, Line: PlayerLines.LineOf(match, steamId)))
            .Where(entry => entry.Line is not null)
            .GroupBy(entry => NumberOf(entry.Match.PlayedAt))
            .OrderBy(season => season.Key)
            .Select(season => Build(season.Key, season.Select(entry => (entry.Match, entry.Line!)).OrderBy(entry => entry.Match.PlayedAt).ToList()))
            .ToList();
    }

    private static int NumberOf(DateTimeOffset playedAt)
    {
        var utc = playedAt.ToUniversalTime();
        var months = (utc.Year - FirstSeasonStart.Year) * 12 + utc.Month - FirstSeasonStart.Month;
        return (int)Math.Floor(months / (double)MonthsPerSeason) + 1;
    }

    private static PlayerSeason Build(int number, IReadOnlyList<(Match Match, PlayerMatchStats Line)> played)
    {
        var start = FirstSeasonStart.AddMonths((number - 1) * MonthsPerSeason);
        var premier = played.Where(entry => PlatformOf(entry.Match) == MatchPlatform.Premier).ToList();
        var platforms = new List<PlayerSeasonPlatformRank>();
        foreach (var platform in Enum.GetValues<MatchPlatform>())
        {
            var onPlatform = played.Where(entry => PlatformOf(entry.Match) == platform).ToList();
            if (onPlatform.Count == 0)
                continue;
            var kind = platform == MatchPlatform.Premier ? RankKind.Premier : RankKind.SkillGroup;
            var ranks = onPlatform.Select(entry => entry.Line.Rank).Where(rank => RankScale.KindOf(rank) == kind).ToList();
            platforms.Add(new PlayerSeasonPlatformRank(platform, ranks.Min(), ranks.Max()));
        }
        return new PlayerSeason
        {
            Number = number,
            Start = start,
            End = start.AddMonths(MonthsPerSeason).AddDays(-1),
            MatchesPlayed = played.Count,
            WinRate = 100d * played.Count(entry => PlayerLines.Won(entry.Match, entry.Line)) / played.Count,
            PremierMatchesPlayed = premier.Count,
            PremierTimeline = premier
                .Where(entry => RankScale.KindOf(entry.Line.Rank) == RankKind.Premier)
                .Select(entry => new PremierRatingPoint(entry.Match.PlayedAt, entry.Line.Rank!.Value, entry.Line.RankChange))
                .ToList(),
            Platforms = platforms,
            CompetitiveMaps = played
                .Where(entry => PlatformOf(entry.Match) == MatchPlatform.Competitive && RankScale.KindOf(entry.Line.Rank) == RankKind.SkillGroup)
                .GroupBy(entry => entry.Match.MapId, StringComparer.Ordinal)
                .Select(map => new PlayerSeasonMapRank(map.Key, map.Last().Line.Rank!.Value))
                .OrderBy(map => map.MapId, StringComparer.Ordinal)
                .ToList(),
        };
    }
}
