namespace CS2Playbook.Core.Strats;

/// <summary>
/// A camera orientation measured for a throw and stored on a <see cref="Lineup"/>: the
/// world origin of the throw (<see cref="WorldOriginX"/>/<see cref="WorldOriginY"/>/
/// <see cref="WorldOriginZ"/>) and the view angles, with when and from which demo it was
/// measured.
/// </summary>
public sealed class LineupMeasurement
{
    /// <summary>
    /// These are world coordinates, not the normalized points the rest of a lineup uses.
    /// </summary>
    public double WorldOriginX { get; set; }

    public double WorldOriginY { get; set; }

    /// <summary>The throw's view-origin Z.</summary>
    public double WorldOriginZ { get; set; }

    /// <summary>Degrees.</summary>
    public double Yaw { get; set; }

    /// <summary>Degrees.</summary>
    public double Pitch { get; set; }

    /// <summary>
    /// This defaults to construction time, and a deep copy keeps the original measuring time.
    /// </summary>
    public DateTimeOffset MeasuredUtc { get; set; } = DateTimeOffset.UtcNow;

    /// <summary>The imported demo this was measured from — stored as a plain string so
    /// <see cref="Strat"/> stays self-contained with no upward dependency on <c>Matches/</c>.</summary>
    public string SourceDemo { get; set; } = string.Empty;

    /// <summary>
    /// Every member is a number, string or timestamp, so the copy shares no mutable state with the
    /// original.
    /// </summary>
    public LineupMeasurement DeepCopy() => new()
    {
        WorldOriginX = WorldOriginX,
        WorldOriginY = WorldOriginY,
        WorldOriginZ = WorldOriginZ,
        Yaw = Yaw,
        Pitch = Pitch,
        MeasuredUtc = MeasuredUtc,
        SourceDemo = SourceDemo,
    };
}
