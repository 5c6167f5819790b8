/*
 * Holds one send-table description: an optional end flag, a table name, a decoder flag, and a
 * repeated list of nested property records, each with an optional type, variable name, flags,
 * priority, data-table name, element count, float low/high range and bit count. Presence of number
 * and bool fields is kept as bits in `_hasBits0`, and presence of strings as non-null fields;
 * getters return the default whenever a field is absent. Parsing enters through `Parser` or
 * `MergeFrom(CodedInputStream)`, which hand control to `InternalMergeFrom` to read tags until none
 * remain. Writing enters through `WriteTo`, which reaches `InternalWriteTo` to emit only present
 * fields, in field-number order, followed by any kept unknown fields. `CalculateSize` must count
 * exactly the bytes `InternalWriteTo` emits, so the two change together.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
/// <summary>
/// Outer message; each property record is a `Types.sendprop_t` held in `Props`, and equality,
/// hashing, merging and writing all walk the same fields in the same order.
/// </summary>
public sealed class CSVCMsg_SendTable : pb::IMessage<CSVCMsg_SendTable>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser; every parse starts from a fresh empty instance built by this lambda and then
  /// merges the input into it.
  /// </summary>
  private static readonly pb::MessageParser<CSVCMsg_SendTable> _parser = new pb::MessageParser<CSVCMsg_SendTable>(() => new CSVCMsg_SendTable());
  /// <summary>
  /// Stays null until a tag with no matching case is read or merged in; write, size and hash all
  /// skip it while null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the outer message: value 1 marks is_end and value 2 marks needs_decoder; the
  /// string and the list are not tracked here.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CSVCMsg_SendTable> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 30 of the file descriptor's message type list; the index ties this class to its schema
    // entry and must stay aligned with the order of that list.
    get { return global::NetmessagesReflection.Descriptor.MessageTypes[30]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CSVCMsg_SendTable() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CSVCMsg_SendTable(CSVCMsg_SendTable other) : this() {
    // Copying the presence bits together with the raw fields keeps absent fields absent in the
    // copy, even when a stale value sits in the backing field.
    _hasBits0 = other._hasBits0;
    isEnd_ = other.isEnd_;
    netTableName_ = other.netTableName_;
    needsDecoder_ = other.needsDecoder_;
    // The list is cloned rather than shared, so adding or removing entries on the copy leaves the
    // original list unchanged.
    props_ = other.props_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CSVCMsg_SendTable Clone() {
    return new CSVCMsg_SendTable(this);
  }

  /// <summary>Field number for the "is_end" field.</summary>
  public const int IsEndFieldNumber = 1;
  private readonly static bool IsEndDefaultValue = false;

  private bool isEnd_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsEnd {
    // An absent field reads as false even if `isEnd_` still holds true from before `ClearIsEnd`,
    // because clearing only drops the bit.
    get { if ((_hasBits0 & 1) != 0) { return isEnd_; } else { return IsEndDefaultValue; } }
    set {
      _hasBits0 |= 1;
      isEnd_ = value;
    }
  }
  /// <summary>Gets whether the "is_end" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasIsEnd {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "is_end" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearIsEnd() {
    // Only the presence bit is removed; `isEnd_` keeps its old value, which the getter and writer
    // then ignore.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "net_table_name" field.</summary>
  public const int NetTableNameFieldNumber = 2;
  private readonly static string NetTableNameDefaultValue = "";

  private string netTableName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string NetTableName {
    // Reads "" when absent; use `HasNetTableName` to tell an absent name from one set to "".
    get { return netTableName_ ?? NetTableNameDefaultValue; }
    set {
      // `CheckNotNull` throws `ArgumentNullException` for null, so null can't be used to unset the
      // name; `ClearNetTableName` does that.
      netTableName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "net_table_name" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasNetTableName {
    get { return netTableName_ != null; }
  }
  /// <summary>Clears the value of the "net_table_name" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearNetTableName() {
    netTableName_ = null;
  }

  /// <summary>Field number for the "needs_decoder" field.</summary>
  public const int NeedsDecoderFieldNumber = 3;
  private readonly static bool NeedsDecoderDefaultValue = false;

  private bool needsDecoder_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool NeedsDecoder {
    // Same scheme as `IsEnd`, but with presence bit value 2.
    get { if ((_hasBits0 & 2) != 0) { return needsDecoder_; } else { return NeedsDecoderDefaultValue; } }
    set {
      _hasBits0 |= 2;
      needsDecoder_ = value;
    }
  }
  /// <summary>Gets whether the "needs_decoder" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasNeedsDecoder {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "needs_decoder" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearNeedsDecoder() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "props" field.</summary>
  public const int PropsFieldNumber = 4;
  /// <summary>
  /// Tag 34 is field 4 shifted left three bits (32) plus wire type 2 for length-delimited data; the
  /// codec uses the nested parser for each entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::CSVCMsg_SendTable.Types.sendprop_t> _repeated_props_codec
      = pb::FieldCodec.ForMessage(34, global::CSVCMsg_SendTable.Types.sendprop_t.Parser);
  /// <summary>
  /// Readonly and never replaced; `Props` hands out this live list, so callers add or remove
  /// entries on it directly and there is no setter.
  /// </summary>
  private readonly pbc::RepeatedField<global::CSVCMsg_SendTable.Types.sendprop_t> props_ = new pbc::RepeatedField<global::CSVCMsg_SendTable.Types.sendprop_t>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CSVCMsg_SendTable.Types.sendprop_t> Props {
    get { return props_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // `as` yields null for any other type, and the typed overload then returns false.
    return Equals(other as CSVCMsg_SendTable);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CSVCMsg_SendTable other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared through their getters, so an absent field equals one explicitly set to
    // its default: IsEnd unset on one side and set to false on the other still compares equal.
    if (IsEnd != other.IsEnd) return false;
    if (NetTableName != other.NetTableName) return false;
    if (NeedsDecoder != other.NeedsDecoder) return false;
    // List equality is element by element and in order, so the same entries in a different order
    // are unequal.
    if(!props_.Equals(other.props_)) return false;
    // Static `object.Equals` treats two null sets as equal and a null versus a non-null set as
    // unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each present field, so fields that are absent add
    // nothing.
    int hash = 1;
    if (HasIsEnd) hash ^= IsEnd.GetHashCode();
    if (HasNetTableName) hash ^= NetTableName.GetHashCode();
    if (HasNeedsDecoder) hash ^= NeedsDecoder.GetHashCode();
    hash ^= props_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces the JSON-style diagnostic text of the message.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // `WriteRawMessage` routes to `InternalWriteTo` below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasIsEnd) {
      // Tag 8 is field 1 with varint wire type 0; tag 18 below is field 2 length-delimited (16 +
      // 2), and tag 24 is field 3 varint.
      output.WriteRawTag(8);
      output.WriteBool(IsEnd);
    }
    if (HasNetTableName) {
      output.WriteRawTag(18);
      output.WriteString(NetTableName);
    }
    if (HasNeedsDecoder) {
      output.WriteRawTag(24);
      output.WriteBool(NeedsDecoder);
    }
    // Each entry is written as tag 34, a length prefix and the entry's bytes, after the scalar
    // fields; an empty list writes nothing.
    props_.WriteTo(ref output, _repeated_props_codec);
    if (_unknownFields != null) {
      // Unrecognised fields read earlier are written back last, so a parse-and-write pass keeps
      // them.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasIsEnd) {
      // One tag byte plus one byte for the bool varint.
      size += 1 + 1;
    }
    if (HasNetTableName) {
      // One tag byte plus the length prefix and UTF-8 bytes of the name.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(NetTableName);
    }
    if (HasNeedsDecoder) {
      size += 1 + 1;
    }
    // Per entry: one tag byte, its length varint and its own size; an entry holding only Type = 3
    // is 2 bytes, so it adds 1 + 1 + 2 = 4.
    size += props_.CalculateSize(_repeated_props_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CSVCMsg_SendTable other) {
    if (other == null) {
      return;
    }
    if (other.HasIsEnd) {
      IsEnd = other.IsEnd;
    }
    if (other.HasNetTableName) {
      NetTableName = other.NetTableName;
    }
    if (other.HasNeedsDecoder) {
      NeedsDecoder = other.NeedsDecoder;
    }
    // Entries are appended, not replaced: merging a message with 3 entries into one with 2 leaves
    // 5.
    props_.Add(other.props_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // `ReadRawMessage` drives `InternalMergeFrom`; values already set survive unless the input
    // sets them again.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // `ReadTag` returns 0 once this message's input is used up, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // The position of `default` in the switch does not matter; any tag without its own
            // case is kept in the unknown set instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // A field that appears more than once is set again each time, so the last occurrence
            // wins.
            IsEnd = input.ReadBool();
            break;
          }
          case 18: {
            NetTableName = input.ReadString();
            break;
          }
          case 24: {
            NeedsDecoder = input.ReadBool();
            break;
          }
          case 34: {
            // Reads one length-delimited entry per occurrence of tag 34 and appends it, so entries
            // may be spread across the input.
            props_.AddEntriesFrom(ref input, _repeated_props_codec);
            break;
          }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the CSVCMsg_SendTable message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// One property record; presence bits 1, 2, 4, 8, 16, 32 and 64 mark type, flags, priority,
    /// num_elements, low_value, high_value and num_bits, while var_name and dt_name use null for
    /// absence.
    /// </summary>
    public sealed class sendprop_t : pb::IMessage<sendprop_t>
        , pb::IBufferMessage
    {
      private static readonly pb::MessageParser<sendprop_t> _parser = new pb::MessageParser<sendprop_t>(() => new sendprop_t());
      private pb::UnknownFieldSet _unknownFields;
      private int _hasBits0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<sendprop_t> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // First nested type of the outer message's descriptor; it must match the declaration order
        // in the schema.
        get { return global::CSVCMsg_SendTable.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public sendprop_t() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public sendprop_t(sendprop_t other) : this() {
        // Presence bits are copied with the raw values so that cleared fields stay absent in the
        // copy.
        _hasBits0 = other._hasBits0;
        type_ = other.type_;
        varName_ = other.varName_;
        flags_ = other.flags_;
        priority_ = other.priority_;
        dtName_ = other.dtName_;
        numElements_ = other.numElements_;
        lowValue_ = other.lowValue_;
        highValue_ = other.highValue_;
        numBits_ = other.numBits_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public sendprop_t Clone() {
        return new sendprop_t(this);
      }

      /// <summary>Field number for the "type" field.</summary>
      public const int TypeFieldNumber = 1;
      private readonly static int TypeDefaultValue = 0;

      private int type_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Type {
        // Absent reads as 0; `ClearType` only drops the bit, so a stale `type_` is hidden here.
        get { if ((_hasBits0 & 1) != 0) { return type_; } else { return TypeDefaultValue; } }
        set {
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
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "var_name" field.</summary>
      public const int VarNameFieldNumber = 2;
      private readonly static string VarNameDefaultValue = "";

      private string varName_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string VarName {
        get { return varName_ ?? VarNameDefaultValue; }
        set {
          // Null is rejected with `ArgumentNullException`; `ClearVarName` is the way to unset the
          // name.
          varName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "var_name" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasVarName {
        get { return varName_ != null; }
      }
      /// <summary>Clears the value of the "var_name" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearVarName() {
        varName_ = null;
      }

      /// <summary>Field number for the "flags" field.</summary>
      public const int FlagsFieldNumber = 3;
      private readonly static int FlagsDefaultValue = 0;

      private int flags_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Flags {
        get { if ((_hasBits0 & 2) != 0) { return flags_; } else { return FlagsDefaultValue; } }
        set {
          _hasBits0 |= 2;
          flags_ = value;
        }
      }
      /// <summary>Gets whether the "flags" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasFlags {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the "flags" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearFlags() {
        _hasBits0 &= ~2;
      }

      /// <summary>Field number for the "priority" field.</summary>
      public const int PriorityFieldNumber = 4;
      private readonly static int PriorityDefaultValue = 0;

      private int priority_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Priority {
        get { if ((_hasBits0 & 4) != 0) { return priority_; } else { return PriorityDefaultValue; } }
        set {
          _hasBits0 |= 4;
          priority_ = value;
        }
      }
      /// <summary>Gets whether the "priority" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasPriority {
        get { return (_hasBits0 & 4) != 0; }
      }
      /// <summary>Clears the value of the "priority" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearPriority() {
        _hasBits0 &= ~4;
      }

      /// <summary>Field number for the "dt_name" field.</summary>
      public const int DtNameFieldNumber = 5;
      private readonly static string DtNameDefaultValue = "";

      private string dtName_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string DtName {
        get { return dtName_ ?? DtNameDefaultValue; }
        set {
          // Same null rule as `VarName`; `ClearDtName` unsets it.
          dtName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "dt_name" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasDtName {
        get { return dtName_ != null; }
      }
      /// <summary>Clears the value of the "dt_name" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearDtName() {
        dtName_ = null;
      }

      /// <summary>Field number for the "num_elements" field.</summary>
      public const int NumElementsFieldNumber = 6;
      private readonly static int NumElementsDefaultValue = 0;

      private int numElements_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int NumElements {
        get { if ((_hasBits0 & 8) != 0) { return numElements_; } else { return NumElementsDefaultValue; } }
        set {
          _hasBits0 |= 8;
          numElements_ = value;
        }
      }
      /// <summary>Gets whether the "num_elements" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasNumElements {
        get { return (_hasBits0 & 8) != 0; }
      }
      /// <summary>Clears the value of the "num_elements" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearNumElements() {
        _hasBits0 &= ~8;
      }

      /// <summary>Field number for the "low_value" field.</summary>
      public const int LowValueFieldNumber = 7;
      private readonly static float LowValueDefaultValue = 0F;

      private float lowValue_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public float LowValue {
        // Presence bit 16; absent reads as 0F even if `lowValue_` holds an older value.
        get { if ((_hasBits0 & 16) != 0) { return lowValue_; } else { return LowValueDefaultValue; } }
        set {
          _hasBits0 |= 16;
          lowValue_ = value;
        }
      }
      /// <summary>Gets whether the "low_value" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasLowValue {
        get { return (_hasBits0 & 16) != 0; }
      }
      /// <summary>Clears the value of the "low_value" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearLowValue() {
        _hasBits0 &= ~16;
      }

      /// <summary>Field number for the "high_value" field.</summary>
      public const int HighValueFieldNumber = 8;
      private readonly static float HighValueDefaultValue = 0F;

      private float highValue_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public float HighValue {
        // Presence bit 32, with the same stale-value rule as `LowValue`.
        get { if ((_hasBits0 & 32) != 0) { return highValue_; } else { return HighValueDefaultValue; } }
        set {
          _hasBits0 |= 32;
          highValue_ = value;
        }
      }
      /// <summary>Gets whether the "high_value" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasHighValue {
        get { return (_hasBits0 & 32) != 0; }
      }
      /// <summary>Clears the value of the "high_value" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearHighValue() {
        _hasBits0 &= ~32;
      }

      /// <summary>Field number for the "num_bits" field.</summary>
      public const int NumBitsFieldNumber = 9;
      private readonly static int NumBitsDefaultValue = 0;

      private int numBits_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int NumBits {
        get { if ((_hasBits0 & 64) != 0) { return numBits_; } else { return NumBitsDefaultValue; } }
        set {
          _hasBits0 |= 64;
          numBits_ = value;
        }
      }
      /// <summary>Gets whether the "num_bits" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasNumBits {
        get { return (_hasBits0 & 64) != 0; }
      }
      /// <summary>Clears the value of the "num_bits" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearNumBits() {
        _hasBits0 &= ~64;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as sendprop_t);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(sendprop_t other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // As in the outer message, comparisons go through getters, so unset and default-valued
        // fields are equal.
        if (Type != other.Type) return false;
        if (VarName != other.VarName) return false;
        if (Flags != other.Flags) return false;
        if (Priority != other.Priority) return false;
        if (DtName != other.DtName) return false;
        if (NumElements != other.NumElements) return false;
        // Floats are compared by bit pattern: two NaNs with identical bits are equal, while 0.0
        // and -0.0 are not.
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(LowValue, other.LowValue)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(HighValue, other.HighValue)) return false;
        if (NumBits != other.NumBits) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        if (HasType) hash ^= Type.GetHashCode();
        if (HasVarName) hash ^= VarName.GetHashCode();
        if (HasFlags) hash ^= Flags.GetHashCode();
        if (HasPriority) hash ^= Priority.GetHashCode();
        if (HasDtName) hash ^= DtName.GetHashCode();
        if (HasNumElements) hash ^= NumElements.GetHashCode();
        // The float hashes use the same bitwise comparer as `Equals`.
        if (HasLowValue) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(LowValue);
        if (HasHighValue) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(HighValue);
        if (HasNumBits) hash ^= NumBits.GetHashCode();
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
        if (HasType) {
          output.WriteRawTag(8);
          // Int32 values go out as varints; a negative value is sign-extended and takes 10 bytes,
          // 5 takes 1 byte and 300 takes 2.
          output.WriteInt32(Type);
        }
        if (HasVarName) {
          output.WriteRawTag(18);
          output.WriteString(VarName);
        }
        if (HasFlags) {
          output.WriteRawTag(24);
          output.WriteInt32(Flags);
        }
        if (HasPriority) {
          // Tag 32 is field 4 with varint wire type 0.
          output.WriteRawTag(32);
          output.WriteInt32(Priority);
        }
        if (HasDtName) {
          // Tag 42 is field 5 (40) plus wire type 2 for a length-delimited string.
          output.WriteRawTag(42);
          output.WriteString(DtName);
        }
        if (HasNumElements) {
          // Tag 48 is field 6 with varint wire type 0.
          output.WriteRawTag(48);
          output.WriteInt32(NumElements);
        }
        if (HasLowValue) {
          // Tag 61 is field 7 (56) plus wire type 5, a fixed 4-byte little-endian value.
          output.WriteRawTag(61);
          output.WriteFloat(LowValue);
        }
        if (HasHighValue) {
          // Tag 69 is field 8 (64) plus wire type 5.
          output.WriteRawTag(69);
          output.WriteFloat(HighValue);
        }
        if (HasNumBits) {
          // Tag 72 is field 9 with varint wire type 0.
          output.WriteRawTag(72);
          output.WriteInt32(NumBits);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (HasType) {
          // One tag byte plus the varint length; Type = 300 gives 1 + 2 = 3 bytes, and Type = -1
          // gives 1 + 10 = 11.
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
        }
        if (HasVarName) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(VarName);
        }
        if (HasFlags) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Flags);
        }
        if (HasPriority) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Priority);
        }
        if (HasDtName) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(DtName);
        }
        if (HasNumElements) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumElements);
        }
        if (HasLowValue) {
          // Floats are fixed-width: one tag byte plus 4 data bytes, whatever the value.
          size += 1 + 4;
        }
        if (HasHighValue) {
          size += 1 + 4;
        }
        if (HasNumBits) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumBits);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(sendprop_t other) {
        if (other == null) {
          return;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasVarName) {
          VarName = other.VarName;
        }
        if (other.HasFlags) {
          Flags = other.Flags;
        }
        if (other.HasPriority) {
          Priority = other.Priority;
        }
        if (other.HasDtName) {
          DtName = other.DtName;
        }
        if (other.HasNumElements) {
          NumElements = other.NumElements;
        }
        if (other.HasLowValue) {
          LowValue = other.LowValue;
        }
        if (other.HasHighValue) {
          HighValue = other.HighValue;
        }
        if (other.HasNumBits) {
          NumBits = other.NumBits;
        }
        // Unknown fields from both sides are combined rather than replaced.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        input.ReadRawMessage(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // Reads tags until `ReadTag` returns 0 at the end of this entry's length-limited input.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              // Unrecognised tags are kept so writing this entry back preserves them.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              Type = input.ReadInt32();
              break;
            }
            case 18: {
              VarName = input.ReadString();
              break;
            }
            case 24: {
              Flags = input.ReadInt32();
              break;
            }
            case 32: {
              Priority = input.ReadInt32();
              break;
            }
            case 42: {
              DtName = input.ReadString();
              break;
            }
            case 48: {
              NumElements = input.ReadInt32();
              break;
            }
            case 61: {
              // `ReadFloat` consumes exactly 4 bytes, matching wire type 5 of tags 61 and 69.
              LowValue = input.ReadFloat();
              break;
            }
            case 69: {
              HighValue = input.ReadFloat();
              break;
            }
            case 72: {
              NumBits = input.ReadInt32();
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
