using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Teams;
using CS2Playbook.Infrastructure.Server;

namespace CS2Playbook.App.Features.Team;

/// <summary>
/// Les visions et les changements de l'<b>équipe provenance serveur</b> (§8.9), ceux qui se
/// jouent là où toute l'équipe est, en ligne. Cette feuille porte la <b>lecture</b> (les
/// membres, leur rôle et leur habilitation — §8.8 — et l'activité de l'équipe), ce que
/// <i>chacun</i> peut faire pour soi seul, et les modifications de l'équipe elle-même : nom
/// d'équipe, blason, rôles. Inerte sans provenance serveur / sans session.
/// </summary>
public sealed class ServerTeamService : ITeamService
{
    private readonly ISettingsStore _settings;
    private readonly PlaybookApiClient _api;

    public ServerTeamService(ISettingsStore settings, PlaybookApiClient api)
    {
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        _api = api ?? throw new ArgumentNullException(nameof(api));
    }

    public async Task<IReadOnlyList<TeamMemberInfo>?> GetMembersAsync(string teamId)
    {
        // Settings are reloaded on every call rather than cached, so a server or token change
        // takes effect on the next request. ConfigureAwait(true) keeps the continuation on the
        // caller's context, which view models rely on when they update bound properties.
        var settings = await _settings.LoadAsync().ConfigureAwait(true);
        // Null, not an empty list, means "no server or no session", so callers can tell it apart
        // from a team that has no members.
        return settings.HasServer && settings.HasAccessToken
            ? await _api.GetTeamMembersAsync(settings.ServerUrl, settings.AccessToken, teamId).ConfigureAwait(true)
            : null;
    }

    public async Task<IReadOnlyList<TeamActivityInfo>?> GetActivityAsync(string teamId)
    {
        var settings = await _settings.LoadAsync().ConfigureAwait(true);
        // Same convention as the roster: null when there is no server or token, otherwise whatever
        // the client returns.
        return settings.HasServer && settings.HasAccessToken
            ? await _api.GetTeamActivityAsync(settings.ServerUrl, settings.AccessToken, teamId).ConfigureAwait(true)
            : null;
    }

    public async Task<bool> UpdateAsync(
        string teamId, string name, int? crestColourIndex = null, IReadOnlyList<string>? roleNames = null)
    {
        var settings = await _settings.LoadAsync().ConfigureAwait(true);
        // The && short-circuits, so nothing is sent without both a server and a token, and the
        // result is then false, exactly as for a refusal.
        return settings.HasServer && settings.HasAccessToken &&
            await _api.UpdateTeamAsync(
                    settings.ServerUrl, settings.AccessToken, teamId, name, crestColourIndex, roleNames)
                .ConfigureAwait(true);
    }

    /// <summary>
    /// Quitter l'équipe (§8.9). <c>true</c> dès qu'il n'y a plus rien à faire : parti, ou il
    /// n'y avait plus de provenance serveur pour le réclamer.
    /// </summary>
    public async Task<bool> LeaveAsync(string teamId)
    {
        var settings = await _settings.LoadAsync().ConfigureAwait(true);
        // This is inverted on purpose. With no server or no token there is nothing left to leave,
        // so the result is true and the call is never made.
        return !settings.HasServer || !settings.HasAccessToken ||
            await _api.LeaveTeamAsync(settings.ServerUrl, settings.AccessToken, teamId).ConfigureAwait(true);
    }

    /// <summary>Retirer un membre. <c>false</c> si interdit ou échec.</summary>
    public async Task<bool> RemoveMemberAsync(string teamId, string steamId)
    {
        var settings = await _settings.LoadAsync().ConfigureAwait(true);
        // Without a server or token this returns false without any request, the same as a refusal
        // from the server.
        return settings.HasServer && settings.HasAccessToken &&
            await _api.RemoveTeamMemberAsync(settings.ServerUrl, settings.AccessToken, teamId, steamId)
                .ConfigureAwait(true);
    }

    /// <summary>Transférer la propriété de l'équipe à un membre. <c>false</c> si interdit ou échec.</summary>
    public async Task<bool> TransferOwnershipAsync(string teamId, string steamId)
    {
        var settings = await _settings.LoadAsync().ConfigureAwait(true);
        // Same guard as removal: false before any request when there is no server or token.
        return settings.HasServer && settings.HasAccessToken &&
            await _api.TransferTeamOwnershipAsync(settings.ServerUrl, settings.AccessToken, teamId, steamId)
                .ConfigureAwait(true);
    }

    /// <summary>
    /// Changer l'<b>habilitation</b> d'un membre (§8.8). <c>false</c> sans provenance serveur,
    /// si interdit, ou si la réécriture a <c>échoué</c>.
    /// </summary>
    public async Task<bool> SetAccessAsync(string teamId, string steamId, TeamAccess access)
    {
        var settings = await _settings.LoadAsync().ConfigureAwait(true);
        // The access level is sent as its enum name, so renaming a TeamAccess member changes what
        // is sent to the server.
        return settings.HasServer && settings.HasAccessToken &&
            await _api.SetTeamMemberAccessAsync(
                    settings.ServerUrl, settings.AccessToken, teamId, steamId, access.ToString())
                .ConfigureAwait(true);
    }

    /// <summary>
    /// Le <b>logo</b> de l'équipe (§8.7) : le fichier choisi est envoyé et l'adresse retournée
    /// par le serveur. <c>null</c> sans provenance serveur, ou si l'envoi échoue.
    /// </summary>
    public async Task<string?> UploadCrestAsync(string teamId, string filePath)
    {
        var settings = await _settings.LoadAsync().ConfigureAwait(true);
        // The ?. on the response gives null both when the upload result is null and when there is
        // no server, so callers see one "no crest" outcome.
        return settings.HasServer && settings.HasAccessToken
            ? (await _api.UploadTeamCrestAsync(settings.ServerUrl, settings.AccessToken, teamId, filePath).ConfigureAwait(true))?.CrestUrl
            : null;
    }

    /// <summary>Rendre à l'équipe son <b>logo</b> par défaut (§8.7).</summary>
    public async Task<bool> RemoveCrestAsync(string teamId)
    {
        var settings = await _settings.LoadAsync().ConfigureAwait(true);
        // Without a server or token this gives false and no request is made.
        return settings.HasServer && settings.HasAccessToken &&
            await _api.RemoveTeamCrestAsync(settings.ServerUrl, settings.AccessToken, teamId)
                .ConfigureAwait(true);
    }

    /// <summary>
    /// Ce que le joueur est <b>dans l'équipe</b> (§8.9) : deux rôles indépendants T / CT (vides
    /// s'ils ne sont pas renseignés) et la nature du membre (<paramref name="kind"/>).
    /// <c>true</c> si l'enregistrement a été accepté.
    /// </summary>
    public async Task<bool> PublishMyPlaceAsync(
        string teamId, PlayerRole? roleTerrorist, PlayerRole? roleCounterTerrorist,
        TeamMemberKind kind)
    {
        var settings = await _settings.LoadAsync().ConfigureAwait(true);
        // An unset role is sent as an empty string, never null. Roles and the member kind are sent
        // by their enum names.
        return settings.HasServer && settings.HasAccessToken &&
            await _api.PublishMyRolesAsync(
                    settings.ServerUrl, settings.AccessToken, teamId,
                    roleTerrorist?.ToString() ?? string.Empty,
                    roleCounterTerrorist?.ToString() ?? string.Empty,
                    kind.ToString())
                .ConfigureAwait(true);
    }
}
