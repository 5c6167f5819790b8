/*
 * Holds one decoded field description as a plain record and converts it to and from the standard
 * protobuf binary format, with two nested records for polymorphic variants and enum details.
 * Eleven scalar fields record whether they were set in one shared bit mask, _hasBits0. That mask
 * decides what the getters return, what is written and sized, what is merged and what is hashed.
 * The polymorphic list is present when it has entries, and the enum info when it is non-null.
 * Parsing reads tags until input ends and dispatches each tag in a switch. Tags it does not
 * recognise are kept in _unknownFields, which writing, sizing, equality, cloning and merging all
 * carry along, so those bytes survive a round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

#region Designer generated code
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed partial class ProtoFlattenedSerializerField_t : pb::IMessage<ProtoFlattenedSerializerField_t>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory makes an empty instance. Parser methods create one of these and
  /// then merge the input into it, so a parsed record starts with every presence bit clear.
  /// </summary>
  private static readonly pb::MessageParser<ProtoFlattenedSerializerField_t> _parser = new pb::MessageParser<ProtoFlattenedSerializerField_t>(() => new ProtoFlattenedSerializerField_t());
  /// <summary>
  /// Stays null until an unrecognised tag is read or merged in, so every use below checks for null
  /// or goes through UnknownFieldSet helpers that accept null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// One presence bit per scalar field: 1 VarTypeSym, 2 VarNameSym, 4 BitCount, 8 LowValue, 16
  /// HighValue, 32 EncodeFlags, 64 FieldSerializerNameSym, 128 FieldSerializerVersion, 256
  /// SendNodeSym, 512 VarEncoderSym, 1024 VarSerializerSym. The list and the enum info take no bit.
  /// A new scalar field needs a new unused bit, used the same way in its getter, setter, Has and
  /// Clear members.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ProtoFlattenedSerializerField_t> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is looked up by position in the reflection data's message list, so this index
    // ties the class to whichever entry sits at that position there.
    get { return global::NetmessagesReflection.Descriptor.MessageTypes[48]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ProtoFlattenedSerializerField_t() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ProtoFlattenedSerializerField_t(ProtoFlattenedSerializerField_t other) : this() {
    // Copying the mask together with the raw values keeps every Has* answer identical in the copy.
    // A cleared field's stale raw value is copied as well, but it stays hidden behind its clear
    // bit.
    _hasBits0 = other._hasBits0;
    varTypeSym_ = other.varTypeSym_;
    varNameSym_ = other.varNameSym_;
    bitCount_ = other.bitCount_;
    lowValue_ = other.lowValue_;
    highValue_ = other.highValue_;
    encodeFlags_ = other.encodeFlags_;
    fieldSerializerNameSym_ = other.fieldSerializerNameSym_;
    fieldSerializerVersion_ = other.fieldSerializerVersion_;
    sendNodeSym_ = other.sendNodeSym_;
    varEncoderSym_ = other.varEncoderSym_;
    // The list is cloned rather than shared, so adding to or removing from the copy's list leaves
    // the source's list unchanged.
    polymorphicTypes_ = other.polymorphicTypes_.Clone();
    varSerializerSym_ = other.varSerializerSym_;
    // Cloned when present and left null when absent, so the copy reports the same presence for the
    // enum info as the source.
    varEnumInfo_ = other.varEnumInfo_ != null ? other.varEnumInfo_.Clone() : null;
    // Unknown fields are cloned too, so serializing the copy writes the same unrecognised bytes as
    // the source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ProtoFlattenedSerializerField_t Clone() {
    // Delegates to the copy constructor, so Clone and new ProtoFlattenedSerializerField_t(x) give
    // the same result.
    return new ProtoFlattenedSerializerField_t(this);
  }

  /// <summary>Field number for the "var_type_sym" field.</summary>
  public const int VarTypeSymFieldNumber = 1;
  /// <summary>
  /// Returned by the getter whenever bit 1 is clear, so an unset field and a field set to 0 read
  /// the same. Only HasVarTypeSym tells them apart.
  /// </summary>
  private readonly static int VarTypeSymDefaultValue = 0;

  private int varTypeSym_;
  /// <summary>
  /// symbol
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int VarTypeSym {
    // Reads through the presence bit. After VarTypeSym = 7 and then ClearVarTypeSym(), varTypeSym_
    // still holds 7, but this getter returns 0 because bit 1 is clear.
    get { if ((_hasBits0 & 1) != 0) { return varTypeSym_; } else { return VarTypeSymDefaultValue; } }
    set {
      // The bit is set for any value, including 0, so an explicit zero is still treated as present
      // and gets written when serializing.
      _hasBits0 |= 1;
      varTypeSym_ = value;
    }
  }
  /// <summary>Gets whether the "var_type_sym" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasVarTypeSym {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "var_type_sym" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearVarTypeSym() {
    // Clearing only drops the presence bit and leaves varTypeSym_ untouched. A later set
    // overwrites it, so the stale value never shows.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "var_name_sym" field.</summary>
  public const int VarNameSymFieldNumber = 2;
  private readonly static int VarNameSymDefaultValue = 0;

  private int varNameSym_;
  /// <summary>
  /// symbol
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int VarNameSym {
    // Bit 2 marks this field. Like the other scalars, it reads as 0 when unset.
    get { if ((_hasBits0 & 2) != 0) { return varNameSym_; } else { return VarNameSymDefaultValue; } }
    set {
      _hasBits0 |= 2;
      varNameSym_ = value;
    }
  }
  /// <summary>Gets whether the "var_name_sym" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasVarNameSym {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "var_name_sym" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearVarNameSym() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "bit_count" field.</summary>
  public const int BitCountFieldNumber = 3;
  private readonly static int BitCountDefaultValue = 0;

  /// <summary>
  /// Plain int with no range check. Any value, including a negative one, is stored, and it is
  /// written as a varint when bit 4 is set.
  /// </summary>
  private int bitCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BitCount {
    get { if ((_hasBits0 & 4) != 0) { return bitCount_; } else { return BitCountDefaultValue; } }
    set {
      _hasBits0 |= 4;
      bitCount_ = value;
    }
  }
  /// <summary>Gets whether the "bit_count" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasBitCount {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "bit_count" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearBitCount() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "low_value" field.</summary>
  public const int LowValueFieldNumber = 4;
  private readonly static float LowValueDefaultValue = 0F;

  /// <summary>
  /// Stored as a 32-bit float and written as four fixed bytes, not as a varint. Presence is bit 8.
  /// </summary>
  private float lowValue_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float LowValue {
    // An unset LowValue reads 0F, the same as an explicit 0F; HasLowValue is the only way to tell
    // them apart.
    get { if ((_hasBits0 & 8) != 0) { return lowValue_; } else { return LowValueDefaultValue; } }
    set {
      _hasBits0 |= 8;
      lowValue_ = value;
    }
  }
  /// <summary>Gets whether the "low_value" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasLowValue {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "low_value" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearLowValue() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "high_value" field.</summary>
  public const int HighValueFieldNumber = 5;
  private readonly static float HighValueDefaultValue = 0F;

  private float highValue_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float HighValue {
    // Bit 16. Nothing here checks HighValue against LowValue; the two are stored independently.
    get { if ((_hasBits0 & 16) != 0) { return highValue_; } else { return HighValueDefaultValue; } }
    set {
      _hasBits0 |= 16;
      highValue_ = value;
    }
  }
  /// <summary>Gets whether the "high_value" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasHighValue {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "high_value" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearHighValue() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "encode_flags" field.</summary>
  public const int EncodeFlagsFieldNumber = 6;
  private readonly static int EncodeFlagsDefaultValue = 0;

  private int encodeFlags_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int EncodeFlags {
    // Bit 32. The value is kept as an opaque int here; nothing in this class interprets the
    // individual flag bits.
    get { if ((_hasBits0 & 32) != 0) { return encodeFlags_; } else { return EncodeFlagsDefaultValue; } }
    set {
      _hasBits0 |= 32;
      encodeFlags_ = value;
    }
  }
  /// <summary>Gets whether the "encode_flags" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEncodeFlags {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "encode_flags" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEncodeFlags() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "field_serializer_name_sym" field.</summary>
  public const int FieldSerializerNameSymFieldNumber = 7;
  private readonly static int FieldSerializerNameSymDefaultValue = 0;

  private int fieldSerializerNameSym_;
  /// <summary>
  /// symbol
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int FieldSerializerNameSym {
    // Bit 64. The value is only stored and compared here, never resolved.
    get { if ((_hasBits0 & 64) != 0) { return fieldSerializerNameSym_; } else { return FieldSerializerNameSymDefaultValue; } }
    set {
      _hasBits0 |= 64;
      fieldSerializerNameSym_ = value;
    }
  }
  /// <summary>Gets whether the "field_serializer_name_sym" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasFieldSerializerNameSym {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "field_serializer_name_sym" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearFieldSerializerNameSym() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "field_serializer_version" field.</summary>
  public const int FieldSerializerVersionFieldNumber = 8;
  private readonly static int FieldSerializerVersionDefaultValue = 0;

  private int fieldSerializerVersion_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int FieldSerializerVersion {
    // Bit 128. Like the other ints, it reads 0 when unset.
    get { if ((_hasBits0 & 128) != 0) { return fieldSerializerVersion_; } else { return FieldSerializerVersionDefaultValue; } }
    set {
      _hasBits0 |= 128;
      fieldSerializerVersion_ = value;
    }
  }
  /// <summary>Gets whether the "field_serializer_version" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasFieldSerializerVersion {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "field_serializer_version" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearFieldSerializerVersion() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "send_node_sym" field.</summary>
  public const int SendNodeSymFieldNumber = 9;
  private readonly static int SendNodeSymDefaultValue = 0;

  private int sendNodeSym_;
  /// <summary>
  /// symbol
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SendNodeSym {
    // Bit 256.
    get { if ((_hasBits0 & 256) != 0) { return sendNodeSym_; } else { return SendNodeSymDefaultValue; } }
    set {
      _hasBits0 |= 256;
      sendNodeSym_ = value;
    }
  }
  /// <summary>Gets whether the "send_node_sym" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSendNodeSym {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "send_node_sym" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSendNodeSym() {
    _hasBits0 &= ~256;
  }

  /// <summary>Field number for the "var_encoder_sym" field.</summary>
  public const int VarEncoderSymFieldNumber = 10;
  private readonly static int VarEncoderSymDefaultValue = 0;

  private int varEncoderSym_;
  /// <summary>
  /// symbol
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int VarEncoderSym {
    // Bit 512, the last bit used before the list field.
    get { if ((_hasBits0 & 512) != 0) { return varEncoderSym_; } else { return VarEncoderSymDefaultValue; } }
    set {
      _hasBits0 |= 512;
      varEncoderSym_ = value;
    }
  }
  /// <summary>Gets whether the "var_encoder_sym" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasVarEncoderSym {
    get { return (_hasBits0 & 512) != 0; }
  }
  /// <summary>Clears the value of the "var_encoder_sym" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearVarEncoderSym() {
    _hasBits0 &= ~512;
  }

  /// <summary>Field number for the "polymorphic_types" field.</summary>
  public const int PolymorphicTypesFieldNumber = 11;
  /// <summary>
  /// Codec for list entries. Tag 90 is field number 11 shifted left by three, OR wire type 2
  /// (length-delimited), so each entry is written as its own length-prefixed sub-message.
  /// </summary>
  private static readonly pb::FieldCodec<global::ProtoFlattenedSerializerField_t.Types.polymorphic_field_t> _repeated_polymorphicTypes_codec
      = pb::FieldCodec.ForMessage(90, global::ProtoFlattenedSerializerField_t.Types.polymorphic_field_t.Parser);
  /// <summary>
  /// Read-only and created with the instance, so the list is never null. An empty list means no
  /// variants, and nothing is written for it.
  /// </summary>
  private readonly pbc::RepeatedField<global::ProtoFlattenedSerializerField_t.Types.polymorphic_field_t> polymorphicTypes_ = new pbc::RepeatedField<global::ProtoFlattenedSerializerField_t.Types.polymorphic_field_t>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::ProtoFlattenedSerializerField_t.Types.polymorphic_field_t> PolymorphicTypes {
    // There is no setter. Callers change the contents in place (Add, Clear and so on), and the
    // parser appends to this same instance.
    get { return polymorphicTypes_; }
  }

  /// <summary>Field number for the "var_serializer_sym" field.</summary>
  public const int VarSerializerSymFieldNumber = 12;
  private readonly static int VarSerializerSymDefaultValue = 0;

  /// <summary>
  /// Uses bit 1024, the eleventh bit, even though its field number is 12, because the list before
  /// it takes no bit.
  /// </summary>
  private int varSerializerSym_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int VarSerializerSym {
    get { if ((_hasBits0 & 1024) != 0) { return varSerializerSym_; } else { return VarSerializerSymDefaultValue; } }
    set {
      _hasBits0 |= 1024;
      varSerializerSym_ = value;
    }
  }
  /// <summary>Gets whether the "var_serializer_sym" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasVarSerializerSym {
    get { return (_hasBits0 & 1024) != 0; }
  }
  /// <summary>Clears the value of the "var_serializer_sym" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearVarSerializerSym() {
    _hasBits0 &= ~1024;
  }

  /// <summary>Field number for the "var_enum_info" field.</summary>
  public const int VarEnumInfoFieldNumber = 13;
  /// <summary>
  /// Presence is the reference itself: null means absent. There are no Has/Clear members, and
  /// assigning null removes the field from output.
  /// </summary>
  private global::ProtoFlattenedSerializerField_t.Types.proto_enum_info_t varEnumInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ProtoFlattenedSerializerField_t.Types.proto_enum_info_t VarEnumInfo {
    get { return varEnumInfo_; }
    set {
      // Stores the caller's object without copying, so later changes the caller makes to it show
      // up in this record.
      varEnumInfo_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as cast gives null for any other type, and the typed overload then returns false.
    return Equals(other as ProtoFlattenedSerializerField_t);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ProtoFlattenedSerializerField_t other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares through the getters, so for scalars an unset field equals one explicitly set to 0.
    // Presence itself is not part of equality.
    if (VarTypeSym != other.VarTypeSym) return false;
    if (VarNameSym != other.VarNameSym) return false;
    if (BitCount != other.BitCount) return false;
    // The bitwise comparer compares the raw float bits: two NaNs with identical bits are equal,
    // while 0F and -0F are not.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(LowValue, other.LowValue)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(HighValue, other.HighValue)) return false;
    if (EncodeFlags != other.EncodeFlags) return false;
    if (FieldSerializerNameSym != other.FieldSerializerNameSym) return false;
    if (FieldSerializerVersion != other.FieldSerializerVersion) return false;
    if (SendNodeSym != other.SendNodeSym) return false;
    if (VarEncoderSym != other.VarEncoderSym) return false;
    // RepeatedField equality compares count and then each entry in order, so the same variants in
    // a different order are unequal.
    if(!polymorphicTypes_.Equals(other.polymorphicTypes_)) return false;
    if (VarSerializerSym != other.VarSerializerSym) return false;
    // object.Equals is true when both are null, and false when only one is null.
    if (!object.Equals(VarEnumInfo, other.VarEnumInfo)) return false;
    // Unknown fields count too, so two records that differ only in unrecognised bytes are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only the fields that are set. XOR ignores order, so swapping values
    // between two fields can give the same hash.
    int hash = 1;
    if (HasVarTypeSym) hash ^= VarTypeSym.GetHashCode();
    if (HasVarNameSym) hash ^= VarNameSym.GetHashCode();
    if (HasBitCount) hash ^= BitCount.GetHashCode();
    if (HasLowValue) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(LowValue);
    if (HasHighValue) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(HighValue);
    if (HasEncodeFlags) hash ^= EncodeFlags.GetHashCode();
    if (HasFieldSerializerNameSym) hash ^= FieldSerializerNameSym.GetHashCode();
    if (HasFieldSerializerVersion) hash ^= FieldSerializerVersion.GetHashCode();
    if (HasSendNodeSym) hash ^= SendNodeSym.GetHashCode();
    if (HasVarEncoderSym) hash ^= VarEncoderSym.GetHashCode();
    // The list is always mixed in, even when empty, because it has no presence bit.
    hash ^= polymorphicTypes_.GetHashCode();
    if (HasVarSerializerSym) hash ^= VarSerializerSym.GetHashCode();
    if (varEnumInfo_ != null) hash ^= VarEnumInfo.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces the diagnostic JSON text of the record, for logging and debugging rather than for
    // parsing back.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Routes through the buffer-based writer, which ends up calling InternalWriteTo below.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in ascending field number, and only when set. Each raw tag is the field
    // number shifted left by three, OR the wire type; 8 is field 1 with wire type 0 (varint).
    if (HasVarTypeSym) {
      output.WriteRawTag(8);
      output.WriteInt32(VarTypeSym);
    }
    if (HasVarNameSym) {
      output.WriteRawTag(16);
      output.WriteInt32(VarNameSym);
    }
    if (HasBitCount) {
      output.WriteRawTag(24);
      output.WriteInt32(BitCount);
    }
    if (HasLowValue) {
      // 37 is field 4 with wire type 5 (fixed 32-bit), which matches WriteFloat writing exactly
      // four bytes.
      output.WriteRawTag(37);
      output.WriteFloat(LowValue);
    }
    if (HasHighValue) {
      output.WriteRawTag(45);
      // 45 is field 5 with wire type 5, the same encoding as LowValue.
      output.WriteFloat(HighValue);
    }
    if (HasEncodeFlags) {
      output.WriteRawTag(48);
      output.WriteInt32(EncodeFlags);
    }
    if (HasFieldSerializerNameSym) {
      output.WriteRawTag(56);
      output.WriteInt32(FieldSerializerNameSym);
    }
    if (HasFieldSerializerVersion) {
      output.WriteRawTag(64);
      output.WriteInt32(FieldSerializerVersion);
    }
    if (HasSendNodeSym) {
      output.WriteRawTag(72);
      output.WriteInt32(SendNodeSym);
    }
    if (HasVarEncoderSym) {
      output.WriteRawTag(80);
      output.WriteInt32(VarEncoderSym);
    }
    // Writes each entry with tag 90 and a length prefix, in list order. An empty list writes
    // nothing.
    polymorphicTypes_.WriteTo(ref output, _repeated_polymorphicTypes_codec);
    if (HasVarSerializerSym) {
      // 96 is field 12 with wire type 0. It follows the list entries, so the output stays in
      // field-number order.
      output.WriteRawTag(96);
      output.WriteInt32(VarSerializerSym);
    }
    if (varEnumInfo_ != null) {
      // 106 is field 13 with wire type 2. WriteMessage writes the nested record's length and then
      // its body.
      output.WriteRawTag(106);
      output.WriteMessage(VarEnumInfo);
    }
    if (_unknownFields != null) {
      // Unknown fields are appended after all known ones, so after a round trip they come last
      // whatever their original position.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must mirror InternalWriteTo exactly, since the size is used to lay out output. Each tag
    // costs one byte because all field numbers here are below 16.
    int size = 0;
    if (HasVarTypeSym) {
      // Example: VarTypeSym = 300 needs a 2-byte varint, so it adds 1 + 2 = 3. A negative int32 is
      // sign-extended to a 10-byte varint, so it adds 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(VarTypeSym);
    }
    if (HasVarNameSym) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(VarNameSym);
    }
    if (HasBitCount) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BitCount);
    }
    if (HasLowValue) {
      // One tag byte plus a fixed four-byte float, whatever the value.
      size += 1 + 4;
    }
    if (HasHighValue) {
      size += 1 + 4;
    }
    if (HasEncodeFlags) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EncodeFlags);
    }
    if (HasFieldSerializerNameSym) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(FieldSerializerNameSym);
    }
    if (HasFieldSerializerVersion) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(FieldSerializerVersion);
    }
    if (HasSendNodeSym) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SendNodeSym);
    }
    if (HasVarEncoderSym) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(VarEncoderSym);
    }
    // Each entry adds its tag, its length prefix and its body. An empty list adds 0.
    size += polymorphicTypes_.CalculateSize(_repeated_polymorphicTypes_codec);
    if (HasVarSerializerSym) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(VarSerializerSym);
    }
    if (varEnumInfo_ != null) {
      // ComputeMessageSize already includes the length prefix, so only the one tag byte is added
      // here.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(VarEnumInfo);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ProtoFlattenedSerializerField_t other) {
    // A null source is ignored and leaves this record unchanged.
    if (other == null) {
      return;
    }
    // Only fields set in the source overwrite this record. Example: this has BitCount 8 and the
    // source has none, so 8 stays; if the source has BitCount 0 set, this becomes 0 with its bit
    // set.
    if (other.HasVarTypeSym) {
      VarTypeSym = other.VarTypeSym;
    }
    if (other.HasVarNameSym) {
      VarNameSym = other.VarNameSym;
    }
    if (other.HasBitCount) {
      BitCount = other.BitCount;
    }
    if (other.HasLowValue) {
      LowValue = other.LowValue;
    }
    if (other.HasHighValue) {
      HighValue = other.HighValue;
    }
    if (other.HasEncodeFlags) {
      EncodeFlags = other.EncodeFlags;
    }
    if (other.HasFieldSerializerNameSym) {
      FieldSerializerNameSym = other.FieldSerializerNameSym;
    }
    if (other.HasFieldSerializerVersion) {
      FieldSerializerVersion = other.FieldSerializerVersion;
    }
    if (other.HasSendNodeSym) {
      SendNodeSym = other.SendNodeSym;
    }
    if (other.HasVarEncoderSym) {
      VarEncoderSym = other.VarEncoderSym;
    }
    // Appends rather than replaces: two entries here plus three in the source give five,
    // duplicates included.
    polymorphicTypes_.Add(other.polymorphicTypes_);
    if (other.HasVarSerializerSym) {
      VarSerializerSym = other.VarSerializerSym;
    }
    // Merged field by field, not replaced. An empty enum info is created first when this side has
    // none, so source fields that are unset keep this side's values.
    if (other.varEnumInfo_ != null) {
      if (varEnumInfo_ == null) {
        VarEnumInfo = new global::ProtoFlattenedSerializerField_t.Types.proto_enum_info_t();
      }
      VarEnumInfo.MergeFrom(other.VarEnumInfo);
    }
    // Unrecognised fields from both sides are combined, not replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads into the existing state rather than resetting it. Parsing into a used record therefore
    // merges with what it already holds, under the same rules as MergeFrom.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, or at the end of the current length limit when
    // this record is nested, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not listed below goes to the unknown fields and is written back out later.
          // This includes a known field number that arrives with a different wire type.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // A field that appears more than once keeps the last value read, and reading it sets the
          // presence bit even when the value is 0.
          VarTypeSym = input.ReadInt32();
          break;
        }
        case 16: {
          VarNameSym = input.ReadInt32();
          break;
        }
        case 24: {
          BitCount = input.ReadInt32();
          break;
        }
        case 37: {
          LowValue = input.ReadFloat();
          break;
        }
        case 45: {
          HighValue = input.ReadFloat();
          break;
        }
        case 48: {
          EncodeFlags = input.ReadInt32();
          break;
        }
        case 56: {
          FieldSerializerNameSym = input.ReadInt32();
          break;
        }
        case 64: {
          FieldSerializerVersion = input.ReadInt32();
          break;
        }
        case 72: {
          SendNodeSym = input.ReadInt32();
          break;
        }
        case 80: {
          VarEncoderSym = input.ReadInt32();
          break;
        }
        case 90: {
          // Each occurrence of tag 90 reads one length-prefixed entry and appends it, so entries
          // keep their order in the input.
          polymorphicTypes_.AddEntriesFrom(ref input, _repeated_polymorphicTypes_codec);
          break;
        }
        case 96: {
          VarSerializerSym = input.ReadInt32();
          break;
        }
        case 106: {
          // A second occurrence of field 13 merges into the existing object instead of replacing
          // it, which matches MergeFrom.
          if (varEnumInfo_ == null) {
            VarEnumInfo = new global::ProtoFlattenedSerializerField_t.Types.proto_enum_info_t();
          }
          input.ReadMessage(VarEnumInfo);
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the ProtoFlattenedSerializerField_t message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    public sealed partial class polymorphic_field_t : pb::IMessage<polymorphic_field_t>
        , pb::IBufferMessage
    {
      /// <summary>
      /// Shared parser for list entries; the list codec above uses it for every tag 90 entry.
      /// </summary>
      private static readonly pb::MessageParser<polymorphic_field_t> _parser = new pb::MessageParser<polymorphic_field_t>(() => new polymorphic_field_t());
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Bit 1 marks the serializer name symbol and bit 2 marks the version.
      /// </summary>
      private int _hasBits0;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<polymorphic_field_t> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Looked up by position among the outer record's nested descriptors; index 0 must stay
        // paired with this class.
        get { return global::ProtoFlattenedSerializerField_t.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public polymorphic_field_t() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public polymorphic_field_t(polymorphic_field_t other) : this() {
        // The presence mask is copied along with both values, so the copy reports the same Has*
        // state.
        _hasBits0 = other._hasBits0;
        polymorphicFieldSerializerNameSym_ = other.polymorphicFieldSerializerNameSym_;
        polymorphicFieldSerializerVersion_ = other.polymorphicFieldSerializerVersion_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public polymorphic_field_t Clone() {
        return new polymorphic_field_t(this);
      }

      /// <summary>Field number for the "polymorphic_field_serializer_name_sym" field.</summary>
      public const int PolymorphicFieldSerializerNameSymFieldNumber = 1;
      private readonly static int PolymorphicFieldSerializerNameSymDefaultValue = 0;

      private int polymorphicFieldSerializerNameSym_;
      /// <summary>
      /// symbol
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int PolymorphicFieldSerializerNameSym {
        // Reads 0 when bit 1 is clear, even if a value was stored before a clear.
        get { if ((_hasBits0 & 1) != 0) { return polymorphicFieldSerializerNameSym_; } else { return PolymorphicFieldSerializerNameSymDefaultValue; } }
        set {
          _hasBits0 |= 1;
          polymorphicFieldSerializerNameSym_ = value;
        }
      }
      /// <summary>Gets whether the "polymorphic_field_serializer_name_sym" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasPolymorphicFieldSerializerNameSym {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "polymorphic_field_serializer_name_sym" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearPolymorphicFieldSerializerNameSym() {
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "polymorphic_field_serializer_version" field.</summary>
      public const int PolymorphicFieldSerializerVersionFieldNumber = 2;
      private readonly static int PolymorphicFieldSerializerVersionDefaultValue = 0;

      private int polymorphicFieldSerializerVersion_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int PolymorphicFieldSerializerVersion {
        // Bit 2. Unset reads 0, the same as an explicit 0.
        get { if ((_hasBits0 & 2) != 0) { return polymorphicFieldSerializerVersion_; } else { return PolymorphicFieldSerializerVersionDefaultValue; } }
        set {
          _hasBits0 |= 2;
          polymorphicFieldSerializerVersion_ = value;
        }
      }
      /// <summary>Gets whether the "polymorphic_field_serializer_version" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasPolymorphicFieldSerializerVersion {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the "polymorphic_field_serializer_version" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearPolymorphicFieldSerializerVersion() {
        _hasBits0 &= ~2;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as polymorphic_field_t);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(polymorphic_field_t other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compares through the getters, so an unset field equals one explicitly set to 0.
        if (PolymorphicFieldSerializerNameSym != other.PolymorphicFieldSerializerNameSym) return false;
        if (PolymorphicFieldSerializerVersion != other.PolymorphicFieldSerializerVersion) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // XORs only set fields into the seed of 1, like the outer record.
        if (HasPolymorphicFieldSerializerNameSym) hash ^= PolymorphicFieldSerializerNameSym.GetHashCode();
        if (HasPolymorphicFieldSerializerVersion) hash ^= PolymorphicFieldSerializerVersion.GetHashCode();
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
        if (HasPolymorphicFieldSerializerNameSym) {
          // Tag 8 is field 1 as a varint; tag 16 is field 2 as a varint. Unset fields are skipped,
          // so an empty entry writes zero bytes, and the outer record still emits its tag and a
          // zero length.
          output.WriteRawTag(8);
          output.WriteInt32(PolymorphicFieldSerializerNameSym);
        }
        if (HasPolymorphicFieldSerializerVersion) {
          output.WriteRawTag(16);
          output.WriteInt32(PolymorphicFieldSerializerVersion);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (HasPolymorphicFieldSerializerNameSym) {
          // One tag byte plus the varint size of the value, mirroring the writer above.
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(PolymorphicFieldSerializerNameSym);
        }
        if (HasPolymorphicFieldSerializerVersion) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(PolymorphicFieldSerializerVersion);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(polymorphic_field_t other) {
        if (other == null) {
          return;
        }
        // Only set source fields overwrite; unset ones leave this entry's values in place.
        if (other.HasPolymorphicFieldSerializerNameSym) {
          PolymorphicFieldSerializerNameSym = other.PolymorphicFieldSerializerNameSym;
        }
        if (other.HasPolymorphicFieldSerializerVersion) {
          PolymorphicFieldSerializerVersion = other.PolymorphicFieldSerializerVersion;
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
        // Same loop as the outer parser: stops at the end of this entry's length limit and keeps
        // unrecognised tags.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              // A repeated tag 8 keeps the last value read.
              PolymorphicFieldSerializerNameSym = input.ReadInt32();
              break;
            }
            case 16: {
              PolymorphicFieldSerializerVersion = input.ReadInt32();
              break;
            }
          }
        }
      }
    }

    public sealed partial class proto_enum_info_t : pb::IMessage<proto_enum_info_t>
        , pb::IBufferMessage
    {
      /// <summary>
      /// Shared parser for the enum info, used when it is read as field 13 of the outer record.
      /// </summary>
      private static readonly pb::MessageParser<proto_enum_info_t> _parser = new pb::MessageParser<proto_enum_info_t>(() => new proto_enum_info_t());
      private pb::UnknownFieldSet _unknownFields;
      private int _hasBits0;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<proto_enum_info_t> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Index 1 among the outer record's nested descriptors.
        get { return global::ProtoFlattenedSerializerField_t.Descriptor.NestedTypes[1]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public proto_enum_info_t() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public proto_enum_info_t(proto_enum_info_t other) : this() {
        // Copies the presence bit with the value, so an unset flag stays unset in the copy.
        _hasBits0 = other._hasBits0;
        isSignedEnum_ = other.isSignedEnum_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public proto_enum_info_t Clone() {
        return new proto_enum_info_t(this);
      }

      /// <summary>Field number for the "is_signed_enum" field.</summary>
      public const int IsSignedEnumFieldNumber = 1;
      /// <summary>
      /// An unset flag reads false, the same as an explicit false; only HasIsSignedEnum tells them
      /// apart.
      /// </summary>
      private readonly static bool IsSignedEnumDefaultValue = false;

      private bool isSignedEnum_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool IsSignedEnum {
        // Bit 1 is the only presence bit this record uses.
        get { if ((_hasBits0 & 1) != 0) { return isSignedEnum_; } else { return IsSignedEnumDefaultValue; } }
        set {
          // Setting false still sets the bit, so an explicit false is written out.
          _hasBits0 |= 1;
          isSignedEnum_ = value;
        }
      }
      /// <summary>Gets whether the "is_signed_enum" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasIsSignedEnum {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "is_signed_enum" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearIsSignedEnum() {
        _hasBits0 &= ~1;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as proto_enum_info_t);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(proto_enum_info_t other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compares through the getter, so unset and explicit false are equal.
        if (IsSignedEnum != other.IsSignedEnum) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // When the flag is set to false it adds false's hash. Only a set flag contributes at all.
        if (HasIsSignedEnum) hash ^= IsSignedEnum.GetHashCode();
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
        if (HasIsSignedEnum) {
          // Tag 8 is field 1 as a varint, and a bool is written as a single byte, 0 or 1.
          output.WriteRawTag(8);
          output.WriteBool(IsSignedEnum);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (HasIsSignedEnum) {
          // One tag byte plus one value byte, whatever the value.
          size += 1 + 1;
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(proto_enum_info_t other) {
        if (other == null) {
          return;
        }
        // Copies the flag only when the source set it, so merging an empty enum info changes
        // nothing.
        if (other.HasIsSignedEnum) {
          IsSignedEnum = other.IsSignedEnum;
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
            case 8: {
              // A repeated tag 8 keeps the last value, and reading it sets the presence bit.
              IsSignedEnum = input.ReadBool();
              break;
            }
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
