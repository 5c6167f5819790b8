namespace CS2Playbook.Core.Matches;

/// <summary>One player's line on a <see cref="Match"/>'s scoreboard.</summary>
public sealed class PlayerMatchStats
{
    public string SteamId { get; set; } = string.Empty;

    public string Nickname { get; set; } = string.Empty;

    public string AvatarUrl { get; set; } = string.Empty;

    /// <summary>The player was on the tracked team (the library owner's side).</summary>
    public bool IsTrackedTeam { get; set; }

    public int Kills { get; set; }
    public int Deaths { get; set; }
    public int Assists { get; set; }

    /// <summary>Opening kills and opening deaths: the first kill of a round, on either end.</summary>
    public int FirstKills { get; set; }
    public int FirstDeaths { get; set; }

    public int ClutchesWon { get; set; }

    /// <summary>Damage dealt with grenades over the match.</summary>
    public int UtilityDamage { get; set; }

    /// <summary>
    /// Flashbang figures: enemies and teammates blinded, and the seconds enemies stayed blind.
    /// Null when the source records no flashes.
    /// </summary>
    public int? EnemiesFlashed { get; set; }
    public int? TeammatesFlashed { get; set; }
    public double? EnemyBlindSeconds { get; set; }

    /// <summary>The money worth of grenades still held at death over the match; null when not recorded.</summary>
    public int? UnusedUtilityValue { get; set; }

    /// <summary>Shots fired and shots that hit a player; null when not recorded.</summary>
    public int? ShotsFired { get; set; }
    public int? ShotsHit { get; set; }

    /// <summary>Damage dealt to players by the body region hit; null when not recorded.</summary>
    public Dictionary<HitRegion, int>? DamageByHitRegion { get; set; }

    public double AverageDamagePerRound { get; set; }

    /// <summary>0–100.</summary>
    public double HeadshotPercentage { get; set; }

    /// <summary>Share of rounds with a kill, assist, survival or trade, 0–100.</summary>
    public double KASTPercentage { get; set; }

    public double Rating { get; set; }
    public double ImpactRating { get; set; }

    /// <summary>The rank shown after the match, and how it moved; null when the source gives none.</summary>
    public int? Rank { get; set; }
    public int? RankChange { get; set; }
}
