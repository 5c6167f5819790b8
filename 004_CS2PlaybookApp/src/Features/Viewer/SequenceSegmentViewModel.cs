using System.Windows;
using CS2Playbook.App.Features.Browser;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Mvvm;

namespace CS2Playbook.App.Features.Viewer;

/// <summary>
/// One milestone on the playback rail: a sequence with its start and end time.
/// </summary>
public sealed class SequenceSegmentViewModel : ObservableObject
{
    private bool _isActive;
    private double _progress;
    private bool _passed;

    public SequenceSegmentViewModel(int index, Guid layerId, string name, TimeSpan start, TimeSpan end)
    {
        Index = index;
        LayerId = layerId;
        Name = name ?? string.Empty;
        Start = start;
        // An end at or before the start is clamped to the start, so Duration is never negative and
        // Progress never divides by a negative span.
        End = end > start ? end : start;
    }

    public int Index { get; }

    public Guid LayerId { get; }

    public string Name { get; }

    public TimeSpan Start { get; }

    public TimeSpan End { get; }

    public TimeSpan Duration => End - Start;

    /// <summary>Column width for the rail — proportional to duration, floored so a 200 ms
    /// smoke still shows a tick and a click target.</summary>
    public double Weight => Math.Max(0.5, Duration.TotalSeconds);

    public string Label => string.Format(
        LocalizationManager.Instance.CurrentCulture,
        LocalizationManager.Instance["Viewer_Timeline_SegmentLabel"],
        Index + 1,
        Name);

    public string StartText => StratSummary.FormatClock(Start);

    public string Tooltip => string.Format(
        LocalizationManager.Instance.CurrentCulture,
        LocalizationManager.Instance["Viewer_Timeline_SeqTooltip"],
        Name,
        StratSummary.FormatClock(Start),
        StratSummary.FormatClock(End));

    public bool IsActive
    {
        get => _isActive;
        private set => SetProperty(ref _isActive, value);
    }

    /// <summary>Fraction played through this segment, 0–1 — the fill that grows across the
    /// segment tile as the cursor passes it.</summary>
    public double Progress
    {
        get => _progress;
        private set
        {
            if (SetProperty(ref _progress, value))
            {
                OnPropertyChanged(nameof(FilledWidth));
                OnPropertyChanged(nameof(RemainderWidth));
            }
        }
    }

    // Star sizing, not Auto: Auto would shrink the column with its content and the
    // remainder would stop being proportional.
    public GridLength FilledWidth => new(Progress, GridUnitType.Star);

    /// <summary>
    /// Progress stays in 0–1, so the filled and remaining stars always sum to 1; at 0.25 the tile
    /// is a quarter filled.
    /// </summary>
    public GridLength RemainderWidth => new(1 - Progress, GridUnitType.Star);

    /// <summary>Index 0 has no milestone before it, so it never lights up.</summary>
    public bool HasMilestone => Index > 0;

    /// <summary>Passed, not merely current — the milestone stays lit behind the end of the rail.</summary>
    public bool IsMilestonePassed => IsActive || Progress > 0 || _passed;

    internal void Update(TimeSpan playhead)
    {
        // The interval is half-open, so at a shared boundary only the following segment is active.
        IsActive = playhead >= Start && playhead < End;

        var span = Duration.TotalSeconds;
        // A zero-length segment counts as fully played once the playhead is past its start; at 4 s
        // in a 2–6 s segment Progress is 0.5.
        Progress = playhead <= Start
            ? 0
            : playhead >= End || span <= 0
                ? 1
                : (playhead - Start).TotalSeconds / span;

        // _passed is kept apart from Progress so the milestone notification fires only when the
        // playhead crosses Start, not on every tick.
        var passed = playhead >= Start;
        if (passed != _passed)
        {
            _passed = passed;
            OnPropertyChanged(nameof(IsMilestonePassed));
        }
    }
}
