namespace CS2Playbook.App.Features.Lineups;

/// <summary>What the Lineups screen shows: the map cards, one branch (or a search), or the editor.</summary>
public enum LineupsMode
{
    Root,
    Branch,
    Editing,
}
