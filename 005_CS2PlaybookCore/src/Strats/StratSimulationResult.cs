using CS2Playbook.Core.Matches;

namespace CS2Playbook.Core.Strats;

/// <summary>
/// A simulated run of a strat: per-tick frames for every player and grenade, utility effects,
/// per-layer checkpoints and validation issues. Nothing here is persisted back onto
/// <see cref="Strat"/> itself.
/// </summary>
public sealed class StratSimulationResult
{
    /// <summary>Every player/grenade state sample.</summary>
    public List<ReplayTickFrame> Frames { get; set; } = new();

    /// <summary>
    /// Utility effects are kept apart from Frames.
    /// </summary>
    public List<UtilityBloomEffect> Blooms { get; set; } = new();

    /// <summary>
    /// Grenade flights are kept apart from Frames.
    /// </summary>
    public List<UtilityFlightEffect> Flights { get; set; } = new();

    /// <summary>
    /// GetCheckpointAt relies on this list being ordered by ComputedStart. With starts at 0s, 5s
    /// and 12s, time 7s picks the 5s one, and a negative time falls back to the first.
    /// </summary>
    public List<SequenceCheckpoint> SequenceCheckpoints { get; set; } = new();

    /// <summary>The simulation's own total length.</summary>
    public TimeSpan TotalDuration { get; set; }

    /// <summary>
    /// This is paired with TotalDuration, as on StratSchedule.
    /// </summary>
    public TimeSpan ComputedDuration { get; set; }

    /// <summary>
    /// Issues are reported here, never thrown.
    /// </summary>
    public List<ChainValidationIssue> Issues { get; set; } = new();

    /// <summary>Time of the bomb plant, or null if there is none.</summary>
    public TimeSpan? BombPlantTime { get; set; }

    /// <summary>The last <see cref="SequenceCheckpoint"/> whose <see cref="SequenceCheckpoint.ComputedStart"/>
    /// is at or before <paramref name="time"/>, else the first checkpoint; null when there
    /// are none.</summary>
    public SequenceCheckpoint? GetCheckpointAt(TimeSpan time) =>
        SequenceCheckpoints.LastOrDefault(checkpoint => time >= checkpoint.ComputedStart)
        ?? SequenceCheckpoints.FirstOrDefault();

    /// <summary>The frame for <paramref name="time"/>, looked up in <see cref="Frames"/>.</summary>
    public ReplayTickFrame GetFrameAt(TimeSpan time) => DemoReplayEngine.GetFrameAt(Frames, time);
}
