namespace CS2Playbook.App.Features.Viewer;

/// <summary>What the Viewer shows: the map cards, or one branch (or a search) being read.</summary>
public enum ViewerMode
{
    Root,
    Reading,
}
