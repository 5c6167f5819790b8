/*
 * Wraps the team server's FACEIT data endpoints behind one authenticated HttpClient. FromConfig
 * builds an instance only when a token and an absolute server URL exist. Every data read goes
 * through GetAsync, which turns connection failures, timeouts and error statuses into
 * InvalidOperationException with a user-facing message. The player, history, per-match stats and
 * demo-link methods then pick fields out of the returned JSON tree. A 401 also raises the static
 * SessionExpired event, and demo files are streamed through a separate client with no bearer
 * header, reporting fractional progress. A 404 for a match's stats gives null, not an error.
 */
using System.Globalization;
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json.Nodes;

namespace FaceitHub.Analysis;

/// <summary>FACEIT verisi doğrudan değil, NAYS Hub sunucusu üzerinden alınır: oyuncu, son maçlar, maç istatistikleri ve demo linki.</summary>
public sealed class FaceitApi : IDisposable
{
    /// <summary>
    /// Its base address ends in the /api/faceit/data/ prefix, so relative paths passed to GetAsync
    /// resolve under it, and the bearer token rides on every request it sends.
    /// </summary>
    private readonly HttpClient _http;
    /// <summary>
    /// Server root without trailing slashes, used to build absolute URLs outside the data prefix,
    /// as in TryGetSignedDemoUrlAsync.
    /// </summary>
    private readonly string _server;

    /// <summary>Hub oturumu geçerli değil/süresi dolmuş — UI girişe döndürür.</summary>
    public static event Action? SessionExpired;

    private FaceitApi(string server, string token)
    {
        // Trimming first keeps the concatenated base address from containing a double slash when
        // the configured server ends in "/".
        _server = server.TrimEnd('/');
        _http = new HttpClient { BaseAddress = new Uri(_server + "/api/faceit/data/"), Timeout = TimeSpan.FromSeconds(30) };
        _http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
    }

    /// <summary>Ayarlardaki NAYS Hub oturumu + sunucu; yoksa null.</summary>
    public static FaceitApi? FromConfig(AppConfig cfg)
    {
        // Returns null unless a token is set and SocialServer parses as an absolute URI, so
        // callers must handle the null case.
        if (cfg.SocialToken is not { } t || !Uri.TryCreate(cfg.SocialServer, UriKind.Absolute, out _)) return null;
        return new FaceitApi(cfg.SocialServer, t);
    }

    private async Task<JsonNode?> GetAsync(string path, CancellationToken ct, bool missingIsNull = false)
    {
        HttpResponseMessage res;
        // Only connection failures and timeouts are translated here; a TaskCanceledException
        // raised because the caller's token was cancelled propagates unchanged.
        try { res = await _http.GetAsync(path, ct); }
        catch (HttpRequestException) { throw new InvalidOperationException("NAYS Hub sunucusuna bağlanılamadı. Sunucu açık mı? (Sunucuyu-Baslat.bat)"); }
        catch (TaskCanceledException) when (!ct.IsCancellationRequested) { throw new InvalidOperationException("Sunucu zamanında cevap vermedi, tekrar dene."); }
        using (res)
        {
            var body = await res.Content.ReadAsStringAsync(ct);
            // On success the whole body is parsed as JSON; for failures the body is still read so
            // the server's own error text can be used.
            if (res.IsSuccessStatusCode) return JsonNode.Parse(body);
            if (missingIsNull && res.StatusCode == HttpStatusCode.NotFound) return null;
            string? err = null;
            // Any parse failure is swallowed, so a non-JSON error body falls back to the generic
            // message with the numeric status code.
            try { err = (string?)JsonNode.Parse(body)?["error"]; } catch { }
            // A 401 notifies SessionExpired subscribers before throwing, and a 428 gets its own
            // message; both ignore the server's error text.
            if (res.StatusCode == HttpStatusCode.Unauthorized)
            { SessionExpired?.Invoke(); throw new InvalidOperationException("NAYS Hub oturumun sona ermiş. Sağ üstteki profil simgesinden tekrar FACEIT ile giriş yap."); }
            if (res.StatusCode == HttpStatusCode.PreconditionRequired)
                throw new InvalidOperationException("Gizlilik metni güncellendi: Anasayfa sekmesini açıp metni onayla, sonra Analiz'e dön.");
            throw new InvalidOperationException(err ?? $"Sunucu hatası ({(int)res.StatusCode})");
        }
    }

