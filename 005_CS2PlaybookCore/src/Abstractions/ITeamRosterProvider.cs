using CS2Playbook.Core.Strats;

namespace CS2Playbook.Core.Abstractions;

/// <summary>
/// Exposes the linked team's saved roster so the strat player list can offer
/// it as one-click suggestions. Both the desktop local store and the Blazor
/// cloud store already hold a roster for coach overlays and lineup-reach
/// heatmaps; this read-only view lets the strat editor share the same data
/// without knowing which backend produced it.
/// </summary>
public interface ITeamRosterProvider
{
    /// <summary>
    /// This is a read-only list, so roster edits go through the backing store, not this view.
    /// </summary>
    Task<IReadOnlyList<TeamMember>> GetMembersAsync(CancellationToken cancellationToken = default);
}
