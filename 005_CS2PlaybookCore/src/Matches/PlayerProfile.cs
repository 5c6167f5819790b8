namespace CS2Playbook.Core.Matches;

/// <summary>A player's record on one map.</summary>
public sealed class PlayerMapProfile
{
    public string MapId { get; init; } = string.Empty;
    public int MatchesPlayed { get; init; }
    public int Wins { get; init; }
    public int Losses { get; init; }
    public int Draws { get; init; }

    /// <summary>0–100.</summary>
    public double WinRate { get; init; }

    public double KillDeathRatio { get; init; }

    /// <summary>Means over the matches with trusted damage; 0 without one.</summary>
    public double Rating { get; init; }
    public double AverageDamagePerRound { get; init; }

    /// <summary>At least one match on the map carries trusted damage figures.</summary>
    public bool HasTrustedDamage { get; init; }
}

/// <summary>One match as a row of a player's profile, seen from the player's team.</summary>
public sealed class PlayerProfileMatch
{
    public Guid MatchId { get; init; }
    public string MapId { get; init; } = string.Empty;
    public DateTimeOffset PlayedAt { get; init; }
    public int ScoreFor { get; init; }
    public int ScoreAgainst { get; init; }
    public bool Won => ScoreFor > ScoreAgainst;
    public bool IsDraw => ScoreFor == ScoreAgainst;
    public int Kills { get; init; }
    public int Deaths { get; init; }
    public double KillDeathRatio { get; init; }
    public double Rating { get; init; }
    public double AverageDamagePerRound { get; init; }

    /// <summary>The match was read from its rounds, so rating and ADR are measured.</summary>
    public bool HasTrustedDamage { get; init; }

    public int? Rank { get; init; }
    public int? RankChange { get; init; }

    /// <summary>The aim and utility scores (0–100) could be computed for the match.</summary>
    public bool HasScores { get; init; }
    public double AimScore { get; init; }
    public double UtilityScore { get; init; }
}

/// <summary>A player's figures over the matches of the library they played.</summary>
public sealed class PlayerProfile
{
    /// <summary>How many of the latest matches a skill's move is measured over.</summary>
    public const int RecentMatches = 5;

    /// <summary>The figures that score 100 in a skill: a 50 % headshot rate, 30 % of shots hitting,
    /// 10 utility damage a round, 8 enemies flashed a match, a clutch won every other match.</summary>
    public const double HeadshotBenchmark = 50, AccuracyBenchmark = 30, UtilityDamageBenchmark = 10,
        EnemiesFlashedBenchmark = 8, ClutchesPerMatchBenchmark = 0.5;

    /// <summary>The name in the latest match.</summary>
    public string Nickname { get; init; } = string.Empty;

    public int MatchesPlayed { get; init; }

    /// <summary>0–100.</summary>
    public double WinRate { get; init; }

    public double KillDeathRatio { get; init; }

    /// <summary>Means over the matches with trusted damage; 0 without one.</summary>
    public double Rating { get; init; }
    public double AverageDamagePerRound { get; init; }

    /// <summary>Kill-weighted, 0–100.</summary>
    public double HeadshotPercentage { get; init; }

    /// <summary>Shots that hit over shots fired where recorded, 0–100; 0 without a record.</summary>
    public double AimAccuracyPercentage { get; init; }

    /// <summary>Grenade damage over the rounds of the matches with trusted damage.</summary>
    public double UtilityDamagePerRound { get; init; }

    /// <summary>The mean over the matches that record flashes; 0 without one.</summary>
    public double EnemiesFlashedPerMatch { get; init; }

    public int FirstKills { get; init; }
    public int FirstDeaths { get; init; }

    /// <summary>Opening kills over opening duels, 0–100.</summary>
    public double OpeningWinRate { get; init; }

    public int ClutchesWon { get; init; }

    /// <summary>One entry per map, the most played first.</summary>
    public IReadOnlyList<PlayerMapProfile> ByMap { get; init; } = [];

    /// <summary>The player's matches, newest first.</summary>
    public IReadOnlyList<PlayerProfileMatch> Matches { get; init; } = [];

    /// <summary>One score per <see cref="PlayerSkill"/>, in radar order.</summary>
    public IReadOnlyList<PlayerSkillScore> Skills { get; init; } = [];

    /// <summary>Each hit region's part of the damage dealt where recorded; empty without a record.</summary>
    public IReadOnlyList<HitRegionShare> RelevantDamageShare { get; init; } = [];

    public IReadOnlyList<PlayerSeason> Seasons { get; init; } = [];

