namespace CS2Playbook.Core.Matches.Capture;

/// <summary>One persisted tick window (round number + its exact <c>round_freeze_end</c> tick).</summary>
public readonly record struct RoundTickWindow(int Number, int FreezeEndTick);

/// <summary>
///     The compact, quantised, per-match tick-series artifact (schema 7). Its data falls into
///     three concerns:
///     <list type="bullet">
///         <item>
///             <description><see cref="PlayerTicks" /> — per-tick motion (positions, angles, alive state).</description>
///         </item>
///         <item>
///             <description>
///                 <see cref="Events" /> — every game event (kills, weapon fire, damage, blind, flashbangs).
///             </description>
///         </item>
///         <item>
///             <description>
///                 <see cref="GrenadeTicks" /> / <see cref="UtilityLifecycles" /> — flight and lingering-area
///                 geometry.
///             </description>
///         </item>
///     </list>
/// </summary>
public sealed class TickArtifact
{
    /// <summary>
    ///     Explicit artifact schema edition, owned by the envelope itself. Schema 7 is the
    ///     current shape.
    /// </summary>
    public int SchemaVersion { get; set; } = 7;

    /// <summary>
    ///     Named calibration version of this artifact's quantisation policy, retained as
    ///     explicit provenance in the envelope.
    /// </summary>
    public int CalibrationVersion { get; set; } = TickQuantization.CalibrationVersion;

    public string SourceFileName { get; set; } = string.Empty;
    public string MapId { get; set; } = string.Empty;
    /// <summary>
    /// Starts at 0 until set.
    /// </summary>
    public double TickRate { get; set; }

    /// <summary>
    /// Each entry pairs a round number with its exact freeze-end tick.
    /// </summary>
    public List<RoundTickWindow> Rounds { get; set; } = [];

    /// <summary>
    /// Collections start empty, so a new artifact serialises empty arrays instead of nulls.
    /// </summary>
    public List<PlayerTickSample> PlayerTicks { get; set; } = [];

    public List<CaptureEvent> Events { get; set; } = [];
    public List<GrenadeTickSample> GrenadeTicks { get; set; } = [];
    public List<UtilityLifecycle> UtilityLifecycles { get; set; } = [];
}
