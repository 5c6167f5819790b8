using System.Collections.ObjectModel;
using CS2Playbook.App.Mvvm;
using CS2Playbook.Core.Maps;

namespace CS2Playbook.App.Features.Library;

/// <summary>
/// Wraps the side so the tree's icon slot can carry it as its own type next to other icon objects.
/// </summary>
public sealed record SideNodeIcon(Side Side);

/// <summary>
/// A node in the library's hierarchical tree (map -&gt; site -&gt; stratagem). Selection drives the
/// breadcrumb, the node bar and the library filters through LibraryViewModel; the count badge
/// shows a site's stratagem total and turns into a search-match count when filtering.
/// </summary>
public sealed class LibraryTreeNodeViewModel(object icon, string label, int count, object? tag) : ObservableObject
{
    /// <summary>
    /// Starts empty, so a node shows no badge until one is set.
    /// </summary>
    private string _badge = string.Empty;
    private int _count = count;
    private bool _isExpanded;
    private bool _isSelected;

    public object Icon { get; } = icon;

    public string Label { get; } = label;

    public object? Tag { get; } = tag;

    public ObservableCollection<LibraryTreeNodeViewModel> Children { get; } = [];

    /// <summary>
    /// The site totals: every stratagem on the site's maps, the number the explorer reports up front.
    /// </summary>
    public int Count
    {
        get => _count;
        set
        {
            // IsEmpty is derived from Count, so it is raised only when the stored count actually
            // changes.
            if (SetProperty(ref _count, value))
                OnPropertyChanged(nameof(IsEmpty));
        }
    }

    /// <summary>
    /// Trailing text shown only on a selected node (e.g. "5 results" while searching); empty otherwise.
    /// </summary>
    public string Badge
    {
        get => _badge;
        set
        {
            // A null badge is stored as empty text, so HasBadge and the bound label never see
            // null.
            if (SetProperty(ref _badge, value ?? string.Empty))
                OnPropertyChanged(nameof(HasBadge));
        }
    }

    public bool HasBadge => !string.IsNullOrEmpty(Badge);

    /// <summary>
    /// True while the tree's reconcile marks a map that is being browsed, so its sites are visible
    /// without clicking the map again. The chevron still collapses it by hand.
    /// </summary>
    public bool IsExpanded
    {
        get => _isExpanded;
        set => SetProperty(ref _isExpanded, value);
    }

    /// <summary>
    /// True while this node owns the main pane: the single scope the bar, breadcrumb and content follow.
    /// </summary>
    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }

    /// <summary>
    /// A site with no stratagems reports empty; a Count set to zero flips this and raises its
    /// change.
    /// </summary>
    public bool IsEmpty => Count == 0;
}
