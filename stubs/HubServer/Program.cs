/*
 * STAND-IN for the hub's own server (the sign-in and game-data service that AppConfig.SocialServer
 * points at): it serves the routes the hub calls from files. It listens on 127.0.0.1 only and reads
 * every answer from the data folder named as its first argument, at the time of each request:
 *   token.txt              the one bearer token: /auth/login hands it out, every /api/ call must send it (401 otherwise)
 *   me.json                the signed-in account, sent as is by GET /api/me
 *   events.txt             one {"type":...,"data":{...}} a line: GET /api/events sends each as a server-sent
 *                          event, then the lines appended later, with a comment line every 30 s between them
 *   consent-required.txt   while it exists, every /api/faceit/ call answers 428 with its text (privacy consent gate)
 *   players/*.json         FACEIT players; players/me is the one whose nickname is me.json's nickname
 *   matches/{id}.json      match details (started_at, results, teams.factionN.players, demo_url); a player's
 *                          history is the matches whose teams list them, newest first
 *   stats/{id}.json        match statistics
 *   demos/{file}           recordings: POST /api/faceit/demo-url signs a demo_url by its file name
 *   pages/{tab}.html       the hub's tab pages, GET /app/{tab}
 * Start: HubServer <dataFolder> [--urls http://127.0.0.1:<port>]; the first line on stdout is the address
 * it listens on (port 0 lets the system choose); logs go to stderr.
 */
using System.Text.Json.Nodes;
using Microsoft.Extensions.Logging.Console;

if (args.Length == 0 || !Directory.Exists(args[0]))
{
    Console.Error.WriteLine("usage: HubServer <dataFolder> [--urls http://127.0.0.1:<port>]");
    return 2;
}
var data = Path.GetFullPath(args[0]);
var builder = WebApplication.CreateBuilder(args[1..]);

