/*
 * Holds one column-oriented table of statistics records as a protocol buffer message: a name,
 * column definitions, a record count and one repeated list per value type, plus two nested message
 * types for column definitions and for groups of steamid values. Parsing runs through
 * InternalMergeFrom, which reads tags until the input ends and routes each one to its field,
 * appending to lists and overwriting singular values. Anything it does not recognise is kept in
 * the unknown-field set. Writing runs through InternalWriteTo in ascending field order, and
 * CalculateSize has to count exactly the bytes that method emits. Besides the lists, the only
 * shared state is a presence bit for the record count and a null check for the name.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Every list field is readonly and created once, so callers change a column by editing the list
/// returned from its property, never by replacing it.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class CMsgSource2PlayStatsPackedRecordList : pb::IMessage<CMsgSource2PlayStatsPackedRecordList>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser; its factory returns a fresh empty instance, which parsing then fills through
  /// InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<CMsgSource2PlayStatsPackedRecordList> _parser = new pb::MessageParser<CMsgSource2PlayStatsPackedRecordList>(() => new CMsgSource2PlayStatsPackedRecordList());
  /// <summary>
  /// Holds fields read with tags this type does not know, so that reading and then writing keeps
  /// them. It stays null until the first such field appears, and every method checks for null
  /// before using it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bit 1 records whether RecordCount was set, so an explicit 0 can be told apart from an absent
  /// value. The name uses a null reference for the same purpose instead.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgSource2PlayStatsPackedRecordList> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks the type up by its position in the reflection descriptor's message list. The index
    // must match this message's place there, or reflection and JSON output would describe another
    // type.
    get { return global::Source2SteamStatsReflection.Descriptor.MessageTypes[6]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgSource2PlayStatsPackedRecordList() {
  }

  /// <summary>
  /// Copy constructor. Presence bits and the name string are taken over as they are, since strings
  /// cannot change. Each list is cloned, so the two messages never share a list, and unknown fields
  /// are cloned as well.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgSource2PlayStatsPackedRecordList(CMsgSource2PlayStatsPackedRecordList other) : this() {
    _hasBits0 = other._hasBits0;
    recordName_ = other.recordName_;
    // The readonly list fields can be reassigned here because C# allows that inside a constructor;
    // the clone replaces the empty list from the field initializer.
    fieldDefs_ = other.fieldDefs_.Clone();
    recordCount_ = other.recordCount_;
    uint64Vals_ = other.uint64Vals_.Clone();
    uint32Vals_ = other.uint32Vals_.Clone();
    uint16Vals_ = other.uint16Vals_.Clone();
    uint8Vals_ = other.uint8Vals_.Clone();
    int64Vals_ = other.int64Vals_.Clone();
    int32Vals_ = other.int32Vals_.Clone();
    int16Vals_ = other.int16Vals_.Clone();
    int8Vals_ = other.int8Vals_.Clone();
    float64Vals_ = other.float64Vals_.Clone();
    float32Vals_ = other.float32Vals_.Clone();
    boolVals_ = other.boolVals_.Clone();
    stringVals_ = other.stringVals_.Clone();
    lowCardinalityStringVals_ = other.lowCardinalityStringVals_.Clone();
    utcdatetimeVals_ = other.utcdatetimeVals_.Clone();
    steamidtrustbucketVals_ = other.steamidtrustbucketVals_.Clone();
    trustbucketVals_ = other.trustbucketVals_.Clone();
    steamidVals_ = other.steamidVals_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgSource2PlayStatsPackedRecordList Clone() {
    // Goes through the copy constructor, so adding to the clone's columns leaves this message's
    // columns as they were.
    return new CMsgSource2PlayStatsPackedRecordList(this);
  }

  /// <summary>Field number for the "record_name" field.</summary>
  public const int RecordNameFieldNumber = 1;
  private readonly static string RecordNameDefaultValue = "";

  /// <summary>
  /// Null means the name was never set. The getter then reports an empty string, so readers cannot
  /// tell absent from empty without HasRecordName.
  /// </summary>
  private string recordName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string RecordName {
    get { return recordName_ ?? RecordNameDefaultValue; }
    set {
      // Assigning null throws ArgumentNullException instead of clearing the field; ClearRecordName
      // is the way back to the unset state.
      recordName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "record_name" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRecordName {
    // This check also decides whether the name is hashed, written and counted by CalculateSize.
    get { return recordName_ != null; }
  }
  /// <summary>Clears the value of the "record_name" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRecordName() {
    recordName_ = null;
  }

  /// <summary>Field number for the "field_defs" field.</summary>
  public const int FieldDefsFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with the length-delimited wire type (2 &lt;&lt; 3 | 2). Each definition is
  /// written as its own length-prefixed FieldDef message, with one tag per element.
  /// </summary>
  private static readonly pb::FieldCodec<global::CMsgSource2PlayStatsPackedRecordList.Types.FieldDef> _repeated_fieldDefs_codec
      = pb::FieldCodec.ForMessage(18, global::CMsgSource2PlayStatsPackedRecordList.Types.FieldDef.Parser);
  private readonly pbc::RepeatedField<global::CMsgSource2PlayStatsPackedRecordList.Types.FieldDef> fieldDefs_ = new pbc::RepeatedField<global::CMsgSource2PlayStatsPackedRecordList.Types.FieldDef>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CMsgSource2PlayStatsPackedRecordList.Types.FieldDef> FieldDefs {
    get { return fieldDefs_; }
  }

  /// <summary>Field number for the "record_count" field.</summary>
  public const int RecordCountFieldNumber = 3;
  private readonly static uint RecordCountDefaultValue = 0;

  /// <summary>
  /// Kept apart from the presence bit. ClearRecordCount only drops bit 1 and leaves the old number
  /// here, so the getter must test the bit before returning it.
  /// </summary>
  private uint recordCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint RecordCount {
    get { if ((_hasBits0 & 1) != 0) { return recordCount_; } else { return RecordCountDefaultValue; } }
    set {
      _hasBits0 |= 1;
      recordCount_ = value;
    }
  }
  /// <summary>Gets whether the "record_count" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRecordCount {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "record_count" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRecordCount() {
    // Only the bit is reset. The stale value in recordCount_ is hidden by the getter and skipped
    // by writing, sizing and hashing, which all test HasRecordCount.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "uint64_vals" field.</summary>
  public const int Uint64ValsFieldNumber = 4;
  /// <summary>
  /// Tag 34 is field 4 with wire type 2, so the numbers are written packed: one tag, one length
  /// byte, then the varints back to back. For the values 1, 300 and 5 that is 1 + 1 + (1 + 2 + 1) =
  /// 6 bytes.
  /// </summary>
  private static readonly pb::FieldCodec<ulong> _repeated_uint64Vals_codec
      = pb::FieldCodec.ForUInt64(34);
  private readonly pbc::RepeatedField<ulong> uint64Vals_ = new pbc::RepeatedField<ulong>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<ulong> Uint64Vals {
    get { return uint64Vals_; }
  }

  /// <summary>Field number for the "uint32_vals" field.</summary>
  public const int Uint32ValsFieldNumber = 5;
  private static readonly pb::FieldCodec<uint> _repeated_uint32Vals_codec
      = pb::FieldCodec.ForUInt32(42);
  private readonly pbc::RepeatedField<uint> uint32Vals_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> Uint32Vals {
    get { return uint32Vals_; }
  }

  /// <summary>Field number for the "uint16_vals" field.</summary>
  public const int Uint16ValsFieldNumber = 6;
  /// <summary>
  /// Held and written as uint32 varints. Nothing here narrows them to 16 bits, so any uint placed
  /// in the list is stored and written unchanged.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_uint16Vals_codec
      = pb::FieldCodec.ForUInt32(50);
  private readonly pbc::RepeatedField<uint> uint16Vals_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> Uint16Vals {
    get { return uint16Vals_; }
  }

  /// <summary>Field number for the "uint8_vals" field.</summary>
  public const int Uint8ValsFieldNumber = 7;
  /// <summary>
  /// Works like the 16-bit list: values are kept as uint and packed as varints under tag 58, with
  /// no range limit applied here.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_uint8Vals_codec
      = pb::FieldCodec.ForUInt32(58);
  private readonly pbc::RepeatedField<uint> uint8Vals_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> Uint8Vals {
    get { return uint8Vals_; }
  }

  /// <summary>Field number for the "int64_vals" field.</summary>
  public const int Int64ValsFieldNumber = 8;
  /// <summary>
  /// Signed values are plain varints, not zigzag, so each negative number costs ten bytes on the
  /// wire. Packing -1 alone gives 1 tag byte + 1 length byte + 10 = 12 bytes.
  /// </summary>
  private static readonly pb::FieldCodec<long> _repeated_int64Vals_codec
      = pb::FieldCodec.ForInt64(66);
  private readonly pbc::RepeatedField<long> int64Vals_ = new pbc::RepeatedField<long>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<long> Int64Vals {
    get { return int64Vals_; }
  }

  /// <summary>Field number for the "int32_vals" field.</summary>
  public const int Int32ValsFieldNumber = 9;
  private static readonly pb::FieldCodec<int> _repeated_int32Vals_codec
      = pb::FieldCodec.ForInt32(74);
  private readonly pbc::RepeatedField<int> int32Vals_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> Int32Vals {
    get { return int32Vals_; }
  }

  /// <summary>Field number for the "int16_vals" field.</summary>
  public const int Int16ValsFieldNumber = 10;
  /// <summary>
  /// This list and the 8-bit list below use the int32 varint codec. A negative entry is
  /// sign-extended and so also takes ten bytes, and no narrowing to 16 or 8 bits takes place.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_int16Vals_codec
      = pb::FieldCodec.ForInt32(82);
  private readonly pbc::RepeatedField<int> int16Vals_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> Int16Vals {
    get { return int16Vals_; }
  }

  /// <summary>Field number for the "int8_vals" field.</summary>
  public const int Int8ValsFieldNumber = 11;
  private static readonly pb::FieldCodec<int> _repeated_int8Vals_codec
      = pb::FieldCodec.ForInt32(90);
  private readonly pbc::RepeatedField<int> int8Vals_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> Int8Vals {
    get { return int8Vals_; }
  }

  /// <summary>Field number for the "float64_vals" field.</summary>
  public const int Float64ValsFieldNumber = 12;
  /// <summary>
  /// Doubles are packed as fixed 8-byte values under tag 98 (field 12, wire type 2), so n values
  /// cost 8n bytes plus the tag and the length prefix.
  /// </summary>
  private static readonly pb::FieldCodec<double> _repeated_float64Vals_codec
      = pb::FieldCodec.ForDouble(98);
  private readonly pbc::RepeatedField<double> float64Vals_ = new pbc::RepeatedField<double>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<double> Float64Vals {
    get { return float64Vals_; }
  }

  /// <summary>Field number for the "float32_vals" field.</summary>
  public const int Float32ValsFieldNumber = 13;
  /// <summary>
  /// Floats pack as 4 bytes each under tag 106, so three values make 1 + 1 + 12 = 14 bytes.
  /// </summary>
  private static readonly pb::FieldCodec<float> _repeated_float32Vals_codec
      = pb::FieldCodec.ForFloat(106);
  private readonly pbc::RepeatedField<float> float32Vals_ = new pbc::RepeatedField<float>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<float> Float32Vals {
    get { return float32Vals_; }
  }

  /// <summary>Field number for the "bool_vals" field.</summary>
  public const int BoolValsFieldNumber = 14;
  /// <summary>
  /// Bools pack at one byte per entry under tag 114.
  /// </summary>
  private static readonly pb::FieldCodec<bool> _repeated_boolVals_codec
      = pb::FieldCodec.ForBool(114);
  private readonly pbc::RepeatedField<bool> boolVals_ = new pbc::RepeatedField<bool>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<bool> BoolVals {
    get { return boolVals_; }
  }

  /// <summary>Field number for the "string_vals" field.</summary>
  public const int StringValsFieldNumber = 15;
  /// <summary>
  /// Tag 122 is length-delimited, but strings cannot be packed. Each string is written with its own
  /// tag and length, so even an empty string emits two bytes.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_stringVals_codec
      = pb::FieldCodec.ForString(122);
  private readonly pbc::RepeatedField<string> stringVals_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> StringVals {
    get { return stringVals_; }
  }

  /// <summary>Field number for the "low_cardinality_string_vals" field.</summary>
  public const int LowCardinalityStringValsFieldNumber = 16;
  /// <summary>
  /// Field 16 is the first field whose tag is 128 or more (130 = 16 &lt;&lt; 3 | 2). Every element
  /// here therefore carries a two-byte tag, which the codec's size calculation counts.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_lowCardinalityStringVals_codec
      = pb::FieldCodec.ForString(130);
  private readonly pbc::RepeatedField<string> lowCardinalityStringVals_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> LowCardinalityStringVals {
    get { return lowCardinalityStringVals_; }
  }

  /// <summary>Field number for the "utcdatetime_vals" field.</summary>
  public const int UtcdatetimeValsFieldNumber = 17;
  /// <summary>
  /// Stored as fixed 4-byte unsigned values packed under tag 138. Three entries take 2 tag bytes +
  /// 1 length byte + 12 data bytes = 15 bytes.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_utcdatetimeVals_codec
      = pb::FieldCodec.ForFixed32(138);
  private readonly pbc::RepeatedField<uint> utcdatetimeVals_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> UtcdatetimeVals {
    get { return utcdatetimeVals_; }
  }

  /// <summary>Field number for the "steamidtrustbucket_vals" field.</summary>
  public const int SteamidtrustbucketValsFieldNumber = 18;
  /// <summary>
  /// Fixed 8-byte values packed under tag 146. SteamidVals below holds the same ulong type but
  /// writes it as varints.
  /// </summary>
  private static readonly pb::FieldCodec<ulong> _repeated_steamidtrustbucketVals_codec
      = pb::FieldCodec.ForFixed64(146);
  private readonly pbc::RepeatedField<ulong> steamidtrustbucketVals_ = new pbc::RepeatedField<ulong>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<ulong> SteamidtrustbucketVals {
    get { return steamidtrustbucketVals_; }
  }

  /// <summary>Field number for the "trustbucket_vals" field.</summary>
  public const int TrustbucketValsFieldNumber = 19;
  /// <summary>
  /// Each element is a nested SteamIDList, written as its own length-prefixed message under tag
  /// 154.
  /// </summary>
  private static readonly pb::FieldCodec<global::CMsgSource2PlayStatsPackedRecordList.Types.SteamIDList> _repeated_trustbucketVals_codec
      = pb::FieldCodec.ForMessage(154, global::CMsgSource2PlayStatsPackedRecordList.Types.SteamIDList.Parser);
  private readonly pbc::RepeatedField<global::CMsgSource2PlayStatsPackedRecordList.Types.SteamIDList> trustbucketVals_ = new pbc::RepeatedField<global::CMsgSource2PlayStatsPackedRecordList.Types.SteamIDList>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CMsgSource2PlayStatsPackedRecordList.Types.SteamIDList> TrustbucketVals {
    get { return trustbucketVals_; }
  }

  /// <summary>Field number for the "steamid_vals" field.</summary>
  public const int SteamidValsFieldNumber = 20;
  /// <summary>
  /// Varint-encoded ulongs packed under tag 162. Values near the top of the range take up to ten
  /// bytes each, whereas SteamidtrustbucketVals always takes eight.
  /// </summary>
  private static readonly pb::FieldCodec<ulong> _repeated_steamidVals_codec
      = pb::FieldCodec.ForUInt64(162);
  private readonly pbc::RepeatedField<ulong> steamidVals_ = new pbc::RepeatedField<ulong>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<ulong> SteamidVals {
    get { return steamidVals_; }
  }

  /// <summary>
  /// The as cast turns an object of any other type into null, which the typed overload then
  /// rejects.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CMsgSource2PlayStatsPackedRecordList);
  }

  /// <summary>
  /// Compares field by field. Singular fields go through their getters, so defaults stand in for
  /// unset values. Lists must match in length, order and element values, so the same values in
  /// another order make the messages unequal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgSource2PlayStatsPackedRecordList other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RecordName != other.RecordName) return false;
    if(!fieldDefs_.Equals(other.fieldDefs_)) return false;
    if (RecordCount != other.RecordCount) return false;
    if(!uint64Vals_.Equals(other.uint64Vals_)) return false;
    if(!uint32Vals_.Equals(other.uint32Vals_)) return false;
    if(!uint16Vals_.Equals(other.uint16Vals_)) return false;
    if(!uint8Vals_.Equals(other.uint8Vals_)) return false;
    if(!int64Vals_.Equals(other.int64Vals_)) return false;
    if(!int32Vals_.Equals(other.int32Vals_)) return false;
    if(!int16Vals_.Equals(other.int16Vals_)) return false;
    if(!int8Vals_.Equals(other.int8Vals_)) return false;
    if(!float64Vals_.Equals(other.float64Vals_)) return false;
    if(!float32Vals_.Equals(other.float32Vals_)) return false;
    if(!boolVals_.Equals(other.boolVals_)) return false;
    if(!stringVals_.Equals(other.stringVals_)) return false;
    if(!lowCardinalityStringVals_.Equals(other.lowCardinalityStringVals_)) return false;
    if(!utcdatetimeVals_.Equals(other.utcdatetimeVals_)) return false;
    if(!steamidtrustbucketVals_.Equals(other.steamidtrustbucketVals_)) return false;
    if(!trustbucketVals_.Equals(other.trustbucketVals_)) return false;
    if(!steamidVals_.Equals(other.steamidVals_)) return false;
    // Object.Equals treats two null unknown sets as equal and a single null as unequal before it
    // calls UnknownFieldSet's own comparison.
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// XORs into a seed of 1 the hashes of the set singular fields, of every list (including empty
  /// ones) and of any unknown fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (HasRecordName) hash ^= RecordName.GetHashCode();
    hash ^= fieldDefs_.GetHashCode();
    if (HasRecordCount) hash ^= RecordCount.GetHashCode();
    hash ^= uint64Vals_.GetHashCode();
    hash ^= uint32Vals_.GetHashCode();
    hash ^= uint16Vals_.GetHashCode();
    hash ^= uint8Vals_.GetHashCode();
    hash ^= int64Vals_.GetHashCode();
    hash ^= int32Vals_.GetHashCode();
    hash ^= int16Vals_.GetHashCode();
    hash ^= int8Vals_.GetHashCode();
    hash ^= float64Vals_.GetHashCode();
    hash ^= float32Vals_.GetHashCode();
    hash ^= boolVals_.GetHashCode();
    hash ^= stringVals_.GetHashCode();
    hash ^= lowCardinalityStringVals_.GetHashCode();
    hash ^= utcdatetimeVals_.GetHashCode();
    hash ^= steamidtrustbucketVals_.GetHashCode();
    hash ^= trustbucketVals_.GetHashCode();
    hash ^= steamidVals_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Returns diagnostic JSON from the library formatter, meant for logs and debugging rather than
    // for storage.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Hands the message to the stream, which calls InternalWriteTo with a write context, so bytes go
  /// out in that method's order.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  /// <summary>
  /// Emits fields in ascending field number: name, definitions, count, then each value list. Unset
  /// singular fields and empty lists write nothing. Unknown fields come last, so a parsed message
  /// writes its known fields back first and the unrecognised ones after them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasRecordName) {
      // Tag 10 is field 1 with wire type 2; the UTF-8 length and bytes follow it.
      output.WriteRawTag(10);
      output.WriteString(RecordName);
    }
    fieldDefs_.WriteTo(ref output, _repeated_fieldDefs_codec);
    if (HasRecordCount) {
      // Tag 24 is field 3 with wire type 0 (varint).
      output.WriteRawTag(24);
      output.WriteUInt32(RecordCount);
    }
    uint64Vals_.WriteTo(ref output, _repeated_uint64Vals_codec);
    uint32Vals_.WriteTo(ref output, _repeated_uint32Vals_codec);
    uint16Vals_.WriteTo(ref output, _repeated_uint16Vals_codec);
    uint8Vals_.WriteTo(ref output, _repeated_uint8Vals_codec);
    int64Vals_.WriteTo(ref output, _repeated_int64Vals_codec);
    int32Vals_.WriteTo(ref output, _repeated_int32Vals_codec);
    int16Vals_.WriteTo(ref output, _repeated_int16Vals_codec);
    int8Vals_.WriteTo(ref output, _repeated_int8Vals_codec);
    float64Vals_.WriteTo(ref output, _repeated_float64Vals_codec);
    float32Vals_.WriteTo(ref output, _repeated_float32Vals_codec);
    boolVals_.WriteTo(ref output, _repeated_boolVals_codec);
    stringVals_.WriteTo(ref output, _repeated_stringVals_codec);
    lowCardinalityStringVals_.WriteTo(ref output, _repeated_lowCardinalityStringVals_codec);
    utcdatetimeVals_.WriteTo(ref output, _repeated_utcdatetimeVals_codec);
    steamidtrustbucketVals_.WriteTo(ref output, _repeated_steamidtrustbucketVals_codec);
    trustbucketVals_.WriteTo(ref output, _repeated_trustbucketVals_codec);
    steamidVals_.WriteTo(ref output, _repeated_steamidVals_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <summary>
  /// Must count exactly what InternalWriteTo writes, step for step, because the library uses this
  /// size for buffers and for the length prefixes of nested messages. A change to one method needs
  /// the same change in the other.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasRecordName) {
      // The 1 is the single-byte tag, and ComputeStringSize adds the length prefix and the UTF-8
      // bytes, so "kills" costs 1 + 1 + 5 = 7 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(RecordName);
    }
    size += fieldDefs_.CalculateSize(_repeated_fieldDefs_codec);
    if (HasRecordCount) {
      // A RecordCount of 300 is a two-byte varint, giving 1 + 2 = 3 bytes. A count of 0 that is
      // marked as set still costs 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RecordCount);
    }
    size += uint64Vals_.CalculateSize(_repeated_uint64Vals_codec);
    size += uint32Vals_.CalculateSize(_repeated_uint32Vals_codec);
    size += uint16Vals_.CalculateSize(_repeated_uint16Vals_codec);
    size += uint8Vals_.CalculateSize(_repeated_uint8Vals_codec);
    size += int64Vals_.CalculateSize(_repeated_int64Vals_codec);
    size += int32Vals_.CalculateSize(_repeated_int32Vals_codec);
    size += int16Vals_.CalculateSize(_repeated_int16Vals_codec);
    size += int8Vals_.CalculateSize(_repeated_int8Vals_codec);
    size += float64Vals_.CalculateSize(_repeated_float64Vals_codec);
    size += float32Vals_.CalculateSize(_repeated_float32Vals_codec);
    size += boolVals_.CalculateSize(_repeated_boolVals_codec);
    size += stringVals_.CalculateSize(_repeated_stringVals_codec);
    size += lowCardinalityStringVals_.CalculateSize(_repeated_lowCardinalityStringVals_codec);
    size += utcdatetimeVals_.CalculateSize(_repeated_utcdatetimeVals_codec);
    size += steamidtrustbucketVals_.CalculateSize(_repeated_steamidtrustbucketVals_codec);
    size += trustbucketVals_.CalculateSize(_repeated_trustbucketVals_codec);
    size += steamidVals_.CalculateSize(_repeated_steamidVals_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Set singular fields in other overwrite ours, lists are appended after our entries and unknown
  /// fields are combined. A null other leaves this message unchanged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgSource2PlayStatsPackedRecordList other) {
    if (other == null) {
      return;
    }
    if (other.HasRecordName) {
      RecordName = other.RecordName;
    }
    // Because lists are appended, merging the same message twice doubles every column. The record
    // count is never recalculated from the appended values.
    fieldDefs_.Add(other.fieldDefs_);
    if (other.HasRecordCount) {
      RecordCount = other.RecordCount;
    }
    uint64Vals_.Add(other.uint64Vals_);
    uint32Vals_.Add(other.uint32Vals_);
    uint16Vals_.Add(other.uint16Vals_);
    uint8Vals_.Add(other.uint8Vals_);
    int64Vals_.Add(other.int64Vals_);
    int32Vals_.Add(other.int32Vals_);
    int16Vals_.Add(other.int16Vals_);
    int8Vals_.Add(other.int8Vals_);
    float64Vals_.Add(other.float64Vals_);
    float32Vals_.Add(other.float32Vals_);
    boolVals_.Add(other.boolVals_);
    stringVals_.Add(other.stringVals_);
    lowCardinalityStringVals_.Add(other.lowCardinalityStringVals_);
    utcdatetimeVals_.Add(other.utcdatetimeVals_);
    steamidtrustbucketVals_.Add(other.steamidtrustbucketVals_);
    trustbucketVals_.Add(other.trustbucketVals_);
    steamidVals_.Add(other.steamidVals_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Reads from the stream into this message through InternalMergeFrom. Existing values are merged
  /// into, not cleared first.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0 at the end of the input or of the enclosing length limit.
  /// Each numeric list accepts two tags: the packed form (wire type 2) and the single-value form
  /// (wire type 0, 1 or 5). Both encodings of a field append to the same list in arrival order.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not listed, including a known field number with an unexpected wire type, is
          // stored as unknown rather than causing a failure.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // A repeated name tag overwrites the earlier value, so the last one read wins.
          RecordName = input.ReadString();
          break;
        }
        case 18: {
          fieldDefs_.AddEntriesFrom(ref input, _repeated_fieldDefs_codec);
          break;
        }
        case 24: {
          // Setting through the property also raises the presence bit, so a count of 0 read from
          // the input stays marked as present.
          RecordCount = input.ReadUInt32();
          break;
        }
        // 34 is field 4 packed and 32 is the same field as a lone varint; AddEntriesFrom tells
        // them apart by the tag's wire type.
        case 34:
        case 32: {
          uint64Vals_.AddEntriesFrom(ref input, _repeated_uint64Vals_codec);
          break;
        }
        case 42:
        case 40: {
          uint32Vals_.AddEntriesFrom(ref input, _repeated_uint32Vals_codec);
          break;
        }
        case 50:
        case 48: {
          uint16Vals_.AddEntriesFrom(ref input, _repeated_uint16Vals_codec);
          break;
        }
        case 58:
        case 56: {
          uint8Vals_.AddEntriesFrom(ref input, _repeated_uint8Vals_codec);
          break;
        }
        case 66:
        case 64: {
          int64Vals_.AddEntriesFrom(ref input, _repeated_int64Vals_codec);
          break;
        }
        case 74:
        case 72: {
          int32Vals_.AddEntriesFrom(ref input, _repeated_int32Vals_codec);
          break;
        }
        case 82:
        case 80: {
          int16Vals_.AddEntriesFrom(ref input, _repeated_int16Vals_codec);
          break;
        }
        case 90:
        case 88: {
          int8Vals_.AddEntriesFrom(ref input, _repeated_int8Vals_codec);
          break;
        }
        case 98:
        // Doubles arrive packed under 98 or one at a time under 97, which is field 12 with the
        // 8-byte wire type 1.
        case 97: {
          float64Vals_.AddEntriesFrom(ref input, _repeated_float64Vals_codec);
          break;
        }
        case 106:
        // 109 is field 13 with wire type 5, the single 4-byte float form.
        case 109: {
          float32Vals_.AddEntriesFrom(ref input, _repeated_float32Vals_codec);
          break;
        }
        case 114:
        case 112: {
          boolVals_.AddEntriesFrom(ref input, _repeated_boolVals_codec);
          break;
        }
        // Strings have only the length-delimited form, so there is one tag per string and no
        // second case.
        case 122: {
          stringVals_.AddEntriesFrom(ref input, _repeated_stringVals_codec);
          break;
        }
        case 130: {
          lowCardinalityStringVals_.AddEntriesFrom(ref input, _repeated_lowCardinalityStringVals_codec);
          break;
        }
        case 138:
        // 141 is field 17 with wire type 5: one fixed 4-byte value.
        case 141: {
          utcdatetimeVals_.AddEntriesFrom(ref input, _repeated_utcdatetimeVals_codec);
          break;
        }
        case 146:
        // 145 is field 18 with wire type 1: one fixed 8-byte value.
        case 145: {
          steamidtrustbucketVals_.AddEntriesFrom(ref input, _repeated_steamidtrustbucketVals_codec);
          break;
        }
        // Each tag 154 brings one whole SteamIDList, which its own parser reads before it is
        // appended.
        case 154: {
          trustbucketVals_.AddEntriesFrom(ref input, _repeated_trustbucketVals_codec);
          break;
        }
        case 162:
        case 160: {
          steamidVals_.AddEntriesFrom(ref input, _repeated_steamidVals_codec);
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the CMsgSource2PlayStatsPackedRecordList message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// Describes one column by its name and value type. The name's presence is a null check and the
    /// type's presence is bit 1 of its own _hasBits0, the same pattern as the outer message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed class FieldDef : pb::IMessage<FieldDef>
        , pb::IBufferMessage
    {
      private static readonly pb::MessageParser<FieldDef> _parser = new pb::MessageParser<FieldDef>(() => new FieldDef());
      private pb::UnknownFieldSet _unknownFields;
      private int _hasBits0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<FieldDef> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Position 0 among the outer descriptor's nested types; it must match this type's place
        // there.
        get { return global::CMsgSource2PlayStatsPackedRecordList.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public FieldDef() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public FieldDef(FieldDef other) : this() {
        // Copying the bits along with fieldType_ keeps an unset type unset in the copy.
        _hasBits0 = other._hasBits0;
        fieldName_ = other.fieldName_;
        fieldType_ = other.fieldType_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public FieldDef Clone() {
        return new FieldDef(this);
      }

      /// <summary>Field number for the "field_name" field.</summary>
      public const int FieldNameFieldNumber = 1;
      private readonly static string FieldNameDefaultValue = "";

      private string fieldName_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string FieldName {
        get { return fieldName_ ?? FieldNameDefaultValue; }
        set {
          fieldName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "field_name" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasFieldName {
        get { return fieldName_ != null; }
      }
      /// <summary>Clears the value of the "field_name" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearFieldName() {
        fieldName_ = null;
      }

      /// <summary>Field number for the "field_type" field.</summary>
      public const int FieldTypeFieldNumber = 2;
      /// <summary>
      /// An unset type reads as Source2PlayStatsInvalid; only HasFieldType tells this apart from
      /// the same value stored on purpose.
      /// </summary>
      private readonly static global::ESource2PlayStatsFieldType FieldTypeDefaultValue = global::ESource2PlayStatsFieldType.Source2PlayStatsInvalid;

      private global::ESource2PlayStatsFieldType fieldType_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::ESource2PlayStatsFieldType FieldType {
        get { if ((_hasBits0 & 1) != 0) { return fieldType_; } else { return FieldTypeDefaultValue; } }
        set {
          _hasBits0 |= 1;
          fieldType_ = value;
        }
      }
      /// <summary>Gets whether the "field_type" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasFieldType {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "field_type" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearFieldType() {
        _hasBits0 &= ~1;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as FieldDef);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(FieldDef other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (FieldName != other.FieldName) return false;
        if (FieldType != other.FieldType) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        if (HasFieldName) hash ^= FieldName.GetHashCode();
        if (HasFieldType) hash ^= FieldType.GetHashCode();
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
        if (HasFieldName) {
          output.WriteRawTag(10);
          output.WriteString(FieldName);
        }
        if (HasFieldType) {
          // Tag 16 is field 2 as a varint, and the enum goes out as its integer value.
          output.WriteRawTag(16);
          output.WriteEnum((int) FieldType);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (HasFieldName) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(FieldName);
        }
        if (HasFieldType) {
          // Enum sizes are the varint sizes of the integer, so a negative value costs ten bytes
          // plus the tag.
          size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) FieldType);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(FieldDef other) {
        if (other == null) {
          return;
        }
        // Only set fields of other are copied, so merging in a definition that has only a name
        // keeps our type.
        if (other.HasFieldName) {
          FieldName = other.FieldName;
        }
        if (other.HasFieldType) {
          FieldType = other.FieldType;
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
              FieldName = input.ReadString();
              break;
            }
            case 16: {
              // The integer is cast straight to the enum, so numbers with no named member are kept
              // as they are and written back unchanged.
              FieldType = (global::ESource2PlayStatsFieldType) input.ReadEnum();
              break;
            }
          }
        }
      }

    }

    /// <summary>
    /// Wraps one list of ulong steamid values so that TrustbucketVals can hold a list of lists. It
    /// has no singular fields and therefore no presence bits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed class SteamIDList : pb::IMessage<SteamIDList>
        , pb::IBufferMessage
    {
      private static readonly pb::MessageParser<SteamIDList> _parser = new pb::MessageParser<SteamIDList>(() => new SteamIDList());
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Tag 10 is field 1 with wire type 2, so the values are packed as fixed 8-byte numbers: four
      /// values take 1 + 1 + 32 = 34 bytes.
      /// </summary>
      private readonly static pb::FieldCodec<ulong> _repeated_steamid_codec
          = pb::FieldCodec.ForFixed64(10);
      private readonly pbc::RepeatedField<ulong> steamid_ = new pbc::RepeatedField<ulong>();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<SteamIDList> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Position 1 among the outer descriptor's nested types, after FieldDef.
        get { return global::CMsgSource2PlayStatsPackedRecordList.Descriptor.NestedTypes[1]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public SteamIDList() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public SteamIDList(SteamIDList other) : this() {
        // As in the outer copy constructor, the readonly list is replaced by its clone, so the
        // copies never share entries.
        steamid_ = other.steamid_.Clone();
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public SteamIDList Clone() {
        return new SteamIDList(this);
      }

      /// <summary>Field number for the "steamid" field.</summary>
      public const int SteamidFieldNumber = 1;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<ulong> Steamid {
        get { return steamid_; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as SteamIDList);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(SteamIDList other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if(!steamid_.Equals(other.steamid_)) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        hash ^= steamid_.GetHashCode();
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
        steamid_.WriteTo(ref output, _repeated_steamid_codec);
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        size += steamid_.CalculateSize(_repeated_steamid_codec);
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(SteamIDList other) {
        if (other == null) {
          return;
        }
        // Entries are appended, so merging two lists concatenates them and keeps duplicates.
        steamid_.Add(other.steamid_);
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
            // 10 is the packed form and 9 a single fixed 8-byte value (field 1, wire type 1); both
            // append to steamid_.
            case 10:
            case 9: {
              steamid_.AddEntriesFrom(ref input, _repeated_steamid_codec);
              break;
            }
          }
        }
      }

    }

  }
  #endregion

}

#endregion Messages

#endregion Designer generated code
