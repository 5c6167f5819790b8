using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Input;
using CS2Playbook.App.Features.Home.Widgets;
using CS2Playbook.App.Features.Stats;
using CS2Playbook.App.Modules;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Navigation;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Settings;
using CS2Playbook.Core.Strats;
using Microsoft.Extensions.DependencyInjection;

using CS2Playbook.Infrastructure.Server;

namespace CS2Playbook.App.Features.Home;

/// <summary>
/// Home view model — a customisable widget board ("tableau de bord") giving
/// an at-a-glance overview of the library: strats, lineups, maps, matches and
/// the roster, with navigation through the shell's navigation service, and
/// CS2 game launcher controls.
///
/// Match history comes through the layered match library, and its state
/// surfaces through <see cref="LibraryNotice"/> instead of the board. All
/// reads run concurrently. Widgets the board does not show are offered in
/// <see cref="Gallery"/>; removing a widget moves it there rather than
/// deleting anything.
/// </summary>
public sealed class HomeViewModel : ObservableObject, IWorkspaceViewModel
{
    /// <summary>
    /// The arrangement used when the player has saved none. Any arrangement
    /// the player saved wins, and an empty saved selection shows nothing.
    /// </summary>
    public static IReadOnlyList<HomeWidgetType> DefaultOrder { get; } =
        [HomeWidgetType.TeamPulse, HomeWidgetType.PinnedStrat, HomeWidgetType.LastMatch, HomeWidgetType.PlayerTrends, HomeWidgetType.Roster, HomeWidgetType.GameLauncher];

    private readonly INavigationService _navigation;
    private readonly IStratRepository _strats;
    private readonly IMatchRepository _matches;
    private readonly ILineupRepository _lineups;
    private readonly IMapCatalog _maps;
    private readonly ITeamRosterProvider _roster;
    private readonly ISettingsStore _settings;
    private readonly ICS2LocatorService _cs2Locator;
    private readonly ICS2LauncherService _cs2Launcher;
    private readonly IDemoAutoSyncService _autoSync;
    private readonly IMatchRepository? _personalLibrary;
    private readonly TimeProvider _time;

    // Match reads come through the layered library; when none is injected it
    // is built over the shared and personal match repositories.
    private readonly IMatchLibrary _library;
    private readonly ITonightStratStore? _tonight;
    private TeamPulseWidgetViewModel? _teamPulse;
    private bool _isGalleryOpen;
    private int _activation;
    private string _libraryNotice = string.Empty;
    private IReadOnlyList<IHomeWidgetViewModel> _built =
        [];
    private HomeWidgetState _state = HomeWidgetState.Unloaded;

    /// <summary>
    /// The widget board, rebuilt on each activation from the library snapshot
    /// and arranged by the player's saved layout.
    /// </summary>
    public ObservableCollection<IHomeWidgetViewModel> Board { get; } = new();

    /// <summary>Widgets the board does not show, awaiting addition through the gallery.</summary>
    public ObservableCollection<GalleryEntry> Gallery { get; } = new();

