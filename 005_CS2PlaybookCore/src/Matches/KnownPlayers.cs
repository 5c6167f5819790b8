using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.Core.Matches;

/// <summary>The players the library owner knows: the linked team's roster and the local account.</summary>
public sealed class KnownPlayers
{
    private KnownPlayers(IReadOnlyList<TeamMember> members, IReadOnlySet<string> steamIds)
    {
        Members = members;
        SteamIds = steamIds;
    }

    /// <summary>The roster as read; empty when it could not be reached.</summary>
    public IReadOnlyList<TeamMember> Members { get; }

    /// <summary>Every non-blank Steam id of the roster, and the local one.</summary>
    public IReadOnlySet<string> SteamIds { get; }

    /// <summary>
    /// Reads the roster and adds the local account. A network failure or a cancelled read leaves
    /// only the local account.
    /// </summary>
    public static async Task<KnownPlayers> CollectAsync(
        ITeamRosterProvider roster,
        string? localSteamId,
        CancellationToken cancellationToken = default)
    {
        ArgumentNullException.ThrowIfNull(roster);
        IReadOnlyList<TeamMember> members;
        try
        {
            members = await roster.GetMembersAsync(cancellationToken).ConfigureAwait(false);
        }
        catch (Exception error) when (error is HttpRequestException or TaskCanceledException)
        {
            members = [];
        }
        var steamIds = members.Select(member => member.SteamId)
            .Append(localSteamId ?? string.Empty)
            .Where(id => !string.IsNullOrWhiteSpace(id))
            .ToHashSet(StringComparer.Ordinal);
        return new KnownPlayers(members, steamIds);
    }
}
