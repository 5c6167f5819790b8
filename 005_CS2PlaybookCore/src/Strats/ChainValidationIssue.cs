namespace CS2Playbook.Core.Strats;

/// <summary>
/// What <see cref="ChainValidationIssue"/> reports.
/// </summary>
public enum ChainIssueKind
{
    /// <summary>A layer needs longer than its set duration.</summary>
    SequenceOverrun,

    /// <summary>A marker doesn't reach its target before the layer's duration runs out.</summary>
    PlayerArrivedLate,

    /// <summary>A marker's arrival couldn't be measured at all.</summary>
    PlayerNeverArrived,

    /// <summary>A reference cycle was detected between triggers.</summary>
    DependencyCycle,

    /// <summary>A <see cref="ChainTrigger"/> referenced a marker that doesn't exist.</summary>
    MissingTriggerMarker,

    /// <summary>A <see cref="ChainTrigger"/> referenced a layer that doesn't exist.</summary>
    MissingTriggerLayer,

    /// <summary>A <see cref="ChainTrigger"/> referenced a lineup that doesn't exist.</summary>
    MissingTriggerLineup,

    /// <summary>A marker was two places at once within one layer's timeline.</summary>
    MarkerDoubleBooked,

    /// <summary>A trigger waits on a <see cref="TempoAnchor"/> the simulation cannot place in time.</summary>
    UnsimulableAnchor,
}

/// <summary>
/// One problem found while scheduling a strat — reported, never thrown.
/// Nullable where an issue isn't tied to a single marker or lineup.
/// </summary>
public sealed class ChainValidationIssue
{
    /// <summary>
    /// Issues are collected into a list and reported, never thrown.
    /// </summary>
    public ChainIssueKind Kind { get; init; }

    /// <summary>
    /// This is not nullable: every issue is tied to some layer, even when it names no marker or
    /// lineup.
    /// </summary>
    public Guid LayerId { get; init; }

    /// <summary>
    /// Null when the issue concerns no single marker.
    /// </summary>
    public Guid? MarkerId { get; init; }

    /// <summary>
    /// Null when the issue concerns no single lineup.
    /// </summary>
    public Guid? LineupId { get; init; }
}
