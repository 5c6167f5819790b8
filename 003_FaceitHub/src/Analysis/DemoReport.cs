/*
 * Builds a one-player coaching report from a parsed demo: the player's stats are compared with the
 * rest of the lobby, and the death list is scanned for repeated mistakes. Build is the only entry
 * point. It fills the report in a fixed order: the metric table, then one threshold check per
 * mistake type, then a per-place death breakdown, then strengths, and finally a sort of the
 * findings. Each check reads the same player record and appends at most one Finding. Some checks
 * append a strength instead when the opposite extreme holds. P, R and TopPlace are helpers that
 * format percentages, round lists and places for the Turkish report text.
 */
using System.Globalization;

namespace FaceitHub.Analysis;

/// <summary>
/// Demo istatistikleri + round başı olay akışı → somut, numara taşıyan bulgular.
/// Her bulguda: ne oldu, neden CS2'de ceza, nasıl düzeltilir.
/// </summary>
public static class DemoReport
{
    /// <summary>
    /// Used by P and some ToString calls so those numbers follow Turkish formatting; interpolation
    /// holes with a format specifier, such as the lobby ADR, use the current culture instead.
    /// </summary>
    private static readonly CultureInfo Tr = CultureInfo.GetCultureInfo("tr-TR");

    /// <summary>
    /// Converts a 0–1 ratio to a whole-number percentage string, e.g. 0.234 → "23%"; there is no
    /// decimal digit.
    /// </summary>
    private static string P(double v) => (v * 100.0).ToString("0", Tr) + "%";

    /// <summary>Round numaralarını virgülle ve sınırlı sayıda gösterir.</summary>
    private static string R(IEnumerable<DeathInfo> d) => string.Join(", ", d.Select(x => x.Round).Distinct().Take(12));