    /// <summary>
    /// The profile of <paramref name="steamId"/> over the matches they played. A skill's move is
    /// its score over the latest <see cref="RecentMatches"/> matches less its score over the ones
    /// before; Positioning is not measured.
    /// </summary>
    public static PlayerProfile Build(IEnumerable<Match> matches, string steamId)
    {
        ArgumentNullException.ThrowIfNull(matches);
        var played = matches
            .Select(match => (Match: match, Line: PlayerLines.LineOf(match, steamId)!))
            .Where(entry => entry.Line is not null)
            .OrderByDescending(entry => entry.Match.PlayedAt)
            .ToList();
        var all = Figures.Of(played);
        var recent = Figures.Of(played.Take(RecentMatches).ToList());
        var earlier = Figures.Of(played.Skip(RecentMatches).ToList());
        var damage = played
            .SelectMany(entry => entry.Line.DamageByHitRegion ?? [])
            .GroupBy(region => region.Key)
            .Select(region => (Region: region.Key, Damage: region.Sum(part => part.Value)))
            .ToList();
        var totalDamage = damage.Sum(region => region.Damage);

        return new PlayerProfile
        {
            Nickname = played.Count == 0 ? string.Empty : played[0].Line.Nickname,
            MatchesPlayed = played.Count,
            WinRate = all.WinRate,
            KillDeathRatio = all.KillDeathRatio,
            Rating = all.Rating,
            AverageDamagePerRound = all.AverageDamagePerRound,
            HeadshotPercentage = all.HeadshotPercentage,
            AimAccuracyPercentage = all.Accuracy ?? 0,
            UtilityDamagePerRound = all.UtilityDamagePerRound ?? 0,
            EnemiesFlashedPerMatch = all.EnemiesFlashedPerMatch ?? 0,
            FirstKills = all.FirstKills,
            FirstDeaths = all.FirstDeaths,
            OpeningWinRate = all.OpeningWinRate ?? 0,
            ClutchesWon = all.ClutchesWon,
            ByMap = played
                .GroupBy(entry => entry.Match.MapId, StringComparer.Ordinal)
                .Select(map => MapOf(map.Key, map.ToList()))
                .OrderByDescending(map => map.MatchesPlayed)
                .ThenBy(map => map.MapId, StringComparer.Ordinal)
                .ToList(),
            Matches = played.Select(entry => MatchOf(entry.Match, entry.Line)).ToList(),
            Skills = Enum.GetValues<PlayerSkill>()
                .Select(skill => new PlayerSkillScore(skill, all.Score(skill),
                    earlier.MatchesPlayed == 0 ? null : recent.Score(skill) - earlier.Score(skill)))
                .ToList(),
            RelevantDamageShare = totalDamage == 0
                ? []
                : damage.OrderBy(region => region.Region)
                    .Select(region => new HitRegionShare(region.Region, 100d * region.Damage / totalDamage))
                    .ToList(),
            Seasons = PlayerSeason.ListOf(played.Select(entry => entry.Match), steamId),
        };
    }

    private static PlayerMapProfile MapOf(string mapId, IReadOnlyList<(Match Match, PlayerMatchStats Line)> played)
    {
        var figures = Figures.Of(played);
        return new PlayerMapProfile
        {
            MapId = mapId,
            MatchesPlayed = played.Count,
            Wins = figures.Wins,
            Draws = figures.Draws,
            Losses = played.Count - figures.Wins - figures.Draws,
            WinRate = figures.WinRate,
            KillDeathRatio = figures.KillDeathRatio,
            Rating = figures.Rating,
            AverageDamagePerRound = figures.AverageDamagePerRound,
            HasTrustedDamage = figures.TrustedMatches > 0,
        };
    }

    private static PlayerProfileMatch MatchOf(Match match, PlayerMatchStats line)
    {
        var figures = Figures.Of([(match, line)]);
        var trusted = PlayerLines.HasTrustedDamage(match);
        return new PlayerProfileMatch
        {
            MatchId = match.Id,
            MapId = match.MapId,
            PlayedAt = match.PlayedAt,
            ScoreFor = PlayerLines.ScoreFor(match, line),
            ScoreAgainst = PlayerLines.ScoreAgainst(match, line),
            Kills = line.Kills,
            Deaths = line.Deaths,
            KillDeathRatio = PlayerLines.KillDeathRatio(line.Kills, line.Deaths),
            Rating = line.Rating,
            AverageDamagePerRound = line.AverageDamagePerRound,
            HasTrustedDamage = trusted,
            Rank = line.Rank,
            RankChange = line.RankChange,
            HasScores = trusted,
            AimScore = figures.Score(PlayerSkill.Aim) ?? 0,
            UtilityScore = figures.Score(PlayerSkill.Utility) ?? 0,
        };
    }

