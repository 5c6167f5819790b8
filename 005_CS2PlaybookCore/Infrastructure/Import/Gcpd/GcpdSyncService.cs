using System.Globalization;
using System.Net;
using System.Text.RegularExpressions;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Infrastructure.Server;

namespace CS2Playbook.Infrastructure.Import.Gcpd;

/// <summary>One player's line on a GCPD scoreboard; <see cref="Team"/> is 0 for the side listed first, 1 for the other.</summary>
public sealed record GcpdPlayerLine(string SteamId, string Name, int Team, int Kills, int Assists, int Deaths, int Mvps, int HeadshotPercentage, int Score);

/// <summary>
/// One match as Steam's personal game data page (GCPD) lists it: the map line as shown (mode and
/// map, e.g. "Premier Mirage"), when it started, how long it ran, the rounds each side won (the side
/// listed first, then the other) and the scoreboard.
/// </summary>
public sealed record GcpdMatchSample(string Map, DateTimeOffset PlayedAt, TimeSpan? Duration, int ScoreFirstTeam, int ScoreSecondTeam, IReadOnlyList<GcpdPlayerLine> Players);

/// <summary>
/// Reads the account's CS2 match history from its GCPD pages (Premier and Competitive) with the
/// Steam session's cookies, keeps each match found as a sample file (<c>{start}-{map}.json</c>) in
/// the samples folder, and sends what it found to the team server (<c>POST api/me/gcpd</c>), which
/// adds them to the account's history. Without a Steam session it reads nothing; without a server
/// session it keeps the samples and sends nothing.
/// </summary>
public sealed partial class GcpdSyncService
{
    private const string PageAddress = "https://steamcommunity.com/my/gcpd/730?tab=";
    private static readonly string[] Tabs = ["matchhistorypremier", "matchhistorycompetitive"];

    /// <summary>Added to a 32-bit account id to give its 64-bit Steam id.</summary>
    private const ulong SteamIdBase = 76561197960265728;

    private readonly ISteamSessionProvider _sessions;
    private readonly PlaybookApiClient _api;
    private readonly ISettingsStore _settings;
    private readonly string _samplesFolder;

    public GcpdSyncService(ISteamSessionProvider sessions, PlaybookApiClient api, ISettingsStore settings, string samplesFolder)
    {
        _sessions = sessions ?? throw new ArgumentNullException(nameof(sessions));
        _api = api ?? throw new ArgumentNullException(nameof(api));
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        ArgumentException.ThrowIfNullOrWhiteSpace(samplesFolder);
        _samplesFolder = samplesFolder;
    }

    /// <summary>The matches the pages list now; none without a Steam session.</summary>
    public async Task<IReadOnlyList<GcpdMatchSample>> SyncAsync(CancellationToken cancellationToken = default)
    {
        var cookies = await _sessions.GetCookiesAsync(cancellationToken).ConfigureAwait(false);
        if (cookies.Count == 0)
            return [];
        var found = new List<GcpdMatchSample>();
        using (var steam = SteamClient(cookies))
        {
            foreach (var tab in Tabs)
                found.AddRange(ReadPage(await steam.GetStringAsync(PageAddress + tab, cancellationToken).ConfigureAwait(false)));
        }

        foreach (var sample in found)
        {
            var name = $"{sample.PlayedAt.UtcDateTime:yyyyMMddHHmmss}-{string.Concat(sample.Map.Split(Path.GetInvalidFileNameChars()))}.json";
            await JsonFiles.WriteAsync(Path.Combine(_samplesFolder, name), sample, cancellationToken).ConfigureAwait(false);
        }

        var settings = await _settings.LoadAsync(cancellationToken).ConfigureAwait(false);
        if (found.Count > 0 && settings.IsSignedIn())
            await _api.SendAsync(HttpMethod.Post, settings.ServerUrl, settings.AccessToken, "api/me/gcpd", found, cancellationToken: cancellationToken).ConfigureAwait(false);
        return found;
    }