// Only loopback addresses are bound; "localhost" becomes 127.0.0.1 so that port 0 works too.
var urls = new List<string>();
foreach (var url in (builder.Configuration["urls"] ?? "http://127.0.0.1:5000").Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
{
    if (!Uri.TryCreate(url, UriKind.Absolute, out var u) || u.Host is not ("127.0.0.1" or "localhost"))
    {
        Console.Error.WriteLine($"refused: {url} (only 127.0.0.1 or localhost)");
        return 2;
    }
    urls.Add($"{u.Scheme}://127.0.0.1:{u.Port}");
}
if (builder.Configuration.GetSection("Kestrel:Endpoints").Exists())
{
    Console.Error.WriteLine("refused: Kestrel:Endpoints (only --urls with 127.0.0.1 or localhost)");
    return 2;
}
builder.WebHost.UseUrls([.. urls]);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
builder.Services.Configure<ConsoleLoggerOptions>(o => o.LogToStandardErrorThreshold = LogLevel.Trace);
var app = builder.Build();

string P(params string[] parts) => Path.Combine([data, .. parts]);
string? Read(string path) => File.Exists(path) ? File.ReadAllText(path).Trim() : null;
IEnumerable<JsonNode> Files(string dir) =>
    Directory.Exists(P(dir)) ? Directory.GetFiles(P(dir), "*.json").Select(f => JsonNode.Parse(File.ReadAllText(f))!) : [];
IResult Json(JsonNode node) => Results.Content(node.ToJsonString(), "application/json; charset=utf-8");
IResult Error(int status, string text) => Results.Json(new { error = text }, statusCode: status);
IResult JsonFile(string path, string missing) => Read(path) is { } s ? Results.Content(s, "application/json; charset=utf-8") : Error(404, missing);
IResult Player(string? nickname) =>
    Files("players").FirstOrDefault(p => string.Equals((string?)p["nickname"], nickname, StringComparison.OrdinalIgnoreCase)) is { } p
        ? Json(p) : Error(404, "Oyuncu bulunamadı.");

// Bearer check for /api/, then the consent gate for /api/faceit/.
app.Use(async (ctx, next) =>
{
    if (ctx.Request.Path.StartsWithSegments("/api"))
    {
        var token = Read(P("token.txt"));
        if (string.IsNullOrEmpty(token) || ctx.Request.Headers.Authorization.ToString() != "Bearer " + token)
        { await Error(401, "Oturum geçersiz.").ExecuteAsync(ctx); return; }
        if (ctx.Request.Path.StartsWithSegments("/api/faceit") && Read(P("consent-required.txt")) is { } consent)
        { await Error(428, consent).ExecuteAsync(ctx); return; }
    }
    await next(ctx);
});

app.MapGet("/auth/login", (HttpRequest req) => Read(P("token.txt")) is { Length: > 0 } t
    ? Results.Redirect($"{req.Scheme}://{req.Host}/auth/done#token={t}")
    : Error(404, "token.txt yok."));
app.MapGet("/auth/done", () => Results.Content("<!doctype html><meta charset=\"utf-8\"><title>Giriş</title><p>Giriş tamamlandı.</p>", "text/html; charset=utf-8"));

app.MapGet("/api/me", () => JsonFile(P("me.json"), "me.json yok."));

app.MapGet("/api/events", async (HttpContext ctx) =>
{
    ctx.Response.ContentType = "text/event-stream";
    var ct = ctx.RequestAborted;
    int sent = 0;
    try
    {
        for (int second = 1; ; second++)
        {
            var lines = File.Exists(P("events.txt")) ? File.ReadAllLines(P("events.txt")).Where(l => l.Trim().Length > 0).ToArray() : [];
            foreach (var line in lines.Skip(sent)) await ctx.Response.WriteAsync("data: " + line.Trim() + "\n\n", ct);
            sent = lines.Length;
            if (second % 30 == 0) await ctx.Response.WriteAsync(": ping\n\n", ct);
            await ctx.Response.Body.FlushAsync(ct);
            await Task.Delay(1000, ct);
        }
    }
    catch (OperationCanceledException) { }
});

app.MapGet("/api/faceit/data/players/me", () => Player((string?)JsonNode.Parse(Read(P("me.json")) ?? "{}")?["nickname"]));
app.MapGet("/api/faceit/data/players", (string? nickname) => Player(nickname));
app.MapGet("/api/faceit/data/players/{id}/history", (string id, int? offset, int? limit) =>
{
    var items = Files("matches")
        .Where(m => new[] { "faction1", "faction2" }.Any(f =>
            m["teams"]?[f]?["players"]?.AsArray().Any(p => (string?)p?["player_id"] == id) == true))
        .OrderByDescending(m => (long?)m["started_at"] ?? 0)
        .Skip(offset ?? 0).Take(limit ?? 20);
    return Json(new JsonObject { ["items"] = new JsonArray([.. items]) });
});
app.MapGet("/api/faceit/data/matches/{id}/stats", (string id) => JsonFile(P("stats", id + ".json"), "Maç istatistiği bulunamadı."));
app.MapGet("/api/faceit/data/matches/{id}", (string id) => JsonFile(P("matches", id + ".json"), "Maç bulunamadı."));
app.MapPost("/api/faceit/demo-url", (JsonObject body, HttpRequest req) =>
{
    var file = Path.GetFileName(((string?)body["resourceUrl"] ?? "").Split('?', '#')[0]);
    return file.Length > 0 && File.Exists(P("demos", file))
        ? Json(new JsonObject { ["payload"] = new JsonObject { ["download_url"] = $"{req.Scheme}://{req.Host}/demos/{Uri.EscapeDataString(file)}" } })
        : Error(404, "Demo bulunamadı.");
});

app.MapGet("/demos/{file}", (string file) => File.Exists(P("demos", file))
    ? Results.File(P("demos", file), "application/octet-stream") : Error(404, "Demo bulunamadı."));
app.MapGet("/app/{tab}", (string tab) => File.Exists(P("pages", tab + ".html"))
    ? Results.File(P("pages", tab + ".html"), "text/html; charset=utf-8") : Error(404, "Sayfa bulunamadı."));

await app.StartAsync();
Console.WriteLine(app.Urls.First());
await app.WaitForShutdownAsync();
return 0;
