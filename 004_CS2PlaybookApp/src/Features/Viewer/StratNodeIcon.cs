namespace CS2Playbook.App.Features.Viewer;

/// <summary>
/// How a Strat node is announced: whether it is marked as a favourite.
/// </summary>
public sealed record StratNodeIcon(bool IsFavourite);
