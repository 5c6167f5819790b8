/*
 * Wraps one decal signature record together with a 64-bit item id in a protobuf message, with the
 * record as nested field 1 and the id as field 2. The nested record counts as present whenever
 * data_ is non-null, while the item id's presence is bit 1 of _hasBits0. Writing and parsing go
 * through InternalWriteTo and InternalMergeFrom. Copying, merging and parsing all work on the
 * nested record in place, either deep-copying it or merging into it, rather than sharing another
 * message's instance.
 */
using System;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;


public sealed class CMsgGCCStrike15_v2_ClientPlayerDecalSign : pb::IMessage<CMsgGCCStrike15_v2_ClientPlayerDecalSign>, pb::IBufferMessage {
  /// <summary>
  /// The parser builds an empty instance and fills it through InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<CMsgGCCStrike15_v2_ClientPlayerDecalSign> _parser = new pb::MessageParser<CMsgGCCStrike15_v2_ClientPlayerDecalSign>(() => new CMsgGCCStrike15_v2_ClientPlayerDecalSign());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Only bit 1 is used, to mark itemid as set.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgGCCStrike15_v2_ClientPlayerDecalSign> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Found by position in the shared reflection table, so this index must match that table's
    // message order.
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[128]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_ClientPlayerDecalSign() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_ClientPlayerDecalSign(CMsgGCCStrike15_v2_ClientPlayerDecalSign other) : this() {
    _hasBits0 = other._hasBits0;
    // The nested record is deep-copied, and a null record stays null, so the copy and the source
    // never share it.
    data_ = other.data_ != null ? other.data_.Clone() : null;
    itemid_ = other.itemid_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_ClientPlayerDecalSign Clone() {
    return new CMsgGCCStrike15_v2_ClientPlayerDecalSign(this);
  }

  /// <summary>Field number for the "data" field.</summary>
  public const int DataFieldNumber = 1;
  /// <summary>
  /// Null means field 1 is unset; the Data setter accepts null, which clears the field.
  /// </summary>
  private global::PlayerDecalDigitalSignature data_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PlayerDecalDigitalSignature Data {
    get { return data_; }
    set {
      data_ = value;
    }
  }

  /// <summary>Field number for the "itemid" field.</summary>
  public const int ItemidFieldNumber = 2;
  private readonly static ulong ItemidDefaultValue = 0UL;

  private ulong itemid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Itemid {
    // Returns 0 when bit 1 is clear, even if itemid_ still holds an older value.
    get { if ((_hasBits0 & 1) != 0) { return itemid_; } else { return ItemidDefaultValue; } }
    set {
      _hasBits0 |= 1;
      itemid_ = value;
    }
  }
  /// <summary>Gets whether the "itemid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasItemid {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "itemid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearItemid() {
    _hasBits0 &= ~1;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CMsgGCCStrike15_v2_ClientPlayerDecalSign);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgGCCStrike15_v2_ClientPlayerDecalSign other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals returns true when both records are null, false when only one is, and otherwise
    // calls the nested record's Equals.
    if (!object.Equals(Data, other.Data)) return false;
    if (Itemid != other.Itemid) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // The nested record adds to the hash only when present.
    if (data_ != null) hash ^= Data.GetHashCode();
    if (HasItemid) hash ^= Itemid.GetHashCode();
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
    if (data_ != null) {
      output.WriteRawTag(10);
      // Tag 10 is (1 << 3) | 2, length-delimited; WriteMessage writes the nested record's size as
      // a prefix, followed by its bytes.
      output.WriteMessage(Data);
    }
    if (HasItemid) {
      output.WriteRawTag(16);
      // Tag 16 is (2 << 3) | 0, the item id as a varint of up to 10 bytes.
      output.WriteUInt64(Itemid);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (data_ != null) {
      // ComputeMessageSize includes the nested record's length prefix; the 1 accounts for the tag
      // byte.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Data);
    }
    if (HasItemid) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Itemid);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgGCCStrike15_v2_ClientPlayerDecalSign other) {
    if (other == null) {
      return;
    }
    if (other.data_ != null) {
      if (data_ == null) {
        // An empty record is created first so the other message's record is merged field by field,
        // never shared by reference.
        Data = new global::PlayerDecalDigitalSignature();
      }
      // Fields set in the other record overwrite fields here, and its float lists are appended to
      // the lists here.
      Data.MergeFrom(other.Data);
    }
    if (other.HasItemid) {
      Itemid = other.Itemid;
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
          // Repeated occurrences of field 1 in the input merge into the same nested instance
          // instead of replacing it.
          if (data_ == null) {
            Data = new global::PlayerDecalDigitalSignature();
          }
          input.ReadMessage(Data);
          break;
        }
        case 16: {
          // A later item id in the input overwrites an earlier one.
          Itemid = input.ReadUInt64();
          break;
        }
      }
    }
  }
}
