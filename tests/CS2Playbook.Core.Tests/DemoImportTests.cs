/*
 * Feeds a small text recording through DemoParser and checks both results it returns. The Match
 * carries the score, rounds, events and player lines, and the tick artifact carries round windows,
 * utility lifecycles, player samples and raw events. A collision mesh read from raw floats
 * supplies the wall used to flag wallbangs, and DemoReplayEngine turns round 2's ticks into radar
 * positions. A warmup-only recording and a file that is not a recording must both be refused with
 * NotSupportedException.
 */
using System.Text;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Strats;
using CS2Playbook.Infrastructure.Import.Demo;
using Xunit;

namespace CS2Playbook.Core.Tests;

public class DemoImportTests
{
    /// <summary>
    /// Two against two on de_mirage, recorded by Ayla (T): a warmup kill, then a defused round, an
    /// eliminated one and an exploded one. Ayla's first kill goes through the wall the mesh below puts
    /// at X 300.
    /// </summary>
    private const string Recording = """
        demo version=1 map=de_mirage ticks=2000 tickrate=64 local=0
        player slot=0 steamid=76561198000000001 name=Ayla team=2 origin=0,0,0 weapons=CKnife,CWeaponGlock
        player slot=1 steamid=76561198000000002 name=Bora team=2 origin=0,100,0 weapons=CKnife,CWeaponGlock,CSmokeGrenade
        player slot=2 steamid=76561198000000003 name=Cem team=3 origin=500,0,0 weapons=CKnife,CWeaponUSPSilencer
        player slot=3 steamid=76561198000000004 name=Deniz team=3 origin=500,100,0 weapons=CKnife,CWeaponUSPSilencer
        rules warmup=1
        10 round_freeze_end
        20 player_death player=3 attacker=0 weapon=glock
        30 begin_new_match
        40 round_start
        100 round_freeze_end
        164 weapon_fire player=1 weapon=weapon_smokegrenade
        228 smokegrenade_detonate player=1 entityid=7 origin=250,50,0
        292 player_death player=2 attacker=0 weapon=glock headshot=1
        356 bomb_planted player=1 site=A
        420 player_death player=0 attacker=3 weapon=usp_silencer
        484 bomb_defused player=3
        485 round_end winner=3 reason=7
        500 smokegrenade_expired entityid=7
        600 round_start
        700 round_freeze_end
        764 player slot=2 origin=400,200,0
        800 player_death player=2 attacker=1 assister=0 weapon=glock
        828 player_death player=3 attacker=1 weapon=glock headshot=1
        829 round_end winner=2 reason=9
        900 round_start
        1000 round_freeze_end
        1100 bomb_planted player=0
        1700 round_end winner=2 reason=1
        2000 end
        """;

