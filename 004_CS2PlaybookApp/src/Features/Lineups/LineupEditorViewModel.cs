using System.Collections.ObjectModel;
using System.Text.Json;
using System.Windows.Input;
using CS2Playbook.App.Features.Builder;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Maps;
using CS2Playbook.App.Mvvm;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Lineups;

/// <summary>
/// The Lineups screen's editor: a working copy of one lineup (new or opened from the library), its
/// fields, and where it is thrown from and lands on the map's radar. Saving writes the copy to the
/// library and lets the screen reload through <see cref="SavedAsync"/>.
/// </summary>
public sealed class LineupEditorViewModel : ObservableObject
{
    private readonly ILineupRepository _lineups;
    private readonly ISettingsStore _settings;
    private readonly IMapCatalog _maps;
    private readonly IMapRadarCatalog _radars;
    private string _author = string.Empty;
    private Lineup? _editing;
    private LayerViewModel? _canvas;
    private string _savedFingerprint = string.Empty;
    private string _statusMessage = string.Empty;

    public LineupEditorViewModel(ILineupRepository lineups, ISettingsStore settings, IMapCatalog maps,
        IMapRadarCatalog radars, MapLayerOptions layerOptions)
    {
        _lineups = lineups ?? throw new ArgumentNullException(nameof(lineups));
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        _maps = maps ?? throw new ArgumentNullException(nameof(maps));
        _radars = radars ?? throw new ArgumentNullException(nameof(radars));
        Radar = new MapRadarViewModel(layerOptions ?? throw new ArgumentNullException(nameof(layerOptions)));
        SaveCommand = new SimpleCommand(async _ => await SaveAsync(), _ => IsEditing);
    }

    public ObservableCollection<MapDefinition> Maps { get; } = [];
    public IReadOnlyList<GrenadeType> Grenades { get; } = Enum.GetValues<GrenadeType>();
    public IReadOnlyList<Side> Sides { get; } = Enum.GetValues<Side>();
    public IReadOnlyList<ThrowTechnique> Techniques { get; } = Enum.GetValues<ThrowTechnique>();
    public IReadOnlyList<ThrowMovement> Movements { get; } = Enum.GetValues<ThrowMovement>();
    public IReadOnlyList<ThrowPrecision> Precisions { get; } = Enum.GetValues<ThrowPrecision>();

    /// <summary>The working copy being edited; null when the editor is closed.</summary>
    public Lineup? Editing
    {
        get => _editing;
        private set
        {
            if (SetProperty(ref _editing, value))
            {
                _canvas = null;
                OnPropertyChanged(nameof(IsEditing));
                OnPropertyChanged(nameof(Heading));
                OnPropertyChanged(nameof(SelectedMap));
                OnPropertyChanged(nameof(AirTimeSeconds));
                OnPropertyChanged(nameof(Canvas));
                (SaveCommand as SimpleCommand)?.RaiseCanExecuteChanged();
                _ = LoadRadarAsync();
            }
        }
    }

    public bool IsEditing => Editing is not null;

    /// <summary>"New lineup" for a lineup not yet in the library, its name otherwise.</summary>
    public string Heading => string.IsNullOrWhiteSpace(Editing?.Name)
        ? LocalizationManager.Instance["Lineups_Editor_NewHeading"]
        : Editing.Name;

    /// <summary>Whether the working copy differs from what was opened or last saved.</summary>
    public bool HasPendingChanges => Editing is not null && Fingerprint() != _savedFingerprint;

    /// <summary>Run after every successful save, so the library reloads.</summary>
    public Func<Task>? SavedAsync { get; set; }

    public string StatusMessage
    {
        get => _statusMessage;
        private set => SetProperty(ref _statusMessage, value);
    }

    public MapRadarViewModel Radar { get; }

    /// <summary>The lineup alone on a layer, so the radar shows its throw.</summary>
    public LayerViewModel? Canvas => Editing is null
        ? null
        : _canvas ??= new LayerViewModel(new StratLayer { Lineups = [Editing] });

