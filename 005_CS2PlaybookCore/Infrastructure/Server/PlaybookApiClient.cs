using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;

namespace CS2Playbook.Infrastructure.Server;

/// <summary>
/// The one client of the team server (<c>PlaybookSettings.ServerUrl</c>). Every call sends
/// <c>Authorization: Bearer {AccessToken}</c>; bodies and answers are JSON in
/// <see cref="PlaybookJson.Options"/>'s shape (camelCase, enums by name). The REST layout:
/// <code>
/// GET    api/teams                                   my teams → TeamInfo[]
/// POST   api/teams                  {name}           create a team → TeamInfo
/// POST   api/teams/join             {inviteCode}     join a team → TeamInfo
/// PUT    api/teams/{team}           {name, crestColourIndex, roleNames}
/// PUT    api/teams/{team}/crest     image bytes      → TeamInfo;   DELETE api/teams/{team}/crest
/// PUT    api/teams/{team}/owner     {steamId}        hand the team over
/// GET    api/teams/{team}/activity                   → TeamActivityInfo[]
/// GET    api/teams/{team}/members                    → TeamMemberInfo[]
/// DELETE api/teams/{team}/members/me                 leave the team
/// PUT    api/teams/{team}/members/me/roles {roleTerrorist, roleCounterTerrorist, kind}
/// DELETE api/teams/{team}/members/{steamId}          remove a member
/// PUT    api/teams/{team}/members/{steamId}/access {access}
/// GET    api/teams/{team}/{strats|lineups|documents|images}            → the items
/// GET    api/teams/{team}/matches                    → match ids;  GET api/teams/{team}/matches/{id} → Match
/// GET|PUT|DELETE api/teams/{team}/{strats|lineups|matches|documents|images|ticks}/{id}
///        (a document PUT with a stale version → 409; else {version, missingImages})
/// GET|PUT api/teams/{team}/images/{id}/content       image bytes;   PUT api/teams/{team}/images/{id}/title {title}
/// GET    api/teams/{team}/replays                    → ids of stored replays
/// GET|PUT api/teams/{team}/replays/{matchId}         {formatVersion, rounds: {number: frames}}
/// GET    api/teams/{team}/tonight                    → TonightStratDesignation (404: none)
/// GET    api/maps                                    → MapDefinition[]
/// GET    api/lineups/catalog                         → Lineup[] (read-only catalog)
/// GET    api/me/matches                              → Match[] (the account's own history)
/// POST   api/me/history/sync                         → {hasCredentials, refused, queued}
/// POST   api/me/gcpd                [matches]        the matches read from the Steam GCPD pages
/// GET    api/steam/profiles/{steamId}                → SteamProfile
/// GET    auth/steam?returnTo={url}                   browser sign-in, back to returnTo?steamId=…&amp;token=…
/// </code>
/// A missing item (404) reads as null. The team methods answer null or false on any failure; the
/// generic ones throw <see cref="HttpRequestException"/> carrying the status code.
/// </summary>
public sealed class PlaybookApiClient
{
    private readonly HttpClient _ordinary;
    private readonly HttpClient _extended;

    public PlaybookApiClient(HttpClient ordinary, HttpClient extended)
    {
        _ordinary = ordinary ?? throw new ArgumentNullException(nameof(ordinary));
        _extended = extended ?? throw new ArgumentNullException(nameof(extended));
    }

    public Task<IReadOnlyList<TeamInfo>?> GetMyTeamsAsync(string serverUrl, string accessToken) =>
        TryGetAsync<IReadOnlyList<TeamInfo>>(serverUrl, accessToken, "api/teams");

    public Task<TeamInfo?> CreateTeamAsync(string serverUrl, string accessToken, string name) =>
        TryAsync(() => SendAsync<TeamInfo>(HttpMethod.Post, serverUrl, accessToken, "api/teams", new { name }));

