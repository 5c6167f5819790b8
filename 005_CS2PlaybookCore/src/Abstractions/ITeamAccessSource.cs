using CS2Playbook.Core.Teams;

namespace CS2Playbook.Core.Abstractions;

/// <summary>
/// Whether the signed-in user may write shared team content. Both surfaces
/// answer via the team's Firebase access doc; local-only repositories treat
/// their own single-user data as owned. Write ribbons are gated on this.
/// </summary>
public interface ITeamAccessSource
{
    /// <summary>
    /// Returns a TeamWriteAccess value rather than a bool, so callers read the write permission
    /// from it.
    /// </summary>
    Task<TeamWriteAccess> GetMyAccessAsync(CancellationToken cancellationToken = default);
}
