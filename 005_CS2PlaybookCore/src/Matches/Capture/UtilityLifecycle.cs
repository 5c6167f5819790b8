namespace CS2Playbook.Core.Matches.Capture;

/// <summary>
///     Lingering-area geometry for a smoke or incendiary: creation/detonation/expiry, plus
///     per-flame ignite/extinguish ticks for an incendiary.
/// </summary>
public sealed class UtilityLifecycle
{
    public int Id { get; set; }
    public int Round { get; set; }
    public UtilityKind Kind { get; set; }
    public long Thrower { get; set; }
    public int CreateTick { get; set; }
    public int DetonateTick { get; set; }
    public int ExpireTick { get; set; }

    /// <summary>World-space detonation anchor (not normalised/quantised).</summary>
    public float DetonationX { get; set; }

    /// <summary>
    /// Same world space as DetonationX, not the normalised 0–1 map canvas.
    /// </summary>
    public float DetonationY { get; set; }
    public float DetonationZ { get; set; }

    /// <summary>
    /// Per-flame data applies to an incendiary; a smoke keeps the empty default.
    /// </summary>
    public List<InfernoFlame> Flames { get; set; } = [];
}
