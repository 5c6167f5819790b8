namespace CS2Playbook.Core.Matches.Capture;

/// <summary>One flame of an incendiary area, with its world-space position and lifetime ticks.</summary>
public sealed class InfernoFlame
{
    public int Index { get; set; }
    /// <summary>
    /// World-space coordinates, not normalised or quantised.
    /// </summary>
    public float PositionX { get; set; }
    public float PositionY { get; set; }
    public float PositionZ { get; set; }
    public int IgniteTick { get; set; }
    public int ExtinguishTick { get; set; }
}
