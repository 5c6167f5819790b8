using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json;
using System.Windows.Input;
using CS2Playbook.App.Dialogs;
using CS2Playbook.App.Features.Library;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Modules;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Navigation;
using CS2Playbook.App.Maps;
using CS2Playbook.App.Search;
using CS2Playbook.App.Services;
using CS2Playbook.App.Themes;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Documents;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches.Capture;
using CS2Playbook.Core.Navigation;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Settings;
using CS2Playbook.Core.Steam;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Builder;

/// <summary>
/// Implements IHoldsUnsavedWork through UnsavedWorkDescription, which is non-null only while there
/// is at least one layer and the fingerprint differs from the saved one.
/// </summary>
public sealed class BuilderViewModel : ObservableObject, IWorkspaceViewModel, IHoldsUnsavedWork
{
    /// <summary>
    /// Duration given to the sequence that OpenPostPlantLayer creates on the first plant of a
    /// layer.
    /// </summary>
    public static readonly TimeSpan C4Countdown = TimeSpan.FromSeconds(40);
    /// <summary>
    /// Tempo text written on that post-plant sequence's model.
    /// </summary>
    public static readonly string PostPlantTempo = "post-plant";

    private readonly IMapCatalog _maps;
    private readonly IStratRepository _strats;
    private readonly ILineupRepository _lineups;
    private readonly IImageRepository? _images;
    private readonly IStratSnapshotRenderer _snapshots;
    private readonly ISettingsStore _settings;
    private readonly ITeamRoleSource _roles;
    private readonly ISteamAuthenticator _steam;
    private readonly ISteamProfileService _profiles;
    private readonly IExternalLauncher _launcher;
    private readonly IDialogService _dialogs;
    private readonly ITeamRosterProvider _roster;
    private readonly IMapRadarCatalog _radars;
    private readonly INavigationService _navigation;
    /// <summary>
    /// Filled on each ActivateAsync; CreateEmptyStrat seeds a new strat's roster from it.
    /// </summary>
    private IReadOnlyList<TeamMember> _teamMembers = Array.Empty<TeamMember>();
    /// <summary>
    /// Loaded from settings on activation and replaced when an account is linked; while it is empty
    /// or whitespace, RefreshLocalPlayer marks no slot and MigrateLocalSteamLink does nothing.
    /// </summary>
    private string _localSteamId = string.Empty;
    /// <summary>
    /// The model that CaptureStrat overwrites in place, so its Id and UpdatedUtc survive between
    /// saves and a save after a load updates the same strat.
    /// </summary>
    private Strat _strat = new();
    /// <summary>
    /// Shape being drawn between BeginStroke and EndStroke or CancelStroke; it is already on the
    /// layer but has no history entry yet.
    /// </summary>
    private ShapeViewModel? _pendingShape;
    /// <summary>
    /// Lineup being dragged between BeginLineup and EndLineup, already visible on the layer.
    /// </summary>
    private LineupMarkerViewModel? _pendingLineup;
    /// <summary>
    /// JSON of the strat taken at the end of LoadStrat and after a successful save;
    /// HasUnsavedChanges compares the current fingerprint with it.
    /// </summary>
    private string _savedFingerprint = string.Empty;
    private IReadOnlyList<Lineup> _libraryLineups = Array.Empty<Lineup>();
    private string _librarySearch = string.Empty;
    /// <summary>
    /// Holds undo and redo closures; each closure captures the layer it acts on rather than reading
    /// SelectedLayer when replayed.
    /// </summary>
    private readonly BuilderHistory _history = new();
    /// <summary>
    /// Built from the current radar by LoadRadarLayersAsync; it resolves which callout zone a
    /// marker position falls in.
    /// </summary>
    private CalloutZones _zones = CalloutZones.Empty;
    private GrenadeType _selectedGrenade;
    private StratPlayback _playback;
    private readonly IRadarPathfindingService _pathfinding;
    private readonly VisionConeService? _visionCones;
    private readonly IVisionConeWarmup? _coneWarmup;
    /// <summary>
    /// Created on the first cone request, and only when a VisionConeService was injected.
    /// </summary>
    private VisionConeUpdater? _coneUpdater;
    /// <summary>
    /// The marker whose facing is being dragged, and its facing at drag start; EndFacingDrag uses
    /// both to record one history step.
    /// </summary>
    private MarkerViewModel? _facingDragMarker;
    private double? _facingDragOrigin;
    /// <summary>
    /// Schedule from the latest simulation, accepted or not; the reach halo reads it.
    /// </summary>
    private StratSchedule? _candidateSchedule;
    /// <summary>
    /// Last schedule judged acceptable; RefuseIfWorse compares new candidates against it and
    /// restores durations from it.
    /// </summary>
    private StratSchedule? _acceptedSchedule;
    /// <summary>
    /// Set while RefuseIfWorse writes a duration back, so OnLayerPropertyChanged ignores the change
    /// that write raises.
    /// </summary>
    private bool _revertingDuration;
    private ReachableArea? _reachHalo;
    private bool _isLibraryOpen;
    private Side? _libraryFilterSide;
    /// <summary>
    /// Lets OpenLibraryAsync default the side filter to the played side only on the first opening,
    /// leaving later user choices alone.
    /// </summary>
    private bool _hasOpenedLibrary;
    /// <summary>
    /// Start position of every marker moved by the current drag, keyed by marker; null when no drag
    /// is running.
    /// </summary>
    private Dictionary<MarkerViewModel, NormalizedPoint>? _dragOrigins;
    private MapRadar? _currentRadar;
    private LayerViewModel? _selectedLayer;
    private LineupMarkerViewModel? _selectedLineup;
    private MapDefinition? _selectedMap;
    private Side _selectedSide;
    /// <summary>
    /// The side the roster was last arranged for; ApplyPlayedSide moves the local account only when
    /// SelectedSide differs from it.
    /// </summary>
    private Side _appliedSide;
    private BuilderTool _selectedTool;
    private CalloutViewModel? _selectedCallout;
    private string _selectedColor = "#FF4EA1FF";
    private bool _isPaletteExpanded;
    private string? _radarPath;
    private double _strokeThickness = 3;
    private string _stratName = LocalizationManager.Instance["Builder_NewStratName"];
    private string _description = string.Empty;
    private string _statusMessage = string.Empty;
    private DateTime? _lastSavedUtc;
    private NormalizedPoint? _pendingTextPoint;
    private string _pendingTextValue = string.Empty;
    /// <summary>
    /// Derived read-only sequence built from radar spawns; it appears first in SequenceCards but is
    /// never part of Layers, so it is not saved.
    /// </summary>
    private LayerViewModel? _spawnSequence;
    private ObservableCollection<CalloutViewModel> _callouts = new();

    /// <summary>
    /// Dependencies without a default throw ArgumentNullException; pathfinding, snapshots and roles
    /// get built-in defaults, while a missing image repository disables capture and missing vision
    /// cone services disable cones.
    /// </summary>
    public BuilderViewModel(
        IMapCatalog maps,
        IStratRepository strats,
        ILineupRepository lineups,
        ISettingsStore settings,
        ISteamAuthenticator steam,
        ISteamProfileService profiles,
        IExternalLauncher launcher,
        IDialogService dialogs,
        ITeamRosterProvider roster,
        IMapRadarCatalog radars,
        MapLayerOptions layerOptions,
        INavigationService navigation,
        IRadarPathfindingService? pathfinding = null,
        IImageRepository? images = null,
        IStratSnapshotRenderer? snapshots = null,
        ITeamRoleSource? roles = null,
        VisionConeService? visionCones = null,
        IVisionConeWarmup? coneWarmup = null)
    {
        _visionCones = visionCones;
        _coneWarmup = coneWarmup;
        // The fallback role source is built from the settings store and roster provider passed in.
        _roles = roles ?? new Infrastructure.Server.ContextTeamRoleSource(settings, roster);
        _images = images;
        _snapshots = snapshots ?? new StratSnapshotRenderer();
        _pathfinding = pathfinding ?? new RadarPathfindingService();
        _maps = maps ?? throw new ArgumentNullException(nameof(maps));
        _strats = strats ?? throw new ArgumentNullException(nameof(strats));
        _lineups = lineups ?? throw new ArgumentNullException(nameof(lineups));
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        _steam = steam ?? throw new ArgumentNullException(nameof(steam));
        _profiles = profiles ?? throw new ArgumentNullException(nameof(profiles));
        _launcher = launcher ?? throw new ArgumentNullException(nameof(launcher));
        _dialogs = dialogs ?? throw new ArgumentNullException(nameof(dialogs));
        _roster = roster ?? throw new ArgumentNullException(nameof(roster));
        _radars = radars ?? throw new ArgumentNullException(nameof(radars));
        _navigation = navigation ?? throw new ArgumentNullException(nameof(navigation));
        LayerOptions = layerOptions ?? throw new ArgumentNullException(nameof(layerOptions));
        // Needs LayerOptions, so it must follow the assignment just above.
        Radar = new MapRadarViewModel(LayerOptions);
        // Les cônes de vision dépendent de la section affichée : changer de
        // niveau les recalcule.
        Radar.PropertyChanged += (_, args) =>
        {
            if (args.PropertyName == nameof(MapRadarViewModel.IsLowerSection))
            {
                RecomputeVisionCones();
            }
        };
        // Every change to Layers is mirrored into SequenceCards, shifted by one while a spawn
        // sequence sits in front.
        Layers.CollectionChanged += OnLayersCollectionChanged;
        // Tools, Grenades and PickerHereHeading build localized text in their getters, so a
        // language change only has to re-raise them.
        LocalizationManager.Instance.PropertyChanged += (_, _) =>
        {
            OnPropertyChanged(nameof(Tools));
            OnPropertyChanged(nameof(Grenades));
            OnPropertyChanged(nameof(PickerHereHeading));
        };

        // One filter per GrenadeType value; toggling any of them rebuilds the library picks at
        // once.
        LibraryGrenadeFilters = new List<GrenadeFilterViewModel>(
            Enum.GetValues<GrenadeType>().Select(grenade => new GrenadeFilterViewModel(grenade)));
        foreach (GrenadeFilterViewModel filter in LibraryGrenadeFilters)
        {
            filter.PropertyChanged += (_, e) =>
            {
                if (e.PropertyName == nameof(GrenadeFilterViewModel.IsSelected))
                {
                    RebuildLibraryPicks();
                }
            };
        }

        // Can execute only when the parameter is a roster slot, so a button bound without a slot
        // stays disabled.
        LinkSteamCommand = new SimpleCommand(
            async parameter => await LinkSteamAsync(parameter as RosterSlotViewModel),
            parameter => parameter is RosterSlotViewModel);
        // Clears only the SteamId; nickname and avatar stay on the slot and are copied to its
        // placed markers again.
        UnlinkSteamCommand = new SimpleCommand(parameter =>
        {
            if (parameter is RosterSlotViewModel slot)
            {
                slot.SteamId = string.Empty;
                RefreshLocalPlayer();
                SyncPlacedMarkersIdentity(slot);
            }
        });
        // Setting DurationSeconds goes through OnLayerPropertyChanged, so the suggested duration
        // is itself re-simulated and can still be refused.
        AdjustDurationCommand = new SimpleCommand(parameter =>
        {
            if (parameter is LayerViewModel layer && layer.Timing is { CanAdjust: true } timing)
            {
                layer.DurationSeconds = timing.AdjustToSeconds;
            }
        });
        AddLayerCommand = new SimpleCommand(_ => AddLayer(copyCurrent: false));
        // The spawn sequence is read-only: duplicating, removing, clearing and placing are all
        // disabled while it is selected, and removal also needs at least two layers.
        DuplicateLayerCommand = new SimpleCommand(_ => AddLayer(copyCurrent: true), _ => SelectedLayer is { IsSpawnSequence: false });
        RemoveLayerCommand = new SimpleCommand(_ => RemoveLayer(), _ => Layers.Count > 1 && SelectedLayer is { IsSpawnSequence: false });
        MoveLayerUpCommand = new SimpleCommand(_ => MoveLayer(-1), _ => CanMoveLayer(-1));
        MoveLayerDownCommand = new SimpleCommand(_ => MoveLayer(+1), _ => CanMoveLayer(+1));
        RemoveMarkerCommand = new SimpleCommand(_ => RemoveSelectedMarker(), _ => SelectedMarker is not null);
        ClearMarkersCommand = new SimpleCommand(_ => ClearMarkers(), _ => SelectedLayer is { IsSpawnSequence: false, Markers.Count: > 0 });
        PlaceAllCommand = new SimpleCommand(_ => PlaceAll(), _ => SelectedLayer is { IsSpawnSequence: false });
        ClearShapesCommand = new SimpleCommand(_ => ClearShapes(), _ => SelectedLayer is { IsSpawnSequence: false } && (SelectedLayer.Shapes.Count > 0 || SelectedLayer.Lineups.Count > 0));
        UndoCommand = new SimpleCommand(_ => Undo(), _ => _history.CanUndo);
        RedoCommand = new SimpleCommand(_ => Redo(), _ => _history.CanRedo);
        RemoveLineupCommand = new SimpleCommand(_ => RemoveSelectedLineup(), _ => SelectedLineup is not null);
        SaveLineupToLibraryCommand = new SimpleCommand(async _ => await SaveLineupToLibraryAsync(), _ => SelectedLineup is not null);
        // The null-forgiving access relies on the can-execute check that the selected lineup has
        // media.
        OpenLineupMediaCommand = new SimpleCommand(_ => _launcher.Open(SelectedLineup!.MediaUrl), _ => SelectedLineup?.HasMedia == true);
        BrowsePreviewImageCommand = new SimpleCommand(_ => BrowsePreviewImage(), _ => SelectedLineup is not null);
        BrowseMediaCommand = new SimpleCommand(_ => BrowseMedia(), _ => SelectedLineup is not null);
        // Capture needs an image repository, a radar path and a selected layer; RadarPath's setter
        // re-raises this check.
        CaptureCommand = new SimpleCommand(async _ => await CaptureAsync(), _ => _images is not null && HasRadar && SelectedLayer is not null);
        OpenLibraryCommand = new SimpleCommand(async _ => await OpenLibraryAsync());
        CloseLibraryCommand = new SimpleCommand(_ => IsLibraryOpen = false);
        ClearLibraryFilterSideCommand = new SimpleCommand(_ => LibraryFilterSide = null);
        // A parameter that is not a Side becomes null, which has the same effect as clearing the
        // filter.
        SetLibraryFilterSideCommand = new SimpleCommand(parameter => LibraryFilterSide = parameter as Side?);
        ClearLibraryFilterGrenadeCommand = new SimpleCommand(_ =>
        {
            foreach (GrenadeFilterViewModel filter in LibraryGrenadeFilters)
            {
                filter.IsSelected = false;
            }
        });
        PlaceFromLibraryCommand = new SimpleCommand(parameter =>
        {
            if (parameter is LibraryPickViewModel pick)
            {
                PlaceFromLibrary(pick);
            }
        });
        // Can execute only with a selected lineup, which the null-forgiving access relies on.
        ClearThrowerCommand = new SimpleCommand(_ => SelectedLineup!.ThrowerId = null, _ => SelectedLineup is not null);
        // After the kind is reset, the editors are rebuilt so the views bind to fresh instances
        // and the reset command re-evaluates.
        ResetDepartureCommand = new SimpleCommand(_ =>
        {
            DepartureEditor!.Kind = null;
            RefreshTriggerEditors();
        }, _ => DepartureEditor is not null);
        ResetThrowTriggerCommand = new SimpleCommand(_ =>
        {
            ThrowTriggerEditor!.Kind = null;
            RefreshTriggerEditors();
        }, _ => ThrowTriggerEditor is not null);
        ClearPreviewImageCommand = new SimpleCommand(_ =>
        {
            SelectedLineup!.PreviewImageUrl = string.Empty;
            RefreshCommands();
        }, _ => SelectedLineup?.HasPreviewImage == true);
        SelectToolCommand = new SimpleCommand(parameter => { if (parameter is BuilderTool tool) SelectedTool = tool; });
        // Choosing a grenade also switches to the Lineup tool, so the next map click places that
        // grenade.
        SelectGrenadeCommand = new SimpleCommand(parameter =>
        {
            if (parameter is GrenadeType grenade)
            {
                SelectedGrenade = grenade;
                SelectedTool = BuilderTool.Lineup;
            }
        });
        // Picking a colour collapses the palette.
        SelectColorCommand = new SimpleCommand(parameter =>
        {
            if (parameter is string color)
            {
                SelectedColor = color;
                IsPaletteExpanded = false;
            }
        });
        TogglePaletteCommand = new SimpleCommand(_ => IsPaletteExpanded = !IsPaletteExpanded);
        // Starts a blank strat only after the user agrees to drop unsaved changes, or when there
        // are none.
        NewStratCommand = new SimpleCommand(_ =>
        {
            if (!ConfirmDiscardingChanges())
            {
                return;
            }
            LoadStrat(CreateEmptyStrat(), isNewStrat: true);
        });
        SaveCommand = new SimpleCommand(async _ => await SaveAsync());
        SaveAndReviewCommand = new SimpleCommand(async _ => await SaveAndReviewAsync());
        ClearSelectionCommand = new SimpleCommand(_ => SelectedMarker = null);
        // Clears both selections, so neither inspector stays open.
        CloseInspectorCommand = new SimpleCommand(_ =>
        {
            SelectedMarker = null;
            SelectedLineup = null;
        });
    }

