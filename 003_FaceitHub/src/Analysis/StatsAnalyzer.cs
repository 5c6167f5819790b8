/*
 * Turns one match's stat lookups into a MatchReport with headline metrics, evidence-backed
 * findings and strengths, and rolls many matches into a recurring-mistake report. Analyze reads
 * every stat through m.Get as a nullable value, derives rounds, K/D and deaths per round, and
 * fills Metrics, with history averages where enough history exists. Each rule block then adds a
 * Finding or a strength only when its inputs are present, and the findings are sorted by severity.
 * AnalyzeSeries reruns Analyze on each match with an empty history and counts findings by their
 * Key, so it relies on each rule always using the same Key. It also adds a per-map win/loss and
 * K/D summary.
 */
using System.Globalization;

namespace FaceitHub.Analysis;

/// <summary>
/// Performans analizi ve hata tespiti.
///
/// <para>Altın kural: her hata bulgusu iki şeyi birlikte üretmeli:
/// (1) verinin gösterdiği sayı (kanıt), (2) bu sayıyı nasıl düzelteceğin (antrenman).
/// Veri yoksa o modülü tamamen atla, uydurma yüzdeyle kullanıcıyı şaşırtma.</para>
/// </summary>
public static class StatsAnalyzer
{
    /// <summary>
    /// All numbers are formatted with this culture, so decimals use a comma: 1.25 prints as "1,25".
    /// </summary>
    private static readonly CultureInfo Tr = CultureInfo.GetCultureInfo("tr-TR");

    /// <summary>
    /// Turns a fraction into a whole-number percent: 0.347 becomes 34.7 and prints as "35%".
    /// </summary>
    private static string P(double v) => (v * 100.0).ToString("0", Tr) + "%";
    /// <summary>
    /// Uses two decimals by default, and callers pass "0" or "0.0" for coarser output.
    /// </summary>
    private static string F(double v, string fmt = "0.00") => v.ToString(fmt, Tr);

