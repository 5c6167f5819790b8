/*
 * Holds one round's statistics report as a protobuf message and converts it to and from the binary
 * wire format. Optional scalars record presence in the bit mask _hasBits0. The map string and the
 * three submessages record presence by being non-null, and the int lists are always present and
 * simply empty when unused. Writing runs WriteTo, then the library, then InternalWriteTo, which
 * must emit exactly the byte count CalculateSize predicts; reading runs Parser or
 * MergeFrom(CodedInputStream), then InternalMergeFrom, which dispatches on each wire tag.
 * MergeFrom(other), the copy constructor, Equals and GetHashCode all walk the same field set, and
 * the nested DropInfo message repeats the pattern for a single field.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed partial class CMsgGCCStrike15_v2_MatchmakingServerRoundStats : pb::IMessage<CMsgGCCStrike15_v2_MatchmakingServerRoundStats>
    , pb::IBufferMessage
{
  /// <summary>
  /// Each parsed instance starts from the empty constructor and has the input merged into it, so
  /// parsing runs through the same InternalMergeFrom as MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingServerRoundStats> _parser = new pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingServerRoundStats>(() => new CMsgGCCStrike15_v2_MatchmakingServerRoundStats());
  /// <summary>
  /// Stays null until InternalMergeFrom meets a tag it has no case for; InternalWriteTo writes
  /// these fields back after all known ones, so unrecognised data survives a parse and re-serialise
  /// round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// One presence bit per optional scalar: 1 reservationid, 2 round, 4 round_result, 8
  /// match_result, 16 reservation_stage, 32 match_duration, 64 spectators_count, 128
  /// spectators_count_tv, 256 spectators_count_lnk, 512 bSwitchedTeams, 1024 max_rounds, 2048
  /// map_id. A getter returns its backing field only while the matching bit is set, otherwise the
  /// default.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingServerRoundStats> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is picked by position from the reflection class's list of message types, so
    // it relies on that list's order.
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[38]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_MatchmakingServerRoundStats() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_MatchmakingServerRoundStats(CMsgGCCStrike15_v2_MatchmakingServerRoundStats other) : this() {
    // Copying the mask together with every backing field keeps each Has property and getter of the
    // copy identical to the source, including fields cleared on the source whose stale values the
    // mask hides.
    _hasBits0 = other._hasBits0;
    reservationid_ = other.reservationid_;
    // Submessages and lists get fresh instances through Clone instead of shared references, so
    // later edits to the copy leave the source untouched; a null submessage stays null, which
    // means absent.
    reservation_ = other.reservation_ != null ? other.reservation_.Clone() : null;
    // Strings are immutable, so sharing the reference is enough; a null here keeps the map absent
    // in the copy.
    map_ = other.map_;
    round_ = other.round_;
    kills_ = other.kills_.Clone();
    assists_ = other.assists_.Clone();
    deaths_ = other.deaths_.Clone();
    scores_ = other.scores_.Clone();
    pings_ = other.pings_.Clone();
    roundResult_ = other.roundResult_;
    matchResult_ = other.matchResult_;
    teamScores_ = other.teamScores_.Clone();
    confirm_ = other.confirm_ != null ? other.confirm_.Clone() : null;
    reservationStage_ = other.reservationStage_;
    matchDuration_ = other.matchDuration_;
    enemyKills_ = other.enemyKills_.Clone();
    enemyHeadshots_ = other.enemyHeadshots_.Clone();
    enemy3Ks_ = other.enemy3Ks_.Clone();
    enemy4Ks_ = other.enemy4Ks_.Clone();
    enemy5Ks_ = other.enemy5Ks_.Clone();
    mvps_ = other.mvps_.Clone();
    spectatorsCount_ = other.spectatorsCount_;
    spectatorsCountTv_ = other.spectatorsCountTv_;
    spectatorsCountLnk_ = other.spectatorsCountLnk_;
    enemyKillsAgg_ = other.enemyKillsAgg_.Clone();
    dropInfo_ = other.dropInfo_ != null ? other.dropInfo_.Clone() : null;
    bSwitchedTeams_ = other.bSwitchedTeams_;
    enemy2Ks_ = other.enemy2Ks_.Clone();
    playerSpawned_ = other.playerSpawned_.Clone();
    teamSpawnCount_ = other.teamSpawnCount_.Clone();
    maxRounds_ = other.maxRounds_;
    mapId_ = other.mapId_;
    // Unknown fields are cloned as well, so serialising the copy emits the same unrecognised data
    // as the source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_MatchmakingServerRoundStats Clone() {
    // Goes through the copy constructor, so a clone has the same independence from its source
    // described there.
    return new CMsgGCCStrike15_v2_MatchmakingServerRoundStats(this);
  }

  /// <summary>Field number for the "reservationid" field.</summary>
  public const int ReservationidFieldNumber = 1;
  /// <summary>
  /// Returned by the getter whenever bit 1 is clear, so an unset reservation id reads as 0.
  /// </summary>
  private static readonly ulong ReservationidDefaultValue = 0UL;

  private ulong reservationid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Reservationid {
    // Reading after ClearReservationid returns 0 even though reservationid_ may still hold an old
    // value, because only the bit decides.
    get { if ((_hasBits0 & 1) != 0) { return reservationid_; } else { return ReservationidDefaultValue; } }
    set {
      // Any assignment, 0 included, sets the bit, so an explicitly set 0 is written to the wire
      // while an unset field is not.
      _hasBits0 |= 1;
      reservationid_ = value;
    }
  }
  /// <summary>Gets whether the "reservationid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasReservationid {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "reservationid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearReservationid() {
    // Only the bit is cleared; reservationid_ keeps its old value, which the getter, equality,
    // hashing and serialisation all ignore from now on.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "reservation" field.</summary>
  public const int ReservationFieldNumber = 2;
  /// <summary>
  /// A null reference means the reservation is absent; unlike the scalars there is no presence bit
  /// for it.
  /// </summary>
  private global::CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve reservation_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve Reservation {
    get { return reservation_; }
    set {
      // Null is accepted and makes the field absent again, so it is skipped by writing, sizing and
      // hashing.
      reservation_ = value;
    }
  }

  /// <summary>Field number for the "map" field.</summary>
  public const int MapFieldNumber = 3;
  /// <summary>
  /// Returned by the getter while map_ is null, so an absent map reads as an empty string, never
  /// null.
  /// </summary>
  private static readonly string MapDefaultValue = "";

  /// <summary>
  /// Null is the absence marker, so an empty string that was assigned still counts as present and
  /// is written as a zero-length string.
  /// </summary>
  private string map_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Map {
    get { return map_ ?? MapDefaultValue; }
    set {
      // Assigning null throws here instead of clearing; ClearMap is the way to remove the value.
      map_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "map" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMap {
    get { return map_ != null; }
  }
  /// <summary>Clears the value of the "map" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMap() {
    // Setting the reference to null is what makes HasMap false and stops the map from being
    // written.
    map_ = null;
  }

  /// <summary>Field number for the "round" field.</summary>
  public const int RoundFieldNumber = 4;
  /// <summary>
  /// Returned while bit 2 is clear.
  /// </summary>
  private static readonly int RoundDefaultValue = 0;

  /// <summary>
  /// Guarded by bit 2 of _hasBits0.
  /// </summary>
  private int round_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Round {
    get { if ((_hasBits0 & 2) != 0) { return round_; } else { return RoundDefaultValue; } }
    set {
      _hasBits0 |= 2;
      round_ = value;
    }
  }
  /// <summary>Gets whether the "round" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRound {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "round" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRound() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "kills" field.</summary>
  public const int KillsFieldNumber = 5;
  /// <summary>
  /// Tag 40 is field 5 with wire type 0 (5 &lt;&lt; 3 | 0 = 40); with a varint tag every element is
  /// written with its own tag, and InternalMergeFrom also accepts the packed form, tag 42.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_kills_codec
      = pb::FieldCodec.ForInt32(40);
  /// <summary>
  /// Readonly and never null; callers change the contents through the returned list, and an empty
  /// list writes nothing and adds nothing to the size.
  /// </summary>
  private readonly pbc::RepeatedField<int> kills_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> Kills {
    get { return kills_; }
  }

  /// <summary>Field number for the "assists" field.</summary>
  public const int AssistsFieldNumber = 6;
  /// <summary>
  /// 48 = 6 &lt;&lt; 3, one varint tag per element; 50 is the packed tag also read.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_assists_codec
      = pb::FieldCodec.ForInt32(48);
  private readonly pbc::RepeatedField<int> assists_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> Assists {
    get { return assists_; }
  }

  /// <summary>Field number for the "deaths" field.</summary>
  public const int DeathsFieldNumber = 7;
  /// <summary>
  /// 56 = 7 &lt;&lt; 3; the packed form 58 is read too.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_deaths_codec
      = pb::FieldCodec.ForInt32(56);
  private readonly pbc::RepeatedField<int> deaths_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> Deaths {
    get { return deaths_; }
  }

  /// <summary>Field number for the "scores" field.</summary>
  public const int ScoresFieldNumber = 8;
  /// <summary>
  /// 64 = 8 &lt;&lt; 3; the packed form 66 is read too.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_scores_codec
      = pb::FieldCodec.ForInt32(64);
  private readonly pbc::RepeatedField<int> scores_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> Scores {
    get { return scores_; }
  }

  /// <summary>Field number for the "pings" field.</summary>
  public const int PingsFieldNumber = 9;
  /// <summary>
  /// 72 = 9 &lt;&lt; 3; the packed form 74 is read too.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_pings_codec
      = pb::FieldCodec.ForInt32(72);
  private readonly pbc::RepeatedField<int> pings_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> Pings {
    get { return pings_; }
  }

  /// <summary>Field number for the "round_result" field.</summary>
  public const int RoundResultFieldNumber = 10;
  private static readonly int RoundResultDefaultValue = 0;

  /// <summary>
  /// Guarded by bit 4 of _hasBits0.
  /// </summary>
  private int roundResult_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RoundResult {
    get { if ((_hasBits0 & 4) != 0) { return roundResult_; } else { return RoundResultDefaultValue; } }
    set {
      _hasBits0 |= 4;
      roundResult_ = value;
    }
  }
  /// <summary>Gets whether the "round_result" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRoundResult {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "round_result" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRoundResult() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "match_result" field.</summary>
  public const int MatchResultFieldNumber = 11;
  private static readonly int MatchResultDefaultValue = 0;

  /// <summary>
  /// Guarded by bit 8 of _hasBits0.
  /// </summary>
  private int matchResult_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MatchResult {
    get { if ((_hasBits0 & 8) != 0) { return matchResult_; } else { return MatchResultDefaultValue; } }
    set {
      _hasBits0 |= 8;
      matchResult_ = value;
    }
  }
  /// <summary>Gets whether the "match_result" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMatchResult {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "match_result" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMatchResult() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "team_scores" field.</summary>
  public const int TeamScoresFieldNumber = 12;
  /// <summary>
  /// 96 = 12 &lt;&lt; 3 is the per-element tag; 98 is the packed tag InternalMergeFrom also
  /// accepts.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_teamScores_codec
      = pb::FieldCodec.ForInt32(96);
  private readonly pbc::RepeatedField<int> teamScores_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> TeamScores {
    get { return teamScores_; }
  }

  /// <summary>Field number for the "confirm" field.</summary>
  public const int ConfirmFieldNumber = 13;
  /// <summary>
  /// Null means the confirm submessage is absent; there is no presence bit for it.
  /// </summary>
  private global::CMsgGCCStrike15_v2_MatchmakingGC2ServerConfirm confirm_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CMsgGCCStrike15_v2_MatchmakingGC2ServerConfirm Confirm {
    get { return confirm_; }
    set {
      confirm_ = value;
    }
  }

  /// <summary>Field number for the "reservation_stage" field.</summary>
  public const int ReservationStageFieldNumber = 14;
  private static readonly int ReservationStageDefaultValue = 0;

  /// <summary>
  /// Guarded by bit 16 of _hasBits0.
  /// </summary>
  private int reservationStage_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ReservationStage {
    get { if ((_hasBits0 & 16) != 0) { return reservationStage_; } else { return ReservationStageDefaultValue; } }
    set {
      _hasBits0 |= 16;
      reservationStage_ = value;
    }
  }
  /// <summary>Gets whether the "reservation_stage" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasReservationStage {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "reservation_stage" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearReservationStage() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "match_duration" field.</summary>
  public const int MatchDurationFieldNumber = 15;
  private static readonly int MatchDurationDefaultValue = 0;

  /// <summary>
  /// Guarded by bit 32 of _hasBits0.
  /// </summary>
  private int matchDuration_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MatchDuration {
    get { if ((_hasBits0 & 32) != 0) { return matchDuration_; } else { return MatchDurationDefaultValue; } }
    set {
      _hasBits0 |= 32;
      matchDuration_ = value;
    }
  }
  /// <summary>Gets whether the "match_duration" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMatchDuration {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "match_duration" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMatchDuration() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "enemy_kills" field.</summary>
  public const int EnemyKillsFieldNumber = 16;
  /// <summary>
  /// From field 16 on, tags reach 128 or more (16 &lt;&lt; 3 = 128), so every element tag takes two
  /// varint bytes on the wire; the codec counts that itself when sizing.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_enemyKills_codec
      = pb::FieldCodec.ForInt32(128);
  private readonly pbc::RepeatedField<int> enemyKills_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> EnemyKills {
    get { return enemyKills_; }
  }

  /// <summary>Field number for the "enemy_headshots" field.</summary>
  public const int EnemyHeadshotsFieldNumber = 17;
  private static readonly pb::FieldCodec<int> _repeated_enemyHeadshots_codec
      = pb::FieldCodec.ForInt32(136);
  private readonly pbc::RepeatedField<int> enemyHeadshots_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> EnemyHeadshots {
    get { return enemyHeadshots_; }
  }

  /// <summary>Field number for the "enemy3Ks" field.</summary>
  public const int Enemy3KsFieldNumber = 18;
  private static readonly pb::FieldCodec<int> _repeated_enemy3Ks_codec
      = pb::FieldCodec.ForInt32(144);
  private readonly pbc::RepeatedField<int> enemy3Ks_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> Enemy3Ks {
    get { return enemy3Ks_; }
  }

  /// <summary>Field number for the "enemy4Ks" field.</summary>
  public const int Enemy4KsFieldNumber = 19;
  private static readonly pb::FieldCodec<int> _repeated_enemy4Ks_codec
      = pb::FieldCodec.ForInt32(152);
  private readonly pbc::RepeatedField<int> enemy4Ks_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> Enemy4Ks {
    get { return enemy4Ks_; }
  }

  /// <summary>Field number for the "enemy5Ks" field.</summary>
  public const int Enemy5KsFieldNumber = 20;
  private static readonly pb::FieldCodec<int> _repeated_enemy5Ks_codec
      = pb::FieldCodec.ForInt32(160);
  private readonly pbc::RepeatedField<int> enemy5Ks_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> Enemy5Ks {
    get { return enemy5Ks_; }
  }

  /// <summary>Field number for the "mvps" field.</summary>
  public const int MvpsFieldNumber = 21;
  private static readonly pb::FieldCodec<int> _repeated_mvps_codec
      = pb::FieldCodec.ForInt32(168);
  private readonly pbc::RepeatedField<int> mvps_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> Mvps {
    get { return mvps_; }
  }

  /// <summary>Field number for the "spectators_count" field.</summary>
  public const int SpectatorsCountFieldNumber = 22;
  private static readonly uint SpectatorsCountDefaultValue = 0;

  /// <summary>
  /// Guarded by bit 64 of _hasBits0; an unsigned value, written as a plain varint.
  /// </summary>
  private uint spectatorsCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint SpectatorsCount {
    get { if ((_hasBits0 & 64) != 0) { return spectatorsCount_; } else { return SpectatorsCountDefaultValue; } }
    set {
      _hasBits0 |= 64;
      spectatorsCount_ = value;
    }
  }
  /// <summary>Gets whether the "spectators_count" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSpectatorsCount {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "spectators_count" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSpectatorsCount() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "spectators_count_tv" field.</summary>
  public const int SpectatorsCountTvFieldNumber = 23;
  private static readonly uint SpectatorsCountTvDefaultValue = 0;

  /// <summary>
  /// Guarded by bit 128 of _hasBits0.
  /// </summary>
  private uint spectatorsCountTv_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint SpectatorsCountTv {
    get { if ((_hasBits0 & 128) != 0) { return spectatorsCountTv_; } else { return SpectatorsCountTvDefaultValue; } }
    set {
      _hasBits0 |= 128;
      spectatorsCountTv_ = value;
    }
  }
  /// <summary>Gets whether the "spectators_count_tv" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSpectatorsCountTv {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "spectators_count_tv" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSpectatorsCountTv() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "spectators_count_lnk" field.</summary>
  public const int SpectatorsCountLnkFieldNumber = 24;
  private static readonly uint SpectatorsCountLnkDefaultValue = 0;

  /// <summary>
  /// Guarded by bit 256 of _hasBits0.
  /// </summary>
  private uint spectatorsCountLnk_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint SpectatorsCountLnk {
    get { if ((_hasBits0 & 256) != 0) { return spectatorsCountLnk_; } else { return SpectatorsCountLnkDefaultValue; } }
    set {
      _hasBits0 |= 256;
      spectatorsCountLnk_ = value;
    }
  }
  /// <summary>Gets whether the "spectators_count_lnk" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSpectatorsCountLnk {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "spectators_count_lnk" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSpectatorsCountLnk() {
    _hasBits0 &= ~256;
  }

  /// <summary>Field number for the "enemy_kills_agg" field.</summary>
  public const int EnemyKillsAggFieldNumber = 25;
  /// <summary>
  /// 200 = 25 &lt;&lt; 3 is the per-element tag; 202 is the packed tag also read.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_enemyKillsAgg_codec
      = pb::FieldCodec.ForInt32(200);
  private readonly pbc::RepeatedField<int> enemyKillsAgg_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> EnemyKillsAgg {
    get { return enemyKillsAgg_; }
  }

  /// <summary>Field number for the "drop_info" field.</summary>
  public const int DropInfoFieldNumber = 26;
  /// <summary>
  /// Null means no drop info; the setter accepts null to clear it.
  /// </summary>
  private global::CMsgGCCStrike15_v2_MatchmakingServerRoundStats.Types.DropInfo dropInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CMsgGCCStrike15_v2_MatchmakingServerRoundStats.Types.DropInfo DropInfo {
    get { return dropInfo_; }
    set {
      dropInfo_ = value;
    }
  }

  /// <summary>Field number for the "bSwitchedTeams" field.</summary>
  public const int BSwitchedTeamsFieldNumber = 27;
  private static readonly bool BSwitchedTeamsDefaultValue = false;

  /// <summary>
  /// Guarded by bit 512 of _hasBits0; an unset flag reads as false.
  /// </summary>
  private bool bSwitchedTeams_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool BSwitchedTeams {
    get { if ((_hasBits0 & 512) != 0) { return bSwitchedTeams_; } else { return BSwitchedTeamsDefaultValue; } }
    set {
      _hasBits0 |= 512;
      bSwitchedTeams_ = value;
    }
  }
  /// <summary>Gets whether the "bSwitchedTeams" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasBSwitchedTeams {
    get { return (_hasBits0 & 512) != 0; }
  }
  /// <summary>Clears the value of the "bSwitchedTeams" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearBSwitchedTeams() {
    _hasBits0 &= ~512;
  }

  /// <summary>Field number for the "enemy2Ks" field.</summary>
  public const int Enemy2KsFieldNumber = 28;
  /// <summary>
  /// 224 = 28 &lt;&lt; 3; the packed form 226 is read too.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_enemy2Ks_codec
      = pb::FieldCodec.ForInt32(224);
  private readonly pbc::RepeatedField<int> enemy2Ks_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> Enemy2Ks {
    get { return enemy2Ks_; }
  }

  /// <summary>Field number for the "player_spawned" field.</summary>
  public const int PlayerSpawnedFieldNumber = 29;
  /// <summary>
  /// 232 = 29 &lt;&lt; 3; the packed form 234 is read too.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_playerSpawned_codec
      = pb::FieldCodec.ForInt32(232);
  private readonly pbc::RepeatedField<int> playerSpawned_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> PlayerSpawned {
    get { return playerSpawned_; }
  }

  /// <summary>Field number for the "team_spawn_count" field.</summary>
  public const int TeamSpawnCountFieldNumber = 30;
  /// <summary>
  /// 240 = 30 &lt;&lt; 3; the packed form 242 is read too.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_teamSpawnCount_codec
      = pb::FieldCodec.ForInt32(240);
  private readonly pbc::RepeatedField<int> teamSpawnCount_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> TeamSpawnCount {
    get { return teamSpawnCount_; }
  }

  /// <summary>Field number for the "max_rounds" field.</summary>
  public const int MaxRoundsFieldNumber = 31;
  private static readonly uint MaxRoundsDefaultValue = 0;

  /// <summary>
  /// Guarded by bit 1024 of _hasBits0.
  /// </summary>
  private uint maxRounds_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MaxRounds {
    get { if ((_hasBits0 & 1024) != 0) { return maxRounds_; } else { return MaxRoundsDefaultValue; } }
    set {
      _hasBits0 |= 1024;
      maxRounds_ = value;
    }
  }
  /// <summary>Gets whether the "max_rounds" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMaxRounds {
    get { return (_hasBits0 & 1024) != 0; }
  }
  /// <summary>Clears the value of the "max_rounds" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMaxRounds() {
    _hasBits0 &= ~1024;
  }

  /// <summary>Field number for the "map_id" field.</summary>
  public const int MapIdFieldNumber = 32;
  private static readonly int MapIdDefaultValue = 0;

  /// <summary>
  /// Guarded by bit 2048, the highest bit this message uses in _hasBits0.
  /// </summary>
  private int mapId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MapId {
    get { if ((_hasBits0 & 2048) != 0) { return mapId_; } else { return MapIdDefaultValue; } }
    set {
      _hasBits0 |= 2048;
      mapId_ = value;
    }
  }
  /// <summary>Gets whether the "map_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMapId {
    get { return (_hasBits0 & 2048) != 0; }
  }
  /// <summary>Clears the value of the "map_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMapId() {
    _hasBits0 &= ~2048;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Anything that is not this message type, including null, reaches the typed overload as null
    // and so compares unequal.
    return Equals(other as CMsgGCCStrike15_v2_MatchmakingServerRoundStats);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgGCCStrike15_v2_MatchmakingServerRoundStats other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Scalars are compared through their getters, so an unset field and one explicitly set to its
    // default compare equal; presence itself is not compared.
    if (Reservationid != other.Reservationid) return false;
    // object.Equals counts two null submessages as equal, a null against a non-null as unequal,
    // and otherwise defers to the submessage's own Equals.
    if (!object.Equals(Reservation, other.Reservation)) return false;
    // The getter turns an absent map into an empty string, so an absent map and a set empty map
    // compare equal.
    if (Map != other.Map) return false;
    if (Round != other.Round) return false;
    // Lists compare element by element in order, so the same numbers in a different order, or with
    // a different length, make the messages unequal.
    if(!kills_.Equals(other.kills_)) return false;
    if(!assists_.Equals(other.assists_)) return false;
    if(!deaths_.Equals(other.deaths_)) return false;
    if(!scores_.Equals(other.scores_)) return false;
    if(!pings_.Equals(other.pings_)) return false;
    if (RoundResult != other.RoundResult) return false;
    if (MatchResult != other.MatchResult) return false;
    if(!teamScores_.Equals(other.teamScores_)) return false;
    if (!object.Equals(Confirm, other.Confirm)) return false;
    if (ReservationStage != other.ReservationStage) return false;
    if (MatchDuration != other.MatchDuration) return false;
    if(!enemyKills_.Equals(other.enemyKills_)) return false;
    if(!enemyHeadshots_.Equals(other.enemyHeadshots_)) return false;
    if(!enemy3Ks_.Equals(other.enemy3Ks_)) return false;
    if(!enemy4Ks_.Equals(other.enemy4Ks_)) return false;
    if(!enemy5Ks_.Equals(other.enemy5Ks_)) return false;
    if(!mvps_.Equals(other.mvps_)) return false;
    if (SpectatorsCount != other.SpectatorsCount) return false;
    if (SpectatorsCountTv != other.SpectatorsCountTv) return false;
    if (SpectatorsCountLnk != other.SpectatorsCountLnk) return false;
    if(!enemyKillsAgg_.Equals(other.enemyKillsAgg_)) return false;
    if (!object.Equals(DropInfo, other.DropInfo)) return false;
    if (BSwitchedTeams != other.BSwitchedTeams) return false;
    if(!enemy2Ks_.Equals(other.enemy2Ks_)) return false;
    if(!playerSpawned_.Equals(other.playerSpawned_)) return false;
    if(!teamSpawnCount_.Equals(other.teamSpawnCount_)) return false;
    if (MaxRounds != other.MaxRounds) return false;
    if (MapId != other.MapId) return false;
    // Unknown fields are compared last; two null sets are equal, so messages parsed without any
    // unrecognised tags pass this check.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each contribution, so the order fields are visited in does not
    // affect the result.
    int hash = 1;
    // A scalar only contributes when its presence bit is set, following the same presence rule
    // used for writing.
    if (HasReservationid) hash ^= Reservationid.GetHashCode();
    if (reservation_ != null) hash ^= Reservation.GetHashCode();
    if (HasMap) hash ^= Map.GetHashCode();
    if (HasRound) hash ^= Round.GetHashCode();
    // Lists contribute every time, even when empty, because they have no presence state.
    hash ^= kills_.GetHashCode();
    hash ^= assists_.GetHashCode();
    hash ^= deaths_.GetHashCode();
    hash ^= scores_.GetHashCode();
    hash ^= pings_.GetHashCode();
    if (HasRoundResult) hash ^= RoundResult.GetHashCode();
    if (HasMatchResult) hash ^= MatchResult.GetHashCode();
    hash ^= teamScores_.GetHashCode();
    if (confirm_ != null) hash ^= Confirm.GetHashCode();
    if (HasReservationStage) hash ^= ReservationStage.GetHashCode();
    if (HasMatchDuration) hash ^= MatchDuration.GetHashCode();
    hash ^= enemyKills_.GetHashCode();
    hash ^= enemyHeadshots_.GetHashCode();
    hash ^= enemy3Ks_.GetHashCode();
    hash ^= enemy4Ks_.GetHashCode();
    hash ^= enemy5Ks_.GetHashCode();
    hash ^= mvps_.GetHashCode();
    if (HasSpectatorsCount) hash ^= SpectatorsCount.GetHashCode();
    if (HasSpectatorsCountTv) hash ^= SpectatorsCountTv.GetHashCode();
    if (HasSpectatorsCountLnk) hash ^= SpectatorsCountLnk.GetHashCode();
    hash ^= enemyKillsAgg_.GetHashCode();
    if (dropInfo_ != null) hash ^= DropInfo.GetHashCode();
    if (HasBSwitchedTeams) hash ^= BSwitchedTeams.GetHashCode();
    hash ^= enemy2Ks_.GetHashCode();
    hash ^= playerSpawned_.GetHashCode();
    hash ^= teamSpawnCount_.GetHashCode();
    if (HasMaxRounds) hash ^= MaxRounds.GetHashCode();
    if (HasMapId) hash ^= MapId.GetHashCode();
    // Unknown fields only contribute once a parse has created the set.
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces JSON text meant for logs and debugging, not the binary wire form.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage hands this object to the library, which calls InternalWriteTo below with a
    // write context.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields go out in ascending field number, each preceded by its tag (field << 3 | wire type);
    // 8 is field 1 as a varint, and only present fields are written.
    if (HasReservationid) {
      output.WriteRawTag(8);
      output.WriteUInt64(Reservationid);
    }
    if (reservation_ != null) {
      // 18 = 2 << 3 | 2, a length-delimited submessage; WriteMessage puts the submessage's size
      // before its bytes.
      output.WriteRawTag(18);
      output.WriteMessage(Reservation);
    }
    if (HasMap) {
      // 26 = 3 << 3 | 2; a set empty map still writes this tag followed by a zero length.
      output.WriteRawTag(26);
      output.WriteString(Map);
    }
    if (HasRound) {
      output.WriteRawTag(32);
      output.WriteInt32(Round);
    }
    // Each list writes every element with its codec's tag, one tag per value; an empty list writes
    // nothing at all.
    kills_.WriteTo(ref output, _repeated_kills_codec);
    assists_.WriteTo(ref output, _repeated_assists_codec);
    deaths_.WriteTo(ref output, _repeated_deaths_codec);
    scores_.WriteTo(ref output, _repeated_scores_codec);
    pings_.WriteTo(ref output, _repeated_pings_codec);
    if (HasRoundResult) {
      output.WriteRawTag(80);
      output.WriteInt32(RoundResult);
    }
    if (HasMatchResult) {
      output.WriteRawTag(88);
      output.WriteInt32(MatchResult);
    }
    teamScores_.WriteTo(ref output, _repeated_teamScores_codec);
    if (confirm_ != null) {
      output.WriteRawTag(106);
      output.WriteMessage(Confirm);
    }
    if (HasReservationStage) {
      output.WriteRawTag(112);
      output.WriteInt32(ReservationStage);
    }
    if (HasMatchDuration) {
      output.WriteRawTag(120);
      output.WriteInt32(MatchDuration);
    }
    enemyKills_.WriteTo(ref output, _repeated_enemyKills_codec);
    enemyHeadshots_.WriteTo(ref output, _repeated_enemyHeadshots_codec);
    enemy3Ks_.WriteTo(ref output, _repeated_enemy3Ks_codec);
    enemy4Ks_.WriteTo(ref output, _repeated_enemy4Ks_codec);
    enemy5Ks_.WriteTo(ref output, _repeated_enemy5Ks_codec);
    mvps_.WriteTo(ref output, _repeated_mvps_codec);
    if (HasSpectatorsCount) {
      // Field 22 gives tag 176, which as a varint is the two bytes 176 and 1 (low seven bits with
      // the continuation bit, then 176 >> 7), so the raw tag is passed as two bytes.
      output.WriteRawTag(176, 1);
      output.WriteUInt32(SpectatorsCount);
    }
    if (HasSpectatorsCountTv) {
      output.WriteRawTag(184, 1);
      output.WriteUInt32(SpectatorsCountTv);
    }
    if (HasSpectatorsCountLnk) {
      output.WriteRawTag(192, 1);
      output.WriteUInt32(SpectatorsCountLnk);
    }
    enemyKillsAgg_.WriteTo(ref output, _repeated_enemyKillsAgg_codec);
    if (dropInfo_ != null) {
      // 26 << 3 | 2 = 210, encoded on the wire as the bytes 210 and 1.
      output.WriteRawTag(210, 1);
      output.WriteMessage(DropInfo);
    }
    if (HasBSwitchedTeams) {
      // 27 << 3 = 216, encoded as 216 and 1; the bool follows as a single byte.
      output.WriteRawTag(216, 1);
      output.WriteBool(BSwitchedTeams);
    }
    enemy2Ks_.WriteTo(ref output, _repeated_enemy2Ks_codec);
    playerSpawned_.WriteTo(ref output, _repeated_playerSpawned_codec);
    teamSpawnCount_.WriteTo(ref output, _repeated_teamSpawnCount_codec);
    if (HasMaxRounds) {
      // 31 << 3 = 248, encoded as 248 and 1.
      output.WriteRawTag(248, 1);
      output.WriteUInt32(MaxRounds);
    }
    if (HasMapId) {
      // Field 32 gives tag 256, whose varint bytes are 128 and 2.
      output.WriteRawTag(128, 2);
      output.WriteInt32(MapId);
    }
    // Unrecognised fields are written after all known ones, in the order they were collected.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // The total must equal exactly the bytes InternalWriteTo emits, because a parent writing this
    // message takes its length prefix from here; a change to either method needs the matching
    // change in the other.
    int size = 0;
    if (HasReservationid) {
      // 1 is the single tag byte for fields 1 to 15; the ulong varint adds 1 to 10 bytes, so
      // Reservationid = 300 costs 1 + 2 = 3 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Reservationid);
    }
    if (reservation_ != null) {
      // ComputeMessageSize includes the length prefix as well as the submessage body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Reservation);
    }
    if (HasMap) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Map);
    }
    if (HasRound) {
      // A negative Int32 is sign-extended to 64 bits and takes 10 varint bytes, so Round = -1
      // costs 11 bytes while Round = 3 costs 2.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Round);
    }
    // Each list sizes its own tags and values; kills [1, 200] costs (1 + 1) + (1 + 2) = 5 bytes,
    // and an empty list costs 0.
    size += kills_.CalculateSize(_repeated_kills_codec);
    size += assists_.CalculateSize(_repeated_assists_codec);
    size += deaths_.CalculateSize(_repeated_deaths_codec);
    size += scores_.CalculateSize(_repeated_scores_codec);
    size += pings_.CalculateSize(_repeated_pings_codec);
    if (HasRoundResult) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoundResult);
    }
    if (HasMatchResult) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MatchResult);
    }
    size += teamScores_.CalculateSize(_repeated_teamScores_codec);
    if (confirm_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Confirm);
    }
    if (HasReservationStage) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReservationStage);
    }
    if (HasMatchDuration) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MatchDuration);
    }
    size += enemyKills_.CalculateSize(_repeated_enemyKills_codec);
    size += enemyHeadshots_.CalculateSize(_repeated_enemyHeadshots_codec);
    size += enemy3Ks_.CalculateSize(_repeated_enemy3Ks_codec);
    size += enemy4Ks_.CalculateSize(_repeated_enemy4Ks_codec);
    size += enemy5Ks_.CalculateSize(_repeated_enemy5Ks_codec);
    size += mvps_.CalculateSize(_repeated_mvps_codec);
    if (HasSpectatorsCount) {
      // Fields numbered 16 and above use 2 tag bytes, matching the two-byte raw tags in
      // InternalWriteTo.
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(SpectatorsCount);
    }
    if (HasSpectatorsCountTv) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(SpectatorsCountTv);
    }
    if (HasSpectatorsCountLnk) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(SpectatorsCountLnk);
    }
    size += enemyKillsAgg_.CalculateSize(_repeated_enemyKillsAgg_codec);
    if (dropInfo_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(DropInfo);
    }
    if (HasBSwitchedTeams) {
      // A bool always takes one value byte, so the cost is the fixed 2 tag bytes plus 1, with no
      // size call needed.
      size += 2 + 1;
    }
    size += enemy2Ks_.CalculateSize(_repeated_enemy2Ks_codec);
    size += playerSpawned_.CalculateSize(_repeated_playerSpawned_codec);
    size += teamSpawnCount_.CalculateSize(_repeated_teamSpawnCount_codec);
    if (HasMaxRounds) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(MaxRounds);
    }
    if (HasMapId) {
      // MapId = 300 costs 2 tag bytes plus 2 varint bytes, 4 in all.
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(MapId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgGCCStrike15_v2_MatchmakingServerRoundStats other) {
    // Merging from null leaves this message unchanged rather than throwing.
    if (other == null) {
      return;
    }
    // Only fields present in other overwrite this message; fields that other lacks keep their
    // current values here.
    if (other.HasReservationid) {
      Reservationid = other.Reservationid;
    }
    if (other.reservation_ != null) {
      // A missing submessage is created empty first, so the merge below fills fields into it, and
      // an existing one is merged field by field instead of being replaced.
      if (reservation_ == null) {
        Reservation = new global::CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve();
      }
      Reservation.MergeFrom(other.Reservation);
    }
    if (other.HasMap) {
      Map = other.Map;
    }
    if (other.HasRound) {
      Round = other.Round;
    }
    // Lists append rather than replace: kills [1, 2] merged with [3] becomes [1, 2, 3], so merging
    // the same message twice doubles its list entries.
    kills_.Add(other.kills_);
    assists_.Add(other.assists_);
    deaths_.Add(other.deaths_);
    scores_.Add(other.scores_);
    pings_.Add(other.pings_);
    if (other.HasRoundResult) {
      RoundResult = other.RoundResult;
    }
    if (other.HasMatchResult) {
      MatchResult = other.MatchResult;
    }
    teamScores_.Add(other.teamScores_);
    if (other.confirm_ != null) {
      if (confirm_ == null) {
        Confirm = new global::CMsgGCCStrike15_v2_MatchmakingGC2ServerConfirm();
      }
      Confirm.MergeFrom(other.Confirm);
    }
    if (other.HasReservationStage) {
      ReservationStage = other.ReservationStage;
    }
    if (other.HasMatchDuration) {
      MatchDuration = other.MatchDuration;
    }
    enemyKills_.Add(other.enemyKills_);
    enemyHeadshots_.Add(other.enemyHeadshots_);
    enemy3Ks_.Add(other.enemy3Ks_);
    enemy4Ks_.Add(other.enemy4Ks_);
    enemy5Ks_.Add(other.enemy5Ks_);
    mvps_.Add(other.mvps_);
    if (other.HasSpectatorsCount) {
      SpectatorsCount = other.SpectatorsCount;
    }
    if (other.HasSpectatorsCountTv) {
      SpectatorsCountTv = other.SpectatorsCountTv;
    }
    if (other.HasSpectatorsCountLnk) {
      SpectatorsCountLnk = other.SpectatorsCountLnk;
    }
    enemyKillsAgg_.Add(other.enemyKillsAgg_);
    if (other.dropInfo_ != null) {
      if (dropInfo_ == null) {
        DropInfo = new global::CMsgGCCStrike15_v2_MatchmakingServerRoundStats.Types.DropInfo();
      }
      DropInfo.MergeFrom(other.DropInfo);
    }
    if (other.HasBSwitchedTeams) {
      BSwitchedTeams = other.BSwitchedTeams;
    }
    enemy2Ks_.Add(other.enemy2Ks_);
    playerSpawned_.Add(other.playerSpawned_);
    teamSpawnCount_.Add(other.teamSpawnCount_);
    if (other.HasMaxRounds) {
      MaxRounds = other.MaxRounds;
    }
    if (other.HasMapId) {
      MapId = other.MapId;
    }
    // Unknown fields from both sides are combined, creating the set here if only other had one.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage hands the stream to the library, which drives InternalMergeFrom; reading adds
    // to whatever the message already holds, in the same way as MergeFrom(other).
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current nested message's length, which
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags with no case, including a known field number arriving with an unexpected wire
          // type, are kept in _unknownFields instead of being rejected.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // A repeated occurrence of a scalar tag overwrites the earlier value, so the last value
          // on the wire wins, and assigning through the property sets its presence bit.
          Reservationid = input.ReadUInt64();
          break;
        }
        case 18: {
          // A second occurrence of this submessage merges into the one already read instead of
          // replacing it.
          if (reservation_ == null) {
            Reservation = new global::CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve();
          }
          input.ReadMessage(Reservation);
          break;
        }
        case 26: {
          // Goes through the Map setter, so the field becomes present even when the decoded string
          // is empty.
          Map = input.ReadString();
          break;
        }
        case 32: {
          Round = input.ReadInt32();
          break;
        }
        // Both wire forms of the list are accepted: 42 is field 5 packed as one length-delimited
        // run, 40 is a single varint element; either way the entries are appended.
        case 42:
        case 40: {
          kills_.AddEntriesFrom(ref input, _repeated_kills_codec);
          break;
        }
        case 50:
        case 48: {
          assists_.AddEntriesFrom(ref input, _repeated_assists_codec);
          break;
        }
        case 58:
        case 56: {
          deaths_.AddEntriesFrom(ref input, _repeated_deaths_codec);
          break;
        }
        case 66:
        case 64: {
          scores_.AddEntriesFrom(ref input, _repeated_scores_codec);
          break;
        }
        case 74:
        case 72: {
          pings_.AddEntriesFrom(ref input, _repeated_pings_codec);
          break;
        }
        case 80: {
          RoundResult = input.ReadInt32();
          break;
        }
        case 88: {
          MatchResult = input.ReadInt32();
          break;
        }
        case 98:
        case 96: {
          teamScores_.AddEntriesFrom(ref input, _repeated_teamScores_codec);
          break;
        }
        case 106: {
          if (confirm_ == null) {
            Confirm = new global::CMsgGCCStrike15_v2_MatchmakingGC2ServerConfirm();
          }
          input.ReadMessage(Confirm);
          break;
        }
        case 112: {
          ReservationStage = input.ReadInt32();
          break;
        }
        case 120: {
          MatchDuration = input.ReadInt32();
          break;
        }
        case 130:
        case 128: {
          enemyKills_.AddEntriesFrom(ref input, _repeated_enemyKills_codec);
          break;
        }
        case 138:
        case 136: {
          enemyHeadshots_.AddEntriesFrom(ref input, _repeated_enemyHeadshots_codec);
          break;
        }
        case 146:
        case 144: {
          enemy3Ks_.AddEntriesFrom(ref input, _repeated_enemy3Ks_codec);
          break;
        }
        case 154:
        case 152: {
          enemy4Ks_.AddEntriesFrom(ref input, _repeated_enemy4Ks_codec);
          break;
        }
        case 162:
        case 160: {
          enemy5Ks_.AddEntriesFrom(ref input, _repeated_enemy5Ks_codec);
          break;
        }
        case 170:
        case 168: {
          mvps_.AddEntriesFrom(ref input, _repeated_mvps_codec);
          break;
        }
        // 176 is the whole decoded tag for field 22; ReadTag has already combined its two wire
        // bytes into one number.
        case 176: {
          SpectatorsCount = input.ReadUInt32();
          break;
        }
        case 184: {
          SpectatorsCountTv = input.ReadUInt32();
          break;
        }
        case 192: {
          SpectatorsCountLnk = input.ReadUInt32();
          break;
        }
        case 202:
        case 200: {
          enemyKillsAgg_.AddEntriesFrom(ref input, _repeated_enemyKillsAgg_codec);
          break;
        }
        case 210: {
          if (dropInfo_ == null) {
            DropInfo = new global::CMsgGCCStrike15_v2_MatchmakingServerRoundStats.Types.DropInfo();
          }
          input.ReadMessage(DropInfo);
          break;
        }
        case 216: {
          // Any nonzero varint reads as true.
          BSwitchedTeams = input.ReadBool();
          break;
        }
        case 226:
        case 224: {
          enemy2Ks_.AddEntriesFrom(ref input, _repeated_enemy2Ks_codec);
          break;
        }
        case 234:
        case 232: {
          playerSpawned_.AddEntriesFrom(ref input, _repeated_playerSpawned_codec);
          break;
        }
        case 242:
        case 240: {
          teamSpawnCount_.AddEntriesFrom(ref input, _repeated_teamSpawnCount_codec);
          break;
        }
        case 248: {
          MaxRounds = input.ReadUInt32();
          break;
        }
        // 256 is field 32 with wire type 0, the largest tag this message handles.
        case 256: {
          MapId = input.ReadInt32();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the CMsgGCCStrike15_v2_MatchmakingServerRoundStats message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed partial class DropInfo : pb::IMessage<DropInfo>
        , pb::IBufferMessage
    {
      /// <summary>
      /// DropInfo carries one optional uint and uses the same presence, copy, merge and
      /// serialisation scheme as the outer message; its parser likewise starts from an empty
      /// instance.
      /// </summary>
      private static readonly pb::MessageParser<DropInfo> _parser = new pb::MessageParser<DropInfo>(() => new DropInfo());
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Only bit 1 is used, marking account_mvp as present.
      /// </summary>
      private int _hasBits0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<DropInfo> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Taken as the first nested type of the outer message's descriptor, so it relies on that
        // nesting order.
        get { return global::CMsgGCCStrike15_v2_MatchmakingServerRoundStats.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public DropInfo() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public DropInfo(DropInfo other) : this() {
        // Copying the mask with the value keeps HasAccountMvp and the getter identical in the
        // copy.
        _hasBits0 = other._hasBits0;
        accountMvp_ = other.accountMvp_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public DropInfo Clone() {
        return new DropInfo(this);
      }

      /// <summary>Field number for the "account_mvp" field.</summary>
      public const int AccountMvpFieldNumber = 1;
      private static readonly uint AccountMvpDefaultValue = 0;

      private uint accountMvp_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint AccountMvp {
        // Returns 0 while bit 1 is clear, even if an older value is still stored.
        get { if ((_hasBits0 & 1) != 0) { return accountMvp_; } else { return AccountMvpDefaultValue; } }
        set {
          _hasBits0 |= 1;
          accountMvp_ = value;
        }
      }
      /// <summary>Gets whether the "account_mvp" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasAccountMvp {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "account_mvp" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearAccountMvp() {
        // Only the bit is cleared; accountMvp_ keeps its value but is ignored from now on.
        _hasBits0 &= ~1;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as DropInfo);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(DropInfo other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compared through the getter, so an unset field and one set to 0 compare equal.
        if (AccountMvp != other.AccountMvp) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // Only a present value contributes, so an empty DropInfo hashes to 1 when it also has no
        // unknown fields.
        if (HasAccountMvp) hash ^= AccountMvp.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        // JSON text meant for logs and debugging.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(pb::CodedOutputStream output) {
        output.WriteRawMessage(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (HasAccountMvp) {
          // Tag 8 is field 1 as a varint, and only a present value is written.
          output.WriteRawTag(8);
          output.WriteUInt32(AccountMvp);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (HasAccountMvp) {
          // AccountMvp = 5 costs 1 + 1 = 2 bytes and 300 costs 1 + 2 = 3; this must stay in step
          // with InternalWriteTo.
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AccountMvp);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(DropInfo other) {
        // A null source leaves this message unchanged.
        if (other == null) {
          return;
        }
        // An unset field in other never overwrites a value here.
        if (other.HasAccountMvp) {
          AccountMvp = other.AccountMvp;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        // The library drives InternalMergeFrom below; reading adds to the current contents.
        input.ReadRawMessage(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // Reads until ReadTag returns 0 at the end of this message's bytes.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Any tag other than 8 is kept as an unknown field and written back on
              // serialisation.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              // A repeated tag 8 overwrites the earlier value, so the last one read wins.
              AccountMvp = input.ReadUInt32();
              break;
            }
          }
        }
      }
    }

  }
  #endregion

}

#endregion


#endregion Designer generated code
