/*
 * Copies one player slot into display values for the viewer; Color and RoleLabel are recomputed on
 * each read rather than stored.
 */
using CS2Playbook.App.Localization;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Viewer;

public sealed class RoundParticipant
{
    public RoundParticipant(PlayerSlot slot)
    {
        ArgumentNullException.ThrowIfNull(slot);

        Id = slot.Id;
        // A blank or whitespace nickname is replaced by the role label once, here, so later role
        // renames never update it.
        Nickname = string.IsNullOrWhiteSpace(slot.Nickname)
            ? DomainLabels.Describe(slot.Role)
            : slot.Nickname;
        Side = slot.Side;
        Role = slot.Role;
    }

    public Guid Id { get; }

    public string Nickname { get; }

    public Side Side { get; }

    public PlayerRole Role { get; }

    public string Color => TeamRoster.ColorFor(Side);

    public string RoleLabel => DomainLabels.Describe(Role);
}
