/*
 * Turns a CS2 demo stream into a match summary plus a tick-level capture, then marks which kills
 * went through walls. ParseAsync builds a DemoMatchReading on the parser before reading starts,
 * because its constructor subscribes the handlers that fill it. Reading the demo fires those
 * handlers in tick order, and they share one piece of state: _round is set at freeze end, cleared
 * at round end, and every round handler does nothing while it is null. After reading, Finish
 * assembles the Match. Wallbang marking then sets flags on the same kill events the match's rounds
 * already hold.
 */
using System.Numerics;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Matches.Capture;
using CS2Playbook.Core.Strats;
using CS2Playbook.Infrastructure.Server;
using CS2Playbook.Infrastructure.Visibility;
using DemoFile;
using DemoFile.Game.Cs;

namespace CS2Playbook.Infrastructure.Import.Demo;

/// <summary>
/// Reads a CS2 demo through the DemoFile parser into a <see cref="Match"/> and its
/// <see cref="TickArtifact"/>. A round runs from its freeze end to its end; the warmup counts for
/// nothing and a new match start drops all that came before. The tracked team is the recording
/// player's (the first player's when the demo has none), followed across the half-time swap.
/// Kills are wallbangs when the map's collision mesh stands between the killer's eye and the
/// victim. A file the parser cannot read, or a demo without a played round, is no match:
/// <see cref="NotSupportedException"/>.
/// </summary>
public sealed class DemoParser : IDemoParser
{
    /// <summary>
    /// Shared across parses, so consecutive demos on the same map reuse one built tree.
    /// </summary>
    private readonly MapCollisionMeshProvider _meshes;

    public DemoParser(MapCollisionMeshProvider meshes)
    {
        _meshes = meshes ?? throw new ArgumentNullException(nameof(meshes));
    }

    public async Task<DemoParseResult> ParseAsync(string filePath, CancellationToken cancellationToken = default)
    {
        var source = DemoSource.ForFile(filePath);
        // The 64 KiB async stream stays open until the inner parse, including the wallbang pass,
        // has finished.
        await using var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read, 65536, useAsync: true);
        return await ParseAsync(stream, source, cancellationToken).ConfigureAwait(false);
    }

    public async Task<DemoParseResult> ParseAsync(Stream demoStream, DemoSource source, CancellationToken cancellationToken = default)
    {
        ArgumentNullException.ThrowIfNull(demoStream);
        ArgumentNullException.ThrowIfNull(source);
        var demo = new CsDemoParser();
        // Must exist before ReadAllAsync runs; any event raised before its handlers are subscribed
        // would be lost.
        var reading = new DemoMatchReading(demo);
        try
        {
            await DemoFileReader.Create(demo, demoStream).ReadAllAsync(cancellationToken).ConfigureAwait(false);
        }
        catch (InvalidDataException exception)
        {
            // Only InvalidDataException becomes NotSupportedException; cancellation and other
            // exceptions pass through unchanged.
            throw new NotSupportedException(exception.Message, exception);
        }
        // Finish throws NotSupportedException when no round was completed, so the wallbang pass
        // only runs for a real match.
        var (match, artifact) = reading.Finish(source);
        // Runs after Finish because it sets IsWallbang on RoundEvent objects that match.Rounds
        // already references; the returned match sees the flags without being rebuilt.
        await MarkWallbangsAsync(match.MapId, reading.KillLines).ConfigureAwait(false);
        return new DemoParseResult(match, artifact);
    }

    private async Task MarkWallbangsAsync(string mapId, IReadOnlyList<(RoundEvent Kill, Vector3 Eye, Vector3 Target)> kills)
    {
        // A demo without an enemy kill carrying both pawns never loads, or downloads, a mesh.
        if (kills.Count == 0)
            return;
        BvhTree? tree;
        try
        {
            tree = await _meshes.GetTreeAsync(mapId).ConfigureAwait(false);
        }
        catch (Exception exception) when (exception is IOException or HttpRequestException or TaskCanceledException)
        {
            ClientTrace.Log("Maillage de " + mapId + " indisponible pour les tirs à travers les murs : " + exception.Message);
            return;
        }
        // Null means the map has no mesh or an empty one, so no kill is marked.
        if (tree is null)
            return;
        foreach (var (kill, eye, target) in kills)
        {
            var line = target - eye;
            float length = line.Length();
            // The ray is capped at the eye-to-chest distance, so geometry behind the victim does
            // not count. For example, eye (0,0,64) and target (300,400,64) give length 500 and
            // direction (0.6,0.8,0). A zero length is treated as not a wallbang rather than
            // divided by.
            kill.IsWallbang = length > 0f && tree.Raycast(eye, line / length, length) is not null;
        }
    }
}

