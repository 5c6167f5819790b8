/*
 * Holds a broadcast server's status as eighteen numeric fields, whose presence is tracked in the
 * bit mask _hasBits0, and two string fields, whose presence is a non-null reference. Any
 * unrecognised input is kept in _unknownFields. Parsing enters through Parser or
 * MergeFrom(CodedInputStream), both of which reach InternalMergeFrom, where each recognised tag
 * assigns a property and the setter marks the field present. Writing goes from WriteTo into
 * InternalWriteTo, which emits only present fields, and CalculateSize counts the same fields.
 * Merging, copying and cloning all rely on that presence state, so a field counts as set by its
 * bit or reference, never by its value.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Implementing IBufferMessage lets the library parse and write this type through ref ParseContext
/// and WriteContext, which the interface members at the end of the class use.
/// </summary>
public sealed class ServerHltvInfo : pb::IMessage<ServerHltvInfo>
    , pb::IBufferMessage
{
  /// <summary>
  /// The factory builds a fresh empty instance for each parse, so separately parsed messages never
  /// share field state or unknown-field sets.
  /// </summary>
  private static readonly pb::MessageParser<ServerHltvInfo> _parser = new pb::MessageParser<ServerHltvInfo>(() => new ServerHltvInfo());
  /// <summary>
  /// Stays null until InternalMergeFrom meets its first unrecognised tag. Equals, GetHashCode,
  /// CalculateSize and InternalWriteTo all take it into account, so unrecognised data survives a
  /// parse followed by a write.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the eighteen numeric fields, in declaration order: 1 is TvUdpPort, and each
  /// later field doubles the bit, up to 131072 for Flags. For example, setting only TvSlots and
  /// Flags leaves the mask at 4 + 131072 = 131076. The two string fields use no bit here.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ServerHltvInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Returns the entry at index 16 of the message types listed by the file-level descriptor;
    // reflection-based callers, such as the JSON formatter used in ToString, read the field layout
    // from it.
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[16]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ServerHltvInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ServerHltvInfo(ServerHltvInfo other) : this() {
    // Copying the mask first carries presence over as well as values, so a field explicitly set to
    // zero in other is still reported as set in the copy. The string references can be shared
    // because strings are immutable.
    _hasBits0 = other._hasBits0;
    tvUdpPort_ = other.tvUdpPort_;
    tvWatchKey_ = other.tvWatchKey_;
    tvSlots_ = other.tvSlots_;
    tvClients_ = other.tvClients_;
    tvProxies_ = other.tvProxies_;
    tvTime_ = other.tvTime_;
    gameType_ = other.gameType_;
    gameMapgroup_ = other.gameMapgroup_;
    gameMap_ = other.gameMap_;
    tvMasterSteamid_ = other.tvMasterSteamid_;
    tvLocalSlots_ = other.tvLocalSlots_;
    tvLocalClients_ = other.tvLocalClients_;
    tvLocalProxies_ = other.tvLocalProxies_;
    tvRelaySlots_ = other.tvRelaySlots_;
    tvRelayClients_ = other.tvRelayClients_;
    tvRelayProxies_ = other.tvRelayProxies_;
    tvRelayAddress_ = other.tvRelayAddress_;
    tvRelayPort_ = other.tvRelayPort_;
    tvRelaySteamid_ = other.tvRelaySteamid_;
    flags_ = other.flags_;
    // The unknown set goes through UnknownFieldSet.Clone rather than a plain assignment, unlike
    // every other field in this constructor.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ServerHltvInfo Clone() {
    // Delegates to the copy constructor, so the clone keeps presence bits and unknown fields along
    // with the values.
    return new ServerHltvInfo(this);
  }

  /// <summary>
  /// Field number 1. With varint wire type 0, its wire tag is (1 &lt;&lt; 3) | 0 = 8, the value
  /// written in InternalWriteTo and matched in InternalMergeFrom.
  /// </summary>
  public const int TvUdpPortFieldNumber = 1;
  private readonly static uint TvUdpPortDefaultValue = 0u;

  private uint tvUdpPort_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TvUdpPort {
    // An unset port reads as 0, exactly like one set to 0. Only HasTvUdpPort tells the two apart,
    // and that difference decides whether the field is written at all.
    get { if ((_hasBits0 & 1) != 0) { return tvUdpPort_; } else { return TvUdpPortDefaultValue; } }
    set {
      // Any assignment, zero included, marks the field present, so it will be serialised even when
      // it equals the default.
      _hasBits0 |= 1;
      tvUdpPort_ = value;
    }
  }
  /// <summary>Gets whether the "tv_udp_port" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTvUdpPort {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "tv_udp_port" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTvUdpPort() {
    // Clearing drops only the presence bit. The old number stays in tvUdpPort_ but is hidden,
    // because the getter checks the bit first; a later set overwrites it.
    _hasBits0 &= ~1;
  }

  public const int TvWatchKeyFieldNumber = 2;
  private readonly static ulong TvWatchKeyDefaultValue = 0UL;

  /// <summary>
  /// A 64-bit value written with WriteUInt64 can take up to ten varint bytes on the wire, against
  /// at most five for the uint fields.
  /// </summary>
  private ulong tvWatchKey_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong TvWatchKey {
    get { if ((_hasBits0 & 2) != 0) { return tvWatchKey_; } else { return TvWatchKeyDefaultValue; } }
    set {
      _hasBits0 |= 2;
      tvWatchKey_ = value;
    }
  }
  /// <summary>Gets whether the "tv_watch_key" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTvWatchKey {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "tv_watch_key" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTvWatchKey() {
    _hasBits0 &= ~2;
  }

  public const int TvSlotsFieldNumber = 3;
  private readonly static uint TvSlotsDefaultValue = 0u;

  private uint tvSlots_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TvSlots {
    get { if ((_hasBits0 & 4) != 0) { return tvSlots_; } else { return TvSlotsDefaultValue; } }
    set {
      _hasBits0 |= 4;
      tvSlots_ = value;
    }
  }
  /// <summary>Gets whether the "tv_slots" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTvSlots {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "tv_slots" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTvSlots() {
    _hasBits0 &= ~4;
  }

  public const int TvClientsFieldNumber = 4;
  private readonly static uint TvClientsDefaultValue = 0u;

  private uint tvClients_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TvClients {
    get { if ((_hasBits0 & 8) != 0) { return tvClients_; } else { return TvClientsDefaultValue; } }
    set {
      _hasBits0 |= 8;
      tvClients_ = value;
    }
  }
  /// <summary>Gets whether the "tv_clients" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTvClients {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "tv_clients" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTvClients() {
    _hasBits0 &= ~8;
  }

  public const int TvProxiesFieldNumber = 5;
  private readonly static uint TvProxiesDefaultValue = 0u;

  private uint tvProxies_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TvProxies {
    get { if ((_hasBits0 & 16) != 0) { return tvProxies_; } else { return TvProxiesDefaultValue; } }
    set {
      _hasBits0 |= 16;
      tvProxies_ = value;
    }
  }
  /// <summary>Gets whether the "tv_proxies" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTvProxies {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "tv_proxies" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTvProxies() {
    _hasBits0 &= ~16;
  }

  public const int TvTimeFieldNumber = 6;
  private readonly static uint TvTimeDefaultValue = 0u;

  private uint tvTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TvTime {
    get { if ((_hasBits0 & 32) != 0) { return tvTime_; } else { return TvTimeDefaultValue; } }
    set {
      _hasBits0 |= 32;
      tvTime_ = value;
    }
  }
  /// <summary>Gets whether the "tv_time" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTvTime {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "tv_time" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTvTime() {
    _hasBits0 &= ~32;
  }

  /// <summary>
  /// Field numbers jump from 6 to 8, so no property handles field 7. A field 7 entry in input falls
  /// to the default branch of InternalMergeFrom and is kept with the unknown fields. The bit still
  /// follows on from 32 because bits go by declaration order, not by field number.
  /// </summary>
  public const int GameTypeFieldNumber = 8;
  private readonly static uint GameTypeDefaultValue = 0u;

  private uint gameType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint GameType {
    get { if ((_hasBits0 & 64) != 0) { return gameType_; } else { return GameTypeDefaultValue; } }
    set {
      _hasBits0 |= 64;
      gameType_ = value;
    }
  }
  /// <summary>Gets whether the "game_type" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasGameType {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "game_type" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearGameType() {
    _hasBits0 &= ~64;
  }

  public const int GameMapgroupFieldNumber = 9;
  private readonly static string GameMapgroupDefaultValue = "";

  private string gameMapgroup_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string GameMapgroup {
    // String fields track presence by a null reference instead of a mask bit. The getter turns
    // null into the empty default, so an unset map group reads as an empty string.
    get { return gameMapgroup_ ?? GameMapgroupDefaultValue; }
    set {
      // CheckNotNull throws ArgumentNullException on null, so ClearGameMapgroup is the only way
      // back to the unset state.
      gameMapgroup_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "game_mapgroup" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasGameMapgroup {
    // An empty string still counts as present and is written as tag 74 followed by a zero length
    // byte.
    get { return gameMapgroup_ != null; }
  }
  /// <summary>Clears the value of the "game_mapgroup" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearGameMapgroup() {
    gameMapgroup_ = null;
  }

  public const int GameMapFieldNumber = 10;
  private readonly static string GameMapDefaultValue = "";

  private string gameMap_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string GameMap {
    get { return gameMap_ ?? GameMapDefaultValue; }
    set {
      gameMap_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "game_map" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasGameMap {
    get { return gameMap_ != null; }
  }
  /// <summary>Clears the value of the "game_map" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearGameMap() {
    gameMap_ = null;
  }

  public const int TvMasterSteamidFieldNumber = 11;
  private readonly static ulong TvMasterSteamidDefaultValue = 0UL;

  private ulong tvMasterSteamid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong TvMasterSteamid {
    // Uses bit 128 even though this is field 11, because the two string fields declared before it
    // take no bits.
    get { if ((_hasBits0 & 128) != 0) { return tvMasterSteamid_; } else { return TvMasterSteamidDefaultValue; } }
    set {
      _hasBits0 |= 128;
      tvMasterSteamid_ = value;
    }
  }
  /// <summary>Gets whether the "tv_master_steamid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTvMasterSteamid {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "tv_master_steamid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTvMasterSteamid() {
    _hasBits0 &= ~128;
  }

  public const int TvLocalSlotsFieldNumber = 12;
  private readonly static uint TvLocalSlotsDefaultValue = 0u;

  private uint tvLocalSlots_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TvLocalSlots {
    get { if ((_hasBits0 & 256) != 0) { return tvLocalSlots_; } else { return TvLocalSlotsDefaultValue; } }
    set {
      _hasBits0 |= 256;
      tvLocalSlots_ = value;
    }
  }
  /// <summary>Gets whether the "tv_local_slots" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTvLocalSlots {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "tv_local_slots" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTvLocalSlots() {
    _hasBits0 &= ~256;
  }

  public const int TvLocalClientsFieldNumber = 13;
  private readonly static uint TvLocalClientsDefaultValue = 0u;

  private uint tvLocalClients_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TvLocalClients {
    get { if ((_hasBits0 & 512) != 0) { return tvLocalClients_; } else { return TvLocalClientsDefaultValue; } }
    set {
      _hasBits0 |= 512;
      tvLocalClients_ = value;
    }
  }
  /// <summary>Gets whether the "tv_local_clients" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTvLocalClients {
    get { return (_hasBits0 & 512) != 0; }
  }
  /// <summary>Clears the value of the "tv_local_clients" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTvLocalClients() {
    _hasBits0 &= ~512;
  }

  public const int TvLocalProxiesFieldNumber = 14;
  private readonly static uint TvLocalProxiesDefaultValue = 0u;

  private uint tvLocalProxies_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TvLocalProxies {
    get { if ((_hasBits0 & 1024) != 0) { return tvLocalProxies_; } else { return TvLocalProxiesDefaultValue; } }
    set {
      _hasBits0 |= 1024;
      tvLocalProxies_ = value;
    }
  }
  /// <summary>Gets whether the "tv_local_proxies" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTvLocalProxies {
    get { return (_hasBits0 & 1024) != 0; }
  }
  /// <summary>Clears the value of the "tv_local_proxies" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTvLocalProxies() {
    _hasBits0 &= ~1024;
  }

  public const int TvRelaySlotsFieldNumber = 15;
  private readonly static uint TvRelaySlotsDefaultValue = 0u;

  private uint tvRelaySlots_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TvRelaySlots {
    get { if ((_hasBits0 & 2048) != 0) { return tvRelaySlots_; } else { return TvRelaySlotsDefaultValue; } }
    set {
      _hasBits0 |= 2048;
      tvRelaySlots_ = value;
    }
  }
  /// <summary>Gets whether the "tv_relay_slots" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTvRelaySlots {
    get { return (_hasBits0 & 2048) != 0; }
  }
  /// <summary>Clears the value of the "tv_relay_slots" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTvRelaySlots() {
    _hasBits0 &= ~2048;
  }

  /// <summary>
  /// Field 16 is the first whose tag passes 127: (16 &lt;&lt; 3) | 0 = 128, which needs two varint
  /// bytes. That is why its WriteRawTag call takes two bytes and why CalculateSize adds 2 instead
  /// of 1 from this field on.
  /// </summary>
  public const int TvRelayClientsFieldNumber = 16;
  private readonly static uint TvRelayClientsDefaultValue = 0u;

  private uint tvRelayClients_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TvRelayClients {
    get { if ((_hasBits0 & 4096) != 0) { return tvRelayClients_; } else { return TvRelayClientsDefaultValue; } }
    set {
      _hasBits0 |= 4096;
      tvRelayClients_ = value;
    }
  }
  /// <summary>Gets whether the "tv_relay_clients" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTvRelayClients {
    get { return (_hasBits0 & 4096) != 0; }
  }
  /// <summary>Clears the value of the "tv_relay_clients" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTvRelayClients() {
    _hasBits0 &= ~4096;
  }

  public const int TvRelayProxiesFieldNumber = 17;
  private readonly static uint TvRelayProxiesDefaultValue = 0u;

  private uint tvRelayProxies_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TvRelayProxies {
    get { if ((_hasBits0 & 8192) != 0) { return tvRelayProxies_; } else { return TvRelayProxiesDefaultValue; } }
    set {
      _hasBits0 |= 8192;
      tvRelayProxies_ = value;
    }
  }
  /// <summary>Gets whether the "tv_relay_proxies" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTvRelayProxies {
    get { return (_hasBits0 & 8192) != 0; }
  }
  /// <summary>Clears the value of the "tv_relay_proxies" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTvRelayProxies() {
    _hasBits0 &= ~8192;
  }

  public const int TvRelayAddressFieldNumber = 18;
  private readonly static uint TvRelayAddressDefaultValue = 0u;

  private uint tvRelayAddress_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TvRelayAddress {
    get { if ((_hasBits0 & 16384) != 0) { return tvRelayAddress_; } else { return TvRelayAddressDefaultValue; } }
    set {
      _hasBits0 |= 16384;
      tvRelayAddress_ = value;
    }
  }
  /// <summary>Gets whether the "tv_relay_address" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTvRelayAddress {
    get { return (_hasBits0 & 16384) != 0; }
  }
  /// <summary>Clears the value of the "tv_relay_address" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTvRelayAddress() {
    _hasBits0 &= ~16384;
  }

  public const int TvRelayPortFieldNumber = 19;
  private readonly static uint TvRelayPortDefaultValue = 0u;

  private uint tvRelayPort_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TvRelayPort {
    get { if ((_hasBits0 & 32768) != 0) { return tvRelayPort_; } else { return TvRelayPortDefaultValue; } }
    set {
      _hasBits0 |= 32768;
      tvRelayPort_ = value;
    }
  }
  /// <summary>Gets whether the "tv_relay_port" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTvRelayPort {
    get { return (_hasBits0 & 32768) != 0; }
  }
  /// <summary>Clears the value of the "tv_relay_port" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTvRelayPort() {
    _hasBits0 &= ~32768;
  }

  public const int TvRelaySteamidFieldNumber = 20;
  private readonly static ulong TvRelaySteamidDefaultValue = 0UL;

  private ulong tvRelaySteamid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong TvRelaySteamid {
    get { if ((_hasBits0 & 65536) != 0) { return tvRelaySteamid_; } else { return TvRelaySteamidDefaultValue; } }
    set {
      _hasBits0 |= 65536;
      tvRelaySteamid_ = value;
    }
  }
  /// <summary>Gets whether the "tv_relay_steamid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTvRelaySteamid {
    get { return (_hasBits0 & 65536) != 0; }
  }
  /// <summary>Clears the value of the "tv_relay_steamid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTvRelaySteamid() {
    _hasBits0 &= ~65536;
  }

  public const int FlagsFieldNumber = 21;
  private readonly static uint FlagsDefaultValue = 0u;

  private uint flags_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Flags {
    // 131072 is 1 << 17, the eighteenth and last presence bit. The tag of field 21 is (21 << 3) =
    // 168, which also takes two varint bytes.
    get { if ((_hasBits0 & 131072) != 0) { return flags_; } else { return FlagsDefaultValue; } }
    set {
      _hasBits0 |= 131072;
      flags_ = value;
    }
  }
  /// <summary>Gets whether the "flags" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasFlags {
    get { return (_hasBits0 & 131072) != 0; }
  }
  /// <summary>Clears the value of the "flags" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearFlags() {
    _hasBits0 &= ~131072;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // An argument of any other type becomes null through the as cast and so compares unequal.
    return Equals(other as ServerHltvInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ServerHltvInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Comparison reads through the getters, so an unset field and one explicitly set to its
    // default compare equal; presence itself is not compared.
    if (TvUdpPort != other.TvUdpPort) return false;
    if (TvWatchKey != other.TvWatchKey) return false;
    if (TvSlots != other.TvSlots) return false;
    if (TvClients != other.TvClients) return false;
    if (TvProxies != other.TvProxies) return false;
    if (TvTime != other.TvTime) return false;
    if (GameType != other.GameType) return false;
    // String != compares contents, so two separately parsed map group names with the same text
    // match. An unset name also matches an explicitly empty one, since both read as "".
    if (GameMapgroup != other.GameMapgroup) return false;
    if (GameMap != other.GameMap) return false;
    if (TvMasterSteamid != other.TvMasterSteamid) return false;
    if (TvLocalSlots != other.TvLocalSlots) return false;
    if (TvLocalClients != other.TvLocalClients) return false;
    if (TvLocalProxies != other.TvLocalProxies) return false;
    if (TvRelaySlots != other.TvRelaySlots) return false;
    if (TvRelayClients != other.TvRelayClients) return false;
    if (TvRelayProxies != other.TvRelayProxies) return false;
    if (TvRelayAddress != other.TvRelayAddress) return false;
    if (TvRelayPort != other.TvRelayPort) return false;
    if (TvRelaySteamid != other.TvRelaySteamid) return false;
    if (Flags != other.Flags) return false;
    // Static object.Equals returns true when both unknown sets are null, false when only one is,
    // and otherwise defers to UnknownFieldSet's own equality.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each present field only. Because XOR is
    // order-independent, the sequence of these checks does not affect the result.
    int hash = 1;
    if (HasTvUdpPort) hash ^= TvUdpPort.GetHashCode();
    if (HasTvWatchKey) hash ^= TvWatchKey.GetHashCode();
    if (HasTvSlots) hash ^= TvSlots.GetHashCode();
    if (HasTvClients) hash ^= TvClients.GetHashCode();
    if (HasTvProxies) hash ^= TvProxies.GetHashCode();
    if (HasTvTime) hash ^= TvTime.GetHashCode();
    if (HasGameType) hash ^= GameType.GetHashCode();
    if (HasGameMapgroup) hash ^= GameMapgroup.GetHashCode();
    if (HasGameMap) hash ^= GameMap.GetHashCode();
    if (HasTvMasterSteamid) hash ^= TvMasterSteamid.GetHashCode();
    if (HasTvLocalSlots) hash ^= TvLocalSlots.GetHashCode();
    if (HasTvLocalClients) hash ^= TvLocalClients.GetHashCode();
    if (HasTvLocalProxies) hash ^= TvLocalProxies.GetHashCode();
    if (HasTvRelaySlots) hash ^= TvRelaySlots.GetHashCode();
    if (HasTvRelayClients) hash ^= TvRelayClients.GetHashCode();
    if (HasTvRelayProxies) hash ^= TvRelayProxies.GetHashCode();
    if (HasTvRelayAddress) hash ^= TvRelayAddress.GetHashCode();
    if (HasTvRelayPort) hash ^= TvRelayPort.GetHashCode();
    if (HasTvRelaySteamid) hash ^= TvRelaySteamid.GetHashCode();
    if (HasFlags) hash ^= Flags.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces a JSON rendering through the library's diagnostic formatter, which reads the field
    // layout from Descriptor.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage comes back into InternalWriteTo below through the IBufferMessage interface,
    // so all per-field writing lives in that one method.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Writes only present fields, each as its wire tag followed by its value, in ascending
    // field-number order. For example, TvUdpPort set to 20000 produces tag byte 8 and then three
    // varint bytes, since 20000 needs three 7-bit groups.
    if (HasTvUdpPort) {
      output.WriteRawTag(8);
      output.WriteUInt32(TvUdpPort);
    }
    if (HasTvWatchKey) {
      output.WriteRawTag(16);
      output.WriteUInt64(TvWatchKey);
    }
    if (HasTvSlots) {
      output.WriteRawTag(24);
      output.WriteUInt32(TvSlots);
    }
    if (HasTvClients) {
      output.WriteRawTag(32);
      output.WriteUInt32(TvClients);
    }
    if (HasTvProxies) {
      output.WriteRawTag(40);
      output.WriteUInt32(TvProxies);
    }
    if (HasTvTime) {
      output.WriteRawTag(48);
      output.WriteUInt32(TvTime);
    }
    if (HasGameType) {
      output.WriteRawTag(64);
      output.WriteUInt32(GameType);
    }
    if (HasGameMapgroup) {
      // Tag 74 is (9 << 3) | 2, where wire type 2 marks a length-delimited value. WriteString
      // emits the UTF-8 byte count as a varint and then the bytes.
      output.WriteRawTag(74);
      output.WriteString(GameMapgroup);
    }
    if (HasGameMap) {
      output.WriteRawTag(82);
      output.WriteString(GameMap);
    }
    if (HasTvMasterSteamid) {
      output.WriteRawTag(88);
      output.WriteUInt64(TvMasterSteamid);
    }
    if (HasTvLocalSlots) {
      output.WriteRawTag(96);
      output.WriteUInt32(TvLocalSlots);
    }
    if (HasTvLocalClients) {
      output.WriteRawTag(104);
      output.WriteUInt32(TvLocalClients);
    }
    if (HasTvLocalProxies) {
      output.WriteRawTag(112);
      output.WriteUInt32(TvLocalProxies);
    }
    if (HasTvRelaySlots) {
      output.WriteRawTag(120);
      output.WriteUInt32(TvRelaySlots);
    }
    if (HasTvRelayClients) {
      // The bytes 128 and 1 are the varint form of tag 128 for field 16: the low seven bits come
      // first with the continuation bit set, then the remaining high bit.
      output.WriteRawTag(128, 1);
      output.WriteUInt32(TvRelayClients);
    }
    if (HasTvRelayProxies) {
      output.WriteRawTag(136, 1);
      output.WriteUInt32(TvRelayProxies);
    }
    if (HasTvRelayAddress) {
      output.WriteRawTag(144, 1);
      output.WriteUInt32(TvRelayAddress);
    }
    if (HasTvRelayPort) {
      output.WriteRawTag(152, 1);
      output.WriteUInt32(TvRelayPort);
    }
    if (HasTvRelaySteamid) {
      output.WriteRawTag(160, 1);
      output.WriteUInt64(TvRelaySteamid);
    }
    if (HasFlags) {
      output.WriteRawTag(168, 1);
      output.WriteUInt32(Flags);
    }
    // Unknown fields are always written after all known ones, wherever they appeared in the parsed
    // input.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Each branch adds the tag length plus the encoded value size for exactly the present fields
    // InternalWriteTo writes, so the total equals the byte count that method produces.
    int size = 0;
    if (HasTvUdpPort) {
      // The 1 is the single tag byte used by fields 1 to 15. For example, TvUdpPort = 20000 adds 1
      // + 3 = 4 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TvUdpPort);
    }
    if (HasTvWatchKey) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TvWatchKey);
    }
    if (HasTvSlots) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TvSlots);
    }
    if (HasTvClients) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TvClients);
    }
    if (HasTvProxies) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TvProxies);
    }
    if (HasTvTime) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TvTime);
    }
    if (HasGameType) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GameType);
    }
    if (HasGameMapgroup) {
      // ComputeStringSize includes the length prefix. A 10-byte ASCII map group name therefore
      // adds 1 tag byte + 1 length byte + 10 = 12.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(GameMapgroup);
    }
    if (HasGameMap) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(GameMap);
    }
    if (HasTvMasterSteamid) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TvMasterSteamid);
    }
    if (HasTvLocalSlots) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TvLocalSlots);
    }
    if (HasTvLocalClients) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TvLocalClients);
    }
    if (HasTvLocalProxies) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TvLocalProxies);
    }
    if (HasTvRelaySlots) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TvRelaySlots);
    }
    if (HasTvRelayClients) {
      // From field 16 on, the tag costs 2 bytes, matching the two-byte WriteRawTag calls.
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(TvRelayClients);
    }
    if (HasTvRelayProxies) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(TvRelayProxies);
    }
    if (HasTvRelayAddress) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(TvRelayAddress);
    }
    if (HasTvRelayPort) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(TvRelayPort);
    }
    if (HasTvRelaySteamid) {
      // A 64-bit varint can reach ten bytes. For example, a value at or above 2^63 adds 2 + 10 =
      // 12.
      size += 2 + pb::CodedOutputStream.ComputeUInt64Size(TvRelaySteamid);
    }
    if (HasFlags) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Flags);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ServerHltvInfo other) {
    // A null source is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only fields present in other overwrite this instance. Fields that other lacks keep their
    // current values and presence, so a merge layers data instead of replacing it. For example, if
    // this has TvSlots 10 and other has only TvClients 3, the result has TvSlots 10 and TvClients
    // 3.
    if (other.HasTvUdpPort) {
      TvUdpPort = other.TvUdpPort;
    }
    if (other.HasTvWatchKey) {
      TvWatchKey = other.TvWatchKey;
    }
    if (other.HasTvSlots) {
      TvSlots = other.TvSlots;
    }
    if (other.HasTvClients) {
      TvClients = other.TvClients;
    }
    if (other.HasTvProxies) {
      TvProxies = other.TvProxies;
    }
    if (other.HasTvTime) {
      TvTime = other.TvTime;
    }
    if (other.HasGameType) {
      GameType = other.GameType;
    }
    if (other.HasGameMapgroup) {
      GameMapgroup = other.GameMapgroup;
    }
    if (other.HasGameMap) {
      GameMap = other.GameMap;
    }
    if (other.HasTvMasterSteamid) {
      TvMasterSteamid = other.TvMasterSteamid;
    }
    if (other.HasTvLocalSlots) {
      TvLocalSlots = other.TvLocalSlots;
    }
    if (other.HasTvLocalClients) {
      TvLocalClients = other.TvLocalClients;
    }
    if (other.HasTvLocalProxies) {
      TvLocalProxies = other.TvLocalProxies;
    }
    if (other.HasTvRelaySlots) {
      TvRelaySlots = other.TvRelaySlots;
    }
    if (other.HasTvRelayClients) {
      TvRelayClients = other.TvRelayClients;
    }
    if (other.HasTvRelayProxies) {
      TvRelayProxies = other.TvRelayProxies;
    }
    if (other.HasTvRelayAddress) {
      TvRelayAddress = other.TvRelayAddress;
    }
    if (other.HasTvRelayPort) {
      TvRelayPort = other.TvRelayPort;
    }
    if (other.HasTvRelaySteamid) {
      TvRelaySteamid = other.TvRelaySteamid;
    }
    if (other.HasFlags) {
      Flags = other.Flags;
    }
    // Unknown fields from other are combined with this instance's set through the library rather
    // than replacing it.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage drives the parse through InternalMergeFrom. Because parsing merges, calling
    // this on a populated instance overlays the parsed fields onto the existing values.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at end of input, which ends the loop. Each tag encodes both field number
    // and wire type, so a known field number arriving with an unexpected wire type matches no case
    // below.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not listed, including field 7 and known numbers with a mismatched wire type,
          // is read and stored, so a later write emits it again.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // If a field number appears more than once, each read overwrites the previous one, so the
        // final occurrence wins.
        case 8: {
          TvUdpPort = input.ReadUInt32();
          break;
        }
        case 16: {
          TvWatchKey = input.ReadUInt64();
          break;
        }
        case 24: {
          TvSlots = input.ReadUInt32();
          break;
        }
        case 32: {
          TvClients = input.ReadUInt32();
          break;
        }
        case 40: {
          TvProxies = input.ReadUInt32();
          break;
        }
        case 48: {
          TvTime = input.ReadUInt32();
          break;
        }
        case 64: {
          GameType = input.ReadUInt32();
          break;
        }
        // ReadString reads the length prefix and decodes that many UTF-8 bytes; the non-null
        // result marks the string present through the setter.
        case 74: {
          GameMapgroup = input.ReadString();
          break;
        }
        case 82: {
          GameMap = input.ReadString();
          break;
        }
        case 88: {
          TvMasterSteamid = input.ReadUInt64();
          break;
        }
        case 96: {
          TvLocalSlots = input.ReadUInt32();
          break;
        }
        case 104: {
          TvLocalClients = input.ReadUInt32();
          break;
        }
        case 112: {
          TvLocalProxies = input.ReadUInt32();
          break;
        }
        case 120: {
          TvRelaySlots = input.ReadUInt32();
          break;
        }
        // The switch matches the whole varint-decoded tag, so the two bytes 128, 1 written for
        // field 16 arrive here as the single value 128.
        case 128: {
          TvRelayClients = input.ReadUInt32();
          break;
        }
        case 136: {
          TvRelayProxies = input.ReadUInt32();
          break;
        }
        case 144: {
          TvRelayAddress = input.ReadUInt32();
          break;
        }
        case 152: {
          TvRelayPort = input.ReadUInt32();
          break;
        }
        case 160: {
          TvRelaySteamid = input.ReadUInt64();
          break;
        }
        // Nothing here requires any field to appear. A message that lacks a field leaves it unset,
        // and its getter then returns the default.
        case 168: {
          Flags = input.ReadUInt32();
          break;
        }
      }
    }
  }
}

#endregion

#endregion Designer generated code