    public ObservableCollection<MapDefinition> Maps { get; } = new();
    public ObservableCollection<LayerViewModel> Layers { get; } = new();
    /// <summary>
    /// Les cartes de la frise : la séquence de spawn d'abord, s'il y en a
    /// une, puis les couches.
    /// </summary>
    public ObservableCollection<LayerViewModel> SequenceCards { get; } = new();
    /// <summary>
    /// Rosters are split by side; each slot view model receives the row it belongs to.
    /// </summary>
    public ObservableCollection<RosterSlotViewModel> TerroristRoster { get; } = new();
    public ObservableCollection<RosterSlotViewModel> CounterTerroristRoster { get; } = new();
    public IReadOnlyList<Side> Sides { get; } = new[] { Side.Terrorist, Side.CounterTerrorist };
    public IReadOnlyList<PlayerRole> Roles { get; } = Enum.GetValues<PlayerRole>();
    public IReadOnlyList<RoundTask> Tasks { get; } = Enum.GetValues<RoundTask>();
    public IReadOnlyList<ThrowTechnique> Techniques { get; } = Enum.GetValues<ThrowTechnique>();
    public IReadOnlyList<ThrowMovement> Movements { get; } = Enum.GetValues<ThrowMovement>();
    public IReadOnlyList<ThrowPrecision> Precisions { get; } = Enum.GetValues<ThrowPrecision>();
    /// <summary>
    /// Eight ARGB colour strings; the first equals the default value of _selectedColor.
    /// </summary>
    public IReadOnlyList<string> Palette { get; } = new[] { "#FF4EA1FF", "#FFE6A23C", "#FF67C23A", "#FFE05B5B", "#FF9A7BE0", "#FFF2F2F2", "#FF23D5D5", "#FFFF7BD5" };
    public IReadOnlyList<StratPlayback> PlaybackModes { get; } = Enum.GetValues<StratPlayback>();

    /// <summary>
    /// Supports single, multiple and rubber-band selection; its Primary feeds SelectedMarker.
    /// </summary>
    public MarkerSelection Selection { get; } = new();

    /// <summary>
    /// Player choices for the departure trigger editor, rebuilt by RefreshTriggerEditors and
    /// limited to the selected marker's side.
    /// </summary>
    public IReadOnlyList<TriggerPlayerChoiceViewModel> DepartureEditorPlayers { get; private set; }
        = Array.Empty<TriggerPlayerChoiceViewModel>();

    public IReadOnlyList<TriggerPlayerChoiceViewModel> ThrowTriggerEditorPlayers { get; private set; }
        = Array.Empty<TriggerPlayerChoiceViewModel>();

    /// <summary>
    /// One localized message per issue of the latest simulation, emptied outside real-time
    /// playback.
    /// </summary>
    public ObservableCollection<string> ChainIssues { get; } = new();

    /// <summary>Les lancers de la bibliothèque depuis la zone du joueur sélectionné.</summary>
    public ObservableCollection<LibraryPickViewModel> LibraryPicksHere { get; } = new();

    /// <summary>Les autres : la zone n'est qu'une priorité douce.</summary>
    public ObservableCollection<LibraryPickViewModel> LibraryPicksElsewhere { get; } = new();
    // Projections recalculées : sert aux étiquettes d'en-tête des deux rangées.
    public string TerroristPlacedCount => FormatPlaced(TerroristRoster);
    /// <summary>
    /// Recomputed on each read; RefreshRoster re-raises both counts after placements change.
    /// </summary>
    public string CounterTerroristPlacedCount => FormatPlaced(CounterTerroristRoster);

    /// <summary>
    /// Counts placed slots over all slots in the row, for example "3 / 5" when three of five are on
    /// the selected layer.
    /// </summary>
    private static string FormatPlaced(IReadOnlyCollection<RosterSlotViewModel> roster) =>
        $"{roster.Count(slot => slot.IsPlaced)} / {roster.Count}";

    /// <summary>
    /// Terrorist slots first, then Counter-Terrorist ones.
    /// </summary>
    public IEnumerable<RosterSlotViewModel> AllRosterSlots =>
        TerroristRoster.Concat(CounterTerroristRoster);

    /// <summary>
    /// Rebuilt on every read so labels follow the current language; Lineup and Bomb are not in this
    /// list, and Lineup is reached through SelectGrenadeCommand.
    /// </summary>
    public IReadOnlyList<ToolDescriptor> Tools
    {
        get
        {
            var loc = LocalizationManager.Instance;
            return new[]
            {
                new ToolDescriptor(BuilderTool.Select, AppIcons.Select, loc["Settings_Shortcuts_Select"], loc["Tool_Select_Hint"]),
                new ToolDescriptor(BuilderTool.Freehand, AppIcons.Freehand, loc["Settings_Shortcuts_FreeLine"], loc["Tool_Freehand_Hint"]),
                new ToolDescriptor(BuilderTool.Line, AppIcons.Line, loc["Settings_Shortcuts_Line"], loc["Tool_Line_Hint"]),
                new ToolDescriptor(BuilderTool.Arrow, AppIcons.Arrow, loc["Settings_Shortcuts_Arrow"], loc["Tool_Arrow_Hint"]),
                new ToolDescriptor(BuilderTool.Rectangle, AppIcons.Rectangle, loc["Settings_Shortcuts_Rectangle"], loc["Tool_Rectangle_Hint"]),
                new ToolDescriptor(BuilderTool.Ellipse, AppIcons.Ellipse, loc["Settings_Shortcuts_Ellipse"], loc["Tool_Ellipse_Hint"]),
                new ToolDescriptor(BuilderTool.HoldWedge, AppIcons.HoldWedge, loc["Settings_Shortcuts_HoldWedge"], loc["Tool_HoldWedge_Hint"]),
                new ToolDescriptor(BuilderTool.Text, AppIcons.TextTool, loc["Settings_Shortcuts_Text"], loc["Tool_Text_Hint"]),
                new ToolDescriptor(BuilderTool.Erase, AppIcons.Eraser, loc["Settings_Shortcuts_Eraser"], loc["Tool_Eraser_Hint"]),
            };
        }
    }

    /// <summary>
    /// One entry per grenade shortcut, labelled with the grenade's description and its key in
    /// brackets and coloured by GrenadeGeometry.
    /// </summary>
    public IReadOnlyList<GrenadeDescriptor> Grenades
    {
        get
        {
            var list = new List<GrenadeDescriptor>();
            list.AddRange(BuilderShortcuts.Grenades.Select(shortcut => new GrenadeDescriptor(
                shortcut.Grenade, $"{shortcut.Grenade.Describe()} ({shortcut.Display})", GrenadeGeometry.ColorOf(shortcut.Grenade))));

            return list;
        }
    }

    /// <summary>
    /// Also re-raises IsPlacingLineup whenever the grenade changes.
    /// </summary>
    public GrenadeType SelectedGrenade
    {
        get => _selectedGrenade;
        set { if (SetProperty(ref _selectedGrenade, value)) OnPropertyChanged(nameof(IsPlacingLineup)); }
    }

    /// <summary>True when the next map click places a grenade, so the map cursor is preview-only.</summary>
    public bool IsPlacingLineup => SelectedTool == BuilderTool.Lineup;

    public string StratName
    {
        get => _stratName;
        set => SetProperty(ref _stratName, value);
    }

    public string Description
    {
        get => _description;
        set => SetProperty(ref _description, value);
    }

    /// <summary>
    /// A new map resolves its radar image, rebuilds its callouts and starts loading radar layers;
    /// the task is kept in PendingRadarLoad so it can be awaited.
    /// </summary>
    public MapDefinition? SelectedMap
    {
        get => _selectedMap;
        set
        {
            if (SetProperty(ref _selectedMap, value))
            {
                RadarPath = value is null ? null : _maps.ResolveRadarPath(value);
                Callouts = value is null ? new() : new(value.Callouts.Select(CalloutViewModel.From));
                PendingRadarLoad = LoadRadarLayersAsync(value);
            }
        }
    }

    /// <summary>Le chargement des calques du radar, lancé à chaque changement de carte.</summary>
    internal Task? PendingRadarLoad { get; private set; }

    /// <summary>
    /// If the selection moved to another map during the await, the stale radar is dropped: choosing
    /// A then B, with A's load finishing last, returns early because the selected id is B.
    /// </summary>
    private async Task LoadRadarLayersAsync(MapDefinition? map)
    {
        var radar = map is null ? null : await _radars.GetRadarAsync(map.Id);
        if (_selectedMap?.Id != map?.Id)
        {
            return;
        }
        if (map is not null)
        {
            _coneWarmup?.NoteMapFocus(map.Id);
        }
        // Radar and zones must be set before the spawn sequence, timing and cones are refreshed,
        // since those read the current radar's spawns and zones.
        _currentRadar = radar;
        _zones = CalloutZones.Build(radar);
        Radar.Load(radar, _radars.LayersFolder, RadarPath);
        RefreshSpawnSequence();
        RefreshTiming();
        RecomputeVisionCones();
        NotifyPlayerZoneProjections();
        if (IsLibraryOpen)
        {
            RebuildLibraryPicks();
        }
    }

    /// <summary>
    /// Replaced as a whole on a map change, so the setter raises PropertyChanged for the new
    /// collection.
    /// </summary>
    public ObservableCollection<CalloutViewModel> Callouts { get => _callouts; private set => SetProperty(ref _callouts, value); }

    /// <summary>
    /// A side change re-raises Grenades and re-applies the played side to layers, roster and spawn
    /// sequence.
    /// </summary>
    public Side SelectedSide
    {
        get => _selectedSide;
        set
        {
            if (SetProperty(ref _selectedSide, value))
            {
                OnPropertyChanged(nameof(Grenades));
                ApplyPlayedSide();
            }
        }
    }

    /// <summary>Applique à la séquence la durée suggérée par son Timing.</summary>
    public ICommand AdjustDurationCommand { get; }
    /// <summary>
    /// Set by BeginMarkerDrag and cleared by EndMarkerDrag.
    /// </summary>
    public ReachableArea? ReachHalo
    {
        get => _reachHalo;
        private set => SetProperty(ref _reachHalo, value);
    }
    /// <summary>
    /// A playback change pushes the mode to every layer and the spawn sequence, then recomputes
    /// timing.
    /// </summary>
    public StratPlayback Playback
    {
        get => _playback;
        set { if (SetProperty(ref _playback, value)) ApplyPlayback(); }
    }

    /// <summary>
    /// Raising HasRadar and re-checking Capture here keeps both in step with the radar image.
    /// </summary>
    public string? RadarPath { get => _radarPath; private set { if (SetProperty(ref _radarPath, value)) { OnPropertyChanged(nameof(HasRadar)); (CaptureCommand as SimpleCommand)?.RaiseCanExecuteChanged(); } } }
    public bool HasRadar => !string.IsNullOrEmpty(RadarPath);
    public MapRadarViewModel Radar { get; }
    public MapLayerOptions LayerOptions { get; }

    /// <summary>
    /// Switching layers drops both selections and the undo stack, then refreshes roster placement,
    /// commands and cones for the new layer.
    /// </summary>
    public LayerViewModel? SelectedLayer
    {
        get => _selectedLayer;
        set
        {
            if (SetProperty(ref _selectedLayer, value))
            {
                SelectedMarker = null;
                SelectedLineup = null;
                // Undo is scoped to the current layer; a stack surviving the
                // switch would silently operate on collections that are no
                // longer on screen.
                _history.Clear();
                RefreshRoster();
                RefreshCommands();
                RecomputeVisionCones();
            }
        }
    }

