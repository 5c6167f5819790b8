namespace CS2Playbook.App.Features.Library;

/// <summary>
/// One sweep of the tree's node flags, so the rule holds everywhere the grid is built.
/// </summary>
public static class LibraryTreeSelection
{
    /// <summary>
    /// Sets every node's expansion from the browsed map and its selection from the breadcrumb.
    /// Rewriting both on every reconcile is what keeps the breadcrumb, the highlight and the
    /// expansion as one thing no matter which path changed the scope, and it needs no recursion
    /// through the children-changed wiring. Map tags are the id string, site tags the site.
    /// </summary>
    public static void Select(IEnumerable<LibraryTreeNodeViewModel> roots, string? expandedMapId, object? selectedBranchTag)
    {
        ArgumentNullException.ThrowIfNull(roots);
        foreach (var map in roots)
        {
            // Map tags are compared as id strings without regard to case; a null id collapses
            // every map.
            map.IsExpanded = expandedMapId is not null && string.Equals(map.Tag as string, expandedMapId, StringComparison.OrdinalIgnoreCase);
            // Maps are never left selected here; only a site can own the main pane after a
            // reconcile.
            map.IsSelected = false;
            foreach (var site in map.Children)
                site.IsSelected = selectedBranchTag is not null && Equals(site.Tag, selectedBranchTag);
        }
    }
}
