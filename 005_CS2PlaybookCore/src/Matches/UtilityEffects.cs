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
}
