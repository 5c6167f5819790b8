using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Input;
using CS2Playbook.App.Features.Library;
using CS2Playbook.App.Dialogs;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Maps;
using CS2Playbook.App.Modules;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Search;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;
using CS2Playbook.Infrastructure;

namespace CS2Playbook.App.Features.Lineups;

/// <summary>
/// Lineup library: lineups grouped by map and grenade kind, each group opening into the branch
/// it holds, with the strats that use the selected lineup, a practice launch and an editor.
///
/// The radar belongs to this tab, because its layers only mean something on this screen.
/// </summary>
public sealed class LineupsViewModel : ObservableObject, IWorkspaceViewModel, IHoldsUnsavedWork
{
    private readonly ILineupRepository _lineups;
    private readonly IMapCatalog _maps;
    private readonly IDialogService _dialogs;
    private readonly IExternalLauncher _launcher;
    private readonly IStratRepository _strats;
    private readonly IMapRadarCatalog _radars;
    private readonly ICS2LauncherService _cs2Launcher;
    private bool _isPracticeHintVisible;
    private bool _isCS2Missing;
    private bool _isCS2AlreadyRunning;
    private IReadOnlyDictionary<Guid, IReadOnlyList<LineupUsage>>? _usages;
    private LineupsMode _mode;
    private LineupsSideScope _scope;
    private LineupBranchKey? _branch;
    private LineupListItemViewModel? _selected;
    private SearchQuery _query;
    private string _practiceExecCommand = string.Empty;
    private IReadOnlyList<Lineup> _library = Array.Empty<Lineup>();
    private string _searchText = string.Empty;
    private string _status = string.Empty;

    /// <summary>
    /// The maps the library can show, loaded once from the map catalog.
    /// </summary>
    public ObservableCollection<MapDefinition> Maps { get; } = [];

    /// <summary>
    /// One card per map, with a count per grenade kind — the first thing the screen shows, so
    /// a designer can count what exists without drilling into anything.
    /// </summary>
    public ObservableCollection<LineupMapCardViewModel> MapCards { get; } = [];

    /// <summary>
    /// The drilling tree — map, then grenade — which stays live beside the maps and the
    /// branches.
    /// </summary>
    public ObservableCollection<LibraryTreeNodeViewModel> Tree { get; } = [];

    /// <summary>
    /// The lineups of the opened branch or of the search. Each one's usage count is resolved
    /// from the usage index once it is known.
    /// </summary>
    public ObservableCollection<LineupListItemViewModel> BranchLineups { get; } = [];

    /// <summary>
    /// The strats binding the selected lineup into a step — by name and sequence, so the
    /// designer can see what it is woven into rather than a bare number.
    /// </summary>
    public ObservableCollection<string> SelectedUsages { get; } = [];

