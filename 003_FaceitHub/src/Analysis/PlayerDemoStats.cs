/*
 * Per-player counters that DemoAnalyzer adds up while a demo is read, and one record per death.
 * The counters are plain settable values; Adr, HeadHitRate and MovingShotRate are derived from
 * them, each dividing by at least 1 so a player with no rounds, hits or shots reads 0.
 */
namespace FaceitHub.Analysis;

/// <summary>Bir oyuncunun demodan çıkarılan sayaçları.</summary>
public sealed class PlayerDemoStats
{
    public ulong SteamId { get; init; }
    public string Name { get; set; } = "";

    public int RoundsPlayed { get; set; }
    public int Kills { get; set; }
    public int Deaths { get; set; }
    public int Assists { get; set; }
    public int AwpKills { get; set; }
    public int OpeningKills { get; set; }
    public int OpeningDeaths { get; set; }
    public int TradeKills { get; set; }

    public int Damage { get; set; }
    public int TeamDamage { get; set; }
    public int UtilityDamage { get; set; }
    /// <summary>Damage dealt in the current round, in total and per victim.</summary>
    public int RoundDamage { get; set; }
    public Dictionary<ulong, int> RoundDamageTo { get; } = [];

    public int Shots { get; set; }
    public int MovingShots { get; set; }
    public int Hits { get; set; }
    public int HeadHits { get; set; }
    /// <summary>Game time of the last shot and of the last reload.</summary>
    public float LastShot { get; set; }
    public float LastReload { get; set; }

    public int GrenadesThrown { get; set; }
    public int FlashesThrown { get; set; }
    /// <summary>Grenades held at the round's snapshot, and thrown since it.</summary>
    public int UtilSnapshot { get; set; }
    public int ThrownSinceSnapshot { get; set; }
    public int SelfFlashed { get; set; }
    public int TeammatesFlashed { get; set; }
    public int EnemiesFlashed { get; set; }
    /// <summary>Game time until which the player is blind; -1 when not.</summary>
    public float BlindUntil { get; set; }

    /// <summary>Sum and count of distances to the nearest living teammate at kills and deaths.</summary>
    public double TeammateDistSum { get; set; }
    public int TeammateDistCount { get; set; }

    public List<DeathInfo> DeathList { get; } = [];

    public double Adr => (double)Damage / Math.Max(1, RoundsPlayed);
    public double HeadHitRate => (double)HeadHits / Math.Max(1, Hits);
    public double MovingShotRate => (double)MovingShots / Math.Max(1, Shots);
}

/// <summary>
/// Bir ölümün koşulları. A class, not a struct: a later trade marks Traded on the same record that
/// already sits in the victim's DeathList.
/// </summary>
public sealed class DeathInfo
{
    public int Round { get; set; }
    /// <summary>Seconds since the round's freeze time ended.</summary>
    public float RoundTime { get; set; }
    public string Place { get; set; } = "";
    public string KillerWeapon { get; set; } = "";
    public bool Flashed { get; set; }
    public bool Reloading { get; set; }
    public bool NoDamageInRound { get; set; }
    public bool NoDamageToKiller { get; set; }
    public bool FacingAway { get; set; }
    public bool FirstOfRound { get; set; }
    public bool Traded { get; set; }
    public int UnusedUtility { get; set; }
}