    public HomeViewModel(
        INavigationService navigation,
        IStratRepository strats,
        IMatchRepository matches,
        ILineupRepository lineups,
        IMapCatalog maps,
        ITeamRosterProvider roster,
        ISettingsStore settings,
        ICS2LocatorService? cs2Locator = null,
        ICS2LauncherService? cs2Launcher = null,
        IDemoAutoSyncService? autoSync = null,
        [FromKeyedServices("personal")] IMatchRepository? personalLibrary = null,
        TimeProvider? time = null,
        IMatchLibrary? library = null,
        ITonightStratStore? tonight = null)
    {
        // Mandatory collaborators fail fast with the offending argument's name.
        _navigation = navigation ?? throw new ArgumentNullException(nameof(navigation));
        _strats = strats ?? throw new ArgumentNullException(nameof(strats));
        _matches = matches ?? throw new ArgumentNullException(nameof(matches));
        _lineups = lineups ?? throw new ArgumentNullException(nameof(lineups));
        _maps = maps ?? throw new ArgumentNullException(nameof(maps));
        _roster = roster ?? throw new ArgumentNullException(nameof(roster));
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        _cs2Locator = cs2Locator ?? new DummyCS2Locator();
        _cs2Launcher = cs2Launcher ?? new DummyCS2Launcher();
        _autoSync = autoSync ?? new DummyAutoSync();
        _personalLibrary = personalLibrary;
        _time = time ?? TimeProvider.System;
        // With no library injected, one is built over the shared repository and the personal one,
        // which may be null.
        _library = library ?? MatchLibraryProvider.Over(_matches, personalLibrary);
        _tonight = tonight;

        GoToCommand = new SimpleCommand(async parameter =>
        {
            if (parameter is string moduleId)
            {
                await _navigation.NavigateAsync(moduleId).ConfigureAwait(true);
            }
        });

        LaunchCS2Command = new SimpleCommand(_ =>
        {
            _cs2Launcher.Launch(CS2LaunchMode.SteamProtocol);
        });

        ToggleAutoSyncCommand = new SimpleCommand(_ =>
        {
            if (_autoSync.IsEnabled)
            {
                _autoSync.Stop();
            }
            else
            {
                _autoSync.Start();
            }
            OnPropertyChanged(nameof(IsAutoSyncEnabled));
        });

        RemoveWidgetCommand = new SimpleCommand(async parameter =>
        {
            if (parameter is IHomeWidgetViewModel widget)
            {
                await RemoveWidgetAsync(widget).ConfigureAwait(true);
            }
        });

        AddWidgetCommand = new SimpleCommand(async parameter =>
        {
            if (parameter is GalleryEntry entry)
            {
                await AddWidgetAsync(entry.Widget).ConfigureAwait(true);
            }
        });

        ToggleGalleryCommand = new SimpleCommand(_ => IsGalleryOpen = !IsGalleryOpen);
        CloseGalleryCommand = new SimpleCommand(_ => IsGalleryOpen = false);

        OpenPinnedStratCommand = new SimpleCommand(async parameter =>
        {
            if (parameter is PinnedStratWidgetViewModel { Strat: { } strat })
            {
                await _navigation.NavigateAsync("viewer", strat).ConfigureAwait(true);
            }
        }, parameter => parameter is PinnedStratWidgetViewModel { Strat: not null });

        OpenLastMatchCommand = new SimpleCommand(async parameter =>
        {
            if (parameter is LastMatchWidgetViewModel { Match: { } played })
            {
                await _navigation.NavigateAsync("stats", played.Id).ConfigureAwait(true);
            }
        }, parameter => parameter is LastMatchWidgetViewModel { Match: not null });

        OpenEmptyCallCommand = new SimpleCommand(async parameter =>
        {
            // Carries no module of its own: the workspace each card names is
            // the one the card stands in for, brought through navigation like
            // any other route.
            if (parameter is HomeEmptyCall call)
            {
                await _navigation.NavigateAsync(call.ModuleId).ConfigureAwait(true);
            }
        });

        BeginEditOpponentCommand = new SimpleCommand(parameter =>
        {
            if (parameter is LastMatchWidgetViewModel card)
            {
                card.IsEditingOpponent = true;
            }
        });

        SaveOpponentCommand = new SimpleCommand(async parameter =>
        {
            if (parameter is LastMatchWidgetViewModel card)
            {
                await SaveOpponentAsync(card).ConfigureAwait(true);
            }
        });

        HideGettingStartedCommand = new SimpleCommand(async parameter =>
        {
            if (parameter is IHomeWidgetViewModel widget)
            {
                await HideGettingStartedAsync(widget).ConfigureAwait(true);
            }
        });

        MoveWidgetLeftCommand = new SimpleCommand(
            async parameter => await ShiftWidgetAsync(parameter as IHomeWidgetViewModel, -1).ConfigureAwait(true),
            parameter => CanShift(parameter as IHomeWidgetViewModel, -1));

        MoveWidgetRightCommand = new SimpleCommand(
            async parameter => await ShiftWidgetAsync(parameter as IHomeWidgetViewModel, 1).ConfigureAwait(true),
            parameter => CanShift(parameter as IHomeWidgetViewModel, 1));

        // Auto-sync is started when a CS2 install is found, and is not stopped here if it was
        // already on.
        if (IsCS2Installed && !_autoSync.IsEnabled)
        {
            _autoSync.Start();
        }
    }

