/*
 * Turns a player's match list into one overview object for display. Only entries that carry
 * per-match stats feed the totals, averages, utility rates, role estimate, map table and findings.
 * The match list keeps every entry and falls back to summary fields where stats are absent. Local
 * helpers T and Has sum or probe a named stat across those entries. Per-round rates divide by a
 * round total that assumes 22 for matches reporting no rounds.
 */
namespace FaceitHub.Analysis;

public static class OverviewBuilder
{
    public static OverviewDto Build(FaceitPlayer player, List<(MatchSummary s, PlayerMatchStats? m)> data)
    {
        var ms = data.Where(x => x.m is not null).Select(x => x.m!).ToList();
        // Floored at 1 so an empty list gives averages of 0 instead of NaN.
        int n = Math.Max(1, ms.Count);
        // A match reporting 0 rounds counts as 22; e.g. matches of 24 and 0 rounds give tr = 46.
        double tr = ms.Sum(m => m.Rounds > 0 ? m.Rounds : 22);

        double T(string k) { double c = 0; foreach (var m in ms) c += m.Get(k) ?? 0; return c; }
        bool Has(string k) => ms.Any(m => m.Get(k) != null);

        double avg = T("Kills") / n, avgD = T("Deaths") / n, avgA = T("Assists") / n;
        // With no deaths the ratio falls back to total kills, so 30 kills and 0 deaths gives 30.
        double kd = T("Deaths") > 0 ? T("Kills") / T("Deaths") : T("Kills");
        double kpr = T("Kills") / Math.Max(1, tr);
        var adr = ms.Select(m => m.Get("ADR")).OfType<double>().ToList();
        var hs = ms.Select(m => m.Get("Headshots %")).OfType<double>().ToList();

        var util = new List<UtilItem>();
        // Each utility row is added only if some match reports the stat, so with an empty list tr
        // (then 0) is never divided by here; the third value is the target level shown with the
        // row.
        if (Has("Utility Damage")) util.Add(new("Utility hasarı / round", T("Utility Damage") / tr, 10, "", "HE + molotof hasarı. İyi seviye: 10+"));
        if (Has("Flash Count")) util.Add(new("Atılan flash / round", T("Flash Count") / tr, 0.6, "", "İyi seviye: 0,6+"));
        if (Has("Enemies Flashed")) util.Add(new("Kör edilen rakip / round", T("Enemies Flashed") / tr, 0.5, "", "İyi seviye: 0,5+"));
        // Needs a positive flash total to divide; 12 successes out of 20 flashes gives 60.
        if (Has("Flash Count") && Has("Flash Successes") && T("Flash Count") > 0)
            util.Add(new("Flash başarı oranı", T("Flash Successes") / T("Flash Count") * 100, 50, "%", "Rakibi kör eden flash oranı. İyi seviye: %50+"));
        if (Has("Utility Count")) util.Add(new("Kullanılan utility / round", T("Utility Count") / tr, 1.5, "", "Tüm el bombaları. İyi seviye: 1,5+"));

        // With fewer than three matches all are used; otherwise the first 20 in list order.
        var recent = ms.Count >= 3 ? ms.Take(20).ToList() : ms;
        var rep = StatsAnalyzer.AnalyzeSeries(recent, player);

        return new OverviewDto
        {
            Player = new { player.Nickname, player.Level, player.Elo, player.Avatar },
            Count = ms.Count,
            Wins = ms.Count(m => m.Won),
            Avg = new { K = avg, D = avgD, A = avgA, Kd = kd, Kr = kpr, Adr = adr.Count > 0 ? adr.Average() : (double?)null, Hs = hs.Count > 0 ? hs.Average() : (double?)null },
            Utility = util,
            Roles = ms.Count > 0 ? RoleEstimator.Estimate(RoleEstimator.FromFaceit(ms)) : new(),
            Matches = data.Select(x =>
            {
                var id = x.s.MatchId;
                var ts = x.s.Started.ToString("dd.MM HH:mm");
                var mapName = x.m is null ? "?" : StatsAnalyzer.MapName(x.m.Map);
                var score = x.m?.Score.Replace(" / ", "-") ?? x.s.Score;
                var won = x.m?.Won ?? x.s.Won;
                var hasStats = x.m is not null;
                var kills = x.m?.Get("Kills");
                var deaths = x.m?.Get("Deaths");
                var assists = x.m?.Get("Assists");
                // Null without stats; with deaths above zero it is kills over deaths, otherwise
                // raw kills, which is also null when Kills is missing.
                var matchKd = x.m is null ? null : deaths > 0 ? (x.m.Get("Kills") ?? 0) / deaths : x.m.Get("Kills");
                var matchAdr = x.m?.Get("ADR");
                var hsp = x.m?.Get("Headshots %");
                var ut = x.m?.Get("Utility Damage");
                return (object)new { Id = id, Date = ts, Map = mapName, Score = score, Won = won, HasStats = hasStats, K = kills, D = deaths, A = assists, Kd = matchKd, Adr = matchAdr, Hs = hsp, Ud = ut };
            }).ToList(),
            Maps = ms.GroupBy(m => StatsAnalyzer.MapName(m.Map)).OrderByDescending(g => g.Count()).Select(g => (object)new
            {
                // Built from stat-bearing matches only and grouped by display map name; deaths are
                // floored at 1, so 18 kills and 0 deaths gives 18.
                Map = g.Key, Played = g.Count(),
                Wins = g.Count(m => m.Won),
                Kd = g.Sum(m => m.Get("Kills") ?? 0) / Math.Max(1, g.Sum(m => m.Get("Deaths") ?? 0))
            }).ToList(),
            Issues = rep.Findings.Take(5).Select(f => (object)new { f.Title, f.Detail, Severity = f.Severity.ToString(), f.Category }).ToList(),
        };
    }
}