/// <summary>The match as it is read: event handlers on the parser that fill rounds, players and ticks.</summary>
internal sealed class DemoMatchReading
{
    /// <summary>
    /// World units added to the pawn origin. The killer's eye and a thrower's throw point use 64;
    /// the victim's target point uses 48.
    /// </summary>
    private const float EyeHeight = 64f;
    private const float ChestHeight = 48f;
    private const int HitGroupHead = 1;

    private readonly CsDemoParser _demo;
    /// <summary>
    /// The match collections are not readonly because Restart replaces them when a new match starts
    /// in the demo.
    /// </summary>
    private List<Round> _rounds = [];
    private Dictionary<ulong, PlayerTally> _players = [];
    private TickArtifact _artifact = new();
    private readonly List<(RoundEvent Kill, Vector3 Eye, Vector3 Target)> _kills = [];
    /// <summary>
    /// A pending throw per thrower and grenade type, held until the matching detonation consumes
    /// it. A second throw of the same type before any detonation overwrites the first.
    /// </summary>
    private readonly Dictionary<(ulong Thrower, GrenadeType Type), (int Tick, Vector3 From)> _lastThrows = [];
    /// <summary>
    /// Kept across rounds and Restart. Because this is the controller object, its team number
    /// follows the half-time swap, and the tracked team follows with it.
    /// </summary>
    private CCSPlayerController? _anchor;
    /// <summary>
    /// Null before the first freeze end, between round end and the next freeze end, and during
    /// warmup.
    /// </summary>
    private RoundReading? _round;

    public DemoMatchReading(CsDemoParser demo)
    {
        _demo = demo;
        var events = demo.Source1GameEvents;
        events.BeginNewMatch += _ => Restart();
        // Rounds open at freeze end, so kills and throws during the buy time before it are not
        // recorded.
        events.RoundFreezeEnd += _ => BeginRound();
        events.RoundEnd += EndRound;
        events.PlayerDeath += OnDeath;
        events.PlayerHurt += OnHurt;
        events.PlayerBlind += OnBlind;
        events.WeaponFire += OnFire;
        events.BombPlanted += e => AddBombEvent(RoundEventType.BombPlanted, e);
        events.BombDefused += e => AddBombEvent(RoundEventType.BombDefused, e);
        events.SmokegrenadeDetonate += e => OnDetonate(e, GrenadeType.Smoke, UtilityKind.Smoke);
        events.InfernoStartburn += e => OnDetonate(e, GrenadeType.Molotov, UtilityKind.Incendiary);
        events.HegrenadeDetonate += e => OnDetonate(e, GrenadeType.HeGrenade, null);
        events.FlashbangDetonate += e =>
        {
            // Unlike the other detonations, a flash also writes a CaptureEvent. This check keeps
            // that capture inside rounds, since OnDetonate has its own check.
            if (_round is null)
                return;
            OnDetonate(e, GrenadeType.Flash, null);
            Capture(e, e.Player, null, 0);
        };
        events.SmokegrenadeExpired += OnExpire;
        events.InfernoExpire += OnExpire;
        // Samples are taken on every pawn update outside warmup, including between rounds. Finding
        // the controller scans all players on each update.
        demo.EntityEvents.CBaseEntity.PostUpdate += entity =>
        {
            if (entity is CCSPlayerPawn pawn && !Warmup && _demo.Players.FirstOrDefault(player => player.PlayerPawn == pawn) is { } player)
                Sample(player);
        };
    }

    /// <summary>Each kill whose wallbang the geometry decides: the killer's eye and the victim's chest.</summary>
    public IReadOnlyList<(RoundEvent Kill, Vector3 Eye, Vector3 Target)> KillLines => _kills;

    /// <summary>
    /// False until game rules exist, so early updates count as live play.
    /// </summary>
    private bool Warmup => _demo.GameRules?.WarmupPeriod ?? false;
    private int Tick => _demo.CurrentDemoTick.Value;
    /// <summary>
    /// Zero when server info is missing; every derived time and the tick rate then become zero.
    /// </summary>
    private double TickInterval => _demo.ServerInfo?.TickInterval ?? 0;
    /// <summary>
    /// Example: start tick 1000, current tick 1640 and interval 1/64 give 10 s. With no open round
    /// the difference is zero.
    /// </summary>
    private TimeSpan SinceRoundStart => TimeSpan.FromSeconds((Tick - (_round?.StartTick ?? Tick)) * TickInterval);

