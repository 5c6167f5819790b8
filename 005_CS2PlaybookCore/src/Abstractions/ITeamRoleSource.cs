using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Roles;

namespace CS2Playbook.Core.Abstractions;

/// <summary>
/// Resolves exact reusable strategy roles for one team and CT/T side. Both the
/// desktop local store and the Blazor Firebase store implement this; the strat
/// library depends on the role name rather than a concrete repository.
/// </summary>
public interface ITeamRoleSource
{
    /// <summary>
    /// Only the side is passed, so the team is the one the implementation is already linked to.
    /// </summary>
    Task<RoleResolution> RoleForAsync(Side side, CancellationToken cancellationToken = default);
}
