/*
 * Turns a player's match or demo counters into role scores from 0 to 100. FromFaceit or FromDemo
 * first builds a RoleInputs, and Estimate then scores each role on its own. Each score is a linear
 * ramp per round, clamped to 0..1. Some roles reuse others: the lurker score reads the entry and
 * support powers, and the rifler score is reduced by the AWP power. The role list comes back
 * sorted, highest score first.
 */
using System.Globalization;

namespace FaceitHub.Analysis;

/// <summary>Bir rolün eşleşme puanı (0-100) ve gerekçesi.</summary>
public sealed record RoleScore(
    string Key,
    string Name,
    int Score,
    string Description,
    List<string> Signals);

/// <summary>
/// Bir oyuncunun istatistiklerinden olası oyun rolünü TAHMİN eder — yalnızca
/// sayılara dayalı bir heuristiktir; gerçek rol hiçbir zaman kesin bilinemez.
/// Girdiler Faceit maç istatistiklerinden ya da tam demo analizinden gelir.
/// </summary>
public static class RoleEstimator
{
    /// <summary>
    /// Signal numbers are formatted with this culture, so decimals print with a comma, as in the
    /// texts' own "0,20".
    /// </summary>
    private static readonly CultureInfo Tr = CultureInfo.GetCultureInfo("tr-TR");

    /// <summary>
    /// Every power passes through this clamp, which keeps each Pct result within 0..100.
    /// </summary>
    private static double C(double v) => Math.Clamp(v, 0, 1);

    /// <summary>Sayıyı Türkçe kültürünün ondalık gösterimiyle metne çevirir.</summary>
    private static string N(double v, string f = "0.00") => v.ToString(f, Tr);

    /// <summary>
    /// Entry and AWP appear only when their inputs exist, while support, lurker and rifler are
    /// always returned, so the list holds three to five items.
    /// </summary>
    public static List<RoleScore> Estimate(RoleInputs x)
    {
        // Zero or negative round counts are treated as 1, which avoids division by zero.
        double rounds = Math.Max(1, x.Rounds);
        var scores = new List<RoleScore>();

        // ---------------------------------------------------------- entry fragger
        double? oend = x.EntryAttempts / rounds;
        // The ramp runs from 0.15 to 0.32 attempts per round. For example, 0.25 gives 0.10/0.17 ≈
        // 0.59, a score of 59. Missing data counts as 0, which pushes the lurker score up.
        double entryPower = oend is null ? 0 : C(((double)oend - 0.15) / 0.17);
        if (oend is not null)
            scores.Add(new RoleScore(
                "entry", "Giriş oyuncusu (Entry)", Pct(entryPower),
                "Roundun ilk temasını alan, alanı açan oyuncu.",
                [$"Round başına açılış düellosu: {N((double)oend, "0.00")} (ortalama 0,20, entry oyuncularında 0,30+)"]));

        // ------------------------------------------------------------------ awp
        double? awpShare = x.Kills > 0 ? x.AwpKills / x.Kills : null;
        // A 40% share of AWP kills already scores 100. A share of 0.20 scores 50. The share is
        // null when there are no kills.
        double awpPower = awpShare is null ? 0 : C((double)awpShare / 0.40);
        if (awpShare is not null)
            scores.Add(new RoleScore(
                "awp", "AWPer", Pct(awpPower),
                "Keskin nişancı tüfeğiyle açı tutan oyuncu.",
                [$"Fragların {N((double)awpShare * 100, "0")}%'i keskin nişancı tüfeğiyle (AWPer'larda %35+)"]));

        // -------------------------------------------------------------- support
        var supSig = new List<double>();
        // This list runs parallel to supSig, but only the numbers are averaged.
        var supTxt = new List<string>();
        // The flash ramp runs from 0.25 to 0.65 flashes per round.
        if (x.Flashes is { } fl) { supSig.Add(C((fl / rounds - 0.25) / 0.40)); supTxt.Add($"Round başına flash: {N(fl / rounds, "0.00")} (destekçilerde 0,6+)"); }
        // Enemies flashed per round ramp from 0.20 to 0.60.
        if (x.EnemiesFlashed is { } ef) { supSig.Add(C((ef / rounds - 0.20) / (0.60 - 0.20))); supTxt.Add($"Round başına kör edilen rakip: {N(ef / rounds, "0.00")}"); }
        // Utility damage per round ramps from 4 to 14.
        if (x.UtilityDamage is { } ud) { supSig.Add(C((ud / rounds - 4.0) / 10.0)); supTxt.Add($"Round başına utility hasarı: {N(ud / rounds, "0.0")}"); }
        { double asPerR = x.Assists / rounds; supSig.Add(C((asPerR - 0.10) / 0.15)); supTxt.Add($"Round başına asist: {N(asPerR, "0.00")} (destekçilerde 0,22+)"); }
        // The assist signal is always added, so the list is never empty and Average cannot throw.
        // Missing signals shrink the sample instead of counting as 0.
        double supportPower = supSig.Average();
        scores.Add(new RoleScore(
            "support", "Destek (Support)", Pct(supportPower),
            "Takımı için flash, smoke ve molotof atan, takas fragı alan oyuncu.",
            supTxt));

        // ---------------------------------------------------------------- lurker
        var lurkSig = new List<string>();
        double lurkPower;
        if (x.AvgTeammateDistance is { } td)
        {
            // A distance of 600 units scores 0 and 1500 scores 1. For example, td=1200 gives 0.67,
            // and with entryPower 0.2 the result is 0.67·0.7 + 0.8·0.3 ≈ 0.71.
            double dist = C((td - 600) / 900.0);
            lurkPower = dist * 0.7 + (1 - entryPower) * 0.3;
            lurkSig.Add($"Fraglarında/ölümlerinde en yakın takım arkadaşına ortalama uzaklık: {N(td, "0")} birim (lurker'larda 1200+)");
        }
        else
        {
            // Clutch situations per round ramp from 0.04 to 0.12.
            double? clutch = x.ClutchSituations is { } cs ? C((cs / rounds - 0.04) / 0.08) : null;
            // Without clutch data, only the low-entry term remains, so the lurker score is capped
            // at 20.
            lurkPower = clutch is { } cl ? cl * 0.6 + (1 - entryPower) * 0.25 + (1 - supportPower) * 0.15 : (1 - entryPower) * 0.2;
            if (x.ClutchSituations is { } cs2) lurkSig.Add($"Round başına clutch durumu (1v1/1v2): {N(cs2 / rounds, "0.00")}. Lurker'lar roundun sonuna sık kalır.");
        }
        // A "?" marks missing entry data.
        lurkSig.Add($"Açılış düellosuna az giriyor: {(oend is { } o ? N(o, "0.00") : "?")}");
        scores.Add(new RoleScore(
            "lurker", "Lurker", Pct(lurkPower),
            "Takımdan ayrı oynayan, rakibin arkasını ve rotasyonları cezalandıran oyuncu.",
            lurkSig));

        // --------------------------------------------------------- main / fragger
        double kpr = x.Kills / rounds;
        // Kills per round ramp from 0.60 to 0.90 with weight 0.6, and ADR ramps from 70 to 95 with
        // weight 0.4. Without ADR the kill ramp fills both weights. For example, kpr 0.75 and ADR
        // 85 give 0.3 + 0.24 = 0.54.
        double mainPower = C((kpr - 0.60) / 0.30) * 0.6 + (x.Adr is { } ad ? C((ad - 70) / 25) : C((kpr - 0.60) / 0.30)) * 0.4;
        // A full AWP power keeps only 30% of the rifler score.
        mainPower *= (1 - awpPower * 0.7); // awp mainları "rifler" değil.
        var mainSig = new List<string>
        {
            $"Round başına frag: {N(kpr, "0.00")} (fragger'larda 0,80+)" + (x.Adr is { } adr2 ? $", ADR {N(adr2, "0")}" : "")
        };
        scores.Add(new RoleScore(
            "rifler", "Ana rifler (Fragger)", Pct(mainPower),
            "Tüfekle frag yükünü taşıyan, takas eden oyuncu.",
            mainSig));

        // List.Sort is not stable, so roles with equal scores have no fixed order.
        scores.Sort((p, q) => q.Score.CompareTo(p.Score));
        return scores;
    }