    /// <summary>
    /// Reads everything from demo and the player keyed by steamId, and returns a fresh MatchReport;
    /// demo is not modified.
    /// </summary>
    public static MatchReport Build(DemoResult demo, ulong steamId)
    {
        // The player must be present in demo.Players under steamId; every later check reads this
        // one record.
        var me = demo.Players[steamId];
        // The comparison group is RealPlayers minus the analysed player, so lobby averages never
        // include the player's own values.
        var lobby = demo.RealPlayers.Where(p => p.SteamId != steamId).ToList();

        // Enumerable.Average throws on an empty sequence, so an empty lobby yields 0 here instead
        // of an exception.
        double AvgOf(Func<PlayerDemoStats, double> f) => lobby.Count == 0 ? 0 : lobby.Average(f);

        // Title and Subtitle are set first; every later step only appends to the report's
        // collections.
        var r = new MatchReport
        {
            Title = $"Demo analizi · {StatsAnalyzer.MapName(demo.Map)} · {demo.Rounds} round",
            Subtitle = $"{me.Name} · {me.RoundsPlayed} round oynandı · karşılaştırma: lobideki diğer {lobby.Count} oyuncu",
        };

        // --- metric tablosu ---
        r.Metrics.Add(("K / D / A",
            $"{me.Kills} / {me.Deaths} / {me.Assists}", null));
        // Metric rows are (label, player value, lobby comparison or null); K/D/A and opening K-D
        // rows carry no lobby figure.
        r.Metrics.Add(("ADR", me.Adr.ToString("0", Tr), $"lobi {AvgOf(p => p.Adr):0}"));
        r.Metrics.Add(("Kafa isabeti", P(me.HeadHitRate), "lobi " + P(AvgOf(p => p.HeadHitRate))));
        r.Metrics.Add(("Hareketli atış", P(me.MovingShotRate), "lobi " + P(AvgOf(p => p.MovingShotRate))));
        r.Metrics.Add(("Açılış K-D", $"{me.OpeningKills}-{me.OpeningDeaths}", null));
        r.Metrics.Add(("Takas fragı", me.TradeKills.ToString(), $"lobi {AvgOf(p => p.TradeKills):0.0}"));
        r.Metrics.Add(("Utility hasarı", me.UtilityDamage.ToString(), $"lobi {AvgOf(p => p.UtilityDamage):0}"));

        // --- bulgular ---
        if (me.Shots >= 40 && me.MovingShotRate > 0.22)
        {
            // Needs at least 40 shots so a few shots cannot swing the rate. Above 0.35 the finding
            // is Kritik, otherwise Önemli; e.g. 50 shots with 15 moving gives 0.30, which is
            // Önemli.
            r.Findings.Add(new Finding
            {
                Key = "moving_shots",
                Category = "Nişan / Hareket",
                Severity = me.MovingShotRate > 0.35 ? Severity.Kritik : Severity.Önemli,
                Title = "Hareket ederken ateş ediyorsun (counter-strafe yok)",
                Detail = $"{me.Shots} mermiden {me.MovingShots} tanesini ({P(me.MovingShotRate)}) isabetsiz hızda ya da havadayken attın. " +
                         $"Lobi ortalaması {P(AvgOf(p => p.MovingShotRate))}.",
                Why = "CS2'de hareket halindeyken mermi nişangahın gittiği yere gitmez. Bu mermilerin çoğu, nişanın doğru olsa bile ıska geçer.",
                Fix = new[]
                {
                    "Ateş etmeden önce ters yön tuşuna kısa bas (A ile gidiyorsan D'ye dokun), sonra ateş et.",
                    "Workshop'tan 'Counter-Strafe Training' ya da aim_botz'da sağa sola hareket edip durarak vurma çalış.",
                    "Isınmada 5 dakika: strafe et, dur, tek mermi kafa, tekrar strafe et.",
                },
            });
        }
        else if (me.Shots >= 40 && me.MovingShotRate < 0.12)
        {
            // A strength is recorded only below 0.12 with the same 40-shot minimum; rates from
            // 0.12 to 0.22 produce neither a finding nor a strength.
            r.Strengths.Add($"Counter-strafe disiplinin iyi: atışların yalnızca {P(me.MovingShotRate)}'i hareketliydi.");
        }

        // Counts deaths flagged FirstOfRound from the death list, which is separate from the
        // OpeningDeaths counter used in the same condition.
        var opens = me.DeathList.Where(d => d.FirstOfRound).ToList();
        // Both conditions are needed: at least three first-of-round deaths, and opening duels lost
        // overall. Six or more such deaths make it Kritik.
        if (opens.Count >= 3 && me.OpeningDeaths > me.OpeningKills)
        {
            r.Findings.Add(new Finding
            {
                Key = "opening_deaths",
                Category = "Pozisyon / Zamanlama",
                Severity = opens.Count >= 6 ? Severity.Kritik : Severity.Önemli,
                Title = "Roundun ilk ölen oyuncusu sensin",
                Detail = $"{opens.Count} roundda ilk ölen oldun (açılış K-D: {me.OpeningKills}-{me.OpeningDeaths}). En sık yer: {TopPlace(opens)}.",
                Why = "Roundun ilk ölümü takımın 4v5 oynamasına yol açar ve roundu kaybetme ihtimalini ~%70'e çıkarır.",
                Fix = new[]
                {
                    "Round başında agresif açı alacaksan utility ile al. Aksi halde rakibin ilk itişini bekle.",
                    "Her roundda aynı yerden aynı zamanda peek atma. Rakip bunu ikinci roundda okur.",
                    "Ölmeden önce bilgi verebileceğin pozisyonları seç (geri çekilebileceğin açılar)."
                },
                Rounds = opens.Select(d => d.Round).ToList(),
            });
        }
        else if (me.OpeningKills >= 4 && me.OpeningKills > me.OpeningDeaths * 1.5)
        {
            // Reached only when the finding above did not fire. Opening kills must exceed 1.5×
            // opening deaths: 5-3 passes (5 > 4.5), but 6-4 fails (6 is not > 6).
            r.Strengths.Add($"Açılış düelloları güçlü: {me.OpeningKills}-{me.OpeningDeaths}.");
        }

        // Deaths to the "world" killer are excluded from the untraded count but still count in the
        // total below.
        var untradedDeaths = me.DeathList.Where(d => !d.Traded && d.KillerWeapon != "world").ToList();
        // Requires at least six deaths and at least 70% of them untraded; with 10 deaths, 7
        // untraded deaths trigger the finding.
        if (me.DeathList.Count >= 6 && untradedDeaths.Count >= me.DeathList.Count * 0.7)
        {
            r.Findings.Add(new Finding
            {
                Key = "untraded",
                Category = "Takım oyunu",
                Severity = Severity.Önemli,
                Title = "Takım arkadaşlarından uzakta ölüyorsun (takas edilmiyorsun)",
                Detail = $"{me.DeathList.Count} ölümünün {untradedDeaths.Count} tanesinde katilin 5 saniye içinde öldürülmedi.",
                Why = "Takas edilen ölüm takıma bedava bir frag kazandırır. Takas edilmeyen ölüm ise saf kayıptır. Genellikle yalnız oynamaktan ya da takımdan önce gitmekten kaynaklanır.",
                Fix = new[]
                {
                    "Peek atmadan önce bir takım arkadaşının seni takas edebilecek mesafede olduğundan emin ol.",
                    "Lurk yapıyorsan zamanlamayı takımın itişine göre ayarla.",
                    "Önce sen gideceksen 'peek atıyorum, takip et' de."
                },
                Rounds = untradedDeaths.Select(d => d.Round).ToList(),
            });
        }

        // Two deaths while flashed raise a Küçük finding; four or more raise it to Önemli.
        var flashed = me.DeathList.Where(d => d.Flashed).ToList();
        if (flashed.Count >= 2)
        {
            r.Findings.Add(new Finding
            {
                Key = "died_flashed",
                Category = "Oyun bilgisi",
                Severity = flashed.Count >= 4 ? Severity.Önemli : Severity.Küçük,
                Title = "Kör iken öldün",
                Detail = $"{flashed.Count} kez flash yemişken öldün.",
                Why = "Rakip flash attıysa birkaç saniye içinde peek gelecek demektir. Kör halde yerinde durmak ya da peek atmak neredeyse kesin ölümdür.",
                Fix = new[]
                {
                    "Flash sesini duyunca sırtını dön ya da arkaya çekil.",
                    "Kör olduysan açıdan geri çekil, sesle yerini belli etme ve takıma 'kör oldum' de.",
                    "Rakibin standart flashlarını öğren ve önceden saklan."
                },
                Rounds = flashed.Select(d => d.Round).ToList(),
            });
        }

        // Uses the same 2 / 4 thresholds as the flashed-death check, applied to deaths flagged
        // Reloading.
        var reloading = me.DeathList.Where(d => d.Reloading).ToList();
        if (reloading.Count >= 2)
        {
            r.Findings.Add(new Finding
            {
                Key = "died_reloading",
                Category = "Disiplin",
                Severity = reloading.Count >= 4 ? Severity.Önemli : Severity.Küçük,
                Title = "Şarjör değiştirirken öldün",
                Detail = $"{reloading.Count} kez reload sırasında ya da hemen ardından öldün.",
                Why = "Açıkta reload yapmak rakibe 2-3 saniyelik bedava bir pencere açar.",
                Fix = new[]
                {
                    "Frag sonrası reload'u her zaman kapalı bir yerde yap.",
                    "Şarjörde 10+ mermi varsa reload yapma, tabancaya geç.",
                    "R tuşuna refleks basma alışkanlığını kır."
                },
                Rounds = reloading.Select(d => d.Round).ToList(),
            });
        }

        // Counts only deaths where the player still carried grenades.
        var wasted = me.DeathList.Where(d => d.UnusedUtility > 0).ToList();
        // The sum feeds the money estimate at 300 per grenade; e.g. 4 such deaths carrying 5
        // grenades give "~5" and "$1500".
        var wastedNades = wasted.Sum(d => d.UnusedUtility);
        // Triggers at three deaths with unused utility and becomes Önemli at six, regardless of
        // how many grenades each death wasted.
        if (wasted.Count >= 3)
        {
            r.Findings.Add(new Finding
            {
                Key = "unused_utility",
                Category = "Utility",
                Severity = wasted.Count >= 6 ? Severity.Önemli : Severity.Küçük,
                Title = "Elinde kullanılmamış el bombası varken öldün",
                Detail = $"{wasted.Count} ölümde toplam ~{wastedNades} el bombası kullanılmadan gitti (yaklaşık ${wastedNades * 300}).",
                Why = "Ölünce bu el bombaları boşa gider. Ölmeden önce atılsalardı takıma alan, zaman ya da hasar kazandırırlardı.",
                Fix = new[]
                {
                    "Peek atmadan önce kendine sor: 'Bu açıyı flash ya da molotofla alabilir miyim?'",
                    "Retake / post-plant durumlarında utility'i saklama, kullan.",
                    "Hayatta kalma ihtimalin düşükse elindekini takım arkadaşına bırak (drop) ya da at."
                },
                Rounds = wasted.Select(d => d.Round).ToList(),
            });
        }

        // Three deaths flagged FacingAway are needed, five make it Önemli; the Detail text lists
        // the top places via TopPlace.
        var away = me.DeathList.Where(d => d.FacingAway).ToList();
        if (away.Count >= 3)
        {
            r.Findings.Add(new Finding
            {
                Key = "facing_away",
                Category = "Pozisyon",
                Severity = away.Count >= 5 ? Severity.Önemli : Severity.Küçük,
                Title = "Rakibi görmeden öldün (yan ya da arkadan vuruldun)",
                Detail = $"{away.Count} ölümünde katile 100°'den fazla dönüktün. Yerler: {TopPlace(away)}.",
                Why = "Aynı anda birden fazla açıya açık pozisyonlarda duruyor ya da kontrol edilmemiş köşeyi arkanda bırakıyorsun.",
                Fix = new[]
                {
                    "Bir pozisyona girerken açıları sırayla temizle (slice the pie). Arkanda kontrol edilmemiş köşe bırakma.",
                    "Aynı anda iki açıya açık olduğun yerlerde durma.",
                    "Rotasyon yaparken lurk'e karşı arkanı kontrol et ya da takım arkadaşından bilgi iste."
                },
                Rounds = away.Select(d => d.Round).ToList(),
            });
        }

        // Collects deaths in rounds where the player had dealt no damage before dying.
        var noDmg = me.DeathList.Where(d => d.NoDamageInRound).ToList();
        // The threshold is the larger of 4 and 45% of all deaths: 20 deaths need 9, while 6 deaths
        // need 4 because 2.7 is below the floor.
        if (noDmg.Count >= Math.Max(4, me.DeathList.Count * 0.45))
        {
            r.Findings.Add(new Finding
            {
                Key = "no_damage_deaths",
                Category = "Etki",
                Severity = Severity.Önemli,
                Title = "Hiç hasar veremeden öldüğün roundlar çok",
                Detail = $"{me.DeathList.Count} ölümün {noDmg.Count} tanesinde o round hiç hasar vermemiştin.",
                Why = "Düelloda hazırlıksız yakalanıyorsun: nişangah yanlış yerde, yanlış silahla ya da hareket halindeyken.",
                Fix = new[]
                {
                    "Bekleme pozisyonundayken nişangahı rakibin çıkacağı yere önceden yerleştir.",
                    "Rakip gelecekken AWP scope'u ya da bıçakla yürümek gibi durumlardan kaçın.",
                    "Bilgi geldiyse (ses, radar) önceden hazırlan. Sürprize yakalanma."
                },
                Rounds = noDmg.Select(d => d.Round).ToList(),
            });
        }

        // Needs 30 hits before judging the head rate; this finding sets no Rounds because it comes
        // from totals, not from individual deaths.
        if (me.Hits >= 30 && me.HeadHitRate < 0.18)
        {
            r.Findings.Add(new Finding
            {
                Key = "low_head_hits",
                Category = "Nişan",
                Severity = Severity.Önemli,
                Title = "İsabetlerin kafaya gelmiyor",
                Detail = $"{me.Hits} isabetin sadece {P(me.HeadHitRate)}'i kafa. Lobi ortalaması {P(AvgOf(p => p.HeadHitRate))}.",
                Why = "Nişangahın genelde gövde hizasında. Rakip sana bir kafa ile cevap verirse düelloyu kaybedersin.",
                Fix = new[]
                {
                    "Nişangahı yerde değil kafa hizasında taşı.",
                    "HS-only Deathmatch'te günde 10 dakika oyna."
                },
            });
        }

        // Fires only when at least four teammates were flashed and friendly flashes are not fewer
        // than enemy flashes; 4 versus 4 still counts.
        if (me.TeammatesFlashed >= 4 && me.TeammatesFlashed >= me.EnemiesFlashed)
        {
            r.Findings.Add(new Finding
            {
                Key = "team_flash",
                Category = "Utility",
                Severity = Severity.Küçük,
                Title = "Takım arkadaşlarını kör ediyorsun",
                Detail = $"{me.TeammatesFlashed} kez takım arkadaşını, {me.EnemiesFlashed} kez rakibi kör ettin.",
                Why = "Takımı kör eden flash rakibe bedava frag verir.",
                Fix = new[]
                {
                    "Flash atmadan önce sesle bildir: 'flash atıyorum'.",
                    "Takımın baktığı yöne değil, onların arkasına patlayan flashlar öğren."
                },
            });
        }

        // Any total team damage of 100 or more gives a Küçük finding, with no round list.
        if (me.TeamDamage >= 100)
        {
            r.Findings.Add(new Finding
            {
                Key = "team_damage",
                Category = "Disiplin",
                Severity = Severity.Küçük,
                Title = "Takım arkadaşlarına hasar verdin",
                Detail = $"Toplam {me.TeamDamage} takım hasarı (molotof, HE, mermi).",
                Why = "Takım arkadaşın düşük canla girdiği düelloyu kaybeder.",
                Fix = new[] { "Molotofu takım arkadaşının gideceği yere atma.", "Önünde takım arkadaşın varken spray yapma." },
            });
        }

        // Guarded division so a player with zero rounds gets 0 instead of a division by zero; the
        // lobby average in Detail applies the same guard per player.
        double perRound = me.RoundsPlayed > 0 ? (double)me.GrenadesThrown / me.RoundsPlayed : 0;
        // Needs 10 rounds played. For example, 24 grenades over 30 rounds gives 0.8 per round,
        // which is Küçük; below 0.6 it is Önemli.
        if (me.RoundsPlayed >= 10 && perRound < 1.0)
        {
            r.Findings.Add(new Finding
            {
                Key = "few_grenades",
                Category = "Utility",
                Severity = perRound < 0.6 ? Severity.Önemli : Severity.Küçük,
                Title = "Çok az el bombası atıyorsun",
                Detail = $"Round başına {perRound.ToString("0.0", Tr)} el bombası attın. Lobi ortalaması {AvgOf(p => p.RoundsPlayed > 0 ? (double)p.GrenadesThrown / p.RoundsPlayed : 0).ToString("0.0", Tr)}. İyi oyuncular round başına 2+ atar.",
                Why = "Utility, nişandan bağımsız olarak round kazandırır: smoke ile alan, flash ile düello, molotof ile zaman.",
                Fix = new[]
                {
                    "Full buy'da her zaman en az 2 el bombası al.",
                    "Haritaya özel 3-4 smoke ve molotof lineup'ı ezberle."
                },
            });
        }

        // Fills the place breakdown with up to six places, most deaths first, skipping deaths with
        // an empty Place. Because GroupBy keeps first-appearance order and OrderByDescending is
        // stable, tied places stay in the order they first appear.
        foreach (var g in me.DeathList.Where(d => d.Place != "").GroupBy(d => d.Place).OrderByDescending(g => g.Count()).Take(6))
            r.Extra.Add((g.Key, $"{g.Count()} ölüm · roundlar {R(g)}"));

        // Repeats the same grouping and takes the top place. It is null when no death has a place,
        // which the null check handles.
        var hotspot = me.DeathList.Where(d => d.Place != "").GroupBy(d => d.Place).OrderByDescending(g => g.Count()).FirstOrDefault();
        // The busiest place must hold at least four deaths; e.g. 5 of 20 deaths there shows "25%"
        // in Detail.
        if (hotspot != null && hotspot.Count() >= 4)
        {
            r.Findings.Add(new Finding
            {
                Key = "death_hotspot",
                Category = "Pozisyon",
                Severity = Severity.Küçük,
                Title = $"'{hotspot.Key}' bölgesinde sürekli ölüyorsun",
                Detail = $"Ölümlerinin {hotspot.Count()} tanesi ({P(hotspot.Count() / (double)Math.Max(1, me.DeathList.Count))}) bu bölgede.",
                Why = "Rakip bu bölgedeki alışkanlığını okumuş olabilir. Aynı pozisyon, aynı zamanlama ve aynı açı.",
                Fix = new[]
                {
                    "Bu bölgede pozisyonunu değiştir (off-angle dene) ya da zamanlamanı değiştir.",
                    "Bu bölgeye girmeden önce utility kullan.",
                    "Demoda bu ölümleri izle: hep aynı açıdan mı vuruluyorsun?"
                },
                Rounds = hotspot.Select(d => d.Round).ToList(),
            });
        }

        // The strength checks run independently of the findings, so a player can get both a
        // strength and findings in related areas.
        if (me.TradeKills >= 3)
            r.Strengths.Add($"{me.TradeKills} takas fragı: takım arkadaşlarını iyi destekliyorsun.");
        if (me.UtilityDamage >= 200)
            r.Strengths.Add($"Utility hasarı {me.UtilityDamage}: el bombalarını iyi kullanıyorsun.");

        // Orders findings by Severity value descending, then by round-list length descending
        // within the same severity. List.Sort is not stable, so findings equal on both keys may
        // come out in any order.
        r.Findings.Sort((x, y) => y.Severity == x.Severity ? y.Rounds.Count.CompareTo(x.Rounds.Count) : y.Severity.CompareTo(x.Severity));
        return r;
    }

    /// <summary>
    /// Summarises up to three most frequent places as "place (count)" joined by commas. Deaths
    /// without a place are ignored.
    /// </summary>
    private static string TopPlace(IEnumerable<DeathInfo> d)
    {
        var g = d.Where(x => x.Place != "").GroupBy(x => x.Place)
            .OrderByDescending(g => g.Count()).Take(3).Select(g => $"{g.Key} ({g.Count()})").ToList();
        // Returns the fixed word "bilinmiyor" when none of the given deaths has a place, so
        // callers always get printable text.
        return g.Count == 0 ? "bilinmiyor" : string.Join(", ", g);
    }
}
