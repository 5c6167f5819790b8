using CS2Playbook.App.Features.Builder;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Themes;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Lineups;

/// <summary>
/// Display model for one lineup row in the Lineups list. Exposes the raw
/// <see cref="Lineup"/> for callers that persist or copy it, plus the
/// pre-resolved map and kind presentation the XAML binds to.
/// </summary>
public sealed class LineupListItemViewModel : ObservableObject
{
    private int _usageStratCount;
    private bool _usagesKnown;
    private LayerViewModel? _canvas;

    public LineupListItemViewModel(Lineup model, MapDefinition? map)
    {
        Model = model ?? throw new ArgumentNullException(nameof(model));
        Map = map;
        // The catalog display name comes first; without a catalog map, the raw map id is shown,
        // and a blank id falls back to the localized "no map" text.
        MapName = map?.DisplayName
                  ?? (string.IsNullOrWhiteSpace(model.MapId)
                      ? LocalizationManager.Instance["Lineups_NoMap"]
                      : model.MapId);
    }

    public Lineup Model { get; }
    public Guid Id => Model.Id;
    public string Name => Model.Name;

    /// <summary>
    /// The catalog map this lineup belongs to, or null when its map is unknown.
    /// </summary>
    public MapDefinition? Map { get; }

    public string MapName { get; }
    public GrenadeType Grenade => Model.Grenade;
    public Side Side => Model.Side;
    public string Color => GrenadeGeometry.ColorOf(Model.Grenade);
    public string? PreviewImageUrl => Model.PreviewImageUrl;
    public bool HasPreviewImage => !string.IsNullOrWhiteSpace(Model.PreviewImageUrl);
    public bool HasMedia => !string.IsNullOrWhiteSpace(Model.MediaUrl);
    public bool HasAttribution => !string.IsNullOrWhiteSpace(Model.Author);

    /// <summary>
    /// A zero or negative air time counts as unset, which leaves the seconds segment out of both
    /// meta labels.
    /// </summary>
    public bool HasAirTime => Model.AirTime > TimeSpan.Zero;
    /// <summary>
    /// Rounds to at most one decimal place and drops a trailing zero, so 2.0 s shows as "2 s" and
    /// 1.25 s as "1.3 s" under the current culture.
    /// </summary>
    public string AirTimeLabel => $"{Model.AirTime.TotalSeconds:0.#} s";

    /// <summary>Technique/Movement details under the list title (map and side shown elsewhere).</summary>
    public string MetaLabel => HasAirTime
        ? $"{DomainLabels.Describe(Model.Technique)} · {DomainLabels.Describe(Model.Movement)} · {AirTimeLabel}"
        : $"{DomainLabels.Describe(Model.Technique)} · {DomainLabels.Describe(Model.Movement)}";

    public string DetailMetaLabel => HasAirTime
        ? $"{MapName} · {DomainLabels.Describe(Model.Side)} · {DomainLabels.Describe(Model.Technique)} · {DomainLabels.Describe(Model.Movement)} · {DomainLabels.Describe(Model.Precision)} · {AirTimeLabel}"
        : $"{MapName} · {DomainLabels.Describe(Model.Side)} · {DomainLabels.Describe(Model.Technique)} · {DomainLabels.Describe(Model.Movement)} · {DomainLabels.Describe(Model.Precision)}";

    /// <summary>A one-shot layer holding just this lineup — backs the detail panel's mini-map.</summary>
    public LayerViewModel Canvas => _canvas ??= new LayerViewModel(new StratLayer
    {
        Lineups = new List<Lineup> { Model }
    });

    public string AttributionLabel => string.Format(LocalizationManager.Instance["Lineup_Attribution_Format"], Model.Author);

    public bool IsFromCatalog => Model.IsFromCatalog;

    /// <summary>
    /// Personal lineups can be removed from the collection; catalog lineups stay read-only.
    /// </summary>
    public bool CanRemove => !Model.IsFromCatalog;

    /// <summary>How many strats reference this lineup — set by the owning VM from
    /// <see cref="LineupUsageIndex"/> once strats are loaded.</summary>
    public int UsageStratCount
    {
        get => _usageStratCount;
        // UsageLabel is derived from this value, so it is only re-raised when the count really
        // changes.
        set { if (SetProperty(ref _usageStratCount, value)) OnPropertyChanged(nameof(UsageLabel)); }
    }

    /// <summary>False while strats are still loading — the usage label then stays empty.</summary>
    public bool UsagesKnown
    {
        get => _usagesKnown;
        set { if (SetProperty(ref _usagesKnown, value)) OnPropertyChanged(nameof(UsageLabel)); }
    }

    /// <summary>"Not used in any strat yet" / "Used in 1 strat" / "Used in {N} strats", or
    /// empty while usages are unknown — the detail panel binds the label as-is.</summary>
    public string UsageLabel => !UsagesKnown ? string.Empty
        : UsageStratCount switch
        {
            0 => LocalizationManager.Instance["Lineups_UsedIn_None"],
            1 => LocalizationManager.Instance["Lineups_UsedIn_One"],
            _ => string.Format(LocalizationManager.Instance["Lineups_UsedIn_Many"], UsageStratCount)
        };
}
