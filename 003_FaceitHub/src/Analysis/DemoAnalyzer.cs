/*
 * Opens a match replay, unpacking gzip, Zstandard or zip copies into a temporary file first, then
 * feeds it to the parser, whose event handlers add up per-player statistics in a DemoResult. All
 * handlers share the locals of AnalyzeAsync: the round number, a live flag that gates all
 * counting, the round start time, whether the round's first kill has happened, and the recent
 * kills waiting to be traded. A round starts at freeze end, or through EnsureRound if that event
 * never came, and every stat handler returns early while not live. Progress is polled from the
 * parser's tick position while the read runs. A failed read still returns partial results once at
 * least ten rounds were seen.
 */
using DemoFile;
using DemoFile.Game.Cs;
using System.IO.Compression;

namespace FaceitHub.Analysis;

/// <summary>
/// Holds per-player stats keyed by SteamID or by an id built from the name, the highest round
/// number reached, and the map name, which is set only after reading finishes.
/// </summary>
public sealed class DemoResult
{
    public Dictionary<ulong, PlayerDemoStats> Players { get; } = new();
    public int Rounds;
    /// <summary>
    /// Players who were never on team 2 or 3 at a round start keep RoundsPlayed at zero and are
    /// left out here.
    /// </summary>
    public IEnumerable<PlayerDemoStats> RealPlayers => Players.Values.Where(p => p.RoundsPlayed > 0);
    public string Map = "";
}

public static class DemoAnalyzer
{
    /// <summary>
    /// A killer who is killed by the original victim's side within this many seconds of their own
    /// kill counts as traded.
    /// </summary>
    const float TradeWindow = 5f; // seconds
    const int HitgroupHead = 1;