    /// <summary>Le primaire de la sélection (inspecteur et poignées).</summary>
    public MarkerViewModel? SelectedMarker
    {
        get => Selection.Primary;
        set
        {
            // Returns early only when the same marker is already the sole selection; setting the
            // primary of a multi-selection collapses it to that one marker.
            if (Selection.Primary == value && !Selection.IsMultiple)
            {
                return;
            }
            Selection.Select(value);
            OnSelectionChanged();
        }
    }

    /// <summary>
    /// True for a single or multiple selection.
    /// </summary>
    public bool HasSelectedMarker => !Selection.IsEmpty;

    /// <summary>La cible d'une action du panneau — aucune en sélection multiple.</summary>
    private MarkerViewModel? ContextMarker => Selection.IsMultiple ? null : SelectedMarker;

    /// <summary>La zone que la cible occupe en ce moment — null hors zone.</summary>
    internal CalloutZone? PlayerZone =>
        ContextMarker is { } marker ? _zones.Resolve(marker.Position) : null;

    /// <summary>Vide hors zone.</summary>
    internal string PlayerZoneName => PlayerZone?.Name ?? string.Empty;
    /// <summary>
    /// PlayerZone is resolved again on every read, from the context marker's current position.
    /// </summary>
    public bool HasPlayerZone => PlayerZone is not null;
    internal string SelectedPlayerName => ContextMarker?.Nickname ?? string.Empty;

    /// <summary>L'en-tête des lancers d'ici : joueur et zone, par la chaîne localisée.</summary>
    public string PickerHereHeading => HasPlayerZone
        ? string.Format(
            LocalizationManager.Instance["Builder_PickerHere_Heading_Format"],
            SelectedPlayerName,
            PlayerZoneName)
        : string.Empty;

    /// <summary>
    /// A null marker is ignored; otherwise it is added to or removed from the selection.
    /// </summary>
    public void ToggleMarkerSelection(MarkerViewModel marker)
    {
        if (marker is null)
        {
            return;
        }
        Selection.Toggle(marker);
        OnSelectionChanged();
    }

    /// <summary>Rubber band over the map: selects the current layer's markers inside the rectangle.</summary>
    public void SelectWithin(NormalizedPoint corner, NormalizedPoint opposite, bool add)
    {
        // Only markers of the selected layer can be caught by the rectangle; add keeps the
        // existing selection.
        if (SelectedLayer is null)
        {
            return;
        }
        Selection.SelectWithin(corner, opposite, SelectedLayer.Markers, add);
        OnSelectionChanged();
    }

    /// <summary>
    /// Raised together because all these properties are derived from the selection.
    /// </summary>
    private void NotifySelectionProjections()
    {
        OnPropertyChanged(nameof(SelectedMarker));
        OnPropertyChanged(nameof(HasSelectedMarker));
        OnPropertyChanged(nameof(SelectedPlayerName));
        OnPropertyChanged(nameof(HasInspector));
        // Le titre : nom du joueur seul, sélection multiple ou lancer seul.
        OnPropertyChanged(nameof(InspectorTitle));
        NotifyPlayerZoneProjections();
    }

    /// <summary>
    /// Raised on its own after marker moves and radar loads, because the zone depends on position
    /// as well as on selection.
    /// </summary>
    private void NotifyPlayerZoneProjections()
    {
        OnPropertyChanged(nameof(PlayerZone));
        OnPropertyChanged(nameof(PlayerZoneName));
        OnPropertyChanged(nameof(HasPlayerZone));
        OnPropertyChanged(nameof(PickerHereHeading));
    }

    /// <summary>
    /// Shared follow-up of every change to the marker selection: it re-raises the derived
    /// properties, rebuilds open library picks, drops any selected lineup, and refreshes dimming,
    /// trigger editors and commands.
    /// </summary>
    private void OnSelectionChanged()
    {
        NotifySelectionProjections();
        // Une recherche déjà lancée porte sur la « zone » du joueur : passer
        // de la sélection à un lancer la change.
        if (IsLibraryOpen)
        {
            RebuildLibraryPicks();
        }
        // Désigner une cible l'annonce dans l'inspecteur : le lancer disparaît
        if (!Selection.IsEmpty && _selectedLineup is not null)
        {
            // The field is written directly instead of through SelectedLineup, whose setter would
            // clear the marker selection that was just made.
            _selectedLineup.IsSelected = false;
            _selectedLineup = null;
            OnPropertyChanged(nameof(SelectedLineup));
            OnPropertyChanged(nameof(HasSelectedLineup));
        }
        UpdateLineupEmphasis();
        RefreshTriggerEditors();
        RefreshCommands();
    }

    /// <summary>
    /// Editor for the selected marker's departure trigger; null when nothing is selected.
    /// </summary>
    public ChainTriggerEditorViewModel? DepartureEditor { get; private set; }
    public ChainTriggerEditorViewModel? ThrowTriggerEditor { get; private set; }

    /// <summary>Tous les lancers du strat, toutes séquences confondues.</summary>
    public IEnumerable<LineupMarkerViewModel> AllStratLineups =>
        Layers.SelectMany(layer => layer.Lineups);

