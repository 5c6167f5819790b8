using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Viewer;

/// <summary>
/// What the viewer's Strat link has to know to find its way somewhere else:
/// the Strat, and the document it belongs to.
/// </summary>
public sealed record StratLinkRequest(Strat Strat, Guid DocumentId, string DocumentTitle);
