namespace CS2Playbook.Core.Matches;

/// <summary>The body region a shot hit.</summary>
public enum HitRegion
{
    Head,
    Chest,
    Stomach,
    Arms,
    Legs,

    /// <summary>Damage the source ties to no region (e.g. the generic hit group).</summary>
    Other,
}

/// <summary>One region's part of the damage a player dealt, in percent (0–100).</summary>
public sealed record HitRegionShare(HitRegion Region, double Share);
