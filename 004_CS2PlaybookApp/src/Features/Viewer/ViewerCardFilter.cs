namespace CS2Playbook.App.Features.Viewer;

/// <summary>What a map card's counts are filtered by: nothing, the favourites, or the search.</summary>
public enum ViewerCardFilter
{
    None,
    Favourites,
    Search,
}