    /// <summary>The sums behind a profile over one set of matches.</summary>
    private sealed class Figures
    {
        public int MatchesPlayed, Wins, Draws, Kills, Deaths, FirstKills, FirstDeaths, ClutchesWon, TrustedMatches;
        public double WinRate, KillDeathRatio, Rating, AverageDamagePerRound, HeadshotPercentage;
        public double? Accuracy, UtilityDamagePerRound, EnemiesFlashedPerMatch, OpeningWinRate;

        public static Figures Of(IReadOnlyList<(Match Match, PlayerMatchStats Line)> played)
        {
            var lines = played.Select(entry => entry.Line).ToList();
            var trusted = played.Where(entry => PlayerLines.HasTrustedDamage(entry.Match)).ToList();
            var shots = lines.Where(line => line.ShotsFired is > 0 && line.ShotsHit is not null).ToList();
            var flashes = lines.Where(line => line.EnemiesFlashed is not null).ToList();
            var rounds = trusted.Sum(entry => entry.Match.Rounds.Count);
            var figures = new Figures
            {
                MatchesPlayed = played.Count,
                Wins = played.Count(entry => PlayerLines.Won(entry.Match, entry.Line)),
                Draws = played.Count(entry => PlayerLines.ScoreFor(entry.Match, entry.Line) == PlayerLines.ScoreAgainst(entry.Match, entry.Line)),
                Kills = lines.Sum(line => line.Kills),
                Deaths = lines.Sum(line => line.Deaths),
                FirstKills = lines.Sum(line => line.FirstKills),
                FirstDeaths = lines.Sum(line => line.FirstDeaths),
                ClutchesWon = lines.Sum(line => line.ClutchesWon),
                TrustedMatches = trusted.Count,
                Rating = trusted.Count == 0 ? 0 : trusted.Average(entry => entry.Line.Rating),
                AverageDamagePerRound = trusted.Count == 0 ? 0 : trusted.Average(entry => entry.Line.AverageDamagePerRound),
                Accuracy = shots.Count == 0 ? null : 100d * shots.Sum(line => line.ShotsHit!.Value) / shots.Sum(line => line.ShotsFired!.Value),
                UtilityDamagePerRound = rounds == 0 ? null : (double)trusted.Sum(entry => entry.Line.UtilityDamage) / rounds,
                EnemiesFlashedPerMatch = flashes.Count == 0 ? null : flashes.Average(line => line.EnemiesFlashed!.Value),
            };
            figures.WinRate = played.Count == 0 ? 0 : 100d * figures.Wins / played.Count;
            figures.KillDeathRatio = PlayerLines.KillDeathRatio(figures.Kills, figures.Deaths);
            figures.HeadshotPercentage = figures.Kills == 0 ? 0 : lines.Sum(line => line.HeadshotPercentage * line.Kills) / figures.Kills;
            var duels = figures.FirstKills + figures.FirstDeaths;
            figures.OpeningWinRate = duels == 0 ? null : 100d * figures.FirstKills / duels;
            return figures;
        }

        /// <summary>The 0–100 score of a skill, the mean of its parts against their benchmarks; null when unmeasured.</summary>
        public double? Score(PlayerSkill skill) => skill switch
        {
            PlayerSkill.Aim => Kills == 0 ? null : Mean(Part(HeadshotPercentage, HeadshotBenchmark), Part(Accuracy, AccuracyBenchmark)),
            PlayerSkill.Utility => UtilityDamagePerRound is null
                ? null
                : Mean(Part(UtilityDamagePerRound, UtilityDamageBenchmark), Part(EnemiesFlashedPerMatch, EnemiesFlashedBenchmark)),
            PlayerSkill.Opening => OpeningWinRate,
            PlayerSkill.Clutch => MatchesPlayed == 0 ? null : Part((double)ClutchesWon / MatchesPlayed, ClutchesPerMatchBenchmark),
            _ => null,
        };

        private static double? Part(double? value, double benchmark) => value is { } figure ? Math.Min(figure / benchmark, 1) * 100 : null;

        private static double? Mean(params double?[] parts)
        {
            var measured = parts.OfType<double>().ToList();
            return measured.Count == 0 ? null : measured.Average();
        }
    }
}
