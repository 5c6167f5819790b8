/*
 * Runs the strat viewer. It loads maps, bookmarks, settings and the strat library, then shows them
 * as map cards and a tree for one side. The selected strat is loaded into layer, participant,
 * agenda and timeline collections. Timed strats are simulated, and a replay clock advanced by a
 * timer drives the layer on screen: when the clock crosses into another layer's checkpoint, that
 * layer becomes current, and choosing a layer seeks the clock to that layer's start. Each side
 * gets a role, from the team role source or from the device settings, and that role decides which
 * participant is emphasised and which role prompt shows. ActivateAsync has to run first, because
 * the map and strat lists start empty.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using CS2Playbook.App.Dialogs;
using CS2Playbook.App.Features.Browser;
using CS2Playbook.App.Features.Builder;
using CS2Playbook.App.Features.Library;
using CS2Playbook.App.Features.Team;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Maps;
using CS2Playbook.App.Modules;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Navigation;
using CS2Playbook.App.Search;
using CS2Playbook.App.Services;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Matches.Capture;
using CS2Playbook.Core.Navigation;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Settings;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Viewer;

/// <summary>
/// The view model for the viewer workspace. Most state sits in private fields at the end of the
/// class, and a setter usually raises notifications for the properties derived from it and for any
/// commands whose can-execute reads it.
/// </summary>
public sealed class ViewerViewModel : ObservableObject, IWorkspaceViewModel
{
    /// <summary>
    /// Number of layers the strip shows in VisibleLayers. UpdateSequenceWindow keeps the current
    /// layer second in the window wherever the ends of the list allow it.
    /// </summary>
    private const int SequenceWindowSize = 3;
    /// <summary>
    /// Only the timer period. The clock advance is measured with TimeProvider on each tick, so a
    /// late tick moves the clock further instead of losing time.
    /// </summary>
    private static readonly TimeSpan PlaybackTickInterval = TimeSpan.FromMilliseconds(50);

    /// <summary>
    /// How far the nudge buttons move the replay clock.
    /// </summary>
    private static readonly TimeSpan NudgeStep = TimeSpan.FromSeconds(1);
    /// <summary>
    /// Label and pattern pairs separated by '|', in the form the open-file dialog service takes.
    /// </summary>
    private const string StratFileFilter = "Strat Callout (*.strat)|*.strat|Tous les fichiers (*.*)|*.*";

    private readonly IStratRepository _strats;
    private readonly IMapCatalog _maps;
    private readonly IPlaybackTimer _playbackTimer;
    private readonly TimeProvider _time;
    private readonly ITeamRoleSource? _roles;
    /// <summary>
    /// Timestamp of the last tick, or of the moment playback started. OnPlaybackTick measures the
    /// elapsed time from this stamp and then moves it forward.
    /// </summary>
    private long _playbackStamp;
    /// <summary>
    /// Result of the last simulation. It is null for compressed strats and when nothing is
    /// selected, and the replay properties fall back to defaults then.
    /// </summary>
    private StratSimulationResult? _simulationResult;
    private TimeSpan _currentReplayTime;
    /// <summary>
    /// The Strat instance the current SimulationResult was computed for. It is compared by
    /// reference, so only a different instance leads to a new simulation.
    /// </summary>
    private Strat? _simulatedStrat;
    /// <summary>
    /// The radar most recently loaded for the selected strat's map. It is the only source of spawns
    /// given to the simulation.
    /// </summary>
    private MapRadar? _currentRadar;
    /// <summary>
    /// The spawns passed to the last simulation, or null if the radar had not arrived yet.
    /// ResimulateIfSpawnsArrivedLate compares against this by reference.
    /// </summary>
    private MapSpawns? _simulatedSpawns;
    /// <summary>
    /// True only while the CurrentReplayTime setter changes the layer. It stops GoToLayer from
    /// seeking the clock back to the start of the layer the clock just entered.
    /// </summary>
    private bool _followingClock;

    public bool HasSeveralSequences => Layers.Count > 1;

    /// <summary>
    /// True when nothing is selected as well, because the pattern only matches a selected strat
    /// whose playback is Compressed.
    /// </summary>
    public bool IsTimedPlayback => SelectedStrat is not { Strat.Playback: StratPlayback.Compressed };

    public bool ShowsTransport => HasSelection && IsTimedPlayback;

    /// <summary>
    /// Setting a new result also invalidates everything read from it: blooms, flights, total
    /// duration and the frame at the current time.
    /// </summary>
    public StratSimulationResult? SimulationResult
    {
        get => _simulationResult;
        private set
        {
            if (SetProperty(ref _simulationResult, value))
            {
                OnPropertyChanged(nameof(SimulationBlooms));
                OnPropertyChanged(nameof(SimulationFlights));
                OnPropertyChanged(nameof(TotalSimulationDuration));
                OnPropertyChanged(nameof(CurrentReplayFrame));
            }
        }
    }

    /// <summary>
    /// The replay clock. After each change it refreshes the timeline segments and asks the
    /// simulation which checkpoint owns the new time. If that checkpoint belongs to a layer other
    /// than the current one and the layer is still in Layers, that layer is opened. For example,
    /// playing from 14 s into 15 s, where layer 2's checkpoint starts, moves the viewer to layer 2.
    /// </summary>
    public TimeSpan CurrentReplayTime
    {
        get => _currentReplayTime;
        set
        {
            if (SetProperty(ref _currentReplayTime, value))
            {
                OnPropertyChanged(nameof(CurrentReplayFrame));
                RefreshTimeline();

                if (SimulationResult is { } result
                    && result.GetCheckpointAt(value) is { } checkpoint
                    && (CurrentLayer == null || CurrentLayer.Id != checkpoint.LayerId)
                    && Layers.FirstOrDefault(l => l.Id == checkpoint.LayerId) is { } actual)
                {
                    // The flag is raised around the layer change and cleared in finally, so an
                    // exception thrown inside GoToLayer cannot leave it set and disable later
                    // seeks.
                    _followingClock = true;
                    try
                    {
                        GoToLayer(Layers.IndexOf(actual));
                    }
                    finally
                    {
                        _followingClock = false;
                    }
                }
            }
        }
    }

    /// <summary>
    /// The frame at the current clock, or null when there is no simulation.
    /// </summary>
    public ReplayTickFrame? CurrentReplayFrame => SimulationResult?.GetFrameAt(CurrentReplayTime);

    public int ActiveSequenceIndex => _layerIndex;

    /// <summary>
    /// Empty until the timeline has segments. For timed strats the elapsed and total clocks, joined
    /// by " / ", are combined with the layer position through the summary format. Compressed strats
    /// show only the position, such as layer 2 of 4.
    /// </summary>
    public string TimelinePositionText => Segments.Count == 0
        ? string.Empty
        : IsTimedPlayback
            ? string.Format(
                LocalizationManager.Instance.CurrentCulture,
                LocalizationManager.Instance["Browser_Summary_Format"],
                StratSummary.FormatClock(CurrentReplayTime) + " / " + StratSummary.FormatClock(TotalSimulationDuration),
                string.Format(
                    LocalizationManager.Instance.CurrentCulture,
                    LocalizationManager.Instance["Viewer_Brief_Position_Format"],
                    ActiveSequenceIndex + 1,
                    Segments.Count))
            : string.Format(
                LocalizationManager.Instance.CurrentCulture,
                LocalizationManager.Instance["Viewer_Brief_Position_Format"],
                ActiveSequenceIndex + 1,
                Segments.Count);

    /// <summary>
    /// True while a strat is selected but no segments exist. This also holds for a selected strat
    /// that has no layers.
    /// </summary>
    public bool IsTimelineLoading => HasSelection && Segments.Count == 0;

    public ICommand SeekToSequenceCommand { get; }
    public ICommand NudgeBackwardCommand { get; }
    public ICommand NudgeForwardCommand { get; }

    /// <summary>
    /// An empty list stands in for a missing simulation, so bindings always get a sequence.
    /// </summary>
    public IEnumerable<UtilityBloomEffect> SimulationBlooms =>
        SimulationResult?.Blooms ?? new List<UtilityBloomEffect>();

    public IEnumerable<UtilityFlightEffect> SimulationFlights =>
        SimulationResult?.Flights ?? new List<UtilityFlightEffect>();

    /// <summary>
    /// Without a simulation the clock is bounded by a fixed 115 seconds. Nudge, playback and the
    /// last timeline segment all clamp against this value.
    /// </summary>
    public TimeSpan TotalSimulationDuration => SimulationResult?.ComputedDuration ?? TimeSpan.FromSeconds(115);

    /// <summary>
    /// Pairs each layer with the simulation checkpoint at the same index. A layer with no
    /// checkpoint gets null Timing but keeps the ComputedTempoSeconds that LoadSelection derived
    /// from StratTempo.
    /// </summary>
    private void ApplyTiming()
    {
        var checkpoints = SimulationResult?.SequenceCheckpoints;
        for (int i = 0; i < Layers.Count; i++)
        {
            Layers[i].Timing = checkpoints is not null && i < checkpoints.Count
                ? Features.Library.SequenceTiming.For(checkpoints[i], NameOfMarker)
                : null;
            // The simulated start replaces the tempo-derived start wherever a checkpoint exists.
            if (checkpoints is not null && i < checkpoints.Count)
                Layers[i].ComputedTempoSeconds = checkpoints[i].ComputedStart.TotalSeconds;
        }
        OnPropertyChanged(nameof(CurrentTiming));
        OnPropertyChanged(nameof(HasCurrentTiming));
    }

    /// <summary>
    /// Name lookup handed to SequenceTiming.For. It searches the markers of every layer and returns
    /// the nickname when the marker has an avatar, otherwise the role label, and an empty string
    /// when no marker has the id.
    /// </summary>
    private string NameOfMarker(System.Guid markerId)
    {
        var marker = Layers.SelectMany(l => l.Markers).FirstOrDefault(candidate => candidate.Id == markerId);
        return marker is null ? string.Empty
            : marker.HasAvatar ? marker.Nickname
            : DomainLabels.Describe(marker.Role);
    }

    /// <summary>
    /// Nullable arguments left null are ignored, and every other dependency throws
    /// ArgumentNullException. The time provider falls back to the system clock and pathfinding
    /// falls back to a new RadarPathfindingService. Without a VisionConeService, cone recomputation
    /// does nothing.
    /// </summary>
    public ViewerViewModel(
        IStratRepository strats,
        IMapCatalog maps,
        IPlaybackTimer playbackTimer,
        IMapRadarCatalog radars,
        MapLayerOptions layerOptions,
        IStratBookmarks bookmarks,
        ISettingsStore settingsStore,
        INavigationService navigation,
        IDialogService dialogs,
        TimeProvider? time = null,
        IRadarPathfindingService? pathfinding = null,
        ITeamRoleSource? roles = null,
        IVisionConeWarmup? coneWarmup = null,
        VisionConeService? visionCones = null)
    {
        _time = time ?? TimeProvider.System;
        _coneWarmup = coneWarmup;
        ConeService = visionCones;
        _roles = roles;
        _pathfinding = pathfinding ?? new RadarPathfindingService();
        _strats = strats ?? throw new ArgumentNullException(nameof(strats));
        _maps = maps ?? throw new ArgumentNullException(nameof(maps));
        _radars = radars ?? throw new ArgumentNullException(nameof(radars));
        _bookmarks = bookmarks ?? throw new ArgumentNullException(nameof(bookmarks));
        _settingsStore = settingsStore ?? throw new ArgumentNullException(nameof(settingsStore));
        _navigation = navigation ?? throw new ArgumentNullException(nameof(navigation));
        _dialogs = dialogs ?? throw new ArgumentNullException(nameof(dialogs));
        LayerOptions = layerOptions ?? throw new ArgumentNullException(nameof(layerOptions));
        Radar = new MapRadarViewModel(LayerOptions);
        // Cones are computed for a map level, so switching between the lower and upper sections
        // recomputes them for the current layer.
        Radar.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(MapRadarViewModel.IsLowerSection))
                RecomputeStaticCones();
        };
        _playbackTimer = playbackTimer ?? throw new ArgumentNullException(nameof(playbackTimer));
        // Each timer tick advances the replay clock through OnPlaybackTick.
        _playbackTimer.Elapsed += OnPlaybackTick;
        // A culture change re-raises the localized texts that are not recomputed by any other
        // event.
        LocalizationManager.Instance.PropertyChanged += (_, _) =>
        {
            OnPropertyChanged(nameof(PlaybackLabel));
            OnPropertyChanged(nameof(BriefPositionText));
            OnPropertyChanged(nameof(EmptyStateText));
            NotifyRoleTexts();
        };

        // Can-execute compares against the layer bounds. RefreshCommands, called from GoToLayer
        // and LoadSelection, re-queries it.
        NextLayerCommand = new SimpleCommand(_ => GoToLayer(_layerIndex + 1), _ => _layerIndex < Layers.Count - 1);
        PreviousLayerCommand = new SimpleCommand(_ => GoToLayer(_layerIndex - 1), _ => _layerIndex > 0);
        // Play needs at least two layers and a timed strat. A compressed montage has no clock to
        // run.
        TogglePlaybackCommand = new SimpleCommand(_ => TogglePlayback(), _ => Layers.Count > 1 && IsTimedPlayback);
        SeekToSequenceCommand = new SimpleCommand(parameter =>
        {
            if (parameter is SequenceSegmentViewModel s) SeekToSequence(s.Index);
        }, null);
        NudgeBackwardCommand = new SimpleCommand(_ => Nudge(-NudgeStep), null);
        NudgeForwardCommand = new SimpleCommand(_ => Nudge(NudgeStep), null);
        // Moves to the next entry of the configured speed list and wraps at the end. With three
        // speeds, from index 2 the next is (2 + 1) % 3 = 0. A speed missing from the list gives
        // IndexOf -1, so the first speed is chosen. The new speed takes effect before the settings
        // are loaded, changed and saved.
        CyclePlaybackSpeedCommand = new SimpleCommand(async _ =>
        {
            var speeds = PlaybookSettings.PlaybackSpeeds;
            var next = speeds[(speeds.ToList().IndexOf(PlaybackSpeed) + 1) % speeds.Count];
            PlaybackSpeed = next;

            var settings = await _settingsStore.LoadAsync().ConfigureAwait(true);
            settings.PlaybackSpeed = next;
            await _settingsStore.SaveAsync(settings).ConfigureAwait(true);
        }, null);
        GoToEntryCommand = new SimpleCommand(parameter =>
        {
            if (parameter is ViewerAgendaEntry entry)
            {
                GoToLayer(Layers.IndexOf(entry.Layer));
            }
        }, null);
        GoToLayerCommand = new SimpleCommand(parameter =>
        {
            if (parameter is LayerViewModel layer)
            {
                var index = Layers.IndexOf(layer);
                if (index >= 0)
                {
                    GoToLayer(index);
                }
            }
        }, null);
        // Ignores a parameter that is not a Side or that equals the side on screen. While a map
        // branch is being read, the other side is opened as a branch of the same map, and
        // OpenBranch then switches side and role itself. Otherwise the side changes in place, the
        // role resets to that side's preferred role, and the lists and participant are rebuilt.
        SetSideCommand = new SimpleCommand(parameter =>
        {
            if (parameter is not Side side || side == CurrentSide)
            {
                return;
            }
            if (Mode == ViewerMode.Reading && _branch is not null)
            {
                OpenBranch(new LibraryBranchKey(_branch.MapId, side));
                return;
            }
            CurrentSide = side;
            CurrentRole = PreferredRoleFor(side);
            ApplyFilter();
            RebuildEntries();
            DeriveParticipant();
        }, null);

        // A role picked while the prompt is Choose becomes the device's role for that side: it is
        // stored as a Device resolution and persisted to settings. Any other pick changes only the
        // current reading, and RoleSourceText then says so.
        SetRoleCommand = new SimpleCommand(async parameter =>
        {
            if (parameter is not PlayerRole role || role == CurrentRole) return;

            // Read before anything changes, because SetResolution gives the side a role and the
            // prompt stops being Choose.
            var deviceChoice = RolePrompt == ViewerRolePrompt.Choose;
            // The side is captured so that the persisted choice goes to the side it was made on,
            // even if the side changes during the awaits.
            var side = CurrentSide;
            CurrentRole = role;
            if (deviceChoice)
                SetResolution(side, new RoleResolution(role, RoleOrigin.Device));
            RebuildEntries();
            DeriveParticipant();

            if (!deviceChoice) return;
            var settings = await _settingsStore.LoadAsync().ConfigureAwait(true);
            settings.ChooseRole(side, role);
            await _settingsStore.SaveAsync(settings).ConfigureAwait(true);
        }, null);

        // ConfirmTeamPlaceAsync repeats the same guard, so a stale can-execute cannot write a
        // confirmation.
        ConfirmTeamPlaceCommand = new SimpleCommand(async _ => await ConfirmTeamPlaceAsync(), _ => CanConfirmTeamPlace);
        OpenTeamSettingsCommand = new SimpleCommand(async _ =>
            await _navigation.NavigateAsync("team", TeamEntryKind.Settings),
            _ => OffersTeamSettings);

        ToggleFavouritesFilterCommand = new SimpleCommand(_ => FavouritesOnly = !FavouritesOnly, null);
        // Takes either a branch key or a side counter from a map card. A counter that opens
        // favourites turns the favourites filter on and lets OpenMap choose the side. Any other
        // counter opens its own branch.
        OpenBranchCommand = new SimpleCommand(parameter =>
        {
            if (parameter is LibraryBranchKey key)
            {
                OpenBranch(key);
            }
            else if (parameter is ViewerSideCounterViewModel counter)
            {
                if (counter.OpensFavourites)
                {
                    FavouritesOnly = true;
                    OpenMap(counter.Branch.MapId);
                }
                else
                {
                    OpenBranch(counter.Branch);
                }
            }
        }, null);
        // Accepts a map id or a map definition and ignores any other parameter.
        OpenMapCommand = new SimpleCommand(parameter =>
        {
            switch (parameter)
            {
                case string mapId:
                    OpenMap(mapId);
                    return;
                case MapDefinition map:
                    OpenMap(map.Id);
                    return;
            }
        }, null);
        // Tree nodes carry a map id string for map rows and a Guid for strat rows, as
        // RebuildEntries builds them.
        OpenNodeCommand = new SimpleCommand(async parameter =>
        {
            if (parameter is not LibraryTreeNodeViewModel node)
            {
                return;
            }
            switch (node.Tag)
            {
                case string mapId:
                    OpenMap(mapId);
                    break;
                case Guid stratId:
                    await SelectStratAsync(stratId).ConfigureAwait(true);
                    break;
            }
        }, null);
        // Search is cleared while the branch is still set, so the SearchText setter does not
        // switch the mode. The branch, mode, filters and selection are then reset, and clearing
        // the selection empties the loaded strat through LoadSelection.
        BackToMapsCommand = new SimpleCommand(_ =>
        {
            SearchText = string.Empty;
            _branch = null;
            Mode = ViewerMode.Root;
            FavouritesOnly = false;
            ShowsFullAgenda = false;
            SelectedStrat = null;
            RebuildEntries();
            SyncTreeSelection();
            OnPropertyChanged(nameof(ActiveMap));
            NotifyEmptyState();
        }, null);
        // Waits for the bookmark toggle to finish before refreshing the star, the card counts and
        // the tree icons, so they read the updated favourite state.
        ToggleFavouriteCommand = new SimpleCommand(async _ =>
        {
            if (SelectedStrat is null)
            {
                return;
            }
            await _bookmarks.ToggleFavouriteAsync(SelectedStrat.Id).ConfigureAwait(true);
            OnPropertyChanged(nameof(IsSelectedFavourite));
            RebuildEntries();
        }, _ => SelectedStrat is not null);
        // Starts a new strat in the builder for the map and side being read. Outside a branch it
        // is disabled.
        BuildHereCommand = new SimpleCommand(async _ =>
        {
            if (_branch is not null)
            {
                await _navigation
                    .NavigateAsync("builder", new NewStratRequest(_branch.MapId, _branch.Side));
            }
        }, _ => _branch is not null);
        ImportCommand = new SimpleCommand(async _ => await ImportAsync(), null);
        ToggleFullScreenCommand = new SimpleCommand(_ => IsFullScreen = !IsFullScreen, null);
        ToggleFullAgendaCommand = new SimpleCommand(_ => ShowsFullAgenda = !ShowsFullAgenda, null);
        PreviewLineupCommand = new SimpleCommand(parameter =>
        {
            if (parameter is LineupMarkerViewModel lineup)
            {
                PreviewedLineup = lineup;
            }
        }, null);
        ClosePreviewCommand = new SimpleCommand(_ => PreviewedLineup = null, _ => IsPreviewOpen);
        // Can-execute requires a return target, so the null-forgiving access holds whenever the
        // command runs through its guard.
        ReturnToDocumentCommand = new SimpleCommand(async _ =>
            await _navigation.NavigateAsync("study", ReturnTarget!.DocumentId),
            _ => ReturnTarget is not null);
    }

    /// <summary>
    /// The demo can only be shown when the previewed entry has media; otherwise the capture image stays.
    /// </summary>
    private bool _isPreviewShowingDemo;
    /// <summary>
    /// The requested value is ANDed with PreviewOffersDemo, so asking for the demo on a lineup
    /// without media stores false and the capture stays visible.
    /// </summary>
    public bool IsPreviewShowingDemo
    {
        get => _isPreviewShowingDemo;
        set
        {
            if (SetProperty(ref _isPreviewShowingDemo, value && PreviewOffersDemo))
                OnPropertyChanged(nameof(IsPreviewShowingCapture));
        }
    }

    public bool IsPreviewShowingCapture => !IsPreviewShowingDemo;

    /// <summary>
    /// One card per map definition, rebuilt by RebuildEntries.
    /// </summary>
    public ObservableCollection<ViewerMapCardViewModel> MapCards { get; } = new();

    /// <summary>
    /// One node per map definition, whose children are that map's strats for the side on screen.
    /// </summary>
    public ObservableCollection<LibraryTreeNodeViewModel> Tree { get; } = new();

    /// <summary>
    /// Summaries of the strats that match the search text. The favourites filter and the rail's map
    /// and side filter are applied later, in StratsQueLeRailMontre.
    /// </summary>
    public ObservableCollection<StratSummary> Strats { get; } = new();

    /// <summary>
    /// The selected strat's layers in order. Their indices line up with SimulationResult
    /// checkpoints, Segments and Agenda.
    /// </summary>
    public ObservableCollection<LayerViewModel> Layers { get; } = new();

    /// <summary>
    /// The three sequences around the current one that the strip shows.
    /// </summary>
    public ObservableCollection<LayerViewModel> VisibleLayers { get; } = new();

    /// <summary>
    /// One participant per roster slot of the selected strat.
    /// </summary>
    public ObservableCollection<RoundParticipant> Participants { get; } = new();

    /// <summary>
    /// When a participant is selected, one entry per layer in the same order as Layers. It is empty
    /// otherwise.
    /// </summary>
    public ObservableCollection<ViewerAgendaEntry> Agenda { get; } = new();

    /// <summary>
    /// Timeline segments, one per layer, rebuilt whenever layers or the simulation change.
    /// </summary>
    public ObservableCollection<SequenceSegmentViewModel> Segments { get; } = new();

    public IReadOnlyList<PlayerRole> AvailableRoles { get; } = Enum.GetValues<PlayerRole>();

    /// <summary>
    /// A change of mode re-raises the empty-state texts, since OffersCreation depends on being in
    /// Reading mode.
    /// </summary>
    public ViewerMode Mode
    {
        get => _mode;
        private set
        {
            if (SetProperty(ref _mode, value))
            {
                OnPropertyChanged(nameof(IsRoot));
                OnPropertyChanged(nameof(IsReading));
                NotifyEmptyState();
            }
        }
    }

    public bool IsRoot => Mode == ViewerMode.Root;

    public bool IsReading => Mode == ViewerMode.Reading;

    /// <summary>
    /// True for an empty branch: a map and side are open, no strat is selected, and neither search
    /// nor the favourites filter is hiding strats.
    /// </summary>
    public bool OffersCreation
        => IsReading && _branch is not null && !HasSelection && !IsSearching && !FavouritesOnly;

    public string EmptyStateText => OffersCreation
        ? string.Format(LocalizationManager.Instance.CurrentCulture,
            LocalizationManager.Instance["Viewer_EmptyBranch_Text_Format"], ActiveMap?.DisplayName ?? string.Empty)
        : LocalizationManager.Instance["Viewer_NoSelection_Text"];

    public VisionConeService? ConeService { get; }

    /// <summary>
    /// The selected strat's map if there is one, otherwise the open branch's map looked up among
    /// the loaded definitions.
    /// </summary>
    public MapDefinition? ActiveMap => SelectedStrat?.Map
        ?? (_branch is null ? null : FindMap(_branch.MapId));

    public string ActiveStratName => SelectedStrat?.Name ?? string.Empty;

    /// <summary>
    /// The role prompt is worked out per side, so a side change re-raises it.
    /// </summary>
    public Side CurrentSide
    {
        get => _currentSide;
        private set
        {
            if (SetProperty(ref _currentSide, value))
                NotifyRolePrompt();
        }
    }

    public PlayerRole? CurrentRole
    {
        get => _currentRole;
        private set
        {
            if (SetProperty(ref _currentRole, value))
                NotifyRolePrompt();
        }
    }

    /// <summary>The role on screen, named — what the strat sheet names a row after.</summary>
    public string CurrentRoleLabel => CurrentRole is { } role ? DomainLabels.Describe(role) : string.Empty;

    /// <summary>
    /// Decided per side from the side's resolution. With no resolution, or a staff one, nothing is
    /// asked. A resolution without a role asks the user to choose, for the team when it came from
    /// the team. A team-declared role asks for a one-time confirmation until that side has been
    /// confirmed. A device role asks for nothing.
    /// </summary>
    public ViewerRolePrompt RolePrompt
    {
        get
        {
            var resolution = ResolutionFor(CurrentSide);
            if (resolution is null || resolution.Origin == RoleOrigin.Staff)
                return ViewerRolePrompt.None;
            if (resolution.Role is null)
                return resolution.Origin == RoleOrigin.Team
                    ? ViewerRolePrompt.ChooseForTeam
                    : ViewerRolePrompt.Choose;

            // A place declared by the team still has to be confirmed once for this side.
            return resolution.Origin != RoleOrigin.Team || HasConfirmedPlaceFor(CurrentSide)
                ? ViewerRolePrompt.None
                : ViewerRolePrompt.ConfirmTeamPlace;
        }
    }

    public bool IsAskingForRole => RolePrompt is ViewerRolePrompt.Choose or ViewerRolePrompt.ChooseForTeam;

    /// <summary>
    /// Hidden once the user has picked a role other than the declared place for this reading,
    /// because confirming would then confirm a role that is not on screen.
    /// </summary>
    public bool IsConfirmingTeamPlace =>
        RolePrompt == ViewerRolePrompt.ConfirmTeamPlace && CurrentRole == PreferredRoleFor(CurrentSide);

    public bool OffersTeamSettings => RolePrompt is ViewerRolePrompt.ChooseForTeam or ViewerRolePrompt.ConfirmTeamPlace;

    /// <summary>
    /// For ChooseForTeam, the team-place prompt appears only once a role has been picked on screen.
    /// </summary>
    public bool ShowsTeamPlacePrompt => RolePrompt switch
    {
        ViewerRolePrompt.ConfirmTeamPlace => true,
        ViewerRolePrompt.ChooseForTeam => CurrentRole is not null,
        _ => false,
    };

    /// <summary>
    /// The arms run in order. A role on screen takes a staff or a normal heading. Staff without a
    /// role gets its own heading. A side with a resolution but no role gets the choose heading. No
    /// resolution gives an empty heading.
    /// </summary>
    public string RoleHeadingText => (CurrentRole, IsStaffReading) switch
    {
        _ when CurrentRole is not null && IsStaffReading =>
            string.Format(LocalizationManager.Instance.CurrentCulture,
                LocalizationManager.Instance["Viewer_Role_Staff_Heading_Format"], CurrentRoleLabel),
        _ when CurrentRole is not null => string.Format(LocalizationManager.Instance.CurrentCulture,
            LocalizationManager.Instance["Viewer_Role_Heading_Format"], CurrentRoleLabel),
        (_, true) => LocalizationManager.Instance["Viewer_Role_Staff_Heading"],
        _ when ResolutionFor(CurrentSide) is not null =>
            LocalizationManager.Instance["Viewer_Role_Choose_Heading"],
        _ => string.Empty,
    };

    /// <summary>
    /// Arm order matters here. The "this reading only" text is tested before ConfirmTeamPlace, so a
    /// role changed away from the declared place says so even while a confirmation is pending. When
    /// nothing else applies, the text names whether the role came from the team or from the device.
    /// </summary>
    public string RoleSourceText => ResolutionFor(CurrentSide) is null
        ? string.Empty
        : IsStaffReading
        ? LocalizationManager.Instance["Viewer_Role_Staff_Text"]
        : RolePrompt switch
        {
            ViewerRolePrompt.Choose =>
                LocalizationManager.Instance["Viewer_Role_Choose_Device_Text"],
            ViewerRolePrompt.ChooseForTeam =>
                LocalizationManager.Instance["Viewer_Role_Choose_Team_Text"],
            _ when CurrentRole != PreferredRoleFor(CurrentSide) =>
                LocalizationManager.Instance["Viewer_Role_ThisReadingOnly_Text"],
            ViewerRolePrompt.ConfirmTeamPlace =>
                LocalizationManager.Instance["Viewer_Role_ConfirmTeam_Text"],
            _ => ResolutionFor(CurrentSide)?.Origin == RoleOrigin.Team
                ? LocalizationManager.Instance["Viewer_Role_FromTeam_Text"]
                : LocalizationManager.Instance["Viewer_Role_FromDevice_Text"],
        };

    public string RolePickerLabel => CurrentRole is not null
        ? LocalizationManager.Instance["Viewer_ChangeRole_Button"]
        : IsStaffReading
        ? LocalizationManager.Instance["Viewer_Role_Staff_Picker_Label"]
        : LocalizationManager.Instance["Viewer_Role_Picker_Label"];

    public string NoParticipantText => CurrentRole is not null
        ? LocalizationManager.Instance["Viewer_NoRoleSlot_Text"]
        : IsStaffReading
        ? LocalizationManager.Instance["Viewer_NoRole_Staff_Text"]
        : LocalizationManager.Instance["Viewer_NoRole_Choose_Text"];

    public string TeamSettingsButtonText => RolePrompt == ViewerRolePrompt.ConfirmTeamPlace
        ? LocalizationManager.Instance["Viewer_Role_ChangePlace_Button"]
        : LocalizationManager.Instance["Viewer_Role_DeclarePlace_Button"];

    /// <summary>
    /// Rebuilds the cards and tree, which apply the filter through Matches. The Strats list is not
    /// refiltered by this setter.
    /// </summary>
    public bool FavouritesOnly
    {
        get => _favouritesOnly;
        private set
        {
            if (SetProperty(ref _favouritesOnly, value))
            {
                RebuildEntries();
                NotifyEmptyState();
            }
        }
    }

    /// <summary>
    /// A non-blank search switches to Reading mode. Clearing it returns to Root only when no branch
    /// is open, so an open map stays open. Every accepted change refilters the strats and rebuilds
    /// the cards and tree.
    /// </summary>
    public string SearchText
    {
        get => _searchText;
        set
        {
            if (!SetProperty(ref _searchText, value))
            {
                return;
            }
            OnPropertyChanged(nameof(IsSearching));
            if (IsSearching)
            {
                Mode = ViewerMode.Reading;
            }
            else if (_branch is null)
            {
                Mode = ViewerMode.Root;
            }
            ApplyFilter();
            RebuildEntries();
            NotifyEmptyState();
        }
    }

    public bool IsSearching => !string.IsNullOrWhiteSpace(SearchText);

    /// <summary>
    /// Each new selection reloads layers, participants, radar, simulation and timeline through
    /// LoadSelection.
    /// </summary>
    public StratSummary? SelectedStrat
    {
        get => _selectedStrat;
        set
        {
            if (SetProperty(ref _selectedStrat, value))
            {
                OnPropertyChanged(nameof(ActiveStratName));
                OnPropertyChanged(nameof(ActiveMap));
                NotifyEmptyState();
                LoadSelection();
            }
        }
    }

    /// <summary>
    /// Changing the participant re-dims markers and lineups and rebuilds the agenda for them.
    /// </summary>
    public RoundParticipant? SelectedParticipant
    {
        get => _selectedParticipant;
        set
        {
            if (SetProperty(ref _selectedParticipant, value))
            {
                OnPropertyChanged(nameof(HasParticipant));
                ApplyEmphasis();
                RebuildAgenda();
            }
        }
    }

    public bool HasParticipant => SelectedParticipant is not null;

    /// <summary>
    /// The agenda entry whose layer is the current one, matched by reference. It is null when no
    /// participant is selected, because the agenda is empty then.
    /// </summary>
    public ViewerAgendaEntry? CurrentBrief => CurrentLayer is null
        ? null
        : Agenda.FirstOrDefault(entry => ReferenceEquals(entry.Layer, CurrentLayer));

    /// <summary>
    /// The layer position, followed for timed strats by the layer's time range. Simulated
    /// checkpoints give the range when one exists for this layer. Otherwise the start is the sum of
    /// the earlier layers' durations: with durations 10, 20 and 30 s at index 1, the start is 10 s
    /// and the end is 30 s. The last layer shows the end label instead of a clock.
    /// </summary>
    public string BriefPositionText
    {
        get
        {
            if (Layers.Count == 0)
                return string.Empty;

            var position = string.Format(
                LocalizationManager.Instance.CurrentCulture,
                LocalizationManager.Instance["Viewer_Brief_Position_Format"],
                _layerIndex + 1,
                Layers.Count);
            if (!IsTimedPlayback)
                return position;

            var checkpoints = SimulationResult?.SequenceCheckpoints;
            TimeSpan start;
            string end;
            if (checkpoints is not null && _layerIndex < checkpoints.Count)
            {
                start = checkpoints[_layerIndex].ComputedStart;
                end = _layerIndex >= Layers.Count - 1
                    ? LocalizationManager.Instance["Viewer_Brief_End_Label"]
                    : StratSummary.FormatClock(checkpoints[_layerIndex].ComputedEnd);
            }
            else
            {
                start = Layers.Take(_layerIndex).Aggregate(TimeSpan.Zero, (sum, layer) => sum + TimeSpan.FromSeconds(layer.DurationSeconds));
                end = _layerIndex >= Layers.Count - 1
                    ? LocalizationManager.Instance["Viewer_Brief_End_Label"]
                    : StratSummary.FormatClock(start + TimeSpan.FromSeconds(Layers[_layerIndex].DurationSeconds));
            }

            return string.Format(
                LocalizationManager.Instance.CurrentCulture,
                LocalizationManager.Instance["Browser_Summary_Format"],
                position,
                StratSummary.FormatRange(start, end));
        }
    }

    public SequenceTiming? CurrentTiming => CurrentLayer?.Timing;

    public bool HasCurrentTiming => CurrentTiming is not null;

    /// <summary>
    /// Agenda entries before the current layer that concern the participant. This relies on Agenda
    /// holding exactly one entry per layer.
    /// </summary>
    public IReadOnlyList<ViewerAgendaEntry> PreviousEntries => Agenda.Take(_layerIndex).Where(entry => entry.IsRelevant).ToList();

    /// <summary>
    /// Asks the bookmark store each time it is read. Callers re-raise it after a favourite is
    /// toggled or the selection changes.
    /// </summary>
    public bool IsSelectedFavourite => SelectedStrat is not null && _bookmarks.IsFavourite(SelectedStrat.Id);

    public bool IsFullScreen
    {
        get => _isFullScreen;
        private set => SetProperty(ref _isFullScreen, value);
    }

    public bool ShowsFullAgenda
    {
        get => _showsFullAgenda;
        private set => SetProperty(ref _showsFullAgenda, value);
    }

    /// <summary>
    /// Each new layer requests cones for its own markers.
    /// </summary>
    public LayerViewModel? CurrentLayer
    {
        get => _currentLayer;
        private set { if (SetProperty(ref _currentLayer, value)) RecomputeStaticCones(); }
    }

    /// <summary>
    /// Does nothing without a cone service or a current layer. The updater is created on first use
    /// and keeps lambdas, so each request reads the map and level in effect when it runs, not when
    /// the updater was made.
    /// </summary>
    private void RecomputeStaticCones()
    {
        if (ConeService is null || CurrentLayer is null) return;
        _coneUpdater ??= new VisionConeUpdater(
            ConeService,
            () => ActiveMap?.Id,
            () => Radar.IsLowerSection ? MapLevel.Lower : MapLevel.Upper);
        foreach (var marker in CurrentLayer.Markers)
            _coneUpdater.Request(marker);
    }

    /// <summary>
    /// Opening a lineup without media also clears the demo flag, so the preview falls back to the
    /// capture image. The close command's availability is re-queried because it depends on a
    /// preview being open.
    /// </summary>
    public LineupMarkerViewModel? PreviewedLineup
    {
        get => _previewedLineup;
        private set
        {
            if (SetProperty(ref _previewedLineup, value))
            {
                OnPropertyChanged(nameof(IsPreviewOpen));
                OnPropertyChanged(nameof(PreviewOffersDemo));
                if (!PreviewOffersDemo)
                    IsPreviewShowingDemo = false;
                (ClosePreviewCommand as SimpleCommand)?.RaiseCanExecuteChanged();
            }
        }
    }

    public bool IsPreviewOpen => PreviewedLineup is not null;

    public bool PreviewOffersDemo => PreviewedLineup?.HasMedia == true;

    /// <summary>
    /// The radar image path for the selected map, resolved by the map catalog. It is null when
    /// there is no selection or no map.
    /// </summary>
    public string? RadarPath
    {
        get => _radarPath;
        private set
        {
            if (SetProperty(ref _radarPath, value))
            {
                OnPropertyChanged(nameof(HasRadar));
            }
        }
    }

    public bool HasRadar => !string.IsNullOrEmpty(RadarPath);

    public MapRadarViewModel Radar { get; }

    public MapLayerOptions LayerOptions { get; }

    /// <summary>
    /// The most recent radar load task, kept so that code in the same assembly can await it.
    /// </summary>
    internal Task? PendingRadarLoad { get; private set; }

    public bool HasSelection => SelectedStrat is not null;

    /// <summary>
    /// A change also flips ShowsStaticActors and the play or pause label.
    /// </summary>
    public bool IsPlaying
    {
        get => _isPlaying;
        private set
        {
            if (SetProperty(ref _isPlaying, value))
            {
                OnPropertyChanged(nameof(PlaybackLabel));
                OnPropertyChanged(nameof(ShowsStaticActors));
            }
        }
    }

    /// <summary>While the pitch is moving, the builder's own actors ride on top of it and
    /// would stop where the clock is rather than where their thrower now is.</summary>
    public bool ShowsStaticActors => !IsPlaying;

    public string PlaybackLabel =>
        IsPlaying
            ? LocalizationManager.Instance["Common_Pause"]
            : LocalizationManager.Instance["Browser_Play_Button"];

    /// <summary>
    /// Multiplier applied to the measured elapsed time on each tick. It starts at 1.0 until
    /// settings are loaded.
    /// </summary>
    public double PlaybackSpeed
    {
        get => _playbackSpeed;
        private set
        {
            if (SetProperty(ref _playbackSpeed, value))
                OnPropertyChanged(nameof(PlaybackSpeedLabel));
        }
    }

    /// <summary>The value only: the label around it is localized.</summary>
    public string PlaybackSpeedLabel => $"{PlaybackSpeed:0.#}×";

    /// <summary>
    /// An em dash with no layers, otherwise "current / count", such as "2 / 5".
    /// </summary>
    public string LayerPosition => Layers.Count == 0
        ? "—"
        : $"{_layerIndex + 1} / {Layers.Count}";

    public ICommand NextLayerCommand { get; }
    public ICommand PreviousLayerCommand { get; }
    public ICommand TogglePlaybackCommand { get; }
    public ICommand CyclePlaybackSpeedCommand { get; }
    public ICommand GoToEntryCommand { get; }
    public ICommand GoToLayerCommand { get; }
    public ICommand SetSideCommand { get; }
    public ICommand SetRoleCommand { get; }
    public ICommand ConfirmTeamPlaceCommand { get; }
    public ICommand OpenTeamSettingsCommand { get; }
    public ICommand ToggleFavouritesFilterCommand { get; }
    public ICommand OpenBranchCommand { get; }
    public ICommand OpenMapCommand { get; }
    public ICommand OpenNodeCommand { get; }
    public ICommand BackToMapsCommand { get; }
    public ICommand ToggleFavouriteCommand { get; }
    public ICommand BuildHereCommand { get; }
    public ICommand ImportCommand { get; }
    public ICommand ToggleFullScreenCommand { get; }
    public ICommand ToggleFullAgendaCommand { get; }
    public ICommand PreviewLineupCommand { get; }
    public ICommand ClosePreviewCommand { get; }
    public ICommand ReturnToDocumentCommand { get; }

    /// <summary>
    /// Loads maps first, because FindMap, RangDeMap and RebuildEntries read them. Bookmarks are
    /// loaded before any favourite check. Roles are resolved per side, and the team-place
    /// confirmations for the stored team are read. The current side's role and the playback speed
    /// are applied before the library reloads. A Strat or StratLinkRequest parameter then opens its
    /// branch and selects that strat. Any other parameter clears the return target.
    /// </summary>
    public async Task ActivateAsync(object? parameter = null)
    {
        _mapDefinitions = await _maps.GetMapsAsync().ConfigureAwait(true);
        await _bookmarks.LoadAsync().ConfigureAwait(true);
        var settings = await _settingsStore.LoadAsync().ConfigureAwait(true);
        _resolutionTerrorist = await ResolveRoleAsync(settings, Side.Terrorist).ConfigureAwait(true);
        _resolutionCounterTerrorist = await ResolveRoleAsync(settings, Side.CounterTerrorist).ConfigureAwait(true);
        _teamId = settings.TeamId;
        _confirmedTerrorist = settings.HasConfirmedTeamPlace(_teamId, Side.Terrorist);
        _confirmedCounterTerrorist = settings.HasConfirmedTeamPlace(_teamId, Side.CounterTerrorist);
        PlaybackSpeed = settings.PlaybackSpeedOrDefault();
        CurrentRole = PreferredRoleFor(CurrentSide);
        NotifyRolePrompt();
        await ReloadAsync().ConfigureAwait(true);

        ReturnTarget = parameter as StratLinkRequest;
        // The strat comes either directly from the parameter or from a link request.
        var demandee = parameter as Strat ?? (parameter as StratLinkRequest)?.Strat;
        if (demandee is not null)
        {
            OpenBranch(new LibraryBranchKey(demandee.MapId, demandee.Side));
            // Keeps the branch's first strat when the requested one is not among the loaded
            // summaries.
            SelectedStrat = Strats.FirstOrDefault(summary => summary.Id == demandee.Id) ?? SelectedStrat;
            SyncTreeSelection();
        }
    }

    // The team's role source decides when there is one; otherwise the device's own settings.
    private async Task<RoleResolution> ResolveRoleAsync(PlaybookSettings settings, Side side) =>
        _roles is not null
            ? await _roles.RoleForAsync(side).ConfigureAwait(true)
            : settings.ResolveRole(side);

    /// <summary>
    /// Re-reads every strat from the repository and rebuilds both the rail and the cards and tree.
    /// </summary>
    private async Task ReloadAsync()
    {
        _allStrats = await _strats.GetAllAsync().ConfigureAwait(true);
        ApplyFilter();
        RebuildEntries();
    }

    /// <summary>
    /// Refills Strats from every strat that matches the search text, then restores the previous
    /// selection if it is still in the rail's list. Otherwise the first strat of that list is
    /// selected, or nothing when it is empty. The selection comes from the rail's list, not from
    /// Strats, so with a branch open a strat of another map or side is never kept selected.
    /// </summary>
    private void ApplyFilter()
    {
        var previous = SelectedStrat?.Id;
        var query = SearchQuery.Parse(SearchText);
        Strats.Clear();
        foreach (var strat in _allStrats.Where(strat => query.MatchesIncluding(strat.Tags, strat.Name, strat.Description)))
        {
            Strats.Add(new StratSummary(strat, FindMap(strat.MapId)));
        }
        var visible = StratsQueLeRailMontre(query).ToList();
        SelectedStrat = visible.Find(summary => summary.Id == previous) ?? visible.FirstOrDefault();
    }

    /// <summary>
    /// What the rail's list must agree with. With a map open, a strat is listed only under its
    /// own map and side; while searching without one, only under the side on screen.
    /// </summary>
    private IEnumerable<StratSummary> StratsQueLeRailMontre(SearchQuery query)
    {
        // At the root with no search, every summary is listed, unsorted.
        if (_branch is null && !IsSearching)
        {
            return Strats;
        }
        var visible = Strats.Where(summary => Matches(summary.Strat, query));
        visible = _branch is not null
            ? visible.Where(summary => string.Equals(summary.Strat.MapId, _branch.MapId, StringComparison.OrdinalIgnoreCase)
                                       && summary.Strat.Side == _branch.Side)
            : visible.Where(summary => summary.Strat.Side == CurrentSide);
        // Ordered by the map's position in the catalog, then by name ignoring case in the current
        // culture.
        return visible.OrderBy(summary => RangDeMap(summary.Strat.MapId)).ThenBy(summary => summary.Name,
            StringComparer.CurrentCultureIgnoreCase);
    }

    /// <summary>
    /// Position of the map in the loaded definitions, compared ignoring case. An unknown id ranks
    /// after every known map: with four maps it gets 4.
    /// </summary>
    private int RangDeMap(string mapId)
    {
        for (int i = 0; i < _mapDefinitions.Count; i++)
        {
            if (string.Equals(_mapDefinitions[i].Id, mapId, StringComparison.OrdinalIgnoreCase))
            {
                return i;
            }
        }
        return _mapDefinitions.Count;
    }

    /// <summary>
    /// Counts the layers in which the roster slot for this side and role has a marker or throws a
    /// lineup. It returns 0 when the strat is for the other side or has no slot for that role. The
    /// cards use it for their "yours" count and the tree uses it for its child counts.
    /// </summary>
    internal static int CountRelevantLayers(Strat strat, Side side, PlayerRole role)
    {
        ArgumentNullException.ThrowIfNull(strat);
        if (strat.Side != side)
        {
            return 0;
        }
        var slot = strat.Roster.FirstOrDefault(candidate => candidate.Side == side && candidate.Role == role);
        if (slot is null)
        {
            return 0;
        }
        return strat.Layers.Count(layer =>
            layer.Markers.Any(marker => marker.Id == slot.Id)
            || layer.Lineups.Any(lineup => lineup.ThrowerId == slot.Id));
    }

    /// <summary>
    /// The favourites filter applies only while it is on. The search text must match tags, name or
    /// description.
    /// </summary>
    private bool Matches(Strat strat, SearchQuery query) =>
        (!FavouritesOnly || _bookmarks.IsFavourite(strat.Id))
        && query.MatchesIncluding(strat.Tags, strat.Name, strat.Description);

    /// <summary>
    /// True when the side's role came from staff, which changes the role texts and removes the
    /// prompts.
    /// </summary>
    private bool IsStaffReading => ResolutionFor(CurrentSide)?.Origin == RoleOrigin.Staff;

    private RoleResolution? ResolutionFor(Side side) =>
        side == Side.Terrorist ? _resolutionTerrorist : _resolutionCounterTerrorist;

    /// <summary>
    /// Stores the resolution for one side and re-raises the prompt state that depends on it.
    /// </summary>
    private void SetResolution(Side side, RoleResolution resolution)
    {
        if (side == Side.Terrorist)
            _resolutionTerrorist = resolution;
        else
            _resolutionCounterTerrorist = resolution;

        NotifyRolePrompt();
    }

    /// <summary>
    /// Confirmation flags read from settings for the team, per side.
    /// </summary>
    private bool HasConfirmedPlaceFor(Side side) =>
        side == Side.Terrorist ? _confirmedTerrorist : _confirmedCounterTerrorist;

    /// <summary>
    /// The role resolved for a side. It is null when there is no resolution or the resolution has
    /// no role.
    /// </summary>
    private PlayerRole? PreferredRoleFor(Side side) => ResolutionFor(side)?.Role;

    /// <summary>
    /// For the side on screen, this is the role on screen as well, since the role picker writes back
    /// into CurrentRole. The counter picks up only what the resolution already knows.
    /// </summary>
    private PlayerRole? RoleMeasuredFor(Side side) =>
        side == CurrentSide ? CurrentRole : PreferredRoleFor(side);

    /// <summary>
    /// Confirmation needs a non-blank team id, since settings record it per team.
    /// </summary>
    private bool CanConfirmTeamPlace => IsConfirmingTeamPlace && !string.IsNullOrWhiteSpace(_teamId);

    /// <summary>
    /// Side, team and declared place are captured before the first await. The in-memory flag is set
    /// and the prompt re-raised first, so the prompt closes at once. Settings then record the
    /// confirmation. If the device has no role of its own for that side, the declared place is also
    /// stored as the device's choice.
    /// </summary>
    private async Task ConfirmTeamPlaceAsync()
    {
        if (!CanConfirmTeamPlace)
            return;

        var side = CurrentSide;
        var teamId = _teamId;
        var place = PreferredRoleFor(side);

        if (side == Side.Terrorist)
            _confirmedTerrorist = true;
        else
            _confirmedCounterTerrorist = true;

        NotifyRolePrompt();
        var settings = await _settingsStore.LoadAsync().ConfigureAwait(true);
        settings.ConfirmTeamPlace(teamId, side);

        if (settings.RoleFor(side) is null && place is { } declared)
            settings.ChooseRole(side, declared);

        await _settingsStore.SaveAsync(settings).ConfigureAwait(true);
    }

    /// <summary>
    /// Re-raises every property read from RolePrompt or the side's resolution, and re-queries the
    /// two team commands.
    /// </summary>
    private void NotifyRolePrompt()
    {
        OnPropertyChanged(nameof(RolePrompt));
        OnPropertyChanged(nameof(IsAskingForRole));
        OnPropertyChanged(nameof(IsConfirmingTeamPlace));
        OnPropertyChanged(nameof(OffersTeamSettings));
        OnPropertyChanged(nameof(ShowsTeamPlacePrompt));
        NotifyRoleTexts();
        (ConfirmTeamPlaceCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (OpenTeamSettingsCommand as SimpleCommand)?.RaiseCanExecuteChanged();
    }

    private void NotifyRoleTexts()
    {
        OnPropertyChanged(nameof(CurrentRoleLabel));
        OnPropertyChanged(nameof(RoleHeadingText));
        OnPropertyChanged(nameof(RoleSourceText));
        OnPropertyChanged(nameof(RolePickerLabel));
        OnPropertyChanged(nameof(NoParticipantText));
        OnPropertyChanged(nameof(TeamSettingsButtonText));
    }

    /// <summary>
    /// Rebuilds cards and tree from every strat that passes the favourites filter and the search.
    /// Each card counts both sides, the favourites and, when a role is set, the strats that involve
    /// that role. The tree lists only the side on screen, sorted by name, with a child count of
    /// relevant layers for the role or all layers without one. Strats whose map id matches no
    /// definition appear in neither.
    /// </summary>
    private void RebuildEntries()
    {
        var query = SearchQuery.Parse(SearchText);
        var visible = _allStrats.Where(strat => Matches(strat, query)).ToList();
        // A search takes precedence over the favourites filter for the cards' display mode.
        var filter = IsSearching ? ViewerCardFilter.Search : FavouritesOnly ? ViewerCardFilter.Favourites : ViewerCardFilter.None;

        MapCards.Clear();
        Tree.Clear();

        var role = CurrentRole;
        foreach (var map in _mapDefinitions)
        {
            var stratsForMap = visible.Where(strat => string.Equals(strat.MapId, map.Id, StringComparison.OrdinalIgnoreCase)).ToList();
            var terrorist = stratsForMap.Count(strat => strat.Side == Side.Terrorist);
            var counter = stratsForMap.Count(strat => strat.Side == Side.CounterTerrorist);
            var favourites = stratsForMap.Count(strat => _bookmarks.IsFavourite(strat.Id));
            // Null without a role, so a card can tell "no role" apart from a count of zero.
            var yours = role is { } wanted
                ? stratsForMap.Count(strat => CountRelevantLayers(strat, CurrentSide, wanted) > 0)
                : (int?)null;
            MapCards.Add(new ViewerMapCardViewModel(
                map, terrorist, counter, favourites, yours, CurrentRoleLabel, filter));

            // Only the side being read lives in the tree; the other side is a card's business.
            var strats = stratsForMap.Where(strat => strat.Side == CurrentSide)
                .OrderBy(strat => strat.Name, StringComparer.CurrentCultureIgnoreCase)
                .ToList();
            var node = new LibraryTreeNodeViewModel(
                new MapNodeIcon(map), map.DisplayName, strats.Count, map.Id);
            foreach (var strat in strats)
            {
                node.Children.Add(new LibraryTreeNodeViewModel(
                    new StratNodeIcon(_bookmarks.IsFavourite(strat.Id)), strat.Name,
                    role is { } wantedRole ? CountRelevantLayers(strat, CurrentSide, wantedRole) : strat.Layers.Count,
                    strat.Id));
            }
            Tree.Add(node);
        }

        SyncTreeSelection();
    }

    /// <summary>
    /// Highlights the branch's map, or while searching the selected strat's map, together with the
    /// selected strat.
    /// </summary>
    private void SyncTreeSelection() =>
        LibraryTreeSelection.Select(Tree, _branch?.MapId ?? (IsSearching ? SelectedStrat?.Strat.MapId : null), SelectedStrat?.Id);

    /// <summary>
    /// Search is cleared first so the branch opens unfiltered. A different side also resets the
    /// role to that side's preferred one. After the cards and tree are rebuilt, the first child of
    /// the map's node is selected. The tree is sorted by name and limited to this side, so that is
    /// the alphabetically first strat. A map with none leaves the selection empty and shows the
    /// creation prompt.
    /// </summary>
    private void OpenBranch(LibraryBranchKey key)
    {
        SearchText = string.Empty;
        if (key.Side != CurrentSide)
        {
            CurrentSide = key.Side;
            CurrentRole = PreferredRoleFor(key.Side);
        }
        _branch = key;
        Mode = ViewerMode.Reading;
        RebuildEntries();

        var node = Tree.FirstOrDefault(node => string.Equals(node.Tag as string, key.MapId, StringComparison.OrdinalIgnoreCase));
        var first = node?.Children.FirstOrDefault();
        // The tag is the strat's Guid, looked up among the summaries that ApplyFilter refilled
        // when the search was cleared.
        SelectedStrat = first?.Tag is Guid id ? Strats.FirstOrDefault(summary => summary.Id == id) : null;
        SyncTreeSelection();
        OnPropertyChanged(nameof(ActiveMap));
        NotifyEmptyState();
    }

    /// <summary>
    /// Picks the side to open. If the role each side would read with is involved in any strat on
    /// this map, the side with more such strats wins. Otherwise the side with more strats wins.
    /// Ties go to Terrorist: 2 relevant T strats against 3 CT strats opens CT, and 0 against 0 with
    /// 4 strats per side opens Terrorist.
    /// </summary>
    private void OpenMap(string mapId)
    {
        var query = SearchQuery.Parse(SearchText);
        var strats = _allStrats
            .Where(strat => Matches(strat, query) && string.Equals(strat.MapId, mapId, StringComparison.OrdinalIgnoreCase))
            .ToList();
        var terrorist = RoleMeasuredFor(Side.Terrorist) is { } tWanted ? strats.Count(strat => CountRelevantLayers(strat, Side.Terrorist, tWanted) > 0) : 0;
        var counter = RoleMeasuredFor(Side.CounterTerrorist) is { } ctWanted ? strats.Count(strat => CountRelevantLayers(strat, Side.CounterTerrorist, ctWanted) > 0) : 0;
        var side = terrorist > 0 || counter > 0
            ? counter > terrorist ? Side.CounterTerrorist : Side.Terrorist
            : strats.Count(strat => strat.Side == Side.CounterTerrorist) > strats.Count(strat => strat.Side == Side.Terrorist)
                ? Side.CounterTerrorist
                : Side.Terrorist;
        OpenBranch(new LibraryBranchKey(mapId, side));
    }

    /// <summary>
    /// Ignores ids that are not in Strats. Marking the strat as opened is started before the
    /// selection changes, so the selection does not wait on the bookmark store, and it is awaited
    /// afterwards.
    /// </summary>
    private async Task SelectStratAsync(Guid stratId)
    {
        var summary = Strats.FirstOrDefault(candidate => candidate.Id == stratId);
        if (summary is null)
        {
            return;
        }
        var bookmarked = _bookmarks.MarkOpenedAsync(stratId);
        SelectedStrat = summary;
        SyncTreeSelection();
        await bookmarked.ConfigureAwait(true);
    }

    private MapDefinition? FindMap(string mapId)
    {
        return _mapDefinitions.FirstOrDefault(map => string.Equals(map.Id, mapId, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Stops playback, closes the preview and clears the collections of the previous strat. With no
    /// selection it resets the layer, radar, timeline and participant. Otherwise it builds layers
    /// from StratTempo starts, adds participants, starts the radar load, simulates when needed,
    /// applies timing, rebuilds the timeline, rewinds the clock and opens layer 0.
    /// </summary>
    private void LoadSelection()
    {
        StopPlayback();
        ShowsFullAgenda = false;
        PreviewedLineup = null;
        Layers.Clear();
        Participants.Clear();
        Agenda.Clear();
        OnPropertyChanged(nameof(HasSelection));
        OnPropertyChanged(nameof(IsSelectedFavourite));
        OnPropertyChanged(nameof(IsTimedPlayback));
        OnPropertyChanged(nameof(ShowsTransport));

        if (SelectedStrat is null)
        {
            CurrentLayer = null;
            RadarPath = null;
            PendingRadarLoad = LoadRadarLayersAsync(null);
            UpdateSequenceWindow();
            RebuildTimeline();
            DeriveParticipant();
            RefreshCommands();
            return;
        }

        // Tempo-based start times per layer. Checkpoints replace them in ApplyTiming whenever a
        // simulation exists.
        var starts = StratTempo.ElapsedBefore(SelectedStrat.Strat.Layers);
        for (int i = 0; i < SelectedStrat.Strat.Layers.Count; i++)
            Layers.Add(new LayerViewModel(SelectedStrat.Strat.Layers[i])
            {
                ComputedTempoSeconds = starts[i],
                SequenceNumber = i + 1,
                Playback = SelectedStrat.Strat.Playback,
            });

        foreach (var slot in SelectedStrat.Strat.Roster)
            Participants.Add(new RoundParticipant(slot));

        RadarPath = SelectedStrat.Map is { } map ? _maps.ResolveRadarPath(map) : null;
        PendingRadarLoad = LoadRadarLayersAsync(SelectedStrat.Map);

        // A montage has no clock; only resimulate when the strat actually changed.
        if (!IsTimedPlayback)
        {
            // A compressed strat records which strat is loaded but has no result, so every
            // clock-driven property falls back to its default.
            _simulatedStrat = SelectedStrat.Strat;
            SimulationResult = null;
        }
        else if (!ReferenceEquals(_simulatedStrat, SelectedStrat.Strat) || SimulationResult is null)
        {
            // The radar may not have arrived yet, leaving spawns null.
            // ResimulateIfSpawnsArrivedLate runs the simulation again when they come.
            _simulatedStrat = SelectedStrat.Strat;
            _simulatedSpawns = SpawnsForSelectedStrat();
            SimulationResult = StratSimulationEngine.Simulate(
                SelectedStrat.Strat,
                _pathfinding,
                _simulatedSpawns);
        }

        if (!IsTimedPlayback)
            IsPlaying = false;

        ApplyTiming();
        RebuildTimeline();
        // If the clock is already at zero the setter does nothing. GoToLayer(0) still runs and
        // aligns the clock with the first checkpoint.
        CurrentReplayTime = TimeSpan.Zero;
        DeriveParticipant();
        GoToLayer(0);
    }

    /// <summary>
    /// Matches the participant by the strat's side and the current role. It writes the backing
    /// field and raises the notifications itself, and also refreshes CurrentBrief and
    /// PreviousEntries, which the public setter does not raise.
    /// </summary>
    private void DeriveParticipant()
    {
        var role = CurrentRole;
        _selectedParticipant = SelectedStrat is null || role is null
            ? null
            : Participants.FirstOrDefault(participant => participant.Side == SelectedStrat.Strat.Side && participant.Role == role);
        OnPropertyChanged(nameof(SelectedParticipant));
        OnPropertyChanged(nameof(HasParticipant));
        ApplyEmphasis();
        RebuildAgenda();
        OnPropertyChanged(nameof(CurrentBrief));
        OnPropertyChanged(nameof(PreviousEntries));
    }

    /// <summary>
    /// Tells the cone warmup which map is in focus, then fetches the radar. A null map skips the
    /// fetch and loads an empty radar. The radar view model is loaded only if the selection still
    /// points at this map. After loading, spawns that arrived late can trigger a new simulation.
    /// </summary>
    private async Task LoadRadarLayersAsync(MapDefinition? map)
    {
        if (map is not null) _coneWarmup?.NoteMapFocus(map.Id);
        var radar = map is null ? null : await _radars.GetRadarAsync(map.Id).ConfigureAwait(true);
        // A load for a map that is no longer selected is dropped, so it cannot replace a newer radar.
        if (!string.Equals(SelectedStrat?.Map?.Id, map?.Id, StringComparison.OrdinalIgnoreCase))
            return;
        // Stored before the radar view loads, because SpawnsForSelectedStrat reads it during the
        // resimulation that follows.
        _currentRadar = radar;
        Radar.Load(radar, _radars.LayersFolder, RadarPath);
        ResimulateIfSpawnsArrivedLate();
    }

    /// <summary>
    /// Spawns are used only when the loaded radar belongs to the selected strat's map. A radar left
    /// over from another map gives null.
    /// </summary>
    private MapSpawns? SpawnsForSelectedStrat()
    {
        if (_currentRadar is null || !string.Equals(_currentRadar.MapId, SelectedStrat?.Strat.MapId, StringComparison.OrdinalIgnoreCase))
            return null;
        return _currentRadar.Spawns;
    }

    /// <summary>
    /// The radar loads asynchronously, so a strat can be simulated before its spawns have
    /// arrived. When they do, the simulation is run again with them.
    /// </summary>
    private void ResimulateIfSpawnsArrivedLate()
    {
        // Runs only while the simulated strat is still the selected one and a result exists.
        // Compressed strats and superseded selections are skipped.
        if (SelectedStrat is null || SimulationResult is null
            || !ReferenceEquals(_simulatedStrat, SelectedStrat.Strat))
            return;

        var spawns = SpawnsForSelectedStrat();
        // Reference comparison: the same spawns object, or null both times, means the simulation
        // is already current.
        if (ReferenceEquals(spawns, _simulatedSpawns))
            return;

        _simulatedSpawns = spawns;
        SimulationResult = StratSimulationEngine.Simulate(SelectedStrat.Strat, _pathfinding, spawns);
        ApplyTiming();
        RebuildTimeline();
    }

    /// <summary>
    /// Moves the clock by the given step, clamped to between zero and the total duration. From 0.4
    /// s, one step back lands on 0. Compressed strats ignore nudges.
    /// </summary>
    private void Nudge(TimeSpan step)
    {
        if (!IsTimedPlayback)
            return;

        var position = CurrentReplayTime + step;
        if (position < TimeSpan.Zero)
            position = TimeSpan.Zero;
        else if (position > TotalSimulationDuration)
            position = TotalSimulationDuration;

        CurrentReplayTime = position;
    }

    /// <summary>
    /// Out-of-range indices are ignored. For timed strats, moving the clock to the segment start
    /// switches the layer through the CurrentReplayTime setter. Compressed strats switch the layer
    /// directly.
    /// </summary>
    private void SeekToSequence(int index)
    {
        if (index < 0 || index >= Segments.Count)
            return;

        if (IsTimedPlayback)
            CurrentReplayTime = Segments[index].Start;
        else
            GoToLayer(index);
    }

    /// <summary>
    /// Each segment takes its layer's checkpoint when one exists. Otherwise it starts where the
    /// previous fallback segment ended. Without a simulation, durations of 15 and 25 s give
    /// segments [0, 15] and [15, 40]. The running fallback start advances only in fallback
    /// segments.
    /// </summary>
    private void RebuildTimeline()
    {
        Segments.Clear();
        var checkpoints = SimulationResult?.SequenceCheckpoints;
        var fallbackStart = TimeSpan.Zero;
        for (int i = 0; i < Layers.Count; i++)
        {
            var layer = Layers[i];
            TimeSpan start, end;

            if (checkpoints is not null && i < checkpoints.Count)
            {
                start = checkpoints[i].ComputedStart;
                end = checkpoints[i].ComputedEnd;
                // The final checkpoint's End was an estimate against the strat's fallback
                // duration; the run may actually finish later than that estimate.
                if (i == Layers.Count - 1 && TotalSimulationDuration > end)
                    end = TotalSimulationDuration;
            }
            else
            {
                start = fallbackStart;
                end = start + TimeSpan.FromSeconds(layer.DurationSeconds);
                fallbackStart = end;
            }
            Segments.Add(new SequenceSegmentViewModel(i, layer.Id, layer.DisplayName, start, end));
        }
        // New segments get the current clock applied before the position text is re-raised.
        RefreshTimeline();
        OnPropertyChanged(nameof(IsTimelineLoading));
    }

    /// <summary>
    /// Lets each segment update its state from the current clock and re-raises the position text.
    /// </summary>
    private void RefreshTimeline()
    {
        foreach (var segment in Segments)
            segment.Update(CurrentReplayTime);
        OnPropertyChanged(nameof(TimelinePositionText));
    }

    /// <summary>
    /// Closes any lineup preview and clamps the index, so -1 from an IndexOf miss opens layer 0.
    /// Unless the clock is driving the change, it seeks the clock to the layer's checkpoint start
    /// when the two differ by more than 0.1 s. A clock at 12.05 s with a target of 12.0 s stays
    /// put. The seek writes the backing field so the setter's checkpoint lookup does not run again.
    /// </summary>
    private void GoToLayer(int index)
    {
        PreviewedLineup = null;
        if (Layers.Count == 0)
        {
            _layerIndex = 0;
            CurrentLayer = null;
        }
        else
        {
            _layerIndex = Math.Clamp(index, 0, Layers.Count - 1);
            CurrentLayer = Layers[_layerIndex];

            if (!_followingClock
                && SimulationResult is { } result
                && _layerIndex < result.SequenceCheckpoints.Count)
            {
                var target = result.SequenceCheckpoints[_layerIndex].ComputedStart;
                if ((CurrentReplayTime - target).TotalSeconds is > 0.1 or < -0.1)
                {
                    _currentReplayTime = target;
                    OnPropertyChanged(nameof(CurrentReplayTime));
                }
            }
        }

        UpdateSequenceWindow();
        OnPropertyChanged(nameof(LayerPosition));
        OnPropertyChanged(nameof(ActiveSequenceIndex));
        OnPropertyChanged(nameof(TimelinePositionText));
        OnPropertyChanged(nameof(CurrentBrief));
        OnPropertyChanged(nameof(BriefPositionText));
        OnPropertyChanged(nameof(CurrentTiming));
        OnPropertyChanged(nameof(HasCurrentTiming));
        OnPropertyChanged(nameof(PreviousEntries));
        RefreshCommands();
    }

    /// <summary>
    /// The window starts one layer before the current one, clamped so it stays full. With 6 layers,
    /// index 0 starts at 0, index 3 starts at 2, and index 5 gives clamp(4, 0, 3) = 3. An unchanged
    /// window leaves VisibleLayers untouched, so it raises no reset notifications.
    /// </summary>
    private void UpdateSequenceWindow()
    {
        OnPropertyChanged(nameof(HasSeveralSequences));

        var firstVisible = Layers.Count <= SequenceWindowSize
            ? 0
            : Math.Clamp(_layerIndex - 1, 0, Layers.Count - SequenceWindowSize);
        var window = Layers.Skip(firstVisible).Take(SequenceWindowSize).ToList();
        if (VisibleLayers.SequenceEqual(window))
            return;

        VisibleLayers.Clear();
        foreach (var layer in window)
            VisibleLayers.Add(layer);
    }

    /// <summary>
    /// Pauses when playing. Otherwise it rewinds when the clock is already at the end, takes the
    /// start stamp before starting the timer, and begins ticking.
    /// </summary>
    private void TogglePlayback()
    {
        if (IsPlaying)
        {
            StopPlayback();
            return;
        }

        if (CurrentReplayTime >= TotalSimulationDuration)
            CurrentReplayTime = TimeSpan.Zero;

        _playbackStamp = _time.GetTimestamp();
        IsPlaying = true;
        _playbackTimer.Start(PlaybackTickInterval);
    }

    private void StopPlayback()
    {
        _playbackTimer.Stop();
        IsPlaying = false;
    }

    /// <summary>
    /// Ticks that arrive after a stop are ignored. The clock moves by the real elapsed time times
    /// the speed: 50 ms at speed 2 adds 100 ms. Reaching the total duration pins the clock to the
    /// end and stops playback.
    /// </summary>
    private void OnPlaybackTick(object? sender, EventArgs e)
    {
        if (!IsPlaying)
            return;

        var now = _time.GetTimestamp();
        var delta = _time.GetElapsedTime(_playbackStamp, now);
        _playbackStamp = now;
        var position = CurrentReplayTime + delta * PlaybackSpeed;

        if (position >= TotalSimulationDuration)
        {
            CurrentReplayTime = TotalSimulationDuration;
            StopPlayback();
        }
        else
        {
            CurrentReplayTime = position;
        }
    }

    /// <summary>
    /// With no participant nothing is dimmed. Otherwise every marker and lineup that does not
    /// belong to the participant's slot is dimmed.
    /// </summary>
    private void ApplyEmphasis()
    {
        var selected = SelectedParticipant;
        foreach (var layer in Layers)
        {
            foreach (var marker in layer.Markers)
                marker.IsDimmed = selected is not null && marker.Id != selected.Id;
            foreach (var lineup in layer.Lineups)
                lineup.IsDimmed = selected is not null && lineup.ThrowerId != selected.Id;
        }
    }

    /// <summary>
    /// Adds an entry for every layer, including layers where the participant has no marker and no
    /// lineups. This keeps the agenda indices equal to the layer indices that PreviousEntries and
    /// GoToEntryCommand rely on.
    /// </summary>
    private void RebuildAgenda()
    {
        Agenda.Clear();
        var participant = SelectedParticipant;
        if (participant is null)
            return;

        foreach (var layer in Layers)
        {
            var marker = layer.Markers.FirstOrDefault(candidate => candidate.Id == participant.Id);
            var lineups = layer.Lineups.Where(lineup => lineup.ThrowerId == participant.Id).ToList();
            Agenda.Add(new ViewerAgendaEntry(layer, marker, lineups));
        }
    }

    /// <summary>
    /// Re-raises the empty-branch state and re-queries BuildHereCommand, which depends on the same
    /// branch state.
    /// </summary>
    private void NotifyEmptyState()
    {
        OnPropertyChanged(nameof(OffersCreation));
        OnPropertyChanged(nameof(EmptyStateText));
        (BuildHereCommand as SimpleCommand)?.RaiseCanExecuteChanged();
    }

    /// <summary>
    /// A null path means the dialog was dismissed. After importing, the library reloads so the new
    /// strat is among the summaries before its branch is opened and it is selected.
    /// </summary>
    private async Task ImportAsync()
    {
        var path = _dialogs.AskForFileToOpen(StratFileFilter);
        if (path is null)
        {
            return;
        }
        var imported = await _strats.ImportAsync(path).ConfigureAwait(true);
        await ReloadAsync().ConfigureAwait(true);
        // Follow the import to its own map and side.
        OpenBranch(new LibraryBranchKey(imported.MapId, imported.Side));
        SelectedStrat = Strats.FirstOrDefault(summary => summary.Id == imported.Id) ?? SelectedStrat;
        SyncTreeSelection();
    }

    /// <summary>
    /// Re-queries the commands whose can-execute depends on the layer index, the layer count or the
    /// selection.
    /// </summary>
    private void RefreshCommands()
    {
        foreach (var command in new ICommand[] { NextLayerCommand, PreviousLayerCommand, TogglePlaybackCommand, ToggleFavouriteCommand })
        {
            (command as SimpleCommand)?.RaiseCanExecuteChanged();
        }
    }

    /// <summary>
    /// Empty until ActivateAsync reads settings. Confirming a team place stays disabled while it is
    /// blank.
    /// </summary>
    private string _teamId = string.Empty;
    private string _searchText = string.Empty;
    private Side _currentSide;
    private PlayerRole? _currentRole;
    /// <summary>
    /// The role resolution per side, null until ActivateAsync. A device choice made through
    /// SetRoleCommand replaces it.
    /// </summary>
    private RoleResolution? _resolutionTerrorist;
    private RoleResolution? _resolutionCounterTerrorist;
    /// <summary>
    /// Whether the team's declared place was confirmed per side. Set from settings on activation
    /// and by ConfirmTeamPlaceAsync.
    /// </summary>
    private bool _confirmedTerrorist;
    private bool _confirmedCounterTerrorist;
    /// <summary>
    /// Catalog order. It sets the order of cards and tree nodes and the ranks from RangDeMap.
    /// </summary>
    private IReadOnlyList<MapDefinition> _mapDefinitions = Array.Empty<MapDefinition>();
    private IReadOnlyList<Strat> _allStrats = Array.Empty<Strat>();
    private bool _favouritesOnly;
    /// <summary>
    /// The open map and side. It is null at the root and while searching without an open map.
    /// </summary>
    private LibraryBranchKey? _branch;
    private ViewerMode _mode;
    private StratSummary? _selectedStrat;
    private RoundParticipant? _selectedParticipant;
    private LayerViewModel? _currentLayer;
    private LineupMarkerViewModel? _previewedLineup;
    private string? _radarPath;
    private bool _isPlaying;
    /// <summary>
    /// Index into Layers, kept within range by GoToLayer. It is 0 when there are no layers.
    /// </summary>
    private int _layerIndex;
    private bool _isFullScreen;
    private bool _showsFullAgenda;
    private readonly IRadarPathfindingService _pathfinding;
    private readonly IVisionConeWarmup? _coneWarmup;
    private VisionConeUpdater? _coneUpdater;
    private readonly IMapRadarCatalog _radars;
    private readonly IStratBookmarks _bookmarks;
    private readonly ISettingsStore _settingsStore;
    private readonly INavigationService _navigation;
    private StratLinkRequest? _returnTarget;
    private readonly IDialogService _dialogs;
    private double _playbackSpeed = 1.0;

    public bool HasReturnTarget => ReturnTarget is not null;

    /// <summary>
    /// Empty when there is no return target, otherwise the localized label with the document's
    /// title.
    /// </summary>
    public string ReturnDocumentLabel => ReturnTarget is null
        ? string.Empty
        : string.Format(LocalizationManager.Instance["Playbook_ReturnToDocument"], ReturnTarget.DocumentTitle);

    /// <summary>
    /// Setting it re-raises the return label and re-queries ReturnToDocumentCommand, whose
    /// can-execute needs a target.
    /// </summary>
    private StratLinkRequest? ReturnTarget
    {
        get => _returnTarget;
        set
        {
            if (SetProperty(ref _returnTarget, value))
            {
                OnPropertyChanged(nameof(HasReturnTarget));
                OnPropertyChanged(nameof(ReturnDocumentLabel));
                (ReturnToDocumentCommand as SimpleCommand)?.RaiseCanExecuteChanged();
            }
        }
    }
}