    /// <summary>
    /// Builds new editors with closures that read and write the trigger of the marker or lineup
    /// captured at this call, so each one edits its own target even if the selection changes later.
    /// </summary>
    private void RefreshTriggerEditors()
    {
        var player = Selection.Primary;
        DepartureEditor = player is null ? null : new ChainTriggerEditorViewModel(
            () => player.Departure,
            trigger => player.Departure = trigger,
            OnTriggerEdited);
        if (player is not null && DepartureEditor is not null)
        {
            // Offers only slots on the same side as the selected marker.
            DepartureEditorPlayers = AllRosterSlots
                .Where(slot => slot.Side == player.Side)
                .Select(slot => new TriggerPlayerChoiceViewModel(DepartureEditor, slot.Id, slot.Nickname))
                .ToList();
        }
        else
        {
            DepartureEditorPlayers = Array.Empty<TriggerPlayerChoiceViewModel>();
        }
        var lineup = _selectedLineup;
        ThrowTriggerEditor = lineup is null ? null : new ChainTriggerEditorViewModel(
            () => lineup.ThrowTrigger,
            trigger => lineup.ThrowTrigger = trigger,
            OnTriggerEdited);
        if (lineup is not null && ThrowTriggerEditor is not null)
        {
            // Offers only slots on the same side as the selected lineup.
            ThrowTriggerEditorPlayers = AllRosterSlots
                .Where(slot => slot.Side == lineup.Side)
                .Select(slot => new TriggerPlayerChoiceViewModel(ThrowTriggerEditor, slot.Id, slot.Nickname))
                .ToList();
        }
        else
        {
            ThrowTriggerEditorPlayers = Array.Empty<TriggerPlayerChoiceViewModel>();
        }
        OnPropertyChanged(nameof(DepartureEditor));
        OnPropertyChanged(nameof(ThrowTriggerEditor));
        OnPropertyChanged(nameof(DepartureEditorPlayers));
        OnPropertyChanged(nameof(ThrowTriggerEditorPlayers));
        // Re-raised because the trigger editors list lineups from every layer.
        OnPropertyChanged(nameof(AllStratLineups));
        (ResetDepartureCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (ResetThrowTriggerCommand as SimpleCommand)?.RaiseCanExecuteChanged();
    }

    /// <summary>
    /// A trigger edit re-simulates and accepts the new schedule.
    /// </summary>
    private void OnTriggerEdited() => RefreshTiming();

    public LineupMarkerViewModel? SelectedLineup
    {
        get => _selectedLineup;
        set
        {
            // Kept before SetProperty overwrites the field, so the old lineup can lose its
            // highlight.
            var previous = _selectedLineup;
            if (SetProperty(ref _selectedLineup, value))
            {
                if (previous is not null) previous.IsSelected = false;
                if (value is not null)
                {
                    value.IsSelected = true;
                    // Un seul inspecteur à la fois, et joueurs qui s'effacent
                    // derrière le tracé choisi.
                    Selection.Clear();
                    NotifySelectionProjections();
                    UpdateLineupEmphasis();
                }
                OnPropertyChanged(nameof(HasSelectedLineup));
                OnPropertyChanged(nameof(HasInspector));
                OnPropertyChanged(nameof(InspectorTitle));
                RefreshTriggerEditors();
                RefreshCommands();
            }
        }
    }

    /// <summary>
    /// Both flags decide whether the inspector panel is shown.
    /// </summary>
    public bool HasSelectedLineup => SelectedLineup is not null;
    public bool HasInspector => HasSelectedMarker || HasSelectedLineup;

    /// <summary>
    /// Le décompte en sélection multiple, sinon le pseudo du joueur ou le
    /// type du lancer.
    /// </summary>
    public string InspectorTitle
    {
        get
        {
            if (Selection.IsMultiple)
            {
                return Selection.CountLabel;
            }
            if (SelectedMarker is { } marker)
            {
                return marker.Nickname;
            }
            return SelectedLineup is { } lineup
                ? lineup.Grenade.Describe()
                : string.Empty;
        }
    }

    /// <summary>
    /// Changing tool re-raises the placement and drawing flags and commits any text being typed, so
    /// it is not lost.
    /// </summary>
    public BuilderTool SelectedTool
    {
        get => _selectedTool;
        set
        {
            if (SetProperty(ref _selectedTool, value))
            {
                OnPropertyChanged(nameof(IsPlacingLineup));
                OnPropertyChanged(nameof(IsDrawingToolSelected));
                // Changing tool commits the pending text.
                if (IsEditingText)
                {
                    CommitTextEdit();
                }
            }
        }
    }

    /// <summary>
    /// Lineup counts as a drawing tool here although the Tools list does not include it.
    /// </summary>
    public bool IsDrawingToolSelected => SelectedTool is BuilderTool.Freehand or BuilderTool.Line
        or BuilderTool.Arrow or BuilderTool.Rectangle or BuilderTool.Ellipse or BuilderTool.Lineup
        or BuilderTool.HoldWedge;

    public string SelectedColor
    {
        get => _selectedColor;
        set => SetProperty(ref _selectedColor, value);
    }

    public bool IsPaletteExpanded
    {
        get => _isPaletteExpanded;
        set => SetProperty(ref _isPaletteExpanded, value);
    }

    public double StrokeThickness
    {
        get => _strokeThickness;
        set => SetProperty(ref _strokeThickness, value);
    }

    /// <summary>
    /// A non-null point means a text box is open; the setter re-raises the surface coordinates that
    /// place that box.
    /// </summary>
    public NormalizedPoint? PendingTextPoint
    {
        get => _pendingTextPoint;
        private set
        {
            if (SetProperty(ref _pendingTextPoint, value))
            {
                OnPropertyChanged(nameof(IsEditingText));
                OnPropertyChanged(nameof(PendingTextSurfaceX));
                OnPropertyChanged(nameof(PendingTextSurfaceY));
            }
        }
    }

    public bool IsEditingText => PendingTextPoint is not null;

    /// <summary>
    /// Surface coordinates of the pending text point, or 0 when no text is being edited.
    /// </summary>
    public double PendingTextSurfaceX => PendingTextPoint is { } point
        ? MapSurface.ToSurface(point).X
        : 0;

    public double PendingTextSurfaceY => PendingTextPoint is { } point
        ? MapSurface.ToSurface(point).Y
        : 0;

    public string PendingTextValue
    {
        get => _pendingTextValue;
        set => SetProperty(ref _pendingTextValue, value);
    }

    /// <summary>
    /// Written by saves, refusals, library actions and Steam linking; LoadStrat and a successful
    /// save empty it.
    /// </summary>
    public string StatusMessage
    {
        get => _statusMessage;
        private set => SetProperty(ref _statusMessage, value);
    }

    /// <summary>
    /// Null for a new strat until its first save.
    /// </summary>
    public DateTime? LastSavedUtc
    {
        get => _lastSavedUtc;
        private set => SetProperty(ref _lastSavedUtc, value);
    }

    /// <summary>
    /// Other layers rendered faintly beneath the selected one, so the author
    /// can see what the previous step looked like while repositioning.
    /// </summary>
    public IEnumerable<LayerViewModel> GhostLayers =>
        Layers.Where(layer => layer.IsVisibleAsGhost && layer != SelectedLayer);

    public ICommand AddLayerCommand { get; }
    public ICommand DuplicateLayerCommand { get; }
    public ICommand RemoveLayerCommand { get; }
    public ICommand MoveLayerUpCommand { get; }
    public ICommand MoveLayerDownCommand { get; }
    public ICommand RemoveMarkerCommand { get; }
    public ICommand ClearMarkersCommand { get; }
    public ICommand PlaceAllCommand { get; }
    public ICommand ClearShapesCommand { get; }
    public ICommand UndoCommand { get; }
    public ICommand RedoCommand { get; }
    public ICommand RemoveLineupCommand { get; }
    public ICommand SaveLineupToLibraryCommand { get; }
    public ICommand OpenLineupMediaCommand { get; }
    public ICommand ClearThrowerCommand { get; }
    public ICommand ResetDepartureCommand { get; }
    public ICommand ResetThrowTriggerCommand { get; }
    public ICommand CaptureCommand { get; }
    public ICommand BrowsePreviewImageCommand { get; }
    public ICommand BrowseMediaCommand { get; }
    public ICommand OpenLibraryCommand { get; }
    public ICommand CloseLibraryCommand { get; }
    public ICommand ClearLibraryFilterSideCommand { get; }
    public ICommand SetLibraryFilterSideCommand { get; }
    public ICommand ClearLibraryFilterGrenadeCommand { get; }
    public ICommand PlaceFromLibraryCommand { get; }

    /// <summary>
    /// HasPicksHere, HasPicksElsewhere and HasNoLibraryPicks are re-raised by RebuildLibraryPicks
    /// after it refills the lists.
    /// </summary>
    public bool HasPicksHere => LibraryPicksHere.Count > 0;
    public bool HasPicksElsewhere => LibraryPicksElsewhere.Count > 0;
    public bool IsLibraryOpen
    {
        get => _isLibraryOpen;
        set => SetProperty(ref _isLibraryOpen, value);
    }

    /// <summary>
    /// Every change re-filters the picks; SearchQuery parses the text when the picks are rebuilt.
    /// </summary>
    public string LibrarySearch
    {
        get => _librarySearch;
        set { if (SetProperty(ref _librarySearch, value)) RebuildLibraryPicks(); }
    }

    /// <summary>
    /// Null means both sides; a change re-raises HasLibraryFilterSide and rebuilds the picks.
    /// </summary>
    public Side? LibraryFilterSide
    {
        get => _libraryFilterSide;
        set
        {
            if (SetProperty(ref _libraryFilterSide, value))
            {
                OnPropertyChanged(nameof(HasLibraryFilterSide));
                RebuildLibraryPicks();
            }
        }
    }

    public bool HasLibraryFilterSide => LibraryFilterSide is not null;

    public IReadOnlyList<GrenadeFilterViewModel> LibraryGrenadeFilters { get; }

    public bool HasNoLibraryPicks => LibraryPicksHere.Count == 0 && LibraryPicksElsewhere.Count == 0;
    public ICommand ClearPreviewImageCommand { get; }
    public ICommand SelectToolCommand { get; }
    public ICommand SelectGrenadeCommand { get; }
    public ICommand SelectColorCommand { get; }
    public ICommand TogglePaletteCommand { get; }
    public ICommand NewStratCommand { get; }
    public ICommand SaveCommand { get; }
    public ICommand SaveAndReviewCommand { get; }
    public ICommand LinkSteamCommand { get; }
    public ICommand UnlinkSteamCommand { get; }
    public ICommand ClearSelectionCommand { get; }
    public ICommand CloseInspectorCommand { get; }

    /// <summary>
    /// Null while there are no layers or nothing differs from the saved fingerprint; otherwise it
    /// names the strat, using the default new-strat name when the name is blank.
    /// </summary>
    public string? UnsavedWorkDescription =>
        Layers.Count > 0 && HasUnsavedChanges
            ? string.Format(LocalizationManager.Instance["Shell_Close_UnsavedStrat_Format"],
                string.IsNullOrWhiteSpace(StratName) ? LocalizationManager.Instance["Builder_NewStratName"] : StratName)
            : null;

    /// <summary>
    /// Re-reads settings and roster on every activation, loads maps only once with duplicate ids
    /// dropped, then opens a requested new strat or existing strat after confirmation, or a blank
    /// one when nothing is loaded yet.
    /// </summary>
    public async Task ActivateAsync(object? parameter = null)
    {
        var settings = await _settings.LoadAsync();
        _localSteamId = settings.SteamId;
        var roster = await _roster.GetMembersAsync();
        _teamMembers = roster;
        if (Maps.Count == 0)
        {
            foreach (var map in (await _maps.GetMapsAsync()).DistinctBy(map => map.Id))
            {
                Maps.Add(map);
            }
        }

        if (parameter is NewStratRequest newStratRequest)
        {
            if (ConfirmDiscardingChanges())
            {
                var fresh = CreateEmptyStrat();
                // The request's map and side overwrite the defaults before LoadStrat applies them.
                fresh.MapId = newStratRequest.MapId;
                fresh.Side = newStratRequest.Side;
                LoadStrat(fresh, isNewStrat: true);
            }
        }
        else if (parameter is Strat requestedStrat)
        {
            // The confirmation names the strat about to be opened; if the user refuses, the
            // current work stays open.
            var confirmation = string.Format(
                LocalizationManager.Instance.CurrentCulture,
                LocalizationManager.Instance["Builder_DiscardChanges_OpenOther_Message_Format"],
                requestedStrat.Name);
            if (ConfirmDiscardingChanges(confirmation))
            {
                LoadStrat(requestedStrat, isNewStrat: false);
            }
        }
        else if (Layers.Count == 0)
        {
            // First activation without a parameter: start from a blank strat.
            LoadStrat(CreateEmptyStrat(), isNewStrat: true);
        }
        // Runs after any load so local-account markers reflect the freshly loaded settings.
        RefreshLocalPlayer();
    }

    /// <summary>Pose un slot du roster au point donné — sur la couche courante.</summary>
    public void PlacePlayer(Guid slotId, NormalizedPoint position)
    {
        // Players cannot be placed on the spawn sequence or without a layer.
        if (SelectedLayer is null || SelectedLayer.IsSpawnSequence)
        {
            return;
        }
        // Null means nothing changed, so no history entry is recorded and nothing is refreshed.
        var mutation = MutatePlacePlayer(SelectedLayer, slotId, position);
        if (mutation is null)
        {
            return;
        }
        _history.Record(mutation.Value.Undo, mutation.Value.Redo);
        RefreshRoster();
        AfterMarkersMoved();
    }

    /// <summary>
    /// Pose ou déplace le joueur sur la couche donnée ; renvoie l'annulation
    /// et le rétablissement, ou null si rien n'a changé.
    /// </summary>
    private (Func<bool> Undo, Func<bool> Redo)? MutatePlacePlayer(
        LayerViewModel layer,
        Guid slotId,
        NormalizedPoint position)
    {
        // Positions are clamped before use; a slot already on the layer is moved rather than
        // duplicated, and is selected even when it did not move.
        var clamped = position.Clamp();
        var existing = layer.Markers.FirstOrDefault(marker => marker.Id == slotId);
        if (existing is not null)
        {
            // Un même joueur ne se duplique pas : le bouger.
            var before = existing.Position;
            SelectedMarker = existing;
            if (before == clamped)
            {
                return null;
            }
            existing.Position = clamped;
            // Both closures capture the same marker instance, so undo and redo only swap its
            // position.
            return (() => { existing.Position = before; return true; }, () => { existing.Position = clamped; return true; });
        }
        // An id matching no slot on either side changes nothing.
        if (FindSlot(slotId) is not { } slot)
        {
            return null;
        }
        var created = new MarkerViewModel(slot.CreateMarker(clamped));
        layer.Markers.Add(created);
        SelectedMarker = created;
        // Undo removes the created marker, drops it from the selection if it is there, and reports
        // whether removal succeeded.
        return (() =>
        {
            var removed = layer.Markers.Remove(created);
            if (Selection.Contains(created))
            {
                Selection.Toggle(created);
                OnSelectionChanged();
            }
            RefreshRoster();
            return removed;
        }, () => { layer.Markers.Add(created); SelectedMarker = created; RefreshRoster(); return true; });
    }

    /// <summary>Clic sur une pastille du tiroir : s'il y en a déjà une, la sélectionner.</summary>
    public void PlaceAtDefaultPosition(Guid slotId)
    {
        // Clicking a slot already on the layer only selects it; otherwise the slot is placed at
        // its default position through the recorded PlacePlayer path.
        if (SelectedLayer is null)
        {
            return;
        }
        if (SelectedLayer.Markers.FirstOrDefault(marker => marker.Id == slotId) is { } existing)
        {
            SelectedMarker = existing;
            return;
        }
        if (FindSlot(slotId) is { } slot)
        {
            PlacePlayer(slotId, DefaultPositionFor(slot));
        }
    }

    /// <summary>Sélectionne le marqueur déjà posé de ce slot.</summary>
    public void SelectPlacedMarker(Guid slotId)
    {
        // Does nothing when the slot has no marker on the selected layer.
        if (SelectedLayer?.Markers.FirstOrDefault(marker => marker.Id == slotId) is { } marker)
        {
            SelectedMarker = marker;
        }
    }

    /// <summary>
    /// Every tool other than Select, Erase and Bomb starts a shape; tools without a case in
    /// ToShapeKind fall back to Freehand.
    /// </summary>
    public void BeginStroke(NormalizedPoint point)
    {
        if (SelectedLayer is null or { IsSpawnSequence: true } ||
            SelectedTool is BuilderTool.Select or BuilderTool.Erase or BuilderTool.Bomb)
        {
            return;
        }
        var shape = new DrawingShape
        {
            Kind = ToShapeKind(SelectedTool),
            Color = SelectedColor,
            Thickness = StrokeThickness,
            Points = [point],
        };
        // The shape is added to the layer at once so it renders while being drawn; its history
        // entry waits for EndStroke.
        _pendingShape = new ShapeViewModel(shape);
        SelectedLayer.Shapes.Add(_pendingShape);
    }

    /// <summary>
    /// Points arriving without a stroke in progress are ignored.
    /// </summary>
    public void ContinueStroke(NormalizedPoint point)
    {
        _pendingShape?.Extend(point);
    }

    /// <summary>
    /// A degenerate stroke, such as a click without movement, is removed with no history entry; any
    /// other stroke becomes one undoable step on the layer it was drawn on.
    /// </summary>
    public void EndStroke()
    {
        if (_pendingShape is null)
        {
            return;
        }

        if (_pendingShape.IsDegenerate() && SelectedLayer is not null)
        {
            SelectedLayer.Shapes.Remove(_pendingShape);
        }
        else if (SelectedLayer is not null)
        {
            RecordShapeAdded(SelectedLayer, _pendingShape);
        }

        _pendingShape = null;
        RefreshCommands();
    }

    /// <summary>
    /// Drops the shape being drawn without recording anything.
    /// </summary>
    public void CancelStroke()
    {
        if (_pendingShape is null)
        {
            return;
        }

        SelectedLayer?.Shapes.Remove(_pendingShape);
        _pendingShape = null;
        RefreshCommands();
    }

    /// <summary>Un tracé se crée puis se défait : on l'enlève de la couche où il a été tracé, pas de SelectedLayer.</summary>
    private void RecordShapeAdded(LayerViewModel layer, ShapeViewModel shape) =>
        _history.Record(() => layer.Shapes.Remove(shape), () => { layer.Shapes.Add(shape); return true; });

    /// <summary>
    /// Origin and landing start at the same clamped point; ContinueLineup moves only the landing.
    /// </summary>
    public void BeginLineup(NormalizedPoint point)
    {
        if (SelectedLayer is null or { IsSpawnSequence: true })
        {
            return;
        }

        var lineup = new LineupMarkerViewModel(new Lineup
        {
            Grenade = SelectedGrenade,
            MapId = SelectedMap?.Id ?? string.Empty,
            Origin = point.Clamp(),
            Landing = point.Clamp(),
        });
        _pendingLineup = lineup;
        SelectedLayer.Lineups.Add(lineup);
    }

    /// <summary>
    /// Points arriving without a lineup in progress are ignored.
    /// </summary>
    public void ContinueLineup(NormalizedPoint point)
    {
        _pendingLineup?.SetLanding(point);
    }

    public void EndLineup()
    {
        if (_pendingLineup is null)
        {
            return;
        }

        // A lineup with no drag gets a landing 0.08 above its origin, before Clamp: an origin at Y
        // 0.50 lands at Y 0.42.
        if (_pendingLineup.IsDegenerate())
        {
            // No drag happened: create a reasonable default landing above the origin.
            var origin = _pendingLineup.ToModel().Origin;
            _pendingLineup.SetLanding(new NormalizedPoint(origin.X, origin.Y - 0.08).Clamp());
        }

        // Selected before it is recorded, which opens its inspector and clears any marker
        // selection.
        SelectedLineup = _pendingLineup;
        if (SelectedLayer is not null)
        {
            RecordLineupAdded(SelectedLayer, _pendingLineup);
        }
        _pendingLineup = null;
        RefreshCommands();
    }

    /// <summary>
    /// Undo goes through RemoveFromLayer, which also drops the lineup from the selection; redo
    /// re-adds it to the captured layer.
    /// </summary>
    private void RecordLineupAdded(LayerViewModel layer, LineupMarkerViewModel lineup) =>
        _history.Record(() => RemoveFromLayer(lineup), () => { layer.Lineups.Add(lineup); return true; });

    /// <summary>
    /// Removal here adds no history entry.
    /// </summary>
    public void RemoveLineup(LineupMarkerViewModel lineup)
    {
        RemoveFromLayer(lineup);
        RefreshCommands();
    }

    /// <summary>
    /// A previous unfinished text is committed first, so clicking elsewhere keeps it instead of
    /// discarding it.
    /// </summary>
    public void BeginTextEdit(NormalizedPoint point)
    {
        if (SelectedLayer is null or { IsSpawnSequence: true })
        {
            return;
        }

        CommitTextEdit();
        PendingTextPoint = point;
        PendingTextValue = string.Empty;
    }

    /// <summary>
    /// Pending state is cleared before the checks, so whitespace-only text closes the box without
    /// creating a shape.
    /// </summary>
    public void CommitTextEdit()
    {
        if (PendingTextPoint is not { } point)
        {
            return;
        }

        var value = PendingTextValue;
        PendingTextPoint = null;
        PendingTextValue = string.Empty;

        if (SelectedLayer is null || string.IsNullOrWhiteSpace(value))
        {
            return;
        }

        var shape = new DrawingShape
        {
            Kind = ShapeKind.Text,
            Color = SelectedColor,
            Text = value,
            Points = [point],
        };
        var textShape = new ShapeViewModel(shape);
        SelectedLayer.Shapes.Add(textShape);
        RecordShapeAdded(SelectedLayer, textShape);
        RefreshCommands();
    }

    /// <summary>
    /// Closes the text box and keeps nothing.
    /// </summary>
    public void CancelTextEdit()
    {
        PendingTextPoint = null;
        PendingTextValue = string.Empty;
    }

    /// <summary>
    /// Erasing adds no history entry.
    /// </summary>
    public void EraseShape(ShapeViewModel shape)
    {
        SelectedLayer?.Shapes.Remove(shape);
        RefreshCommands();
    }

    /// <summary>
    /// Donne la bombe au joueur T, ou la lui retire s'il la porte déjà ; une
    /// plante posée est alors levée.
    /// </summary>
    public void ToggleBombCarrier(MarkerViewModel marker)
    {
        // Only a Terrorist marker on an editable layer can carry the bomb; the new state has that
        // marker as carrier, or no carrier if it already carried, and no plant in either case.
        ArgumentNullException.ThrowIfNull(marker);
        if (SelectedLayer is null or { IsSpawnSequence: true } || marker.Side != Side.Terrorist)
        {
            return;
        }
        var before = BombStateOf(SelectedLayer);
        var after = (marker.CarriesBomb ? null : (Guid?)marker.Id, (NormalizedPoint?)null);
        // False means the state did not change, so no history entry is recorded.
        if (!ApplyBombState(SelectedLayer, after))
        {
            return;
        }
        RecordBombMutation(SelectedLayer, before, after);
        RefreshCommands();
    }

    /// <summary>
    /// La première plantation ouvre une séquence post-plant avec un compte à
    /// rebours de 40 s. Planter à nouveau n'en rouvre pas d'autre — le point
    /// bouge sur place.
    /// </summary>
    public void PlantBomb(NormalizedPoint point)
    {
        // Planting is possible only on an editable layer; the first plant on a layer creates a
        // post-plant sequence and leaves this layer as it is.
        if (SelectedLayer is null or { IsSpawnSequence: true })
        {
            return;
        }
        if (SelectedLayer.BombPlant is null)
        {
            OpenPostPlantLayer(SelectedLayer, point.Clamp());
            return;
        }
        var before = BombStateOf(SelectedLayer);
        // Replanting moves the plant point and removes any carrier on this layer.
        var after = ((Guid?)null, (NormalizedPoint?)point.Clamp());
        if (!ApplyBombState(SelectedLayer, after))
        {
            return;
        }
        RecordBombMutation(SelectedLayer, before, after);
        RefreshCommands();
    }

    /// <summary>
    /// Copies the current layer, so every marker, shape and lineup carries over, then clears the
    /// name and sets the post-plant tempo and 40 second duration; inserting it also selects it.
    /// </summary>
    private void OpenPostPlantLayer(LayerViewModel origin, NormalizedPoint point)
    {
        var model = origin.ToModel().DeepCopy();
        model.Name = string.Empty;
        model.Tempo = PostPlantTempo;
        model.Duration = C4Countdown;
        var post = new LayerViewModel(model)
        {
            PlayedSide = SelectedSide,
            Playback = Playback,
        };
        // La nouvelle séquence part bombe plantée, sans porteur.
        ApplyBombState(post, (null, point));
        InsertLayerAfterCurrent(post);
    }

    /// <summary>
    /// Removes the plant point but keeps the current carrier.
    /// </summary>
    public void ErasePlantedBomb()
    {
        if (SelectedLayer is not { } layer || layer.BombPlant is not NormalizedPoint)
        {
            return;
        }
        var before = BombStateOf(layer);
        var after = (before.CarrierId, (NormalizedPoint?)null);
        if (!ApplyBombState(layer, after))
        {
            return;
        }
        RecordBombMutation(layer, before, after);
        RefreshCommands();
    }

    /// <summary>
    /// The carrier is the first marker found carrying the bomb.
    /// </summary>
    private static (Guid? CarrierId, NormalizedPoint? Plant) BombStateOf(LayerViewModel layer) =>
        (layer.Markers.FirstOrDefault(marker => marker.CarriesBomb)?.Id, layer.BombPlant);

    /// <summary>
    /// Makes the given marker the only carrier, or leaves none when CarrierId is null, then sets
    /// the plant point; the result tells whether anything changed.
    /// </summary>
    private static bool ApplyBombState(LayerViewModel layer, (Guid? CarrierId, NormalizedPoint? Plant) state)
    {
        var changed = false;
        foreach (var marker in layer.Markers)
        {
            var carries = state.CarrierId == marker.Id;
            if (marker.CarriesBomb != carries)
            {
                marker.CarriesBomb = carries;
                changed = true;
            }
        }
        if (layer.BombPlant != state.Plant)
        {
            layer.BombPlant = state.Plant;
            changed = true;
        }
        return changed;
    }

    /// <summary>
    /// Undo and redo replay full snapshots of carrier and plant, so it does not matter which marker
    /// changed.
    /// </summary>
    private void RecordBombMutation(
        LayerViewModel layer,
        (Guid? CarrierId, NormalizedPoint? Plant) before,
        (Guid? CarrierId, NormalizedPoint? Plant) after)
        => _history.Record(
            () => ApplyBombState(layer, before),
            () => ApplyBombState(layer, after));

    /// <summary>
    /// Live position update during a drag; the history entry is written once by EndMarkerDrag.
    /// </summary>
    public void MoveMarker(MarkerViewModel marker, NormalizedPoint point)
    {
        ArgumentNullException.ThrowIfNull(marker);
        marker.Position = point.Clamp();
        RequestVisionCone(marker);
    }

    /// <summary>
    /// Un glisser pris sur un marqueur d'une sélection multiple déplace toute
    /// la sélection ; le déplacement s'enregistre d'un bloc à la fin.
    /// </summary>
    public void BeginMarkerDrag(MarkerViewModel marker)
    {
        // Nothing is dragged on the spawn sequence.
        ArgumentNullException.ThrowIfNull(marker);
        if (SelectedLayer is { IsSpawnSequence: true })
        {
            return;
        }
        // A drag that starts on a member of a multi-selection moves the whole selection; any other
        // drag moves only that marker.
        IEnumerable<MarkerViewModel> moved = Selection.IsMultiple && Selection.Contains(marker)
            ? Selection.Markers
            : [marker];
        _dragOrigins = moved.ToDictionary(m => m, m => m.Position);
        ReachHalo = ComputeReachHalo(marker);
    }

    /// <summary>
    /// En temps réel, la zone que le joueur peut encore atteindre depuis son
    /// point de départ dans le temps qui lui reste avant la fin de la séquence.
    /// </summary>
    private ReachableArea? ComputeReachHalo(MarkerViewModel marker)
    {
        // The halo exists only in real-time playback with a simulated schedule that has a
        // checkpoint for this layer and an arrival for this marker.
        if (Playback != StratPlayback.RealTime || SelectedLayer is null || _candidateSchedule is null)
        {
            return null;
        }
        var checkpoint = _candidateSchedule.SequenceCheckpoints
            .FirstOrDefault(c => c.LayerId == SelectedLayer.Id);
        var arrival = checkpoint?.Arrivals.FirstOrDefault(a => a.MarkerId == marker.Id);
        if (checkpoint is null || arrival is null)
        {
            return null;
        }
        // Time left from the marker's departure to the end of the sequence: a start at 10 s with a
        // 15 s duration and a departure at 12 s leaves 13 s.
        var available = (checkpoint.StartTime + checkpoint.SetDuration) - arrival.Departure;
        var area = _pathfinding.ReachableWithin(
            SelectedMap?.Id ?? string.Empty, HaloOriginFor(marker), available);
        // Nothing reachable, or more than 60 % of the map reachable, shows no halo.
        if (!area.HasAny || area.Coverage > HaloCoverageCeiling)
        {
            return null;
        }
        return area;
    }

    /// <summary>Couverture au-delà de laquelle le halo n'est pas affiché.</summary>
    private const double HaloCoverageCeiling = 0.6;

    /// <summary>
    /// Le point de départ du joueur : sa position dans la séquence précédente
    /// la plus proche, sinon sa position par défaut.
    /// </summary>
    private NormalizedPoint HaloOriginFor(MarkerViewModel marker)
    {
        // Walks backwards from the layer just before the selected one; with no selected layer the
        // index starts at -2 and the loop is skipped.
        for (int i = (SelectedLayer is { } current ? Layers.IndexOf(current) : -1) - 1; i >= 0; i--)
        {
            var ancestor = Layers[i].Markers.FirstOrDefault(candidate => candidate.Id == marker.Id);
            if (ancestor is not null)
            {
                return ancestor.Position;
            }
        }
        // Without an earlier position, the slot's default position is used, and without a slot,
        // the marker's own position.
        return FindSlot(marker.Id) is { } slot
            ? DefaultPositionFor(slot)
            : marker.Position;
    }

    /// <summary>
    /// Only markers that actually moved are recorded, as one undoable step; a drag that returned
    /// every marker to its start records nothing.
    /// </summary>
    public void EndMarkerDrag()
    {
        var origins = _dragOrigins;
        _dragOrigins = null;
        ReachHalo = null;
        if (origins is null || origins.Count == 0)
        {
            return;
        }
        var moved = origins.Where(origin => origin.Key.Position != origin.Value)
            .Select(origin => (Marker: origin.Key, Origin: origin.Value, Landing: origin.Key.Position))
            .ToArray();
        if (moved.Length == 0)
        {
            return;
        }
        _history.Record(
            () => { foreach (var step in moved) step.Marker.Position = step.Origin; return true; },
            () => { foreach (var step in moved) step.Marker.Position = step.Landing; return true; });
        AfterMarkersMoved();
    }

    /// <summary>
    /// Orienter n'est pas bouger : pas de chaîne à invalider, ni de ligne à
    /// revérifier — seul le cône projeté suit.
    /// </summary>
    public void BeginFacingDrag(MarkerViewModel marker)
    {
        // Nothing is rotated on the spawn sequence.
        ArgumentNullException.ThrowIfNull(marker);
        if (SelectedLayer is { IsSpawnSequence: true })
        {
            return;
        }
        _facingDragMarker = marker;
        _facingDragOrigin = marker.Facing;
    }

    /// <param name="snapped">Cale l'angle sur les 15°.</param>
    public void RotateFacingTo(MarkerViewModel marker, NormalizedPoint cursor, bool snapped)
    {
        // Only the marker that started the facing drag can be rotated.
        ArgumentNullException.ThrowIfNull(marker);
        if (!ReferenceEquals(_facingDragMarker, marker))
        {
            return;
        }
        var dx = cursor.X - marker.Position.X;
        var dy = cursor.Y - marker.Position.Y;
        // A cursor on the marker itself gives no direction, so the facing is kept.
        if (Math.Abs(dx) < 1e-6 && Math.Abs(dy) < 1e-6)
        {
            return;
        }
        var facing = FacingTowards(marker.Position, cursor);
        if (snapped)
        {
            facing = SnapFacing(facing);
        }
        if (marker.Facing != facing)
        {
            marker.Facing = facing;
            RequestVisionCone(marker);
        }
    }

    /// <summary>
    /// Records one step when the facing differs from its value at drag start; each closure returns
    /// false when the marker already has the target facing.
    /// </summary>
    public void EndFacingDrag()
    {
        var marker = _facingDragMarker;
        var before = _facingDragOrigin;
        _facingDragMarker = null;
        _facingDragOrigin = null;
        if (marker is null || marker.Facing == before)
        {
            return;
        }
        var after = marker.Facing;
        _history.Record(
            () => { if (marker.Facing == before) return false; marker.Facing = before; return true; },
            () => { if (marker.Facing == after) return false; marker.Facing = after; return true; });
        RequestVisionCone(marker);
        RefreshCommands();
    }

    /// <summary>
    /// Convention écran : x vers la droite, y vers le bas, degrés en sens
    /// trigonométrique partant de l'est.
    /// </summary>
    internal static double FacingTowards(NormalizedPoint from, NormalizedPoint to) =>
        Math.Atan2(from.Y - to.Y, to.X - from.X) * 180.0 / Math.PI;

    /// <summary>
    /// Rounds to the nearest multiple of 15 degrees and keeps the result in (-180, 180]: 172 gives
    /// 165, 183 gives 180, and -173 rounds to -180, which becomes 180.
    /// </summary>
    internal static double SnapFacing(double degrees)
    {
        var snapped = Math.Round(degrees / 15.0, MidpointRounding.AwayFromZero) * 15.0;
        // Canoniser dans (-180, 180].
        if (snapped <= -180)
        {
            snapped += 360;
        }
        else if (snapped > 180)
        {
            snapped -= 360;
        }

        return snapped;
    }

    /// <summary>
    /// Only the selected layer's markers get cones.
    /// </summary>
    private void RecomputeVisionCones()
    {
        if (SelectedLayer is not { } layer)
        {
            return;
        }
        foreach (var marker in layer.Markers)
        {
            RequestVisionCone(marker);
        }
    }

    /// <summary>
    /// The updater reads the map id and level at request time through closures, so later map or
    /// level changes apply to later requests.
    /// </summary>
    private void RequestVisionCone(MarkerViewModel marker)
    {
        if (_visionCones is null)
        {
            return;
        }
        _coneUpdater ??= new VisionConeUpdater(
            _visionCones,
            () => SelectedMap?.Id,
            () => Radar.IsLowerSection ? MapLevel.Lower : MapLevel.Upper);
        _coneUpdater.Request(marker);
    }

    /// <summary>
    /// Removes one marker without a history entry; RemoveSelectedMarker records removals as a
    /// group.
    /// </summary>
    public void RemoveMarker(MarkerViewModel marker)
    {
        if (SelectedLayer is null || marker is null)
        {
            return;
        }

        SelectedLayer.Markers.Remove(marker);
        if (Selection.Contains(marker))
        {
            Selection.Toggle(marker);
            OnSelectionChanged();
        }
        RefreshRoster();
        RefreshTiming();
        RefreshCommands();
    }

    /// <summary>
    /// Any tool without a case here becomes Freehand.
    /// </summary>
    private static ShapeKind ToShapeKind(BuilderTool tool) => tool switch
    {
        BuilderTool.Freehand => ShapeKind.Freehand,
        BuilderTool.Line => ShapeKind.Line,
        BuilderTool.Arrow => ShapeKind.Arrow,
        BuilderTool.Rectangle => ShapeKind.Rectangle,
        BuilderTool.Ellipse => ShapeKind.Ellipse,
        BuilderTool.HoldWedge => ShapeKind.HoldWedge,
        BuilderTool.Text => ShapeKind.Text,
        _ => ShapeKind.Freehand,
    };

    /// <summary>
    /// Looks in both rows, Terrorist first.
    /// </summary>
    private RosterSlotViewModel? FindSlot(Guid slotId) =>
        TerroristRoster.Concat(CounterTerroristRoster).FirstOrDefault(slot => slot.Id == slotId);

    /// <summary>
    /// The map falls back to the first loaded map, then to an empty id; the roster comes from the
    /// team members read at activation.
    /// </summary>
    private Strat CreateEmptyStrat()
    {
        var layer = new StratLayer { Name = LocalizationManager.Instance["Builder_RoundStartName"] };
        return new Strat
        {
            Name = LocalizationManager.Instance["Builder_NewStratName"],
            MapId = SelectedMap?.Id ?? Maps.FirstOrDefault()?.Id ?? string.Empty,
            Side = SelectedSide,
            Roster = TeamRoster.CreateFrom(_teamMembers),
            Layers = [layer],
        };
    }

    /// <summary>
    /// _appliedSide is set before SelectedSide so the side setter sees no change of side and does
    /// not move the local account; the fingerprint is taken last so the loaded state counts as
    /// saved.
    /// </summary>
    private void LoadStrat(Strat strat, bool isNewStrat)
    {
        _strat = strat;
        _appliedSide = strat.Side;
        StratName = strat.Name;
        Description = strat.Description;
        SelectedSide = strat.Side;
        Playback = strat.Playback;
        // Map ids are compared without regard to case; an unknown id falls back to the first map.
        SelectedMap = Maps.FirstOrDefault(map => string.Equals(map.Id, strat.MapId, StringComparison.OrdinalIgnoreCase)) ?? Maps.FirstOrDefault();

        // An empty roster is replaced by the default roster before roles are normalized and the
        // local account is kept on the strat's side.
        if (strat.Roster.Count == 0)
        {
            strat.Roster = TeamRoster.CreateDefault();
        }
        TeamRoster.NormalizeRoles(strat.Roster);
        TeamRoster.KeepAccountOnSideOnly(strat.Roster, _localSteamId, strat.Side);

        TerroristRoster.Clear();
        CounterTerroristRoster.Clear();
        foreach (var slot in strat.Roster)
        {
            var row = slot.Side == Side.Terrorist ? TerroristRoster : CounterTerroristRoster;
            row.Add(new RosterSlotViewModel(slot, row));
        }
        OnPropertyChanged(nameof(AllRosterSlots));

        Layers.Clear();
        foreach (var layerModel in strat.Layers)
        {
            // Sequence numbers are 1-based, from the insertion order.
            Layers.Add(new LayerViewModel(layerModel) { SequenceNumber = Layers.Count + 1 });
        }
        // An editor always has at least one layer.
        if (Layers.Count == 0)
        {
            Layers.Add(new LayerViewModel(new StratLayer { Name = LocalizationManager.Instance["Builder_RoundStartName"] }));
        }

        foreach (var layer in Layers)
        {
            WatchLayer(layer);
        }

        // Selecting the first layer also empties the undo history left from the previous strat.
        SelectedLayer = Layers[0];
        LastSavedUtc = isNewStrat ? null : strat.UpdatedUtc.UtcDateTime;
        StatusMessage = string.Empty;
        RecomputeTempos();
        ApplyPlayedSide();
        ApplyPlayback();
        _savedFingerprint = Fingerprint();
    }

    /// <summary>
    /// Tempos are cumulative durations: layers of 20, 15 and 30 seconds get tempos 0, 20 and 35 and
    /// numbers 1, 2 and 3; in real-time playback RefreshTiming then overwrites the tempos with
    /// simulated starts.
    /// </summary>
    private void RecomputeTempos()
    {
        double tempo = 0;
        var index = 1;
        foreach (var layer in Layers)
        {
            layer.ComputedTempoSeconds = tempo;
            tempo += layer.DurationSeconds;
            layer.SequenceNumber = index++;
        }
    }

    /// <summary>
    /// Changer une durée décale les séquences suivantes : tempos et Timing se
    /// recalculent, et une durée qui met un joueur plus en retard est refusée.
    /// </summary>
    private void OnLayerPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs args)
    {
        // A layer shown or hidden as a ghost changes the overlay beneath the selected one.
        if (args.PropertyName == nameof(LayerViewModel.IsVisibleAsGhost))
        {
            // Ghost visibility changes the overlay shown beneath the selected layer.
            OnPropertyChanged(nameof(GhostLayers));
        }
        if (args.PropertyName == nameof(LayerViewModel.DurationSeconds))
        {
            if (_revertingDuration)
            {
                // Le refus recompte déjà les tempos : un second passage
                // re-simulerait deux fois.
                return;
            }
            // The candidate is simulated without being accepted, so RefuseIfWorse can compare it
            // with the last accepted schedule.
            RecomputeTempos();
            RefreshTiming(accept: false);
            if (sender is LayerViewModel edited)
            {
                RefuseIfWorse(edited);
            }
        }
    }

