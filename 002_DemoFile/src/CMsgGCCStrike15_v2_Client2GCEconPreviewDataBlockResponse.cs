/*
 * Wraps the preview data block returned in answer to a preview request and converts it to and from
 * the protobuf wire format. The nested block sits in field 1 and is absent when the reference is
 * null; parsing, merging and cloning allocate or copy it only when the source has one. Fields this
 * class does not recognise are kept in an unknown-field set, written after the block, counted in
 * the size and compared in equality, so round trips keep them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code

using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;


public sealed class CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockResponse : pb::IMessage<CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockResponse>, pb::IBufferMessage
{
  /// <summary>
  /// Stays null until a tag other than field 1 is parsed or merged in.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  static readonly pb::MessageParser<CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockResponse> _parser = new pb::MessageParser<CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockResponse>(() => new CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockResponse());
  [DebuggerNonUserCode]
  public static pb::MessageParser<CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockResponse> Parser { get { return _parser; } }

  [DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    // Must be this message's position in the reflection descriptor's list so reflection and
    // diagnostic output resolve it correctly.
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[74]; }
  }

  [DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [DebuggerNonUserCode]
  public CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockResponse() {
  }

  [DebuggerNonUserCode]
  public CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockResponse(CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockResponse other) : this() {
    // The nested block is cloned so the new response owns an independent copy.
    iteminfo_ = other.iteminfo_ != null ? other.iteminfo_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [DebuggerNonUserCode]
  public CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockResponse Clone() {
    return new CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockResponse(this);
  }

  /// <summary>Field number for the "iteminfo" field.</summary>
  public const int IteminfoFieldNumber = 1;
  private global::CEconItemPreviewDataBlock iteminfo_;
  [DebuggerNonUserCode]
  public global::CEconItemPreviewDataBlock Iteminfo {
    get { return iteminfo_; }
    set {
      // Holds the given reference directly; null means the response carries no block.
      iteminfo_ = value;
    }
  }

  [DebuggerNonUserCode]
  public override bool Equals(object other) {
    return Equals(other as CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockResponse);
  }

  [DebuggerNonUserCode]
  public bool Equals(CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Iteminfo, other.Iteminfo)) return false;
    // Besides equal preview blocks, the unknown-field sets must match for two responses to be
    // equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [DebuggerNonUserCode]
  public override int GetHashCode() {
    int hash = 1;
    // Absent parts leave the starting value 1 unchanged, so every empty response hashes alike.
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
      // Tag 10 encodes field 1 with wire type 2 (1 << 3 | 2), marking a length-prefixed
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
      // The tag takes one byte; ComputeMessageSize adds the length prefix to the block's encoded
      // size.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Iteminfo);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [DebuggerNonUserCode]
  public void MergeFrom(CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockResponse other) {
    if (other == null) {
      return;
    }
    // An incoming block is merged into the current one rather than replacing it, after creating an
    // empty target when needed.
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
      // If field 1 appears several times, each occurrence merges into the same block, so later
      // values override only the fields they carry.
      if(tag == 10) {
        if (iteminfo_ == null) {
          Iteminfo = new global::CEconItemPreviewDataBlock();
        }
        input.ReadMessage(Iteminfo);
      } else {
        // Other tags are stored unchanged so that WriteTo can emit them again.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
      }
    }
  }
}

#endregion
