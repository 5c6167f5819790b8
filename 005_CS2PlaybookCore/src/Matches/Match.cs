using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.Core.Matches;

/// <summary>
/// One played match as the library stores it: where and when it was played, the tracked team's
/// score against the opponent, every round, every player's line, and what the team said it ran.
/// </summary>
public sealed class Match
{
    public Guid Id { get; set; } = Guid.NewGuid();

    public string MapId { get; set; } = string.Empty;

    public DateTimeOffset PlayedAt { get; set; }

    /// <summary>Rounds won by the tracked team.</summary>
    public int ScoreTeam { get; set; }

    public int ScoreOpponent { get; set; }

    /// <summary>Empty until someone names the opponent.</summary>
    public string OpponentName { get; set; } = string.Empty;

    /// <summary>When the opponent was last named by hand; null while nobody has named it.</summary>
    public DateTimeOffset? OpponentNameAnnotatedAt { get; set; }

    /// <summary>The game mode as the source names it (e.g. "Premier"); empty when unknown.</summary>
    public string MatchType { get; set; } = string.Empty;

    /// <summary>The match has been sent to the team server, which then holds its replay.</summary>
    public bool IsServerSynced { get; set; }

    /// <summary>The match is a teammate's upload, read from the team's shared library.</summary>
    public bool IsTeamCopy { get; set; }

    /// <summary>When the tracked team was last set by hand; null while it is the parser's guess.</summary>
    public DateTimeOffset? PerspectiveAnnotatedAt { get; set; }

    /// <summary>In play order.</summary>
    public List<Round> Rounds { get; set; } = [];

    public List<PlayerMatchStats> PlayerStats { get; set; } = [];

    /// <summary>At most one per round, by <see cref="StratExecution.RoundNumber"/>.</summary>
    public List<StratExecution> StratExecutions { get; set; } = [];

    /// <summary>When <see cref="StratExecutions"/> were last edited by hand; null while never edited.</summary>
    public DateTimeOffset? LinksAnnotatedAt { get; set; }
}

/// <summary>One round of a <see cref="Match"/>.</summary>
public sealed class Round
{
    /// <summary>1-based.</summary>
    public int Number { get; set; }

    public RoundEndReason EndReason { get; set; }

    /// <summary>Already resolves the half-time side swap.</summary>
    public bool WonByTrackedTeam { get; set; }

    /// <summary>The side the tracked team played this round.</summary>
    public Side TrackedSide { get; set; }

    /// <summary>What the tracked team bought this round.</summary>
    public RoundBuyType TeamBuyType { get; set; }

    /// <summary>What the opponent bought this round.</summary>
    public RoundBuyType OpponentBuyType { get; set; }

    /// <summary>The side each player played this round.</summary>
    public List<RoundPlayerSide> Sides { get; set; } = [];

    /// <summary>Kills and bomb events, with their time from the round start.</summary>
    public List<RoundEvent> Events { get; set; } = [];

    public List<UtilityThrowEvent> UtilityThrows { get; set; } = [];

    /// <summary>The 2D replay of the round, in time order; empty until one is parsed or downloaded.</summary>
    public List<ReplayTickFrame> ReplayTicks { get; set; } = [];
}

/// <summary>The side one player played in one round.</summary>
public sealed record RoundPlayerSide(string SteamId, Side Side);

/// <summary>One kill or bomb event of a round.</summary>
public sealed class RoundEvent
{
    public RoundEventType Type { get; set; }

    /// <summary>Time from the round start.</summary>
    public TimeSpan Timestamp { get; set; }

    /// <summary>The killer, or the planter/defuser of a bomb event.</summary>
    public string AttackerSteamId { get; set; } = string.Empty;

    public string VictimSteamId { get; set; } = string.Empty;

    public string AssisterSteamId { get; set; } = string.Empty;

    public string Weapon { get; set; } = string.Empty;

    public bool IsHeadshot { get; set; }

    public bool IsWallbang { get; set; }

    public bool IsFlashAssist { get; set; }
}

public enum RoundEventType
{
    Kill,
    BombPlanted,
    BombDefused,
}

/// <summary>One grenade thrown in a round.</summary>
public sealed class UtilityThrowEvent
{
    public string SteamId { get; set; } = string.Empty;

    /// <summary>Time from the round start.</summary>
    public TimeSpan ThrownAt { get; set; }

    public GrenadeType Type { get; set; }
}

public enum RoundEndReason
{
    Elimination,
    BombExploded,
    BombDefused,
    TimeExpired,
}

/// <summary>How much a team spent on a round.</summary>
public enum RoundBuyType
{
    Pistol,
    Eco,
    ForceBuy,
    FullBuy,
}
