namespace CS2Playbook.Core.Teams;

/// <summary>The linked team as last read: its identity, invite code, crest and role names.</summary>
public sealed record TeamSnapshot(
    string TeamId,
    string TeamName,
    string InviteCode,
    int? CrestColourIndex,
    string CrestUrl,
    TeamRoleNames? RoleNames);