    /// <summary>
    /// Unsubscribing first keeps a layer watched once even if it is watched again.
    /// </summary>
    private void WatchLayer(LayerViewModel layer)
    {
        layer.PropertyChanged -= OnLayerPropertyChanged;
        layer.PropertyChanged += OnLayerPropertyChanged;
    }

    /// <summary>
    /// The spawn sequence is not in Layers, so it needs its own update.
    /// </summary>
    private void ApplyPlayback()
    {
        foreach (var layer in Layers)
        {
            layer.Playback = Playback;
        }

        if (_spawnSequence is not null)
        {
            _spawnSequence.Playback = Playback;
        }

        RefreshTiming();
    }

    /// <summary>
    /// Hors temps réel, pas de Timing ; sinon le planning est simulé et, si
    /// accept, retenu comme référence.
    /// </summary>
    private void RefreshTiming(bool accept = true)
    {
        // Outside real-time playback all timing data is removed and nothing is simulated.
        if (Playback != StratPlayback.RealTime)
        {
            foreach (var layer in Layers)
            {
                layer.Timing = null;
            }
            _candidateSchedule = null;
            _acceptedSchedule = null;
            ChainIssues.Clear();
            return;
        }

        // The simulation gets a temporary strat holding only the map id and the layer models; the
        // spawn sequence is not part of it.
        var candidate = StratSimulationEngine.ComputeSchedule(
            new Strat
            {
                MapId = SelectedMap?.Id ?? string.Empty,
                Layers = Layers.Select(layer => layer.ToModel()).ToList(),
            },
            _pathfinding,
            _currentRadar?.Spawns);
        _candidateSchedule = candidate;
        if (accept)
        {
            _acceptedSchedule = candidate;
        }

        ChainIssues.Clear();
        foreach (var issue in candidate.Issues)
        {
            // Any issue kind other than UnsimulableAnchor is reported with the
            // unresolvable-trigger message.
            var key = issue.Kind == ChainIssueKind.UnsimulableAnchor
                ? "Builder_Issue_UnsimulableAnchor"
                : "Builder_Issue_UnresolvableTrigger";
            ChainIssues.Add(LocalizationManager.Instance[key]);
        }
        // Checkpoints are matched to layers by index; layers past the last checkpoint get no
        // Timing.
        for (int i = 0; i < Layers.Count; i++)
        {
            var checkpoint = i < candidate.SequenceCheckpoints.Count
                ? candidate.SequenceCheckpoints[i]
                : null;
            Layers[i].Timing = checkpoint is null
                ? null
                : SequenceTiming.For(checkpoint, NameOfMarker);
            // Le tempo réel de la séquence, tel que simulé.
            if (checkpoint is not null)
            {
                Layers[i].ComputedTempoSeconds = checkpoint.ComputedStart.TotalSeconds;
            }
        }
    }

