using System.Collections.ObjectModel;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Mvvm;
using CS2Playbook.Core.Maps;

namespace CS2Playbook.App.Features.Builder;

/// <summary>The Builder's player selection: a click selects one marker, a ctrl+click toggles one
/// in or out, and a drag over empty map rubber-bands a set of them. The editor still edits only
/// <see cref="Primary"/> however many are selected, because the rail works one marker's role at
/// a time and one marker's note at a time.
///
/// Which marker <see cref="Primary"/> names is deliberate rather than "the first one you clicked":
/// the most recently added marker becomes primary -- a click that selects a single marker makes
/// that marker primary, and a ctrl+click that adds one moves the editor onto it. When the primary
/// gets removed (ctrl+click toggling one back out) the newest remaining selection takes over.</summary>
public sealed class MarkerSelection : ObservableObject
{
    private readonly ObservableCollection<MarkerViewModel> _markers = new();

    public MarkerSelection()
    {
        // The wrapper is a live view over _markers, so every change made through Add and ClearCore
        // shows through it without being re-created.
        Markers = new(_markers);

        // The count label is localized, so it has to be re-read when the language changes.
        LocalizationManager.Instance.PropertyChanged += (_, _) => OnPropertyChanged(nameof(CountLabel));
    }

    /// <summary>The selected markers, in the order they became selected. An observable collection
    /// rather than a copied array so other views can read it as a live view; only
    /// <see cref="Select"/>, <see cref="Toggle"/>, <see cref="SelectWithin"/> and
    /// <see cref="Clear"/> change its contents.</summary>
    public ReadOnlyObservableCollection<MarkerViewModel> Markers { get; }

    public int Count => _markers.Count;
    public bool IsEmpty => _markers.Count == 0;
    public bool IsMultiple => _markers.Count > 1;

    /// <summary>How many players are selected, spoken rather than printed as a number followed
    /// by a guess at the grammar -- see <see cref="PluralFormatter"/>.</summary>
    public string CountLabel => PluralFormatter.Format(Count,
        "Builder_MultiSelect_None", "Builder_MultiSelect_One", "Builder_MultiSelect_Many");

    /// <summary>The marker the role editor attaches to -- the one most recently selected, or null
    /// when nothing is. Template-bound, so it notifies when the last selected marker goes.</summary>
    public MarkerViewModel? Primary =>
        _markers.Count > 0 ? _markers[^1] : null;

    /// <summary>The side shared by every selected marker, or null when the selection is empty or
    /// mixes them.</summary>
    public Side? CommonSide
    {
        get
        {
            // With nothing selected there is no first side to compare against.
            if (_markers.Count == 0) return null;
            var first = _markers[0].Side;
            // A single marker matches itself, so a one-marker selection always has its own side in
            // common.
            return _markers.All(marker => marker.Side == first) ? first : null;
        }
    }

    /// <summary>Whether the marker is currently part of the selection -- the marker's own
    /// <see cref="MarkerViewModel.IsSelected"/> is the same answer, kept in step here.</summary>
    public bool Contains(MarkerViewModel? marker) => marker is not null && _markers.Contains(marker);

    /// <summary>Discards the selection and selects <paramref name="marker"/> alone -- the ordinary
    /// click.</summary>
    public void Select(MarkerViewModel? marker)
    {
        // ClearCore clears IsSelected on the old markers before the new one is set, so a
        // re-clicked marker ends up selected.
        ClearCore();
        if (marker is not null) Add(marker);
        Notify();
    }

    /// <summary>Ctrl+click: adds the marker when it is not selected, removes it when it is. An
    /// added marker becomes <see cref="Primary"/>, so the editor follows the click.</summary>
    public void Toggle(MarkerViewModel? marker)
    {
        if (marker is null) return;
        // Remove reports whether the marker was present, so one call decides between the two
        // branches and a marker is never added twice.
        if (_markers.Remove(marker)) marker.IsSelected = false;
        else Add(marker);
        Notify();
    }

    /// <summary>Rubber band: selects every marker inside the rectangle spanned by
    /// <paramref name="corner"/> and <paramref name="opposite"/>. With <paramref name="add"/> the
    /// captured markers join those already selected; without it the selection is replaced by
    /// exactly what the band captured.</summary>
    public void SelectWithin(NormalizedPoint corner, NormalizedPoint opposite,
        IEnumerable<MarkerViewModel> candidates, bool add)
    {
        ArgumentNullException.ThrowIfNull(candidates);
        double minX = Math.Min(corner.X, opposite.X);
        double maxX = Math.Max(corner.X, opposite.X);
        double minY = Math.Min(corner.Y, opposite.Y);
        double maxY = Math.Max(corner.Y, opposite.Y);

        // Clearing before the scan lets a non-additive band drop markers it does not capture.
        if (!add) ClearCore();
        foreach (var marker in candidates)
        {
            bool inside = marker.Position.X >= minX && marker.Position.X <= maxX &&
                marker.Position.Y >= minY && marker.Position.Y <= maxY;
            // The Contains check keeps an additive band from adding a marker a second time, which
            // would keep it in the list after one Toggle removed it.
            if (inside && !Contains(marker)) Add(marker);
        }
        Notify();
    }

    public void Clear()
    {
        ClearCore();
        Notify();
    }

    /// <summary>Shifts every selected marker by the same delta. The delta is clamped against the
    /// whole bounding box rather than each marker on its own, so a group that hits a map edge
    /// stops together -- letting each marker clamp separately would crush the formation against
    /// the wall, which is exactly the distortion moving several selected players at once should
    /// not introduce.</summary>
    public void Translate(double dx, double dy)
    {
        // An empty selection has no bounding box to clamp against; Min and Max would throw on it.
        if (_markers.Count == 0) return;

        double minX = _markers.Min(marker => marker.Position.X);
        double maxX = _markers.Max(marker => marker.Position.X);
        double minY = _markers.Min(marker => marker.Position.Y);
        double maxY = _markers.Max(marker => marker.Position.Y);
        // Clamping against the group's extremes keeps every marker inside 0..1: with markers at x
        // 0.2 and 0.9, a dx of 0.3 becomes 0.1, so the right-hand one stops on the edge and the
        // gap between them stays 0.7.
        dx = Math.Clamp(dx, -minX, 1 - maxX);
        dy = Math.Clamp(dy, -minY, 1 - maxY);

        // No Notify follows, because a move changes no derived selection property; each marker
        // announces its own Position.
        foreach (var marker in _markers)
            marker.Position = new NormalizedPoint(marker.Position.X + dx, marker.Position.Y + dy);
    }

    // These two change the collection without announcing the derived properties: every caller
    // goes on to announce the finished selection through Notify(), once.
    private void Add(MarkerViewModel marker)
    {
        _markers.Add(marker);
        marker.IsSelected = true;
    }

    private void ClearCore()
    {
        // Each marker's IsSelected is reset before the list empties, keeping the flag in step with
        // Contains.
        foreach (var marker in _markers) marker.IsSelected = false;
        _markers.Clear();
    }

    private void Notify()
    {
        OnPropertyChanged(nameof(Count));
        OnPropertyChanged(nameof(IsEmpty));
        OnPropertyChanged(nameof(IsMultiple));
        OnPropertyChanged(nameof(Primary));
        OnPropertyChanged(nameof(CommonSide));
        OnPropertyChanged(nameof(CountLabel));
    }
}