    public (Match Match, TickArtifact Artifact) Finish(DemoSource source)
    {
        if (_rounds.Count == 0)
            throw new NotSupportedException("The demo holds no played round, so it is no match.");
        var mapId = _demo.ServerInfo?.MapName ?? string.Empty;
        var match = new Match
        {
            MapId = mapId,
            PlayedAt = source.PlayedAt ?? DateTimeOffset.UtcNow,
            ScoreTeam = _rounds.Count(round => round.WonByTrackedTeam),
            ScoreOpponent = _rounds.Count(round => !round.WonByTrackedTeam),
            Rounds = _rounds,
            PlayerStats = _players.Values.Where(player => player.RoundsPlayed > 0).Select(player => player.ToStats()).ToList(),
        };
        _artifact.SourceFileName = source.SourceFileName;
        _artifact.MapId = mapId;
        // Example: an interval of 0.015625 s gives a tick rate of 64.
        _artifact.TickRate = TickInterval > 0 ? Math.Round(1 / TickInterval, 3) : 0;
        return (match, _artifact);
    }

    private void Restart()
    {
        // Everything from before the new match start is dropped, but _anchor is kept.
        _rounds = [];
        _players = [];
        _artifact = new TickArtifact();
        _kills.Clear();
        _lastThrows.Clear();
        _round = null;
    }

    private void BeginRound()
    {
        if (Warmup)
        {
            // A freeze end in warmup closes any open round without storing it.
            _round = null;
            return;
        }
        // Only controllers with a Steam id on T or CT; id-0 controllers get no tally or sample.
        var playing = _demo.Players.Where(player => player.SteamID != 0 && player.CSTeamNum is CSTeamNumber.Terrorist or CSTeamNumber.CounterTerrorist).ToList();
        // The anchor is re-chosen only when missing or off both sides: the recording player if on
        // a side, otherwise the first playing controller.
        if (_anchor is null || _anchor.CSTeamNum is not (CSTeamNumber.Terrorist or CSTeamNumber.CounterTerrorist))
            _anchor = _demo.LocalPlayer is { CSTeamNum: CSTeamNumber.Terrorist or CSTeamNumber.CounterTerrorist } local ? local : playing.FirstOrDefault();
        // Defaults to Terrorist when nobody is playing.
        var tracked = _anchor?.CSTeamNum ?? CSTeamNumber.Terrorist;
        int number = _rounds.Count + 1;
        _round = new RoundReading(number, Tick, tracked)
        {
            Round =
            {
                Number = number,
                TrackedSide = SideOf(tracked),
                TeamBuyType = BuyTypeOf(number, playing.Where(player => player.CSTeamNum == tracked)),
                OpponentBuyType = BuyTypeOf(number, playing.Where(player => player.CSTeamNum != tracked)),
            },
        };
        foreach (var player in playing)
        {
            // Never null here, because the filter above already excluded Steam id 0.
            var tally = TallyOf(player)!;
            tally.RoundsPlayed++;
            tally.IsTrackedTeam = player.CSTeamNum == tracked;
            _round.Round.Sides.Add(new RoundPlayerSide(tally.SteamId, SideOf(player.CSTeamNum)));
            _round.Players.Add(tally);
            // Samples at the start tick, so the replay has a position at time zero.
            Sample(player);
        }
        _artifact.Rounds.Add(new RoundTickWindow(number, Tick));
    }

    private void EndRound(Source1GameEvent e)
    {
        if (_round is not { } round)
            return;
        var winner = (CSTeamNumber)e.Winner;
        // The winner field is cast straight to the team enum and compared with the side tracked at
        // freeze end.
        round.Round.WonByTrackedTeam = winner == round.TrackedTeam;
        // Only reason codes 1, 7 and 12 are told apart; every other code is recorded as
        // elimination.
        round.Round.EndReason = e.Reason switch
        {
            1 => RoundEndReason.BombExploded,
            7 => RoundEndReason.BombDefused,
            12 => RoundEndReason.TimeExpired,
            _ => RoundEndReason.Elimination,
        };
        foreach (var player in round.Players)
        {
            // Multi-kill score adds the square of the round's kills. For example, 3 kills add 9.
            int kills = round.KillCounts.GetValueOrDefault(player);
            if (kills > 0)
                player.MultiKillScore += kills * kills;
            bool died = round.Dead.Contains(player);
            if (!died)
                player.RoundsSurvived++;
            // KAST: the round counts if the player killed, assisted, survived or was traded.
            if (kills > 0 || round.Assisted.Contains(player) || !died || round.Traded.Contains(player))
                player.KastRounds++;
        }
        // Only the clutcher of the winning side is credited; a clutch on the losing side earns
        // nothing.
        if (round.Clutchers.TryGetValue(winner, out var clutcher))
            clutcher.ClutchesWon++;
        // Computed before _round is cleared, because the frame range uses SinceRoundStart.
        round.Round.ReplayTicks = ReplayFrames(round);
        _rounds.Add(round.Round);
        _round = null;
    }

