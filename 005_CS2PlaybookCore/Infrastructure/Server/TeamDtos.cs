namespace CS2Playbook.Infrastructure.Server;

/// <summary>A team the signed-in account belongs to, as the server sends it.</summary>
public sealed class TeamInfo
{
    public string Id { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string InviteCode { get; set; } = string.Empty;
    public string CrestUrl { get; set; } = string.Empty;
    public int? CrestColourIndex { get; set; }

    /// <summary>The team's names for its places; null for the default names.</summary>
    public IReadOnlyList<string>? RoleNames { get; set; }
}

/// <summary>
/// One member of a team. <see cref="Access"/>, <see cref="Kind"/> and the roles travel as the
/// names of <c>TeamAccess</c>, <c>TeamMemberKind</c> and <c>PlayerRole</c>; an unset role is empty.
/// </summary>
public sealed class TeamMemberInfo
{
    public string SteamId { get; set; } = string.Empty;
    public string? PersonaName { get; set; }
    public string? AvatarUrl { get; set; }
    public string Access { get; set; } = string.Empty;
    public bool IsOwner { get; set; }
    public string Kind { get; set; } = string.Empty;
    public string? RoleTerrorist { get; set; }
    public string? RoleCounterTerrorist { get; set; }
    public DateTimeOffset? LastSeenUtc { get; set; }
}

/// <summary>
/// One line of the team's activity feed. <see cref="Kind"/> is a <see cref="TeamActivityKind"/>
/// name, kept a string so a kind this client does not know still shows its subject.
/// </summary>
public sealed class TeamActivityInfo
{
    public string Kind { get; set; } = string.Empty;
    public string Subject { get; set; } = string.Empty;
    public string? MapId { get; set; }
    public string? AuthorSteamId { get; set; }

    /// <summary>How many items the line covers (e.g. lineups added at once).</summary>
    public int Count { get; set; }

    public DateTimeOffset WhenUtc { get; set; }
}

/// <summary>What a team activity line is about.</summary>
public enum TeamActivityKind
{
    Strategy,
    Document,
    Lineup,
    Event,
}