    public static async Task<DemoResult> AnalyzeAsync(string path, IProgress<double>? progress, CancellationToken ct)
    {
        using var stream = await OpenDemoAsync(path, ct);
        var result = new DemoResult();
        var demo = new CsDemoParser();
        int round = 0;
        bool live = false; // only count stats during real rounds (not warmup / freeze)
        float roundStart = 0;
        bool firstDeathDone = false;
        // Each enemy kill of the current round, with the victim's side, so that a later death of
        // that killer can be matched as a trade; cleared at every round start.
        var pendingTrades = new List<(ulong victim, ulong killer, int side, float time, DeathInfo info)>();

        float T() => demo.CurrentGameTime.Value;
        bool Warmup() => demo.GameRules?.WarmupPeriod ?? false;
        PlayerDemoStats? S(CCSPlayerController? c)
        {
            if (c is null) return null;
            // A player without a SteamID gets an id from the hash of their name with the top bit
            // set: the name "ab" hashes to 25208 (0x6278), so the id is 0x8000_0000_0000_6278. A
            // zero SteamID together with an empty name yields no stats.
            ulong id = c.SteamID != 0 ? c.SteamID : (string.IsNullOrEmpty(c.PlayerName) ? 0 : 0x8000_0000_0000_0000u | (uint)StableHash(c.PlayerName));
            if (id == 0) return null;
            if (!result.Players.TryGetValue(id, out var s))
                result.Players[id] = s = new PlayerDemoStats { SteamId = id };
            // The name is refreshed on every lookup, so the stored name is the last non-empty one
            // seen.
            if (!string.IsNullOrEmpty(c.PlayerName)) s.Name = c.PlayerName;
            return s;
        }

        void BeginRound()
        {
            live = true;
            // With GameRules the round is the number of rounds played plus one, so after 12 rounds
            // it is 13. Without GameRules it advances from the previous round.
            round = (demo.GameRules?.TotalRoundsPlayed ?? round) + 1;
            result.Rounds = Math.Max(result.Rounds, round);
            roundStart = T();
            firstDeathDone = false;
            pendingTrades.Clear();
            foreach (var c in demo.Players)
            {
                var s = S(c);
                if (s is null) continue;
                // Only players on team 2 or 3 get a round played and have their per-round damage,
                // blindness and utility snapshot reset; other players still get an entry.
                if (TeamOf(c) is 2 or 3)
                {
                    s.RoundsPlayed++;
                    s.RoundDamage = 0;
                    s.RoundDamageTo.Clear();
                    s.BlindUntil = -1;
                    SnapshotUtility(c, s);
                }
            }
        }

        // fallback if freeze/round events were missed
        void EnsureRound()
        {
            // Starts a round only if none has started yet. A missing GameRules counts as a freeze
            // period, so nothing starts then.
            if (!live && round == 0 && !Warmup() && !(demo.GameRules?.FreezePeriod ?? true))
                BeginRound();
        }

        // distance to the nearest living teammate, capped at 3000 units
        void TallyTeammateDist(CCSPlayerController? c, PlayerDemoStats? s)
        {
            try
            {
                var pawn = c?.PlayerPawn;
                if (pawn is null) return;
                double best = double.MaxValue;
                foreach (var o in demo.Players)
                {
                    if (ReferenceEquals(o, c) || TeamOf(o) != TeamOf(c) || !o.PawnIsAlive || o.PlayerPawn is null) continue;
                    var a = pawn.Origin; var b = o.PlayerPawn.Origin;
                    double dist = Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y) + (a.Z - b.Z) * (a.Z - b.Z));
                    if (dist < best) best = dist;
                }
                // best stays at double.MaxValue when no living teammate exists, so that case adds
                // nothing to the average; a nearest teammate at 4500 units adds 3000.
                if (best < 20000) { s!.TeammateDistSum += Math.Min(best, 3000); s.TeammateDistCount++; }
            }
            catch { }
        }

        // A freeze end during warmup stops counting instead of starting a round.
        demo.Source1GameEvents.RoundFreezeEnd += _ => { if (Warmup()) { live = false; return; } BeginRound(); };
        demo.Source1GameEvents.RoundEnd += _ => { };
        // A new match throws away everything gathered before it, so only stats from the last match
        // start remain.
        demo.Source1GameEvents.BeginNewMatch += _ => { result.Players.Clear(); round = 0; result.Rounds = 0; live = false; };

        demo.Source1GameEvents.WeaponFire += e =>
        {
            EnsureRound();
            if (!live) return;
            var s = S(e.Player);
            if (s is null) return;
            // The prefix is stripped so that the bare names in IsGrenadeWeapon, IsGun and
            // AccurateSpeed match.
            string w = e.Weapon.Replace("weapon_", "");
            if (IsGrenadeWeapon(w))
            {
                s.GrenadesThrown++;
                // ThrownSinceSnapshot lowers the unused-utility estimate at death and stops
                // PlayerHurt from taking a new snapshot.
                s.ThrownSinceSnapshot++;
                if (w == "flashbang") s.FlashesThrown++;
                return;
            }
            if (!IsGun(w)) return;
            s.Shots++;
            // The death handler compares this with LastReload to tell whether a reload came after
            // the last shot.
            s.LastShot = T();
            var v = e.PlayerPawn?.Velocity;
            if (v is not null)
            {
                double speed2d = Math.Sqrt(v.X * v.X + v.Y * v.Y);
                bool airborne = Math.Abs(v.Z) > 5;
                // A shot counts as moving when horizontal speed is above the weapon's
                // AccurateSpeed value or vertical speed is over 5. For an awp that value is 200 ×
                // 0.34 × 1.15 = 78.2 units per second; for unlisted guns it is 93.84.
                if (speed2d > AccurateSpeed(w) || airborne) s.MovingShots++;
            }
        };

        demo.Source1GameEvents.WeaponReload += e => { var s = S(e.Player); if (s is not null) s.LastReload = T(); };

        demo.Source1GameEvents.PlayerHurt += e =>
        {
            EnsureRound();
            if (!live) return;
            var victim = S(e.Player);
            // utility snapshot = utility held the moment damage starts (not after thrown stock has changed)
            if (victim is not null && victim.ThrownSinceSnapshot == 0) SnapshotUtility(e.Player, victim);
            var atk = S(e.Attacker);
            if (atk is null || victim is null || ReferenceEquals(atk, victim)) return;
            // One hurt event adds at most 100 damage.
            int dmg = Math.Min(e.DmgHealth, 100); // cap
            // Team damage is kept separately and never reaches damage, hits or per-victim totals.
            if (TeamOf(e.Attacker) == TeamOf(e.Player)) { atk.TeamDamage += dmg; return; }
            atk.Damage += dmg;
            atk.RoundDamage += dmg;
            // The death handler later reads this from the dying player's side to tell whether they
            // had hurt their killer at all this round.
            atk.RoundDamageTo[victim.SteamId] = atk.RoundDamageTo.GetValueOrDefault(victim.SteamId) + dmg;
            string wpn = e.Weapon;
            if (wpn is "hegrenade" or "inferno" or "molotov" or "incgrenade") atk.UtilityDamage += dmg;
            else if (IsGun(wpn))
            {
                atk.Hits++;
                if (e.Hitgroup == HitgroupHead) atk.HeadHits++;
            }
        };

        demo.Source1GameEvents.PlayerBlind += e =>
        {
            EnsureRound();
            if (!live) return;
            var victim = S(e.Player);
            // BlindUntil is updated even for short flashes and for flashes from teammates; the
            // death handler uses it for the Flashed flag.
            if (victim is not null) victim.BlindUntil = Math.Max(victim.BlindUntil, T() + e.BlindDuration);
            var atk = S(e.Attacker);
            // The thrower is credited only for flashes of at least one second.
            if (atk is null || victim is null || e.BlindDuration < 1f) return;
            if (ReferenceEquals(atk, victim)) atk.SelfFlashed++;
            else if (TeamOf(e.Attacker) == TeamOf(e.Player)) atk.TeammatesFlashed++;
            else atk.EnemiesFlashed++;
        };

        demo.Source1GameEvents.PlayerDeath += e =>
        {
            EnsureRound();
            if (!live) return;
            var victim = S(e.Player);
            var atk = S(e.Attacker);
            var assister = S(e.Assister);
            if (victim is null) return;
            float now = T();
            // A kill counts only when another player on a different team made it. Suicides and
            // team kills still give the victim a death.
            bool enemy = atk is not null && !ReferenceEquals(atk, victim) && TeamOf(e.Attacker) != TeamOf(e.Player);
            victim.Deaths++;
            if (enemy)
            {
                atk!.Kills++;
                // AwpKills counts kills with any of these four weapons.
                if (e.Weapon is "awp" or "ssg08" or "g3sg1" or "scar20") atk.AwpKills++;
                TallyTeammateDist(e.Attacker, atk);
            }
            TallyTeammateDist(e.Player, victim);
            // Assists by a teammate of the victim are not counted.
            if (assister is not null && TeamOf(e.Assister) != TeamOf(e.Player)) assister.Assists++;

            var info = new DeathInfo
            {
                Round = round,
                RoundTime = now - roundStart,
                Place = SafePlace(e.PlayerPawn) ?? SafePlace(e.Player?.PlayerPawn) ?? "",
                KillerWeapon = e.Weapon,
                Flashed = victim.BlindUntil > now - 0.2f,
                // "died reloading": a gun-reload animation was playing in the seconds leading up to the death
                Reloading = now - victim.LastReload < 2.2f && victim.LastReload > victim.LastShot,
                NoDamageInRound = victim.RoundDamage == 0,
                NoDamageToKiller = atk is not null && victim.RoundDamageTo.GetValueOrDefault(atk.SteamId) == 0,
            };
            // The dying pawn's own grenades are used first. If it reports none, the estimate is
            // the snapshot minus the throws since then, never below zero: 3 held and 1 thrown
            // gives 2.
            int livePawnUtil = CountUtilityHeld(e.PlayerPawn);
            info.UnusedUtility = livePawnUtil > 0 ? livePawnUtil : Math.Max(0, victim.UtilSnapshot - victim.ThrownSinceSnapshot);
            // facing away: fragged from behind (killer behind the victim)
            info.FacingAway = enemy && IsFacingAway(e.PlayerPawn, e.AttackerPawn);

            // Only the first enemy kill of a round is an opening duel; deaths before it that were
            // not enemy kills don't count.
            if (enemy && !firstDeathDone)
            {
                firstDeathDone = true;
                info.FirstOfRound = true;
                victim.OpeningDeaths++;
                atk!.OpeningKills++;
            }
            if (enemy)
            {
                // A pending kill is traded when its killer is the player dying now, within five
                // seconds, and the new attacker is on the earlier victim's side. Because DeathInfo
                // must be a reference type for this assignment to compile, the flag lands on the
                // earlier victim's DeathList entry.
                bool tradedAny = false;
                foreach (var t in pendingTrades)
                    if (t.killer == victim.SteamId && now - t.time <= TradeWindow && TeamOf(e.Attacker) == t.side)
                    {
                        t.info.Traded = true;
                        tradedAny = true;
                    }
                if (tradedAny) atk!.TradeKills++;
                // Every enemy kill stays a trade candidate until the next round starts.
                pendingTrades.Add((victim.SteamId, atk!.SteamId, TeamOf(e.Player), now, info));
            }
            victim.DeathList.Add(info);
        };

        var reader = DemoFileReader.Create(demo, stream);
        var readTask = reader.ReadAllAsync(ct).AsTask();
        // Checks every 250 ms and reports the current tick divided by the total tick count,
        // clamped to 0..1.
        while (!readTask.IsCompleted)
        {
            await Task.WhenAny(readTask, Task.Delay(250, ct));
            if (demo.TickCount.Value > 0)
                progress?.Report(Math.Clamp((double)demo.CurrentDemoTick.Value / demo.TickCount.Value, 0, 1));
        }
        try
        {
            await readTask;
        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (NotSupportedException ex)
        {
            // Format errors from the parser are rewrapped as InvalidDataException with a message
            // for the user plus the original text.
            throw new InvalidDataException("Bu demo, analiz kütüphanesinin henüz desteklemediği yeni bir CS2 sürümüyle kaydedilmiş. GARLETRA Hub'ı DemoFile.Game.Cs paketinin yeni sürümüyle yeniden derleyin.\n\nAyrıntı: " + ex.Message, ex);
        }
        catch (Exception) when (result.Rounds >= 10)
        {
            // a truncated demo with enough rounds is still worth reporting
        }
        // The map name is read only after parsing has finished.
        result.Map = demo.ServerInfo?.MapName ?? "";
        return result;
    }

    // ---------- helpers ----------
    static int StableHash(string s) { unchecked { int h = 23; foreach (char c in s) h = h * 31 + c; return h & int.MaxValue; } }

    static string? SafePlace(CCSPlayerPawn? pawn)
    {
        // Any failure or a blank place name gives null, so the caller can fall back to the next
        // pawn.
        try { var p = pawn?.LastPlaceName; return string.IsNullOrWhiteSpace(p) ? null : p; }
        catch { return null; }
    }

    // is the killer behind the victim? killer's bearing vs victim's view direction, 180° is dead behind
    static bool IsFacingAway(CCSPlayerPawn? victim, CCSPlayerPawn? killer)
    {
        try
        {
            if (victim is null || killer is null) return false;
            var vo = victim.Origin; var ko = killer.Origin;
            double dxk = ko.X - vo.X, dyk = ko.Y - vo.Y;
            // A killer less than one unit away horizontally gives no usable bearing and counts as
            // not behind.
            if (dxk * dxk + dyk * dyk < 1) return false;
            double bearing = Math.Atan2(dyk, dxk) * 180.0 / Math.PI;
            double yaw = victim.EyeAngles.Yaw;
            // Folds the angle difference into 0..180. A bearing of −90 with a yaw of 90 gives 180;
            // a bearing equal to the yaw gives 0.
            double delta = Math.Abs(((bearing - yaw) % 360.0 + 540.0) % 360.0 - 180.0);
            return delta > 100; // more than 100° off the view direction counts as from behind
        }
        catch { return false; }
    }

    /// <summary>
    /// Compared with weapon server class names, ignoring case.
    /// </summary>
    static readonly HashSet<string> Grenades = new(StringComparer.OrdinalIgnoreCase)
    { "CFlashbang", "CHEGrenade", "CSmokeGrenade", "CMolotovGrenade", "CIncendiaryGrenade", "CDecoyGrenade" };

    internal static int TeamOf(CCSPlayerController? c) => c is null ? 0 : (int)c.CSTeamNum;

    internal static int CountUtilityHeld(CCSPlayerPawn? pawn)
    {
        if (pawn is null) return 0;
        int n = 0;
        // If reading fails, the count gathered so far is kept.
        try { foreach (var w in pawn.Weapons) if (w is not null && Grenades.Contains(w.ServerClass.Name)) n++; }
        catch { }
        return n;
    }

    // utility the player holds right now; throws are counted from here on
    internal static void SnapshotUtility(CCSPlayerController? c, PlayerDemoStats s)
    {
        // Resetting the throw counter makes this count the new baseline.
        s.UtilSnapshot = CountUtilityHeld(c?.PlayerPawn);
        s.ThrownSinceSnapshot = 0;
    }

    static bool IsGrenadeWeapon(string w) => w is "hegrenade" or "flashbang" or "smokegrenade" or "molotov" or "incgrenade" or "decoy";
    /// <summary>
    /// Knives, a few items that are not guns, grenades, the four listed weapons and empty names are
    /// not guns, so they add no shots or hits.
    /// </summary>
    static bool IsGun(string w) => !w.StartsWith("knife") && w is not ("bayonet" or "taser" or "c4" or "world" or "inferno") && !IsGrenadeWeapon(w) && w is not ("nova" or "xm1014" or "sawedoff" or "mag7") && w.Length > 0;

    // speed above which a shot counts as a moving shot
    static double AccurateSpeed(string w) => (w switch { "awp" => 200, "g3sg1" or "scar20" => 215, "ssg08" => 230, "sg556" or "ak47" or "galilar" => 215, "aug" or "famas" or "m4a1" or "m4a4" or "m4a1_silencer" => 225, "negev" or "m249" => 195, "mp9" or "mp7" or "p90" or "mac10" or "mp5sd" or "ump45" or "bizon" => 230, _ => 240 }) * 0.34 * 1.15;

    // ---------- demo-file opening ----------
    // .dem (raw) | .dem.gz | .dem.zst | .zip containing a .dem
    static async Task<Stream> OpenDemoAsync(string path, CancellationToken ct)
    {
        // Only the first four bytes decide the format. A shorter file leaves zeros there and opens
        // as a raw stream.
        byte[] head = new byte[4];
        using (var f = File.OpenRead(path)) await f.ReadAsync(head, ct);

        Stream raw = File.OpenRead(path);
        Stream? dec = null;

        // GZip
        if (head[0] == 0x1F && head[1] == 0x8B)
            dec = new GZipStream(raw, CompressionMode.Decompress);

        // Zstandard
        else if (head[0] == 0x28 && head[1] == 0xB5 && head[2] == 0x2F && head[3] == 0xFD)
            dec = new ZstdSharp.DecompressionStream(raw, leaveOpen: true);

        else if (head[0] == 0x50 && head[1] == 0x4B)
        {
            // The first entry whose name ends in .dem is used; a zip without one throws.
            try
            {
                var zip = new ZipArchive(raw, ZipArchiveMode.Read);
                var e = zip.Entries.FirstOrDefault(x => x.Name.EndsWith(".dem", StringComparison.OrdinalIgnoreCase))
                        ?? throw new InvalidDataException("ZIP içinde .dem dosyası yok.");
                dec = e.Open();
            }
            catch { await raw.DisposeAsync(); throw; }
        }

        // Files whose header matches none of the formats are returned as the raw file stream.
        if (dec is null) return raw;

        // The decompressed data is copied to a temp file with a unique name, opened with
        // DeleteOnClose, so the file is removed when the parser's stream is disposed.
        var tmp = Path.Combine(Path.GetTempPath(), $"faceithub_{Guid.NewGuid():N}.dem");
        var fs = new FileStream(tmp, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.None,
                                65536, FileOptions.DeleteOnClose | FileOptions.SequentialScan | FileOptions.Asynchronous);
        try
        {
            using (dec)
                await dec.CopyToAsync(fs, 1048576, ct);
            // Rewound so the parser reads from the start.
            fs.Position = 0;
            return fs;
        }
        catch { await fs.DisposeAsync(); throw; }
        finally { await raw.DisposeAsync(); }
    }
}
