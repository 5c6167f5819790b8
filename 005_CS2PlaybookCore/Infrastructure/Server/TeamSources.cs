using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Caching;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Strats;
using CS2Playbook.Core.Teams;

namespace CS2Playbook.Infrastructure.Server;

/// <summary>
/// The linked team's roster from the server, as <see cref="TeamMember"/>s; empty while no team is
/// linked or the roster cannot be read.
/// </summary>
public sealed class RemoteTeamRosterProvider(PlaybookApiClient api, ISettingsStore settings) : ITeamRosterProvider
{
    public async Task<IReadOnlyList<TeamMember>> GetMembersAsync(CancellationToken cancellationToken = default)
    {
        var current = await settings.LoadAsync(cancellationToken);
        if (!current.IsTeamLinked())
            return [];
        var members = await api.GetTeamMembersAsync(current.ServerUrl, current.AccessToken, current.TeamId) ?? [];
        return members.Select(member => new TeamMember
        {
            SteamId = member.SteamId,
            Nickname = member.PersonaName ?? string.Empty,
            AvatarUrl = member.AvatarUrl ?? string.Empty,
            Kind = Enum.TryParse<TeamMemberKind>(member.Kind, ignoreCase: true, out var kind) ? kind : TeamMemberKind.Member,
            RoleTerrorist = PlayerRoleWire.Parse(member.RoleTerrorist),
            RoleCounterTerrorist = PlayerRoleWire.Parse(member.RoleCounterTerrorist),
        }).ToList();
    }
}

/// <summary>
/// Keeps the roster for <see cref="CacheLifetimes.TeamData"/>; a team switch drops it.
/// </summary>
public sealed class CachedTeamRosterProvider(ITeamRosterProvider inner) : ITeamRosterProvider, IStartupWarmable, ITeamScopedCache
{
    private readonly TimedCache<IReadOnlyList<TeamMember>> _cache = new(CacheLifetimes.TeamData);

    public async Task<IReadOnlyList<TeamMember>> GetMembersAsync(CancellationToken cancellationToken = default)
    {
        if (_cache.TryGet(out var members))
            return members;
        members = await inner.GetMembersAsync(cancellationToken);
        _cache.Set(members);
        return members;
    }

    public Task PreloadAsync(CancellationToken cancellationToken = default) => GetMembersAsync(cancellationToken);

    public void InvalidateTeamCache() => _cache.Invalidate();
}

/// <summary>
/// Whether the signed-in user may write the linked team's content: a Contributor or Owner on the
/// team's roster may. Without a linked team the data is the user's own, hence writable. Kept for
/// <see cref="CacheLifetimes.TeamData"/>; a team switch drops it.
/// </summary>
public sealed class TeamAccessSource(PlaybookApiClient api, ISettingsStore settings) : ITeamAccessSource, ITeamScopedCache
{
    private readonly TimedCache<TeamWriteAccess> _cache = new(CacheLifetimes.TeamData);

    public async Task<TeamWriteAccess> GetMyAccessAsync(CancellationToken cancellationToken = default)
    {
        var current = await settings.LoadAsync(cancellationToken);
        if (!current.IsTeamLinked())
            return new TeamWriteAccess(true);
        if (_cache.TryGet(out var access))
            return access;
        var members = await api.GetTeamMembersAsync(current.ServerUrl, current.AccessToken, current.TeamId);
        var me = members?.FirstOrDefault(member => string.Equals(member.SteamId, current.SteamId, StringComparison.Ordinal));
        access = new TeamWriteAccess(me is not null && (me.IsOwner
            || Enum.TryParse<TeamAccess>(me.Access, ignoreCase: true, out var level) && level >= TeamAccess.Contributor));
        if (members is not null)
            _cache.Set(access);
        return access;
    }

    public void InvalidateTeamCache() => _cache.Invalidate();
}

/// <summary>
/// The role the user plays a side with: staff hold none; on a linked team the place the roster
/// gives the user; otherwise (or while the team gives none) the one chosen on this device.
/// </summary>
public sealed class ContextTeamRoleSource(ISettingsStore settings, ITeamRosterProvider roster) : ITeamRoleSource
{
    public async Task<RoleResolution> RoleForAsync(Side side, CancellationToken cancellationToken = default)
    {
        var current = await settings.LoadAsync(cancellationToken);
        if (string.IsNullOrWhiteSpace(current.TeamId))
            return current.ResolveRole(side);
        var me = (await roster.GetMembersAsync(cancellationToken))
            .FirstOrDefault(member => string.Equals(member.SteamId, current.SteamId, StringComparison.Ordinal));
        if ((me?.Kind ?? current.MemberKind) == TeamMemberKind.Staff)
            return new RoleResolution(null, RoleOrigin.Staff);
        return me?.RoleFor(side) is { } role ? new RoleResolution(role, RoleOrigin.Team) : current.ResolveRole(side);
    }
}
