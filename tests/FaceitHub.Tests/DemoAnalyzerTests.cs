using System.IO.Compression;
using System.Text;
using FaceitHub.Analysis;
using Xunit;

namespace FaceitHub.Tests;

public class DemoAnalyzerTests
{
    // Two rounds, two players a side (T: Ayla 0, Bora 1; CT: Cem 2, Deniz 3), after a warmup kill
    // that does not count. Round 1: Ayla flashes Cem for 2.5 s and kills him with a headshot while
    // he is blind; Deniz trades Ayla with the AWP 1.5 s later and Bora trades Deniz 3.1 s after
    // that. Round 2: Cem kills Bora; Ayla hits Cem in the chest and kills him 7.8 s after Bora's
    // death, too late for a trade.
    const string TwoRounds = """
        demo version=1 map=de_mirage ticks=3400 tickrate=64
        player slot=0 steamid=76561198000000001 name=Ayla team=2 weapons=CAK47,CFlashbang
        player slot=1 steamid=76561198000000002 name=Bora team=2 weapons=CAK47
        player slot=2 steamid=76561198000000003 name=Cem team=3 weapons=CWeaponM4A1
        player slot=3 steamid=76561198000000004 name=Deniz team=3 weapons=CWeaponAWP
        rules warmup=1
        50 player_death player=2 attacker=0 weapon=ak47
        100 begin_new_match
        110 round_start
        1000 round_freeze_end
        1100 weapon_fire player=0 weapon=weapon_flashbang
        1150 player_blind player=2 attacker=0 blind_duration=2.5
        1200 weapon_fire player=0 weapon=weapon_ak47
        1201 player_hurt player=2 attacker=0 weapon=ak47 dmg_health=100 hitgroup=1
        1201 player_death player=2 attacker=0 weapon=ak47
        1300 player_death player=0 attacker=3 weapon=awp
        1500 player_death player=3 attacker=1 weapon=ak47
        1600 round_end winner=2 reason=9
        1700 round_start
        2600 round_freeze_end
        2700 player_death player=1 attacker=2 weapon=m4a1
        2710 player_hurt player=2 attacker=0 weapon=ak47 dmg_health=30 hitgroup=2
        3200 player_death player=2 attacker=0 weapon=ak47
        3300 round_end winner=2 reason=8
        3400 end
        """;

    [Theory]
    [InlineData("")]
    [InlineData(".gz")]
    [InlineData(".zst")]
    [InlineData(".zip")]
    public async Task TwoRoundsGiveEachPlayersKillsDeathsTradesHeadshotsAndFlashes(string packing)
    {
        var result = await Analyze(TwoRounds, packing);

        Assert.Equal(("de_mirage", 2), (result.Map, result.Rounds));
        var stats = result.RealPlayers.ToDictionary(p => p.Name, p => (p.Kills, p.Deaths, p.TradeKills, p.HeadHits, p.Hits, p.FlashesThrown, p.EnemiesFlashed, p.RoundsPlayed));
        Assert.Equal((2, 1, 0, 1, 2, 1, 1, 2), stats["Ayla"]);
        Assert.Equal((1, 1, 1, 0, 0, 0, 0, 2), stats["Bora"]);
        Assert.Equal((1, 2, 0, 0, 0, 0, 0, 2), stats["Cem"]);
        Assert.Equal((1, 1, 1, 0, 0, 0, 0, 2), stats["Deniz"]);
        var cem = result.RealPlayers.Single(p => p.Name == "Cem").DeathList;
        Assert.Equal(new[] { (1, true, true), (2, false, false) }, cem.Select(d => (d.Round, d.Flashed, d.Traded)));
        Assert.True(result.RealPlayers.Single(p => p.Name == "Ayla").DeathList.Single().Traded);
    }

    [Fact]
    public async Task OneKillAvengingTwoTeammatesIsOneTradeKill()
    {
        // Ayla kills Cem and Deniz; Ece kills Ayla 1.5 s later, trading both deaths with one kill.
        var result = await Analyze("""
            demo version=1 map=de_mirage ticks=600 tickrate=64
            player slot=0 steamid=11 name=Ayla team=2
            player slot=1 steamid=12 name=Cem team=3
            player slot=2 steamid=13 name=Deniz team=3
            player slot=3 steamid=14 name=Ece team=3
            100 round_start
            200 round_freeze_end
            300 player_death player=1 attacker=0 weapon=ak47
            310 player_death player=2 attacker=0 weapon=ak47
            400 player_death player=0 attacker=3 weapon=m4a1
            500 round_end winner=3 reason=8
            600 end
            """, "");
        Assert.Equal(1, result.RealPlayers.Single(p => p.Name == "Ece").TradeKills);
    }

    [Fact]
    public async Task ARecordingCutOffAfterTenRoundsStillGivesItsResults()
    {
        var result = await Analyze(Rounds(10), "");
        Assert.Equal(10, result.Rounds);
        Assert.Equal(10, result.RealPlayers.Single(p => p.Name == "Ayla").Kills);

        // Cut off sooner, the read error reaches the caller.
        await Assert.ThrowsAsync<EndOfStreamException>(() => Analyze(Rounds(9), ""));
    }

    /// <summary>A recording of n rounds in each of which Ayla kills Cem, cut off before its end line.</summary>
    static string Rounds(int n)
    {
        var text = new StringBuilder("demo version=1 map=de_inferno ticks=20000 tickrate=64\nplayer slot=0 steamid=11 name=Ayla team=2\nplayer slot=1 steamid=12 name=Cem team=3\n");
        for (int r = 0; r < n; r++)
            text.Append($"{r * 1000 + 1} round_start\n{r * 1000 + 100} round_freeze_end\n{r * 1000 + 200} player_death player=1 attacker=0 weapon=ak47\n{r * 1000 + 300} round_end\n");
        return text.ToString();
    }

    /// <summary>Writes the recording as a file, plain or packed as the extension says, and analyses it.</summary>
    static async Task<DemoResult> Analyze(string recording, string packing)
    {
        var path = Path.Combine(Path.GetTempPath(), $"demoanalyzer_{Guid.NewGuid():N}.dem{packing}");
        var bytes = Encoding.UTF8.GetBytes(recording);
        using (var file = File.Create(path))
        {
            if (packing == ".zip")
            {
                using var zip = new ZipArchive(file, ZipArchiveMode.Create);
                using var entry = zip.CreateEntry("match.dem").Open();
                entry.Write(bytes, 0, bytes.Length);
            }
            else
            {
                using var packed = packing switch { ".gz" => new GZipStream(file, CompressionLevel.Fastest), ".zst" => new ZstdSharp.CompressionStream(file), _ => (Stream)file };
                packed.Write(bytes, 0, bytes.Length);
            }
        }
        try { return await DemoAnalyzer.AnalyzeAsync(path, null, CancellationToken.None); }
        finally { File.Delete(path); }
    }
}
