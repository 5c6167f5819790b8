/*
 * Defines three protocol buffer message types that carry game-event data read from match replays:
 * sound event parameters, sound library stack fields and cloth stiffening animation events. Each
 * type tracks which optional fields are present, either with bits in `_hasBits0` or, for byte
 * fields, with a null backing field. Every read, write, size, equality and merge method checks
 * that presence. Parsing goes from `Parser` or `MergeFrom(CodedInputStream)` into
 * `InternalMergeFrom`, and writing goes from `WriteTo` into `InternalWriteTo`. Both follow the
 * standard protobuf wire format. Fields with unrecognised tags are kept in `_unknownFields`, so
 * they survive a parse and write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Holds an optional signed 32-bit sound event id (field 1, varint) and an optional opaque byte
/// blob of parameters (field 5, length-delimited). The blob is stored and written back exactly as
/// read and is never interpreted here.
/// </summary>
public sealed class CMsgSosSetSoundEventParams : pb::IMessage<CMsgSosSetSoundEventParams>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser for all instances. Its factory lambda creates an empty message, which the parser
  /// then fills through `InternalMergeFrom`.
  /// </summary>
  private static readonly pb::MessageParser<CMsgSosSetSoundEventParams> _parser = new pb::MessageParser<CMsgSosSetSoundEventParams>(() => new CMsgSosSetSoundEventParams());
  /// <summary>
  /// Stays null until a parse or merge meets a tag this type does not handle. Size, write, hash and
  /// equality code therefore treat null as "no extra fields".
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the non-byte fields. Here only bit 1 is used, for `soundevent_guid`.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgSosSetSoundEventParams> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 11 selects this message from the reflection descriptor's message list. The index must
    // match where this message sits in that list, or reflection and JSON output would describe the
    // wrong type.
    get { return global::GameeventsReflection.Descriptor.MessageTypes[11]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgSosSetSoundEventParams() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgSosSetSoundEventParams(CMsgSosSetSoundEventParams other) : this() {
    // Copies the presence bits together with the raw backing values. A value left behind by a
    // Clear call is copied too, but it stays hidden because its bit is copied as cleared.
    // `ByteString` is immutable, so sharing the same instance between the two copies is sound.
    // Unknown fields are cloned so the copies can change independently.
    _hasBits0 = other._hasBits0;
    soundeventGuid_ = other.soundeventGuid_;
    packedParams_ = other.packedParams_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgSosSetSoundEventParams Clone() {
    return new CMsgSosSetSoundEventParams(this);
  }

  /// <summary>Field number for the "soundevent_guid" field.</summary>
  public const int SoundeventGuidFieldNumber = 1;
  private static readonly int SoundeventGuidDefaultValue = 0;

  private int soundeventGuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SoundeventGuid {
    // When bit 1 is unset the getter returns 0, even if an earlier set-then-clear left another
    // value in `soundeventGuid_`.
    get { if ((_hasBits0 & 1) != 0) { return soundeventGuid_; } else { return SoundeventGuidDefaultValue; } }
    set {
      _hasBits0 |= 1;
      soundeventGuid_ = value;
    }
  }
  /// <summary>Gets whether the "soundevent_guid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSoundeventGuid {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "soundevent_guid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSoundeventGuid() {
    // Clears only the presence bit and leaves the backing value in place. The value becomes
    // unreachable until the property is set again.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "packed_params" field.</summary>
  public const int PackedParamsFieldNumber = 5;
  private static readonly pb::ByteString PackedParamsDefaultValue = pb::ByteString.Empty;

  private pb::ByteString packedParams_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pb::ByteString PackedParams {
    // An unset blob reads as `ByteString.Empty`. Callers can't tell "absent" from "present but
    // empty" through this getter alone, so they need `HasPackedParams` for that.
    get { return packedParams_ ?? PackedParamsDefaultValue; }
    set {
      // A null value throws instead of clearing the field. The only way to unset the field is
      // `ClearPackedParams`.
      packedParams_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "packed_params" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPackedParams {
    // For a byte field, presence is the backing reference being non-null, not a bit in
    // `_hasBits0`.
    get { return packedParams_ != null; }
  }
  /// <summary>Clears the value of the "packed_params" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPackedParams() {
    packedParams_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CMsgSosSetSoundEventParams);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgSosSetSoundEventParams other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares through the getters, so an unset field and a field set to its default value compare
    // as equal. After the fields, unknown fields must also match.
    if (SoundeventGuid != other.SoundeventGuid) return false;
    if (PackedParams != other.PackedParams) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each field that is present and of any unknown fields.
    int hash = 1;
    if (HasSoundeventGuid) hash ^= SoundeventGuid.GetHashCode();
    if (HasPackedParams) hash ^= PackedParams.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces the library's diagnostic JSON form, which is meant for logs and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands the stream to the library, which calls back into `InternalWriteTo` below.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasSoundeventGuid) {
      // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
      output.WriteRawTag(8);
      output.WriteInt32(SoundeventGuid);
    }
    if (HasPackedParams) {
      // Tag 42 is field 5 with wire type 2 (length-delimited): (5 << 3) | 2. A length prefix is
      // written before the bytes.
      output.WriteRawTag(42);
      output.WriteBytes(PackedParams);
    }
    if (_unknownFields != null) {
      // Unknown fields are written after the known ones, so data this type cannot read still
      // passes through unchanged.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasSoundeventGuid) {
      // Adds one byte for the tag plus the varint length. For example, a guid of 300 takes 2
      // varint bytes, giving 3 in total. A negative guid is sign-extended to 10 varint bytes,
      // giving 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SoundeventGuid);
    }
    if (HasPackedParams) {
      // `ComputeBytesSize` counts the length prefix plus the data. A 3-byte blob needs 1 + 1 + 3 =
      // 5 bytes, including the tag.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(PackedParams);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgSosSetSoundEventParams other) {
    // Merging from null does nothing.
    if (other == null) {
      return;
    }
    // Only fields present in `other` overwrite this message. Absent fields leave the current
    // values alone.
    if (other.HasSoundeventGuid) {
      SoundeventGuid = other.SoundeventGuid;
    }
    if (other.HasPackedParams) {
      PackedParams = other.PackedParams;
    }
    // Combines both unknown-field sets instead of replacing this one.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // `ReadTag` returns 0 at the end of the message, which ends the loop. If a field appears more
    // than once, the later value overwrites the earlier one.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not matched below, including a known field number sent with a different wire
          // type, is stored as an unknown field.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          SoundeventGuid = input.ReadInt32();
          break;
        }
        case 42: {
          PackedParams = input.ReadBytes();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Holds an optional unsigned 32-bit stack hash, encoded as a fixed 4-byte field 1, and an opaque
/// packed-fields byte blob as field 5. Presence, copy, merge and round-trip rules are the same as
/// for the sound event parameter message above.
/// </summary>
public sealed class CMsgSosSetLibraryStackFields : pb::IMessage<CMsgSosSetLibraryStackFields>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<CMsgSosSetLibraryStackFields> _parser = new pb::MessageParser<CMsgSosSetLibraryStackFields>(() => new CMsgSosSetLibraryStackFields());
  private pb::UnknownFieldSet _unknownFields;
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgSosSetLibraryStackFields> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 12 in the reflection descriptor's message list, and it must line up with that list's
    // order.
    get { return global::GameeventsReflection.Descriptor.MessageTypes[12]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgSosSetLibraryStackFields() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgSosSetLibraryStackFields(CMsgSosSetLibraryStackFields other) : this() {
    // Copies the bits and raw values as they stand. The `ByteString` is shared because it can't
    // change, and unknown fields are cloned.
    _hasBits0 = other._hasBits0;
    stackHash_ = other.stackHash_;
    packedFields_ = other.packedFields_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgSosSetLibraryStackFields Clone() {
    return new CMsgSosSetLibraryStackFields(this);
  }

  /// <summary>Field number for the "stack_hash" field.</summary>
  public const int StackHashFieldNumber = 1;
  private static readonly uint StackHashDefaultValue = 0U;

  private uint stackHash_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint StackHash {
    // When bit 1 is unset the getter returns 0U, whatever value `stackHash_` still holds.
    get { if ((_hasBits0 & 1) != 0) { return stackHash_; } else { return StackHashDefaultValue; } }
    set {
      _hasBits0 |= 1;
      stackHash_ = value;
    }
  }
  /// <summary>Gets whether the "stack_hash" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasStackHash {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "stack_hash" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearStackHash() {
    // Leaves `stackHash_` untouched and hides it behind the cleared bit.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "packed_fields" field.</summary>
  public const int PackedFieldsFieldNumber = 5;
  private static readonly pb::ByteString PackedFieldsDefaultValue = pb::ByteString.Empty;

  private pb::ByteString packedFields_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pb::ByteString PackedFields {
    get { return packedFields_ ?? PackedFieldsDefaultValue; }
    set {
      // Null throws here. `ClearPackedFields` is the way to mark the blob absent.
      packedFields_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "packed_fields" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPackedFields {
    get { return packedFields_ != null; }
  }
  /// <summary>Clears the value of the "packed_fields" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPackedFields() {
    packedFields_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CMsgSosSetLibraryStackFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgSosSetLibraryStackFields other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The getters make unset and default-valued fields compare equal. The byte blobs are compared
    // by content.
    if (StackHash != other.StackHash) return false;
    if (PackedFields != other.PackedFields) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Each present field and the unknown fields are XORed onto a seed of 1.
    if (HasStackHash) hash ^= StackHash.GetHashCode();
    if (HasPackedFields) hash ^= PackedFields.GetHashCode();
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
    if (HasStackHash) {
      // Tag 13 is field 1 with wire type 5 (fixed 32-bit): (1 << 3) | 5. The value is always
      // written as 4 little-endian bytes, whatever its size.
      output.WriteRawTag(13);
      output.WriteFixed32(StackHash);
    }
    if (HasPackedFields) {
      output.WriteRawTag(42);
      output.WriteBytes(PackedFields);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasStackHash) {
      // A fixed32 field always costs one tag byte plus 4 value bytes. A hash of 0 costs the same
      // as 0xFFFFFFFF when present.
      size += 1 + 4;
    }
    if (HasPackedFields) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(PackedFields);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgSosSetLibraryStackFields other) {
    // Merging from null does nothing.
    if (other == null) {
      return;
    }
    if (other.HasStackHash) {
      StackHash = other.StackHash;
    }
    if (other.HasPackedFields) {
      PackedFields = other.PackedFields;
    }
    // The two unknown-field sets are combined, not replaced.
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
        case 13: {
          // Only wire type 5 for field 1 reaches this case. A varint-encoded field 1 would arrive
          // as tag 8 and become an unknown field.
          StackHash = input.ReadFixed32();
          break;
        }
        case 42: {
          PackedFields = input.ReadBytes();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Holds six optional fields: two signed varint integers (a source entity index and a vertex set
/// hash) and four fixed 32-bit floats (intensity, length, speed in, speed out). Each field has its
/// own bit in `_hasBits0`, from 1 up to 32.
/// </summary>
public sealed class CMsgClothStiffenAnimEvent : pb::IMessage<CMsgClothStiffenAnimEvent>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<CMsgClothStiffenAnimEvent> _parser = new pb::MessageParser<CMsgClothStiffenAnimEvent>(() => new CMsgClothStiffenAnimEvent());
  private pb::UnknownFieldSet _unknownFields;
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgClothStiffenAnimEvent> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 13 in the reflection descriptor's message list.
    get { return global::GameeventsReflection.Descriptor.MessageTypes[13]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgClothStiffenAnimEvent() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgClothStiffenAnimEvent(CMsgClothStiffenAnimEvent other) : this() {
    // All six backing values and the presence bits are copied directly, and unknown fields are
    // cloned.
    _hasBits0 = other._hasBits0;
    sourceEntityIndex_ = other.sourceEntityIndex_;
    vertexSetHash_ = other.vertexSetHash_;
    intensity_ = other.intensity_;
    length_ = other.length_;
    speedIn_ = other.speedIn_;
    speedOut_ = other.speedOut_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgClothStiffenAnimEvent Clone() {
    return new CMsgClothStiffenAnimEvent(this);
  }

  /// <summary>Field number for the "source_entity_index" field.</summary>
  public const int SourceEntityIndexFieldNumber = 1;
  /// <summary>
  /// Unlike the other fields, an unset entity index reads as -1, not 0.
  /// </summary>
  private static readonly int SourceEntityIndexDefaultValue = -1;

  private int sourceEntityIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SourceEntityIndex {
    // When bit 1 is unset the getter returns -1. A message that never set this field therefore
    // reports -1 but writes nothing for it.
    get { if ((_hasBits0 & 1) != 0) { return sourceEntityIndex_; } else { return SourceEntityIndexDefaultValue; } }
    set {
      _hasBits0 |= 1;
      sourceEntityIndex_ = value;
    }
  }
  /// <summary>Gets whether the "source_entity_index" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSourceEntityIndex {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "source_entity_index" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSourceEntityIndex() {
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "vertex_set_hash" field.</summary>
  public const int VertexSetHashFieldNumber = 2;
  /// <summary>
  /// An unset vertex set hash reads as 0. Its presence is bit 2.
  /// </summary>
  private static readonly int VertexSetHashDefaultValue = 0;

  private int vertexSetHash_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int VertexSetHash {
    get { if ((_hasBits0 & 2) != 0) { return vertexSetHash_; } else { return VertexSetHashDefaultValue; } }
    set {
      _hasBits0 |= 2;
      vertexSetHash_ = value;
    }
  }
  /// <summary>Gets whether the "vertex_set_hash" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasVertexSetHash {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "vertex_set_hash" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearVertexSetHash() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "intensity" field.</summary>
  public const int IntensityFieldNumber = 3;
  /// <summary>
  /// Intensity uses presence bit 4 and reads 0 when unset.
  /// </summary>
  private static readonly float IntensityDefaultValue = 0F;

  private float intensity_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Intensity {
    // Each float getter follows this pattern with its own bit: 4 for intensity, 8 for length, 16
    // for speed in and 32 for speed out.
    get { if ((_hasBits0 & 4) != 0) { return intensity_; } else { return IntensityDefaultValue; } }
    set {
      _hasBits0 |= 4;
      intensity_ = value;
    }
  }
  /// <summary>Gets whether the "intensity" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasIntensity {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "intensity" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearIntensity() {
    // Clearing only masks bit 4 off. Setting a later float field does not affect it, because each
    // field has a separate bit.
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "length" field.</summary>
  public const int LengthFieldNumber = 4;
  private static readonly float LengthDefaultValue = 0F;

  private float length_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Length {
    get { if ((_hasBits0 & 8) != 0) { return length_; } else { return LengthDefaultValue; } }
    set {
      _hasBits0 |= 8;
      length_ = value;
    }
  }
  /// <summary>Gets whether the "length" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasLength {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "length" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearLength() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "speed_in" field.</summary>
  public const int SpeedInFieldNumber = 5;
  private static readonly float SpeedInDefaultValue = 0F;

  private float speedIn_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float SpeedIn {
    get { if ((_hasBits0 & 16) != 0) { return speedIn_; } else { return SpeedInDefaultValue; } }
    set {
      _hasBits0 |= 16;
      speedIn_ = value;
    }
  }
  /// <summary>Gets whether the "speed_in" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSpeedIn {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "speed_in" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSpeedIn() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "speed_out" field.</summary>
  public const int SpeedOutFieldNumber = 6;
  private static readonly float SpeedOutDefaultValue = 0F;

  private float speedOut_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float SpeedOut {
    get { if ((_hasBits0 & 32) != 0) { return speedOut_; } else { return SpeedOutDefaultValue; } }
    set {
      _hasBits0 |= 32;
      speedOut_ = value;
    }
  }
  /// <summary>Gets whether the "speed_out" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSpeedOut {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "speed_out" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSpeedOut() {
    _hasBits0 &= ~32;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CMsgClothStiffenAnimEvent);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgClothStiffenAnimEvent other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Integer fields are compared through the getters, so an unset index (-1) equals an index
    // explicitly set to -1.
    if (SourceEntityIndex != other.SourceEntityIndex) return false;
    if (VertexSetHash != other.VertexSetHash) return false;
    // Floats are compared by bit pattern, not with `==`. So two identical NaNs count as equal,
    // while 0.0 and -0.0 count as different.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Intensity, other.Intensity)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Length, other.Length)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SpeedIn, other.SpeedIn)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SpeedOut, other.SpeedOut)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (HasSourceEntityIndex) hash ^= SourceEntityIndex.GetHashCode();
    if (HasVertexSetHash) hash ^= VertexSetHash.GetHashCode();
    // Float hashes use the same bitwise comparer, so hashing follows the equality rule above.
    if (HasIntensity) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Intensity);
    if (HasLength) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Length);
    if (HasSpeedIn) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SpeedIn);
    if (HasSpeedOut) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SpeedOut);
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
    if (HasSourceEntityIndex) {
      // Tag 8 is field 1, varint. An explicit -1 is sign-extended and takes 10 varint bytes on the
      // wire.
      output.WriteRawTag(8);
      output.WriteInt32(SourceEntityIndex);
    }
    if (HasVertexSetHash) {
      // Tag 16 is field 2, varint: (2 << 3) | 0.
      output.WriteRawTag(16);
      output.WriteInt32(VertexSetHash);
    }
    if (HasIntensity) {
      // Tags 29, 37, 45 and 53 are fields 3 to 6 with wire type 5. Each float is written as 4 raw
      // bytes.
      output.WriteRawTag(29);
      output.WriteFloat(Intensity);
    }
    if (HasLength) {
      output.WriteRawTag(37);
      output.WriteFloat(Length);
    }
    if (HasSpeedIn) {
      output.WriteRawTag(45);
      output.WriteFloat(SpeedIn);
    }
    if (HasSpeedOut) {
      output.WriteRawTag(53);
      output.WriteFloat(SpeedOut);
    }
    if (_unknownFields != null) {
      // Unknown fields go last, after all known fields.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasSourceEntityIndex) {
      // One tag byte plus the varint. For example, an index of 5 costs 1 + 1 = 2 bytes, and an
      // index of -1 costs 1 + 10 = 11 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SourceEntityIndex);
    }
    if (HasVertexSetHash) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(VertexSetHash);
    }
    if (HasIntensity) {
      // Every present float costs a fixed 5 bytes, so all four floats together add at most 20
      // bytes.
      size += 1 + 4;
    }
    if (HasLength) {
      size += 1 + 4;
    }
    if (HasSpeedIn) {
      size += 1 + 4;
    }
    if (HasSpeedOut) {
      size += 1 + 4;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgClothStiffenAnimEvent other) {
    // Merging from null does nothing.
    if (other == null) {
      return;
    }
    // Each of the six fields is copied only when `other` has it, so a partial event can overlay an
    // existing one field by field.
    if (other.HasSourceEntityIndex) {
      SourceEntityIndex = other.SourceEntityIndex;
    }
    if (other.HasVertexSetHash) {
      VertexSetHash = other.VertexSetHash;
    }
    if (other.HasIntensity) {
      Intensity = other.Intensity;
    }
    if (other.HasLength) {
      Length = other.Length;
    }
    if (other.HasSpeedIn) {
      SpeedIn = other.SpeedIn;
    }
    if (other.HasSpeedOut) {
      SpeedOut = other.SpeedOut;
    }
    // Unknown fields from both messages are combined.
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
          // Unmatched tags, such as a float field sent with another wire type, are kept as unknown
          // fields instead of being dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // Cases 8 and 16 read signed varints for fields 1 and 2.
        case 8: {
          SourceEntityIndex = input.ReadInt32();
          break;
        }
        case 16: {
          VertexSetHash = input.ReadInt32();
          break;
        }
        // Cases 29 to 53 each read a 4-byte float and set the matching presence bit through the
        // property setter.
        case 29: {
          Intensity = input.ReadFloat();
          break;
        }
        case 37: {
          Length = input.ReadFloat();
          break;
        }
        case 45: {
          SpeedIn = input.ReadFloat();
          break;
        }
        case 53: {
          SpeedOut = input.ReadFloat();
          break;
        }
      }
    }
  }
}

#endregion

#endregion Designer generated code