    public async Task<FaceitPlayer?> GetPlayerAsync(string? nickname, CancellationToken ct = default)
    {
        // A null nickname asks for the signed-in user; otherwise the trimmed nickname is
        // URL-escaped into the query string.
        var j = await GetAsync(nickname == null ? "players/me" : "players?nickname=" + Uri.EscapeDataString(nickname.Trim()), ct);
        // The account must have a games.cs2 object or the call throws; the ID falls back from
        // game_player_id to steam_id_64, and a missing level or elo becomes 0.
        var cs2 = j!["games"]?["cs2"];
        if (cs2 == null) throw new InvalidOperationException("Bu FACEIT hesabında CS2 maçı bulunamadı.");
        return new FaceitPlayer((string)j!["player_id"]!, (string?)j["nickname"] ?? nickname ?? "?",
            (string?)cs2["game_player_id"] ?? (string?)j["steam_id_64"], (int?)cs2["skill_level"] ?? 0,
            (int?)cs2["faceit_elo"] ?? 0, (string?)j["avatar"]);
    }

    public async Task<List<MatchSummary>> GetHistoryAsync(FaceitPlayer p, int limit, CancellationToken ct = default)
    {
        // Only the first limit entries from offset 0 are requested, and limit is inserted into the
        // query as given.
        var j = await GetAsync($"players/{p.Id}/history?game=cs2&offset=0&limit={limit}", ct);
        var list = new List<MatchSummary>();
        foreach (var m in j!["items"]?.AsArray() ?? [])
        {
            if (m is null) continue;
            // A missing started_at becomes 0, which converts to the Unix epoch in local time.
            var id = (string?)m["match_id"]!; var ts = (long?)m["started_at"] ?? 0; var winner = (string?)m["results"]?["winner"];
            string? side = null;
            // Both rosters are scanned to find the player's faction; if the player appears in
            // neither, the win flag is null rather than false.
            foreach (var f in new[] { "faction1", "faction2" })
                foreach (var pl in m["teams"]?[f]?["players"]?.AsArray() ?? [])
                    if ((string?)pl?["player_id"] == p.Id) side = f;
            var sc = m["results"]?["score"];
            // The score is always written faction1 first, e.g. "13 - 9", whichever side the player
            // was on; with no score object it is empty.
            var score = sc is null ? "" : $"{sc["faction1"]} - {sc["faction2"]}";
            list.Add(new MatchSummary(id, DateTimeOffset.FromUnixTimeSeconds(ts).LocalDateTime, "", score,
                winner != null && side != null ? winner == side : null, ""));
        }
        return list;
    }

