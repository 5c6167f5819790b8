/*
 * The analysis jobs behind the automatic match report and the analysis tab. LoadRecentAsync reads a
 * player and their latest matches through FaceitApi, each paired with the player's own stats from
 * that match (null where the server has none). SaveReport writes a report as a self-contained HTML
 * page under AppConfig.ReportsDir, named by date and the given name.
 */
namespace FaceitHub.Analysis;

public static partial class AnalysisService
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

    /// <summary>Raporu HTML olarak Reports klasörüne yazar; dosyanın yolunu döndürür.</summary>
    public static string SaveReport(MatchReport report, string name)
    {
        Directory.CreateDirectory(AppConfig.ReportsDir);
        foreach (var c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
        var path = Path.Combine(AppConfig.ReportsDir, $"{DateTime.Now:yyyy-MM-dd_HH-mm-ss}_{name}.html");
        File.WriteAllText(path, ReportHtml.Render(report));
        return path;
    }
}
