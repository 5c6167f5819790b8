/*
 * Holds the optional item preview block attached to an end-of-match reward drop notification and
 * moves it to and from the protobuf wire format. The only payload is a nested preview message
 * stored as field 6; anything else read from the wire is kept in an unknown-field set so it
 * survives a read-then-write round trip. Parsing, merging and cloning all create the nested block
 * on demand, so a null reference is how "not present" is represented. Size calculation and writing
 * must agree field by field, since the writer relies on the computed size for length prefixes.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code

using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;


public sealed class CMsgGCCStrike15_v2_MatchEndRewardDropsNotification : pb::IMessage<CMsgGCCStrike15_v2_MatchEndRewardDropsNotification>, pb::IBufferMessage
{
  /// <summary>
  /// Collects fields with tags this class does not recognise; stays null until the first such field
  /// is parsed or merged in.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Shared parser whose factory creates an empty instance per parse; it has no per-call state, so
  /// one static instance serves every caller.
  /// </summary>
  static readonly pb::MessageParser<CMsgGCCStrike15_v2_MatchEndRewardDropsNotification> _parser = new pb::MessageParser<CMsgGCCStrike15_v2_MatchEndRewardDropsNotification>(() => new CMsgGCCStrike15_v2_MatchEndRewardDropsNotification());
  [DebuggerNonUserCode]
  public static pb::MessageParser<CMsgGCCStrike15_v2_MatchEndRewardDropsNotification> Parser { get { return _parser; } }

  [DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    // The index selects this message's entry in the reflection descriptor's message list and must
    // match its position there, or reflection and JSON formatting would describe the wrong type.
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[71]; }
  }

  [DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [DebuggerNonUserCode]
  public CMsgGCCStrike15_v2_MatchEndRewardDropsNotification() {
  }

  [DebuggerNonUserCode]
  public CMsgGCCStrike15_v2_MatchEndRewardDropsNotification(CMsgGCCStrike15_v2_MatchEndRewardDropsNotification other) : this() {
    // Deep copy: the nested block is cloned rather than shared, so later edits to the copy never
    // reach the source.
    iteminfo_ = other.iteminfo_ != null ? other.iteminfo_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [DebuggerNonUserCode]
  public CMsgGCCStrike15_v2_MatchEndRewardDropsNotification Clone() {
    return new CMsgGCCStrike15_v2_MatchEndRewardDropsNotification(this);
  }

  /// <summary>Field number for the "iteminfo" field.</summary>
  public const int IteminfoFieldNumber = 6;
  private global::CEconItemPreviewDataBlock iteminfo_;
  [DebuggerNonUserCode]
  public global::CEconItemPreviewDataBlock Iteminfo {
    get { return iteminfo_; }
    set {
      // Stores the reference as given, with no copy; assigning null makes the field absent, so it
      // is skipped on write and in size.
      iteminfo_ = value;
    }
  }

  [DebuggerNonUserCode]
  public override bool Equals(object other) {
    return Equals(other as CMsgGCCStrike15_v2_MatchEndRewardDropsNotification);
  }

  [DebuggerNonUserCode]
  public bool Equals(CMsgGCCStrike15_v2_MatchEndRewardDropsNotification other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Iteminfo, other.Iteminfo)) return false;
    // Two messages are equal only when their preview blocks compare equal by value and their
    // unknown-field sets match as well.
    return Equals(_unknownFields, other._unknownFields);
  }

  [DebuggerNonUserCode]
  public override int GetHashCode() {
    int hash = 1;
    // Starts from 1 and XORs in only the parts that are present, so an empty message always hashes
    // to 1.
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
      // Tag 50 is field number 6 shifted left three bits (48) OR wire type 2 (length-delimited),
      // and it fits in a single byte.
      output.WriteRawTag(50);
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
      // One byte for the tag plus the nested message's length prefix and body, which is what
      // ComputeMessageSize returns.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Iteminfo);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [DebuggerNonUserCode]
  public void MergeFrom(CMsgGCCStrike15_v2_MatchEndRewardDropsNotification other) {
    if (other == null) {
      return;
    }
    // A present source block is merged field by field into the existing one instead of replacing
    // it; a block is created first so the merge has a target.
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
      // When tag 50 appears more than once, later occurrences merge into the block already read,
      // matching how MergeFrom combines messages.
      if(tag == 50) {
        if (iteminfo_ == null) {
          Iteminfo = new global::CEconItemPreviewDataBlock();
        }
        input.ReadMessage(Iteminfo);
      } else {
        // Any other tag, including field 6 sent with an unexpected wire type, is preserved
        // verbatim instead of being rejected.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
      }
    }
  }
}

#endregion