    private void OnDeath(Source1GameEvent e)
    {
        // Deaths outside a round, or of a controller without a Steam id, are ignored entirely.
        if (_round is not { } round || TallyOf(e.Player) is not { } victim)
            return;
        var attacker = TallyOf(e.Attacker);
        var assister = TallyOf(e.Assister);
        // Suicides, team kills and world kills still produce the event and the death, but no kill
        // credit, first kill, trade or wallbang line.
        bool enemy = attacker is not null && attacker != victim && e.Attacker!.CSTeamNum != e.Player!.CSTeamNum;
        var kill = new RoundEvent
        {
            Type = RoundEventType.Kill,
            Timestamp = SinceRoundStart,
            AttackerSteamId = attacker?.SteamId ?? string.Empty,
            VictimSteamId = victim.SteamId,
            AssisterSteamId = assister?.SteamId ?? string.Empty,
            Weapon = e.Weapon,
            IsHeadshot = e.Headshot,
            IsFlashAssist = e.AssistedFlash,
        };
        round.Round.Events.Add(kill);
        Capture(e, e.Attacker, e.Player, 0);
        // Samples the victim at the death tick, so the replay's last position for them is where
        // they fell.
        Sample(e.Player!);

        victim.Deaths++;
        round.Dead.Add(victim);
        // An assist counts only when the assister is not on the victim's team.
        if (assister is not null && e.Assister!.CSTeamNum != e.Player!.CSTeamNum)
        {
            assister.Assists++;
            round.Assisted.Add(assister);
        }
        if (enemy)
        {
            attacker!.Kills++;
            if (e.Headshot)
                attacker.HeadshotKills++;
            round.KillCounts[attacker] = round.KillCounts.GetValueOrDefault(attacker) + 1;
            // Only the first enemy kill of the round sets first kill and first death.
            if (!round.FirstKillDone)
            {
                round.FirstKillDone = true;
                attacker.FirstKills++;
                victim.FirstDeaths++;
            }
            // The victim had killed someone of the attacker's side moments ago: that kill is traded.
            foreach (var earlier in round.EnemyKills.Where(earlier => earlier.Killer == victim && earlier.VictimTeam == e.Attacker!.CSTeamNum
                         && (Tick - earlier.Tick) * TickInterval <= MatchStatsCalculator.TradeWindow.TotalSeconds))
                round.Traded.Add(earlier.Victim);
            // Added after the trade check, so a kill never trades itself. Example: B kills A at
            // tick 1000; A's teammate kills B at tick 1192 at 64 ticks per second. That is 3 s, so
            // A is traded if the trade window is at least 3 s.
            round.EnemyKills.Add((attacker, victim, e.Player!.CSTeamNum, Tick));
            // Without both pawns no line is kept, and the kill keeps its default IsWallbang.
            if (e.AttackerPawn is { } from && e.PlayerPawn is { } to)
                _kills.Add((kill, new Vector3(from.Origin.X, from.Origin.Y, from.Origin.Z + EyeHeight), new Vector3(to.Origin.X, to.Origin.Y, to.Origin.Z + ChestHeight)));
        }

        // The last one standing against at least one opponent is in a clutch until the round ends.
        foreach (var side in new[] { CSTeamNumber.Terrorist, CSTeamNumber.CounterTerrorist })
        {
            // Checked after every death for both sides. The first lone survivor found for a side
            // stays the clutcher for the rest of the round.
            var alive = _demo.Players.Where(player => player.PawnIsAlive && player.CSTeamNum == side).ToList();
            bool opposed = _demo.Players.Any(player => player.PawnIsAlive && player.CSTeamNum is CSTeamNumber.Terrorist or CSTeamNumber.CounterTerrorist && player.CSTeamNum != side);
            if (alive.Count == 1 && opposed && !round.Clutchers.ContainsKey(side) && TallyOf(alive[0]) is { } clutcher)
                round.Clutchers[side] = clutcher;
        }
    }

