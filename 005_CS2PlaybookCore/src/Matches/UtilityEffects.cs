using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.Core.Matches;

/// <summary>
/// The area a landed grenade covers on the radar (a smoke's cloud, a fire's spread, a flash's
/// burst), from <see cref="StartTime"/> for <see cref="Duration"/>.
/// </summary>
public sealed class UtilityBloomEffect
{
    public GrenadeType Type { get; set; }

    public NormalizedPoint LandPosition { get; set; }

    public TimeSpan StartTime { get; set; }

    public TimeSpan Duration { get; set; }

    /// <summary>Radius as a fraction of the radar's shorter edge.</summary>
    public double Radius { get; set; }

    /// <summary>The longest fade at the end of an effect; a short effect fades over its last quarter.</summary>
    public static readonly TimeSpan FadeOut = TimeSpan.FromSeconds(1);

    /// <summary>True for grenades that leave an area behind for a while: the smoke and the fire.</summary>
    public static bool HasLastingArea(GrenadeType type) => type is GrenadeType.Smoke or GrenadeType.Molotov;

    /// <summary>From <see cref="StartTime"/> to its end, both included.</summary>
    public bool IsActiveAt(TimeSpan time) =>
        Duration > TimeSpan.Zero && time >= StartTime && time <= StartTime + Duration;

    /// <summary>1 while the effect holds, fading to 0 over its last moments; 0 while inactive.</summary>
    public double OpacityAt(TimeSpan time)
    {
        if (!IsActiveAt(time))
            return 0;
        var fade = TimeSpan.FromTicks(Math.Min(FadeOut.Ticks, Duration.Ticks / 4));
        return fade <= TimeSpan.Zero ? 1 : Math.Clamp((StartTime + Duration - time) / fade, 0, 1);
    }
}

/// <summary>A grenade's flight from the thrower's spot to where it lands.</summary>
public sealed class UtilityFlightEffect
{
    public GrenadeType Type { get; set; }

    /// <summary>The thrower's side, which picks the incendiary glyph.</summary>
    public Side Side { get; set; }

    public NormalizedPoint ThrowPosition { get; set; }

    public NormalizedPoint LandPosition { get; set; }

    public TimeSpan ThrowTime { get; set; }

    public TimeSpan AirTime { get; set; }

    public TimeSpan LandTime => ThrowTime + AirTime;

    /// <summary>From the throw, included, to the landing, excluded.</summary>
    public bool IsInFlightAt(TimeSpan time) => time >= ThrowTime && time < LandTime;
}