    /// <summary>
    /// History is used only for the comparison column in Metrics and the below-own-average finding.
    /// An empty history turns both off.
    /// </summary>
    public static MatchReport Analyze(PlayerMatchStats m, IReadOnlyList<PlayerMatchStats> history,
                                      FaceitPlayer player)
    {
        var r = new MatchReport
        {
            Title = $"{MapName(m.Map)} · {m.Score} · {(m.Won ? "Galibiyet" : "Mağlubiyet")}",
            Subtitle = $"{player.Nickname} · {m.Started:dd.MM.yyyy HH:mm} · Seviye {player.Level} ({player.Elo} ELO)",
        };

        // Prefers the reported round count and falls back to summing the score parts. Math.Max
        // keeps the divisor at least 1 when both give 0, for example with an unparseable score, so
        // the per-round rates below never divide by zero.
        double rounds = Math.Max(1, m.Rounds > 0 ? m.Rounds : RoundsFromScore(m.Score));
        double kills  = m.Get("Kills") ?? 0;
        double deaths = m.Get("Deaths") ?? 0;
        double assists = m.Get("Assists") ?? 0;
        // When no ADR stat exists, total damage is spread over rounds: 2400 damage in 24 rounds
        // gives 100. With neither stat, ADR stays null and the damage block is skipped.
        double? adr = m.Get("ADR") ?? (m.Get("Damage") is { } dmg ? dmg / rounds : null);
        // The stat arrives as 0–100 and is stored as a fraction so that P and thresholds such as
        // 0.35 apply: 42 becomes 0.42.
        double? hs  = m.Get("Headshots %") is { } h ? h / 100.0 : null;

        // With zero deaths, K/D falls back to the kill count itself, so 15 kills and 0 deaths show
        // as 15.
        double kd = deaths > 0 ? kills / deaths : kills;
        // Example: 20 deaths in 24 rounds gives 0.83. That exceeds 0.78 and, with at least 12
        // deaths, triggers the dying-too-often finding, marked Önemli only above 0.85.
        double dpr = deaths / rounds;

        r.Metrics.Add(("K / D / A", $"{kills:0} / {deaths:0} / {assists:0}", null));
        // Div drops history matches with missing or zero deaths from the average. Avg returns null
        // under three values, leaving the comparison empty.
        r.Metrics.Add(("K/D", F(kd), Avg(history, x => Div(x.Get("Kills"), x.Get("Deaths")), "0.00")));
        if (adr != null) r.Metrics.Add(("ADR", F(adr.Value, "0"),
                                        Avg(history, x => x.Get("ADR"), "0")));
        if (hs != null)  r.Metrics.Add(("HS %", P(hs.Value),
                                        Avg(history, x => x.Get("Headshots %") / 100.0, "0%")));
        r.Metrics.Add(("Round başına ölüm", F(dpr), null));

        // ------------------------------------------------------------ HASAR
        if (adr is { } aval)
        {
            // Below 60 is a finding, and below 50 makes it Önemli, so 55 is Küçük. Values from 60
            // to 84 produce nothing, and 85 or more is a strength.
            if (aval < 60)
                r.Findings.Add(new Finding
                {
                    Key = "low_adr", Category = "Etki",
                    Severity = aval < 50 ? Severity.Önemli : Severity.Küçük,
                    Title = "Takıma yeterli hasar vermiyorsun",
                    Detail = $"ADR {aval:0}. Bu seviye için hedef en az 75-80.",
                    Why = "Öldüremediğin düellolarda bile verdiğin hasar, takım arkadaşının "
                        + "kolay frag almasını sağlar. Düşük ADR genelde pasif oyun ya da "
                        + "kaybedilen ilk vuruş demektir.",
                    Fix =
                    [
                        "Çatışmaya utility ile gir: HE ve molotof round başına ortalama 10-20 ADR ekler.",
                        "Takım arkadaşınla aynı anda peek at (trade mesafesinde dur).",
                        "Isınmada aim_botz ya da Deathmatch'te 'ilk mermi isabeti'ne odaklan.",
                    ],
                });
            else if (aval >= 85)
                r.Strengths.Add($"ADR {aval:0}: hasar katkın çok iyi.");
        }

        // -------------------------------------------------------- NİŞAN
        if (hs is { } h2)
        {
            // At least 5 kills are required so a tiny sample gives no percentage verdict. Below
            // 0.25 is Küçük, up to 0.35 is Bilgi, and 0.55 or more is a strength.
            if (kills >= 5 && h2 < 0.35)
                r.Findings.Add(new Finding
                {
                    Key = "low_hs", Category = "Nişan",
                    Severity = h2 < 0.25 ? Severity.Küçük : Severity.Bilgi,
                    Title = "Nişangah kafa hizasında değil",
                    Detail = $"Fragların yalnızca {P(h2)}'i kafadan geldi. Hedef %45 ve üzeri.",
                    Why = "CS2'de kafa vuruşu tek mermide öldürür. Nişangahı göğüs ya da yer "
                        + "hizasında tutarsan her düelloda rakibe fazladan zaman tanırsın.",
                    Fix =
                    [
                        "Yürürken nişangahı her zaman köşelerin kafa hizasında tut (crosshair placement).",
                        "Prefire haritalarında (ör. 'Prefire Practice' workshop) köşeleri kafa hizasında temizle.",
                        "Deathmatch'te 10 dakika sadece HS modunda oyna (HS-only DM sunucuları).",
                    ],
                });
            else if (kills >= 5 && h2 >= 0.55)
                r.Strengths.Add($"HS oranı {P(h2)}: nişan hizalaman iyi.");
        }

        // -------------------------------------------------- ÖLÜM / KONUM
        if (dpr > 0.78 && deaths >= 12)
            r.Findings.Add(new Finding
            {
                Key = "dies_too_much", Category = "Pozisyon",
                Severity = dpr > 0.85 ? Severity.Önemli : Severity.Küçük,
                Title = "Çok sık ölüyorsun",
                Detail = $"{rounds:0} roundda {deaths:0} kez öldün (round başına {F(dpr)}). Hedef 0.65'in altı.",
                Why = "Her erken ölüm takımını 4v5'e düşürür. Hayatta kalmak da bir katkıdır: "
                    + "kaybedilen roundlarda save almak bir sonraki ekonomiyi kurtarır.",
                Fix =
                [
                    "Aynı açıyı arka arkaya iki kez peek etme. Bir frag sonrası pozisyon değiştir.",
                    "Bilgi almak için ölme: ses, radar ve takım bilgisini kullan.",
                    "Kaybedilen roundun sonunda (1v3 vb.) silahını kurtar.",
                ],
            });

        // Needs at least 10 deaths. Example: 8 kills and 14 deaths give K/D 0.57, which is below
        // 0.6 and so Önemli. The detail then reports 14/8 = 1.75 deaths per frag, and Math.Max
        // keeps that division defined at 0 kills.
        if (kd < 0.8 && deaths >= 10)
            r.Findings.Add(new Finding
            {
                Key = "low_kd", Category = "Düello",
                Severity = kd < 0.6 ? Severity.Önemli : Severity.Küçük,
                Title = "Düelloların çoğunu kaybediyorsun",
                Detail = $"K/D {F(kd)}: her frag için {F(deaths / Math.Max(1, kills))} kez öldün.",
                Why = "Genellikle nişan yerine pozisyon ya da zamanlama sorunudur: rakibin "
                    + "hazır olduğu açıya yanlış zamanda giriyorsun.",
                Fix =
                [
                    "Peek atmadan önce counter-strafe yap: durarak ateş et.",
                    "Geniş peek yerine 'jiggle peek' ile bilgi al, sonra savaş.",
                    "Kötü açılardan (çok açık alanlar) uzak dur, tek açıya bakan pozisyonları seç.",
                ],
            });

        // -------------------------------------------- AÇILIŞ / İLK DÜELLO
        var entry = m.Get("Entry Count");
        var entryWin = m.Get("Entry Wins");
        // Both entry stats must exist, with at least 4 attempts, so the ratio is never computed on
        // a zero or tiny count.
        if (entry != null && entry.Value >= 4 && entryWin != null)
        {
            // en is at least 4 here, so ew / en is always defined.
            double en = entry.Value, ew = entryWin.Value;
            // Example: 5 entries with 1 win is 0.2, which is below 0.3 and so Önemli. A ratio of
            // 0.6 or more becomes a strength, and anything between gives nothing.
            if (ew / en < 0.4)
                r.Findings.Add(new Finding
                {
                    Key = "entry_lost", Category = "Açılış düellosu",
                    Severity = ew / en < 0.3 ? Severity.Önemli : Severity.Küçük,
                    Title = "Açılış düellolarını kaybediyorsun",
                    Detail = $"Roundun ilk düellosuna {en:0} kez girdin, {ew:0} tanesini kazandın ({P(ew / en)}).",
                    Why = "Roundun ilk ölümü, o roundu kaybetme ihtimalini yaklaşık %70'e çıkarır.",
                    Fix =
                    [
                        "İlk temasa flash ya da smoke olmadan girme.",
                        "Entry oyuncusu değilsen ilk açıyı alan kişi olma. Trade pozisyonunda bekle.",
                        "Rakibin standart açılarını (off-angle'ları) öğren ve prefire et.",
                    ],
                });
            else if (ew / en >= 0.6)
                r.Strengths.Add($"Açılış düelloları: {en:0} denemede {ew:0} galibiyet.");
        }

        // ---------------------------------------------------- UTILITY
        var utilDmg = m.Get("Utility Damage");
        // This block runs only when the source reports utility damage, so there is no guessed
        // value.
        if (utilDmg != null)
        {
            double ud = utilDmg.Value;
            // Example: 90 damage over 24 rounds is 3.75 per round, shown as "3,8". Anything under
            // 6 is always Önemli.
            double udPerRound = ud / rounds;
            if (udPerRound < 6)
                r.Findings.Add(new Finding
                {
                    Key = "low_util_dmg", Category = "Utility", Severity = Severity.Önemli,
                    Title = "El bombaları hasar vermiyor ya da hiç atılmıyor",
                    Detail = $"Utility hasarın {ud:0} (round başına {F(udPerRound, "0.0")}). Hedef round başına 10 ve üzeri.",
                    Why = "HE ve molotof, risk almadan hasar vermenin tek yolu. Bunları kullanmayan "
                        + "oyuncu her rounda eksik başlar.",
                    Fix =
                    [
                        "Her haritada en az 2 molotof ve 2 HE atışı ezberle (ör. Mirage: jungle molly, A-site default HE).",
                        "Rakip bir noktada toplanmışsa (stack) HE'yi oraya at.",
                        "Ölmeden önce elindeki utility'i kullan. Ölünce o para boşa gider.",
                    ],
                });
        }

        var flashes = m.Get("Flash Count");
        var flashSucc = m.Get("Flash Successes");
        // The success rate is judged only with both stats and at least 4 flashes. Otherwise the
        // else branch falls back to a cruder count.
        if (flashes != null && flashes.Value >= 4 && flashSucc != null)
        {
            double fl = flashes.Value, fs = flashSucc.Value;
            // Example: 10 flashes with 3 successes is 0.3, which is below 0.4 and so a Küçük
            // finding.
            if (fs / fl < 0.4)
                r.Findings.Add(new Finding
                {
                    Key = "bad_flashes", Category = "Utility", Severity = Severity.Küçük,
                    Title = "Flashların rakibi kör etmiyor",
                    Detail = $"{fl:0} flash attın, sadece {fs:0} tanesi rakip kör etti ({P(fs / fl)}).",
                    Why = "Boşa giden flash hem para kaybıdır hem de rakibe 'geliyoruz' bilgisini verir.",
                    Fix =
                    [
                        "Pop-flash öğren: duvardan sektirip rakip görmeden patlat.",
                        "Flashı takım arkadaşın peek atmadan hemen önce at ve 'flash atıyorum' diye seslen.",
                        "Workshop haritası 'Yprac Maps' ile flash lineupları çalış.",
                    ],
                });
        }
        else
        {
            // This branch also runs when the flash count exists but is under 4, not only when it
            // is missing.
            var enFlashed = m.Get("Enemies Flashed");
            // With 24 rounds, 7 or fewer flashed enemies (under 7.2) trigger this finding.
            if (enFlashed != null && enFlashed.Value / rounds < 0.3)
                r.Findings.Add(new Finding
                {
                    Key = "few_flashes", Category = "Utility", Severity = Severity.Küçük,
                    Title = "Takımın için neredeyse hiç flash atmıyorsun",
                    Detail = $"Bütün maçta {enFlashed.Value:0} rakibi kör ettin.",
                    Why = "Flash, takım arkadaşının düelloyu kazanma ihtimalini büyük ölçüde artırır.",
                    Fix =
                    [
                        "Her full-buy roundda en az 1 flash al.",
                        "Takım arkadaşın için support flash atmayı alışkanlık haline getir.",
                    ],
                });
        }

        // ----------------------------------------------------- CLUTCH
        var c1v1 = m.Get("1v1Count");
        var c1v1w = m.Get("1v1Wins");
        // Needs 3 or more 1v1s and a win rate under 0.4: 3 attempts with 1 win gives 0.33 and
        // fires.
        if (c1v1 != null && c1v1.Value >= 3 && c1v1w != null && c1v1w.Value / c1v1.Value < 0.4)
            r.Findings.Add(new Finding
            {
                Key = "clutch_1v1", Category = "Clutch", Severity = Severity.Küçük,
                Title = "1v1 durumlarını kaybediyorsun",
                Detail = $"{c1v1.Value:0} kez 1v1 kaldın, {c1v1w.Value:0} tanesini kazandın.",
                Why = "1v1'de zaman ve bilgi sende olabilir. Aceleyle peek atmak avantajı rakibe verir.",
                Fix =
                [
                    "Önce süreyi ve bombayı düşün: kim acele etmek zorunda?",
                    "Ses çıkarma (shift ile yürü) ve rakibe yanlış bilgi ver (fake defuse).",
                    "Rakibin geleceği açıyı pre-aim'le, sen ona gitme.",
                ],
            });

        // Only history matches that report ADR count here. A derived damage-based ADR is not used
        // for history.
        var adrHist = history.Select(x => x.Get("ADR")).OfType<double>().ToList();
        // Needs at least 5 history values, with the current ADR under 75% of their mean: an
        // average of 80 sets the line at 60.
        if (adr is { } a2 && adrHist.Count >= 5 && a2 < adrHist.Average() * 0.75)
            r.Findings.Add(new Finding
            {
                Key = "below_own_avg", Category = "Form", Severity = Severity.Küçük,
                Title = "Bu maç kendi ortalamanın altındaydın",
                Detail = $"ADR {a2:0}, son {adrHist.Count} maç ortalaman {adrHist.Average():0}.",
                Why = "Tek kötü maç sorun değildir. Ama art arda geliyorsa yorgunluk, tilt ya da "
                    + "rol uyumsuzluğu olabilir.",
                Fix =
                [
                    "Art arda 2 kötü maçtan sonra mola ver.",
                    "Maç öncesi 10-15 dakika ısınma yap (DM + aim_botz).",
                ],
            });

        // Sorts descending on the Severity enum value, so the highest value comes first. List.Sort
        // is not stable, so findings of equal severity may not keep the order they were added in.
        r.Findings.Sort((x, y) => y.Severity.CompareTo(x.Severity));
        return r;
    }