    private void OnHurt(Source1GameEvent e)
    {
        if (_round is null || TallyOf(e.Attacker) is not { } attacker || TallyOf(e.Player) is not { } victim)
            return;
        // Capped per hit, so a 115-damage hit adds 100.
        int damage = Math.Min(e.DmgHealth, 100);
        // Captured before the team check, so team and self damage still appear in the artifact.
        Capture(e, e.Attacker, e.Player, damage);
        if (attacker == victim || e.Attacker!.CSTeamNum == e.Player!.CSTeamNum)
            return;
        attacker.Damage += damage;
        // Grenade and fire damage counts toward total damage but not toward hit regions or shots
        // hit. These names are compared without a weapon_ prefix.
        if (e.Weapon is "hegrenade" or "inferno" or "molotov" or "incgrenade")
        {
            attacker.UtilityDamage += damage;
            return;
        }
        var region = e.Hitgroup switch
        {
            HitGroupHead => HitRegion.Head,
            2 => HitRegion.Chest,
            3 => HitRegion.Stomach,
            4 or 5 => HitRegion.Arms,
            6 or 7 => HitRegion.Legs,
            _ => HitRegion.Other,
        };
        // Adds to the region's running total, starting from zero the first time the region is hit.
        attacker.DamageByHitRegion[region] = attacker.DamageByHitRegion.GetValueOrDefault(region) + damage;
        // One hit per hurt event from a gun, counted only against enemies.
        if (IsGun(e.Weapon))
            attacker.ShotsHit++;
    }

    private void OnBlind(Source1GameEvent e)
    {
        if (_round is null || TallyOf(e.Attacker) is not { } thrower || TallyOf(e.Player) is not { } blinded)
            return;
        // The capture value is the blind time in milliseconds: 2.35 s becomes 2350.
        Capture(e, e.Attacker, e.Player, (int)Math.Round(e.BlindDuration * 1000));
        if (thrower == blinded)
            return;
        if (e.Attacker!.CSTeamNum == e.Player!.CSTeamNum)
        {
            thrower.TeammatesFlashed++;
            return;
        }
        thrower.EnemiesFlashed++;
        thrower.EnemyBlindSeconds += e.BlindDuration;
    }

    private void OnFire(Source1GameEvent e)
    {
        if (_round is not { } round || TallyOf(e.Player) is not { } shooter)
            return;
        // Fire events carry a weapon_ prefix; removing it lets the names match GrenadeOf and
        // IsGun.
        var weapon = e.Weapon.Replace("weapon_", "");
        Capture(e, e.Player, null, 0);
        if (GrenadeOf(weapon) is { } grenade)
        {
            round.Round.UtilityThrows.Add(new UtilityThrowEvent { SteamId = shooter.SteamId, ThrownAt = SinceRoundStart, Type = grenade });
            if (e.PlayerPawn is { } pawn)
                _lastThrows[(e.Player!.SteamID, grenade)] = (Tick, new Vector3(pawn.Origin.X, pawn.Origin.Y, pawn.Origin.Z + EyeHeight));
        }
        else if (IsGun(weapon))
        {
            shooter.ShotsFired++;
        }
    }

    private void AddBombEvent(RoundEventType type, Source1GameEvent e)
    {
        if (_round is not { } round)
            return;
        // The planter or defuser goes in AttackerSteamId; it is empty when the player has no
        // tally.
        round.Round.Events.Add(new RoundEvent { Type = type, Timestamp = SinceRoundStart, AttackerSteamId = TallyOf(e.Player)?.SteamId ?? string.Empty });
    }

