using CS2Playbook.App.Localization;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Library;

/// <summary>
/// The verdict a selected sequence earns, served whole through
/// <c>Set/Checkpoint/SequenceTiming</c> so the canvas timeline and the Plan strip agree by
/// construction: both read the same sentence, and the decisions about thresholds (overrun
/// enough to offer adjusting; wait too small or too proportionally tiny to mean anything) live
/// here, unit-testable, instead of in every view. Built from the de-paced run's checkpoint: the
/// set cannot end before every arrival lands, so the tail past the latest arrival is the
/// barrier's doing.
/// </summary>
public sealed class SequenceTiming
{
    /// <summary>
    /// Waits under this length are noise next to human pacing error and go unreported.
    /// </summary>
    private static readonly TimeSpan MinimumReportedWait = TimeSpan.FromSeconds(3);

    /// <summary>
    /// A wait must also be at least this share of the set: 3s under a 75s set is measurement
    /// texture about the plan's shape, not the pacing finding the surface is for.
    /// </summary>
    private const double WaitShareThreshold = 0.5;

    private SequenceTiming(bool isOverrun, TimeSpan setDuration, TimeSpan requiredDuration, TimeSpan wait, Guid slowestMarkerId, string text)
    {
        IsOverrun = isOverrun;
        SetDuration = setDuration;
        RequiredDuration = requiredDuration;
        Wait = wait;
        SlowestMarkerId = slowestMarkerId;
        Text = text;
    }

    public bool IsOverrun { get; }

    public TimeSpan SetDuration { get; }

    /// <summary>
    /// The set minus the barrier wait the next sequence would sit behind: what the set truly
    /// costs, and so what its budget must be. Equals <see cref="TimeSpan.Zero"/>-wait cases to
    /// <see cref="SetDuration"/>; differs exactly when there is something to adjust or surface.
    /// </summary>
    public TimeSpan RequiredDuration { get; }

    /// <summary>
    /// How long the next sequence waited on this set's barrier; zero for an overrun, which never
    /// reports a wait.
    /// </summary>
    public TimeSpan Wait { get; }

    /// <summary>
    /// The arrival anchoring the max: the sequence the whole set waited for one move ago, and the
    /// row the verdict points at.
    /// </summary>
    public Guid SlowestMarkerId { get; }

    /// <summary>
    /// The readout line with the blocker's name resolved.
    /// </summary>
    public string Text { get; }

    /// <summary>
    /// Whether accepting <see cref="AdjustToSeconds"/> as the set's duration would change what
    /// the plan does; only overruns can act.
    /// </summary>
    public bool CanAdjust => IsOverrun;

    /// <summary>
    /// The absorbing round-up a recalculation writes: the next whole second over the required
    /// duration, marked adjusted and never re-judged, so the same set cannot offer itself
    /// forever.
    /// </summary>
    public double AdjustToSeconds => Math.Ceiling(RequiredDuration.TotalSeconds);

    /// <summary>
    /// The one-click adjustment's label, naming the number it will write.
    /// </summary>
    public string AdjustLabel => string.Format(LocalizationManager.Instance.CurrentCulture, LocalizationManager.Instance["Timing_Adjust_Format"], Number(TimeSpan.FromSeconds(AdjustToSeconds)));

    public static SequenceTiming? For(SequenceCheckpoint checkpoint, Func<Guid, string> nameOf)
    {
        ArgumentNullException.ThrowIfNull(checkpoint);
        ArgumentNullException.ThrowIfNull(nameOf);

        // Without a slowest marker or any arrival there is no barrier to judge, so the set falls
        // back to the triggered reading.
        if (checkpoint.SlowestMarkerId is not { } slowest || checkpoint.Arrivals.Count == 0)
            return TriggeredVerdict(checkpoint, nameOf);

        var set = checkpoint.SetDuration;
        var required = checkpoint.RequiredDuration;
        var culture = LocalizationManager.Instance.CurrentCulture;

        if (checkpoint.IsOverrun)
        {
            // An overrun always carries a zero wait; the surplus is shown as set against required
            // time instead.
            return new SequenceTiming(true, set, required, TimeSpan.Zero, slowest,
                string.Format(culture, LocalizationManager.Instance["Timing_Overrun_Format"],
                    Number(set), Number(required), nameOf(slowest), checkpoint.LayerName));
        }

        // Only a sequence that actually waits for this barrier reports one: sequencing two layers
        // that never share a source and two bodies that can sit in the same seconds does not make
        // one set wait for the other, whatever the barrier's hygiene order.
        if (!checkpoint.NextSequenceWaitsOnBarrier) return null;
        // Example: a 10s set whose arrivals need 4s leaves a 6s wait.
        var wait = set - required;
        // Waits that cannot be felt while reading a line are measurement texture, not a pacing
        // finding: the sentence would only teach the user to ignore the surface.
        if (wait < MinimumReportedWait || wait.TotalSeconds < set.TotalSeconds * WaitShareThreshold) return null;
        return new SequenceTiming(false, set, required, wait, slowest,
            string.Format(culture, LocalizationManager.Instance["Timing_Wait_Format"],
                Number(set), nameOf(slowest), Number(required), Number(wait)));
    }

    /// <summary>
    /// A set whose tail is movement rather than waiting — its last marker body is the dropped
    /// radius marker — finished by its own travel: the honest verdict, naming when the trigger
    /// was up and when the body's last move landed.
    /// </summary>
    private static SequenceTiming? TriggeredVerdict(SequenceCheckpoint checkpoint, Func<Guid, string> nameOf)
    {
        // With no arrivals or no last marker there is nothing to name, so no verdict is given.
        if (checkpoint.Arrivals.Count == 0 || checkpoint.LastArrivalMarkerId is not { } id) return null;
        // The tail runs from the computed start to the latest arrival; for example, a start at 12s
        // and a last arrival at 20s give an 8s tail, which stands in as the required time.
        var tail = checkpoint.Arrivals.Max(a => a.Arrival) - checkpoint.ComputedStart;
        // A triggered set is never an overrun and reports no wait, so it never offers an
        // adjustment.
        return new SequenceTiming(false, checkpoint.SetDuration, tail, TimeSpan.Zero, id,
            string.Format(LocalizationManager.Instance.CurrentCulture, LocalizationManager.Instance["Timing_Triggered_Format"],
                StratTempo.Format(checkpoint.ComputedStart.TotalSeconds), Number(tail), nameOf(id)));
    }

    /// <summary>
    /// Locale-formatted seconds to one decimal, the grid's own number shape.
    /// </summary>
    private static string Number(TimeSpan value)
        => value.TotalSeconds.ToString("0.#", LocalizationManager.Instance.CurrentCulture);
}