    /// <summary>
    /// Annule une durée qui met un joueur plus en retard qu'avant, et dit pourquoi.
    /// </summary>
    private void RefuseIfWorse(LayerViewModel edited)
    {
        // When nothing can be compared, the candidate becomes the reference without any check.
        if (Playback != StratPlayback.RealTime ||
            _acceptedSchedule is null ||
            _candidateSchedule is null)
        {
            _acceptedSchedule = _candidateSchedule;
            return;
        }

        // A candidate that makes no marker later becomes the new reference and clears any earlier
        // refusal message.
        var aggravee = FirstWorsened(_acceptedSchedule, _candidateSchedule);
        if (aggravee is null)
        {
            _acceptedSchedule = _candidateSchedule;
            StatusMessage = string.Empty;
            return;
        }

        // Un duplicata hérite du nom : on retrouve la couche par l'id.
        var layer = Layers.FirstOrDefault(candidate => candidate.Id == aggravee.LayerId);
        var explanation = string.Format(
            LocalizationManager.Instance.CurrentCulture,
            LocalizationManager.Instance["Timing_Refused_Format"],
            layer?.Name ?? aggravee.LayerName,
            aggravee.SlowestMarkerId is { } id ? NameOfMarker(id) : string.Empty,
            aggravee.RequiredDuration.TotalSeconds.ToString(
                "0.#",
                LocalizationManager.Instance.CurrentCulture));
        StatusMessage = explanation;
        // Raised so the PropertyChanged from the write-back is ignored by OnLayerPropertyChanged.
        _revertingDuration = true;
        try
        {
            // Falls back to the current value when the accepted schedule has no checkpoint for
            // this layer.
            edited.DurationSeconds = DurationOf(_acceptedSchedule, edited.Id) ?? edited.DurationSeconds;
        }
        finally
        {
            _revertingDuration = false;
        }
        // Tempos and timing are recomputed once here, with the restored duration accepted.
        RecomputeTempos();
        RefreshTiming();
    }

    /// <summary>Le premier checkpoint dont un marqueur a perdu strictement du
    /// temps — la tolérance d'une milliseconde écarte le bruit du parcours.</summary>
    private static SequenceCheckpoint? FirstWorsened(StratSchedule before, StratSchedule after)
    {
        // A growth in LateBy counts only beyond 1 ms: from 2.0000 s to 2.0005 s is ignored, from
        // 2.0 s to 2.5 s is a refusal; layers absent from the earlier schedule are skipped.
        var epsilon = TimeSpan.FromMilliseconds(1);
        foreach (var candidate in after.SequenceCheckpoints)
        {
            var previous = before.SequenceCheckpoints
                .FirstOrDefault(checkpoint => checkpoint.LayerId == candidate.LayerId);
            if (previous is not null && candidate.LateBy - previous.LateBy > epsilon)
            {
                return candidate;
            }
        }
        return null;
    }

    /// <summary>
    /// Null when the schedule has no checkpoint for that layer.
    /// </summary>
    private static double? DurationOf(StratSchedule schedule, Guid layerId) =>
        schedule.SequenceCheckpoints.FirstOrDefault(checkpoint => checkpoint.LayerId == layerId)?.SetDuration.TotalSeconds;

    /// <summary>
    /// The first marker with that id across all layers gives the name: its nickname when it has an
    /// avatar, otherwise its role; an unknown id gives an empty string.
    /// </summary>
    private string NameOfMarker(Guid markerId)
    {
        var marker = Layers.SelectMany(layer => layer.Markers).FirstOrDefault(candidate => candidate.Id == markerId);
        if (marker is null)
        {
            return string.Empty;
        }
        return marker.HasAvatar ? marker.Nickname : marker.Role.Describe();
    }

    /// <summary>
    /// Runs from the side setter and from LoadStrat: layers get the played side, the local account
    /// follows a side change, slots are flagged as on or off the played side, and the spawn
    /// sequence is rebuilt.
    /// </summary>
    private void ApplyPlayedSide()
    {
        foreach (var layer in Layers)
        {
            layer.PlayedSide = SelectedSide;
        }
        if (_appliedSide != SelectedSide)
        {
            MigrateLocalSteamLink(departureSide: _appliedSide, arrivalSide: SelectedSide);
            _appliedSide = SelectedSide;
        }
        foreach (var slot in TerroristRoster.Concat(CounterTerroristRoster))
        {
            slot.IsOnPlayedSide = slot.Side == SelectedSide;
        }
        RefreshSpawnSequence();
    }

    /// <summary>
    /// Au changement de côté, le compte local passe à un slot libre de l'autre
    /// côté, du même rôle si possible.
    /// </summary>
    private void MigrateLocalSteamLink(Side departureSide, Side arrivalSide)
    {
        // Without a local account, nothing moves.
        if (string.IsNullOrWhiteSpace(_localSteamId))
        {
            return;
        }
        var arrival = RosterFor(arrivalSide);
        // If the arrival side already holds the account, or the departure side does not, nothing
        // moves.
        if (arrival.Any(HoldsLocalAccount))
        {
            return;
        }
        var departure = RosterFor(departureSide).FirstOrDefault(HoldsLocalAccount);
        if (departure is null)
        {
            return;
        }
        var vacant = arrival.Where(slot => !slot.HasPlayerIdentity).ToList();
        // Only slots without a player identity are candidates; one with the same role is
        // preferred, otherwise the first vacant slot.
        var target = vacant.FirstOrDefault(slot => slot.Role == departure.Role) ?? vacant.FirstOrDefault();
        if (target is null)
        {
            return;
        }
        // Steam id, nickname and avatar move together, then both slots push their identity to
        // their placed markers.
        target.SteamId = departure.SteamId;
        target.Nickname = departure.Nickname;
        target.AvatarUrl = departure.AvatarUrl;
        departure.SteamId = string.Empty;
        departure.Nickname = string.Empty;
        departure.AvatarUrl = string.Empty;
        RefreshLocalPlayer();
        SyncPlacedMarkersIdentity(departure);
        SyncPlacedMarkersIdentity(target);
    }

    private bool HoldsLocalAccount(RosterSlotViewModel slot) =>
        string.Equals(slot.SteamId, _localSteamId, StringComparison.Ordinal);

    private ObservableCollection<RosterSlotViewModel> RosterFor(Side side) =>
        side == Side.Terrorist ? TerroristRoster : CounterTerroristRoster;

    /// <summary>
    /// A duplicate deep-copies the selected layer; a new layer starts empty; both get an empty
    /// name.
    /// </summary>
    private void AddLayer(bool copyCurrent)
    {
        var model = copyCurrent && SelectedLayer is not null
            ? SelectedLayer.ToModel().DeepCopy()
            : new StratLayer();
        model.Name = string.Empty;

        InsertLayerAfterCurrent(new LayerViewModel(model)
        {
            PlayedSide = SelectedSide,
            Playback = Playback,
        });
    }

    /// <summary>Insère la couche après la séquence courante.</summary>
    private void InsertLayerAfterCurrent(LayerViewModel layer)
    {
        // Inserts right after the selected layer, or at the end without one: with three layers and
        // the second selected, the new one goes to index 2.
        var index = SelectedLayer is null ? Layers.Count : Layers.IndexOf(SelectedLayer) + 1;
        WatchLayer(layer);
        Layers.Insert(index, layer);
        RecomputeTempos();
        RefreshTiming();
        // Selecting the new layer clears undo history, as any layer switch does.
        SelectedLayer = layer;
        RefreshCommands();
    }