    /// <summary>A grenade's throw and burst points; smokes and fires also open a lingering area.</summary>
    private void OnDetonate(Source1GameEvent e, GrenadeType type, UtilityKind? lingering)
    {
        if (_round is not { } round)
            return;
        // Zero when the event has no player, so such detonations never match a pending throw.
        ulong thrower = e.Player?.SteamID ?? 0;
        var burst = e.Origin;
        // A fire's thrower may have thrown an incendiary or a molotov; both are the fire grenade.
        int createTick = Tick;
        // Removal consumes the pending throw, pairing each throw with at most one detonation.
        // Without one, the area's create tick is the detonation tick and only the burst sample is
        // written.
        if (_lastThrows.Remove((thrower, type), out var thrown))
        {
            createTick = thrown.Tick;
            // The throw sample takes the detonation's entity id, so throw and burst share one id.
            _artifact.GrenadeTicks.Add(GrenadeSample(thrown.Tick, e.EntityId, type, thrower, thrown.From.X, thrown.From.Y, thrown.From.Z));
        }
        _artifact.GrenadeTicks.Add(GrenadeSample(Tick, e.EntityId, type, thrower, burst.X, burst.Y, burst.Z));
        if (lingering is { } kind)
        {
            _artifact.UtilityLifecycles.Add(new UtilityLifecycle
            {
                Id = e.EntityId,
                Round = round.Number,
                Kind = kind,
                Thrower = (long)thrower,
                CreateTick = createTick,
                DetonateTick = Tick,
                DetonationX = burst.X,
                DetonationY = burst.Y,
                DetonationZ = burst.Z,
            });
        }
    }

    private void OnExpire(Source1GameEvent e)
    {
        // Closes the latest still-open area with this entity id; an expiry with no such area is
        // ignored.
        if (_artifact.UtilityLifecycles.LastOrDefault(area => area.Id == e.EntityId && area.ExpireTick == 0) is { } area)
            area.ExpireTick = Tick;
    }

    private static GrenadeTickSample GrenadeSample(int tick, int id, GrenadeType type, ulong thrower, float x, float y, float z) => new()
    {
        Tick = tick,
        Id = id,
        Type = type,
        Thrower = (long)thrower,
        X = TickQuantization.QuantizePosition(x),
        Y = TickQuantization.QuantizePosition(y),
        Z = TickQuantization.QuantizePosition(z),
    };

    private void Sample(CCSPlayerController player)
    {
        // Bots with Steam id 0 and controllers without a pawn give no sample.
        if (player.SteamID == 0 || player.PlayerPawn is not { } pawn)
            return;
        _artifact.PlayerTicks.Add(new PlayerTickSample
        {
            Tick = Tick,
            SteamId = (long)player.SteamID,
            X = TickQuantization.QuantizePosition(pawn.Origin.X),
            Y = TickQuantization.QuantizePosition(pawn.Origin.Y),
            Z = TickQuantization.QuantizePosition(pawn.Origin.Z),
            Yaw = TickQuantization.QuantizeAngle(pawn.EyeAngles.Yaw),
            Pitch = TickQuantization.QuantizeAngle(pawn.EyeAngles.Pitch),
            IsAlive = player.PawnIsAlive,
        });
    }

    /// <summary>
    /// The round's 2D replay, a frame every <see cref="StratSimulationEngine.FrameStep"/> from its start
    /// to now: each player where their last sample puts them. Points off the radar (or on a map without
    /// calibration) are left out.
    /// </summary>
    private List<ReplayTickFrame> ReplayFrames(RoundReading round)
    {
        var mapId = _demo.ServerInfo?.MapName ?? string.Empty;
        TimeSpan TimeOf(int tick) => TimeSpan.FromSeconds((tick - round.StartTick) * TickInterval);
        var samples = _artifact.PlayerTicks;
        // Index of the first sample at or after the round start; FindLastIndex returns -1 when
        // none is earlier, giving 0. This relies on PlayerTicks being appended in tick order.
        int next = samples.FindLastIndex(sample => sample.Tick < round.StartTick) + 1;
        // Steam ids are parsed back from the invariant decimal strings TallyOf writes.
        var players = round.Players.Select(player => (Player: player, Id: long.Parse(player.SteamId, System.Globalization.CultureInfo.InvariantCulture))).ToList();
        var last = new Dictionary<long, PlayerTickSample>();
        var frames = new List<ReplayTickFrame>();
        // Example: with a half-second step, a round of 1.2 s gives frames at 0, 0.5 and 1.0. A
        // zero tick interval gives a single frame.
        for (var time = TimeSpan.Zero; time <= SinceRoundStart; time += StratSimulationEngine.FrameStep)
        {
            // Advances one shared cursor, keeping each player's latest sample. A dead player stays
            // at their last sampled spot.
            for (; next < samples.Count && TimeOf(samples[next].Tick) <= time; next++)
                last[samples[next].SteamId] = samples[next];
            var frame = new ReplayTickFrame { Timestamp = time };
            foreach (var (player, id) in players)
            {
                // Quantized positions are restored to world units, then mapped onto the radar; a
                // null point drops the player from this frame.
                if (last.TryGetValue(id, out var sample) && RadarPoint(World(sample.X, sample.Y)) is { } position)
                    frame.Players.Add(new ReplayPlayerState
                    {
                        PlayerId = player.SteamId,
                        Nickname = player.Nickname,
                        Position = position,
                    });
            }
            frames.Add(frame);
        }
        return frames;

        static Vector2 World(int x, int y) => new(TickQuantization.DequantizePosition(x), TickQuantization.DequantizePosition(y));
        NormalizedPoint? RadarPoint(Vector2 world) => WorldRadarCalibration.ToNormalized(world.X, world.Y, mapId);
    }

