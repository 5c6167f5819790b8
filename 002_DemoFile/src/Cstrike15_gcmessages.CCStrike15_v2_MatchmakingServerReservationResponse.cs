/*
 * Holds one reservation-response message and converts it to and from the protobuf wire format.
 * Scalar fields record presence in a shared bit mask, string fields by being non-null, and the two
 * nested messages by a non-null reference. The Has and Clear members, Equals, GetHashCode,
 * writing, sizing and merging all test presence in that same way. Writing goes from WriteTo into
 * InternalWriteTo, which emits set fields in field-number order, and CalculateSize must add up
 * exactly the bytes that method writes. Parsing goes from MergeFrom(CodedInputStream) into
 * InternalMergeFrom, which dispatches on each tag and keeps tags it does not know so they survive
 * a round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages

public sealed partial class CMsgGCCStrike15_v2_MatchmakingServerReservationResponse : pb::IMessage<CMsgGCCStrike15_v2_MatchmakingServerReservationResponse>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory builds a fresh empty instance for every parse; Parser exposes it.
  /// </summary>
  private static readonly pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingServerReservationResponse> _parser = new pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingServerReservationResponse>(() => new CMsgGCCStrike15_v2_MatchmakingServerReservationResponse());
  /// <summary>
  /// Holds wire fields with tags this class does not handle, collected while parsing. It stays null
  /// until one is seen, which is why writing, sizing and hashing check it for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// One presence bit per scalar field: 1 reservationid, 2 gc_reservation_sent, 4 server_version, 8
  /// through 64 the four reward fields, 128 legacy_steamdatagram_port, 256 test_token, 512 flags,
  /// 1024 steamdatagram_routing, 2048 system_load, 4096 cpus_online. Bits follow field numbers, not
  /// the order the properties are declared in. Strings, nested messages and lists track presence
  /// without this mask.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingServerReservationResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looked up by position in the reflection descriptor's message list, so the index has to match
    // where this message sits in that descriptor.
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[36]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_MatchmakingServerReservationResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_MatchmakingServerReservationResponse(CMsgGCCStrike15_v2_MatchmakingServerReservationResponse other) : this() {
    // Copying the mask first keeps every Has property of the copy in step with the source, because
    // the scalar backing fields below are copied whether they are set or not.
    _hasBits0 = other._hasBits0;
    reservationid_ = other.reservationid_;
    // Nested messages are cloned, so changing the copy's Reservation or TvInfo leaves the source
    // untouched; a null stays null, meaning the field remains unset.
    reservation_ = other.reservation_ != null ? other.reservation_.Clone() : null;
    // Strings are immutable, so sharing the reference is enough, and a null map_ carries over as
    // unset.
    map_ = other.map_;
    gcReservationSent_ = other.gcReservationSent_;
    serverVersion_ = other.serverVersion_;
    tvInfo_ = other.tvInfo_ != null ? other.tvInfo_.Clone() : null;
    // Lists are cloned rather than shared, because the fields are readonly and callers edit them
    // in place through RewardPlayerAccounts and IdlePlayerAccounts.
    rewardPlayerAccounts_ = other.rewardPlayerAccounts_.Clone();
    idlePlayerAccounts_ = other.idlePlayerAccounts_.Clone();
    rewardItemAttrDefIdx_ = other.rewardItemAttrDefIdx_;
    rewardItemAttrValue_ = other.rewardItemAttrValue_;
    rewardItemAttrRewardIdx_ = other.rewardItemAttrRewardIdx_;
    rewardDropList_ = other.rewardDropList_;
    tournamentTag_ = other.tournamentTag_;
    legacySteamdatagramPort_ = other.legacySteamdatagramPort_;
    steamdatagramRouting_ = other.steamdatagramRouting_;
    testToken_ = other.testToken_;
    flags_ = other.flags_;
    systemLoad_ = other.systemLoad_;
    cpusOnline_ = other.cpusOnline_;
    // Unknown fields are cloned too, so a copy writes the same extra bytes as its source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_MatchmakingServerReservationResponse Clone() {
    // Deep copy through the copy constructor; see there for which members are cloned and which are
    // shared.
    return new CMsgGCCStrike15_v2_MatchmakingServerReservationResponse(this);
  }

  /// <summary>Field number for the "reservationid" field.</summary>
  public const int ReservationidFieldNumber = 1;
  /// <summary>
  /// Returned by the getter while bit 1 is clear, so an unset field reads the same as one set to
  /// zero; only HasReservationid tells them apart.
  /// </summary>
  private static readonly ulong ReservationidDefaultValue = 0UL;

  private ulong reservationid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Reservationid {
    // After ClearReservationid the backing field can still hold an old value, because clearing
    // only drops the bit; this mask check hides that value.
    get { if ((_hasBits0 & 1) != 0) { return reservationid_; } else { return ReservationidDefaultValue; } }
    set {
      // Setting any value, zero included, marks the field present, so it is written even when it
      // equals the default.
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
    // Only the bit is cleared; the stale value in reservationid_ stays but is never read while the
    // bit is off.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "reservation" field.</summary>
  public const int ReservationFieldNumber = 2;
  /// <summary>
  /// Presence of this nested message is a non-null reference, and it has no Has or Clear member.
  /// Assigning null through the setter, which performs no check, drops it from output.
  /// </summary>
  private global::CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve reservation_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve Reservation {
    get { return reservation_; }
    set {
      reservation_ = value;
    }
  }

  /// <summary>Field number for the "map" field.</summary>
  public const int MapFieldNumber = 3;
  private static readonly string MapDefaultValue = "";

  private string map_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Map {
    // An unset map reads as the default value, so test HasMap rather than the value to know
    // whether a map was sent.
    get { return map_ ?? MapDefaultValue; }
    set {
      // Null is rejected here because null is how the field records that it is unset; ClearMap is
      // the way to unset it.
      map_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "map" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMap {
    // Presence is the reference itself, not a bit in _hasBits0.
    get { return map_ != null; }
  }
  /// <summary>Clears the value of the "map" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMap() {
    map_ = null;
  }

  /// <summary>Field number for the "gc_reservation_sent" field.</summary>
  public const int GcReservationSentFieldNumber = 4;
  private static readonly ulong GcReservationSentDefaultValue = 0UL;

  private ulong gcReservationSent_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong GcReservationSent {
    // Bit 2 guards this field, with the same read, set and clear pattern as Reservationid.
    get { if ((_hasBits0 & 2) != 0) { return gcReservationSent_; } else { return GcReservationSentDefaultValue; } }
    set {
      _hasBits0 |= 2;
      gcReservationSent_ = value;
    }
  }
  /// <summary>Gets whether the "gc_reservation_sent" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasGcReservationSent {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "gc_reservation_sent" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearGcReservationSent() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "server_version" field.</summary>
  public const int ServerVersionFieldNumber = 5;
  private static readonly uint ServerVersionDefaultValue = 0;

  private uint serverVersion_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ServerVersion {
    get { if ((_hasBits0 & 4) != 0) { return serverVersion_; } else { return ServerVersionDefaultValue; } }
    set {
      _hasBits0 |= 4;
      serverVersion_ = value;
    }
  }
  /// <summary>Gets whether the "server_version" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasServerVersion {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "server_version" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearServerVersion() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "tv_info" field.</summary>
  public const int TvInfoFieldNumber = 6;
  /// <summary>
  /// Second nested message, handled like reservation_: null means absent, it is cloned on copy, and
  /// it is merged field by field.
  /// </summary>
  private global::ServerHltvInfo tvInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ServerHltvInfo TvInfo {
    get { return tvInfo_; }
    set {
      tvInfo_ = value;
    }
  }

  /// <summary>Field number for the "reward_player_accounts" field.</summary>
  public const int RewardPlayerAccountsFieldNumber = 7;
  /// <summary>
  /// Tag 56 is field 7 with the varint wire type, so on write each account is emitted as its own
  /// tag and value. The parser also accepts the length-delimited packed form under tag 58.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_rewardPlayerAccounts_codec
      = pb::FieldCodec.ForUInt32(56);
  /// <summary>
  /// Readonly and never null, so the list always exists; an empty list writes nothing and adds no
  /// size.
  /// </summary>
  private readonly pbc::RepeatedField<uint> rewardPlayerAccounts_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> RewardPlayerAccounts {
    get { return rewardPlayerAccounts_; }
  }

  /// <summary>Field number for the "idle_player_accounts" field.</summary>
  public const int IdlePlayerAccountsFieldNumber = 8;
  /// <summary>
  /// Same scheme as the reward list: tag 64 is field 8 as varint, and 66 is its packed form.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_idlePlayerAccounts_codec
      = pb::FieldCodec.ForUInt32(64);
  private readonly pbc::RepeatedField<uint> idlePlayerAccounts_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> IdlePlayerAccounts {
    get { return idlePlayerAccounts_; }
  }

  /// <summary>Field number for the "reward_item_attr_def_idx" field.</summary>
  public const int RewardItemAttrDefIdxFieldNumber = 9;
  private static readonly uint RewardItemAttrDefIdxDefaultValue = 0;

  private uint rewardItemAttrDefIdx_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint RewardItemAttrDefIdx {
    // Bits 8, 16, 32 and 64 cover the four reward fields, in field-number order.
    get { if ((_hasBits0 & 8) != 0) { return rewardItemAttrDefIdx_; } else { return RewardItemAttrDefIdxDefaultValue; } }
    set {
      _hasBits0 |= 8;
      rewardItemAttrDefIdx_ = value;
    }
  }
  /// <summary>Gets whether the "reward_item_attr_def_idx" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRewardItemAttrDefIdx {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "reward_item_attr_def_idx" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRewardItemAttrDefIdx() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "reward_item_attr_value" field.</summary>
  public const int RewardItemAttrValueFieldNumber = 10;
  private static readonly uint RewardItemAttrValueDefaultValue = 0;

  private uint rewardItemAttrValue_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint RewardItemAttrValue {
    get { if ((_hasBits0 & 16) != 0) { return rewardItemAttrValue_; } else { return RewardItemAttrValueDefaultValue; } }
    set {
      _hasBits0 |= 16;
      rewardItemAttrValue_ = value;
    }
  }
  /// <summary>Gets whether the "reward_item_attr_value" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRewardItemAttrValue {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "reward_item_attr_value" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRewardItemAttrValue() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "reward_item_attr_reward_idx" field.</summary>
  public const int RewardItemAttrRewardIdxFieldNumber = 11;
  private static readonly uint RewardItemAttrRewardIdxDefaultValue = 0;

  private uint rewardItemAttrRewardIdx_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint RewardItemAttrRewardIdx {
    get { if ((_hasBits0 & 32) != 0) { return rewardItemAttrRewardIdx_; } else { return RewardItemAttrRewardIdxDefaultValue; } }
    set {
      _hasBits0 |= 32;
      rewardItemAttrRewardIdx_ = value;
    }
  }
  /// <summary>Gets whether the "reward_item_attr_reward_idx" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRewardItemAttrRewardIdx {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "reward_item_attr_reward_idx" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRewardItemAttrRewardIdx() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "reward_drop_list" field.</summary>
  public const int RewardDropListFieldNumber = 12;
  private static readonly uint RewardDropListDefaultValue = 0;

  private uint rewardDropList_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint RewardDropList {
    get { if ((_hasBits0 & 64) != 0) { return rewardDropList_; } else { return RewardDropListDefaultValue; } }
    set {
      _hasBits0 |= 64;
      rewardDropList_ = value;
    }
  }
  /// <summary>Gets whether the "reward_drop_list" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRewardDropList {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "reward_drop_list" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRewardDropList() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "tournament_tag" field.</summary>
  public const int TournamentTagFieldNumber = 13;
  private static readonly string TournamentTagDefaultValue = "";

  private string tournamentTag_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string TournamentTag {
    get { return tournamentTag_ ?? TournamentTagDefaultValue; }
    set {
      // Same null rule as Map: null is rejected, and ClearTournamentTag is the way to unset the
      // field.
      tournamentTag_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "tournament_tag" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTournamentTag {
    get { return tournamentTag_ != null; }
  }
  /// <summary>Clears the value of the "tournament_tag" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTournamentTag() {
    tournamentTag_ = null;
  }

  /// <summary>Field number for the "legacy_steamdatagram_port" field.</summary>
  public const int LegacySteamdatagramPortFieldNumber = 14;
  private static readonly uint LegacySteamdatagramPortDefaultValue = 0;

  private uint legacySteamdatagramPort_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint LegacySteamdatagramPort {
    // Bit 128 is the last bit used by a field numbered below 15.
    get { if ((_hasBits0 & 128) != 0) { return legacySteamdatagramPort_; } else { return LegacySteamdatagramPortDefaultValue; } }
    set {
      _hasBits0 |= 128;
      legacySteamdatagramPort_ = value;
    }
  }
  /// <summary>Gets whether the "legacy_steamdatagram_port" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasLegacySteamdatagramPort {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "legacy_steamdatagram_port" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearLegacySteamdatagramPort() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "steamdatagram_routing" field.</summary>
  public const int SteamdatagramRoutingFieldNumber = 17;
  private static readonly uint SteamdatagramRoutingDefaultValue = 0;

  private uint steamdatagramRouting_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint SteamdatagramRouting {
    // Field 17 is declared before test_token and flags but takes bit 1024, after their 256 and
    // 512, because bits are assigned by field number.
    get { if ((_hasBits0 & 1024) != 0) { return steamdatagramRouting_; } else { return SteamdatagramRoutingDefaultValue; } }
    set {
      _hasBits0 |= 1024;
      steamdatagramRouting_ = value;
    }
  }
  /// <summary>Gets whether the "steamdatagram_routing" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSteamdatagramRouting {
    get { return (_hasBits0 & 1024) != 0; }
  }
  /// <summary>Clears the value of the "steamdatagram_routing" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSteamdatagramRouting() {
    _hasBits0 &= ~1024;
  }

  /// <summary>Field number for the "test_token" field.</summary>
  public const int TestTokenFieldNumber = 15;
  private static readonly uint TestTokenDefaultValue = 0;

  private uint testToken_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TestToken {
    // Unlike the other integers here, this uses the fixed32 wire type: on the wire it always takes
    // four bytes after its tag, whatever the value.
    get { if ((_hasBits0 & 256) != 0) { return testToken_; } else { return TestTokenDefaultValue; } }
    set {
      _hasBits0 |= 256;
      testToken_ = value;
    }
  }
  /// <summary>Gets whether the "test_token" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTestToken {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "test_token" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTestToken() {
    _hasBits0 &= ~256;
  }

  /// <summary>Field number for the "flags" field.</summary>
  public const int FlagsFieldNumber = 16;
  private static readonly uint FlagsDefaultValue = 0;

  private uint flags_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Flags {
    // Flags are stored and compared as a plain number; no bit inside them is read here.
    get { if ((_hasBits0 & 512) != 0) { return flags_; } else { return FlagsDefaultValue; } }
    set {
      _hasBits0 |= 512;
      flags_ = value;
    }
  }
  /// <summary>Gets whether the "flags" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasFlags {
    get { return (_hasBits0 & 512) != 0; }
  }
  /// <summary>Clears the value of the "flags" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearFlags() {
    _hasBits0 &= ~512;
  }

  /// <summary>Field number for the "system_load" field.</summary>
  public const int SystemLoadFieldNumber = 18;
  private static readonly uint SystemLoadDefaultValue = 0;

  private uint systemLoad_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint SystemLoad {
    get { if ((_hasBits0 & 2048) != 0) { return systemLoad_; } else { return SystemLoadDefaultValue; } }
    set {
      _hasBits0 |= 2048;
      systemLoad_ = value;
    }
  }
  /// <summary>Gets whether the "system_load" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSystemLoad {
    get { return (_hasBits0 & 2048) != 0; }
  }
  /// <summary>Clears the value of the "system_load" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSystemLoad() {
    _hasBits0 &= ~2048;
  }

  /// <summary>Field number for the "cpus_online" field.</summary>
  public const int CpusOnlineFieldNumber = 19;
  private static readonly uint CpusOnlineDefaultValue = 0;

  private uint cpusOnline_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint CpusOnline {
    // 4096 is the highest bit used, so the thirteen scalar fields fit in the int mask with room to
    // spare.
    get { if ((_hasBits0 & 4096) != 0) { return cpusOnline_; } else { return CpusOnlineDefaultValue; } }
    set {
      _hasBits0 |= 4096;
      cpusOnline_ = value;
    }
  }
  /// <summary>Gets whether the "cpus_online" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasCpusOnline {
    get { return (_hasBits0 & 4096) != 0; }
  }
  /// <summary>Clears the value of the "cpus_online" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearCpusOnline() {
    _hasBits0 &= ~4096;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // A null or a different type becomes null through the cast and so compares unequal.
    return Equals(other as CMsgGCCStrike15_v2_MatchmakingServerReservationResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgGCCStrike15_v2_MatchmakingServerReservationResponse? other) {
    if (other == null) {
      return false;
    }
    // Shortcut for the same instance, which skips the field walk.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Scalars are compared through their getters, so an unset field equals one explicitly set to
    // its default.
    if (Reservationid != other.Reservationid) return false;
    // object.Equals handles a null on either side and otherwise defers to the nested message's own
    // Equals.
    if (!object.Equals(Reservation, other.Reservation)) return false;
    if (Map != other.Map) return false;
    if (GcReservationSent != other.GcReservationSent) return false;
    if (ServerVersion != other.ServerVersion) return false;
    if (!object.Equals(TvInfo, other.TvInfo)) return false;
    // Lists compare element by element in order, so the same accounts in a different order are
    // unequal.
    if(!rewardPlayerAccounts_.Equals(other.rewardPlayerAccounts_)) return false;
    if(!idlePlayerAccounts_.Equals(other.idlePlayerAccounts_)) return false;
    if (RewardItemAttrDefIdx != other.RewardItemAttrDefIdx) return false;
    if (RewardItemAttrValue != other.RewardItemAttrValue) return false;
    if (RewardItemAttrRewardIdx != other.RewardItemAttrRewardIdx) return false;
    if (RewardDropList != other.RewardDropList) return false;
    if (TournamentTag != other.TournamentTag) return false;
    if (LegacySteamdatagramPort != other.LegacySteamdatagramPort) return false;
    if (SteamdatagramRouting != other.SteamdatagramRouting) return false;
    if (TestToken != other.TestToken) return false;
    if (Flags != other.Flags) return false;
    if (SystemLoad != other.SystemLoad) return false;
    if (CpusOnline != other.CpusOnline) return false;
    // Unknown fields must match too, so two messages with identical known fields but different
    // extra tags are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts from 1 and XORs in the hash of each present field, so the result does not depend on
    // the order of the lines below.
    int hash = 1;
    if (HasReservationid) hash ^= Reservationid.GetHashCode();
    // Each nested message adds its own hash only when present.
    if (reservation_ != null) hash ^= Reservation.GetHashCode();
    if (HasMap) hash ^= Map.GetHashCode();
    if (HasGcReservationSent) hash ^= GcReservationSent.GetHashCode();
    if (HasServerVersion) hash ^= ServerVersion.GetHashCode();
    if (tvInfo_ != null) hash ^= TvInfo.GetHashCode();
    // Lists are hashed unconditionally, so an empty list still adds its hash.
    hash ^= rewardPlayerAccounts_.GetHashCode();
    hash ^= idlePlayerAccounts_.GetHashCode();
    if (HasRewardItemAttrDefIdx) hash ^= RewardItemAttrDefIdx.GetHashCode();
    if (HasRewardItemAttrValue) hash ^= RewardItemAttrValue.GetHashCode();
    if (HasRewardItemAttrRewardIdx) hash ^= RewardItemAttrRewardIdx.GetHashCode();
    if (HasRewardDropList) hash ^= RewardDropList.GetHashCode();
    if (HasTournamentTag) hash ^= TournamentTag.GetHashCode();
    if (HasLegacySteamdatagramPort) hash ^= LegacySteamdatagramPort.GetHashCode();
    if (HasSteamdatagramRouting) hash ^= SteamdatagramRouting.GetHashCode();
    if (HasTestToken) hash ^= TestToken.GetHashCode();
    if (HasFlags) hash ^= Flags.GetHashCode();
    if (HasSystemLoad) hash ^= SystemLoad.GetHashCode();
    if (HasCpusOnline) hash ^= CpusOnline.GetHashCode();
    // Unknown fields count only once some have been parsed or merged in.
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces the JSON diagnostic form of the message for debugging and logging, not a wire
    // encoding.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands the stream to the buffer-based writer, which ends up in InternalWriteTo below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each set field is written as a precomputed tag followed by its value; tag 8 is field 1 with
    // the varint wire type (1 << 3 | 0).
    if (HasReservationid) {
      output.WriteRawTag(8);
      output.WriteUInt64(Reservationid);
    }
    if (reservation_ != null) {
      // Tag 18 is field 2 with the length-delimited type; WriteMessage writes the nested message's
      // size before its bytes.
      output.WriteRawTag(18);
      output.WriteMessage(Reservation);
    }
    if (HasMap) {
      output.WriteRawTag(26);
      output.WriteString(Map);
    }
    if (HasGcReservationSent) {
      output.WriteRawTag(32);
      output.WriteUInt64(GcReservationSent);
    }
    if (HasServerVersion) {
      output.WriteRawTag(40);
      output.WriteUInt32(ServerVersion);
    }
    if (tvInfo_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(TvInfo);
    }
    // Empty lists write nothing; otherwise each element gets its codec's tag.
    rewardPlayerAccounts_.WriteTo(ref output, _repeated_rewardPlayerAccounts_codec);
    idlePlayerAccounts_.WriteTo(ref output, _repeated_idlePlayerAccounts_codec);
    if (HasRewardItemAttrDefIdx) {
      output.WriteRawTag(72);
      output.WriteUInt32(RewardItemAttrDefIdx);
    }
    if (HasRewardItemAttrValue) {
      output.WriteRawTag(80);
      output.WriteUInt32(RewardItemAttrValue);
    }
    if (HasRewardItemAttrRewardIdx) {
      output.WriteRawTag(88);
      output.WriteUInt32(RewardItemAttrRewardIdx);
    }
    if (HasRewardDropList) {
      output.WriteRawTag(96);
      output.WriteUInt32(RewardDropList);
    }
    if (HasTournamentTag) {
      output.WriteRawTag(106);
      output.WriteString(TournamentTag);
    }
    if (HasLegacySteamdatagramPort) {
      output.WriteRawTag(112);
      output.WriteUInt32(LegacySteamdatagramPort);
    }
    if (HasTestToken) {
      // Tag 125 is field 15 with wire type 5, fixed32, matched by WriteFixed32 instead of a
      // varint.
      output.WriteRawTag(125);
      output.WriteFixed32(TestToken);
    }
    if (HasFlags) {
      // Field 16 gives tag 128, which does not fit in seven bits, so its varint takes two bytes,
      // 128 and 1. Fields 16 to 19 all use two-byte tags.
      output.WriteRawTag(128, 1);
      output.WriteUInt32(Flags);
    }
    // Written after flags although declared before it, which keeps output in field-number order:
    // 17 after 16.
    if (HasSteamdatagramRouting) {
      output.WriteRawTag(136, 1);
      output.WriteUInt32(SteamdatagramRouting);
    }
    if (HasSystemLoad) {
      output.WriteRawTag(144, 1);
      output.WriteUInt32(SystemLoad);
    }
    if (HasCpusOnline) {
      output.WriteRawTag(152, 1);
      output.WriteUInt32(CpusOnline);
    }
    // Unknown fields go last, after every known field, whatever position they had in the parsed
    // input.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must match InternalWriteTo byte for byte, because callers use it to size output and as the
    // length prefix when this message is nested in another. Any field added to one method has to
    // be added to the other.
    var size = 0;
    if (HasReservationid) {
      // The 1 is the one-byte tag for fields 1 to 15, added to the varint length of the value. For
      // example, a value of 300 takes 2 bytes, so the field costs 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Reservationid);
    }
    if (reservation_ != null) {
      // ComputeMessageSize counts the nested message's length prefix plus its body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Reservation);
    }
    if (HasMap) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Map);
    }
    if (HasGcReservationSent) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(GcReservationSent);
    }
    if (HasServerVersion) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerVersion);
    }
    if (tvInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TvInfo);
    }
    // The list computes its own size from the codec, one tag byte per element plus each varint,
    // and 0 when empty.
    size += rewardPlayerAccounts_.CalculateSize(_repeated_rewardPlayerAccounts_codec);
    size += idlePlayerAccounts_.CalculateSize(_repeated_idlePlayerAccounts_codec);
    if (HasRewardItemAttrDefIdx) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RewardItemAttrDefIdx);
    }
    if (HasRewardItemAttrValue) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RewardItemAttrValue);
    }
    if (HasRewardItemAttrRewardIdx) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RewardItemAttrRewardIdx);
    }
    if (HasRewardDropList) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RewardDropList);
    }
    if (HasTournamentTag) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TournamentTag);
    }
    if (HasLegacySteamdatagramPort) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LegacySteamdatagramPort);
    }
    if (HasSteamdatagramRouting) {
      // 2 bytes for the tag because field 17 lies above 15, matching the two-byte tag written for
      // it.
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(SteamdatagramRouting);
    }
    if (HasTestToken) {
      // Fixed32 needs no size computation: one tag byte plus always four value bytes.
      size += 1 + 4;
    }
    if (HasFlags) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Flags);
    }
    if (HasSystemLoad) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(SystemLoad);
    }
    if (HasCpusOnline) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(CpusOnline);
    }
    if (_unknownFields != null) {
      // Counted so the total includes the bytes appended at the end of InternalWriteTo.
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgGCCStrike15_v2_MatchmakingServerReservationResponse? other) {
    // Merging null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only fields present in other overwrite this one; absent fields leave current values alone,
    // so merging an empty message changes nothing.
    if (other.HasReservationid) {
      Reservationid = other.Reservationid;
    }
    if (other.reservation_ != null) {
      // A missing nested message is created first, so the merge below combines fields instead of
      // replacing the whole object. For example, merging two reservations keeps fields set only in
      // the target.
      if (reservation_ == null) {
        Reservation = new global::CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve();
      }
      Reservation.MergeFrom(other.Reservation);
    }
    if (other.HasMap) {
      Map = other.Map;
    }
    if (other.HasGcReservationSent) {
      GcReservationSent = other.GcReservationSent;
    }
    if (other.HasServerVersion) {
      ServerVersion = other.ServerVersion;
    }
    if (other.tvInfo_ != null) {
      if (tvInfo_ == null) {
        TvInfo = new global::ServerHltvInfo();
      }
      TvInfo.MergeFrom(other.TvInfo);
    }
    // Lists are concatenated, not replaced: merging [1, 2] into [3] gives [3, 1, 2].
    rewardPlayerAccounts_.Add(other.rewardPlayerAccounts_);
    idlePlayerAccounts_.Add(other.idlePlayerAccounts_);
    if (other.HasRewardItemAttrDefIdx) {
      RewardItemAttrDefIdx = other.RewardItemAttrDefIdx;
    }
    if (other.HasRewardItemAttrValue) {
      RewardItemAttrValue = other.RewardItemAttrValue;
    }
    if (other.HasRewardItemAttrRewardIdx) {
      RewardItemAttrRewardIdx = other.RewardItemAttrRewardIdx;
    }
    if (other.HasRewardDropList) {
      RewardDropList = other.RewardDropList;
    }
    if (other.HasTournamentTag) {
      TournamentTag = other.TournamentTag;
    }
    if (other.HasLegacySteamdatagramPort) {
      LegacySteamdatagramPort = other.LegacySteamdatagramPort;
    }
    if (other.HasSteamdatagramRouting) {
      SteamdatagramRouting = other.SteamdatagramRouting;
    }
    if (other.HasTestToken) {
      TestToken = other.TestToken;
    }
    if (other.HasFlags) {
      Flags = other.Flags;
    }
    if (other.HasSystemLoad) {
      SystemLoad = other.SystemLoad;
    }
    if (other.HasCpusOnline) {
      CpusOnline = other.CpusOnline;
    }
    // Unknown fields from both sides are combined; the helper takes the current set, which may
    // still be null, and returns the merged one.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads into this instance through the buffer-based reader, which ends up in
    // InternalMergeFrom. Existing values are merged with, not cleared.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. Each case consumes exactly
    // one field, so the next tag starts at the right byte.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Tags not listed below are kept in _unknownFields rather than dropped. This includes
          // known field numbers that arrive with an unexpected wire type.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // The cases mirror the tags InternalWriteTo emits, so adding a field means giving the same
        // tag to this switch and to the writer.
        case 8: {
          Reservationid = input.ReadUInt64();
          break;
        }
        case 18: {
          // A repeated tag for the same nested message merges into the existing one instead of
          // replacing it, matching MergeFrom.
          if (reservation_ == null) {
            Reservation = new global::CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve();
          }
          input.ReadMessage(Reservation);
          break;
        }
        case 26: {
          // A later occurrence of the same scalar tag overwrites the earlier value, so the last
          // one read wins.
          Map = input.ReadString();
          break;
        }
        case 32: {
          GcReservationSent = input.ReadUInt64();
          break;
        }
        case 40: {
          ServerVersion = input.ReadUInt32();
          break;
        }
        case 50: {
          if (tvInfo_ == null) {
            TvInfo = new global::ServerHltvInfo();
          }
          input.ReadMessage(TvInfo);
          break;
        }
        // 58 is the packed form and 56 the one-value-per-tag form; AddEntriesFrom reads either and
        // appends.
        case 58:
        case 56: {
          rewardPlayerAccounts_.AddEntriesFrom(ref input, _repeated_rewardPlayerAccounts_codec);
          break;
        }
        case 66:
        case 64: {
          idlePlayerAccounts_.AddEntriesFrom(ref input, _repeated_idlePlayerAccounts_codec);
          break;
        }
        case 72: {
          RewardItemAttrDefIdx = input.ReadUInt32();
          break;
        }
        case 80: {
          RewardItemAttrValue = input.ReadUInt32();
          break;
        }
        case 88: {
          RewardItemAttrRewardIdx = input.ReadUInt32();
          break;
        }
        case 96: {
          RewardDropList = input.ReadUInt32();
          break;
        }
        case 106: {
          TournamentTag = input.ReadString();
          break;
        }
        case 112: {
          LegacySteamdatagramPort = input.ReadUInt32();
          break;
        }
        // Read as four fixed bytes, matching wire type 5 in tag 125.
        case 125: {
          TestToken = input.ReadFixed32();
          break;
        }
        // ReadTag returns the full decoded tag, so the two bytes 128, 1 arrive here as the single
        // value 128.
        case 128: {
          Flags = input.ReadUInt32();
          break;
        }
        // Field 17 is accepted wherever it appears in the input, even though the writer puts it
        // after flags.
        case 136: {
          SteamdatagramRouting = input.ReadUInt32();
          break;
        }
        case 144: {
          SystemLoad = input.ReadUInt32();
          break;
        }
        case 152: {
          CpusOnline = input.ReadUInt32();
          break;
        }
      }
    }
  }
}

#endregion


#endregion Designer generated code
