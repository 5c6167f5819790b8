/*
 * Holds the library screen's state. ActivateAsync loads the maps, bookmarks, every strat and
 * tonight's designation into fields; RebuildTree then counts strats per map and side, and Rebuild
 * fills Strats from those in-memory copies. The scope is two fields, a map id and a branch, which
 * tree selection sets and Show all clears. A non-empty search overrides the scope and looks across
 * the whole library. Rebuild is the single path that refreshes the list, the selection, the tree
 * highlight and the derived labels, so every change of scope, search or contents ends by calling
 * it.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CS2Playbook.App.Dialogs;
using CS2Playbook.App.Features.Builder;
using CS2Playbook.App.Features.Library;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Modules;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Navigation;
using CS2Playbook.App.Search;
using CS2Playbook.App.Services;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Browser;

/// <summary>
/// The strat library: every stored strat, browsed by map and side through the tree or found with a
/// search, each opened in the Builder to edit or in the Viewer to rehearse.
/// </summary>
public sealed class BrowserViewModel : ObservableObject, IWorkspaceViewModel
{
    private readonly IStratRepository _strats;
    private readonly IMapCatalog _maps;
    private readonly IStratBookmarks _bookmarks;
    private readonly INavigationService _navigation;
    private readonly IDialogService _dialogs;
    private readonly ITonightStratStore? _tonight;
    /// <summary>
    /// These are cached copies from the last activation; the tree and the list are built only from
    /// them, never straight from the stores.
    /// </summary>
    private IReadOnlyList<MapDefinition> _mapDefinitions = [];
    private IReadOnlyList<Strat> _all = [];
    /// <summary>
    /// Null when there is no tonight store or no strat is designated; otherwise it flags the
    /// matching summary.
    /// </summary>
    private Guid? _tonightId;
    /// <summary>
    /// A map id alone shows the whole map; when _branch is set, this holds the branch's map id and
    /// only the branch's side is shown.
    /// </summary>
    private string? _mapId;
    private LibraryBranchKey? _branch;
    private string _searchText = string.Empty;
    private StratSummary? _selectedStrat;
    private string _statusMessage = string.Empty;

    public BrowserViewModel(IStratRepository strats, IMapCatalog maps, IStratBookmarks bookmarks,
        INavigationService navigation, IDialogService dialogs, ITonightStratStore? tonight = null)
    {
        _strats = strats ?? throw new ArgumentNullException(nameof(strats));
        _maps = maps ?? throw new ArgumentNullException(nameof(maps));
        _bookmarks = bookmarks ?? throw new ArgumentNullException(nameof(bookmarks));
        _navigation = navigation ?? throw new ArgumentNullException(nameof(navigation));
        _dialogs = dialogs ?? throw new ArgumentNullException(nameof(dialogs));
        _tonight = tonight;

        OpenNodeCommand = new SimpleCommand(parameter =>
        {
            if (parameter is not LibraryTreeNodeViewModel node) return;
            // A side node opens its (map, side) branch; a map node shows the whole map.
            _branch = node.Tag as LibraryBranchKey;
            // A side node's tag is a LibraryBranchKey, whose map id is copied here, so _mapId
            // always agrees with the branch. A map node's tag is the map id string. A node with
            // neither tag clears both fields, which shows the whole library.
            _mapId = _branch?.MapId ?? node.Tag as string;
            Rebuild();
        });
        ShowAllCommand = new SimpleCommand(_ =>
        {
            _branch = null;
            _mapId = null;
            // Clearing SearchText only rebuilds when the text actually changes, so the explicit
            // Rebuild below covers the case where it was already empty.
            SearchText = string.Empty;
            Rebuild();
        });
        OpenInBuilderCommand = new SimpleCommand(async parameter => await OpenAsync(parameter as StratSummary, "builder"),
            parameter => parameter is StratSummary);
        OpenInViewerCommand = new SimpleCommand(async parameter => await OpenAsync(parameter as StratSummary, "viewer"),
            parameter => parameter is StratSummary);
        // A new strat starts on the map and side being browsed, else on the first map, terrorist side.
        NewStratCommand = new SimpleCommand(async _ => await _navigation.NavigateAsync("builder",
            new NewStratRequest(_mapId ?? _mapDefinitions.FirstOrDefault()?.Id ?? string.Empty, _branch?.Side ?? Side.Terrorist)));
        ToggleFavouriteCommand = new SimpleCommand(async parameter =>
        {
            if (parameter is not StratSummary summary) return;
            await _bookmarks.ToggleFavouriteAsync(summary.Id);
            // The flag is read back from the store after toggling rather than flipped locally, so
            // the row shows what the store holds.
            summary.IsFavourite = _bookmarks.IsFavourite(summary.Id);
        }, parameter => parameter is StratSummary);
        DeleteCommand = new SimpleCommand(async parameter => await DeleteAsync(parameter as StratSummary),
            parameter => parameter is StratSummary);
    }

    /// <summary>The maps, each with a node per side, counting the strats under them.</summary>
    public ObservableCollection<LibraryTreeNodeViewModel> Tree { get; } = [];

    /// <summary>The strats of the search, or of the branch or map being browsed, newest first.</summary>
    public ObservableCollection<StratSummary> Strats { get; } = [];

    public StratSummary? SelectedStrat
    {
        get => _selectedStrat;
        set => SetProperty(ref _selectedStrat, value);
    }

    public string SearchText
    {
        get => _searchText;
        set
        {
            // SetProperty returns false when the value is unchanged, so setting the same text
            // again does not rebuild.
            if (SetProperty(ref _searchText, value))
            {
                Rebuild();
            }
        }
    }

    /// <summary>
    /// This uses the parsed query rather than the raw text, so it agrees with the branch Rebuild
    /// takes.
    /// </summary>
    public bool IsSearching => !SearchQuery.Parse(SearchText).IsEmpty;

    /// <summary>What the list shows: the search, the branch, the map or the whole library.</summary>
    public string ScopeTitle => IsSearching ? LocalizationManager.Instance["Browser_Scope_Search"]
        : _branch is not null ? $"{MapName(_branch.MapId)} — {DomainLabels.Describe(_branch.Side)}"
        : _mapId is not null ? MapName(_mapId)
        : LocalizationManager.Instance["Browser_Scope_All"];

    /// <summary>
    /// Like IsEmpty, this is derived from Strats and only refreshes when Rebuild raises it.
    /// </summary>
    public string CountText => PluralFormatter.Format(Strats.Count, "Browser_Count_None", "Browser_Count_One", "Browser_Count_Many");

    public bool IsEmpty => Strats.Count == 0;

    public string StatusMessage
    {
        get => _statusMessage;
        private set => SetProperty(ref _statusMessage, value);
    }

    public ICommand OpenNodeCommand { get; }
    public ICommand ShowAllCommand { get; }
    public ICommand OpenInBuilderCommand { get; }
    public ICommand OpenInViewerCommand { get; }
    public ICommand NewStratCommand { get; }
    public ICommand ToggleFavouriteCommand { get; }
    public ICommand DeleteCommand { get; }

    public async Task ActivateAsync(object? parameter = null)
    {
        // DistinctBy keeps the first definition for each id, compared case-sensitively, so
        // repeated catalog entries do not produce duplicate tree nodes.
        _mapDefinitions = (await _maps.GetMapsAsync().ConfigureAwait(true)).DistinctBy(map => map.Id).ToList();
        await _bookmarks.LoadAsync().ConfigureAwait(true);
        // Reloaded on every activation, so strats saved from other screens show.
        _all = await _strats.GetAllAsync().ConfigureAwait(true);
        _tonightId = _tonight is null ? null : (await _tonight.ReadAsync().ConfigureAwait(true)).Designation?.StratId;
        RebuildTree();
        Rebuild();
    }

    private void RebuildTree()
    {
        Tree.Clear();
        foreach (var map in _mapDefinitions)
        {
            // Map ids compare case-insensitively here; a strat whose map id matches no catalog map
            // is counted under no node.
            var onMap = _all.Where(strat => string.Equals(strat.MapId, map.Id, StringComparison.OrdinalIgnoreCase)).ToList();
            var node = new LibraryTreeNodeViewModel(new MapNodeIcon(map), map.DisplayName, onMap.Count, map.Id);
            // The map node gets one child for each Side value.
            foreach (var side in Enum.GetValues<Side>())
            {
                node.Children.Add(new LibraryTreeNodeViewModel(new SideNodeIcon(side), DomainLabels.Describe(side),
                    onMap.Count(strat => strat.Side == side), new LibraryBranchKey(map.Id, side)));
            }
            Tree.Add(node);
        }
    }

    /// <summary>Lists what the scope holds. A search runs over the whole library: name, description,
    /// map and tags.</summary>
    private void Rebuild()
    {
        // The id is kept because the list is refilled with new summary objects; matching by id
        // keeps the same strat selected.
        var previous = SelectedStrat?.Id;
        var query = SearchQuery.Parse(SearchText);
        // An empty query filters by scope; a non-empty one ignores the map and branch entirely.
        var shown = query.IsEmpty
            ? _all.Where(InScope)
            : _all.Where(strat => query.MatchesIncluding(strat.Tags, strat.Name, strat.Description, MapName(strat.MapId)));
        Strats.Clear();
        foreach (var strat in shown.OrderByDescending(strat => strat.UpdatedUtc))
        {
            // This is null when the strat's map is not in the catalog.
            var map = _mapDefinitions.FirstOrDefault(candidate => string.Equals(candidate.Id, strat.MapId, StringComparison.OrdinalIgnoreCase));
            Strats.Add(new StratSummary(strat, map, _bookmarks.IsFavourite(strat.Id), _bookmarks.LastOpened(strat.Id))
            {
                IsTonight = strat.Id == _tonightId,
            });
        }
        // Falls back to the first row when the previous strat is gone, or to null when the list is
        // empty.
        SelectedStrat = Strats.FirstOrDefault(summary => summary.Id == previous) ?? Strats.FirstOrDefault();
        // No branch is passed while searching, since the list no longer reflects one.
        LibraryTreeSelection.Select(Tree, _mapId, query.IsEmpty ? _branch : null);
        // These properties have no backing fields, so they are raised by hand after each rebuild.
        OnPropertyChanged(nameof(IsSearching));
        OnPropertyChanged(nameof(ScopeTitle));
        OnPropertyChanged(nameof(CountText));
        OnPropertyChanged(nameof(IsEmpty));
    }

    /// <summary>
    /// A null part of the scope matches everything, so with no map and no branch every strat is
    /// listed.
    /// </summary>
    private bool InScope(Strat strat) =>
        (_mapId is null || string.Equals(strat.MapId, _mapId, StringComparison.OrdinalIgnoreCase))
        && (_branch is null || strat.Side == _branch.Side);

    /// <summary>
    /// A map id that is not in the catalog falls back to the raw id, both for display and for
    /// search matching.
    /// </summary>
    private string MapName(string mapId) =>
        _mapDefinitions.FirstOrDefault(map => string.Equals(map.Id, mapId, StringComparison.OrdinalIgnoreCase))?.DisplayName ?? mapId;

    private async Task OpenAsync(StratSummary? summary, string moduleId)
    {
        if (summary is null) return;
        // The strat is marked as opened before navigating, so its row already shows the new
        // last-opened time.
        await _bookmarks.MarkOpenedAsync(summary.Id).ConfigureAwait(true);
        summary.LastOpenedUtc = _bookmarks.LastOpened(summary.Id);
        await _navigation.NavigateAsync(moduleId, summary.Strat).ConfigureAwait(true);
    }

    private async Task DeleteAsync(StratSummary? summary)
    {
        if (summary is null) return;
        // Declining the confirmation leaves the strat, its bookmarks and the list untouched.
        if (!_dialogs.Confirm(LocalizationManager.Instance["Browser_Delete_Title"],
                string.Format(LocalizationManager.Instance["Browser_Delete_Message_Format"], summary.Name),
                LocalizationManager.Instance["Common_Delete"]))
        {
            return;
        }
        // A failed delete shows the error in StatusMessage and returns early, so the strat stays
        // listed and keeps its bookmarks.
        try
        {
            await _strats.DeleteAsync(summary.Id).ConfigureAwait(true);
        }
        catch (Exception ex)
        {
            StatusMessage = string.Format(LocalizationManager.Instance["Browser_Status_DeleteFailed_Format"], summary.Name, ex.Message);
            return;
        }
        // A deleted strat leaves no favourite or last-opened mark behind.
        await _bookmarks.ForgetAsync(summary.Id).ConfigureAwait(true);
        // The cached list is trimmed in place instead of being reloaded from the repository.
        _all = _all.Where(strat => strat.Id != summary.Id).ToList();
        StatusMessage = string.Format(LocalizationManager.Instance["Browser_Status_Deleted_Format"], summary.Name);
        // The tree is rebuilt because its counts change; Rebuild then reselects within the updated
        // list.
        RebuildTree();
        Rebuild();
    }
}
