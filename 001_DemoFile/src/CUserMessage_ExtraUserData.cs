/*
 * Holds one protobuf message with three optional numeric fields, two repeated byte-string fields,
 * and any unrecognized fields, which are kept so they can be written back out. Bytes come in
 * through Parser or MergeFrom(CodedInputStream), and InternalMergeFrom dispatches each wire tag to
 * a field. Output goes through WriteTo into InternalWriteTo, and CalculateSize must count exactly
 * the bytes that method emits. The presence bits in _hasBits0 decide which numeric fields are
 * written, merged and hashed, while equality compares only the values the getters return.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed class CUserMessage_ExtraUserData : pb::IMessage<CUserMessage_ExtraUserData>
    , pb::IBufferMessage
{
  /// <summary>
  /// One shared parser; its factory supplies an empty instance that parsing then fills.
  /// </summary>
  private static readonly pb::MessageParser<CUserMessage_ExtraUserData> _parser = new pb::MessageParser<CUserMessage_ExtraUserData>(() => new CUserMessage_ExtraUserData());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bit 1 marks Item, bit 2 Value1 and bit 4 Value2 as set; when all bits are zero no numeric
  /// field is written.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CUserMessage_ExtraUserData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is looked up by position in the file's message list, so the index must match
    // that list's order.
    get { return global::UsermessagesReflection.Descriptor.MessageTypes[50]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CUserMessage_ExtraUserData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CUserMessage_ExtraUserData(CUserMessage_ExtraUserData other) : this() {
    // Copying the bits together with the backing fields keeps presence exact, so an unset field
    // stays unset in the copy.
    _hasBits0 = other._hasBits0;
    item_ = other.item_;
    value1_ = other.value1_;
    value2_ = other.value2_;
    // The lists are cloned so that adding to or removing from the copy's lists never changes the
    // original's.
    detail1_ = other.detail1_.Clone();
    detail2_ = other.detail2_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CUserMessage_ExtraUserData Clone() {
    return new CUserMessage_ExtraUserData(this);
  }

  /// <summary>Field number for the "item" field.</summary>
  public const int ItemFieldNumber = 1;
  private static readonly int ItemDefaultValue = 0;

  private int item_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Item {
    // Returns 0 whenever bit 1 is clear, even if item_ still holds an earlier value.
    get { if ((_hasBits0 & 1) != 0) { return item_; } else { return ItemDefaultValue; } }
    set {
      _hasBits0 |= 1;
      item_ = value;
    }
  }
  /// <summary>Gets whether the "item" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasItem {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "item" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearItem() {
    // Only the bit is cleared and item_ keeps its old value, hidden by the getter. Setting Item to
    // 0 is different: HasItem stays true and the 0 is still written.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "value1" field.</summary>
  public const int Value1FieldNumber = 2;
  private static readonly long Value1DefaultValue = 0L;

  private long value1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long Value1 {
    get { if ((_hasBits0 & 2) != 0) { return value1_; } else { return Value1DefaultValue; } }
    set {
      _hasBits0 |= 2;
      value1_ = value;
    }
  }
  /// <summary>Gets whether the "value1" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasValue1 {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "value1" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearValue1() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "value2" field.</summary>
  public const int Value2FieldNumber = 3;
  private static readonly long Value2DefaultValue = 0L;

  private long value2_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long Value2 {
    get { if ((_hasBits0 & 4) != 0) { return value2_; } else { return Value2DefaultValue; } }
    set {
      _hasBits0 |= 4;
      value2_ = value;
    }
  }
  /// <summary>Gets whether the "value2" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasValue2 {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "value2" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearValue2() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "detail1" field.</summary>
  public const int Detail1FieldNumber = 4;
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_detail1_codec
      = pb::FieldCodec.ForBytes(34);
  private readonly pbc::RepeatedField<pb::ByteString> detail1_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<pb::ByteString> Detail1 {
    get { return detail1_; }
  }

  /// <summary>Field number for the "detail2" field.</summary>
  public const int Detail2FieldNumber = 5;
  private static readonly pb::FieldCodec<pb::ByteString> _repeated_detail2_codec
      = pb::FieldCodec.ForBytes(42);
  private readonly pbc::RepeatedField<pb::ByteString> detail2_ = new pbc::RepeatedField<pb::ByteString>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<pb::ByteString> Detail2 {
    get { return detail2_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CUserMessage_ExtraUserData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CUserMessage_ExtraUserData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares through the getters, so a field explicitly set to 0 equals an unset one. The hash
    // agrees, because 0 hashes to 0 and XOR leaves the hash unchanged.
    if (Item != other.Item) return false;
    if (Value1 != other.Value1) return false;
    if (Value2 != other.Value2) return false;
    if(!detail1_.Equals(other.detail1_)) return false;
    if(!detail2_.Equals(other.detail2_)) return false;
    // Unknown fields count too, so matching known values with different unrecognized data make the
    // messages unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // XOR makes the result independent of the order in which fields are combined.
    int hash = 1;
    if (HasItem) hash ^= Item.GetHashCode();
    if (HasValue1) hash ^= Value1.GetHashCode();
    if (HasValue2) hash ^= Value2.GetHashCode();
    hash ^= detail1_.GetHashCode();
    hash ^= detail2_.GetHashCode();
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
    if (HasItem) {
      // Tag 8 is field 1 as a varint; field numbers below 16 fit in a one-byte tag.
      output.WriteRawTag(8);
      // Item 300 takes two varint bytes, and a negative Int32 is sign-extended to ten bytes.
      // ComputeInt32Size below counts the same lengths.
      output.WriteInt32(Item);
    }
    if (HasValue1) {
      output.WriteRawTag(16);
      output.WriteInt64(Value1);
    }
    if (HasValue2) {
      output.WriteRawTag(24);
      output.WriteInt64(Value2);
    }
    // An empty list writes nothing, so the message with no fields set encodes to zero bytes.
    detail1_.WriteTo(ref output, _repeated_detail1_codec);
    detail2_.WriteTo(ref output, _repeated_detail2_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Each set numeric field adds one tag byte plus its varint length; for example, Item 300 adds
    // 1 + 2 = 3 bytes.
    int size = 0;
    if (HasItem) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Item);
    }
    if (HasValue1) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Value1);
    }
    if (HasValue2) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Value2);
    }
    size += detail1_.CalculateSize(_repeated_detail1_codec);
    size += detail2_.CalculateSize(_repeated_detail2_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CUserMessage_ExtraUserData other) {
    // A null source leaves the message unchanged.
    if (other == null) {
      return;
    }
    if (other.HasItem) {
      Item = other.Item;
    }
    if (other.HasValue1) {
      Value1 = other.Value1;
    }
    if (other.HasValue2) {
      Value2 = other.Value2;
    }
    detail1_.Add(other.detail1_);
    detail2_.Add(other.detail2_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of input or at the end of a length-limited nested message,
    // which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // An unrecognized tag, including a known field number arriving with a different wire
          // type, is stored in _unknownFields so that InternalWriteTo can write it back.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // If the field appears more than once, the last value read wins.
          Item = input.ReadInt32();
          break;
        }
        case 16: {
          Value1 = input.ReadInt64();
          break;
        }
        case 24: {
          Value2 = input.ReadInt64();
          break;
        }
        case 34: {
          // Each occurrence of tag 34 appends one entry, so repeated entries add to the list and
          // never replace earlier ones.
          detail1_.AddEntriesFrom(ref input, _repeated_detail1_codec);
          break;
        }
        case 42: {
          detail2_.AddEntriesFrom(ref input, _repeated_detail2_codec);
          break;
        }
      }
    }
  }
}
#endregion

#endregion
