/*
 * Drives the server-facing clients through a fake HTTP handler that records each request and
 * answers through a replaceable delegate. Tests cover the API client's URLs, token and failure
 * results, session expiry, routing between local and remote stores, roster and replay caching,
 * partial team reads and personal match sync. Settings live in memory and are shared by every
 * client a test builds, so changing them mid-test redirects later calls. Local stores write under
 * a fresh temp folder per test.
 */
using System.Net;
using System.Text;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Settings;
using CS2Playbook.Core.Strats;
using CS2Playbook.Infrastructure;
using CS2Playbook.Infrastructure.Server;
using Xunit;

namespace CS2Playbook.Core.Tests;

/// <summary>The team server clients, against a fake <see cref="HttpMessageHandler"/>.</summary>
public sealed class ServerClientTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own temp root, which
    /// Dispose deletes.
    /// </summary>
    private readonly PlaybookPaths _paths = new(Path.Combine(Path.GetTempPath(), "playbook-tests-" + Guid.NewGuid().ToString("N")));
    private readonly FakeServer _server = new();
    /// <summary>
    /// Every client built in a test reads this one settings object, so a test can clear ServerUrl
    /// mid-way and later calls see it.
    /// </summary>
    private readonly MemorySettings _settings = new(new PlaybookSettings { ServerUrl = "http://team.test", AccessToken = "tok", TeamId = "t1", SteamId = "7656" });

    public void Dispose()
    {
        if (Directory.Exists(_paths.Root))
            Directory.Delete(_paths.Root, recursive: true);
    }

    /// <summary>
    /// Both the ordinary and the extended client go to the same fake server, so Requests counts
    /// calls made through either.
    /// </summary>
    private PlaybookApiClient Api() => new(new HttpClient(_server), new HttpClient(_server));

    [Fact]
    public async Task TheClientSendsTheBearerTokenAndMapsTheTeamList()
    {
        _server.Answer = _ => Json("""[{"id":"t1","name":"Vitality","inviteCode":"ABC","crestColourIndex":3,"roleNames":["Entry"]}]""");

        // The base URL ends with a slash here, and the request must still reach /api/teams without
        // a doubled slash.
        var team = Assert.Single((await Api().GetMyTeamsAsync("http://team.test/", "tok"))!);

        var request = Assert.Single(_server.Requests);
        Assert.Equal("Bearer tok", request.Headers.Authorization!.ToString());
        Assert.Equal("http://team.test/api/teams", request.RequestUri!.ToString());
        Assert.Equal(("t1", "Vitality", "ABC", 3), (team.Id, team.Name, team.InviteCode, team.CrestColourIndex));
        Assert.Equal(["Entry"], team.RoleNames!);

        // A thrown HttpRequestException surfaces as null or false from the client, not as an
        // exception in the test.
        _server.Answer = _ => throw new HttpRequestException("down");
        Assert.Null(await Api().GetMyTeamsAsync("http://team.test", "tok"));
        Assert.False(await Api().LeaveTeamAsync("http://team.test", "tok", "t1"));
    }

    [Fact]
    public async Task A401MarksTheSessionExpiredAndASuccessRevivesIt()
    {
        var session = new ServerSession();
        // The expiry handler sits in front of the fake server and sees each status code before the
        // client does.
        var clients = new PlaybookHttpClients(new ExpiredSessionHandler(session, _server));
        var api = new PlaybookApiClient(clients.Ordinary, clients.Extended);

        _server.Answer = _ => new HttpResponseMessage(HttpStatusCode.Unauthorized);
        Assert.Null(await api.GetTeamMembersAsync("http://team.test", "old", "t1"));
        Assert.True(session.IsExpired);

        _server.Answer = _ => Json("[]");
        // The next successful answer, sent with a new token, clears the expired flag.
        await api.GetTeamMembersAsync("http://team.test", "new", "t1");
        Assert.False(session.IsExpired);
    }

    [Fact]
    public async Task ARoutedRepositoryReadsLocallyWithoutAServerAndRemotelyWithOne()
    {
        var local = new JsonStratRepository(_paths);
        await local.SaveAsync(new Strat { Name = "Local" });
        // The server reports schema version 1, and the routed read hands back the current version.
        _server.Answer = _ => Json("""[{"name":"Team","schemaVersion":1}]""");
        var routed = new RoutedStratRepository(new RemoteStratRepository(Api(), _settings), local, _settings);

        var fromTeam = Assert.Single(await routed.GetAllAsync());
        Assert.Equal(("Team", Strat.CurrentSchemaVersion), (fromTeam.Name, fromTeam.SchemaVersion));
        Assert.Equal("http://team.test/api/teams/t1/strats", _server.Requests[0].RequestUri!.ToString());

        // With no server URL, reads go to the local store; the request count stays at one.
        _settings.Value.ServerUrl = string.Empty;
        Assert.Equal("Local", Assert.Single(await routed.GetAllAsync()).Name);
        Assert.Single(_server.Requests);
    }

    [Fact]
    public async Task AnUnreachableTeamListReadsEmptyAndIsNotKept()
    {
        _server.Answer = _ => new HttpResponseMessage(HttpStatusCode.ServiceUnavailable);
        var routed = new RoutedStratRepository(new RemoteStratRepository(Api(), _settings), new JsonStratRepository(_paths), _settings);

        // A 503 reads as an empty list; the next call reaches the server again, so that empty
        // result was not cached.
        Assert.Empty(await routed.GetAllAsync());
        _server.Answer = _ => Json("""[{"name":"Team","schemaVersion":1}]""");
        Assert.Equal("Team", Assert.Single(await routed.GetAllAsync()).Name);
    }

    [Fact]
    public async Task TheRosterIsServedFromCacheUntilTheTeamSwitches()
    {
        // The empty Counter-Terrorist role string maps to null, and "awp" maps to PlayerRole.Awp.
        _server.Answer = _ => Json("""[{"steamId":"7656","personaName":"apEX","kind":"Player","roleTerrorist":"awp","roleCounterTerrorist":""}]""");
        var roster = new CachedTeamRosterProvider(new RemoteTeamRosterProvider(Api(), _settings));

        var member = Assert.Single(await roster.GetMembersAsync());
        // The second read is served from cache, so only one request is recorded.
        await roster.GetMembersAsync();
        Assert.Single(_server.Requests);
        Assert.Equal(("apEX", Roles.PlayerRole.Awp, (Roles.PlayerRole?)null), (member.Nickname, member.RoleTerrorist, member.RoleCounterTerrorist));

        // Invalidating the team cache forces a fresh fetch on the next read.
        roster.InvalidateTeamCache();
        await roster.GetMembersAsync();
        Assert.Equal(2, _server.Requests.Count);
    }

    [Theory]
    [InlineData(0, null, MatchReplayOutcome.Unreachable)]
    [InlineData(403, null, MatchReplayOutcome.RejectedUnauthorized)]
    [InlineData(404, null, MatchReplayOutcome.Absent)]
    [InlineData(200, """{"formatVersion":99,"rounds":{}}""", MatchReplayOutcome.RejectedOtherVersion)]
    [InlineData(200, """{"rounds":{}}""", MatchReplayOutcome.Unversioned)]
    public async Task TheReplaySourceMapsEachServerAnswerToItsOutcome(int status, string? body, MatchReplayOutcome expected)
    {
        // Status 0 in the data makes the fake server throw instead of answering, which is the
        // unreachable case.
        _server.Answer = _ => status == 0
            ? throw new HttpRequestException("no route to host")
            : new HttpResponseMessage((HttpStatusCode)status) { Content = new StringContent(body ?? string.Empty, Encoding.UTF8, "application/json") };
        var source = new CachedTeamReplaySource(Api(), _settings, _paths.ReplayCacheFolder);

        Assert.Equal(expected, (await source.LoadAsync(new Match { IsServerSynced = true })).Outcome);
    }

    [Fact]
    public async Task AReplayIsDownloadedOnceThenReadFromTheCache()
    {
        // Round keys arrive as JSON strings and are read as numbers, and the timestamp text
        // becomes a TimeSpan.
        _server.Answer = _ => Json("""{"formatVersion":1,"rounds":{"3":[{"timestamp":"00:00:01"}]}}""");
        var source = new CachedTeamReplaySource(Api(), _settings, _paths.ReplayCacheFolder);
        var match = new Match { IsTeamCopy = true };

        await source.LoadAsync(match);
        // The second load comes from the replay cache folder; the single recorded request proves
        // it.
        var load = await source.LoadAsync(match);

        Assert.Equal(MatchReplayOutcome.Complete, load.Outcome);
        Assert.Equal(TimeSpan.FromSeconds(1), Assert.Single(load.FramesByRound![3]).Timestamp);
        Assert.Single(_server.Requests);
    }

    [Fact]
    public async Task TheLibraryTellsAPartialTeamReadAndKeepsPersonalMatches()
    {
        var readable = Guid.NewGuid();
        var broken = Guid.NewGuid();
        // The team list names two ids. Only the readable one can be fetched, and every other path
        // answers 500.
        _server.Answer = request => request.RequestUri!.AbsolutePath switch
        {
            "/api/teams/t1/matches" => Json($"""["{readable}","{broken}"]"""),
            var path when path.EndsWith(readable.ToString()) => Json($$"""{"id":"{{readable}}","mapId":"de_anubis"}"""),
            _ => new HttpResponseMessage(HttpStatusCode.InternalServerError),
        };
        var personal = new JsonMatchRepository(_paths);
        await personal.SaveAsync(new Match { MapId = "de_train" });
        var team = new RoutedMatchRepository(new RemoteMatchRepository(Api(), _settings), personal, _settings);

        var snapshot = await MatchLibraryProvider.Over(team, personal).ReadAsync();

        // Both ids are listed but only one loads, so the team partition is Partial; the personal
        // match still appears beside it.
        Assert.Equal((2, TeamPartitionOutcome.Partial), (snapshot.Team.Listed, snapshot.Team.Outcome));
        Assert.Equal(["de_anubis", "de_train"], snapshot.Matches.Select(match => match.MapId).Order());
    }

    [Fact]
    public async Task AHistoryMatchIsOfferedAgainUntilItIsSaved()
    {
        var id = Guid.NewGuid();
        // Only the personal history endpoint answers; the roster and any other path get 404.
        _server.Answer = request => request.RequestUri!.AbsolutePath == "/api/me/matches"
            ? Json($$"""[{"id":"{{id}}","mapId":"de_nuke"}]""")
            : new HttpResponseMessage(HttpStatusCode.NotFound);
        var sync = new PersonalMatchSync(Api(), _settings, new JsonMatchRepository(_paths), new JsonPersonalSyncMemo(_paths),
            new RemoteTeamRosterProvider(Api(), _settings));

        Assert.Equal(id, Assert.Single(await sync.SyncAsync()).Id);
        // The match has not been saved yet, so it is offered again until RememberSavedAsync
        // records it.
        var offeredAgain = Assert.Single(await sync.SyncAsync());
        await sync.RememberSavedAsync([offeredAgain]);
        Assert.Empty(await sync.SyncAsync());
    }

    private static HttpResponseMessage Json(string body) =>
        new(HttpStatusCode.OK) { Content = new StringContent(body, Encoding.UTF8, "application/json") };

    private sealed class FakeServer : HttpMessageHandler
    {
        public Func<HttpRequestMessage, HttpResponseMessage> Answer { get; set; } = _ => new HttpResponseMessage(HttpStatusCode.NotFound);
        public List<HttpRequestMessage> Requests { get; } = [];

        /// <summary>
        /// The request is recorded before Answer runs, so calls whose answer throws are still
        /// counted.
        /// </summary>
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            Requests.Add(request);
            return Task.FromResult(Answer(request));
        }
    }

    private sealed class MemorySettings(PlaybookSettings value) : ISettingsStore
    {
        public PlaybookSettings Value { get; } = value;
        public Task<PlaybookSettings> LoadAsync(CancellationToken cancellationToken = default) => Task.FromResult(Value);
        /// <summary>
        /// Saving discards its argument; the test changes Value directly instead.
        /// </summary>
        public Task SaveAsync(PlaybookSettings settings, CancellationToken cancellationToken = default) => Task.CompletedTask;
    }
}