    public LineupsViewModel(ILineupRepository lineups, IMapCatalog maps, IDialogService dialogs,
        IExternalLauncher launcher, IStratRepository strats, LineupEditorViewModel editor,
        IMapRadarCatalog radars, MapLayerOptions layerOptions, ICS2LauncherService cs2Launcher)
    {
        _lineups = lineups ?? throw new ArgumentNullException(nameof(lineups));
        _maps = maps ?? throw new ArgumentNullException(nameof(maps));
        _dialogs = dialogs ?? throw new ArgumentNullException(nameof(dialogs));
        _launcher = launcher ?? throw new ArgumentNullException(nameof(launcher));
        _strats = strats ?? throw new ArgumentNullException(nameof(strats));
        _radars = radars ?? throw new ArgumentNullException(nameof(radars));
        _cs2Launcher = cs2Launcher ?? throw new ArgumentNullException(nameof(cs2Launcher));
        Editor = editor ?? throw new ArgumentNullException(nameof(editor));
        LayerOptions = layerOptions ?? throw new ArgumentNullException(nameof(layerOptions));
        // The screen's own radar: how it is drawn is the shell's setting, what it draws is this
        // screen's business, so that is where it lives.
        Radar = new MapRadarViewModel(LayerOptions);
        // Every save in the editor reloads the library, so the cards, the tree and the open branch
        // reflect the saved lineup.
        Editor.SavedAsync = ReloadAsync;

        PracticeCommand = new SimpleCommand(_ =>
        {
            if (SelectedLineup is null) return;
            var launch = _cs2Launcher.LaunchPractice(SelectedLineup.Model);
            PracticeExecCommand = launch.ExecCommand;
            // Missing means neither started nor found running; the hint is shown in the other two
            // cases, so the two flags are never set together by this command.
            IsCS2Missing = !launch.Started && !launch.AlreadyRunning;
            IsPracticeHintVisible = launch.Started || launch.AlreadyRunning;
            IsCS2AlreadyRunning = launch.AlreadyRunning;
        }, _ => SelectedLineup is not null);
        CopyPracticeCommand = new SimpleCommand(_ => CopyPracticeExecCommand(),
            _ => !string.IsNullOrEmpty(PracticeExecCommand));
        DismissPracticeHintCommand = new SimpleCommand(_ => IsPracticeHintVisible = false);
        NewLineupCommand = new SimpleCommand(_ => StartNewLineup());
        EditCommand = new SimpleCommand(p =>
        {
            if (p is LineupListItemViewModel item)
            {
                Editor.Open(item.Model);
                Mode = LineupsMode.Editing;
            }
        });
        DeleteCommand = new SimpleCommand(async p => await DeleteAsync(p as LineupListItemViewModel),
            p => p is LineupListItemViewModel);
        ImportCommand = new SimpleCommand(async _ => await ImportAsync());
        OpenBranchCommand = new SimpleCommand(async p => { if (p is LineupBranchKey key) await OpenBranchAsync(key); });
        // A tree node carries either a branch key or a map id.
        OpenNodeCommand = new SimpleCommand(async p =>
        {
            if (p is not LibraryTreeNodeViewModel node) return;
            if (node.Tag is LineupBranchKey branch) await OpenBranchAsync(branch);
            else if (node.Tag is string mapId) await OpenMapAsync(mapId);
        });
        OpenMapCommand = new SimpleCommand(async p => { if (p is string id) await OpenMapAsync(id); });
        BackToMapsCommand = new SimpleCommand(_ =>
        {
            // Going back to the maps clears the search, the open branch, the selection and the
            // side filter.
            SearchText = string.Empty;
            // The branch is cleared after the search, so the SearchText setter does not keep the
            // branch mode.
            _branch = null;
            SelectedLineup = null;
            Mode = LineupsMode.Root;
            // Resetting the scope rebuilds the cards and the tree for all sides.
            Scope = LineupsSideScope.All;
            SyncTreeSelection();
            OnPropertyChanged(nameof(ActiveMap));
            OnPropertyChanged(nameof(ActiveGrenade));
        });
        SelectLineupCommand = new SimpleCommand(async p =>
        {
            SelectedLineup = p as LineupListItemViewModel;
            await EnsureUsagesAsync();
        });
        SetScopeCommand = new SimpleCommand(p =>
        {
            if (p is LineupsSideScope scope) Scope = scope;
        });
        CloseEditorCommand = new SimpleCommand(_ =>
        {
            if (Editor.HasPendingChanges
                && !_dialogs.Confirm(LocalizationManager.Instance["Lineups_DiscardEdit_Title"],
                    LocalizationManager.Instance["Lineups_DiscardEdit_Message"],
                    LocalizationManager.Instance["Common_Discard"]))
                return;
            // Closing the editor returns to the branch list when a branch or a search was showing
            // before it opened, and to the map cards otherwise.
            Mode = _branch == null && !IsSearching ? LineupsMode.Root : LineupsMode.Branch;
        });
        // The null-forgiving operator relies on the can-execute check, which needs a selection
        // with a non-blank URL.
        OpenSourceCommand = new SimpleCommand(_ => _launcher.Open(SelectedLineup!.Model.SourceUrl),
            _ => !string.IsNullOrWhiteSpace(SelectedLineup?.Model.SourceUrl));
    }