    /// <summary>
    /// Math.Round rounds exact halves to even by default.
    /// </summary>
    private static int Pct(double v) => (int)Math.Round(v * 100);

    /// <summary>Faceit maç istatistiklerinden (bir veya birden çok maç) rol
    /// girdilerini toplar. Birden çok maç verildiğinde sayılar toplanır, ADR'nin
    /// ortalaması alınır.</summary>
    public static RoleInputs FromFaceit(IReadOnlyList<PlayerMatchStats> ms)
    {
        // The result is null only when no match has the value. Matches lacking it add 0.
        double? Sum(params string[] keys)
        {
            var vals = ms.Select(m => m.Get(keys)).ToList();
            if (!vals.Any(v => v.HasValue)) return null;
            return vals.Sum(v => v.GetValueOrDefault());
        }

        // Matches without a positive round count are counted as 22 rounds.
        double rounds = ms.Sum(m => m.Rounds > 0 ? m.Rounds : 22);
        // The 1v2 count is added only when a 1v1 count exists.
        double? clutch1 = Sum("1v1Count") is { } c1 ? c1 + (Sum("1v2Count") ?? 0) : null;
        // ADR is a plain mean over the matches that report it, not weighted by rounds. Teammate
        // distance is always null here, so Estimate takes the clutch branch for the lurker score.
        var adrVals = ms.Select(m => m.Get("ADR")).OfType<double>().ToList();
        return new RoleInputs(
            rounds,
            Kills: Sum("Kills") ?? 0,
            Assists: Sum("Assists") ?? 0,
            EntryAttempts: Sum("Entry Count"),
            AwpKills: Sum("Sniper Kills"),
            Flashes: Sum("Flash Count"),
            EnemiesFlashed: Sum("Enemies Flashed"),
            UtilityDamage: Sum("Utility Damage"),
            ClutchSituations: clutch1,
            Adr: adrVals.Count > 0 ? adrVals.Average() : null,
            AvgTeammateDistance: null);
    }

    /// <summary>Tam demo analizinden çıkarılan sayaçlardan (açılış/flash/awp/asist/
    /// utility/mesafe) rol girdilerini oluşturur.</summary>
    public static RoleInputs FromDemo(PlayerDemoStats p) => new(
        Rounds: p.RoundsPlayed,
        Kills: p.Kills,
        Assists: p.Assists,
        EntryAttempts: p.OpeningKills + p.OpeningDeaths,
        AwpKills: p.AwpKills,
        Flashes: p.FlashesThrown,
        EnemiesFlashed: p.EnemiesFlashed,
        UtilityDamage: p.UtilityDamage,
        ClutchSituations: null,
        Adr: p.Adr,
        AvgTeammateDistance: p.TeammateDistCount >= 5 ? p.TeammateDistSum / p.TeammateDistCount : null);
}
