/*
 * Holds one pre-match chat line as three optional fields: an unsigned account number, a text
 * string and an all-chat flag. It converts that line to and from the protobuf wire format. The two
 * scalar fields record presence in the bit mask _hasBits0, and the string counts as present when
 * its backing field is non-null. WriteTo goes through the library's WriteRawMessage into
 * InternalWriteTo. Parsing goes through Parser or MergeFrom(CodedInputStream) into
 * InternalMergeFrom, which assigns through the public setters so that each parsed field is marked
 * present. Unrecognised tags are kept in _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class CCSUsrMsgPreMatchSayText : pb::IMessage<CCSUsrMsgPreMatchSayText>
    , pb::IBufferMessage
{
  /// <summary>
  /// One shared parser for all callers; its factory builds a fresh empty instance that the parser
  /// then fills, so parsing never touches an existing message.
  /// </summary>
  private static readonly pb::MessageParser<CCSUsrMsgPreMatchSayText> _parser = new pb::MessageParser<CCSUsrMsgPreMatchSayText>(() => new CCSUsrMsgPreMatchSayText());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bit 1 marks AccountId as set and bit 2 marks AllChat; Text needs no bit because a null backing
  /// field already means unset.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CCSUsrMsgPreMatchSayText> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looked up by position in the shared descriptor's message list, so this index must match
    // where the message sits in that list.
    get { return global::Cstrike15UsermessagesReflection.Descriptor.MessageTypes[69]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CCSUsrMsgPreMatchSayText() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CCSUsrMsgPreMatchSayText(CCSUsrMsgPreMatchSayText other) : this() {
    // The raw backing values are copied even when their presence bit is clear; that is harmless
    // because every getter masks a cleared value with the default.
    _hasBits0 = other._hasBits0;
    accountId_ = other.accountId_;
    text_ = other.text_;
    allChat_ = other.allChat_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CCSUsrMsgPreMatchSayText Clone() {
    return new CCSUsrMsgPreMatchSayText(this);
  }

  /// <summary>Field number for the "account_id" field.</summary>
  public const int AccountIdFieldNumber = 1;
  private readonly static uint AccountIdDefaultValue = 0;

  private uint accountId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AccountId {
    // With bit 1 clear this returns 0 even if accountId_ still holds an older value.
    get { if ((_hasBits0 & 1) != 0) { return accountId_; } else { return AccountIdDefaultValue; } }
    set {
      _hasBits0 |= 1;
      accountId_ = value;
    }
  }
  /// <summary>Gets whether the "account_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasAccountId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "account_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearAccountId() {
    // Only the presence bit is dropped; the stale value stays in accountId_, but the getter,
    // Equals, hashing and serialization all ignore it from now on.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "text" field.</summary>
  public const int TextFieldNumber = 2;
  private readonly static string TextDefaultValue = "";

  private string text_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Text {
    get { return text_ ?? TextDefaultValue; }
    set {
      // Null is rejected with an ArgumentNullException, so ClearText is the only way to make the
      // field unset again.
      text_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "text" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasText {
    get { return text_ != null; }
  }
  /// <summary>Clears the value of the "text" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearText() {
    text_ = null;
  }

  /// <summary>Field number for the "all_chat" field.</summary>
  public const int AllChatFieldNumber = 3;
  private readonly static bool AllChatDefaultValue = false;

  private bool allChat_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool AllChat {
    get { if ((_hasBits0 & 2) != 0) { return allChat_; } else { return AllChatDefaultValue; } }
    set {
      _hasBits0 |= 2;
      allChat_ = value;
    }
  }
  /// <summary>Gets whether the "all_chat" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasAllChat {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "all_chat" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearAllChat() {
    _hasBits0 &= ~2;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CCSUsrMsgPreMatchSayText);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CCSUsrMsgPreMatchSayText other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (AccountId != other.AccountId) return false;
    // Comparison goes through the getters, so a field that is unset and one explicitly set to its
    // default (0, "" or false) count as equal here.
    if (Text != other.Text) return false;
    if (AllChat != other.AllChat) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Only present fields feed the hash; absent ones leave it unchanged.
    if (HasAccountId) hash ^= AccountId.GetHashCode();
    if (HasText) hash ^= Text.GetHashCode();
    if (HasAllChat) hash ^= AllChat.GetHashCode();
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
    if (HasAccountId) {
      // Tag 8 is field 1 shifted left three bits with wire type 0 (varint).
      output.WriteRawTag(8);
      output.WriteUInt32(AccountId);
    }
    if (HasText) {
      // Tag 18 is field 2 with wire type 2 (length-delimited); WriteString emits the UTF-8 byte
      // length before the bytes.
      output.WriteRawTag(18);
      output.WriteString(Text);
    }
    if (HasAllChat) {
      output.WriteRawTag(24);
      output.WriteBool(AllChat);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasAccountId) {
      // One byte for the tag plus the varint: AccountId 300 takes 2 bytes, so 3 in total; Text
      // "hi" adds 1 + 1 + 2 = 4 and AllChat adds 2, giving 9.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AccountId);
    }
    if (HasText) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Text);
    }
    if (HasAllChat) {
      // One tag byte plus one byte for the bool, whatever its value.
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CCSUsrMsgPreMatchSayText other) {
    if (other == null) {
      return;
    }
    // Only fields present in other overwrite this one; absent fields in other never reset existing
    // values, and a null other changes nothing.
    if (other.HasAccountId) {
      AccountId = other.AccountId;
    }
    if (other.HasText) {
      Text = other.Text;
    }
    if (other.HasAllChat) {
      AllChat = other.AllChat;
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
    // ReadTag returns 0 at the end of the input or at the end of the current length limit, which
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognised tags are stored rather than skipped, so writing this message again
          // reproduces them.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          AccountId = input.ReadUInt32();
          break;
        }
        case 18: {
          // If a tag appears more than once, each read overwrites the last, so the final
          // occurrence wins.
          Text = input.ReadString();
          break;
        }
        case 24: {
          AllChat = input.ReadBool();
          break;
        }
      }
    }
  }
}
#endregion

#endregion Designer generated code