    /// <summary>Birden fazla maçı karşılaştır: tekrarlayan hatayı yakala.</summary>
    public static MatchReport AnalyzeSeries(IReadOnlyList<PlayerMatchStats> matches, FaceitPlayer player)
    {
        // The report is built from summed totals and from Analyze run per match.
        var r = new MatchReport
        {
            Title = $"Son {matches.Count} maçın hata raporu",
            Subtitle = $"{player.Nickname} · Seviye {player.Level} ({player.Elo} ELO)",
        };

        // K/D is computed from total kills over total deaths, not as an average of per-match
        // ratios.
        var wins = matches.Count(m => m.Won);
        var kills = matches.Sum(m => m.Get("Kills") ?? 0);
        var deaths = matches.Sum(m => m.Get("Deaths") ?? 0);
        r.Metrics.Add(("Galibiyet", $"{wins}/{matches.Count}", null));
        r.Metrics.Add(("K/D", F(deaths > 0 ? kills / deaths : kills), null));
        // Only matches that report the stat enter each average, and the HS average stays on the
        // raw 0–100 scale with "%" appended.
        var adrs = matches.Select(m => m.Get("ADR")).OfType<double>().ToList();
        if (adrs.Count > 0) r.Metrics.Add(("Ort. ADR", F(adrs.Average(), "0"), null));
        var hss = matches.Select(m => m.Get("Headshots %")).OfType<double>().ToList();
        if (hss.Count > 0) r.Metrics.Add(("Ort. HS", F(hss.Average(), "0") + "%", null));

        // Aynı bulgu anahtarı kaç maçta çıktı?
        var counts = new Dictionary<string, (Finding f, int n, List<string> maps)>();
        foreach (var m in matches)
        {
            // An empty history is passed, so history averages are null and the below-own-average
            // rule cannot fire.
            foreach (var f in Analyze(m, [], player).Findings)
            {
                if (f.Key == "below_own_avg") continue;
                // The first match that raises a key supplies the template Finding whose Why and
                // Fix are reused. Since the tuple is a value type, it must be stored back after
                // updating.
                if (!counts.TryGetValue(f.Key, out var e)) e = (f, 0, []);
                // Each rule adds its key at most once per Analyze call, so n counts matches, and
                // maps holds one entry per affected match.
                e.n++; e.maps.Add(MapName(m.Map));
                counts[f.Key] = e;
            }
        }
        // Ranks keys by occurrence count times the integer severity of the template finding.
        foreach (var (f0, n, maps) in counts.Values.OrderByDescending(g => g.n * (int)g.f.Severity))
        {
            // Severity is recomputed from frequency alone. In 10 matches, 6 occurrences is Önemli,
            // 3 is Küçük, and 2 is Bilgi.
            double share = (double)n / matches.Count;
            // In the detail, repeated maps are grouped, so a map hit twice reads as its name
            // followed by "×2".
            r.Findings.Add(new Finding
            {
                Key = f0.Key, Category = f0.Category, Title = f0.Title,
                Severity = share >= 0.6 ? Severity.Önemli : share >= 0.3 ? Severity.Küçük : Severity.Bilgi,
                Detail = $"{matches.Count} maçın {n} tanesinde tekrarlandı ({string.Join(", ",
                    maps.GroupBy(x => x).Select(g => g.Count() > 1 ? $"{g.Key} ×{g.Count()}" : g.Key))}).",
                Why = f0.Why, Fix = f0.Fix,
            });
        }

        // Haritaya göre performans özeti
        foreach (var g in matches.GroupBy(m => MapName(m.Map)).OrderByDescending(g => g.Count()))
        {
            // Per-map K/D again uses summed kills and deaths, with kills alone when there are no
            // deaths, and maps are ordered by how many matches they have.
            double k = g.Sum(m => m.Get("Kills") ?? 0);
            double d = g.Sum(m => m.Get("Deaths") ?? 0);
            r.Extra.Add((g.Key, $"{g.Count(m => m.Won)}G / {g.Count(m => !m.Won)}M · K/D {F(d > 0 ? k / d : k)}"));
        }

        // A strength line appears only when no key fired in any match.
        if (r.Findings.Count == 0)
            r.Strengths.Add("Son maçlarda tekrarlayan belirgin bir hata bulunamadı. Derin analiz için bir demo yükle.");
        return r;
    }

    /// <summary>
    /// Returns null unless at least three matches have a value, so sparse history never shows a
    /// comparison.
    /// </summary>
    private static string Avg(IReadOnlyList<PlayerMatchStats> h,
                              Func<PlayerMatchStats, double?> sel, string fmt)
    {
        // OfType<double> drops the nulls that selectors return for missing stats.
        var vals = h.Select(sel).OfType<double>().ToList();
        return vals.Count >= 3 ? $"son {vals.Count} maç ort. {vals.Average().ToString(fmt, Tr)}" : null;
    }

    /// <summary>
    /// Returns null when either side is missing or the divisor is zero or negative, so those
    /// matches fall out of Avg.
    /// </summary>
    private static double? Div(double? a, double? b) => a == null || b is null or <= 0 ? null : a / b;

    /// <summary>
    /// Example: "13/11" gives 24. A non-numeric part counts as 0, and an empty score gives 0, which
    /// the caller raises to 1.
    /// </summary>
    private static int RoundsFromScore(string score)
    {
        // "13/11", "19-16" ya da "13:9": tüm parçaları topla
        return score.Split('/', '-', ':')
                    .Select(s => int.TryParse(s.Trim(), out var n) ? n : 0).ToArray().Sum();
    }

    /// <summary>FACEIT harita slug'ından düzgün isim: de_mirage → Mirage.</summary>
    public static string MapName(string map)
    {
        // A missing map name shows as "?" rather than an empty title.
        if (string.IsNullOrEmpty(map)) return "?";
        // Replace removes every occurrence of both prefixes, and invariant title-casing then
        // capitalizes each word: "de_dust2" becomes "Dust2".
        return CultureInfo.InvariantCulture.TextInfo.ToTitleCase(map.Replace("de_", "").Replace("cs_", ""));
    }
}
