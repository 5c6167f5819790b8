/*
 * Holds one optional nested CMsg_CVars message and moves it between memory and the protobuf wire
 * format. Parsing enters through MergeFrom(CodedInputStream), which hands the stream to the
 * library, and the library calls back InternalMergeFrom. Writing works the same way, from WriteTo
 * to InternalWriteTo. Fields with tags this type does not recognise are kept in _unknownFields so
 * they survive a read-then-write round trip. Equals, GetHashCode, CalculateSize and both merges
 * include those kept fields, and Clone deep-copies the nested message.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed class CNETMsg_SetConVar : global::Google.Protobuf.IMessage<CNETMsg_SetConVar>, pb::IBufferMessage {
  /// <summary>
  /// Shared by all callers: for each parse it creates an empty instance through the factory lambda
  /// and then merges the input into it.
  /// </summary>
  private static readonly pb::MessageParser<CNETMsg_SetConVar> _parser = new pb::MessageParser<CNETMsg_SetConVar>(() => new CNETMsg_SetConVar());
  /// <summary>
  /// Stays null until a field with an unrecognised tag is read or merged, and every method checks
  /// it for null before use.
  /// </summary>
  private global::Google.Protobuf.UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static global::Google.Protobuf.MessageParser<CNETMsg_SetConVar> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Picks this message's descriptor by its position in the NetworkbasetypesReflection file
    // descriptor's message list, so the index must match that list's order.
    get { return global::NetworkbasetypesReflection.Descriptor.MessageTypes[13]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CNETMsg_SetConVar() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CNETMsg_SetConVar(CNETMsg_SetConVar other) : this() {
    // Copies the nested message through its own Clone, so later changes to the copy do not reach
    // the source; a null field stays null.
    convars_ = other.convars_ != null ? other.convars_.Clone() : null;
    _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CNETMsg_SetConVar Clone() {
    return new CNETMsg_SetConVar(this);
  }

  /// <summary>Field number for the "convars" field.</summary>
  public const int ConvarsFieldNumber = 1;
  private global::CMsg_CVars convars_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CMsg_CVars Convars {
    get { return convars_; }
    set {
      // Has no null check, so assigning null clears the field and it is then neither written nor
      // counted in the size.
      convars_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CNETMsg_SetConVar);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CNETMsg_SetConVar other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and otherwise calls CMsg_CVars's Equals, so the
    // nested messages are compared by content.
    if (!object.Equals(Convars, other.Convars)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each part that is present; absent parts add nothing, so
    // two empty messages hash alike.
    int hash = 1;
    if (convars_ != null) hash ^= Convars.GetHashCode();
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
    if (convars_ != null) {
      // Tag 10 is (1 << 3) | 2, meaning field 1 with length-delimited wire type, and it must match
      // case 10 in InternalMergeFrom.
      output.WriteRawTag(10);
      output.WriteMessage(Convars);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (convars_ != null) {
      // The 1 counts the single-byte tag, and ComputeMessageSize adds the length prefix plus the
      // nested body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Convars);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CNETMsg_SetConVar other) {
    if (other == null) {
      return;
    }
    if (other.convars_ != null) {
      // Merges the nested message field by field instead of replacing it, and first creates an
      // empty target when this side has none.
      if (convars_ == null) {
        Convars = new global::CMsg_CVars();
      }
      Convars.MergeFrom(other.Convars);
    }
    _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // A second occurrence of field 1 merges into the existing message instead of replacing
          // it, following protobuf's rule for embedded messages.
          if (convars_ == null) {
            Convars = new global::CMsg_CVars();
          }
          input.ReadMessage(Convars);
          break;
        }
      }
    }
  }

}

#endregion


#endregion Designer generated code