    /// <summary>
    /// The roster's anchor card (<see cref="HomeWidgetType.TeamPulse"/>),
    /// set apart from <see cref="Board"/> when one is on the board. It spans
    /// the board's whole width, so it has the row to itself rather than being
    /// asked to squeeze into a column.
    /// Null when the player has unpinned it.
    /// </summary>
    public TeamPulseWidgetViewModel? TeamPulse
    {
        get => _teamPulse;
        private set
        {
            if (SetProperty(ref _teamPulse, value))
            {
                OnPropertyChanged(nameof(HasTeamPulse));
            }
        }
    }

    /// <summary>Whether <see cref="TeamPulse"/> is on the board.</summary>
    public bool HasTeamPulse => TeamPulse != null;

    /// <summary>Whether the widget gallery panel is currently open.</summary>
    public bool IsGalleryOpen
    {
        get => _isGalleryOpen;
        set => SetProperty(ref _isGalleryOpen, value);
    }

    /// <summary>Opens the module whose id the command parameter carries.</summary>
    public ICommand GoToCommand { get; }

    /// <summary>Launches the CS2 game via Steam protocol.</summary>
    public ICommand LaunchCS2Command { get; }

    /// <summary>Toggles automatic synchronization of downloaded game demos.</summary>
    public ICommand ToggleAutoSyncCommand { get; }

    /// <summary>Takes the card whose model arrives as the parameter off the board.</summary>
    public ICommand RemoveWidgetCommand { get; }

    /// <summary>Puts the card whose model arrives in the parameter back on the board.</summary>
    public ICommand AddWidgetCommand { get; }

    /// <summary>Opens or closes the widget gallery.</summary>
    public ICommand ToggleGalleryCommand { get; }

    /// <summary>Closes the widget gallery.</summary>
    public ICommand CloseGalleryCommand { get; }

    /// <summary>Opens the strat the pinned card arrived carrying, in the viewer.</summary>
    public ICommand OpenPinnedStratCommand { get; }

    /// <summary>Opens the match the last-match card arrived carrying, in its full stats view.</summary>
    public ICommand OpenLastMatchCommand { get; }

    /// <summary>
    /// Opens the workspace a reference card's empty call points at. Callers
    /// pass only the card's <see cref="HomeEmptyCall"/> — the command's own
    /// parameter — so the card never names a module itself.
    /// </summary>
    public ICommand OpenEmptyCallCommand { get; }

    /// <summary>
    /// Switches the last-match card to its opponent field, rather than the
    /// view setting <see cref="LastMatchWidgetViewModel.IsEditingOpponent"/> itself.
    /// </summary>
    public ICommand BeginEditOpponentCommand { get; }

    /// <summary>Commits and persists the last-match card's opponent field.</summary>
    public ICommand SaveOpponentCommand { get; }

    /// <summary>Dismisses the getting-started widget for good.</summary>
    public ICommand HideGettingStartedCommand { get; }

    /// <summary>Shifts the card one place earlier on the board.</summary>
    public ICommand MoveWidgetLeftCommand { get; }

    /// <summary>Shifts the card one place later on the board.</summary>
    public ICommand MoveWidgetRightCommand { get; }

    /// <summary>Where the board is in its loading-to-resolved cycle.</summary>
    public HomeWidgetState State
    {
        get => _state;
        private set
        {
            if (SetProperty(ref _state, value))
            {
                OnPropertyChanged(nameof(IsLoading));
            }
        }
    }

    /// <summary>The shared reader guidance when the cross-club library is unavailable and personal matches remain available.</summary>
    public string LibraryNotice
    {
        get => _libraryNotice;
        private set
        {
            if (SetProperty(ref _libraryNotice, value))
            {
                OnPropertyChanged(nameof(HasLibraryNotice));
            }
        }
    }

    public bool HasLibraryNotice => LibraryNotice.Length > 0;

    /// <summary>Whether the board is still waiting for its library snapshot.</summary>
    public bool IsLoading => State.IsLoading;

    /// <summary>
    /// The read behind a strat card that opened in its waiting sign, so the
    /// view can await it and the card upgrades in place. An already completed
    /// task when no card waited.
    /// </summary>
    internal Task? PendingTonightRead { get; private set; }

    /// <summary>Whether a CS2 install has been detected on this machine.</summary>
    public bool IsCS2Installed => !string.IsNullOrEmpty(_cs2Locator.FindCS2ExecutablePath());

