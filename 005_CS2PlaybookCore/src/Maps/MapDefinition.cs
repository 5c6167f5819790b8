namespace CS2Playbook.Core.Maps;

/// <summary>
///     Stable metadata for one map: identity (id, display name, radar image, collision mesh)
///     and its named callouts.
/// </summary>
public sealed class MapDefinition
{
    public string Id { get; set; } = string.Empty;
    public string DisplayName { get; set; } = string.Empty;
    public string RadarImage { get; set; } = string.Empty;
    public string CollisionMesh { get; set; } = string.Empty;
    public bool IsActiveDuty { get; set; }

    /// <summary>
    /// Starts empty, so a definition without callouts still enumerates safely.
    /// </summary>
    public List<MapCallout> Callouts { get; set; } = [];
}

/// <summary>A named area of a map, anchored at one normalised live-canvas overlay position.</summary>
public sealed class MapCallout
{
    public string Name { get; set; } = string.Empty;
    /// <summary>
    /// A canvas fraction per axis, not clamped here; Clamp forces it into 0–1.
    /// </summary>
    public NormalizedPoint Position { get; set; }
}
