namespace CS2Playbook.Core.Teams;

/// <summary>
/// What a member may do with the team's shared content. The server stores and sends it by
/// name, so a member's name never changes.
/// </summary>
public enum TeamAccess
{
    Reader,
    Contributor,
    Owner,
}

/// <summary>
/// What a member is to the team: a plain member who has said nothing yet, a player, or staff.
/// Sent to the server by name.
/// </summary>
public enum TeamMemberKind
{
    Member,
    Player,
    Staff,
}

/// <summary>Whether the signed-in user may write the team's shared content.</summary>
public sealed record TeamWriteAccess(bool CanWrite);