    public MapDefinition? SelectedMap
    {
        get => Editing is null ? null : Maps.FirstOrDefault(map => string.Equals(map.Id, Editing.MapId, StringComparison.OrdinalIgnoreCase));
        set
        {
            if (Editing is null || value is null || value.Id == Editing.MapId) return;
            Editing.MapId = value.Id;
            OnPropertyChanged();
            _ = LoadRadarAsync();
        }
    }

    public double AirTimeSeconds
    {
        get => Editing?.AirTime.TotalSeconds ?? 0;
        set
        {
            if (Editing is null) return;
            Editing.AirTime = TimeSpan.FromSeconds(value);
            OnPropertyChanged();
        }
    }

    public ICommand SaveCommand { get; }

    public void LoadMaps(IEnumerable<MapDefinition> maps)
    {
        Maps.Clear();
        foreach (var map in maps) Maps.Add(map);
    }

    /// <summary>New lineups are signed with the player's name from the settings.</summary>
    public async Task RefreshSettingsAsync()
    {
        _author = (await _settings.LoadAsync().ConfigureAwait(true)).PersonaName;
    }

    public void StartNew(MapDefinition map, GrenadeType grenade)
    {
        ArgumentNullException.ThrowIfNull(map);
        Begin(new Lineup { MapId = map.Id, Grenade = grenade, Author = _author });
    }

    /// <summary>Edits a copy of <paramref name="lineup"/> under its own id, so saving replaces it.</summary>
    public void Open(Lineup lineup)
    {
        ArgumentNullException.ThrowIfNull(lineup);
        var copy = lineup.DeepCopy();
        copy.Id = lineup.Id;
        Begin(copy);
    }

    /// <summary>Closes the editor when it holds <paramref name="lineupId"/> (removed from the library).</summary>
    public void CloseIfEditing(Guid lineupId)
    {
        if (Editing?.Id == lineupId)
        {
            Editing = null;
        }
    }

    /// <summary>Where the throw is thrown from.</summary>
    public void SetOrigin(NormalizedPoint point)
    {
        if (Editing is null) return;
        Editing.Origin = point.Clamp();
        RedrawCanvas();
    }

    /// <summary>Where the grenade lands.</summary>
    public void SetLanding(NormalizedPoint point)
    {
        if (Editing is null) return;
        Editing.Landing = point.Clamp();
        RedrawCanvas();
    }

    private void Begin(Lineup lineup)
    {
        StatusMessage = string.Empty;
        Editing = lineup;
        _savedFingerprint = Fingerprint();
    }

    private void RedrawCanvas()
    {
        _canvas = null;
        OnPropertyChanged(nameof(Canvas));
    }

    private async Task LoadRadarAsync()
    {
        var map = SelectedMap;
        var radar = map is null ? null : await _radars.GetRadarAsync(map.Id).ConfigureAwait(true);
        // A map picked meanwhile loads its own radar; this one is dropped.
        if (!ReferenceEquals(map, SelectedMap)) return;
        Radar.Load(radar, _radars.LayersFolder ?? string.Empty, map is null ? null : _maps.ResolveRadarPath(map));
    }

    private async Task SaveAsync()
    {
        if (Editing is not { } lineup) return;
        lineup.UpdatedUtc = DateTimeOffset.UtcNow;
        if (!await _lineups.SaveAsync(lineup).ConfigureAwait(true))
        {
            StatusMessage = string.Format(LocalizationManager.Instance["Lineups_Status_SaveFailed"], lineup.Name);
            return;
        }
        _savedFingerprint = Fingerprint();
        OnPropertyChanged(nameof(Heading));
        StatusMessage = string.Format(LocalizationManager.Instance["Lineups_Status_Saved"], lineup.Name);
        if (SavedAsync is not null)
        {
            await SavedAsync().ConfigureAwait(true);
        }
    }

    /// <summary>The working copy as text, to tell an edit from the state it was opened or saved in.</summary>
    private string Fingerprint() => Editing is null ? string.Empty : JsonSerializer.Serialize(Editing);
}