    /// <summary>Whether the CS2 process is currently running.</summary>
    public bool IsCS2Running => _cs2Locator.IsCS2Running();

    /// <summary>Whether automatic CS2 demo synchronization is currently active.</summary>
    public bool IsAutoSyncEnabled => _autoSync.IsEnabled;

    public async Task ActivateAsync(object? parameter = null)
    {
        // Each activation takes a new number; an activation whose reads finish after a newer one
        // has started sees a different number and stops before touching the board, so the newest
        // activation is the only one that can fill it.
        var activation = ++_activation;
        State = HomeWidgetState.Loading();

        // Strats, matches, lineups, the catalog, the roster and settings are
        // independent reads, so they run concurrently: network-backed remote
        // implementations then overlap instead of adding up. Tonight's strat
        // is not waited for here.
        var stratsTask = _strats.GetAllAsync();
        var libraryTask = _library.ReadAsync();
        var lineupsTask = _lineups.GetAllAsync();
        var mapsTask = _maps.GetMapsAsync();
        var rosterTask = _roster.GetMembersAsync();
        var settingsTask = _settings.LoadAsync();
        // Started with the other reads but kept out of the WhenAll. ReadTonightAsync catches every
        // exception from the store, so this task does not fault, but the board does not wait for a
        // slow store.
        var tonightTask = ReadTonightAsync();
        await Task.WhenAll(stratsTask, libraryTask, lineupsTask, mapsTask, rosterTask, settingsTask).ConfigureAwait(true);
        // Checked only after every read has finished, because the newer activation may have
        // started during any of them. Returning here also leaves the previous board and gallery in
        // place.
        if (activation != _activation)
        {
            return;
        }

        var settings = await settingsTask.ConfigureAwait(true);
        var roster = await rosterTask.ConfigureAwait(true);
        var library = await libraryTask.ConfigureAwait(true);
        var strats = await stratsTask.ConfigureAwait(true);
        var maps = await mapsTask.ConfigureAwait(true);

        // A snapshot without a club name is still valid because personal matches may be present.
        LibraryNotice = MatchLibraryNotice.TextFor(library.Team, teamScreen: false);
        // The tonight reading is passed only when its task has already finished; otherwise null is
        // passed and the strat card is built in its waiting state, to be swapped later by
        // ApplyTonightAsync.
        _built = BuildWidgets(strats, library.Matches, await lineupsTask.ConfigureAwait(true), maps, roster, settings.PreferredSide, _autoSync, IsCS2Installed, IsCS2Running, settings.HomeTrendsMetric, settings.HideGettingStarted, !string.IsNullOrWhiteSpace(settings.SteamId), tonightTask.IsCompletedSuccessfully ? tonightTask.Result : null, _time.GetUtcNow());

        // Each activation builds new trends widgets, so each handler is attached to a widget that
        // no earlier activation saw.
        foreach (var trends in _built.OfType<PlayerTrendsWidgetViewModel>())
        {
            trends.MetricChanged += OnTrendsMetricChangedAsync;
        }

        // TeamPulse is taken out of the arranged list and kept apart from Board; Board never holds
        // it, which RemoveWidgetAsync, MoveWidgetAsync and SaveLayoutAsync all rely on.
        var arranged = Arrange(_built, settings.HomeWidgets);
        TeamPulse = arranged.OfType<TeamPulseWidgetViewModel>().FirstOrDefault();
        Board.Clear();
        foreach (var widget in arranged.Where(widget => widget.Type != HomeWidgetType.TeamPulse))
        {
            Board.Add(widget);
        }

        RefreshGallery();
        State = HomeWidgetState.Ready();

        // The board is on screen; a strat card still waiting for tonight's read
        // is swapped in place once that read lands. A stale activation drops it.
        PendingTonightRead = _built.OfType<PinnedStratWidgetViewModel>().Any(card => card.Basis == TonightStratBasis.Pending)
            ? ApplyTonightAsync(activation, tonightTask, strats, roster, maps)
            : Task.CompletedTask;

        // Runs after the board is Ready, so a settings write here does not hold the board in its
        // loading state.
        await RetireCompletedGettingStartedAsync(settings).ConfigureAwait(true);

        OnPropertyChanged(nameof(IsCS2Installed));
        OnPropertyChanged(nameof(IsCS2Running));
    }

