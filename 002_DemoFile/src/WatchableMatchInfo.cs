/*
 * Holds a record of a watchable match with thirteen optional fields, and reads and writes it in
 * the protobuf binary wire format. Numeric fields track whether they are set with bits in one
 * integer mask, and byte and string fields use null for "not set". Accessors, equality, hashing,
 * sizing, writing and merging all check that presence. Writing runs WriteTo, then WriteRawMessage,
 * then InternalWriteTo, and reading runs MergeFrom(CodedInputStream), then ReadRawMessage, then
 * InternalMergeFrom, which assigns through the public setters so the presence bits stay correct.
 * Tags the reader does not recognize are kept and written back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
  #region Messages

  /// <summary>
  /// Sealed message type: the IBufferMessage interface is what lets the library's raw read and
  /// write paths call the span-based InternalMergeFrom and InternalWriteTo below instead of going
  /// through a stream.
  /// </summary>
  public sealed class WatchableMatchInfo : pb::IMessage<WatchableMatchInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory always starts from a fresh empty instance, so every parse begins
    /// with no fields set and no unknown fields.
    /// </summary>
    private static readonly pb::MessageParser<WatchableMatchInfo> _parser = new pb::MessageParser<WatchableMatchInfo>(() => new WatchableMatchInfo());
    /// <summary>
    /// Holds tags read from input that match no case in InternalMergeFrom; it stays null until the
    /// first such tag arrives, and the sizing, writing, hashing and equality code all treat null as
    /// empty.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask for the ten numeric fields: 1 ServerIp, 2 TvPort, 4 TvSpectators, 8 TvTime, 16
    /// ClDecryptdataKey, 32 ClDecryptdataKeyPub, 64 GameType, 128 ServerId, 256 MatchId, 512
    /// ReservationId; the three byte and string fields have no bit because null marks them unset.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WatchableMatchInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by its position in the reflection class's message list, so that
      // position has to match where this message is declared there.
      get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[51]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WatchableMatchInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WatchableMatchInfo(WatchableMatchInfo other) : this() {
      // Copying the mask together with every backing field keeps a copy reporting exactly the same
      // set and unset fields, including backing values left behind by a Clear call.
      _hasBits0 = other._hasBits0;
      serverIp_ = other.serverIp_;
      tvPort_ = other.tvPort_;
      tvSpectators_ = other.tvSpectators_;
      tvTime_ = other.tvTime_;
      tvWatchPassword_ = other.tvWatchPassword_;
      clDecryptdataKey_ = other.clDecryptdataKey_;
      clDecryptdataKeyPub_ = other.clDecryptdataKeyPub_;
      gameType_ = other.gameType_;
      gameMapgroup_ = other.gameMapgroup_;
      gameMap_ = other.gameMap_;
      serverId_ = other.serverId_;
      matchId_ = other.matchId_;
      reservationId_ = other.reservationId_;
      // Unknown fields are cloned rather than shared, so merging more data into the copy later
      // cannot change the source; the byte and string values above are shared, which is harmless
      // because ByteString and string are immutable.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WatchableMatchInfo Clone() {
      // Clone goes through the copy constructor, so the clone compares equal to this instance and
      // serializes to the same bytes.
      return new WatchableMatchInfo(this);
    }

    /// <summary>Field number for the "server_ip" field.</summary>
    public const int ServerIpFieldNumber = 1;
    private readonly static uint ServerIpDefaultValue = 0;

    /// <summary>
    /// Backing value is only meaningful while bit 1 of _hasBits0 is set; the getter ignores it
    /// otherwise.
    /// </summary>
    private uint serverIp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ServerIp {
      // With bit 1 clear this returns the default 0 even if serverIp_ still holds an older value,
      // because clearing only drops the bit.
      get { if ((_hasBits0 & 1) != 0) { return serverIp_; } else { return ServerIpDefaultValue; } }
      set {
        // Any assignment, even of 0, marks the field present, so it is then written out with a tag
        // and counted by HasServerIp.
        _hasBits0 |= 1;
        serverIp_ = value;
      }
    }
    /// <summary>Gets whether the "server_ip" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasServerIp {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "server_ip" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearServerIp() {
      // Clears only the presence bit and leaves serverIp_ unchanged; the getter hides the old
      // value until the next set.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "tv_port" field.</summary>
    public const int TvPortFieldNumber = 2;
    private readonly static uint TvPortDefaultValue = 0;

    private uint tvPort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TvPort {
      // Same scheme as ServerIp on bit 2: unset reads as 0, and setting 0 still makes the field
      // present.
      get { if ((_hasBits0 & 2) != 0) { return tvPort_; } else { return TvPortDefaultValue; } }
      set {
        _hasBits0 |= 2;
        tvPort_ = value;
      }
    }
    /// <summary>Gets whether the "tv_port" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTvPort {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "tv_port" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTvPort() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "tv_spectators" field.</summary>
    public const int TvSpectatorsFieldNumber = 3;
    private readonly static uint TvSpectatorsDefaultValue = 0;

    private uint tvSpectators_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TvSpectators {
      get { if ((_hasBits0 & 4) != 0) { return tvSpectators_; } else { return TvSpectatorsDefaultValue; } }
      set {
        _hasBits0 |= 4;
        tvSpectators_ = value;
      }
    }
    /// <summary>Gets whether the "tv_spectators" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTvSpectators {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "tv_spectators" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTvSpectators() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "tv_time" field.</summary>
    public const int TvTimeFieldNumber = 4;
    private readonly static uint TvTimeDefaultValue = 0;

    private uint tvTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TvTime {
      get { if ((_hasBits0 & 8) != 0) { return tvTime_; } else { return TvTimeDefaultValue; } }
      set {
        _hasBits0 |= 8;
        tvTime_ = value;
      }
    }
    /// <summary>Gets whether the "tv_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTvTime {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "tv_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTvTime() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "tv_watch_password" field.</summary>
    public const int TvWatchPasswordFieldNumber = 5;
    /// <summary>
    /// Empty ByteString returned while no password has been assigned, so callers never receive null
    /// from the getter.
    /// </summary>
    private readonly static pb::ByteString TvWatchPasswordDefaultValue = pb::ByteString.Empty;

    private pb::ByteString tvWatchPassword_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString TvWatchPassword {
      // A null backing field means "not set", and the getter then substitutes the empty default.
      get { return tvWatchPassword_ ?? TvWatchPasswordDefaultValue; }
      set {
        // Null is rejected with an exception here, because null is reserved for the unset state;
        // use ClearTvWatchPassword to unset.
        tvWatchPassword_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "tv_watch_password" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTvWatchPassword {
      // Presence means a non-null value, so an explicitly assigned empty ByteString still counts
      // as set and is written with a zero-length payload.
      get { return tvWatchPassword_ != null; }
    }
    /// <summary>Clears the value of the "tv_watch_password" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTvWatchPassword() {
      // Setting the field back to null is the only way to return it to the unset state.
      tvWatchPassword_ = null;
    }

    /// <summary>Field number for the "cl_decryptdata_key" field.</summary>
    public const int ClDecryptdataKeyFieldNumber = 6;
    private readonly static ulong ClDecryptdataKeyDefaultValue = 0UL;

    private ulong clDecryptdataKey_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ClDecryptdataKey {
      // Bit 16 guards the first 64-bit value; the same getter, setter and clear pattern applies as
      // for the 32-bit fields.
      get { if ((_hasBits0 & 16) != 0) { return clDecryptdataKey_; } else { return ClDecryptdataKeyDefaultValue; } }
      set {
        _hasBits0 |= 16;
        clDecryptdataKey_ = value;
      }
    }
    /// <summary>Gets whether the "cl_decryptdata_key" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasClDecryptdataKey {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "cl_decryptdata_key" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearClDecryptdataKey() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "cl_decryptdata_key_pub" field.</summary>
    public const int ClDecryptdataKeyPubFieldNumber = 7;
    private readonly static ulong ClDecryptdataKeyPubDefaultValue = 0UL;

    private ulong clDecryptdataKeyPub_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ClDecryptdataKeyPub {
      // Bit 32 guards ClDecryptdataKeyPub independently of ClDecryptdataKey, so either value can
      // be present without the other.
      get { if ((_hasBits0 & 32) != 0) { return clDecryptdataKeyPub_; } else { return ClDecryptdataKeyPubDefaultValue; } }
      set {
        _hasBits0 |= 32;
        clDecryptdataKeyPub_ = value;
      }
    }
    /// <summary>Gets whether the "cl_decryptdata_key_pub" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasClDecryptdataKeyPub {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "cl_decryptdata_key_pub" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearClDecryptdataKeyPub() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "game_type" field.</summary>
    public const int GameTypeFieldNumber = 8;
    private readonly static uint GameTypeDefaultValue = 0;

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

    /// <summary>Field number for the "game_mapgroup" field.</summary>
    public const int GameMapgroupFieldNumber = 9;
    private readonly static string GameMapgroupDefaultValue = "";

    private string gameMapgroup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GameMapgroup {
      // Unset reads as the empty string, so callers cannot tell unset from an explicit "" without
      // checking HasGameMapgroup.
      get { return gameMapgroup_ ?? GameMapgroupDefaultValue; }
      set {
        // Null is rejected the same way as TvWatchPassword, and ClearGameMapgroup is the way to
        // unset.
        gameMapgroup_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "game_mapgroup" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasGameMapgroup {
      get { return gameMapgroup_ != null; }
    }
    /// <summary>Clears the value of the "game_mapgroup" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearGameMapgroup() {
      gameMapgroup_ = null;
    }

    /// <summary>Field number for the "game_map" field.</summary>
    public const int GameMapFieldNumber = 10;
    private readonly static string GameMapDefaultValue = "";

    private string gameMap_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GameMap {
      get { return gameMap_ ?? GameMapDefaultValue; }
      set {
        // Null is rejected the same way as GameMapgroup, and ClearGameMap is the way to unset.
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

    /// <summary>Field number for the "server_id" field.</summary>
    public const int ServerIdFieldNumber = 11;
    private readonly static ulong ServerIdDefaultValue = 0UL;

    private ulong serverId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ServerId {
      // Bit 128 belongs to ServerId: the string fields 9 and 10 take no bits, so the mask values
      // do not follow the field numbers.
      get { if ((_hasBits0 & 128) != 0) { return serverId_; } else { return ServerIdDefaultValue; } }
      set {
        _hasBits0 |= 128;
        serverId_ = value;
      }
    }
    /// <summary>Gets whether the "server_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasServerId {
      get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "server_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearServerId() {
      _hasBits0 &= ~128;
    }

    /// <summary>Field number for the "match_id" field.</summary>
    public const int MatchIdFieldNumber = 12;
    private readonly static ulong MatchIdDefaultValue = 0UL;

    private ulong matchId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong MatchId {
      get { if ((_hasBits0 & 256) != 0) { return matchId_; } else { return MatchIdDefaultValue; } }
      set {
        _hasBits0 |= 256;
        matchId_ = value;
      }
    }
    /// <summary>Gets whether the "match_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMatchId {
      get { return (_hasBits0 & 256) != 0; }
    }
    /// <summary>Clears the value of the "match_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMatchId() {
      _hasBits0 &= ~256;
    }

    /// <summary>Field number for the "reservation_id" field.</summary>
    public const int ReservationIdFieldNumber = 13;
    private readonly static ulong ReservationIdDefaultValue = 0UL;

    private ulong reservationId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ReservationId {
      // Bit 512 is the highest bit the mask uses, so ten of the 32 bits in _hasBits0 are taken.
      get { if ((_hasBits0 & 512) != 0) { return reservationId_; } else { return ReservationIdDefaultValue; } }
      set {
        _hasBits0 |= 512;
        reservationId_ = value;
      }
    }
    /// <summary>Gets whether the "reservation_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasReservationId {
      get { return (_hasBits0 & 512) != 0; }
    }
    /// <summary>Clears the value of the "reservation_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearReservationId() {
      _hasBits0 &= ~512;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an object of any other type into null, which the typed overload then
      // reports as not equal.
      return Equals(other as WatchableMatchInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WatchableMatchInfo other) {
      // A null argument is never equal; the reference check after it returns early when both sides
      // are the same instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparisons go through the getters, so a field that is unset and one explicitly set to its
      // default compare equal here.
      if (ServerIp != other.ServerIp) return false;
      if (TvPort != other.TvPort) return false;
      if (TvSpectators != other.TvSpectators) return false;
      if (TvTime != other.TvTime) return false;
      // ByteString's == operator compares contents, so two distinct buffers holding the same bytes
      // are equal.
      if (TvWatchPassword != other.TvWatchPassword) return false;
      if (ClDecryptdataKey != other.ClDecryptdataKey) return false;
      if (ClDecryptdataKeyPub != other.ClDecryptdataKeyPub) return false;
      if (GameType != other.GameType) return false;
      if (GameMapgroup != other.GameMapgroup) return false;
      if (GameMap != other.GameMap) return false;
      if (ServerId != other.ServerId) return false;
      if (MatchId != other.MatchId) return false;
      if (ReservationId != other.ReservationId) return false;
      // Unknown fields take part in equality, so two messages that differ only in unrecognized
      // input are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each present field; the result does not depend on
      // the order in which fields were set.
      int hash = 1;
      // Only present fields contribute. For example, with only ServerIp set to 5 the hash is 1 ^
      // 5.GetHashCode() = 1 ^ 5 = 4.
      if (HasServerIp) hash ^= ServerIp.GetHashCode();
      if (HasTvPort) hash ^= TvPort.GetHashCode();
      if (HasTvSpectators) hash ^= TvSpectators.GetHashCode();
      if (HasTvTime) hash ^= TvTime.GetHashCode();
      if (HasTvWatchPassword) hash ^= TvWatchPassword.GetHashCode();
      if (HasClDecryptdataKey) hash ^= ClDecryptdataKey.GetHashCode();
      if (HasClDecryptdataKeyPub) hash ^= ClDecryptdataKeyPub.GetHashCode();
      if (HasGameType) hash ^= GameType.GetHashCode();
      if (HasGameMapgroup) hash ^= GameMapgroup.GetHashCode();
      if (HasGameMap) hash ^= GameMap.GetHashCode();
      if (HasServerId) hash ^= ServerId.GetHashCode();
      if (HasMatchId) hash ^= MatchId.GetHashCode();
      if (HasReservationId) hash ^= ReservationId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives a JSON-style text of the message for debugging and logging; it is not used by the
      // binary read or write path.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The library calls back into InternalWriteTo through IBufferMessage, so all field-writing
      // logic lives in that one method.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order and only when present. Each tag is the field
      // number shifted left 3 bits, ORed with the wire type, so field 1 as a varint gives 1<<3|0 =
      // 8.
      if (HasServerIp) {
        output.WriteRawTag(8);
        output.WriteUInt32(ServerIp);
      }
      if (HasTvPort) {
        output.WriteRawTag(16);
        output.WriteUInt32(TvPort);
      }
      if (HasTvSpectators) {
        output.WriteRawTag(24);
        output.WriteUInt32(TvSpectators);
      }
      if (HasTvTime) {
        output.WriteRawTag(32);
        output.WriteUInt32(TvTime);
      }
      if (HasTvWatchPassword) {
        // Tag 42 is field 5 with wire type 2 (5<<3|2); WriteBytes writes a length prefix and then
        // the raw bytes.
        output.WriteRawTag(42);
        output.WriteBytes(TvWatchPassword);
      }
      if (HasClDecryptdataKey) {
        output.WriteRawTag(48);
        output.WriteUInt64(ClDecryptdataKey);
      }
      if (HasClDecryptdataKeyPub) {
        output.WriteRawTag(56);
        output.WriteUInt64(ClDecryptdataKeyPub);
      }
      if (HasGameType) {
        output.WriteRawTag(64);
        output.WriteUInt32(GameType);
      }
      if (HasGameMapgroup) {
        // Tags 74 and 82 are fields 9 and 10 with wire type 2, so the strings are written as a
        // length followed by UTF-8 bytes.
        output.WriteRawTag(74);
        output.WriteString(GameMapgroup);
      }
      if (HasGameMap) {
        output.WriteRawTag(82);
        output.WriteString(GameMap);
      }
      if (HasServerId) {
        output.WriteRawTag(88);
        output.WriteUInt64(ServerId);
      }
      if (HasMatchId) {
        output.WriteRawTag(96);
        output.WriteUInt64(MatchId);
      }
      if (HasReservationId) {
        // Tag 104 is field 13 as a varint (13<<3|0), the highest field number here, so every tag
        // still fits in one byte.
        output.WriteRawTag(104);
        output.WriteUInt64(ReservationId);
      }
      // Unknown fields are written after all known fields, so unrecognized input survives a
      // read-then-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must give exactly the byte count that InternalWriteTo produces, because the writer relies
      // on this size when preparing output; a change to one method needs the same change in the
      // other.
      int size = 0;
      if (HasServerIp) {
        // The 1 counts the single tag byte; the varint takes 1 to 5 bytes. For example, ServerIp
        // 300 needs 2 varint bytes, so this field adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerIp);
      }
      if (HasTvPort) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TvPort);
      }
      if (HasTvSpectators) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TvSpectators);
      }
      if (HasTvTime) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TvTime);
      }
      if (HasTvWatchPassword) {
        // ComputeBytesSize counts the length prefix as well as the payload, so a 4-byte password
        // adds 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(TvWatchPassword);
      }
      if (HasClDecryptdataKey) {
        // 64-bit varints take 1 to 10 bytes, so one large key can add up to 11 bytes including its
        // tag.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ClDecryptdataKey);
      }
      if (HasClDecryptdataKeyPub) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ClDecryptdataKeyPub);
      }
      if (HasGameType) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GameType);
      }
      if (HasGameMapgroup) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameMapgroup);
      }
      if (HasGameMap) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameMap);
      }
      if (HasServerId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ServerId);
      }
      if (HasMatchId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MatchId);
      }
      if (HasReservationId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ReservationId);
      }
      if (_unknownFields != null) {
        // Adds the bytes needed for the kept unknown tags, so the size still matches what
        // InternalWriteTo writes.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WatchableMatchInfo other) {
      // A null source leaves this instance unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only fields present in the source overwrite this one, so a field set here but unset in
      // other keeps its value. Assigning through the setters also sets the matching presence bits.
      if (other.HasServerIp) {
        ServerIp = other.ServerIp;
      }
      if (other.HasTvPort) {
        TvPort = other.TvPort;
      }
      if (other.HasTvSpectators) {
        TvSpectators = other.TvSpectators;
      }
      if (other.HasTvTime) {
        TvTime = other.TvTime;
      }
      if (other.HasTvWatchPassword) {
        // Copies the reference rather than the bytes; both messages then share one immutable
        // ByteString.
        TvWatchPassword = other.TvWatchPassword;
      }
      if (other.HasClDecryptdataKey) {
        ClDecryptdataKey = other.ClDecryptdataKey;
      }
      if (other.HasClDecryptdataKeyPub) {
        ClDecryptdataKeyPub = other.ClDecryptdataKeyPub;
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
      if (other.HasServerId) {
        ServerId = other.ServerId;
      }
      if (other.HasMatchId) {
        MatchId = other.MatchId;
      }
      if (other.HasReservationId) {
        ReservationId = other.ReservationId;
      }
      // Unknown fields from both messages are combined rather than replaced, so data kept by
      // either side is preserved.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls back into InternalMergeFrom; fields already set here are kept unless
      // the input contains them again.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which means the input or the current length limit has
      // been reached; each tag selects how its value is decoded.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // A field number not listed here, or a known number with an unexpected wire type (field
          // 1 sent as tag 10, say), is stored as an unknown field instead of being dropped.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Assigning through the setter sets presence bit 1. If tag 8 appears more than once,
            // the last value read wins.
            ServerIp = input.ReadUInt32();
            break;
          }
          case 16: {
            TvPort = input.ReadUInt32();
            break;
          }
          case 24: {
            TvSpectators = input.ReadUInt32();
            break;
          }
          case 32: {
            TvTime = input.ReadUInt32();
            break;
          }
          case 42: {
            // ReadBytes reads a length prefix and then that many bytes, and the setter marks the
            // password present even if it is empty.
            TvWatchPassword = input.ReadBytes();
            break;
          }
          case 48: {
            ClDecryptdataKey = input.ReadUInt64();
            break;
          }
          case 56: {
            ClDecryptdataKeyPub = input.ReadUInt64();
            break;
          }
          case 64: {
            GameType = input.ReadUInt32();
            break;
          }
          case 74: {
            // ReadString decodes the length-prefixed bytes as UTF-8 and assigns them through the
            // null-checked setter.
            GameMapgroup = input.ReadString();
            break;
          }
          case 82: {
            GameMap = input.ReadString();
            break;
          }
          case 88: {
            ServerId = input.ReadUInt64();
            break;
          }
          case 96: {
            MatchId = input.ReadUInt64();
            break;
          }
          case 104: {
            // Last known case: tag 104, field 13, sets presence bit 512; every other tag goes to
            // the default branch above.
            ReservationId = input.ReadUInt64();
            break;
          }
        }
      }
    }
  }

  #endregion


#endregion Designer generated code