    /// <summary>
    /// The actor and target are 0 when absent. Only death, hurt and fire events keep their weapon
    /// name.
    /// </summary>
    private void Capture(Source1GameEvent e, CCSPlayerController? actor, CCSPlayerController? target, int value) =>
        _artifact.Events.Add(new CaptureEvent
        {
            Tick = Tick,
            Name = e.Name,
            SteamId = (long)(actor?.SteamID ?? 0),
            TargetSteamId = (long)(target?.SteamID ?? 0),
            Weapon = e.Name is "player_death" or "player_hurt" or "weapon_fire" ? e.Weapon : string.Empty,
            Value = value,
        });

    private PlayerTally? TallyOf(CCSPlayerController? player)
    {
        // Null is the signal every handler uses to skip an event.
        if (player is null || player.SteamID == 0)
            return null;
        if (!_players.TryGetValue(player.SteamID, out var tally))
            _players[player.SteamID] = tally = new PlayerTally(player.SteamID.ToString(System.Globalization.CultureInfo.InvariantCulture));
        // The nickname follows the latest non-empty name seen.
        if (!string.IsNullOrEmpty(player.PlayerName))
            tally.Nickname = player.PlayerName;
        return tally;
    }

    private static Side SideOf(CSTeamNumber team) => team == CSTeamNumber.CounterTerrorist ? Side.CounterTerrorist : Side.Terrorist;

    /// <summary>
    /// The first round of each regulation half is a pistol round; otherwise what share of the team
    /// holds a primary weapon at freeze end: nobody an eco, nearly everybody a full buy.
    /// </summary>
    private static RoundBuyType BuyTypeOf(int number, IEnumerable<CCSPlayerController> team)
    {
        // Rounds 1 and 13 are the openers of 12-round halves; any other round, overtime included,
        // is judged by weapons.
        if (number is 1 or 13)
            return RoundBuyType.Pistol;
        var players = team.ToList();
        int armed = players.Count(player => player.PlayerPawn?.Weapons.Any(weapon => IsPrimary(weapon.ServerClass.Name)) == true);
        // Example with five players: 4 armed meets 4.0 and is a full buy, 3 armed is a force buy,
        // and 0 armed is an eco. An empty team is an eco.
        return armed == 0 ? RoundBuyType.Eco : armed >= 0.8 * players.Count ? RoundBuyType.FullBuy : RoundBuyType.ForceBuy;
    }

    private static readonly HashSet<string> Secondaries =
    [
        "CDEagle", "CWeaponCZ75a", "CWeaponElite", "CWeaponFiveSeven", "CWeaponGlock", "CWeaponHKP2000",
        "CWeaponP250", "CWeaponRevolver", "CWeaponTec9", "CWeaponUSPSilencer", "CWeaponTaser",
    ];

    /// <summary>
    /// Primary means the AK class, or any class named CWeapon… that is not in the secondaries set.
    /// </summary>
    private static bool IsPrimary(string className) =>
        (className == "CAK47" || className.StartsWith("CWeapon", StringComparison.Ordinal)) && !Secondaries.Contains(className);

    private static GrenadeType? GrenadeOf(string weapon) => weapon switch
    {
        "smokegrenade" => GrenadeType.Smoke,
        "flashbang" => GrenadeType.Flash,
        "molotov" or "incgrenade" => GrenadeType.Molotov,
        "hegrenade" => GrenadeType.HeGrenade,
        "decoy" => GrenadeType.Decoy,
        _ => null,
    };

    /// <summary>
    /// A gun has a name, is not a knife or grenade, and is not one of the listed non-gun sources.
    /// </summary>
    private static bool IsGun(string weapon) =>
        weapon.Length > 0 && !weapon.StartsWith("knife", StringComparison.Ordinal) && GrenadeOf(weapon) is null
        && weapon is not ("bayonet" or "taser" or "c4" or "world" or "inferno");