    /// <summary>
    /// Removal cannot be undone, which is why the user is asked first; the last remaining layer and
    /// the spawn sequence are never removed.
    /// </summary>
    private void RemoveLayer()
    {
        if (SelectedLayer is null or { IsSpawnSequence: true } || Layers.Count <= 1)
        {
            return;
        }
        // Un seul clic peut faire perdre des lancers : on confirme.
        if (!_dialogs.Confirm(
                LocalizationManager.Instance["Builder_RemoveSequence_Title"],
                string.Format(LocalizationManager.Instance.CurrentCulture, LocalizationManager.Instance["Builder_RemoveSequence_Message_Format"], SelectedLayer.DisplayName),
                LocalizationManager.Instance["Common_Delete"]))
        {
            return;
        }
        var index = Layers.IndexOf(SelectedLayer);
        Layers.Remove(SelectedLayer);
        // Keeps the same position when possible: removing the third of three layers selects the
        // new last one at index 1.
        SelectedLayer = Layers[Math.Min(index, Layers.Count - 1)];
        RecomputeTempos();
        RefreshTiming();
        RefreshCommands();
    }

    /// <summary>
    /// False for the spawn sequence or when the move would leave the list bounds.
    /// </summary>
    private bool CanMoveLayer(int offset)
    {
        if (SelectedLayer is null or { IsSpawnSequence: true })
        {
            return false;
        }
        var index = Layers.IndexOf(SelectedLayer) + offset;
        return index >= 0 && index < Layers.Count;
    }

    /// <summary>
    /// The move raises a Move change, which OnLayersCollectionChanged mirrors in the card strip.
    /// </summary>
    private void MoveLayer(int offset)
    {
        if (!CanMoveLayer(offset) || SelectedLayer is null)
        {
            return;
        }

        var index = Layers.IndexOf(SelectedLayer);
        Layers.Move(index, index + offset);
        RecomputeTempos();
        RefreshTiming();
        RefreshCommands();
    }

    /// <summary>
    /// Every slot of both sides goes to its default position; slots already on the layer are moved
    /// there, and the whole batch becomes one history step.
    /// </summary>
    private void PlaceAll()
    {
        if (SelectedLayer is not { IsSpawnSequence: false } layer)
        {
            return;
        }
        var operations = new List<(Func<bool> Undo, Func<bool> Redo)>();
        foreach (var slot in TerroristRoster.Concat(CounterTerroristRoster))
        {
            if (MutatePlacePlayer(layer, slot.Id, DefaultPositionFor(slot)) is { } operation)
            {
                operations.Add(operation);
            }
        }
        if (operations.Count == 0)
        {
            // Tout en place déjà : on normalise quand même l'état.
            RefreshRoster();
            RefreshCommands();
            return;
        }
        _history.Record(
            () =>
            {
                // Undo runs in reverse order so later operations are reverted before earlier ones.
                for (var i = operations.Count - 1; i >= 0; i--)
                {
                    operations[i].Undo();
                }
                RefreshRoster();
                RefreshTiming();
                RefreshCommands();
                return true;
            },
            () =>
            {
                foreach (var operation in operations)
                {
                    operation.Redo();
                }
                RefreshRoster();
                RefreshTiming();
                RefreshCommands();
                return true;
            });
        RefreshRoster();
        AfterMarkersMoved();
    }

    /// <summary>
    /// With radar spawns, slot i takes spawn i modulo the spawn count and is shifted diagonally
    /// once the spawns are used up: with three spawns, index 4 takes spawn 1 shifted by 0.04;
    /// without spawns, Terrorist index 2 is placed at (0.50, 0.62).
    /// </summary>
    private NormalizedPoint DefaultPositionFor(RosterSlotViewModel slot)
    {
        var row = slot.Side == Side.Terrorist ? TerroristRoster : CounterTerroristRoster;
        // A slot not found in its row gives -1 from IndexOf and is treated as index 0.
        var index = Math.Max(0, row.IndexOf(slot));

        // Les spawns renseignés valent mieux qu'une ligne d'attente arbitraire:
        // on s'y place a index modulo.
        var spawns = SpawnPointsFor(slot.Side);
        if (spawns is not null && spawns.Count > 0)
        {
            var spawn = spawns[index % spawns.Count];
            // Cinq joueurs sur un spawn unique se chevauchaient: on écarte
            // légèrement chaque rang au-delà du premier.
            if (index >= spawns.Count)
            {
                var offset = 0.02 * (index - spawns.Count + 1);
                spawn = new NormalizedPoint(spawn.X + offset, spawn.Y + offset);
            }
            return spawn.Clamp();
        }

        var lineY = slot.Side == Side.Terrorist ? 0.62 : 0.38;
        return new NormalizedPoint(0.35 + index * 0.075, lineY);
    }

    /// <summary>
    /// Null while no radar is loaded or it has no spawns, which makes DefaultPositionFor use its
    /// fallback row.
    /// </summary>
    private IReadOnlyList<NormalizedPoint>? SpawnPointsFor(Side side)
    {
        var spawns = _currentRadar?.Spawns;
        return spawns is null
            ? null
            : side == Side.Terrorist ? spawns.Terrorist : spawns.CounterTerrorist;
    }

    /// <summary>
    /// The selection is copied first because each RemoveMarker call changes it; the removals are
    /// then recorded as one step on the captured layer.
    /// </summary>
    private void RemoveSelectedMarker()
    {
        var layer = SelectedLayer;
        var removed = Selection.Markers.ToArray();
        if (layer is null || removed.Length == 0)
        {
            return;
        }
        foreach (var marker in removed)
        {
            RemoveMarker(marker);
        }
        Selection.Clear();
        OnSelectionChanged();
        // Une unité de travail : la couche est capturée.
        _history.Record(
            () => { foreach (var marker in removed) layer.Markers.Add(marker); RefreshRoster(); RefreshCommands(); return true; },
            () =>
            {
                foreach (var marker in removed)
                {
                    layer.Markers.Remove(marker);
                }
                if (removed.Any(Selection.Contains))
                {
                    Selection.Clear();
                    OnSelectionChanged();
                }
                RefreshRoster();
                RefreshCommands();
                return true;
            });
        RefreshCommands();
    }

    /// <summary>
    /// Quand un marqueur est sélectionné, ses lancers passent au premier plan
    /// et le reste est assourdi.
    /// </summary>
    private void UpdateLineupEmphasis()
    {
        // Every layer is updated: with a selection, lineups thrown by an unselected marker and the
        // unselected markers are dimmed; without one, nothing is dimmed.
        var hasSelection = !Selection.IsEmpty;
        foreach (var layer in Layers)
        {
            foreach (var lineup in layer.Lineups)
            {
                lineup.IsDimmed = hasSelection && !Selection.Markers.Any(marker => lineup.ThrowerId == marker.Id);
            }

            foreach (var marker in layer.Markers)
            {
                marker.IsDimmed = hasSelection && !Selection.Contains(marker);
            }
        }
    }

    /// <summary>
    /// Writes the current view state into the held model and returns that same instance, so the
    /// fingerprint and the save both see the latest edits.
    /// </summary>
    private Strat CaptureStrat()
    {
        _strat.Name = StratName;
        _strat.Description = Description;
        _strat.MapId = SelectedMap?.Id ?? string.Empty;
        _strat.Side = SelectedSide;
        _strat.Playback = Playback;
        _strat.Roster = TerroristRoster.Concat(CounterTerroristRoster).Select(slot => slot.ToModel()).ToList();
        _strat.Layers = Layers.Select(layer => layer.ToModel()).ToList();
        return _strat;
    }

    /// <summary>Projection canonique pour comparer l'état courant à l'instantané sauvegardé.</summary>
    private string Fingerprint() => JsonSerializer.Serialize(CaptureStrat());

    /// <summary>
    /// Serializes the whole strat on every read.
    /// </summary>
    internal bool HasUnsavedChanges =>
        !string.Equals(Fingerprint(), _savedFingerprint, StringComparison.Ordinal);

    /// <summary>
    /// Demande confirmation avant de jeter des modifications non enregistrées.
    /// </summary>
    private bool ConfirmDiscardingChanges(string? message = null)
    {
        // Nothing to lose: no layers yet, or no change since the last load or save.
        if (Layers.Count == 0 || !HasUnsavedChanges)
        {
            return true;
        }
        return _dialogs.Confirm(
            LocalizationManager.Instance["Builder_DiscardChanges_Title"],
            message ?? LocalizationManager.Instance["Builder_DiscardChanges_Message"],
            LocalizationManager.Instance["Common_Discard"]);
    }

    /// <summary>
    /// Every marker of the selected layer goes at once, as one undoable step.
    /// </summary>
    private void ClearMarkers()
    {
        var layer = SelectedLayer;
        if (layer is null || layer.Markers.Count == 0)
        {
            return;
        }
        var removed = layer.Markers.ToArray();
        layer.Markers.Clear();
        SelectedMarker = null;
        _history.Record(
            () => { foreach (var marker in removed) layer.Markers.Add(marker); RefreshRoster(); RefreshCommands(); return true; },
            () => { layer.Markers.Clear(); SelectedMarker = null; RefreshRoster(); RefreshCommands(); return true; });
        RefreshRoster();
        RefreshCommands();
    }

    /// <summary>
    /// Shapes and lineups are cleared together and restored together on undo.
    /// </summary>
    private void ClearShapes()
    {
        var layer = SelectedLayer;
        if (layer is null || (layer.Shapes.Count == 0 && layer.Lineups.Count == 0))
        {
            return;
        }
        var shapes = layer.Shapes.ToArray();
        var lineups = layer.Lineups.ToArray();
        layer.Shapes.Clear();
        layer.Lineups.Clear();
        SelectedLineup = null;
        _history.Record(
            () => { foreach (var shape in shapes) layer.Shapes.Add(shape); foreach (var lineup in lineups) layer.Lineups.Add(lineup); RefreshCommands(); return true; },
            () => { layer.Shapes.Clear(); layer.Lineups.Clear(); SelectedLineup = null; RefreshCommands(); return true; });
        RefreshCommands();
    }

    /// <summary>
    /// Any undo can move markers or change timing inputs, so the full refresh follows.
    /// </summary>
    private void Undo()
    {
        _history.Undo();
        AfterMarkersMoved();
    }

    /// <summary>
    /// Same full refresh as Undo, for the same reason.
    /// </summary>
    private void Redo()
    {
        _history.Redo();
        AfterMarkersMoved();
    }

    /// <summary>Tout déplacement d'un marqueur, qu'il vienne du glisser, du bouton ou de l'historique.</summary>
    private void AfterMarkersMoved()
    {
        RefreshTiming();
        RefreshCommands();
        NotifyPlayerZoneProjections();

        RecomputeVisionCones();
        if (IsLibraryOpen)
        {
            RebuildLibraryPicks();
        }
    }

    /// <summary>
    /// Looks only in the selected layer at call time; the result is false when the lineup is not
    /// there.
    /// </summary>
    private bool RemoveFromLayer(LineupMarkerViewModel lineup)
    {
        var removed = SelectedLayer?.Lineups.Remove(lineup) == true;
        if (removed && ReferenceEquals(SelectedLineup, lineup))
        {
            SelectedLineup = null;
        }
        return removed;
    }

    /// <summary>
    /// Removes the selected lineup without a history entry.
    /// </summary>
    private void RemoveSelectedLineup()
    {
        if (SelectedLineup is not null)
        {
            RemoveLineup(SelectedLineup);
        }
    }

    /// <summary>
    /// Library lineups are reloaded on every opening.
    /// </summary>
    private async Task OpenLibraryAsync()
    {
        var lineups = await _lineups.GetAllAsync();
        _libraryLineups = lineups;
        if (!_hasOpenedLibrary)
        {
            LibraryFilterSide = SelectedSide;
            _hasOpenedLibrary = true;
        }
        RebuildLibraryPicks();
        IsLibraryOpen = true;
    }

    /// <summary>
    /// Ranking and filtering are done by LibraryShortlist; both lists are cleared and refilled, and
    /// the flags bound to them are re-raised.
    /// </summary>
    private void RebuildLibraryPicks()
    {
        var shortlist = LibraryShortlist.Compose(
            _libraryLineups,
            SelectedMap?.Id ?? string.Empty,
            _zones,
            ContextMarker?.Position,
            new LibraryFilters
            {
                Side = LibraryFilterSide,
                Grenades = LibraryGrenadeFilters.Where(filter => filter.IsSelected).Select(filter => filter.Grenade).ToList(),
                Search = SearchQuery.Parse(LibrarySearch),
            });
        LibraryPicksHere.Clear();
        LibraryPicksElsewhere.Clear();
        foreach (var pick in shortlist.Here)
        {
            LibraryPicksHere.Add(pick);
        }
        foreach (var pick in shortlist.Elsewhere)
        {
            LibraryPicksElsewhere.Add(pick);
        }
        OnPropertyChanged(nameof(HasNoLibraryPicks));
        OnPropertyChanged(nameof(HasPicksHere));
        OnPropertyChanged(nameof(HasPicksElsewhere));
    }

    /// <summary>
    /// Places a copy that remembers its source lineup; only picks from the here list get the
    /// context marker as thrower, and any throw trigger is dropped.
    /// </summary>
    private void PlaceFromLibrary(LibraryPickViewModel pick)
    {
        if (SelectedLayer is null or { IsSpawnSequence: true })
        {
            return;
        }

        // Un lancer d'ici est attribué au joueur en contexte.
        var thrower = LibraryPicksHere.Contains(pick) ? ContextMarker : null;
        var model = pick.Model.DeepCopy();
        model.SourceLineupId = pick.Model.Id;
        model.ThrowerId = thrower?.Id;
        model.ThrowTrigger = null;
        var lineup = new LineupMarkerViewModel(model);
        SelectedLayer.Lineups.Add(lineup);
        RecordLineupAdded(SelectedLayer, lineup);
        SelectedLineup = lineup;
        IsLibraryOpen = false;
        StatusMessage = thrower is null
            ? string.Format(LocalizationManager.Instance["Builder_Status_PlacedFromLibrary"], model.Name)
            : string.Format(LocalizationManager.Instance["Builder_Status_PlacedFromLibraryWithThrower_Format"], model.Name, thrower.Nickname);
        RefreshCommands();
    }

    /// <summary>
    /// An empty or cancelled file choice leaves the preview image unchanged.
    /// </summary>
    private void BrowsePreviewImage()
    {
        if (SelectedLineup is null)
        {
            return;
        }

        var path = _dialogs.AskForFileToOpen(LocalizationManager.Instance["Lineups_ImageFilter"]);
        if (!string.IsNullOrWhiteSpace(path))
        {
            SelectedLineup.PreviewImageUrl = path;
            RefreshCommands();
        }
    }