    public LineupsMode Mode
    {
        get => _mode;
        private set
        {
            if (SetProperty(ref _mode, value))
            {
                OnPropertyChanged(nameof(IsRoot));
                OnPropertyChanged(nameof(IsBranch));
                OnPropertyChanged(nameof(IsEditing));
            }
        }
    }

    public bool IsRoot => Mode == LineupsMode.Root;
    public bool IsBranch => Mode == LineupsMode.Branch;
    public bool IsEditing => Mode == LineupsMode.Editing;

    /// <summary>
    /// Without an opened branch there is no active map.
    /// </summary>
    public MapDefinition? ActiveMap => _branch is null
        ? null
        : Maps.FirstOrDefault(map => string.Equals(map.Id, _branch.MapId, StringComparison.OrdinalIgnoreCase));

    /// <summary>
    /// The grenade kind of the opened branch — used by the drill-down's own header, which is
    /// distinct from the shell's fixed header that names the active tab.
    /// </summary>
    public GrenadeType? ActiveGrenade => _branch?.Grenade;

    public int BranchCount => BranchLineups.Count;

    /// <summary>
    /// Everything the library holds, before any search or drill-down — the figure the map
    /// selector summarises, and what proves the library is genuinely empty rather than just
    /// filtered to nothing, which the branch count alone cannot say.
    /// </summary>
    public int TotalLineupsCount => _library.Count;

    /// <summary>
    /// What the map level summarises: every throw in the library and the number of maps, in
    /// plain words.
    /// </summary>
    public string LibrarySummaryText => string.Format(LocalizationManager.Instance["Lineups_Summary_Format"],
        FormatMapThrowsCount(TotalLineupsCount), FormatMapsCount(Maps.Count));

    /// <summary>
    /// How the open branch introduces itself: what a search is showing is a result set, and
    /// calling it "the branch" described nothing the designer had done — nothing was opened.
    /// </summary>
    public string BranchStatusText => IsSearching
        ? FormatSearchResultsCount(BranchCount)
        : FormatMapThrowsCount(BranchCount);

    /// <summary>
    /// The side the library is being looked at from. A change rebuilds the cards, the tree and
    /// the open branch.
    /// </summary>
    public LineupsSideScope Scope
    {
        get => _scope;
        set
        {
            if (SetProperty(ref _scope, value))
            {
                RebuildEntries();
                RebuildBranch();
            }
        }
    }