    /// <summary>
    /// Stats fields may arrive as JSON numbers or as numeric strings. A comma is turned into a dot
    /// before invariant parsing, so "1,5" yields 1.5, and anything unparsable returns null.
    /// </summary>
    private static double? Num(JsonNode? n)
    {
        try
        {
            if (n is JsonValue v)
            {
                if (v.TryGetValue<double>(out var d)) return d;
                if (v.TryGetValue<string>(out var s) && double.TryParse(s.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
            }
        }
        catch { }
        return null;
    }

    /// <summary>Bir oyuncunun tek bir maçtaki istatistiği (ilk round kaydından).</summary>
    public async Task<PlayerMatchStats?> GetPlayerMatchStatsAsync(string matchId, string playerId, DateTime started, CancellationToken ct = default)
    {
        var j = await GetAsync($"matches/{matchId}/stats", ct, missingIsNull: true);
        // Only the first entry in rounds is read; a missing or empty array returns null.
        var round = j?["rounds"]?.AsArray().FirstOrDefault();
        if (round is null) return null;
        var rs = round["round_stats"];
        foreach (var team in round["teams"]?.AsArray() ?? [])
        {
            JsonNode? matchingPlayer = null;
            foreach (var pl in team?["players"]?.AsArray() ?? [])
                if ((string?)pl?["player_id"] == playerId) { matchingPlayer = pl; break; }
            if (matchingPlayer is null) continue;

            var teamStats = team!["team_stats"];
            var s = new PlayerMatchStats
            {
                MatchId = matchId,
                Map = (string?)rs?["Map"] ?? "",
                Score = (string?)rs?["Score"] ?? "",
                Rounds = (int)(Num(rs?["Rounds"]) ?? 0),
                Won = Num(teamStats?["Team Win"]) == 1,
                Started = started,
            };
            if (matchingPlayer["player_stats"] is JsonObject playerStats)
            {
                // Every entry of player_stats that parses as a number is stored in Values under
                // its original key; non-numeric entries are dropped.
                foreach (var (k, v) in playerStats)
                {
                    if (Num(v) is { } d) s.Values[k] = d;
                }
            }
            return s;
        }
        return null;
    }

    /// <summary>Maç ayrıntısındaki ilk demo linki.</summary>
    public async Task<string?> GetDemoUrlAsync(string matchId, CancellationToken ct = default)
    {
        var j = await GetAsync("matches/" + matchId, ct);
        // Returns the first element of the demo_url array, or null when the array is missing or
        // empty.
        return (string?)j?["demo_url"]?.AsArray().FirstOrDefault();
    }

    /// <summary>Kaynak demo linki için sunucudan indirme linki ister; alınamazsa null.</summary>
    public async Task<string?> TryGetSignedDemoUrlAsync(string resourceUrl, CancellationToken ct = default)
    {
        try
        {
            // Posts to the server root rather than the data prefix, with a JSON body holding
            // resourceUrl; the bearer header still applies because the shared client sends it.
            using var req = new HttpRequestMessage(HttpMethod.Post, _server + "/api/faceit/demo-url")
            { Content = new StringContent(System.Text.Json.JsonSerializer.Serialize(new { resourceUrl }), System.Text.Encoding.UTF8, "application/json") };
            using var res = await _http.SendAsync(req, ct);
            // Any non-success status or exception, cancellation included, yields null instead of
            // throwing.
            if (!res.IsSuccessStatusCode) return null;
            return (string?)JsonNode.Parse(await res.Content.ReadAsStringAsync(ct))?["payload"]?["download_url"];
        }
        catch { return null; }
    }

    /// <summary>Demoyu ayrı bir HttpClient ile indirir (auth header yok).</summary>
    public async Task DownloadAsync(string url, string target, IProgress<double>? progress, CancellationToken ct)
    {
        // A fresh client per call carries no bearer header and is disposed when the download ends.
        using var plain = new HttpClient { Timeout = TimeSpan.FromMinutes(10) };
        // ResponseHeadersRead returns once the headers arrive, so the body can be copied to disk
        // in 64 KB chunks rather than buffered whole.
        using var res = await plain.GetAsync(url, HttpCompletionOption.ResponseHeadersRead, ct);
        res.EnsureSuccessStatusCode();
        var total = res.Content.Headers.ContentLength;
        using var src = await res.Content.ReadAsStreamAsync(ct);
        using var dst = File.Create(target);
        var buf = new byte[65536];
        long read = 0, lastReport = 0;
        int n;
        while ((n = await src.ReadAsync(buf, ct)) > 0)
        {
            await dst.WriteAsync(buf.AsMemory(0, n), ct);
            read += n;
            var now = Environment.TickCount64;
            // Progress goes out at most every 200 ms and only when Content-Length is known, as
            // read/total; e.g. 32 MB of 128 MB reports 0.25.
            if (total > 0 && now - lastReport >= 200) { lastReport = now; progress?.Report((double)read / total.Value); }
        }
        // A final 1 is sent whenever the length was known, so throttling can't leave the last
        // report short of completion.
        if (total > 0) progress?.Report(1);
    }

    /// <summary>
    /// Disposes only the authenticated client; download clients are disposed inside DownloadAsync.
    /// </summary>
    public void Dispose() => _http.Dispose();
}
