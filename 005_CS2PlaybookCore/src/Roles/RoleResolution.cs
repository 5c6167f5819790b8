namespace CS2Playbook.Core.Roles;

/// <summary>Who decided the role a player reads a strat with.</summary>
public enum RoleOrigin
{
    /// <summary>Chosen on this device.</summary>
    Device,

    /// <summary>The place the team declared for the player.</summary>
    Team,

    /// <summary>The player is staff and holds no place.</summary>
    Staff,
}

/// <summary>The role resolved for one side, null when none is chosen yet, and where it came from.</summary>
public sealed record RoleResolution(PlayerRole? Role, RoleOrigin Origin);
