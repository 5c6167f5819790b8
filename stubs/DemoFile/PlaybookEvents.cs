/*
 * STAND-IN (continued from CsDemoParser.cs, same recording syntax): the game events, event fields
 * and player lookup that the playbook's demo import reads. Raised to Source1GameEvents as well:
 *
 *   bomb_planted player=<slot>            bomb_defused player=<slot>
 *   smokegrenade_detonate, smokegrenade_expired, inferno_startburn, inferno_expire,
 *   hegrenade_detonate, flashbang_detonate   player=<slot> entityid=<n> origin=<x,y,z>
 *
 * and read from the lines of those and the others: winner=<2|3> reason=<n> (round_end; reason 1
 * bomb exploded, 7 bomb defused, 12 time ran out, others a team eliminated), headshot=<1|0> and
 * assistedflash=<1|0> (player_death), entityid and origin. A `player` line also raises the pawn's
 * post-update entity event, so a subscriber sees each position change.
 */
#nullable enable
using System;
using DemoFile.Sdk;

namespace DemoFile.Game.Cs
{
    public sealed partial class CsDemoParser
    {
        /// <summary>The controller in the recording player's slot; null when the demo names none.</summary>
        public CCSPlayerController? LocalPlayer => _players.TryGetValue(LocalPlayerSlot, out var c) ? c : null;
    }

    public sealed partial class Source1GameEvent
    {
        public int Winner => _fields.Int("winner");
        public int Reason => _fields.Int("reason");
        public bool Headshot => _fields.Text("headshot") == "1";
        public bool AssistedFlash => _fields.Text("assistedflash") == "1";
        public int EntityId => _fields.Int("entityid");
        public Vector Origin => Vector.Parse(_fields.Text("origin"));
    }

    public sealed partial class Source1GameEvents
    {
        public event Action<Source1GameEvent>? BombPlanted;
        public event Action<Source1GameEvent>? BombDefused;
        public event Action<Source1GameEvent>? SmokegrenadeDetonate;
        public event Action<Source1GameEvent>? SmokegrenadeExpired;
        public event Action<Source1GameEvent>? InfernoStartburn;
        public event Action<Source1GameEvent>? InfernoExpire;
        public event Action<Source1GameEvent>? HegrenadeDetonate;
        public event Action<Source1GameEvent>? FlashbangDetonate;

        private Action<Source1GameEvent>? PlaybookEvent(string name) => name switch
        {
            "bomb_planted" => BombPlanted,
            "bomb_defused" => BombDefused,
            "smokegrenade_detonate" => SmokegrenadeDetonate,
            "smokegrenade_expired" => SmokegrenadeExpired,
            "inferno_startburn" => InfernoStartburn,
            "inferno_expire" => InfernoExpire,
            "hegrenade_detonate" => HegrenadeDetonate,
            "flashbang_detonate" => FlashbangDetonate,
            _ => null,
        };
    }
}