    [Fact]
    public async Task ParserGivesScoreRoundsPlayersAndTicks()
    {
        // The wall: X 300, Y -50..50, Z -100..100 (two triangles of nine floats each).
        float[] wall = [300, -50, -100, 300, 50, -100, 300, 50, 100, 300, -50, -100, 300, 50, 100, 300, -50, 100];
        // Each float takes four bytes, so the 18 floats of the two triangles become 72 bytes in
        // the machine's byte order.
        var mesh = new byte[wall.Length * 4];
        Buffer.BlockCopy(wall, 0, mesh, 0, mesh.Length);
        var parser = new DemoParser(new MapCollisionMeshProvider(new Mesh(mesh)));
        var playedAt = new DateTimeOffset(2025, 3, 1, 20, 0, 0, TimeSpan.Zero);

        // Only the three rounds after begin_new_match count; the freeze end at 10 and the kill at
        // 20 come before it.
        var (match, ticks) = await parser.ParseAsync(Text(Recording), new DemoSource("mirage.dem", playedAt));

        // Ayla's team loses the defused round and wins the other two, giving 2 to 1.
        Assert.Equal(("de_mirage", playedAt, 2, 1), (match.MapId, match.PlayedAt, match.ScoreTeam, match.ScoreOpponent));
        Assert.Equal([RoundEndReason.BombDefused, RoundEndReason.Elimination, RoundEndReason.BombExploded], match.Rounds.Select(round => round.EndReason));
        Assert.Equal([false, true, true], match.Rounds.Select(round => round.WonByTrackedTeam));
        Assert.Equal(Side.Terrorist, match.Rounds[0].TrackedSide);
        Assert.Equal(RoundBuyType.Pistol, match.Rounds[0].TeamBuyType);

        var first = match.Rounds[0].Events;
        Assert.Equal([RoundEventType.Kill, RoundEventType.BombPlanted, RoundEventType.Kill, RoundEventType.BombDefused], first.Select(e => e.Type));
        // Timestamps run from the round's freeze end: (292 - 100) ticks at 64 ticks a second is 3
        // s.
        Assert.Equal(("76561198000000001", "76561198000000003", TimeSpan.FromSeconds(3)), (first[0].AttackerSteamId, first[0].VictimSteamId, first[0].Timestamp));
        // Ayla at 0,0,0 shoots Cem at 500,0,0. The line crosses X 300 at Y 0, inside the wall's
        // -50..50 span.
        Assert.True(first[0].IsHeadshot && first[0].IsWallbang);
        // Deniz at 500,100,0 kills Ayla at 0,0,0. At X 300 that line is at Y 60, past the wall's
        // edge, so this is no wallbang.
        Assert.False(first[2].IsWallbang);
        Assert.Equal("76561198000000002", first[1].AttackerSteamId);
        Assert.Equal("76561198000000004", first[3].AttackerSteamId);
        // In round 2, Bora's kill of Cem names Ayla as assister.
        Assert.Equal("76561198000000001", match.Rounds[1].Events[0].AssisterSteamId);
        Assert.Equal(GrenadeType.Smoke, Assert.Single(match.Rounds[0].UtilityThrows).Type);

        // The warmup kill counts for nothing.
        var lines = match.PlayerStats.ToDictionary(player => player.Nickname);
        // Ayla keeps her round-1 kill of Cem, her death to Deniz and her round-2 assist.
        Assert.Equal((1, 1, 1), (lines["Ayla"].Kills, lines["Ayla"].Deaths, lines["Ayla"].Assists));
        // Bora's two round-2 kills, one of them with headshot=1, give 50 percent headshots.
        Assert.Equal((2, 0, 50d), (lines["Bora"].Kills, lines["Bora"].Deaths, lines["Bora"].HeadshotPercentage));
        Assert.Equal((0, 2), (lines["Cem"].Kills, lines["Cem"].Deaths));
        Assert.Equal((1, 1), (lines["Deniz"].Kills, lines["Deniz"].Deaths));
        Assert.True(lines["Ayla"].IsTrackedTeam && !lines["Cem"].IsTrackedTeam);
        // Cem dies first in rounds 1 and 2, and round 3 has no kill at all.
        Assert.Equal((1, 2), (lines["Ayla"].FirstKills, lines["Cem"].FirstDeaths));

        Assert.Equal("mirage.dem", ticks.SourceFileName);
        Assert.Equal(64, ticks.TickRate);
        // These are the played rounds' freeze-end ticks; the freeze end at 10 is not among them.
        Assert.Equal([100, 700, 1000], ticks.Rounds.Select(window => window.FreezeEndTick));
        var smoke = Assert.Single(ticks.UtilityLifecycles);
        // Entity id 7 joins Bora's throw at 164, the detonation at 228 and the expiry at 500,
        // which comes after the round ended at 485, into one lifecycle.
        Assert.Equal((7, 1, 164, 228, 500), (smoke.Id, smoke.Round, smoke.CreateTick, smoke.DetonateTick, smoke.ExpireTick));
        // Cem's move at tick 764 shows up as a player sample keyed by his numeric steam id.
        Assert.Contains(ticks.PlayerTicks, sample => sample.Tick == 764 && sample.SteamId == 76561198000000003 && sample.X == 1600 && sample.Y == 800);
        Assert.Contains(ticks.Events, e => e.Name == "player_death" && e.Tick == 292 && e.TargetSteamId == 76561198000000003);

        // The rounds' 2D replay on mirage's radar (top left -3230,1713, 5120 units across): Cem moves
        // one second into round 2.
        var cem = new[] { 0.95, 1.0 }.Select(seconds => DemoReplayEngine.GetFrameAt(match.Rounds[1].ReplayTicks, TimeSpan.FromSeconds(seconds))!
            .Players.Single(player => player.PlayerId == "76561198000000003").Position);
        // Positions are offset from the radar's top-left corner and divided by 5120, with Y
        // counted downward, so Cem's 500,0 gives (3730, 1713) / 5120. Tick 764 is one second after
        // the freeze end at 700. At 0.95 s he is still there, and at 1.0 s his 400,200 gives
        // (3630, 1513) / 5120.
        Assert.Equal([new NormalizedPoint(3730 / 5120d, 1713 / 5120d), new NormalizedPoint(3630 / 5120d, 1513 / 5120d)], cem);
    }

    [Fact]
    public async Task RecordingWithoutAPlayedRoundIsRefused()
    {
        // Its only round ends while warmup is on and no begin_new_match follows, so no round is
        // played.
        const string warmupOnly = """
            demo version=1 map=de_mirage ticks=100 tickrate=64
            player slot=0 steamid=76561198000000001 name=Ayla team=2
            rules warmup=1
            10 round_freeze_end
            20 round_end winner=2 reason=9
            100 end
            """;
        // An empty byte array makes the mesh source return null, so this parser has no collision
        // mesh.
        var parser = new DemoParser(new MapCollisionMeshProvider(new Mesh([])));
        await Assert.ThrowsAsync<NotSupportedException>(() => parser.ParseAsync(Text(warmupOnly), new DemoSource("warmup.dem", null)));
        var file = Path.GetTempFileName();
        try
        {
            File.WriteAllText(file, "not a demo");
            // The path overload refuses plain text in the same way the stream overload refuses the
            // warmup-only recording.
            await Assert.ThrowsAsync<NotSupportedException>(() => parser.ParseAsync(file));
        }
        finally
        {
            File.Delete(file);
        }
    }

    /// <summary>
    /// Wraps a recording as a UTF-8 stream for the stream overload of ParseAsync.
    /// </summary>
    private static MemoryStream Text(string recording) => new(Encoding.UTF8.GetBytes(recording));

    /// <summary>
    /// Hands out the same bytes for any map id, as a fresh stream on each call, or null when the
    /// array is empty.
    /// </summary>
    private sealed class Mesh(byte[] bytes) : IMapCollisionMeshSource
    {
        public Task<Stream?> OpenAsync(string mapId, CancellationToken cancellationToken = default) =>
            Task.FromResult<Stream?>(bytes.Length == 0 ? null : new MemoryStream(bytes));
    }
}
