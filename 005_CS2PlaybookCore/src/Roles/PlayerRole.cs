namespace CS2Playbook.Core.Roles;

/// <summary>
/// The place a player holds in a team's setup on one side. The server stores and sends it by
/// name, so a member's name never changes.
/// </summary>
public enum PlayerRole
{
    PlayerA,
    PlayerB,
    Central,
    Awp,
    Floater,
    Rifler,
}

/// <summary>What a player does in one round of a strat.</summary>
public enum RoundTask
{
    None,
    InGameLeader,
    Entry,
    Support,
    Lurker,
    Trade,
    Baiter,
    InfoGatherer,
}