    public LineupListItemViewModel? SelectedLineup
    {
        get => _selected;
        set
        {
            if (!SetProperty(ref _selected, value)) return;
            // The usages list and radar path follow the new selection, and the commands that
            // depend on it re-check whether they can run.
            RefreshSelectedUsages();
            OnPropertyChanged(nameof(SelectedRadarPath));
            // The radar shows the selection's map, so its layers are loaded here.
            PendingRadarLoad = LoadRadarLayersAsync(SelectedMap);
            (OpenSourceCommand as SimpleCommand)?.RaiseCanExecuteChanged();
            (PracticeCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        }
    }

    /// <summary>
    /// The image the map actually resolved to for the selection. Null when nothing is
    /// selected.
    /// </summary>
    public string? SelectedRadarPath => SelectedMap is { } map ? _maps.ResolveRadarPath(map) : null;

    public MapRadarViewModel Radar { get; }

    public MapLayerOptions LayerOptions { get; }

    internal Task? PendingRadarLoad { get; private set; }

    /// <summary>
    /// The map of the selection — resolved by id, which survives a reload replacing every
    /// instance it hands out.
    /// </summary>
    private MapDefinition? SelectedMap => SelectedLineup is null
        ? null
        : Maps.FirstOrDefault(entry => string.Equals(entry.Id, SelectedLineup.Model.MapId, StringComparison.OrdinalIgnoreCase));

    private async Task LoadRadarLayersAsync(MapDefinition? map)
    {
        // ConfigureAwait(true) keeps the continuation on the UI thread, which Radar.Load needs
        // because it updates bound state.
        var radar = map is null ? null : await _radars.GetRadarAsync(map.Id).ConfigureAwait(true);
        // A load that finishes after the selection moved to another map is dropped.
        if (!string.Equals(map?.Id, SelectedMap?.Id, StringComparison.OrdinalIgnoreCase)) return;
        Radar.Load(radar, _radars.LayersFolder, SelectedRadarPath);
    }

    public string SearchText
    {
        get => _searchText;
        set
        {
            if (!SetProperty(ref _searchText, value)) return;
            // Set here, not bound from the view: the parse is the search's semantics and must
            // not depend on which view happened to host the box.
            _query = SearchQuery.Parse(value);
            // The parsed query is stored before the mode and rebuild, because MatchesBranch reads
            // it.
            OnPropertyChanged(nameof(IsSearching));
            // Typing drills down, deleting climbs back — straight to the root when nothing
            // opened a branch to go back to.
            if (IsSearching)
                Mode = LineupsMode.Branch;
            else if (_branch is null)
                Mode = LineupsMode.Root;
            RebuildBranch();
            SyncTreeSelection();
        }
    }

    public bool IsSearching => !string.IsNullOrWhiteSpace(SearchText);

    public string StatusMessage
    {
        get => _status;
        private set => SetProperty(ref _status, value);
    }

    public LineupEditorViewModel Editor { get; }

    public ICommand PracticeCommand { get; }
    public ICommand CopyPracticeCommand { get; }
    public ICommand DismissPracticeHintCommand { get; }
    public string PracticeExecCommand
    {
        get => _practiceExecCommand;
        private set => SetProperty(ref _practiceExecCommand, value);
    }
    /// <summary>
    /// Shown when the practice launch started the game or found it already running.
    /// </summary>
    public bool IsPracticeHintVisible
    {
        get => _isPracticeHintVisible;
        private set => SetProperty(ref _isPracticeHintVisible, value);
    }
    public bool IsCS2Missing
    {
        get => _isCS2Missing;
        private set => SetProperty(ref _isCS2Missing, value);
    }
    public bool IsCS2AlreadyRunning
    {
        get => _isCS2AlreadyRunning;
        private set => SetProperty(ref _isCS2AlreadyRunning, value);
    }
    public ICommand NewLineupCommand { get; }
    public ICommand EditCommand { get; }
    public ICommand DeleteCommand { get; }
    public ICommand ImportCommand { get; }
    public ICommand OpenBranchCommand { get; }
    public ICommand OpenNodeCommand { get; }
    public ICommand OpenMapCommand { get; }
    public ICommand BackToMapsCommand { get; }
    public ICommand SelectLineupCommand { get; }
    public ICommand SetScopeCommand { get; }
    public ICommand CloseEditorCommand { get; }
    public ICommand OpenSourceCommand { get; }

    /// <summary>
    /// Only a half-typed lineup is unsaved work — browsing the library has nothing to lose,
    /// so the shell is left free to route through rather than marooning the designer here.
    /// </summary>
    public string? UnsavedWorkDescription => Editor.IsEditing && Editor.HasPendingChanges
        ? string.Format(LocalizationManager.Instance["Shell_Close_UnsavedLineup_Format"],
            string.IsNullOrWhiteSpace(Editor.Editing?.Name) ? LocalizationManager.Instance["Lineups_Editor_NewHeading"] : Editor.Editing!.Name)
        : null;

    public async Task ActivateAsync(object? parameter = null)
    {
        // An empty map list is the signal that the pool has not been loaded yet.
        if (Maps.Count == 0)
        {
            // The map pool does not change during a session, so it is loaded once and reused on
            // every later activation — the screen is rebuilt each time it is entered.
            foreach (var map in (await _maps.GetMapsAsync().ConfigureAwait(true))
                .DistinctBy(map => map.Id))
                Maps.Add(map);
            Editor.LoadMaps(Maps);
        }
        // The editor's settings are refreshed before the library is listed.
        await Editor.RefreshSettingsAsync().ConfigureAwait(true);
        // Reloading on every activation picks up lineups changed from other screens.
        await ReloadAsync().ConfigureAwait(true);
    }

    /// <summary>
    /// Copying fails when the clipboard is not available — which is a transient condition, not
    /// a fatal one.
    /// </summary>
    private void CopyPracticeExecCommand()
    {
        try
        {
            Clipboard.SetText(PracticeExecCommand);
        }
        catch (System.Runtime.InteropServices.ExternalException)
        {
            // The clipboard is locked by another process right now — the designer can copy the
            // visible text by hand.
        }
    }

    /// <summary>
    /// A new lineup starts on the map and grenade kind of the open branch, or on the first map
    /// with a smoke when no branch is open.
    /// </summary>
    private void StartNewLineup()
    {
        var map = Maps.FirstOrDefault(entry => string.Equals(entry.Id, _branch?.MapId, StringComparison.OrdinalIgnoreCase))
            ?? Maps.FirstOrDefault();
        if (map is null) return;
        Editor.StartNew(map, _branch?.Grenade ?? GrenadeType.Smoke);
        Mode = LineupsMode.Editing;
    }

    private async Task DeleteAsync(LineupListItemViewModel? item)
    {
        if (item is null) return;

        // Forced so the confirmation names strats as they are now, not as they were when the index
        // was first built, since strats may have changed in the meantime.
        await EnsureUsagesAsync(force: true);
        var usedBy = _usages is not null && _usages.TryGetValue(item.Id, out var usages)
            ? string.Join(", ", usages.Select(usage => usage.StratName).Distinct())
            : string.Empty;
        var message = string.IsNullOrEmpty(usedBy)
            ? string.Format(LocalizationManager.Instance["Lineups_RemoveConfirm_Message"], item.Name)
            : string.Format(LocalizationManager.Instance["Lineups_RemoveConfirm_MessageInUse"], item.Name, usedBy);

        if (!_dialogs.Confirm(LocalizationManager.Instance["Lineups_RemoveConfirm_Title"], message, LocalizationManager.Instance["Common_Remove"])) return;
        if (!await _lineups.DeleteAsync(item.Id))
        {
            StatusMessage = string.Format(LocalizationManager.Instance["Lineups_Status_RemoveFailed"], item.Name);
            return;
        }

        // Closes the editor only when it holds the lineup just removed, so saving it afterwards
        // cannot bring it back.
        Editor.CloseIfEditing(item.Id);
        StatusMessage = string.Format(LocalizationManager.Instance["Lineups_Status_Removed"], item.Name);
        await ReloadAsync();
    }

    private async Task ReloadAsync()
    {
        _library = await _lineups.GetAllAsync();
        RebuildEntries();
        RebuildBranch();
        OnPropertyChanged(nameof(TotalLineupsCount));
        OnPropertyChanged(nameof(LibrarySummaryText));
    }

    /// <summary>
    /// Rebuilds the tree and the map cards from the library. Both are rebuilt together so the
    /// two cannot disagree about what exists, and the tree's selection is synced afterwards.
    /// </summary>
    private void RebuildEntries()
    {
        // The side filter applies to the counts here, so the cards and tree show only what the
        // chosen side can throw.
        var lineupsByMap = _library.Where(MatchesScope)
            .GroupBy(lineup => lineup.MapId ?? string.Empty, StringComparer.OrdinalIgnoreCase)
            .ToDictionary(group => group.Key, group => group.ToList(), StringComparer.OrdinalIgnoreCase);

        MapCards.Clear();
        Tree.Clear();
        foreach (var map in Maps)
        {
            lineupsByMap.TryGetValue(map.Id, out var lineups);
            // A map with no lineups still gets a card and a node, with every count at zero.
            lineups ??= [];

            // Every grenade kind gets an entry, even at zero, so card and tree lookups by kind
            // never miss.
            var counters = Enum.GetValues<GrenadeType>()
                .ToDictionary(grenade => grenade,
                    grenade => lineups.Count(lineup => lineup.Grenade == grenade));

            MapCards.Add(new LineupMapCardViewModel(map, counters));

            var mapNode = new LibraryTreeNodeViewModel(new MapNodeIcon(map), map.DisplayName, lineups.Count, map.Id);
            foreach (var grenade in Enum.GetValues<GrenadeType>())
                mapNode.Children.Add(new LibraryTreeNodeViewModel(new GrenadeNodeIcon(grenade, SideForGlyph()),
                    DomainLabels.Describe(grenade), counters[grenade], new LineupBranchKey(map.Id, grenade)));
            Tree.Add(mapNode);
        }
        SyncTreeSelection();
    }

    /// <summary>
    /// The glyph the grenade kind is drawn with depends on the side the library is filtered to as
    /// well as the kind itself.
    /// </summary>
    private Side SideForGlyph() => Scope == LineupsSideScope.CounterTerrorist ? Side.CounterTerrorist : Side.Terrorist;

    /// <summary>
    /// Follows the open context rather than resetting to the first row: a refresh runs on every
    /// save, and the designer should not lose the lineup they are working on.
    /// </summary>
    private void RebuildBranch()
    {
        BranchLineups.Clear();
        // DistinctBy guards ToDictionary against two maps sharing an id, which would otherwise
        // throw.
        var mapsById = Maps.DistinctBy(map => map.Id, StringComparer.OrdinalIgnoreCase)
            .ToDictionary(map => map.Id, StringComparer.OrdinalIgnoreCase);

        foreach (var lineup in _library.Where(MatchesBranch))
        {
            // A lineup whose map is not in the pool still lists, with a null map; a null MapId is
            // looked up as an empty string because dictionary keys cannot be null.
            var item = new LineupListItemViewModel(lineup, mapsById.GetValueOrDefault(lineup.MapId ?? string.Empty));
            // Usage counts are filled in only once the index exists; until then items stay marked
            // as unknown rather than showing zero.
            if (_usages is not null)
            {
                item.UsageStratCount = DistinctStratCount(lineup.Id);
                item.UsagesKnown = true;
            }
            BranchLineups.Add(item);
        }

        OnPropertyChanged(nameof(BranchCount));
        OnPropertyChanged(nameof(BranchStatusText));
        // The selection is re-matched by Id against the freshly built items, because the old item
        // instance has just been cleared from the list; if the lineup no longer matches the branch
        // or search, the selection becomes null.
        SelectedLineup = SelectedLineup is null
            ? null
            : BranchLineups.FirstOrDefault(item => item.Id == SelectedLineup.Id);
    }

    /// <summary>
    /// Search deliberately ignores the current branch and the side filter: it runs over the
    /// whole library, matching name, grenade, map, technique and author.
    /// </summary>
    private bool MatchesBranch(Lineup lineup)
    {
        if (IsSearching)
        {
            var mapName = Maps.FirstOrDefault(map => string.Equals(map.Id, lineup.MapId, StringComparison.OrdinalIgnoreCase))?.DisplayName;
            return _query.Matches(lineup.Name, DomainLabels.Describe(lineup.Grenade), mapName,
                DomainLabels.Describe(lineup.Technique), lineup.Author);
        }

        // With neither a search nor an open branch, the list is empty.
        if (_branch is null) return false;
        if (!string.Equals(lineup.MapId, _branch.MapId, StringComparison.OrdinalIgnoreCase)) return false;
        if (lineup.Grenade != _branch.Grenade) return false;
        return MatchesScope(lineup);
    }

    private bool MatchesScope(Lineup lineup) => Scope switch
    {
        LineupsSideScope.Terrorist => lineup.Side == Side.Terrorist,
        LineupsSideScope.CounterTerrorist => lineup.Side == Side.CounterTerrorist,
        _ => true
    };

    private int DistinctStratCount(Guid lineupId)
        => _usages is not null && _usages.TryGetValue(lineupId, out var usages)
            ? usages.Select(usage => usage.StratId).Distinct().Count()
            : 0;

    /// <summary>
    /// The usage index is built from every strat, so it is built once and reused until a
    /// deletion forces it to be rebuilt.
    /// </summary>
    private async Task EnsureUsagesAsync(bool force = false)
    {
        // Without force, the first caller builds the index and every later call reuses it.
        if (_usages is not null && !force) return;
        var strats = await _strats.GetAllAsync();
        _usages = LineupUsageIndex.Build(strats);
        // Items built before the index existed are marked known here.
        foreach (var item in BranchLineups)
        {
            item.UsageStratCount = DistinctStratCount(item.Id);
            item.UsagesKnown = true;
        }
        RefreshSelectedUsages();
    }

    private void RefreshSelectedUsages()
    {
        SelectedUsages.Clear();
        // Nothing is listed until the usage index exists, even when the selected lineup is used.
        if (SelectedLineup is null || _usages is null) return;
        if (_usages.TryGetValue(SelectedLineup.Id, out var usages))
            foreach (var usage in usages) SelectedUsages.Add(DescribeUsage(usage));
    }

    /// <summary>
    /// One row of "used by", kept free of the selection so it can be asserted without a view
    /// model being driven through its commands: the name of the strat, the step's number and
    /// name, and the thrower's nickname, or a placeholder when there is none.
    /// </summary>
    public static string DescribeUsage(LineupUsage usage)
    {
        ArgumentNullException.ThrowIfNull(usage);
        return string.Format(LocalizationManager.Instance["Lineups_Usage_Line"],
            usage.StratName, usage.SequenceNumber, usage.SequenceName,
            string.IsNullOrWhiteSpace(usage.ThrowerNickname)
                ? LocalizationManager.Instance["Lineups_Usage_NoThrower"]
                : usage.ThrowerNickname);
    }

    /// <summary>
    /// Picks the localized string for none, one or many by count and substitutes the count.
    /// </summary>
    internal static string FormatCount(int count, string noneKey, string oneKey, string manyKey)
        => PluralFormatter.Format(count, noneKey, oneKey, manyKey);

    internal static string FormatMapThrowsCount(int count)
        => FormatCount(count, "Lineups_MapThrows_None", "Lineups_MapThrows_One", "Lineups_MapThrows_Many");

    private static string FormatSearchResultsCount(int count)
        => FormatCount(count, "Lineups_SearchResults_None", "Lineups_SearchResults_One", "Lineups_SearchResults_Many");

    private static string FormatMapsCount(int count)
        => FormatCount(count, "Lineups_Maps_None", "Lineups_Maps_One", "Lineups_Maps_Many");

    /// <summary>
    /// A search is a result set, not an opened branch, so no branch in the tree is marked as
    /// open while it is showing.
    /// </summary>
    private void SyncTreeSelection()
        => LibraryTreeSelection.Select(Tree, _branch?.MapId, IsSearching ? null : _branch);

    private async Task OpenBranchAsync(LineupBranchKey key)
    {
        // A search result is not a navigation context to climb back to: opening a branch with
        // it still open would leave the query filtering the branch showing.
        SearchText = string.Empty;
        // The branch is set straight into the field, so ActiveMap and ActiveGrenade are raised by
        // hand.
        _branch = key;
        Mode = LineupsMode.Branch;
        OnPropertyChanged(nameof(ActiveMap));
        OnPropertyChanged(nameof(ActiveGrenade));
        RebuildBranch();
        SyncTreeSelection();
        // Opening a branch always selects its first lineup, or nothing when the branch is empty.
        SelectedLineup = BranchLineups.FirstOrDefault();
        await EnsureUsagesAsync();
    }

    private async Task OpenMapAsync(string mapId)
    {
        var card = MapCards.FirstOrDefault(entry => string.Equals(entry.Map.Id, mapId, StringComparison.OrdinalIgnoreCase));
        // Picks the grenade kind with the most lineups on the card, breaking ties by the lowest
        // enum value; with no card for the map it falls back to smoke. Example: 3 smokes and 3
        // flashes open whichever of the two is declared first in GrenadeType.
        var grenade = card is null ? GrenadeType.Smoke : Enum.GetValues<GrenadeType>().OrderByDescending(card.CountOf).ThenBy(value => value).First();
        await OpenBranchAsync(new LineupBranchKey(mapId, grenade));
    }

    private async Task ImportAsync()
    {
        var path = _dialogs.AskForFileToOpen(LocalizationManager.Instance["Lineups_ExportFilter"]);
        if (string.IsNullOrWhiteSpace(path)) return;

        List<Lineup>? incoming;
        try
        {
            await using var stream = File.OpenRead(path);
            incoming = await System.Text.Json.JsonSerializer.DeserializeAsync<List<Lineup>>(stream, PlaybookJson.Options);
        }
        catch (Exception ex) when (ex is System.Text.Json.JsonException or IOException or UnauthorizedAccessException) { StatusMessage = LocalizationManager.Instance["Lineups_Status_UnreadableFile"]; return; }
        // A file holding JSON null or an empty array is reported as empty rather than as
        // unreadable.
        if (incoming is null || incoming.Count == 0) { StatusMessage = LocalizationManager.Instance["Lineups_Status_EmptyFile"]; return; }

        // The source URL is the lineup's identity, so an import skips anything the designer
        // already has rather than stacking duplicates.
        var existing = await _lineups.GetAllAsync();
        // Lineups without a source URL have no identity to compare, so they never block an import.
        var known = existing.Where(lineup => !string.IsNullOrWhiteSpace(lineup.SourceUrl))
            .Select(lineup => lineup.SourceUrl).ToHashSet(StringComparer.OrdinalIgnoreCase);

        var added = 0; var refused = 0;
        foreach (var lineup in incoming)
        {
            // HashSet.Add returns false for a URL already in the library or already seen earlier
            // in this same file, so duplicates inside one import are skipped too. Entries without
            // a URL are never deduplicated and always go through to the save.
            if (!string.IsNullOrWhiteSpace(lineup.SourceUrl) && !known.Add(lineup.SourceUrl)) continue;
            // A fresh identity on every import: importing the same backup twice must not be able
            // to overwrite a lineup the designer has meanwhile edited under the old one.
            lineup.Id = Guid.NewGuid();
            if (await _lineups.SaveAsync(lineup)) added++; else refused++;
        }
        await ReloadAsync();
        // Refused entries report against the entries tried, not the file's length. Example: a file
        // of 10 with 4 skipped as known, 5 saved and 1 refused reports 1 of 6.
        StatusMessage = refused > 0
            ? string.Format(LocalizationManager.Instance["Lineups_Status_ImportRefused"], refused, added + refused)
            : added == 0
                ? LocalizationManager.Instance["Lineups_Status_AlreadyInLibrary"]
                : string.Format(LocalizationManager.Instance["Lineups_Status_Imported"], added);
    }
}
