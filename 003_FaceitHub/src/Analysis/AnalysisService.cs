/*
 * The analysis jobs behind the automatic match report and the analysis tab. LoadRecentAsync reads a
 * player and their latest matches through FaceitApi, each paired with the player's own stats from
 * that match (null where the server has none). AnalyzeDemoAsync takes one match's demo: its link
 * from the match details, a signed download link from the server, the download to a temporary
 * file, DemoAnalyzer over it and DemoReport for the player. SaveReport writes a report as a
 * self-contained HTML page under AppConfig.ReportsDir, named by date and the given name.
 */
namespace FaceitHub.Analysis;

public static class AnalysisService
{
    /// <summary>Oyuncu (null: giriş yapan) ve son <paramref name="count"/> maçı, maç istatistikleriyle.</summary>
    public static async Task<(FaceitPlayer?, List<(MatchSummary, PlayerMatchStats?)>)> LoadRecentAsync(FaceitApi api, string? nickname, int count)
    {
        var player = await api.GetPlayerAsync(nickname);
        var list = new List<(MatchSummary, PlayerMatchStats?)>();
        if (player == null) return (null, list);
        foreach (var m in await api.GetHistoryAsync(player, count))
            list.Add((m, await api.GetPlayerMatchStatsAsync(m.MatchId, player.Id, m.Started)));
        return (player, list);
    }

    /// <summary>
    /// Maçın demosunu sunucu üzerinden indirip analiz eder ve oyuncunun demo raporunu kaydedip
    /// döndürür. Progress runs 0–0.5 for the download and 0.5–1 for the analysis.
    /// </summary>
    public static async Task<MatchReport> AnalyzeDemoAsync(FaceitApi api, FaceitPlayer player, string matchId, IProgress<double>? progress, CancellationToken ct)
    {
        var resource = await api.GetDemoUrlAsync(matchId, ct) ?? throw new InvalidOperationException("Bu maçın demosu yok.");
        var url = await api.TryGetSignedDemoUrlAsync(resource, ct) ?? throw new InvalidOperationException("Demo indirme linki alınamadı.");
        var file = Path.Combine(Path.GetTempPath(), $"faceithub_{Guid.NewGuid():N}.download");
        try
        {
            await api.DownloadAsync(url, file, new Progress<double>(p => progress?.Report(p / 2)), ct);
            var demo = await DemoAnalyzer.AnalyzeAsync(file, new Progress<double>(p => progress?.Report(0.5 + p / 2)), ct);
            if (!ulong.TryParse(player.SteamId64, out var steamId) || !demo.Players.ContainsKey(steamId))
                throw new InvalidOperationException($"{player.Nickname} bu demoda bulunamadı.");
            var report = DemoReport.Build(demo, steamId);
            SaveReport(report, demo.Map + "_demo");
            return report;
        }
        finally { try { File.Delete(file); } catch { } }
    }

    /// <summary>Raporu HTML olarak Reports klasörüne yazar.</summary>
    public static void SaveReport(MatchReport report, string name)
    {
        Directory.CreateDirectory(AppConfig.ReportsDir);
        foreach (var c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
        var path = Path.Combine(AppConfig.ReportsDir, $"{DateTime.Now:yyyy-MM-dd_HH-mm-ss}_{name}.html");
        File.WriteAllText(path, ReportHtml.Render(report));
    }
}