    /// <summary>
    /// Only webm and mp4 files are offered; an empty or cancelled choice changes nothing.
    /// </summary>
    private void BrowseMedia()
    {
        if (SelectedLineup is null)
        {
            return;
        }

        var path = _dialogs.AskForFileToOpen("Vidéos (*.webm;*.mp4)|*.webm;*.mp4");
        if (!string.IsNullOrWhiteSpace(path))
        {
            SelectedLineup.MediaUrl = path;
            RefreshCommands();
        }
    }

    /// <summary>
    /// Stores a copy without thrower or trigger, fills a missing map id from the selected map and a
    /// missing name from the grenade type, and reports success or failure in the status line.
    /// </summary>
    private async Task SaveLineupToLibraryAsync()
    {
        if (SelectedLineup is null)
        {
            return;
        }

        var lineup = SelectedLineup.ToModel().DeepCopy();
        // The library lineup is a reusable reference, not tied to the strat's roster.
        lineup.ThrowerId = null;
        // Le déclencheur est propre au strat, il ne part pas en bibliothèque.
        lineup.ThrowTrigger = null;
        if (string.IsNullOrWhiteSpace(lineup.MapId))
        {
            lineup.MapId = SelectedMap?.Id ?? string.Empty;
        }
        if (string.IsNullOrWhiteSpace(lineup.Name))
        {
            lineup.Name = string.Format(LocalizationManager.Instance["Builder_UnnamedLineup_Format"], lineup.Grenade.Describe());
        }

        var saved = await _lineups.SaveAsync(lineup);
        StatusMessage = string.Format(LocalizationManager.Instance[saved ? "Builder_Status_SavedToLibrary" : "Builder_Status_SaveToLibraryFailed"], lineup.Name);
    }

    /// <summary>
    /// Renders the selected layer over the radar and saves it with the strat's id and the local
    /// Steam id.
    /// </summary>
    private async Task CaptureAsync()
    {
        if (_images is null || SelectedLayer is null)
        {
            return;
        }

        var png = _snapshots.RenderPng(Radar, SelectedLayer);
        var image = new PlaybookImage
        {
            Title = $"{StratName} — {SelectedLayer.Name}",
            MapId = SelectedMap?.Id ?? string.Empty,
            SourceStratId = _strat.Id,
            CreatedBy = _localSteamId,
        };
        await _images.SaveAsync(image, png);
        StatusMessage = string.Format(LocalizationManager.Instance["Builder_Status_SnapshotSaved"], image.Title);
        // Deliberately no redirect to the image library: the author often
        // wants several captures in a row while staying in the builder.
    }

    /// <summary>
    /// Navigates only after a successful save, so the viewer receives the stored version.
    /// </summary>
    private async Task SaveAndReviewAsync()
    {
        // Le visionneur ne reçoit qu'une version enregistrée.
        if (!await SaveAsync())
        {
            return;
        }
        await _navigation.NavigateAsync("viewer", _strat);
    }

    /// <summary>
    /// Captures the view into the model, looks for a name conflict, asks before replacing one,
    /// deletes it and saves; on failure or cancel the fingerprint stays unchanged, so the work
    /// still counts as unsaved.
    /// </summary>
    private async Task<bool> SaveAsync()
    {
        CaptureStrat();
        Strat? conflict;
        try
        {
            conflict = await FindNameConflictAsync();
        }
        catch (Exception ex)
        {
            StatusMessage = string.Format(LocalizationManager.Instance["Builder_Status_SaveFailed"], ex.Message);
            return false;
        }

        if (conflict is not null && !_dialogs.Confirm(
                LocalizationManager.Instance["Builder_DuplicateName_Title"],
                string.Format(
                    LocalizationManager.Instance.CurrentCulture,
                    LocalizationManager.Instance["Builder_DuplicateName_Message_Format"],
                    conflict.Name),
                LocalizationManager.Instance["Common_Replace"]))
        {
            StatusMessage = LocalizationManager.Instance["Builder_Status_SaveCancelledDuplicate"];
            return false;
        }

        try
        {
            if (conflict is not null)
            {
                await _strats.DeleteAsync(conflict.Id);
            }
            // The save time is set just before writing and shown afterwards as LastSavedUtc.
            _strat.UpdatedUtc = DateTimeOffset.UtcNow;
            await _strats.SaveAsync(_strat);
        }
        catch (Exception ex)
        {
            StatusMessage = string.Format(LocalizationManager.Instance["Builder_Status_SaveFailed"], ex.Message);
            return false;
        }
        LastSavedUtc = _strat.UpdatedUtc.UtcDateTime;
        StatusMessage = string.Empty;
        // Taken after the save, so later edits are measured against what was written.
        _savedFingerprint = Fingerprint();
        return true;
    }

    /// <summary>
    /// A conflict is another strat on the same map id ignoring case, on the same side, whose
    /// trimmed name matches ignoring case: " Mid Rush" and "mid rush" clash.
    /// </summary>
    private async Task<Strat?> FindNameConflictAsync()
    {
        var others = await _strats.GetAllAsync();
        return others.FirstOrDefault(other =>
            other.Id != _strat.Id &&
            string.Equals(other.MapId, _strat.MapId, StringComparison.OrdinalIgnoreCase) &&
            other.Side == _strat.Side &&
            string.Equals(other.Name.Trim(), _strat.Name.Trim(), StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// A slot counts as placed only when its marker is on the selected layer.
    /// </summary>
    private void RefreshRoster()
    {
        var placedIds = SelectedLayer?.Markers.Select(marker => marker.Id).ToHashSet() ?? new HashSet<Guid>();
        foreach (var slot in TerroristRoster.Concat(CounterTerroristRoster))
        {
            slot.IsPlaced = placedIds.Contains(slot.Id);
        }
        OnPropertyChanged(nameof(TerroristPlacedCount));
        OnPropertyChanged(nameof(CounterTerroristPlacedCount));
    }

    /// <summary>
    /// A slot is local when its Steam id equals the loaded account id; markers are flagged by slot
    /// id across every layer.
    /// </summary>
    private void RefreshLocalPlayer()
    {
        // Le compte local est marqué sur ses marqueurs de toutes les couches,
        // pas seulement de la couche courante.
        var localIds = new HashSet<Guid>();
        foreach (var slot in TerroristRoster.Concat(CounterTerroristRoster))
        {
            slot.IsLocalPlayer = !string.IsNullOrWhiteSpace(_localSteamId) &&
                string.Equals(slot.SteamId, _localSteamId, StringComparison.Ordinal);
            if (slot.IsLocalPlayer)
            {
                localIds.Add(slot.Id);
            }
        }
        foreach (var marker in Layers.SelectMany(layer => layer.Markers))
        {
            marker.IsLocalPlayer = localIds.Contains(marker.Id);
        }
    }

    /// <summary>
    /// Reporte le pseudo et l'avatar du slot sur ses marqueurs posés, séquence
    /// de spawn comprise.
    /// </summary>
    private void SyncPlacedMarkersIdentity(RosterSlotViewModel slot)
    {
        // The spawn sequence is outside Layers, so its markers are added separately when it
        // exists.
        var markers = Layers.SelectMany(layer => layer.Markers);
        var spawnMarkers = _spawnSequence?.Markers;
        foreach (var marker in (spawnMarkers is null ? markers : markers.Concat(spawnMarkers))
                     .Where(marker => marker.Id == slot.Id))
        {
            marker.SyncIdentity(slot.Nickname, slot.AvatarUrl);
        }
    }

    /// <summary>
    /// Signs in only when needed, takes the account off any other slot, links it to this slot,
    /// fills nickname, avatar and role from profile and role source, saves settings and refreshes
    /// the local markers.
    /// </summary>
    private async Task LinkSteamAsync(RosterSlotViewModel? slot)
    {
        if (slot is null)
        {
            return;
        }

        var settings = await _settings.LoadAsync();
        // A cancelled, refused or timed-out sign-in ends here with a status message and changes
        // nothing.
        if (NeedsInteractiveSignIn(settings))
        {
            SteamAccount account;
            try
            {
                account = await _steam.SignInAsync();
            }
            // The authenticators throw these for a cancelled, refused or timed-out sign-in.
            catch (Exception exception) when (exception is OperationCanceledException or InvalidOperationException)
            {
                StatusMessage = LocalizationManager.Instance["Builder_Status_SteamCancelled"];
                return;
            }
            // Settings are read again after sign-in and the new account id is written into that
            // copy.
            settings = await _settings.LoadAsync();
            settings.SteamId = account.SteamId;
        }

        var steamId = settings.SteamId;
        // One account per roster: any other slot holding the same id loses its identity.
        foreach (var other in TerroristRoster.Concat(CounterTerroristRoster))
        {
            if (!ReferenceEquals(other, slot) && string.Equals(other.SteamId, steamId, StringComparison.Ordinal))
            {
                other.SteamId = string.Empty;
                other.Nickname = string.Empty;
                other.AvatarUrl = string.Empty;
                SyncPlacedMarkersIdentity(other);
            }
        }

        slot.SteamId = steamId;
        _localSteamId = steamId;

        // Without a profile, the persona name and avatar already in settings are kept.
        var profile = await _profiles.GetProfileAsync(steamId);
        if (profile is not null)
        {
            settings.PersonaName = profile.PersonaName;
            settings.AvatarUrl = profile.AvatarUrl;
        }
        // Blank values keep the slot's existing nickname and avatar.
        if (!string.IsNullOrWhiteSpace(settings.PersonaName))
        {
            slot.Nickname = settings.PersonaName;
        }
        if (!string.IsNullOrWhiteSpace(settings.AvatarUrl))
        {
            slot.AvatarUrl = settings.AvatarUrl;
        }
        // Without a role from the role source, the slot gets the enum's default value.
        slot.Role = (await _roles.RoleForAsync(slot.Side)).Role ?? default;

        await _settings.SaveAsync(settings);
        RefreshLocalPlayer();
        SyncPlacedMarkersIdentity(slot);
        // Without a persona name, the status says the link is pending.
        StatusMessage = string.IsNullOrWhiteSpace(settings.PersonaName)
            ? LocalizationManager.Instance["Builder_Status_SteamLinkedPending"]
            : string.Format(LocalizationManager.Instance["Builder_Status_SteamLinked"], slot.Nickname);
    }

    /// <summary>
    /// Connexion Steam interactive sans compte Steam, ou avec un serveur mais
    /// sans jeton d'accès.
    /// </summary>
    private static bool NeedsInteractiveSignIn(PlaybookSettings settings) =>
        !settings.HasSteamAccount || (settings.HasServer && !settings.HasAccessToken);

    /// <summary>
    /// Card indices are shifted by one while the spawn card sits in front: a layer inserted at
    /// index 2 becomes card 3.
    /// </summary>
    private void OnLayersCollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs args)
    {
        var offset = _spawnSequence is null ? 0 : 1;
        switch (args.Action)
        {
            case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                for (var i = 0; i < args.NewItems!.Count; i++)
                {
                    SequenceCards.Insert(args.NewStartingIndex + offset + i, (LayerViewModel)args.NewItems[i]!);
                }
                break;
            case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                for (var i = 0; i < args.OldItems!.Count; i++)
                {
                    // Each removal shifts the following cards down, so the same index is removed
                    // repeatedly.
                    SequenceCards.RemoveAt(args.OldStartingIndex + offset);
                }
                break;
            case System.Collections.Specialized.NotifyCollectionChangedAction.Move:
                SequenceCards.Move(args.OldStartingIndex + offset, args.NewStartingIndex + offset);
                break;
            case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
                SequenceCards[args.NewStartingIndex + offset] = (LayerViewModel)args.NewItems![0]!;
                break;
            // Any other change, such as the Reset raised by Clear, rebuilds the whole strip.
            default:
                SequenceCards.Clear();
                if (_spawnSequence is not null)
                {
                    SequenceCards.Add(_spawnSequence);
                }
                foreach (var layer in Layers)
                {
                    SequenceCards.Add(layer);
                }
                break;
        }
    }

    /// <summary>
    /// Appelé à chaque changement de côté et au chargement des calques : les
    /// spawns du radar sont la source de vérité. Sans spawns, la séquence de
    /// spawn est retirée ; sinon elle est reconstruite pour le côté joué.
    /// </summary>
    private void RefreshSpawnSequence()
    {
        // Without radar spawns the spawn card is removed, and if it was selected the first layer
        // is selected instead.
        if (_currentRadar?.Spawns is null)
        {
            if (_spawnSequence is not null)
            {
                var wasSelected = SelectedLayer == _spawnSequence;
                SequenceCards.Remove(_spawnSequence);
                _spawnSequence = null;
                if (wasSelected)
                {
                    SelectedLayer = Layers.FirstOrDefault();
                }
            }
            return;
        }
        if (_spawnSequence is null)
        {
            _spawnSequence = new LayerViewModel(new StratLayer { Name = LocalizationManager.Instance["Builder_SpawnSequence"] })
            {
                IsSpawnSequence = true,
            };
            SequenceCards.Insert(0, _spawnSequence);
        }

        _spawnSequence.PlayedSide = SelectedSide;
        _spawnSequence.Playback = Playback;
        // Markers are rebuilt every time from the played side's roster, so they follow the current
        // spawns and roster.
        _spawnSequence.Markers.Clear();
        foreach (var slot in SelectedSide == Side.Terrorist ? TerroristRoster : CounterTerroristRoster)
        {
            _spawnSequence.Markers.Add(new MarkerViewModel(slot.CreateMarker(DefaultPositionFor(slot))));
        }
    }

    /// <summary>
    /// Every command whose can-execute depends on selection, layers, history or lineup state is
    /// re-checked here.
    /// </summary>
    private void RefreshCommands()
    {
        (DuplicateLayerCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (RemoveLayerCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (MoveLayerUpCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (MoveLayerDownCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (RemoveMarkerCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (ClearMarkersCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (PlaceAllCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (ClearShapesCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (UndoCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (RedoCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (RemoveLineupCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (SaveLineupToLibraryCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (OpenLineupMediaCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (ClearThrowerCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (BrowsePreviewImageCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (ClearPreviewImageCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (BrowseMediaCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (CaptureCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (ResetDepartureCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (ResetThrowTriggerCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        // The ghost overlay is decided by which layer is selected, not by this
        // layer's own state, so it has to be recomputed whenever the selection can have changed.
        OnPropertyChanged(nameof(GhostLayers));
    }
}