    public Task<TeamInfo?> JoinTeamAsync(string serverUrl, string accessToken, string inviteCode) =>
        TryAsync(() => SendAsync<TeamInfo>(HttpMethod.Post, serverUrl, accessToken, "api/teams/join", new { inviteCode }));

    public Task<IReadOnlyList<TeamMemberInfo>?> GetTeamMembersAsync(string serverUrl, string accessToken, string teamId) =>
        TryGetAsync<IReadOnlyList<TeamMemberInfo>>(serverUrl, accessToken, TeamPath(teamId, "members"));

    public Task<IReadOnlyList<TeamActivityInfo>?> GetTeamActivityAsync(string serverUrl, string accessToken, string teamId) =>
        TryGetAsync<IReadOnlyList<TeamActivityInfo>>(serverUrl, accessToken, TeamPath(teamId, "activity"));

    public Task<bool> UpdateTeamAsync(string serverUrl, string accessToken, string teamId, string name,
        int? crestColourIndex, IReadOnlyList<string>? roleNames) =>
        TrySendAsync(HttpMethod.Put, serverUrl, accessToken, TeamPath(teamId, null), new { name, crestColourIndex, roleNames });

    public Task<bool> LeaveTeamAsync(string serverUrl, string accessToken, string teamId) =>
        TrySendAsync(HttpMethod.Delete, serverUrl, accessToken, TeamPath(teamId, "members/me"), null);

    public Task<bool> RemoveTeamMemberAsync(string serverUrl, string accessToken, string teamId, string steamId) =>
        TrySendAsync(HttpMethod.Delete, serverUrl, accessToken, TeamPath(teamId, "members/" + Uri.EscapeDataString(steamId)), null);

    public Task<bool> TransferTeamOwnershipAsync(string serverUrl, string accessToken, string teamId, string steamId) =>
        TrySendAsync(HttpMethod.Put, serverUrl, accessToken, TeamPath(teamId, "owner"), new { steamId });

    /// <summary><paramref name="access"/> is a <c>TeamAccess</c> name.</summary>
    public Task<bool> SetTeamMemberAccessAsync(string serverUrl, string accessToken, string teamId, string steamId, string access) =>
        TrySendAsync(HttpMethod.Put, serverUrl, accessToken,
            TeamPath(teamId, $"members/{Uri.EscapeDataString(steamId)}/access"), new { access });

    /// <summary>Sends the image file as the team's crest; the answer is the team with its new crest address.</summary>
    public async Task<TeamInfo?> UploadTeamCrestAsync(string serverUrl, string accessToken, string teamId, string filePath)
    {
        try
        {
            var content = await File.ReadAllBytesAsync(filePath).ConfigureAwait(false);
            return await SendAsync<TeamInfo>(HttpMethod.Put, serverUrl, accessToken, TeamPath(teamId, "crest"), content, extended: true)
                .ConfigureAwait(false);
        }
        catch (Exception exception) when (IsFailure(exception) || exception is IOException or UnauthorizedAccessException)
        {
            return null;
        }
    }

    public Task<bool> RemoveTeamCrestAsync(string serverUrl, string accessToken, string teamId) =>
        TrySendAsync(HttpMethod.Delete, serverUrl, accessToken, TeamPath(teamId, "crest"), null);

    /// <summary>The roles are <c>PlayerRole</c> names (empty when unset), the kind a <c>TeamMemberKind</c> name.</summary>
    public Task<bool> PublishMyRolesAsync(string serverUrl, string accessToken, string teamId,
        string roleTerrorist, string roleCounterTerrorist, string memberKind) =>
        TrySendAsync(HttpMethod.Put, serverUrl, accessToken, TeamPath(teamId, "members/me/roles"),
            new { roleTerrorist, roleCounterTerrorist, kind = memberKind });

