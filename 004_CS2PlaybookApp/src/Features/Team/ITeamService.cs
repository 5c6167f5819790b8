/*
 * Declares the team operations the workspace asks of the server, each keyed by team id. The list
 * readers can return null instead of a list, changes report success as a bool, and the crest
 * upload returns a string or null.
 */
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Teams;
using CS2Playbook.Infrastructure.Server;

namespace CS2Playbook.App.Features.Team;

/// <summary>
/// The server-side team: its members, activity and the changes to it (<see cref="ServerTeamService"/>).
/// </summary>
public interface ITeamService
{
    /// <summary>
    /// The team workspace treats a null result, not an empty list, as a sign that the members could
    /// not be read.
    /// </summary>
    Task<IReadOnlyList<TeamMemberInfo>?> GetMembersAsync(string teamId);

    Task<IReadOnlyList<TeamActivityInfo>?> GetActivityAsync(string teamId);

    Task<bool> UpdateAsync(string teamId, string name, int? crestColourIndex = null, IReadOnlyList<string>? roleNames = null);

    Task<bool> LeaveAsync(string teamId);

    Task<bool> RemoveMemberAsync(string teamId, string steamId);

    Task<bool> TransferOwnershipAsync(string teamId, string steamId);

    Task<bool> SetAccessAsync(string teamId, string steamId, TeamAccess access);

    Task<string?> UploadCrestAsync(string teamId, string filePath);

    Task<bool> RemoveCrestAsync(string teamId);

    Task<bool> PublishMyPlaceAsync(string teamId, PlayerRole? roleTerrorist, PlayerRole? roleCounterTerrorist, TeamMemberKind kind);
}