    /// <summary>
    /// Builds every widget the library supports, in catalog order.
    ///
    /// With <paramref name="tonight"/> null the strat card is built waiting
    /// for its read. <paramref name="nowUtc"/> defaults to the current time.
    /// </summary>
    public static IReadOnlyList<IHomeWidgetViewModel> BuildWidgets(
        IReadOnlyList<Strat> strats,
        IReadOnlyList<Match> matches,
        IReadOnlyList<Lineup> lineups,
        IReadOnlyList<CS2Playbook.Core.Maps.MapDefinition> maps,
        IReadOnlyList<TeamMember> roster,
        CS2Playbook.Core.Maps.Side side,
        IDemoAutoSyncService? autoSync = null,
        bool isCS2Installed = false,
        bool isCS2Running = false,
        TeamTrendMetric trendsMetric = default,
        bool hideGettingStarted = false,
        bool hasSteamAccount = false,
        TonightStratReading? tonight = null,
        DateTimeOffset? nowUtc = null)
    {
        ArgumentNullException.ThrowIfNull(strats);
        ArgumentNullException.ThrowIfNull(matches);
        ArgumentNullException.ThrowIfNull(lineups);
        ArgumentNullException.ThrowIfNull(maps);
        ArgumentNullException.ThrowIfNull(roster);

        CS2Playbook.Core.Maps.MapDefinition? FindMap(string id) =>
            maps.FirstOrDefault(map => string.Equals(map.Id, id, StringComparison.Ordinal));

        // The first match is taken as the last one played, so the library is expected to list the
        // newest match first; with no matches the last-match card gets null.
        var last = matches.Count > 0 ? matches[0] : null;
        var board = new List<IHomeWidgetViewModel>
        {
            new TeamPulseWidgetViewModel(strats, lineups, matches, roster),
        };

        board.Add(
            tonight == null
                ? PinnedStratWidgetViewModel.Pending(strats, nowUtc ?? DateTimeOffset.UtcNow)
                : PinnedStratWidgetViewModel.Compose(strats, tonight, roster, FindMap, nowUtc ?? DateTimeOffset.UtcNow));
        // The map is looked up only when there is a match; with no match, both arguments are null.
        board.Add(new LastMatchWidgetViewModel(last, last == null ? null : FindMap(last.MapId)));

        board.Add(new PlayerTrendsWidgetViewModel(matches, [.. roster.Select(member => member.SteamId)], trendsMetric));

        // These cards, like the roster, lineup and map-pool cards below, are built only when they
        // have data. A saved layout naming one of them drops it until the data exists.
        if (matches.Count > 0)
        {
            board.Add(new RecentMatchesWidgetViewModel(matches, maps));
        }

        if (matches.Count > 0)
        {
            board.Add(new TeamKpiWidgetViewModel(matches));
        }

        if (roster.Count > 0)
        {
            board.Add(new RosterWidgetViewModel(roster, side));
        }

        if (lineups.Count > 0)
        {
            board.Add(new LineupLibraryWidgetViewModel(lineups, maps));
        }

        if (maps.Any(map => map.IsActiveDuty))
        {
            board.Add(new MapPoolCoverageWidgetViewModel(strats, maps));
        }

        board.Add(new QuickActionsWidgetViewModel());
        if (!hideGettingStarted)
        {
            board.Add(new GettingStartedWidgetViewModel(
                hasSteamAccount,
                hasMatches: matches.Count > 0,
                hasStrats: strats.Count > 0,
                hasTeam: roster.Count > 0));
        }
        board.Add(new GameLauncherWidgetViewModel(isCS2Installed, isCS2Running));

        // Without an auto-sync service there is no demo card at all. The activation path always
        // passes one, even if it is the dummy.
        if (autoSync is not null)
        {
            var lastImport = DemoAutoSyncWidgetViewModel.LastImportOf(matches);
            board.Add(new DemoAutoSyncWidgetViewModel(autoSync, lastImport));
        }

        return board;
    }

