/*
 * Carries the preview data block of an item the player has acknowledged and converts it to and
 * from the protobuf wire format. The single nested message occupies field 1; unrecognised fields
 * are kept aside and written back after it, so re-serialising preserves data this class does not
 * model. A null nested reference means the field is absent, and copying, merging and parsing each
 * allocate the block only when the source actually has one.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code

using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;


public sealed class CMsgItemAcknowledged : pb::IMessage<CMsgItemAcknowledged>, pb::IBufferMessage
{
  /// <summary>
  /// Remains null until parsing or merging meets a tag outside field 1.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  static readonly pb::MessageParser<CMsgItemAcknowledged> _parser = new pb::MessageParser<CMsgItemAcknowledged>(() => new CMsgItemAcknowledged());
  [DebuggerNonUserCode]
  public static pb::MessageParser<CMsgItemAcknowledged> Parser { get { return _parser; } }

  [DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    // Must equal this type's position in the reflection descriptor's message list for
    // reflection-based tools to resolve the right message.
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[72]; }
  }

  [DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [DebuggerNonUserCode]
  public CMsgItemAcknowledged() {
  }

  [DebuggerNonUserCode]
  public CMsgItemAcknowledged(CMsgItemAcknowledged other) : this() {
    // Clones the nested block so the copy and the original never share mutable state.
    iteminfo_ = other.iteminfo_ != null ? other.iteminfo_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [DebuggerNonUserCode]
  public CMsgItemAcknowledged Clone() {
    return new CMsgItemAcknowledged(this);
  }

  /// <summary>Field number for the "iteminfo" field.</summary>
  public const int IteminfoFieldNumber = 1;
  private global::CEconItemPreviewDataBlock iteminfo_;
  [DebuggerNonUserCode]
  public global::CEconItemPreviewDataBlock Iteminfo {
    get { return iteminfo_; }
    set {
      // Keeps the caller's instance by reference; setting null drops the field from output.
      iteminfo_ = value;
    }
  }

  [DebuggerNonUserCode]
  public override bool Equals(object other) {
    return Equals(other as CMsgItemAcknowledged);
  }

  [DebuggerNonUserCode]
  public bool Equals(CMsgItemAcknowledged other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Iteminfo, other.Iteminfo)) return false;
    // Equality also requires identical unknown fields, so two messages with the same preview can
    // still differ.
    return Equals(_unknownFields, other._unknownFields);
  }

  [DebuggerNonUserCode]
  public override int GetHashCode() {
    int hash = 1;
    // An empty message hashes to 1, because absent parts contribute nothing to the XOR.
    if (iteminfo_ != null) hash ^= Iteminfo.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [DebuggerNonUserCode]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [DebuggerNonUserCode]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [DebuggerNonUserCode]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (iteminfo_ != null) {
      // Tag 10 is field 1 shifted left three bits (8) OR wire type 2 for a length-delimited
      // submessage.
      output.WriteRawTag(10);
      output.WriteMessage(Iteminfo);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [DebuggerNonUserCode]
  public int CalculateSize() {
    int size = 0;
    if (iteminfo_ != null) {
      // A present block costs one tag byte plus the length-prefixed size of its encoding.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Iteminfo);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [DebuggerNonUserCode]
  public void MergeFrom(CMsgItemAcknowledged other) {
    if (other == null) {
      return;
    }
    // Merges into any existing block rather than overwriting it, creating an empty one when this
    // side has none.
    if (other.iteminfo_ != null) {
      if (iteminfo_ == null) {
        Iteminfo = new global::CEconItemPreviewDataBlock();
      }
      Iteminfo.MergeFrom(other.Iteminfo);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [DebuggerNonUserCode]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [DebuggerNonUserCode]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      // Repeated occurrences of field 1 are combined into the same block, so the result reflects
      // every copy seen.
      if(tag == 10) {
        if (iteminfo_ == null) {
          Iteminfo = new global::CEconItemPreviewDataBlock();
        }
        input.ReadMessage(Iteminfo);
      } else {
        // Unrecognised tags are stored so they are emitted again by InternalWriteTo.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
      }
    }
  }
}

#endregion
