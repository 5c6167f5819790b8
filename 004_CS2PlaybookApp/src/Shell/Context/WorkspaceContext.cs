using CS2Playbook.Infrastructure.Server;

namespace CS2Playbook.App.Shell.Context;

/// <summary>
/// The context the workspace works in: the personal one (the default), or one team.
/// </summary>
public sealed class WorkspaceContext
{
    /// <summary>The team this names, or null for the personal context.</summary>
    public TeamInfo? Team { get; }

    public bool IsPersonal => Team is null;

    /// <summary>The team's id, or empty for personal.</summary>
    public string TeamId => Team?.Id ?? string.Empty;

    public static WorkspaceContext ForTeam(TeamInfo team)
    {
        ArgumentNullException.ThrowIfNull(team);
        return new WorkspaceContext(team);
    }

    /// <summary>
    /// The constructor is private, so a context is either Personal or wraps a non-null team.
    /// </summary>
    private WorkspaceContext(TeamInfo? team) => Team = team;

    /// <summary>
    /// Personal is a single shared instance, but code compares contexts by TeamId and IsPersonal
    /// rather than by reference.
    /// </summary>
    public static WorkspaceContext Personal { get; } = new(null);
}