    /// <summary>Reads one resource; null when the server has none (404 or no content).</summary>
    public Task<T?> GetAsync<T>(string serverUrl, string accessToken, string path, bool extended = false,
        CancellationToken cancellationToken = default) where T : class =>
        SendAsync<T>(HttpMethod.Get, serverUrl, accessToken, path, null, extended, cancellationToken);

    /// <summary>
    /// Sends <paramref name="body"/> (JSON, or raw bytes for a <c>byte[]</c>) and reads the answer:
    /// null on 404 or no content, the raw bytes for <c>T = byte[]</c>, else JSON.
    /// </summary>
    public async Task<T?> SendAsync<T>(HttpMethod method, string serverUrl, string accessToken, string path, object? body,
        bool extended = false, CancellationToken cancellationToken = default) where T : class
    {
        using var response = await SendCoreAsync(method, serverUrl, accessToken, path, body, extended, cancellationToken)
            .ConfigureAwait(false);
        if (response.StatusCode is HttpStatusCode.NotFound or HttpStatusCode.NoContent)
            return null;
        response.EnsureSuccessStatusCode();
        if (typeof(T) == typeof(byte[]))
            return (T)(object)await response.Content.ReadAsByteArrayAsync(cancellationToken).ConfigureAwait(false);
        return await response.Content.ReadFromJsonAsync<T>(PlaybookJson.Options, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>Sends without reading an answer; a DELETE of something already gone succeeds.</summary>
    public async Task SendAsync(HttpMethod method, string serverUrl, string accessToken, string path, object? body,
        bool extended = false, CancellationToken cancellationToken = default)
    {
        using var response = await SendCoreAsync(method, serverUrl, accessToken, path, body, extended, cancellationToken)
            .ConfigureAwait(false);
        if (method == HttpMethod.Delete && response.StatusCode == HttpStatusCode.NotFound)
            return;
        response.EnsureSuccessStatusCode();
    }

    /// <summary><c>api/teams/{teamId}/{rest}</c>, the team id escaped.</summary>
    public static string TeamPath(string teamId, string? rest) =>
        $"api/teams/{Uri.EscapeDataString(teamId)}" + (string.IsNullOrEmpty(rest) ? string.Empty : "/" + rest);

    /// <summary>A network failure, a timeout, an error status or an unreadable answer.</summary>
    internal static bool IsFailure(Exception exception) =>
        exception is HttpRequestException or TaskCanceledException or JsonException or NotSupportedException;

    private async Task<HttpResponseMessage> SendCoreAsync(HttpMethod method, string serverUrl, string accessToken, string path,
        object? body, bool extended, CancellationToken cancellationToken)
    {
        using var request = new HttpRequestMessage(method, new Uri(new Uri(serverUrl.TrimEnd('/') + "/"), path))
        {
            Content = body switch
            {
                null => null,
                byte[] bytes => new ByteArrayContent(bytes),
                _ => JsonContent.Create(body, body.GetType(), options: PlaybookJson.Options),
            },
        };
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        return await (extended ? _extended : _ordinary).SendAsync(request, cancellationToken).ConfigureAwait(false);
    }

    private Task<T?> TryGetAsync<T>(string serverUrl, string accessToken, string path) where T : class =>
        TryAsync(() => GetAsync<T>(serverUrl, accessToken, path));

    private async Task<bool> TrySendAsync(HttpMethod method, string serverUrl, string accessToken, string path, object? body)
    {
        try
        {
            await SendAsync(method, serverUrl, accessToken, path, body).ConfigureAwait(false);
            return true;
        }
        catch (Exception exception) when (IsFailure(exception))
        {
            ClientTrace.Log("Serveur d'équipe : " + exception.Message);
            return false;
        }
    }

    private static async Task<T?> TryAsync<T>(Func<Task<T?>> call) where T : class
    {
        try
        {
            return await call().ConfigureAwait(false);
        }
        catch (Exception exception) when (IsFailure(exception))
        {
            ClientTrace.Log("Serveur d'équipe : " + exception.Message);
            return null;
        }
    }
}