    /// <summary>
    /// The matches of one GCPD match-history page: each has a left table (map line, start time,
    /// duration) and a right table (a header, the first side's players, the score row, the other
    /// side's players). A player's Steam id comes from the profile link or the mini-profile's account id.
    /// </summary>
    public static IReadOnlyList<GcpdMatchSample> ReadPage(string html)
    {
        ArgumentNullException.ThrowIfNull(html);
        var samples = new List<GcpdMatchSample>();
        var blocks = html.Split("csgo_scoreboard_inner_left");
        foreach (var block in blocks.Skip(1))
        {
            int right = block.IndexOf("csgo_scoreboard_inner_right", StringComparison.Ordinal);
            if (right < 0)
                continue;
            var details = Cells().Matches(block[..right]).Select(cell => Text(cell.Groups[1].Value)).ToList();
            var started = details.Select(cell => StartTime().Match(cell)).FirstOrDefault(match => match.Success);
            if (details.Count == 0 || started is null)
                continue;
            var playedAt = DateTimeOffset.ParseExact(started.Groups[1].Value, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal);
            TimeSpan? duration = details.Select(cell => Duration().Match(cell)).FirstOrDefault(match => match.Success) is { } length
                ? new TimeSpan(0, int.Parse(length.Groups[1].Value, CultureInfo.InvariantCulture), int.Parse(length.Groups[2].Value, CultureInfo.InvariantCulture))
                : null;

            int team = 0, first = 0, second = 0;
            var players = new List<GcpdPlayerLine>();
            foreach (Match row in Rows().Matches(block[right..]))
            {
                var cells = Cells().Matches(row.Groups[1].Value).Select(cell => cell.Groups[1].Value).ToList();
                if (row.Value.Contains("csgo_scoreboard_score", StringComparison.Ordinal) && Score().Match(Text(row.Value)) is { Success: true } score)
                {
                    (first, second, team) = (int.Parse(score.Groups[1].Value, CultureInfo.InvariantCulture), int.Parse(score.Groups[2].Value, CultureInfo.InvariantCulture), 1);
                    continue;
                }
                if (cells.Count < 8 || !row.Value.Contains("inner_name", StringComparison.Ordinal))
                    continue;
                var steamId = ProfileId().Match(cells[0]) is { Success: true } profile ? profile.Groups[1].Value
                    : MiniProfile().Match(cells[0]) is { Success: true } account ? (SteamIdBase + ulong.Parse(account.Groups[1].Value, CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture)
                    : string.Empty;
                var name = LinkTitle().Match(cells[0]) is { Success: true } link ? Text(link.Groups[1].Value) : Text(cells[0]);
                players.Add(new GcpdPlayerLine(steamId, name, team, Number(cells[2]), Number(cells[3]), Number(cells[4]), Number(cells[5]), Number(cells[6]), Number(cells[7])));
            }
            samples.Add(new GcpdMatchSample(details[0], playedAt, duration, first, second, players));
        }
        return samples;
    }

    private static HttpClient SteamClient(IReadOnlyList<SteamCookie> cookies)
    {
        var jar = new CookieContainer();
        foreach (var cookie in cookies)
        {
            try
            {
                jar.Add(new Cookie(cookie.Name, cookie.Value, string.IsNullOrEmpty(cookie.Path) ? "/" : cookie.Path,
                    string.IsNullOrEmpty(cookie.Domain) ? "steamcommunity.com" : cookie.Domain));
            }
            catch (CookieException)
            {
                // A cookie the container cannot hold is one the page does without.
            }
        }
        return new HttpClient(new HttpClientHandler { CookieContainer = jar });
    }

    /// <summary>The cell's text without its tags, entities decoded and spaces trimmed.</summary>
    private static string Text(string html) => Spaces().Replace(WebUtility.HtmlDecode(Tags().Replace(html, " ")), " ").Trim();

    /// <summary>The cell's digits ("★3" is 3, "45%" is 45, an empty cell 0; a lone "★" is 1).</summary>
    private static int Number(string html)
    {
        var text = Text(html);
        var digits = string.Concat(text.Where(char.IsDigit));
        return digits.Length > 0 ? int.Parse(digits, CultureInfo.InvariantCulture) : text.Contains('★') ? 1 : 0;
    }

    [GeneratedRegex(@"<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline | RegexOptions.IgnoreCase)]
    private static partial Regex Rows();

    [GeneratedRegex(@"<td[^>]*>(.*?)</td>", RegexOptions.Singleline | RegexOptions.IgnoreCase)]
    private static partial Regex Cells();

    [GeneratedRegex(@"(\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}) GMT")]
    private static partial Regex StartTime();

    [GeneratedRegex(@"Duration:\s*(\d+):(\d{2})")]
    private static partial Regex Duration();

    [GeneratedRegex(@"(\d+)\s*:\s*(\d+)")]
    private static partial Regex Score();

    [GeneratedRegex(@"/profiles/(\d{17})")]
    private static partial Regex ProfileId();

    [GeneratedRegex(@"data-miniprofile=""(\d+)""")]
    private static partial Regex MiniProfile();

    [GeneratedRegex(@"class=""linkTitle""[^>]*>(.*?)</a>", RegexOptions.Singleline)]
    private static partial Regex LinkTitle();

    [GeneratedRegex(@"<[^>]+>")]
    private static partial Regex Tags();

    [GeneratedRegex(@"\s+")]
    private static partial Regex Spaces();
}
