/*
 * STAND-IN for the CS2 demo-parser core (CsDemoParser, DemoFileReader and the events and state
 * they expose). No registry serves one and a real parser would outgrow all its callers, so instead
 * of a binary .dem file this reads a plain-text RECORDING of a match, UTF-8, one item a line:
 *
 *   [tick] kind key=value key="value with spaces" ...
 *
 * A line without a tick keeps the tick of the line before (0 at the start). Blank lines and lines
 * starting with # are skipped. Numbers use a dot for decimals; a vector is x,y,z.
 *
 *   demo version=1 map=<map> ticks=<tick count> tickrate=<ticks a second> [local=<slot>]
 *       The first line. Another version throws NotSupportedException, a file without this line
 *       InvalidDataException. local is the slot of the player who recorded the demo.
 *   player slot=<n> [steamid=<id>] [name=<name>] [team=<0..3>] [alive=<1|0>] [origin=<x,y,z>]
 *          [velocity=<x,y,z>] [yaw=<degrees>] [place=<callout>] [weapons=<class>,<class>...]
 *       Adds the player at that slot (alive) or changes the fields given. team: 1 spectators,
 *       2 T, 3 CT. weapons are entity class names (CAK47, CFlashbang, CKnife...) and replace
 *       what the pawn held.
 *   rules [warmup=<1|0>] [freeze=<1|0>] [rounds=<rounds played>]
 *       Sets the game rules; the round events below change them too.
 *   usercmd slot=<n> cmd=<command number> data=<hex>
 *       One user command. data is a delta in protobuf form that UserCmdEvents applies to that
 *       slot's previous CSGOUserCmdPB (wire type 7 clears a field). The recording player's own
 *       commands come as demo user commands, everyone else's as svc_UserCmds packets.
 *   entity index=<n> class=<class> m_<field>=<value>...      entity index=<n> delete=1
 *       Creates (the first time) or updates an entity of a class that CsEntityFactories names,
 *       with networked fields by wire name; or deletes it.
 *   end
 *       The last line. A recording that stops before it (cut off) throws EndOfStreamException.
 *   <game event> [player=<slot>] [attacker=<slot>] [assister=<slot>] [<field>=<value>...]
 *       Any other kind is a game event by its game name. It first changes the state: round_start
 *       makes every player alive and starts the freeze time, round_freeze_end ends it, round_end
 *       adds a round played (winner=<2|3> reason=<n>), begin_new_match ends the warmup and
 *       zeroes the rounds, player_death kills the player. Raised to Source1GameEvents:
 *       round_freeze_end, round_end, begin_new_match, weapon_fire (weapon=weapon_ak47),
 *       weapon_reload, player_hurt (weapon=ak47 dmg_health=27 hitgroup=1, 1 is the head),
 *       player_blind (blind_duration=2.5) and player_death (weapon=ak47); the bomb and grenade
 *       events are raised as PlaybookEvents.cs says. Any other event is read and raises nothing.
 *
 * The game time is the tick divided by the tick rate.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DemoFile.Sdk;
using Google.Protobuf;

namespace DemoFile
{
    public readonly struct DemoTick
    {
        public DemoTick(int value) => Value = value;
        public int Value { get; }
    }

    public readonly struct GameTime
    {
        public GameTime(float value) => Value = value;
        /// <summary>Seconds since the recording's tick 0.</summary>
        public float Value { get; }
    }

    /// <summary>
    /// Hands a raw network message's bytes to a subscriber.
    /// </summary>
    public delegate void RawMessageHandler(ReadOnlySpan<byte> message);

    /// <summary>
    /// Reads a recording from a stream into a parser, line by line.
    /// </summary>
    public sealed class DemoFileReader
    {
        private readonly Game.Cs.CsDemoParser _demo;
        private readonly Stream _stream;

        private DemoFileReader(Game.Cs.CsDemoParser demo, Stream stream) { _demo = demo; _stream = stream; }

        public static DemoFileReader Create(Game.Cs.CsDemoParser demo, Stream stream) => new(demo, stream);

        /// <summary>
        /// Raises the parser's events for each line until the end line. The stream stays open.
        /// </summary>
        public async ValueTask ReadAllAsync(CancellationToken ct)
        {
            using var text = new StreamReader(_stream, Encoding.UTF8, false, 4096, leaveOpen: true);
            _demo.UserCmdEvents.Reset();
            string? line;
            while ((line = await text.ReadLineAsync().ConfigureAwait(false)) != null)
            {
                ct.ThrowIfCancellationRequested();
                if (_demo.ReadLine(line)) return;
            }
            throw new EndOfStreamException("The recording stops before its end line.");
        }
    }

    /// <summary>
    /// The fields of one recording line, with the readers the parser uses on them.
    /// </summary>
    internal sealed class Recording : Dictionary<string, string>
    {
        public string Text(string key) => TryGetValue(key, out var v) ? v : "";
        public int Int(string key) => int.Parse(Need(key), CultureInfo.InvariantCulture);
        public float Float(string key) => ParseFloat(Need(key));
        private string Need(string key) => TryGetValue(key, out var v) ? v : throw new InvalidDataException($"The line has no {key}=.");

        internal static float ParseFloat(string text) => float.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);

        /// <summary>
        /// Splits a line into words at spaces, keeping quoted values whole (without the quotes).
        /// </summary>
        internal static List<string> Words(string line)
        {
            var words = new List<string>();
            var word = new StringBuilder();
            bool quoted = false;
            foreach (char ch in line)
            {
                if (ch == '"') quoted = !quoted;
                else if (char.IsWhiteSpace(ch) && !quoted) { if (word.Length > 0) words.Add(word.ToString()); word.Clear(); }
                else word.Append(ch);
            }
            if (word.Length > 0) words.Add(word.ToString());
            return words;
        }
    }
}

namespace DemoFile.Game.Cs
{
    /// <summary>
    /// The state and events of a CS2 match as its recording is read.
    /// </summary>
    public sealed partial class CsDemoParser : DemoParser<CsDemoParser>
    {
        private readonly SortedDictionary<int, CCSPlayerController> _players = new();
        private readonly Dictionary<int, CBaseEntity> _entities = new();
        private readonly Dictionary<(Type, string), (SerializableField, Delegate)> _fieldDecoders = new();
        private readonly DecoderSet _decoderSet = new();
        private Recording _line = new();

        public CsDemoParser() => UserCmdEvents = new UserCmdEvents(this);

        public Source1GameEvents Source1GameEvents { get; } = new();
        public PacketEvents PacketEvents { get; } = new();
        public DemoEvents DemoEvents { get; } = new();
        public EntityEvents EntityEvents { get; } = new();
        public UserCmdEvents UserCmdEvents { get; }

        /// <summary>Map, tick interval and the recording player's slot, from the demo line.</summary>
        public global::CSVCMsg_ServerInfo? ServerInfo { get; private set; }
        public CCSGameRules? GameRules { get; private set; }
        public IEnumerable<CCSPlayerController> Players => _players.Values;
        public int LocalPlayerSlot => ServerInfo?.PlayerSlot ?? -1;
        public DemoTick CurrentDemoTick { get; private set; }
        public DemoTick TickCount { get; private set; }
        public GameTime CurrentGameTime => new(CurrentDemoTick.Value * (ServerInfo?.TickInterval ?? 0));

        /// <summary>
        /// Reads one line of the recording; true at the end line.
        /// </summary>
        internal bool ReadLine(string text)
        {
            var words = Recording.Words(text);
            if (words.Count == 0 || words[0].StartsWith("#")) return false;
            int at = 0;
            if (int.TryParse(words[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out var tick)) { CurrentDemoTick = new DemoTick(tick); at = 1; }
            string kind = at < words.Count ? words[at] : "";
            var line = new Recording();
            foreach (var w in words.Skip(at + 1))
            {
                int eq = w.IndexOf('=');
                line[eq < 0 ? w : w.Substring(0, eq)] = eq < 0 ? "" : w.Substring(eq + 1);
            }
            _line = line;

            if (ServerInfo is null && kind != "demo") throw new InvalidDataException("Not a match recording: it does not start with a demo line.");
            switch (kind)
            {
                case "demo":
                    if (line.Int("version") != 1) throw new NotSupportedException($"Recording version {line.Text("version")} is not supported (only 1).");
                    ServerInfo = new global::CSVCMsg_ServerInfo { MapName = line.Text("map"), TickInterval = 1 / line.Float("tickrate"), PlayerSlot = line.TryGetValue("local", out _) ? line.Int("local") : -1 };
                    TickCount = new DemoTick(line.Int("ticks"));
                    GameRules = new CCSGameRules();
                    return false;
                case "end":
                    return true;
                case "player":
                    UpdatePlayer(line);
                    return false;
                case "rules":
                    if (line.TryGetValue("warmup", out var warmup)) GameRules!.WarmupPeriod = warmup == "1";
                    if (line.TryGetValue("freeze", out var freeze)) GameRules!.FreezePeriod = freeze == "1";
                    if (line.TryGetValue("rounds", out _)) GameRules!.TotalRoundsPlayed = line.Int("rounds");
                    return false;
                case "usercmd":
                    UserCommand(line.Int("slot"), line.Int("cmd"), line.Text("data"));
                    return false;
                case "entity":
                    UpdateEntity(line);
                    return false;
            }

            var e = new Source1GameEvent(this, kind, line);
            switch (kind)
            {
                case "round_start":
                    GameRules!.FreezePeriod = true;
                    foreach (var p in _players.Values) p.PawnIsAlive = true;
                    break;
                case "round_freeze_end": GameRules!.FreezePeriod = false; break;
                case "round_end": GameRules!.TotalRoundsPlayed++; break;
                case "begin_new_match": GameRules!.WarmupPeriod = false; GameRules.TotalRoundsPlayed = 0; break;
                case "player_death": if (e.Player is not null) e.Player.PawnIsAlive = false; break;
            }
            Source1GameEvents.Raise(e);
            return false;
        }

        private void UpdatePlayer(Recording line)
        {
            int slot = line.Int("slot");
            if (!_players.TryGetValue(slot, out var c))
            {
                _players[slot] = c = (CCSPlayerController)CreateEntity("CCSPlayerController");
                c.PlayerPawn = (CCSPlayerPawn)CreateEntity("CCSPlayerPawn");
            }
            var pawn = c.PlayerPawn!;
            foreach (var kv in line)
            {
                switch (kv.Key)
                {
                    case "steamid": c.SteamID = ulong.Parse(kv.Value, CultureInfo.InvariantCulture); break;
                    case "name": c.PlayerName = kv.Value; break;
                    case "team": c.CSTeamNum = (CSTeamNumber)line.Int("team"); break;
                    case "alive": c.PawnIsAlive = kv.Value == "1"; break;
                    case "origin": pawn.Origin = Vector.Parse(kv.Value); break;
                    case "velocity": pawn.Velocity = Vector.Parse(kv.Value); break;
                    case "yaw": pawn.EyeAngles = new QAngle(pawn.EyeAngles.Pitch, line.Float("yaw")); break;
                    case "place": pawn.LastPlaceName = kv.Value; break;
                    case "weapons": pawn.Weapons = kv.Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(CreateEntity).ToList(); break;
                }
            }
            pawn.FirePostUpdateEvent();
        }

        internal CCSPlayerController? PlayerAt(Recording line, string key) =>
            line.TryGetValue(key, out _) && _players.TryGetValue(line.Int(key), out var c) ? c : null;

        private void UserCommand(int slot, int number, string hex)
        {
            var data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++) data[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            if (slot == LocalPlayerSlot)
            {
                DemoEvents.DemoUserCmd?.Invoke(new global::CDemoUserCmd { CmdNumber = number, Data = ByteString.CopyFrom(data) });
                return;
            }
            var packet = new global::CSVCMsg_UserCommands();
            packet.Commands.Add(new global::CMsgServerUserCmd { PlayerSlot = slot, CmdNumber = number, Data = ByteString.CopyFrom(data) });
            PacketEvents.SvcUserCmdsRaw?.Invoke(packet.ToByteArray());
        }

        private CBaseEntity CreateEntity(string className) =>
            CsEntityFactories.All.TryGetValue(className, out var create)
                ? create(new EntityContext(this, new ServerClass(className)), ApplyFields)
                : throw new InvalidDataException($"Unknown entity class {className}.");

        private void UpdateEntity(Recording line)
        {
            int index = line.Int("index");
            _entities.TryGetValue(index, out var entity);
            if (line.ContainsKey("delete"))
            {
                _entities.Remove(index);
                entity?.FireDeleteEvent();
                return;
            }
            bool created = entity is null;
            if (entity is null) _entities[index] = entity = CreateEntity(line.Text("class"));
            else entity.FirePreUpdateEvent();
            entity.Decoder(entity);
            if (created) entity.FireCreateEvent();
            entity.FirePostUpdateEvent();
        }

        /// <summary>
        /// The root decoder of every entity: runs, for each m_ field of the current line, the
        /// decoder that the entity's class made for that field.
        /// </summary>
        private void ApplyFields(object entity)
        {
            foreach (var kv in _line.Where(kv => kv.Key.StartsWith("m_")))
            {
                var type = entity.GetType();
                if (!_fieldDecoders.TryGetValue((type, kv.Key), out var fd))
                {
                    var field = new SerializableField(kv.Key);
                    var t = type;
                    MethodInfo? create;
                    while ((create = t.GetMethod("CreateFieldDecoder", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) is null) t = t.BaseType!;
                    _fieldDecoders[(type, kv.Key)] = fd = (field, (Delegate)create.Invoke(null, new object[] { field, _decoderSet })!);
                }
                fd.Item1.FieldEncodingInfo.Text = kv.Value;
                fd.Item2.DynamicInvoke(entity);
            }
        }
    }

    /// <summary>
    /// The round state, from rules lines and the round events.
    /// </summary>
    public sealed class CCSGameRules
    {
        public bool WarmupPeriod { get; internal set; }
        public bool FreezePeriod { get; internal set; }
        public int TotalRoundsPlayed { get; internal set; }
    }

    /// <summary>
    /// One game event line: its name and fields, with the players it names by slot.
    /// </summary>
    public sealed partial class Source1GameEvent
    {
        private readonly Recording _fields;

        internal Source1GameEvent(CsDemoParser demo, string name, Recording fields)
        {
            Name = name;
            _fields = fields;
            Player = demo.PlayerAt(fields, "player");
            Attacker = demo.PlayerAt(fields, "attacker");
            Assister = demo.PlayerAt(fields, "assister");
        }

        public string Name { get; }
        public CCSPlayerController? Player { get; }
        public CCSPlayerController? Attacker { get; }
        public CCSPlayerController? Assister { get; }
        public CCSPlayerPawn? PlayerPawn => Player?.PlayerPawn;
        public CCSPlayerPawn? AttackerPawn => Attacker?.PlayerPawn;
        public string Weapon => _fields.Text("weapon");
        public int DmgHealth => _fields.Int("dmg_health");
        public int Hitgroup => _fields.Int("hitgroup");
        public float BlindDuration => _fields.Float("blind_duration");
    }

    /// <summary>
    /// The game events that subscribers can follow, by their game names.
    /// </summary>
    public sealed partial class Source1GameEvents
    {
        public event Action<Source1GameEvent>? RoundFreezeEnd;
        public event Action<Source1GameEvent>? RoundEnd;
        public event Action<Source1GameEvent>? BeginNewMatch;
        public event Action<Source1GameEvent>? WeaponFire;
        public event Action<Source1GameEvent>? WeaponReload;
        public event Action<Source1GameEvent>? PlayerHurt;
        public event Action<Source1GameEvent>? PlayerBlind;
        public event Action<Source1GameEvent>? PlayerDeath;

        internal void Raise(Source1GameEvent e)
        {
            var handler = e.Name switch
            {
                "round_freeze_end" => RoundFreezeEnd,
                "round_end" => RoundEnd,
                "begin_new_match" => BeginNewMatch,
                "weapon_fire" => WeaponFire,
                "weapon_reload" => WeaponReload,
                "player_hurt" => PlayerHurt,
                "player_blind" => PlayerBlind,
                "player_death" => PlayerDeath,
                _ => PlaybookEvent(e.Name),
            };
            handler?.Invoke(e);
        }
    }

    /// <summary>
    /// Raw network messages: svc_UserCmds carries other players' user commands.
    /// </summary>
    public sealed class PacketEvents
    {
        public RawMessageHandler? SvcUserCmdsRaw;
    }

    /// <summary>
    /// Demo messages: the recording player's own user commands.
    /// </summary>
    public sealed class DemoEvents
    {
        public Action<global::CDemoUserCmd>? DemoUserCmd;
    }
}
