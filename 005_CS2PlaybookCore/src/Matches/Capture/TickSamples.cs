using CS2Playbook.Core.Strats;

namespace CS2Playbook.Core.Matches.Capture;

/// <summary>
///     One player's motion at one tick. Positions and angles are step counts of
///     <see cref="TickQuantization" />.
/// </summary>
public sealed class PlayerTickSample
{
    public int Tick { get; set; }
    public long SteamId { get; set; }
    public int X { get; set; }
    public int Y { get; set; }
    public int Z { get; set; }
    public int Yaw { get; set; }
    public int Pitch { get; set; }
    public bool IsAlive { get; set; }
}

/// <summary>
///     One game event at one tick (kill, weapon fire, damage, blind, flashbang), named as the demo
///     names it.
/// </summary>
public sealed class CaptureEvent
{
    public int Tick { get; set; }
    public string Name { get; set; } = string.Empty;

    /// <summary>The player who acted (killer, shooter, thrower); 0 when none.</summary>
    public long SteamId { get; set; }

    /// <summary>The player acted on (victim, blinded player); 0 when none.</summary>
    public long TargetSteamId { get; set; }

    public string Weapon { get; set; } = string.Empty;

    /// <summary>The event's amount: damage dealt, or blind time in milliseconds.</summary>
    public int Value { get; set; }
}

/// <summary>
///     One grenade's position at one tick of its flight, in <see cref="TickQuantization" /> steps.
/// </summary>
public sealed class GrenadeTickSample
{
    public int Tick { get; set; }

    /// <summary>Identifies the grenade across its samples.</summary>
    public int Id { get; set; }

    public GrenadeType Type { get; set; }
    public long Thrower { get; set; }
    public int X { get; set; }
    public int Y { get; set; }
    public int Z { get; set; }
}
