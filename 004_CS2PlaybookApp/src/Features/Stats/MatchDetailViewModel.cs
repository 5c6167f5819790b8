/*
 * Backs the post-match analysis page. The constructor stores its services and calls Rebuild, which
 * turns the Match into scoreboard rows, round rows split into two halves, highlights, a faceoff
 * and narrative notes; SelectDefaults then picks a round and a player. Selecting a round drives
 * the strat and layer link editor, the round intelligence, a replay reset and which commands are
 * enabled. Opponent-name edits, team swaps and link changes all go through CommitAnnotationAsync,
 * which stamps the change and saves it one at a time after merging the machine's copy. Replay
 * frames load lazily in LoadReplayAsync and play back on a 50 ms dispatcher timer; Dispose cancels
 * pending loads and stops both timers.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using CS2Playbook.App.Features.Stats.MatchDetail;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Maps;
using CS2Playbook.App.Services;
using CS2Playbook.App.Themes;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Stats;

/// <summary>
/// State of the post-match analysis view: the scored match with its rounds and per-player
/// stats, the strats available for its map, the linking editor's reactive properties and
/// enable rules, and the 2D visualization (<see cref="MapRadarViewModel" />).
/// </summary>
public sealed partial class MatchDetailViewModel : ObservableObject, IDisposable
{
    /// <summary>
    /// Repository that every annotation commit saves the match through, after reconciliation.
    /// </summary>
    private readonly IMatchRepository _matches;
    // Where this match also lives on disk while browsing the server's library.
    private readonly IMatchRepository? _localMatches;
    // The clock stamping every annotation gesture.
    private readonly TimeProvider _time;
    /// <summary>
    /// Fetches missing replay frames in LoadReplayAsync; when null, loading stops quietly after the
    /// not-recorded check.
    /// </summary>
    private readonly IMatchReplaySource? _replaySource;
    /// <summary>
    /// Localization key of the replay status message, or null for none; only SetReplayStatus writes
    /// it, so the three dependent properties are always raised together.
    /// </summary>
    private string? _replayStatusKey;
    // Forecasts walking routes for the round diff.
    private readonly IRadarPathfindingService? _pathfinding;
    /// <summary>
    /// Receives the match's map id whenever the selected round has replay frames, either on
    /// selection or when frames arrive.
    /// </summary>
    private readonly IVisionConeWarmup? _coneWarmup;
    /// <summary>
    /// One-slot semaphore, so only one reconcile-then-save runs at a time; later commits wait in
    /// WaitAsync in arrival order of their waits.
    /// </summary>
    private readonly SemaphoreSlim _saveQueue = new(1, 1);
    /// <summary>
    /// Per annotation kind, how many commits have been stamped but whose save has not finished;
    /// ReconcileWithMachineCopyAsync re-stamps only kinds with a positive count.
    /// </summary>
    private readonly Dictionary<AnnotationKind, int> _pendingGestures = [];
    private RoundRowViewModel? _selectedRound;
    private Strat? _selectedStrat;
    private StratLayer? _selectedLayer;
    private RoundDiffViewModel? _diff;
    private bool _isLinkEditorOpen;
    private PlayerStatsRowViewModel? _selectedPlayer;
    /// <summary>
    /// Default scoreboard order is Rating, descending, because the ascending flag starts false.
    /// </summary>
    private string _currentSortColumn = "Rating";
    private bool _isSortAscending;
    private TimeSpan _currentReplayTime;
    private bool _isReplayPlaying;
    /// <summary>
    /// Created on the first StartPlayback and reused for every later start.
    /// </summary>
    private System.Windows.Threading.DispatcherTimer? _replayTimer;
    /// <summary>
    /// Demo-time multiplier per timer tick; CyclePlaybackSpeed moves it through 1, 2 and 4.
    /// </summary>
    private double _playbackSpeedMultiplier = 1.0;
    /// <summary>
    /// Assigned by Rebuild inside the constructor, so it is never read while still null.
    /// </summary>
    private MatchHighlightsViewModel _highlights = null!;
    private TeamFaceoffViewModel _faceoff = null!;
    private RoundIntelligenceViewModel? _roundIntelligence;
    private PlayerMatchSheetViewModel? _playerSheet;
    private MatchDetailTab _detailTab;
    /// <summary>
    /// Cancelled in Dispose so an in-flight replay load stops and any late result is ignored.
    /// </summary>
    private readonly CancellationTokenSource _lifetime = new();

    /// <summary>
    /// Optional services may be null; the page then works without replay loading, pathfinding, cone
    /// warmup or machine-copy reconciliation, and the clock defaults to the system clock.
    /// </summary>
    public MatchDetailViewModel(
        Match match,
        string mapDisplayName,
        MapDefinition? map,
        IReadOnlyList<Strat> availableStrats,
        IMatchRepository matches,
        MapRadarViewModel radar,
        IRadarPathfindingService? pathfinding = null,
        VisionConeService? visionCones = null,
        IVisionConeWarmup? coneWarmup = null,
        IMatchReplaySource? replaySource = null,
        TimeProvider? time = null,
        IMatchRepository? localMatches = null)
    {
        _replaySource = replaySource;
        _time = time ?? TimeProvider.System;
        _localMatches = localMatches;
        _pathfinding = pathfinding;
        ConeService = visionCones;
        _coneWarmup = coneWarmup;
        Match = match ?? throw new ArgumentNullException(nameof(match));
        MapDisplayName = mapDisplayName;
        Map = map;
        AvailableStrats = availableStrats ?? throw new ArgumentNullException(nameof(availableStrats));
        _matches = matches ?? throw new ArgumentNullException(nameof(matches));
        Radar = radar ?? throw new ArgumentNullException(nameof(radar));

        // Runs after all fields are set because it reads Match and AvailableStrats, and before
        // SelectDefaults so there are rows to select.
        Rebuild();

        SelectRoundCommand = new SimpleCommand(parameter =>
        {
            SelectedRound = parameter as RoundRowViewModel;
        });
        // The swap is awaited inside the command, so the save follows the rebuild on the UI
        // context.
        SwapTeamsCommand = new SimpleCommand(async _ => await SwapTeamsAsync().ConfigureAwait(true));
        ToggleLinkEditorCommand = new SimpleCommand(_ => IsLinkEditorOpen = !IsLinkEditorOpen);
        SelectPlayerCommand = new SimpleCommand(parameter => SelectedPlayer = parameter as PlayerStatsRowViewModel);
        TogglePlaybackCommand = new SimpleCommand(_ => TogglePlayback());
        CyclePlaybackSpeedCommand = new SimpleCommand(_ => CyclePlaybackSpeed());
        SelectTabCommand = new SimpleCommand(parameter =>
        {
            if (parameter is MatchDetailTab tab) DetailTab = tab;
        });

        SortCommand = new SimpleCommand(parameter =>
        {
            if (parameter is string column) SortScoreboard(column);
        });

        // Enabled by round and layer alone; LinkSelectedAsync additionally returns early without a
        // selected strat.
        LinkStratCommand = new SimpleCommand(
            async _ => await LinkSelectedAsync().ConfigureAwait(true),
            _ => SelectedRound is not null && SelectedLayer is not null);

        // Enabled only while the selected row reports a link, refreshed whenever the selection or
        // the link changes.
        ClearLinkCommand = new SimpleCommand(
            async _ => await ClearSelectedLinkAsync().ConfigureAwait(true),
            _ => SelectedRound?.IsLinked == true);

        OpenDiffCommand = new SimpleCommand(_ => OpenDiff(), _ => CanOpenDiff);
        CloseDiffCommand = new SimpleCommand(_ => CloseDiff());
        // Called after every command exists, so the RaiseCanExecuteChanged calls in the
        // SelectedRound setter reach real commands rather than skipping on null.
        SelectDefaults();
        // The handler is detached in Dispose, so the singleton manager does not keep this
        // instance alive after the view closes.
        LocalizationManager.Instance.PropertyChanged += OnLanguageChanged;
    }

    /// <summary>
    /// Raises the strings read from the localization manager and recreates the projections built
    /// from Match, so text they compute is produced again in the new language.
    /// </summary>
    private void OnLanguageChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        OnPropertyChanged(nameof(OpponentDisplayName));
        OnPropertyChanged(nameof(PlayedAtText));
        OnPropertyChanged(nameof(ResultText));
        RebuildLocalizedProjections();
    }

    public Match Match { get; }

    /// <summary>The vision-cone service handed to the round diff.</summary>
    public VisionConeService? ConeService { get; }

    public string MapDisplayName { get; }

    public MapDefinition? Map { get; }

    public bool IsWin => MatchSummary.IsWin(Match);
    public bool IsDraw => MatchSummary.IsDraw(Match);
    /// <summary>
    /// Win is checked first, then draw; anything else reads as defeat.
    /// </summary>
    public string ResultText => LocalizationManager.Instance[IsWin ? "Stats_Victory" : (IsDraw ? "Stats_Draw" : "Stats_Defeat")];

    public string HalfScoresText
    {
        get
        {
            // Example: a first half of 8–4 and a second half of 5–7 gives "(8–4 · 5–7)".
            HalfScore first = MatchSummary.FirstHalf(Match);
            HalfScore second = MatchSummary.SecondHalf(Match);
            return $"({first.Team}–{first.Opponent} · {second.Team}–{second.Opponent})";
        }
    }

    /// <summary>The typed opponent name; a change is committed as an opponent-name annotation.</summary>
    public string OpponentName
    {
        get => Match.OpponentName;
        set
        {
            // Null becomes empty and surrounding whitespace is trimmed, so typing " Foo " over a
            // stored "Foo" changes nothing and commits nothing.
            string normalized = (value ?? string.Empty).Trim();
            if (normalized == Match.OpponentName) return;
            Match.OpponentName = normalized;
            OnPropertyChanged(nameof(OpponentName));
            OnPropertyChanged(nameof(OpponentDisplayName));
            OnPropertyChanged(nameof(HasOpponentName));
            // The commit is not awaited; the setter returns at once while the stamp is taken now
            // and the save waits its turn in the queue.
            _ = CommitAnnotationAsync(AnnotationKind.OpponentName);
        }
    }

    public bool HasOpponentName => !string.IsNullOrWhiteSpace(Match.OpponentName);

    public string OpponentDisplayName => string.IsNullOrWhiteSpace(Match.OpponentName)
        ? LocalizationManager.Instance["Stats_Detail_UnknownOpponent"]
        : Match.OpponentName;

    /// <summary>
    /// Converts the stored offset to local time and formats it as a short date in the current
    /// culture.
    /// </summary>
    public string PlayedAtText => Match.PlayedAt.LocalDateTime.ToString("d");

    public string MatchTypeText
    {
        get
        {
            // No match type yields empty text, which also hides the separator.
            if (string.IsNullOrWhiteSpace(Match.MatchType))
                return string.Empty;
            // Example: type "Premier" looks up "Stats_MatchType_Premier"; a looked-up value
            // starting with "!" is treated as absent and "Premier" itself is shown.
            string key = "Stats_MatchType_" + Match.MatchType;
            string localized = LocalizationManager.Instance[key];
            return localized.StartsWith("!", StringComparison.Ordinal) ? Match.MatchType : localized;
        }
    }

    public string MatchTypeSeparator => string.IsNullOrEmpty(MatchTypeText) ? string.Empty : " · ";

    public bool IsServerSynced => Match.IsServerSynced;

    public string SyncStatusText => LocalizationManager.Instance[IsServerSynced
        ? "Stats_SyncStatus_Synced"
        : "Stats_SyncStatus_Local"];

    public string SyncStatusTooltip => LocalizationManager.Instance[IsServerSynced
        ? "Stats_SyncStatus_Tooltip_Synced"
        : "Stats_SyncStatus_Tooltip_Local"];

    public string ScoreText => $"{Match.ScoreTeam} – {Match.ScoreOpponent}";

    public MatchHighlightsViewModel Highlights
    {
        get => _highlights;
        private set => SetProperty(ref _highlights, value);
    }

    public TeamFaceoffViewModel Faceoff
    {
        get => _faceoff;
        private set => SetProperty(ref _faceoff, value);
    }

    public MatchDetailTab DetailTab
    {
        get => _detailTab;
        set
        {
            // ActiveAnalysis and both tab flags derive from this value, so they are raised only
            // when it actually changes.
            if (SetProperty(ref _detailTab, value))
            {
                OnPropertyChanged(nameof(IsRoundsTab));
                OnPropertyChanged(nameof(IsFaceoffTab));
                OnPropertyChanged(nameof(ActiveAnalysis));
            }
        }
    }

    public bool IsRoundsTab => DetailTab == MatchDetailTab.Rounds;
    public bool IsFaceoffTab => DetailTab == MatchDetailTab.Faceoff;

    /// <summary>
    /// The faceoff tab binds to the faceoff view model; every other tab binds to this instance.
    /// </summary>
    public object ActiveAnalysis => DetailTab == MatchDetailTab.Faceoff ? Faceoff : this;

    public ICommand SelectTabCommand { get; }

    public PlayerStatsRowViewModel? SelectedPlayer
    {
        get => _selectedPlayer;
        set
        {
            // The previous row is captured before SetProperty overwrites it, so exactly the new
            // row ends up flagged as selected and a fresh sheet is built for its stats.
            var oldSelected = _selectedPlayer;
            if (SetProperty(ref _selectedPlayer, value))
            {
                if (oldSelected is not null) oldSelected.IsSelected = false;
                if (value is not null) value.IsSelected = true;
                PlayerSheet = value is null ? null : new PlayerMatchSheetViewModel(Match, value.Stats);
            }
        }
    }

    public PlayerMatchSheetViewModel? PlayerSheet
    {
        get => _playerSheet;
        private set
        {
            if (SetProperty(ref _playerSheet, value))
            {
                OnPropertyChanged(nameof(HasSelectedPlayer));
            }
        }
    }

    public bool HasSelectedPlayer => PlayerSheet is not null;

    public ICommand SelectPlayerCommand { get; }

    public string CurrentSortColumn
    {
        get => _currentSortColumn;
        private set => SetProperty(ref _currentSortColumn, value);
    }

    public bool IsSortAscending
    {
        get => _isSortAscending;
        private set => SetProperty(ref _isSortAscending, value);
    }

    public ICommand SortCommand { get; }

    /// <summary>
    /// Clicking the current column flips the direction; a new column starts ascending only for
    /// Player names and descending for every numeric column. Example: Kills clicked twice sorts
    /// most kills first, then fewest first.
    /// </summary>
    private void SortScoreboard(string column)
    {
        if (CurrentSortColumn == column)
        {
            IsSortAscending = !IsSortAscending;
        }
        else
        {
            CurrentSortColumn = column;
            IsSortAscending = column == "Player";
        }
        ApplyScoreboardSort();
    }

    /// <summary>
    /// Both collections are copied to lists before sorting because they are cleared and refilled in
    /// place, which keeps the same instances bound to the view.
    /// </summary>
    private void ApplyScoreboardSort()
    {
        var team = TeamPlayers.ToList();
        var opp = OpponentPlayers.ToList();

        // Unknown columns fall back to Rating, and a missing Rank or RankChange sorts as 0; each
        // column yields one key type, so the boxed keys compare with each other.
        Func<PlayerStatsRowViewModel, object?> keySelector = p => CurrentSortColumn switch
        {
            "Player" => p.Nickname,
            "Kills" => p.Stats.Kills,
            "Deaths" => p.Stats.Deaths,
            "Assists" => p.Stats.Assists,
            "Opening" => p.Stats.FirstKills,
            "Adr" => p.Stats.AverageDamagePerRound,
            "Hs" => p.Stats.HeadshotPercentage,
            "Ud" => p.Stats.UtilityDamage,
            "Imp" => p.Stats.ImpactRating,
            "Rank" => p.Stats.Rank ?? 0,
            "RankChange" => p.Stats.RankChange ?? 0,
            "Kast" => p.Stats.KASTPercentage,
            _ => p.Stats.Rating
        };

        // Ties on the chosen column are broken by higher rating first, whichever direction the
        // column runs.
        var teamSorted = IsSortAscending
            ? team.OrderBy(keySelector).ThenByDescending(p => p.Stats.Rating).ToList()
            : team.OrderByDescending(keySelector).ThenByDescending(p => p.Stats.Rating).ToList();

        var oppSorted = IsSortAscending
            ? opp.OrderBy(keySelector).ThenByDescending(p => p.Stats.Rating).ToList()
            : opp.OrderByDescending(keySelector).ThenByDescending(p => p.Stats.Rating).ToList();

        // Refilling item by item raises a collection change per row rather than replacing the
        // collection object.
        TeamPlayers.Clear();
        foreach (var p in teamSorted) TeamPlayers.Add(p);

        OpponentPlayers.Clear();
        foreach (var p in oppSorted) OpponentPlayers.Add(p);
    }

    public ObservableCollection<PlayerStatsRowViewModel> TeamPlayers { get; } = [];
    public ObservableCollection<PlayerStatsRowViewModel> OpponentPlayers { get; } = [];
    public ObservableCollection<RoundRowViewModel> Rounds { get; } = [];

    /// <summary>
    /// Set only by Rebuild, which raises their change notifications itself.
    /// </summary>
    public IReadOnlyList<RoundRowViewModel> FirstHalfRounds { get; private set; } = Array.Empty<RoundRowViewModel>();
    public IReadOnlyList<RoundRowViewModel> SecondHalfRounds { get; private set; } = Array.Empty<RoundRowViewModel>();

    public ObservableCollection<NarrativeNoteViewModel> NarrativeNotes { get; } = [];
    public bool HasNarrativeNotes => NarrativeNotes.Count > 0;
    public bool HasSecondHalf => SecondHalfRounds.Count > 0;

    /// <summary>CS2 T identity color, for the scoreboard round-win pips and timeline cells.</summary>
    public string TerroristColor => TeamRoster.ColorFor(Side.Terrorist);

    /// <summary>CS2 CT identity color, for the scoreboard round-win pips and timeline cells.</summary>
    public string CounterTerroristColor => TeamRoster.ColorFor(Side.CounterTerrorist);

    /// <summary>Pistol-round economy accent (win/background only; white label text on top).</summary>
    public string PistolEconomyColor => StatsPalette.EconomyColorFor(RoundBuyType.Pistol);

    /// <summary>Eco/save-round economy accent (win/background only; white label text on top).</summary>
    public string EcoEconomyColor => StatsPalette.EconomyColorFor(RoundBuyType.Eco);

    /// <summary>Force-buy-round economy accent (win/background only; white label text on top).</summary>
    public string ForceBuyEconomyColor => StatsPalette.EconomyColorFor(RoundBuyType.ForceBuy);

    public IReadOnlyList<Strat> AvailableStrats { get; }

    public RoundRowViewModel? SelectedRound
    {
        get => _selectedRound;
        set
        {
            var oldSelected = _selectedRound;
            // Old and new rows swap their selection flags only when the selection actually
            // changes.
            if (SetProperty(ref _selectedRound, value))
            {
                if (oldSelected is not null) oldSelected.IsSelected = false;
                if (value is not null) value.IsSelected = true;
                // Selecting a round updates the link selection to match its stored link (if any).
                var execution = value?.Execution;
                // Setting the strat first replaces AvailableLayers, so the layer lookup below
                // reads the new strat's layers; a link to a strat no longer in AvailableStrats
                // leaves both strat and layer null.
                SelectedStrat = execution is null
                    ? null
                    : AvailableStrats.FirstOrDefault(strat => strat.Id == execution.StratId);
                SelectedLayer = execution is not null && SelectedStrat?.Id == execution.StratId
                    ? AvailableLayers.FirstOrDefault(layer => layer.Id == execution.StratLayerId)
                    : AvailableLayers.FirstOrDefault();
                // Round intelligence is rebuilt for every selected round and dropped when none is
                // selected.
                RoundIntelligence = value is null ? null : new RoundIntelligenceViewModel(Match, value.Round);
                // Playback stops and the clock resets, so a newly selected round always starts at
                // its first frame.
                StopPlayback();
                _currentReplayTime = TimeSpan.Zero;
                OnPropertyChanged(nameof(CurrentReplayTime));
                OnPropertyChanged(nameof(CurrentReplayFrame));
                OnPropertyChanged(nameof(Has2DReplay));
                OnPropertyChanged(nameof(TotalReplayDuration));
                OnPropertyChanged(nameof(ShowsReplayCard));
                // The warmup only hears about the map when the newly selected round has frames to
                // show.
                if (value is not null && Has2DReplay)
                {
                    _coneWarmup?.NoteMapFocus(Match.MapId);
                }
                OnPropertyChanged(nameof(IsRoundSelected));
                OnPropertyChanged(nameof(CanOpenDiff));
                (ClearLinkCommand as SimpleCommand)?.RaiseCanExecuteChanged();
                (LinkStratCommand as SimpleCommand)?.RaiseCanExecuteChanged();
                (OpenDiffCommand as SimpleCommand)?.RaiseCanExecuteChanged();
            }
        }
    }

    public bool IsRoundSelected => SelectedRound is not null;

    public RoundIntelligenceViewModel? RoundIntelligence
    {
        get => _roundIntelligence;
        private set => SetProperty(ref _roundIntelligence, value);
    }

    /// <summary>Whether the map has saved strats to link.</summary>
    public bool HasStratsForMap => AvailableStrats.Count > 0;

    public Strat? SelectedStrat
    {
        get => _selectedStrat;
        set
        {
            if (SetProperty(ref _selectedStrat, value))
            {
                // A null strat gives an empty layer list, so the layer chosen below becomes null.
                AvailableLayers = value?.Layers ?? (IReadOnlyList<StratLayer>)new List<StratLayer>();
                var execution = SelectedRound?.Execution;
                // Keep the linked version when the linked strat is selected; otherwise default to the first.
                SelectedLayer = execution is not null && value?.Id == execution.StratId
                    ? AvailableLayers.FirstOrDefault(layer => layer.Id == execution.StratLayerId)
                    : AvailableLayers.FirstOrDefault();
            }
        }
    }

    public StratLayer? SelectedLayer
    {
        get => _selectedLayer;
        set
        {
            // Link enablement depends on the layer, so it is refreshed on every actual change.
            if (SetProperty(ref _selectedLayer, value))
            {
                (LinkStratCommand as SimpleCommand)?.RaiseCanExecuteChanged();
            }
        }
    }

    public IReadOnlyList<StratLayer> AvailableLayers { get; private set; } = Array.Empty<StratLayer>();

    public bool IsLinkEditorOpen
    {
        get => _isLinkEditorOpen;
        set => SetProperty(ref _isLinkEditorOpen, value);
    }

    public ICommand ToggleLinkEditorCommand { get; }
    public ICommand SelectRoundCommand { get; }
    public ICommand LinkStratCommand { get; }
    public ICommand ClearLinkCommand { get; }

    public MapRadarViewModel Radar { get; }

    /// <summary>The open round diff, or null.</summary>
    public RoundDiffViewModel? Diff
    {
        get => _diff;
        private set
        {
            if (SetProperty(ref _diff, value))
            {
                OnPropertyChanged(nameof(IsDiffOpen));
            }
        }
    }

    public bool IsDiffOpen => Diff is not null;

    /// <summary>Whether the selected round is linked to a strat layer that still exists.</summary>
    public bool CanOpenDiff => ResolvePlanned() is not null;

    /// <summary>Opens the diff against the round's linked layer; no-op without one.</summary>
    public ICommand OpenDiffCommand { get; }

    /// <summary>Closes the diff.</summary>
    public ICommand CloseDiffCommand { get; }

    /// <summary>
    /// Swaps which side is the tracked team, persists the corrected match, and clears any open
    /// diff (its merged player tracks would still be oriented for the old team).
    /// </summary>
    public ICommand SwapTeamsCommand { get; }

    /// <summary>Whether the selected round has a 2D replay available.</summary>
    public bool Has2DReplay => SelectedRound?.Round?.ReplayTicks?.Count > 0;

    /// <summary>
    /// Whether the live 2D replay card belongs in the layout. The page shows the card for
    /// a status message too, so a round that cannot be replayed says why.
    /// </summary>
    public bool ShowsReplayCard => Has2DReplay || HasReplayStatus;

    /// <summary>Whether a replay status message (loading or unavailable) is shown.</summary>
    public bool HasReplayStatus => _replayStatusKey is not null;

    /// <summary>The localized message in the current language, or <c>null</c> without one.</summary>
    public string? ReplayStatusText => _replayStatusKey is not null ? LocalizationManager.Instance[_replayStatusKey] : null;

    /// <summary>The demo-clock time offset from the first frame of the round.</summary>
    public TimeSpan CurrentReplayTime
    {
        get => _currentReplayTime;
        set
        {
            // The frame depends only on this time and the selected round, so it is raised
            // alongside.
            if (SetProperty(ref _currentReplayTime, value))
            {
                OnPropertyChanged(nameof(CurrentReplayFrame));
            }
        }
    }

    /// <summary>The replay frame for the current demo-clock time.</summary>
    public ReplayTickFrame? CurrentReplayFrame
    {
        get
        {
            if (SelectedRound?.Round is not { } round)
                return null;
            // Frame lookup for a given time is left to DemoReplayEngine over the round's tick
            // list.
            return DemoReplayEngine.GetFrameAt(round.ReplayTicks, CurrentReplayTime);
        }
    }

    /// <summary>Total duration of the current round's replay.</summary>
    public TimeSpan TotalReplayDuration
    {
        get
        {
            // Without frames the duration falls back to a fixed 115 seconds; otherwise the last
            // frame's timestamp marks the end.
            if (SelectedRound?.Round is not { ReplayTicks.Count: > 0 } round)
                return TimeSpan.FromSeconds(115);
            return round.ReplayTicks[^1].Timestamp;
        }
    }

    public bool IsReplayPlaying
    {
        get => _isReplayPlaying;
        private set => SetProperty(ref _isReplayPlaying, value);
    }

    /// <summary>
    /// Any multiplier other than 1 or 2 is labelled 4×, matching the three values
    /// CyclePlaybackSpeed produces.
    /// </summary>
    public string PlaybackSpeedLabel => _playbackSpeedMultiplier switch
    {
        1.0 => "1×",
        2.0 => "2×",
        _ => "4×"
    };

    public ICommand TogglePlaybackCommand { get; }
    public ICommand CyclePlaybackSpeedCommand { get; }

    public async Task LoadReplayAsync()
    {
        // Returns when there are no rounds or when any round already has frames, so frames are
        // fetched at most once per match that gains them.
        if (Match.Rounds.Count == 0 || Match.Rounds.Any(round => round.ReplayTicks.Count > 0))
            return;
        // A match that is neither synced nor a team copy has no replay to fetch.
        if (!Match.IsServerSynced && !Match.IsTeamCopy)
        {
            SetReplayStatus("Stats_Replay_Unavailable_NotRecorded");
            return;
        }
        if (_replaySource is null) return;
        // The loading message is shown before the await so the card appears while the fetch runs.
        SetReplayStatus("Stats_Replay_Loading");
        MatchReplayLoad result;
        try
        {
            result = await _replaySource.LoadAsync(Match, _lifetime.Token).ConfigureAwait(true);
        }
        catch (OperationCanceledException)
        {
            return;
        }
        // Checked again because Dispose can run after the load finished but before this
        // continuation resumes.
        if (_lifetime.IsCancellationRequested) return;
        // Success needs a Complete outcome, a frame map and at least one round actually filled; a
        // Complete result that fills nothing falls through to the switch, whose default reports it
        // as unreadable.
        if (result.Outcome is MatchReplayOutcome.Complete
            && result.FramesByRound is { } frames
            && FillRounds(frames))
        {
            SetReplayStatus(null);
            OnReplayFramesArrived();
            return;
        }
        string key = result.Outcome switch
        {
            MatchReplayOutcome.Absent => "Stats_Replay_Unavailable_Absent",
            MatchReplayOutcome.RejectedUnauthorized => "Stats_Replay_Unavailable_Unauthorized",
            MatchReplayOutcome.Unreachable => "Stats_Replay_Unavailable_Unreachable",
            MatchReplayOutcome.RejectedOtherVersion => "Stats_Replay_Unavailable_OtherVersion",
            MatchReplayOutcome.Unversioned => "Stats_Replay_Unavailable_Unversioned",
            _ => "Stats_Replay_Unavailable_Unreadable"
        };
        SetReplayStatus(key);
    }

    public void Dispose()
    {
        // Cancelling first lets a pending replay load return before the handler is detached and
        // both timers stop.
        _lifetime.Cancel();
        LocalizationManager.Instance.PropertyChanged -= OnLanguageChanged;
        StopPlayback();
        Diff?.StopPlayback();
    }

    /// <summary>
    /// Fills only rounds still without frames, matching map keys to round numbers and skipping
    /// empty lists. Example: frames for rounds 1 and 3 against three empty rounds fill rounds 1 and
    /// 3 and return true.
    /// </summary>
    private bool FillRounds(IReadOnlyDictionary<int, List<ReplayTickFrame>> framesByRound)
    {
        bool filled = false;
        foreach (Round round in Match.Rounds.Where(round => round.ReplayTicks.Count == 0))
        {
            if (framesByRound.TryGetValue(round.Number, out var frames) && frames.Count > 0)
            {
                round.ReplayTicks = frames;
                filled = true;
            }
        }
        return filled;
    }

    private void OnReplayFramesArrived()
    {
        // Replay properties are raised here because filling frames changes the rounds in place
        // without any notification.
        OnPropertyChanged(nameof(Has2DReplay));
        OnPropertyChanged(nameof(CurrentReplayFrame));
        OnPropertyChanged(nameof(TotalReplayDuration));
        OnPropertyChanged(nameof(ShowsReplayCard));
        if (Has2DReplay) _coneWarmup?.NoteMapFocus(Match.MapId);
        if (Diff is not null)
        {
            // A diff opened before the frames arrived is reopened so it picks them up.
            OpenDiff();
        }
    }

    private void SetReplayStatus(string? key)
    {
        // Repeating the current key raises nothing.
        if (_replayStatusKey == key) return;
        _replayStatusKey = key;
        OnPropertyChanged(nameof(HasReplayStatus));
        OnPropertyChanged(nameof(ReplayStatusText));
        OnPropertyChanged(nameof(ShowsReplayCard));
    }



    private void TogglePlayback()
    {
        if (IsReplayPlaying)
            StopPlayback();
        else
            StartPlayback();
    }

    private void StartPlayback()
    {
        if (!Has2DReplay)
            return;

        // Starting at or past the end rewinds to the first frame instead of finishing immediately.
        if (CurrentReplayTime >= TotalReplayDuration)
            CurrentReplayTime = TimeSpan.Zero;

        // Each tick advances 50 ms of demo time times the speed multiplier.
        _replayTimer ??= new System.Windows.Threading.DispatcherTimer { Interval = TimeSpan.FromMilliseconds(50) };
        // Removing before adding keeps exactly one handler attached across repeated starts.
        _replayTimer.Tick -= OnReplayTimerTick;
        _replayTimer.Tick += OnReplayTimerTick;
        _replayTimer.Start();
        
        IsReplayPlaying = true;
    }

    private void StopPlayback()
    {
        // Before the first start there is no timer; only the flag is cleared.
        _replayTimer?.Stop();
        IsReplayPlaying = false;
    }

    private void OnReplayTimerTick(object? sender, EventArgs e)
    {
        // Example: at 4× a tick adds 200 ms; with a 10 s round at 9.9 s the next value reaches the
        // end, so time clamps to 10 s and playback stops.
        var next = CurrentReplayTime + TimeSpan.FromMilliseconds(50 * _playbackSpeedMultiplier);
        if (next >= TotalReplayDuration)
        {
            CurrentReplayTime = TotalReplayDuration;
            StopPlayback();
            return;
        }
        
        CurrentReplayTime = next;
    }

    private void CyclePlaybackSpeed()
    {
        // Moves 1 to 2, 2 to 4, and anything else back to 1.
        _playbackSpeedMultiplier = _playbackSpeedMultiplier switch
        {
            1.0 => 2.0,
            2.0 => 4.0,
            _ => 1.0
        };
        OnPropertyChanged(nameof(PlaybackSpeedLabel));
    }

    private void Rebuild()
    {
        // The first round's tracked side sets the team colors; a match with no rounds uses the
        // Terrorist side for the team.
        var primarySide = Match.Rounds.Count > 0
            ? MatchSummary.TrackedSideOf(Match.Rounds[0])
            : Side.Terrorist;
        var teamColor = TeamRoster.ColorFor(primarySide);
        var oppColor = TeamRoster.ColorFor(MatchSummary.Opposite(primarySide));

        TeamPlayers.Clear();
        OpponentPlayers.Clear();
        Rounds.Clear();
        Highlights = new MatchHighlightsViewModel(Match);
        Faceoff = new TeamFaceoffViewModel(Match);
        OnPropertyChanged(nameof(ActiveAnalysis));
        NarrativeNotes.Clear();
        foreach (NarrativeNote note in MatchNarrativeCalculator.Compute(Match))
        {
            NarrativeNotes.Add(new NarrativeNoteViewModel(note));
        }
        OnPropertyChanged(nameof(HasNarrativeNotes));
        // Players split by the tracked-team flag; the kill ordering here is replaced by
        // ApplyScoreboardSort using the current sort column.
        foreach (PlayerMatchStats player in Match.PlayerStats
                     .Where(p => p.IsTrackedTeam)
                     .OrderByDescending(p => p.Kills))
        {
            TeamPlayers.Add(new PlayerStatsRowViewModel(player, teamColor));
        }

        foreach (PlayerMatchStats player in Match.PlayerStats
                     .Where(p => !p.IsTrackedTeam)
                     .OrderByDescending(p => p.Kills))
        {
            OpponentPlayers.Add(new PlayerStatsRowViewModel(player, oppColor));
        }
        ApplyScoreboardSort();

        foreach (Round round in Match.Rounds)
        {
            // Each row receives its round's stored link, if any, and the strats it can resolve
            // that link against.
            Rounds.Add(new RoundRowViewModel(round, FindExecution(round.Number), AvailableStrats));
        }

        // Tooltips follow a half's visual order, so each half's links chain among its own rounds.
        FirstHalfRounds = BuildHalf(Rounds.Where(row => row.Number < 13));
        SecondHalfRounds = BuildHalf(Rounds.Where(row => row.Number >= 13));
        OnPropertyChanged(nameof(FirstHalfRounds));
        OnPropertyChanged(nameof(SecondHalfRounds));
        OnPropertyChanged(nameof(HasSecondHalf));
    }

    private void RebuildLocalizedProjections()
    {
        // Child projections are recreated from Match while rows, selections and the sort stay as
        // they are.
        Highlights = new MatchHighlightsViewModel(Match);
        Faceoff = new TeamFaceoffViewModel(Match);
        RoundIntelligence = SelectedRound is null ? null : new RoundIntelligenceViewModel(Match, SelectedRound.Round);
        PlayerSheet = SelectedPlayer is null ? null : new PlayerMatchSheetViewModel(Match, SelectedPlayer.Stats);
        NarrativeNotes.Clear();
        foreach (NarrativeNote note in MatchNarrativeCalculator.Compute(Match))
        {
            NarrativeNotes.Add(new NarrativeNoteViewModel(note));
        }
        OnPropertyChanged(nameof(ActiveAnalysis));
    }

    /// <summary>
    /// Re-stamps in-flight gestures past the machine copy's stamps, then merges the machine
    /// copy's annotations into this match. A missing or unreadable machine copy leaves it untouched.
    /// </summary>
    private async Task ReconcileWithMachineCopyAsync()
    {
        // Without a local repository there is nothing to merge.
        if (_localMatches is null) return;
        Match? local;
        // Only IO and access failures are swallowed; any other exception from the repository
        // reaches the committing gesture.
        try
        {
            local = await _localMatches.GetByIdAsync(Match.Id).ConfigureAwait(true);
        }
        catch (Exception ex) when (ex is System.IO.IOException or UnauthorizedAccessException)
        {
            return;
        }
        // No stored copy, or the very same instance, leaves nothing to merge.
        if (local is null || ReferenceEquals(local, Match)) return;
        // Kinds the machine copy never stamped, or already stamped later here, are skipped.
        // Example: local stamp 10:00:05 and an in-flight gesture stamped 10:00:03 gets 10:00:05
        // plus one tick; equal stamps move too.
        foreach ((AnnotationKind kind, _) in _pendingGestures.Where(pending => pending.Value > 0))
        {
            if (MatchAnnotations.StampOf(local, kind) is not { } recorded
                || (MatchAnnotations.StampOf(Match, kind) is { } current
                    && current > recorded))
            {
                continue;
            }
            // An in-flight gesture not stamped after the machine's copy is moved just past it,
            // so the merge keeps it.
            MatchAnnotations.Touch(Match, kind, recorded.AddTicks(1));
        }
        // Snapshots the link list reference and perspective stamp before merging, so the checks
        // below can tell which part the merge changed.
        List<StratExecution> links = Match.StratExecutions;
        DateTimeOffset? presentation = Match.PerspectiveAnnotatedAt;
        // A false result means the merge changed nothing, so no notifications or rebuilds are
        // needed.
        if (!MatchAnnotations.Reconcile(Match, [local])) return;
        // Opponent-name bindings are raised after any change because the merge may have replaced
        // the name.
        OnPropertyChanged(nameof(OpponentName));
        OnPropertyChanged(nameof(OpponentDisplayName));
        OnPropertyChanged(nameof(HasOpponentName));
        if (Match.PerspectiveAnnotatedAt != presentation)
        {
            // A perspective change is structural (orientation, score, player bucketing), so the
            // whole page is rebuilt rather than patching every view.
            Rebuild();
            SelectDefaults();
            CloseDiff();
            OnPropertyChanged(nameof(ScoreText));
            OnPropertyChanged(nameof(HalfScoresText));
            OnPropertyChanged(nameof(IsWin));
            OnPropertyChanged(nameof(ResultText));
        }
        else if (!ReferenceEquals(Match.StratExecutions, links))
        {
            RefreshLinks();
        }
    }

    /// <summary>Re-reads every round row's execution from the match (after a merge changed the links).</summary>
    private void RefreshLinks()
    {
        // The selected round's previous link is captured before the rows are reassigned, then
        // compared by ids rather than by reference.
        var selected = SelectedRound?.Execution;
        foreach (var row in Rounds)
        {
            row.Execution = FindExecution(row.Number);
        }

        // When the selected round's link changed, the open diff closes and the link editor
        // follows the new link.
        if (SelectedRound is { } current
            && (current.Execution?.StratId != selected?.StratId
                || current.Execution?.StratLayerId != selected?.StratLayerId))
        {
            CloseDiff();
            SelectedStrat = current.Execution is null
                ? null
                : AvailableStrats.FirstOrDefault(strat => strat.Id == current.Execution.StratId);
            SelectedLayer = current.Execution is not null && SelectedStrat?.Id == current.Execution.StratId
                ? AvailableLayers.FirstOrDefault(layer => layer.Id == current.Execution.StratLayerId)
                : AvailableLayers.FirstOrDefault();
        }

        OnPropertyChanged(nameof(CanOpenDiff));
        (ClearLinkCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (OpenDiffCommand as SimpleCommand)?.RaiseCanExecuteChanged();
    }

    private void SelectDefaults()
    {
        // Keeps the same round number when it still exists among the rebuilt rows, else falls back
        // to the first round; the player defaults to the team's highest damage per round, or null
        // with no team players.
        var roundNumber = SelectedRound?.Number;
        SelectedRound = Rounds.FirstOrDefault(row => row.Number == roundNumber) ?? Rounds.FirstOrDefault();
        SelectedPlayer = TeamPlayers.MaxBy(player => player.Stats.AverageDamagePerRound);
    }

    /// <summary>
    /// Flips which side the user plays, re-derives both rosters and the re-keyed rounds, then
    /// persists the corrected match.
    /// </summary>
    private async Task SwapTeamsAsync()
    {
        // The match is swapped in place first, because Rebuild derives the rosters, colors and
        // rows from its new orientation.
        MatchPerspective.Swap(Match);
        Rebuild();
        SelectDefaults();
        CloseDiff();
        OnPropertyChanged(nameof(ScoreText));
        OnPropertyChanged(nameof(HalfScoresText));
        OnPropertyChanged(nameof(IsWin));
        OnPropertyChanged(nameof(ResultText));
        // Awaited, so the sync-status notifications follow the perspective save.
        await CommitAnnotationAsync(AnnotationKind.Perspective).ConfigureAwait(true);
    }

    /// <summary>
    /// Stamps the gesture, then saves through a serialized queue that reconciles with the
    /// machine's copy first, so concurrent gestures don't write an older state back last.
    /// </summary>
    private async Task CommitAnnotationAsync(AnnotationKind kind)
    {
        // The stamp is taken before waiting for the queue, so it records when the user acted, not
        // when the save ran.
        MatchAnnotations.Touch(Match, kind, _time.GetUtcNow());
        // Counted before waiting, so a save already running reconciles with this kind marked in
        // flight.
        _pendingGestures[kind] = _pendingGestures.GetValueOrDefault(kind) + 1;
        await _saveQueue.WaitAsync().ConfigureAwait(true);
        try
        {
            // Merges the machine's copy first so the save writes the combined state rather than
            // overwriting newer stored annotations.
            await ReconcileWithMachineCopyAsync().ConfigureAwait(true);
            await _matches.SaveAsync(Match).ConfigureAwait(true);
        }
        finally
        {
            // Runs even when the save throws; the exception then propagates and the status
            // notifications below are skipped.
            _pendingGestures[kind]--;
            _saveQueue.Release();
        }
        // The save can change the sync status.
        OnPropertyChanged(nameof(IsServerSynced));
        OnPropertyChanged(nameof(SyncStatusText));
        OnPropertyChanged(nameof(SyncStatusTooltip));
    }

    /// <summary>
    /// Links each row to its predecessor within the same half and gives the first row none.
    /// Example: rows 13, 14, 15 place 13 after nothing, 14 after 13 and 15 after 14.
    /// </summary>
    private static IReadOnlyList<RoundRowViewModel> BuildHalf(IEnumerable<RoundRowViewModel> rows)
    {
        var list = rows.ToList();
        for (int i = 0; i < list.Count; i++)
            list[i].PlaceAfter(i == 0 ? null : list[i - 1]);
        return list;
    }

    /// <summary>
    /// Returns the first stored link for the round number, or null when the round has none.
    /// </summary>
    private StratExecution? FindExecution(int roundNumber)
        => Match.StratExecutions.FirstOrDefault(execution => execution.RoundNumber == roundNumber);

    /// <summary>
    /// The planned (linked) strat layer of a round, resolved from its committed execution link,
    /// or null if the round has none or the link can't be resolved.
    /// </summary>
    private (Strat Strat, StratLayer Layer)? ResolvePlanned()
    {
        var execution = SelectedRound?.Execution;
        if (execution is null)
        {
            return null;
        }

        // Both the strat and its layer must still exist; a deleted strat or layer yields null and
        // disables the diff.
        var strat = AvailableStrats.FirstOrDefault(candidate => candidate.Id == execution.StratId);
        var layer = strat?.Layers.FirstOrDefault(candidate => candidate.Id == execution.StratLayerId);
        return strat is not null && layer is not null ? (strat, layer) : null;
    }

    /// <summary>Opens the comparison of the round as played vs. as planned.</summary>
    private void OpenDiff()
    {
        // Does nothing unless a round is selected and its link resolves to a strat and layer.
        if (SelectedRound is null || ResolvePlanned() is not var (strat, layer))
        {
            return;
        }

        // The replaced diff's playback is stopped so it does not keep running after losing its
        // binding.
        Diff?.StopPlayback();
        Diff = new RoundDiffViewModel(Match, SelectedRound.Round, strat, layer, Radar, _pathfinding, ConeService);
    }

    /// <summary>Closes the round diff.</summary>
    private void CloseDiff()
    {
        // Stopping playback first keeps the closed diff from continuing to advance its replay.
        Diff?.StopPlayback();
        Diff = null;
    }

    private async Task LinkSelectedAsync()
    {
        // All three selections are required, even though the command's enablement checks only
        // round and layer.
        if (SelectedRound is null || SelectedLayer is null || SelectedStrat is null)
        {
            return;
        }

        // Re-linking the same strat and layer saves nothing.
        var existing = FindExecution(SelectedRound.Number);
        if (existing is not null
            && existing.StratId == SelectedStrat.Id
            && existing.StratLayerId == SelectedLayer.Id)
        {
            return;
        }

        // Every existing link for the round is removed first, so each round keeps at most one
        // link.
        Match.StratExecutions.RemoveAll(execution => execution.RoundNumber == SelectedRound.Number);

        var execution = new StratExecution
        {
            MatchId = Match.Id,
            RoundNumber = SelectedRound.Number,
            StratId = SelectedStrat.Id,
            StratLayerId = SelectedLayer.Id
        };
        Match.StratExecutions.Add(execution);
        // The row is updated before the commit, so the timeline shows the new link while the save
        // is still queued.
        SelectedRound.Execution = execution;

        await CommitAnnotationAsync(AnnotationKind.Links).ConfigureAwait(true);

        OnPropertyChanged(nameof(CanOpenDiff));
        (ClearLinkCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (OpenDiffCommand as SimpleCommand)?.RaiseCanExecuteChanged();
    }

    private async Task ClearSelectedLinkAsync()
    {
        // A round with no stored link has nothing to clear and nothing to save.
        if (SelectedRound is null || FindExecution(SelectedRound.Number) is null)
        {
            return;
        }

        Match.StratExecutions.RemoveAll(execution => execution.RoundNumber == SelectedRound.Number);
        SelectedRound.Execution = null;

        // Enablement is refreshed after the commit, once the link removal has been saved.
        await CommitAnnotationAsync(AnnotationKind.Links).ConfigureAwait(true);
        OnPropertyChanged(nameof(CanOpenDiff));
        (ClearLinkCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        (OpenDiffCommand as SimpleCommand)?.RaiseCanExecuteChanged();
    }
}
