namespace CS2Playbook.Core.Roles;

/// <summary>Reads a <see cref="PlayerRole"/> as the server sends it: by its member name.</summary>
public static class PlayerRoleWire
{
    /// <summary>
    /// The role named by <paramref name="raw"/>, ignoring case and surrounding blanks; null for a
    /// blank, unknown or numeric value.
    /// </summary>
    public static PlayerRole? Parse(string? raw)
    {
        var name = raw?.Trim();
        if (string.IsNullOrEmpty(name))
            return null;
        foreach (var role in Enum.GetValues<PlayerRole>())
        {
            if (string.Equals(role.ToString(), name, StringComparison.OrdinalIgnoreCase))
                return role;
        }
        return null;
    }
}
