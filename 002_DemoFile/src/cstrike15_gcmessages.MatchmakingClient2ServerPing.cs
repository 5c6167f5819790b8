/*
 * Reads, writes, copies, compares and merges two protobuf message types for matchmaking ping
 * reports: a note with a type, region id, region value and distance, and a ping message holding
 * lists of game-server pings, data-centre pings and notes, plus optional scalars, a search key and
 * a debug text. Each class tracks which optional scalars are present with bits in _hasBits0, or
 * for bytes and string with a null backing field. Equality, hashing, sizing, writing and merging
 * all check that presence rather than the raw value. Parsing runs from Parser or
 * MergeFrom(CodedInputStream) through ReadRawMessage into InternalMergeFrom, and writing runs from
 * WriteTo through WriteRawMessage into InternalWriteTo. CalculateSize must match byte for byte
 * what InternalWriteTo emits. The ping message nests notes as a repeated field, so its reader and
 * writer hand each note to the note class's own parser and writer.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class CMsgGCCStrike15_v2_MatchmakingGC2ClientUpdate_Note : pb::IMessage<CMsgGCCStrike15_v2_MatchmakingGC2ClientUpdate_Note>
    , pb::IBufferMessage
{
  /// <summary>
  /// Holds fields read from the wire whose tags this class does not handle. It stays null until
  /// such a field is met, and it is written back after the known fields, so data this class does
  /// not understand survives a read-then-write round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// One bit per optional scalar: 1 is type, 2 is region_id, 4 is region_r and 8 is distance. A set
  /// bit means the field is present. Clearing only drops the bit; the old value stays in the
  /// backing field, but the getter hides it.
  /// </summary>
  private int _hasBits0;

  /// <summary>
  /// The shared parser's factory builds a fresh, empty instance for each parse, so parsed messages
  /// never share state.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingGC2ClientUpdate_Note> Parser { get; } = new pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingGC2ClientUpdate_Note>(() => new CMsgGCCStrike15_v2_MatchmakingGC2ClientUpdate_Note());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is looked up by its position in the reflection descriptor's message list, so
    // this index must stay in step with the message order there.
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[30]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_MatchmakingGC2ClientUpdate_Note() {
    // In C#, a partial method with no implementing body is removed together with its calls, so
    // this does nothing unless another part of the class supplies one.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_MatchmakingGC2ClientUpdate_Note(CMsgGCCStrike15_v2_MatchmakingGC2ClientUpdate_Note other) : this() {
    // Presence bits are copied along with the raw values, so a field that is cleared in other
    // stays cleared here, even though its hidden value is copied too.
    _hasBits0 = other._hasBits0;
    type_ = other.type_;
    regionId_ = other.regionId_;
    regionR_ = other.regionR_;
    distance_ = other.distance_;
    // The unknown fields are cloned rather than referenced, so later merges into the copy leave
    // other's set untouched.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_MatchmakingGC2ClientUpdate_Note Clone() {
    // Goes through the copy constructor; every known field here is a value type, so the clone
    // shares nothing with the original.
    return new CMsgGCCStrike15_v2_MatchmakingGC2ClientUpdate_Note(this);
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 1;
  private readonly static int TypeDefaultValue = 0;

  private int type_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Type {
    // While bit 1 is clear this returns 0, so callers cannot tell unset from an explicit 0 without
    // checking HasType.
    get { if ((_hasBits0 & 1) != 0) { return type_; } else { return TypeDefaultValue; } }
    set {
      // Any assignment, including 0, marks the field present, so it will then be written to the
      // wire.
      _hasBits0 |= 1;
      type_ = value;
    }
  }
  /// <summary>Gets whether the "type" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasType {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "type" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearType() {
    // Only the bit is cleared. type_ keeps its value, but the getter and the writer both ignore it
    // from now on.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "region_id" field.</summary>
  public const int RegionIdFieldNumber = 2;
  private readonly static int RegionIdDefaultValue = 0;

  private int regionId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RegionId {
    get { if ((_hasBits0 & 2) != 0) { return regionId_; } else { return RegionIdDefaultValue; } }
    set {
      _hasBits0 |= 2;
      regionId_ = value;
    }
  }
  /// <summary>Gets whether the "region_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRegionId {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "region_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRegionId() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "region_r" field.</summary>
  public const int RegionRFieldNumber = 3;
  private readonly static float RegionRDefaultValue = 0F;

  private float regionR_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float RegionR {
    // Same presence scheme as the int fields, using bit 4; the hidden value is a float.
    get { if ((_hasBits0 & 4) != 0) { return regionR_; } else { return RegionRDefaultValue; } }
    set {
      _hasBits0 |= 4;
      regionR_ = value;
    }
  }
  /// <summary>Gets whether the "region_r" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRegionR {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "region_r" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRegionR() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "distance" field.</summary>
  public const int DistanceFieldNumber = 4;
  private readonly static float DistanceDefaultValue = 0F;

  private float distance_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Distance {
    get { if ((_hasBits0 & 8) != 0) { return distance_; } else { return DistanceDefaultValue; } }
    set {
      _hasBits0 |= 8;
      distance_ = value;
    }
  }
  /// <summary>Gets whether the "distance" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasDistance {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "distance" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearDistance() {
    _hasBits0 &= ~8;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Anything that is not this message type becomes null through the as cast, and the typed
    // overload then reports it as unequal.
    return Equals(other as CMsgGCCStrike15_v2_MatchmakingGC2ClientUpdate_Note);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgGCCStrike15_v2_MatchmakingGC2ClientUpdate_Note other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The comparison goes through the getters, so an unset field and one set to 0 compare equal,
    // even though only the set one is written to the wire.
    if (Type != other.Type) return false;
    if (RegionId != other.RegionId) return false;
    // Floats are compared by bit pattern, so two NaNs with the same bits are equal, while 0.0 and
    // -0.0 are not.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(RegionR, other.RegionR)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Distance, other.Distance)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Only present fields are XORed into the hash. An int field set to 0 adds the hash of 0, which
    // is 0, so this agrees with Equals treating unset and 0 as equal.
    if (HasType) hash ^= Type.GetHashCode();
    if (HasRegionId) hash ^= RegionId.GetHashCode();
    if (HasRegionR) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(RegionR);
    if (HasDistance) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Distance);
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces the library's diagnostic JSON text, meant for logs and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes through the buffer path, which ends in InternalWriteTo below.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in field-number order, and only when present. The raw tag is the field
    // number shifted left by 3 OR the wire type, so 8 is field 1 as a varint and 16 is field 2 as
    // a varint.
    if (HasType) {
      output.WriteRawTag(8);
      output.WriteInt32(Type);
    }
    if (HasRegionId) {
      output.WriteRawTag(16);
      output.WriteInt32(RegionId);
    }
    if (HasRegionR) {
      // 29 is field 3 (3 << 3 = 24) plus wire type 5, a fixed 32-bit value. Likewise 37 is 32 + 5
      // for field 4.
      output.WriteRawTag(29);
      output.WriteFloat(RegionR);
    }
    if (HasDistance) {
      output.WriteRawTag(37);
      output.WriteFloat(Distance);
    }
    // Unknown fields are written last, in the order they were read.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // The result must equal the bytes InternalWriteTo produces. Each known tag costs one byte,
    // because field numbers 1 to 4 fit in a single-byte tag.
    int size = 0;
    if (HasType) {
      // Int32 uses a varint. For example, Type 300 needs 2 bytes, making 3 with the tag. A
      // negative value is sign-extended to 10 bytes, making 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
    }
    if (HasRegionId) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RegionId);
    }
    if (HasRegionR) {
      // A float is always 4 fixed bytes whatever its value, plus the 1-byte tag.
      size += 1 + 4;
    }
    if (HasDistance) {
      size += 1 + 4;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgGCCStrike15_v2_MatchmakingGC2ClientUpdate_Note other) {
    // Merging from null changes nothing.
    if (other == null) {
      return;
    }
    // Only fields present in other overwrite fields here, and the setters mark them present, so
    // afterwards presence is the union of both messages.
    if (other.HasType) {
      Type = other.Type;
    }
    if (other.HasRegionId) {
      RegionId = other.RegionId;
    }
    if (other.HasRegionR) {
      RegionR = other.RegionR;
    }
    if (other.HasDistance) {
      Distance = other.Distance;
    }
    // Unknown fields from both messages are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Parses into the current instance through InternalMergeFrom, so it merges with the existing
    // content rather than resetting it first.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any unmatched tag is kept in _unknownFields instead of being dropped. This includes
            // a known field number with an unexpected wire type, such as field 1 with tag 10.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // A scalar that appears more than once is simply reassigned, so the last occurrence
            // wins.
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            RegionId = input.ReadInt32();
            break;
          }
          case 29: {
            RegionR = input.ReadFloat();
            break;
          }
          case 37: {
            Distance = input.ReadFloat();
            break;
          }
      }
    }
  }
}

public sealed partial class CMsgGCCStrike15_v2_MatchmakingClient2ServerPing : pb::IMessage<CMsgGCCStrike15_v2_MatchmakingClient2ServerPing>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bit 1 is offset_index, 2 is final_batch, 4 is maxPing and 8 is test_token. search_key and
  /// debug_message mark absence with a null field instead of a bit.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingClient2ServerPing> Parser { get; } = new pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingClient2ServerPing>(() => new CMsgGCCStrike15_v2_MatchmakingClient2ServerPing());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[31]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_MatchmakingClient2ServerPing() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_MatchmakingClient2ServerPing(CMsgGCCStrike15_v2_MatchmakingClient2ServerPing other) : this() {
    _hasBits0 = other._hasBits0;
    // The lists are cloned so the copy owns separate list instances. The search key and debug text
    // are an immutable ByteString and string, so sharing the reference is enough.
    gameserverpings_ = other.gameserverpings_.Clone();
    offsetIndex_ = other.offsetIndex_;
    finalBatch_ = other.finalBatch_;
    dataCenterPings_ = other.dataCenterPings_.Clone();
    maxPing_ = other.maxPing_;
    testToken_ = other.testToken_;
    searchKey_ = other.searchKey_;
    notes_ = other.notes_.Clone();
    debugMessage_ = other.debugMessage_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_MatchmakingClient2ServerPing Clone() {
    return new CMsgGCCStrike15_v2_MatchmakingClient2ServerPing(this);
  }

  /// <summary>Field number for the "gameserverpings" field.</summary>
  public const int GameserverpingsFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2, so each server ping is written as its own length-prefixed
  /// element under this tag.
  /// </summary>
  private static readonly pb::FieldCodec<global::GameServerPing> _repeated_gameserverpings_codec
      = pb::FieldCodec.ForMessage(10, global::GameServerPing.Parser);
  /// <summary>
  /// The list is readonly and exposed through a getter only, so it is never null and callers edit
  /// it in place. It has no presence bit; an empty list is its absent state.
  /// </summary>
  private readonly pbc::RepeatedField<global::GameServerPing> gameserverpings_ = new pbc::RepeatedField<global::GameServerPing>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::GameServerPing> Gameserverpings {
    get { return gameserverpings_; }
  }

  /// <summary>Field number for the "offset_index" field.</summary>
  public const int OffsetIndexFieldNumber = 2;
  private readonly static int OffsetIndexDefaultValue = 0;

  private int offsetIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int OffsetIndex {
    get { if ((_hasBits0 & 1) != 0) { return offsetIndex_; } else { return OffsetIndexDefaultValue; } }
    set {
      _hasBits0 |= 1;
      offsetIndex_ = value;
    }
  }
  /// <summary>Gets whether the "offset_index" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasOffsetIndex {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "offset_index" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearOffsetIndex() {
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "final_batch" field.</summary>
  public const int FinalBatchFieldNumber = 3;
  private readonly static int FinalBatchDefaultValue = 0;

  private int finalBatch_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int FinalBatch {
    get { if ((_hasBits0 & 2) != 0) { return finalBatch_; } else { return FinalBatchDefaultValue; } }
    set {
      _hasBits0 |= 2;
      finalBatch_ = value;
    }
  }
  /// <summary>Gets whether the "final_batch" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasFinalBatch {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "final_batch" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearFinalBatch() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "data_center_pings" field.</summary>
  public const int DataCenterPingsFieldNumber = 4;
  /// <summary>
  /// 34 is field 4 (4 &lt;&lt; 3 = 32) plus wire type 2, length-delimited.
  /// </summary>
  private static readonly pb::FieldCodec<global::DataCenterPing> _repeated_dataCenterPings_codec
      = pb::FieldCodec.ForMessage(34, global::DataCenterPing.Parser);
  private readonly pbc::RepeatedField<global::DataCenterPing> dataCenterPings_ = new pbc::RepeatedField<global::DataCenterPing>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::DataCenterPing> DataCenterPings {
    get { return dataCenterPings_; }
  }

  /// <summary>Field number for the "maxPing" field.</summary>
  public const int MaxPingFieldNumber = 5;
  private readonly static uint MaxPingDefaultValue = 0;

  private uint maxPing_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MaxPing {
    get { if ((_hasBits0 & 4) != 0) { return maxPing_; } else { return MaxPingDefaultValue; } }
    set {
      _hasBits0 |= 4;
      maxPing_ = value;
    }
  }
  /// <summary>Gets whether the "maxPing" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMaxPing {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "maxPing" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMaxPing() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "test_token" field.</summary>
  public const int TestTokenFieldNumber = 6;
  private readonly static uint TestTokenDefaultValue = 0;

  private uint testToken_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TestToken {
    get { if ((_hasBits0 & 8) != 0) { return testToken_; } else { return TestTokenDefaultValue; } }
    set {
      _hasBits0 |= 8;
      testToken_ = value;
    }
  }
  /// <summary>Gets whether the "test_token" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTestToken {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "test_token" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTestToken() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "search_key" field.</summary>
  public const int SearchKeyFieldNumber = 7;
  private readonly static pb::ByteString SearchKeyDefaultValue = pb::ByteString.Empty;

  private pb::ByteString searchKey_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pb::ByteString SearchKey {
    // A null backing field means unset, and the getter then returns the empty default.
    get { return searchKey_ ?? SearchKeyDefaultValue; }
    set {
      // Null is rejected with an exception; call ClearSearchKey to unset the key instead.
      searchKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "search_key" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSearchKey {
    get { return searchKey_ != null; }
  }
  /// <summary>Clears the value of the "search_key" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSearchKey() {
    searchKey_ = null;
  }

  /// <summary>Field number for the "notes" field.</summary>
  public const int NotesFieldNumber = 8;
  /// <summary>
  /// 66 is field 8 (64) plus wire type 2. Each note is parsed by the note class's own Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::CMsgGCCStrike15_v2_MatchmakingGC2ClientUpdate_Note> _repeated_notes_codec
      = pb::FieldCodec.ForMessage(66, global::CMsgGCCStrike15_v2_MatchmakingGC2ClientUpdate_Note.Parser);
  private readonly pbc::RepeatedField<global::CMsgGCCStrike15_v2_MatchmakingGC2ClientUpdate_Note> notes_ = new pbc::RepeatedField<global::CMsgGCCStrike15_v2_MatchmakingGC2ClientUpdate_Note>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CMsgGCCStrike15_v2_MatchmakingGC2ClientUpdate_Note> Notes {
    get { return notes_; }
  }

  /// <summary>Field number for the "debug_message" field.</summary>
  public const int DebugMessageFieldNumber = 9;
  private readonly static string DebugMessageDefaultValue = "";

  private string debugMessage_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string DebugMessage {
    get { return debugMessage_ ?? DebugMessageDefaultValue; }
    set {
      // An empty string still counts as present, so it is written as a zero-length string.
      debugMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "debug_message" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasDebugMessage {
    get { return debugMessage_ != null; }
  }
  /// <summary>Clears the value of the "debug_message" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearDebugMessage() {
    debugMessage_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CMsgGCCStrike15_v2_MatchmakingClient2ServerPing);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgGCCStrike15_v2_MatchmakingClient2ServerPing other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The lists are compared element by element in order, so the same entries in a different order
    // make the messages unequal.
    if(!gameserverpings_.Equals(other.gameserverpings_)) return false;
    if (OffsetIndex != other.OffsetIndex) return false;
    if (FinalBatch != other.FinalBatch) return false;
    if(!dataCenterPings_.Equals(other.dataCenterPings_)) return false;
    if (MaxPing != other.MaxPing) return false;
    if (TestToken != other.TestToken) return false;
    // The getters are compared, so an unset key equals an empty key, though only the set one is
    // written.
    if (SearchKey != other.SearchKey) return false;
    if(!notes_.Equals(other.notes_)) return false;
    if (DebugMessage != other.DebugMessage) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // The lists are always hashed, because an empty list already stands for absence.
    hash ^= gameserverpings_.GetHashCode();
    if (HasOffsetIndex) hash ^= OffsetIndex.GetHashCode();
    if (HasFinalBatch) hash ^= FinalBatch.GetHashCode();
    hash ^= dataCenterPings_.GetHashCode();
    if (HasMaxPing) hash ^= MaxPing.GetHashCode();
    if (HasTestToken) hash ^= TestToken.GetHashCode();
    if (HasSearchKey) hash ^= SearchKey.GetHashCode();
    hash ^= notes_.GetHashCode();
    if (HasDebugMessage) hash ^= DebugMessage.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each list writes one tagged element per entry through its codec, and an empty list writes
    // nothing.
    gameserverpings_.WriteTo(ref output, _repeated_gameserverpings_codec);
    if (HasOffsetIndex) {
      output.WriteRawTag(16);
      output.WriteInt32(OffsetIndex);
    }
    if (HasFinalBatch) {
      output.WriteRawTag(24);
      output.WriteInt32(FinalBatch);
    }
    dataCenterPings_.WriteTo(ref output, _repeated_dataCenterPings_codec);
    if (HasMaxPing) {
      output.WriteRawTag(40);
      output.WriteUInt32(MaxPing);
    }
    if (HasTestToken) {
      // 53 is field 6 (48) plus wire type 5. The test token is always 4 bytes, whatever its value.
      output.WriteRawTag(53);
      output.WriteFixed32(TestToken);
    }
    if (HasSearchKey) {
      // 58 is field 7 plus wire type 2, so the bytes go out behind a length prefix.
      output.WriteRawTag(58);
      output.WriteBytes(SearchKey);
    }
    notes_.WriteTo(ref output, _repeated_notes_codec);
    if (HasDebugMessage) {
      output.WriteRawTag(74);
      // 74 is field 9, length-delimited. The string goes out as UTF-8 with a length prefix.
      output.WriteString(DebugMessage);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // A list's size counts each element's tag, length prefix and body.
    size += gameserverpings_.CalculateSize(_repeated_gameserverpings_codec);
    if (HasOffsetIndex) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(OffsetIndex);
    }
    if (HasFinalBatch) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(FinalBatch);
    }
    size += dataCenterPings_.CalculateSize(_repeated_dataCenterPings_codec);
    if (HasMaxPing) {
      // uint32 is a varint, so 0 to 127 takes one byte. For example, MaxPing 150 needs 2 bytes,
      // making 3 with the tag.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxPing);
    }
    if (HasTestToken) {
      // A fixed32 field always costs 5 bytes: 1 tag byte plus 4 value bytes.
      size += 1 + 4;
    }
    if (HasSearchKey) {
      // ComputeBytesSize counts the length prefix plus the content. For example, a 16-byte key
      // costs 1 + 16 = 17, or 18 with the tag.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(SearchKey);
    }
    size += notes_.CalculateSize(_repeated_notes_codec);
    if (HasDebugMessage) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DebugMessage);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgGCCStrike15_v2_MatchmakingClient2ServerPing other) {
    if (other == null) {
      return;
    }
    // List entries from other are appended after the existing ones rather than replacing them.
    // Scalars, the key and the text are overwritten only where other has them set.
    gameserverpings_.Add(other.gameserverpings_);
    if (other.HasOffsetIndex) {
      OffsetIndex = other.OffsetIndex;
    }
    if (other.HasFinalBatch) {
      FinalBatch = other.FinalBatch;
    }
    dataCenterPings_.Add(other.dataCenterPings_);
    if (other.HasMaxPing) {
      MaxPing = other.MaxPing;
    }
    if (other.HasTestToken) {
      TestToken = other.TestToken;
    }
    if (other.HasSearchKey) {
      SearchKey = other.SearchKey;
    }
    notes_.Add(other.notes_);
    if (other.HasDebugMessage) {
      DebugMessage = other.DebugMessage;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // AddEntriesFrom adds the element at each occurrence of tag 10, so entries build up
            // across repeated tags in input order.
            gameserverpings_.AddEntriesFrom(ref input, _repeated_gameserverpings_codec);
            break;
          }
          case 16: {
            OffsetIndex = input.ReadInt32();
            break;
          }
          case 24: {
            FinalBatch = input.ReadInt32();
            break;
          }
          case 34: {
            dataCenterPings_.AddEntriesFrom(ref input, _repeated_dataCenterPings_codec);
            break;
          }
          case 40: {
            MaxPing = input.ReadUInt32();
            break;
          }
          case 53: {
            TestToken = input.ReadFixed32();
            break;
          }
          case 58: {
            // A later search key in the input replaces an earlier one.
            SearchKey = input.ReadBytes();
            break;
          }
          case 66: {
            // Each occurrence of tag 66 is parsed as a new note and appended to notes_.
            notes_.AddEntriesFrom(ref input, _repeated_notes_codec);
            break;
          }
          case 74: {
            DebugMessage = input.ReadString();
            break;
          }
      }
    }
  }
}

#endregion

#endregion Designer generated code
