using CS2Playbook.App.Features.Builder;
using CS2Playbook.App.Localization;
using CS2Playbook.Core.Roles;

namespace CS2Playbook.App.Features.Viewer;

/// <summary>
/// One line of the viewer's reading panel: a Layer with its task, its note and its
/// setup lineups. It counts as relevant only when it has a marker or at least one lineup.
/// </summary>
public sealed class ViewerAgendaEntry
{
    public ViewerAgendaEntry(LayerViewModel layer, MarkerViewModel? marker, IReadOnlyList<LineupMarkerViewModel> lineups)
    {
        Layer = layer ?? throw new ArgumentNullException(nameof(layer));
        Lineups = lineups ?? Array.Empty<LineupMarkerViewModel>();
        // RoundTask.None yields an empty label, so HasTask stays false for markers that carry no
        // task.
        TaskLabel = marker is not null && marker.Task != RoundTask.None ? DomainLabels.Describe(marker.Task) : string.Empty;
        Note = marker?.Note ?? string.Empty;
        // A marker counts even without a task or note, so an entry can be relevant while showing
        // only its layer name.
        IsRelevant = marker is not null || Lineups.Count > 0;
    }

    public LayerViewModel Layer { get; }

    public string LayerName => Layer.DisplayName;

    public string Tempo => Layer.TempoDisplay;

    public string TaskLabel { get; }

    public bool HasTask => !string.IsNullOrEmpty(TaskLabel);

    public string Note { get; }

    public bool HasNote => !string.IsNullOrWhiteSpace(Note);

    public IReadOnlyList<LineupMarkerViewModel> Lineups { get; }

    public bool HasLineups => Lineups.Count > 0;

    public bool IsRelevant { get; }
}
