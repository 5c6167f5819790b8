namespace CS2Playbook.Core.Strats;

/// <summary>
/// A strat's resolved timeline: one <see cref="SequenceCheckpoint"/> per layer, the overall
/// durations, and any <see cref="ChainValidationIssue"/>s found.
/// </summary>
public sealed class StratSchedule
{
    /// <summary>
    /// This mirrors StratSimulationResult.TotalDuration.
    /// </summary>
    public TimeSpan TotalDuration { get; set; }

    /// <summary>
    /// This mirrors StratSimulationResult.ComputedDuration.
    /// </summary>
    public TimeSpan ComputedDuration { get; set; }

    /// <summary>
    /// There is one checkpoint per layer.
    /// </summary>
    public List<SequenceCheckpoint> SequenceCheckpoints { get; set; } = new();

    /// <summary>
    /// Problems are listed here rather than thrown, so a schedule is produced even when issues
    /// exist.
    /// </summary>
    public List<ChainValidationIssue> Issues { get; set; } = new();
}

/// <summary>
/// One layer's resolved timing waypoint — where that layer starts and ends on the
/// strat-wide timeline, how late it runs, and the arrivals of its markers.
/// </summary>
public sealed class SequenceCheckpoint
{
    /// <summary>The layer this checkpoint describes.</summary>
    public Guid LayerId { get; set; }

    /// <summary>
    /// This is the layer name shown alongside the checkpoint.
    /// </summary>
    public string LayerName { get; set; } = string.Empty;

    /// <summary>
    /// Resolved start on the strat-wide timeline.
    /// </summary>
    public TimeSpan StartTime { get; set; }

    /// <summary>
    /// Resolved end on the strat-wide timeline.
    /// </summary>
    public TimeSpan EndTime { get; set; }

    /// <summary>The layer's set length — see <see cref="StratLayer.Duration"/>.</summary>
    public TimeSpan SetDuration { get; set; }

    /// <summary>How far the layer runs past its set duration.</summary>
    public TimeSpan LateBy { get; set; }

    /// <summary>True if <see cref="LateBy"/> is positive.</summary>
    public bool IsOverrun => LateBy > TimeSpan.Zero;

    /// <summary>What this layer actually needs.</summary>
    public TimeSpan RequiredDuration { get; set; }

    /// <summary>The marker that needed the longest to arrive, if any.</summary>
    public Guid? SlowestMarkerId { get; set; }

    /// <summary>Whether the next layer waits for this one to end.</summary>
    public bool NextSequenceWaitsOnBarrier { get; set; } = true;

    /// <summary>
    /// GetCheckpointAt compares against this value to pick the checkpoint for a time.
    /// </summary>
    public TimeSpan ComputedStart { get; set; }

    /// <summary>
    /// This is paired with ComputedStart.
    /// </summary>
    public TimeSpan ComputedEnd { get; set; }

    /// <summary>The marker whose arrival came last on this layer, if any.</summary>
    public Guid? LastArrivalMarkerId { get; set; }

    /// <summary>
    /// One <see cref="SequenceArrival"/> per marker on this layer.
    /// </summary>
    public List<SequenceArrival> Arrivals { get; set; } = new();
}

/// <summary>One marker's departure, travel time and arrival on a layer.
/// </summary>
public sealed class SequenceArrival
{
    /// <summary>
    /// This is the PlayerMarker.Id of the arriving marker.
    /// </summary>
    public Guid MarkerId { get; set; }

    /// <summary>
    /// This is a point on the strat-wide timeline.
    /// </summary>
    public TimeSpan Departure { get; set; }

    public TimeSpan Travel { get; set; }

    public TimeSpan Arrival { get; set; }
}