    /// <summary>
    /// Orders the built widgets by the player's saved selection, in that
    /// selection's own order, falling back to <see cref="DefaultOrder"/> when
    /// none was saved. Widgets the selection does not name stay off the board,
    /// so an empty selection shows nothing at all.
    /// </summary>
    public static IReadOnlyList<IHomeWidgetViewModel> Arrange(
        IReadOnlyList<IHomeWidgetViewModel> widgets,
        IReadOnlyList<HomeWidgetType> preferred)
    {
        ArgumentNullException.ThrowIfNull(widgets);

        // ToDictionary throws on a duplicate key, so BuildWidgets must add at most one widget of
        // each type.
        var available = widgets.ToDictionary(widget => widget.Type);
        // A null preferred list falls back to DefaultOrder, while an empty list yields an empty
        // board. Saved types that were not built this time, such as RecentMatches with no matches,
        // are skipped rather than failing.
        return
        [
            .. (preferred ?? DefaultOrder)
                .Where(available.ContainsKey)
                .Select(type => available[type]),
        ];
    }

    /// <summary>
    /// Takes a widget off the board. The widget is the card's own model, so the
    /// card names it rather than a position; <c>TeamPulse</c> is not on
    /// the board at all, which is why the two routes below are not the same.
    /// </summary>
    internal async Task RemoveWidgetAsync(IHomeWidgetViewModel widget)
    {
        // TeamPulse is never in Board, so Board.Remove would report false for it; it is cleared
        // through its own property instead.
        if (widget.Type == HomeWidgetType.TeamPulse)
        {
            TeamPulse = null;
        }
        else if (!Board.Remove(widget))
        {
            return;
        }

        RefreshGallery();
        await SaveLayoutAsync().ConfigureAwait(true);
    }

    /// <summary>
    /// Puts a widget back on the board. The anchor is restored in its own
    /// place, because <see cref="Board"/> deliberately starts below it; every
    /// ordinary widget is appended at the end.
    /// </summary>
    internal async Task AddWidgetAsync(IHomeWidgetViewModel widget)
    {
        // The cast gives null for any other class that reports the TeamPulse type, which takes the
        // anchor off rather than putting it back.
        if (widget.Type == HomeWidgetType.TeamPulse)
        {
            TeamPulse = widget as TeamPulseWidgetViewModel;
        }
        else if (!Board.Contains(widget))
        {
            Board.Add(widget);
        }

        RefreshGallery();
        await SaveLayoutAsync().ConfigureAwait(true);
    }

    /// <summary>
    /// Moves a card to where another is, and saves the result. The drop
    /// highlight is cleared first.
    /// </summary>
    internal async Task MoveWidgetAsync(IHomeWidgetViewModel dragged, IHomeWidgetViewModel target)
    {
        ArgumentNullException.ThrowIfNull(dragged);
        ArgumentNullException.ThrowIfNull(target);

        ClearDropTarget();

        var from = Board.IndexOf(dragged);
        var to = Board.IndexOf(target);
        // The anchor is not on the board, so a drag of it reads -1 here and is ignored.
        if (from < 0 || to < 0 || from == to)
        {
            return;
        }

        // ObservableCollection.Move raises a single move notification, so the view can keep its
        // card rather than remove and re-add it.
        Board.Move(from, to);
        await SaveLayoutAsync().ConfigureAwait(true);
    }

    internal void SetDropTarget(IHomeWidgetViewModel? target)
    {
        foreach (var widget in Board)
        {
            widget.IsDropTarget = ReferenceEquals(widget, target);
        }
    }

    internal void ClearDropTarget() => SetDropTarget(null);

    internal async Task ShiftWidgetAsync(IHomeWidgetViewModel? widget, int offset)
    {
        if (!CanShift(widget, offset))
        {
            return;
        }

        // CanShift has already shown that the widget is non-null and on the board, so the index is
        // valid and from + offset stays within 0..Count-1.
        var from = Board.IndexOf(widget!);
        Board.Move(from, from + offset);
        await SaveLayoutAsync().ConfigureAwait(true);
    }

