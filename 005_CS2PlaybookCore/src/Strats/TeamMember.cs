using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Teams;

namespace CS2Playbook.Core.Strats;

/// <summary>
/// One member of the linked team's roster, with the place (role) they hold on each side.
/// </summary>
public sealed class TeamMember
{
    public string SteamId { get; set; } = string.Empty;

    public string Nickname { get; set; } = string.Empty;

    public string AvatarUrl { get; set; } = string.Empty;

    public TeamMemberKind Kind { get; set; }

    /// <summary>The places held on each side; null while none is declared.</summary>
    public PlayerRole? RoleTerrorist { get; set; }

    public PlayerRole? RoleCounterTerrorist { get; set; }

    public PlayerRole? RoleFor(Side side) => side == Side.Terrorist ? RoleTerrorist : RoleCounterTerrorist;
}