    /// <summary>One round being read, with who killed, died, assisted or was traded in it.</summary>
    private sealed class RoundReading(int number, int startTick, CSTeamNumber trackedTeam)
    {
        public int Number { get; } = number;
        public int StartTick { get; } = startTick;
        public CSTeamNumber TrackedTeam { get; } = trackedTeam;
        public Round Round { get; } = new();
        public List<PlayerTally> Players { get; } = [];
        public Dictionary<PlayerTally, int> KillCounts { get; } = [];
        /// <summary>
        /// Enemy kills with the victim's team and tick, searched backwards by later kills to find
        /// trades.
        /// </summary>
        public List<(PlayerTally Killer, PlayerTally Victim, CSTeamNumber VictimTeam, int Tick)> EnemyKills { get; } = [];
        public HashSet<PlayerTally> Dead { get; } = [];
        public HashSet<PlayerTally> Assisted { get; } = [];
        public HashSet<PlayerTally> Traded { get; } = [];
        /// <summary>
        /// One clutcher per side, set once and read at round end.
        /// </summary>
        public Dictionary<CSTeamNumber, PlayerTally> Clutchers { get; } = [];
        public bool FirstKillDone { get; set; }
    }

    /// <summary>One player's running totals over the match.</summary>
    private sealed class PlayerTally(string steamId)
    {
        public string SteamId { get; } = steamId;
        public string Nickname { get; set; } = string.Empty;
        /// <summary>
        /// Overwritten at each freeze end, so it reflects the player's last round.
        /// </summary>
        public bool IsTrackedTeam { get; set; }
        public int RoundsPlayed { get; set; }
        public int RoundsSurvived { get; set; }
        public int Kills { get; set; }
        public int HeadshotKills { get; set; }
        public int Deaths { get; set; }
        public int Assists { get; set; }
        public int FirstKills { get; set; }
        public int FirstDeaths { get; set; }
        public int KastRounds { get; set; }
        public int ClutchesWon { get; set; }

        /// <summary>Σ kills² over the rounds: 1 for a single kill, 4 for a double, up to 25 for an ace.</summary>
        public int MultiKillScore { get; set; }

        public int Damage { get; set; }
        public int UtilityDamage { get; set; }
        public int EnemiesFlashed { get; set; }
        public int TeammatesFlashed { get; set; }
        public double EnemyBlindSeconds { get; set; }
        public int ShotsFired { get; set; }
        public int ShotsHit { get; set; }
        public Dictionary<HitRegion, int> DamageByHitRegion { get; } = [];

        /// <summary>
        /// The rating weighs kills, survival and multi-kill rounds per round against their usual
        /// values (0.679, 0.317, 1.277); the impact counts kills and assists per round.
        /// </summary>
        public PlayerMatchStats ToStats()
        {
            double rounds = RoundsPlayed;
            // Example: 20 kills, 10 survived rounds and a multi-kill score of 30 over 24 rounds
            // give (1.2273 + 0.9201 + 0.9789) / 2.7 = 1.16. Impact with 6 assists is 1.775 + 0.105
            // − 0.41 = 1.47, and 2000 damage gives 83.3 per round.
            return new PlayerMatchStats
            {
                SteamId = SteamId,
                Nickname = Nickname,
                IsTrackedTeam = IsTrackedTeam,
                Kills = Kills,
                Deaths = Deaths,
                Assists = Assists,
                FirstKills = FirstKills,
                FirstDeaths = FirstDeaths,
                ClutchesWon = ClutchesWon,
                UtilityDamage = UtilityDamage,
                EnemiesFlashed = EnemiesFlashed,
                TeammatesFlashed = TeammatesFlashed,
                EnemyBlindSeconds = Math.Round(EnemyBlindSeconds, 2),
                ShotsFired = ShotsFired,
                ShotsHit = ShotsHit,
                DamageByHitRegion = new Dictionary<HitRegion, int>(DamageByHitRegion),
                AverageDamagePerRound = Math.Round(Damage / rounds, 1),
                HeadshotPercentage = Kills == 0 ? 0 : Math.Round(100d * HeadshotKills / Kills, 1),
                KASTPercentage = Math.Round(100d * KastRounds / rounds, 1),
                Rating = Math.Round((Kills / rounds / 0.679 + 0.7 * RoundsSurvived / rounds / 0.317 + MultiKillScore / rounds / 1.277) / 2.7, 2),
                ImpactRating = Math.Round(2.13 * Kills / rounds + 0.42 * Assists / rounds - 0.41, 2),
            };
        }
    }
}