    /// <summary>
    /// Commits the opponent field and writes the match through, after folding
    /// in the annotations of the personal copies of the same game.
    /// </summary>
    internal async Task SaveOpponentAsync(LastMatchWidgetViewModel widget)
    {
        ArgumentNullException.ThrowIfNull(widget);

        // Editing is closed before the early returns, so the field leaves edit mode even when
        // there is no match or no change.
        widget.IsEditingOpponent = false;

        if (widget.Match == null)
        {
            return;
        }

        // The name is trimmed before the comparison, so typing only extra spaces around the
        // current name counts as no change and is not saved.
        var name = widget.OpponentName.Trim();
        if (string.Equals(name, widget.Match.OpponentName, StringComparison.Ordinal))
        {
            return;
        }

        // Reconciling happens before the new name is set, so a copied annotation cannot overwrite
        // the name just typed.
        if (await ReconcileWithPersonalCopiesAsync(widget.Match).ConfigureAwait(true))
        {
            widget.NotifyMatchChanged();
        }

        widget.Match.OpponentName = name;

        // Marks the opponent name as annotated by the player before the write.
        MatchAnnotations.Touch(widget.Match, AnnotationKind.OpponentName, _time.GetUtcNow());
        // The write goes to the shared repository; personal copies are only read from.
        await _matches.SaveAsync(widget.Match).ConfigureAwait(true);
    }

    /// <summary>
    /// Dismisses the getting-started widget and remembers that in the
    /// player's settings.
    /// </summary>
    internal async Task HideGettingStartedAsync(IHomeWidgetViewModel widget)
    {
        ArgumentNullException.ThrowIfNull(widget);

        // Settings are read fresh instead of using the ones from activation, so changes saved
        // since then are kept.
        var settings = await _settings.LoadAsync().ConfigureAwait(true);
        settings.HideGettingStarted = true;
        await _settings.SaveAsync(settings).ConfigureAwait(true);

        // RemoveWidgetAsync refreshes the gallery, and that refresh would list this card again, so
        // the gallery is rebuilt just below without it.
        await RemoveWidgetAsync(widget).ConfigureAwait(true);

        // Removing a widget puts it in the gallery; re-offering what was just
        // refused would make the refusal read as a bug.
        Gallery.Clear();
        foreach (var candidate in _built
            .Where(candidate => candidate.Type != HomeWidgetType.GettingStarted)
            .Where(candidate => !Board.Contains(candidate))
            .Where(candidate => TeamPulse == null || candidate.Type != HomeWidgetType.TeamPulse))
        {
            Gallery.Add(new GalleryEntry(candidate));
        }
    }

    /// <summary>
    /// Folds the personal library's copies of the same game into
    /// <paramref name="match"/> before a write, so the write does not drop
    /// annotations made elsewhere. Returns whether the match changed.
    /// </summary>
    private async Task<bool> ReconcileWithPersonalCopiesAsync(Match match)
    {
        if (_personalLibrary == null)
        {
            return false;
        }

        try
        {
            // The whole personal library is read on every save that changes the name; the matching
            // copies are chosen by game identity, not by id.
            var copies = await _personalLibrary.GetAllAsync().ConfigureAwait(true);
            return MatchAnnotations.Reconcile(
                match,
                copies.Where(copy => MatchIdentity.IsSameGame(copy, match)));
        }
        catch (Exception error) when (error is IOException or UnauthorizedAccessException or System.Text.Json.JsonException)
        {
            // The copy is advisory: an unreadable one must not block a typed
            // name from being recorded. The write lands without the copy's
            // extra fields.
            return false;
        }
    }

    /// <summary>
    /// Reads tonight's strat once and never fails: without a store, or when
    /// the store throws, the reading is unavailable.
    /// </summary>
    private async Task<TonightStratReading?> ReadTonightAsync()
    {
        if (_tonight == null)
        {
            // A missing store gives an unavailable reading rather than null, so a composed card is
            // still shown and the waiting state is not used.
            return TonightStratReading.Unavailable(TonightStratScope.Team);
        }

        try
        {
            return await _tonight.ReadAsync().ConfigureAwait(true);
        }
        catch (Exception error)
        {
            // Every failure is logged and turned into an unavailable reading, so the task never
            // faults and the awaits on it cannot throw.
            ClientTrace.Log($"✕ strat du soir : {error.GetType().Name} {error.Message}");
            return TonightStratReading.Unavailable(TonightStratScope.Team);
        }
    }

    /// <summary>
    /// Builds the card a reading asks for and swaps it in for the waiting
    /// card, keeping its place on both surfaces.
    /// </summary>
    private async Task ApplyTonightAsync(
        int activation,
        Task<TonightStratReading?> tonightTask,
        IReadOnlyList<Strat> strats,
        IReadOnlyList<TeamMember> roster,
        IReadOnlyList<CS2Playbook.Core.Maps.MapDefinition> maps)
    {
        var reading = await tonightTask.ConfigureAwait(true);
        // A newer activation has rebuilt _built and Board, so this stale reading must not replace
        // the newer card.
        if (activation != _activation)
        {
            return;
        }

        // If the card is no longer waiting, the swap has already happened and nothing more is
        // done.
        if (_built.OfType<PinnedStratWidgetViewModel>().FirstOrDefault() is not { Basis: TonightStratBasis.Pending } pending)
        {
            return;
        }

        var composed = PinnedStratWidgetViewModel.Compose(strats, reading, roster, id => maps.FirstOrDefault(map => string.Equals(map.Id, id, StringComparison.Ordinal)), _time.GetUtcNow());

        // _built is replaced so that later gallery refreshes offer the composed card instead of
        // the waiting one.
        _built = _built.Select(widget => ReferenceEquals(widget, pending) ? composed : widget).ToList();

        // The waiting card may be on the board, in the gallery, or removed from both; each place
        // is updated only where it is found, in the same position.
        var slot = Board.IndexOf(pending);
        if (slot >= 0)
        {
            Board[slot] = composed;
        }

        for (var index = 0; index < Gallery.Count; index++)
        {
            if (ReferenceEquals(Gallery[index].Widget, pending))
            {
                Gallery[index] = new GalleryEntry(composed);
            }
        }
    }

    /// <summary>
    /// A widget that reports CanReorder false never moves, even by one slot; the bounds check also
    /// refuses moves past either end.
    /// </summary>
    private bool CanShift(IHomeWidgetViewModel? widget, int offset)
    {
        if (widget == null || !widget.CanReorder)
        {
            return false;
        }

        var index = Board.IndexOf(widget);
        return index >= 0 && index + offset >= 0 && index + offset < Board.Count;
    }

    /// <summary>
    /// async void because it is an event handler. An exception thrown by the settings store here is
    /// not observed by any caller.
    /// </summary>
    private async void OnTrendsMetricChangedAsync(object? sender, TeamTrendMetric metric)
    {
        var settings = await _settings.LoadAsync().ConfigureAwait(true);
        settings.HomeTrendsMetric = metric;
        await _settings.SaveAsync(settings).ConfigureAwait(true);
    }

    /// <summary>
    /// Once the getting-started checklist is complete, hides the card for
    /// later visits.
    /// </summary>
    private async Task RetireCompletedGettingStartedAsync(PlaybookSettings settings)
    {
        var completed = _built.OfType<GettingStartedWidgetViewModel>().Any(widget => widget.IsComplete);
        // The saved flag is checked first so that a finished checklist writes settings only once.
        // The card stays on screen for this visit.
        if (!completed || settings.HideGettingStarted)
        {
            return;
        }

        var saved = await _settings.LoadAsync().ConfigureAwait(true);
        saved.HideGettingStarted = true;
        await _settings.SaveAsync(saved).ConfigureAwait(true);
    }

    /// <summary>Re-offers what the board does not currently show, in build order.</summary>
    private void RefreshGallery()
    {
        // The board is matched by type, which is safe because there is at most one widget of each
        // type.
        var placed = Board.Select(widget => widget.Type).ToHashSet();
        if (TeamPulse != null)
        {
            placed.Add(HomeWidgetType.TeamPulse);
        }

        Gallery.Clear();
        foreach (var widget in _built.Where(widget => !placed.Contains(widget.Type)))
        {
            Gallery.Add(new GalleryEntry(widget));
        }
    }

    /// <summary>
    /// Saves the arrangement: the anchor card first when it is shown, then
    /// the board in its current order.
    /// </summary>
    private async Task SaveLayoutAsync()
    {
        // Settings are loaded just before the save so that changes made by other writers are not
        // lost; only HomeWidgets is replaced.
        var settings = await _settings.LoadAsync().ConfigureAwait(true);
        // The anchor is saved first, so Arrange puts it back even though it is not in Board. With
        // the anchor removed it is left out and stays hidden.
        List<HomeWidgetType> order = TeamPulse != null ? [HomeWidgetType.TeamPulse] : [];
        order.AddRange(Board.Select(widget => widget.Type));
        settings.HomeWidgets = order;
        await _settings.SaveAsync(settings).ConfigureAwait(true);
    }
}
