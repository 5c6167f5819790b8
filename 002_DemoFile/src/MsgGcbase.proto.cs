/*
 * Four protobuf message types: an empty startup notice, a routed message with its reply, and a
 * session address update. Each class tracks which optional fields are set, with one bit per scalar
 * in _hasBits0 and a null check for the byte field. WriteTo hands the message to
 * CodedOutputStream.WriteRawMessage, which calls InternalWriteTo. MergeFrom(CodedInputStream)
 * likewise goes through ReadRawMessage into the tag loop in InternalMergeFrom. Tags the loop does
 * not recognise are kept in _unknownFields and written back out, so fields from newer senders
 * survive a round trip. CalculateSize must count exactly the bytes InternalWriteTo emits.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// A message with no declared fields, so its whole state is whatever unknown fields were read or
/// merged into it.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class CGCToGCMsgMasterStartupComplete : pb::IMessage<CGCToGCMsgMasterStartupComplete>, pb::IBufferMessage
      {
  /// <summary>
  /// Shared parser whose factory makes an empty instance; parsing builds that instance and then
  /// fills it through MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<CGCToGCMsgMasterStartupComplete> _parser = new pb::MessageParser<CGCToGCMsgMasterStartupComplete>(() => new CGCToGCMsgMasterStartupComplete());
  /// <summary>
  /// Stays null until an unknown field is read or merged in, which is why every use below checks
  /// for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  public static pb::MessageParser<CGCToGCMsgMasterStartupComplete> Parser { get { return _parser; } }
  /// <summary>
  /// The index must match this type's position among the message types of the reflection
  /// descriptor; the neighbouring classes use 14, 15 and 16.
  /// </summary>
  public static pbr::MessageDescriptor Descriptor {
    get { return GcsdkGcmessagesReflection.Descriptor.MessageTypes[13]; }
  }
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  public CGCToGCMsgMasterStartupComplete() {
  }
  /// <summary>
  /// Only the unknown-field set needs copying, because there are no declared fields.
  /// </summary>
  public CGCToGCMsgMasterStartupComplete(CGCToGCMsgMasterStartupComplete other) : this() {
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }
  public CGCToGCMsgMasterStartupComplete Clone() {
    return new CGCToGCMsgMasterStartupComplete(this);
  }
  public override bool Equals(object other) {
    return Equals(other as CGCToGCMsgMasterStartupComplete);
  }
  /// <summary>
  /// With no declared fields, two instances are equal exactly when their unknown fields are equal,
  /// and two instances that have none are equal.
  /// </summary>
  public bool Equals(CGCToGCMsgMasterStartupComplete other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    return Equals(_unknownFields, other._unknownFields);
  }
  /// <summary>
  /// The hash starts at 1 and changes only when unknown fields exist, so every empty instance
  /// hashes alike.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  /// <summary>
  /// Writes nothing but preserved unknown fields, so an empty instance writes zero bytes.
  /// </summary>
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }
  public int CalculateSize() {
    int size = 0;
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }
  /// <summary>
  /// A null argument is ignored rather than rejected.
  /// </summary>
  public void MergeFrom(CGCToGCMsgMasterStartupComplete other) {
    if (other == null) {
      return;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  /// <summary>
  /// ReadTag returns 0 at the end of the input, which ends the loop; each tag read before then is
  /// stored as an unknown field together with its value.
  /// </summary>
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
    }
  }
}
/// <summary>
/// A routed message with four optional fields: a message type, a sender id, an opaque byte payload
/// and an address. Bit 1 of _hasBits0 marks MsgType as set, bit 2 SenderId and bit 4 Ip.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class CGCToGCMsgRouted : pb::IMessage<CGCToGCMsgRouted>, pb::IBufferMessage
      {
  private static readonly pb::MessageParser<CGCToGCMsgRouted> _parser = new pb::MessageParser<CGCToGCMsgRouted>(() => new CGCToGCMsgRouted());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the three scalar fields; NetMessage instead uses null to mean unset.
  /// </summary>
  private int _hasBits0;
  public static pb::MessageParser<CGCToGCMsgRouted> Parser { get { return _parser; } }
  public static pbr::MessageDescriptor Descriptor {
    get { return GcsdkGcmessagesReflection.Descriptor.MessageTypes[14]; }
  }
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  public CGCToGCMsgRouted() {
  }
  /// <summary>
  /// Copies the private fields and presence bits directly, so a cleared field stays cleared in the
  /// copy. The payload reference is shared, which is harmless because ByteString is immutable.
  /// </summary>
  public CGCToGCMsgRouted(CGCToGCMsgRouted other) : this() {
    _hasBits0 = other._hasBits0;
    msgType_ = other.msgType_;
    senderId_ = other.senderId_;
    netMessage_ = other.netMessage_;
    ip_ = other.ip_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }
  public CGCToGCMsgRouted Clone() {
    return new CGCToGCMsgRouted(this);
  }
  public const int MsgTypeFieldNumber = 1;
  private readonly static uint MsgTypeDefaultValue = 0;

  private uint msgType_;
  public uint MsgType {
    // When the bit is clear the getter returns 0, even if msgType_ still holds an older value.
    get { if ((_hasBits0 & 1) != 0) { return msgType_; } else { return MsgTypeDefaultValue; } }
    set {
      _hasBits0 |= 1;
      msgType_ = value;
    }
  }
  public bool HasMsgType {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>
  /// Clears only the presence bit and leaves msgType_ alone; the getter then reports the default
  /// and the field is no longer written.
  /// </summary>
  public void ClearMsgType() {
    _hasBits0 &= ~1;
  }
  public const int SenderIdFieldNumber = 2;
  private readonly static ulong SenderIdDefaultValue = 0UL;

  private ulong senderId_;
  /// <summary>
  /// Stored as a fixed 8-byte value on the wire, not as a varint.
  /// </summary>
  public ulong SenderId {
    get { if ((_hasBits0 & 2) != 0) { return senderId_; } else { return SenderIdDefaultValue; } }
    set {
      _hasBits0 |= 2;
      senderId_ = value;
    }
  }
  public bool HasSenderId {
    get { return (_hasBits0 & 2) != 0; }
  }
  public void ClearSenderId() {
    _hasBits0 &= ~2;
  }
  public const int NetMessageFieldNumber = 3;
  private readonly static pb::ByteString NetMessageDefaultValue = pb::ByteString.Empty;

  private pb::ByteString netMessage_;
  /// <summary>
  /// Reading an unset payload gives ByteString.Empty, never null.
  /// </summary>
  public pb::ByteString NetMessage {
    get { return netMessage_ ?? NetMessageDefaultValue; }
    set {
      // Passing null throws; call ClearNetMessage to unset the field.
      netMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>
  /// A payload that was set to an empty ByteString still counts as present and is written as a
  /// zero-length field.
  /// </summary>
  public bool HasNetMessage {
    get { return netMessage_ != null; }
  }
  public void ClearNetMessage() {
    netMessage_ = null;
  }
  public const int IpFieldNumber = 4;
  private readonly static uint IpDefaultValue = 0;

  private uint ip_;
  /// <summary>
  /// In this message Ip is encoded as a varint, unlike the fixed 4-byte encoding in
  /// CMsgGCUpdateSessionIP.
  /// </summary>
  public uint Ip {
    get { if ((_hasBits0 & 4) != 0) { return ip_; } else { return IpDefaultValue; } }
    set {
      _hasBits0 |= 4;
      ip_ = value;
    }
  }
  public bool HasIp {
    get { return (_hasBits0 & 4) != 0; }
  }
  public void ClearIp() {
    _hasBits0 &= ~4;
  }
  public override bool Equals(object other) {
    return Equals(other as CGCToGCMsgRouted);
  }
  /// <summary>
  /// Fields are compared through their getters, so an unset field and a field set to its default
  /// compare equal. For example, MsgType unset and MsgType set to 0 match.
  /// </summary>
  public bool Equals(CGCToGCMsgRouted other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MsgType != other.MsgType) return false;
    if (SenderId != other.SenderId) return false;
    // ByteString overloads != to compare contents, so two separately read payloads with the same
    // bytes are equal.
    if (NetMessage != other.NetMessage) return false;
    if (Ip != other.Ip) return false;
    return Equals(_unknownFields, other._unknownFields);
  }
  /// <summary>
  /// Only fields that are set are mixed into the hash, each XORed into a starting value of 1.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (HasMsgType) hash ^= MsgType.GetHashCode();
    if (HasSenderId) hash ^= SenderId.GetHashCode();
    if (HasNetMessage) hash ^= NetMessage.GetHashCode();
    if (HasIp) hash ^= Ip.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  /// <summary>
  /// Fields are written in field-number order, and only when set; preserved unknown fields come
  /// last.
  /// </summary>
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasMsgType) {
      // A tag is the field number shifted left by three, OR'd with the wire type: 1<<3 | 0
      // (varint) = 8.
      output.WriteRawTag(8);
      output.WriteUInt32(MsgType);
    }
    if (HasSenderId) {
      // 2<<3 | 1 (fixed64) = 17, followed by exactly eight bytes.
      output.WriteRawTag(17);
      output.WriteFixed64(SenderId);
    }
    if (HasNetMessage) {
      // 3<<3 | 2 (length-delimited) = 26, followed by a varint length and then the bytes.
      output.WriteRawTag(26);
      output.WriteBytes(NetMessage);
    }
    if (HasIp) {
      // 4<<3 | 0 (varint) = 32.
      output.WriteRawTag(32);
      output.WriteUInt32(Ip);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }
  /// <summary>
  /// Every field number is below 16, so each tag takes one byte. For example, MsgType 300 needs a
  /// two-byte varint, so it adds 1 + 2 = 3.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (HasMsgType) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MsgType);
    }
    if (HasSenderId) {
      // One tag byte plus the fixed eight bytes, whatever the value.
      size += 1 + 8;
    }
    if (HasNetMessage) {
      // ComputeBytesSize counts the length prefix and the payload, so a 5-byte payload adds 1 + 1
      // + 5 = 7.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(NetMessage);
    }
    if (HasIp) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Ip);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }
  /// <summary>
  /// Only fields set on other overwrite this instance; fields that are set here but not there are
  /// kept. The payload is replaced, not appended to.
  /// </summary>
  public void MergeFrom(CGCToGCMsgRouted other) {
    if (other == null) {
      return;
    }
    if (other.HasMsgType) {
      MsgType = other.MsgType;
    }
    if (other.HasSenderId) {
      SenderId = other.SenderId;
    }
    if (other.HasNetMessage) {
      NetMessage = other.NetMessage;
    }
    if (other.HasIp) {
      Ip = other.Ip;
    }
    // Unknown fields from both instances are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  /// <summary>
  /// If a field appears more than once, the last value read wins, as with MergeFrom.
  /// </summary>
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        // Tags not listed below go here, including a known field number sent with a different wire
        // type. Field 1 as fixed32, for example, arrives as tag 13 and is kept as unknown.
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          MsgType = input.ReadUInt32();
          break;
        }
        case 17: {
          SenderId = input.ReadFixed64();
          break;
        }
        case 26: {
          // ReadBytes returns a new ByteString, so the payload does not refer to the input buffer.
          NetMessage = input.ReadBytes();
          break;
        }
        case 32: {
          Ip = input.ReadUInt32();
          break;
        }
      }
    }
  }
}
/// <summary>
/// The reply to a routed message: a message type and a byte payload. Bit 1 of _hasBits0 marks
/// MsgType as set, and the payload is unset while null.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class CGCToGCMsgRoutedReply : pb::IMessage<CGCToGCMsgRoutedReply>, pb::IBufferMessage
      {
  private static readonly pb::MessageParser<CGCToGCMsgRoutedReply> _parser = new pb::MessageParser<CGCToGCMsgRoutedReply>(() => new CGCToGCMsgRoutedReply());
  private pb::UnknownFieldSet _unknownFields;
  private int _hasBits0;
  public static pb::MessageParser<CGCToGCMsgRoutedReply> Parser { get { return _parser; } }
  public static pbr::MessageDescriptor Descriptor {
    get { return GcsdkGcmessagesReflection.Descriptor.MessageTypes[15]; }
  }
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  public CGCToGCMsgRoutedReply() {
  }
  /// <summary>
  /// Shares the immutable payload reference and copies the presence bits unchanged.
  /// </summary>
  public CGCToGCMsgRoutedReply(CGCToGCMsgRoutedReply other) : this() {
    _hasBits0 = other._hasBits0;
    msgType_ = other.msgType_;
    netMessage_ = other.netMessage_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }
  public CGCToGCMsgRoutedReply Clone() {
    return new CGCToGCMsgRoutedReply(this);
  }
  public const int MsgTypeFieldNumber = 1;
  private readonly static uint MsgTypeDefaultValue = 0;

  private uint msgType_;
  public uint MsgType {
    get { if ((_hasBits0 & 1) != 0) { return msgType_; } else { return MsgTypeDefaultValue; } }
    set {
      _hasBits0 |= 1;
      msgType_ = value;
    }
  }
  public bool HasMsgType {
    get { return (_hasBits0 & 1) != 0; }
  }
  public void ClearMsgType() {
    _hasBits0 &= ~1;
  }
  /// <summary>
  /// Here the payload is field 2, so its tag differs from the one used by CGCToGCMsgRouted.
  /// </summary>
  public const int NetMessageFieldNumber = 2;
  private readonly static pb::ByteString NetMessageDefaultValue = pb::ByteString.Empty;

  private pb::ByteString netMessage_;
  public pb::ByteString NetMessage {
    get { return netMessage_ ?? NetMessageDefaultValue; }
    // Passing null throws; call ClearNetMessage to unset the payload.
    set {
      netMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  public bool HasNetMessage {
    get { return netMessage_ != null; }
  }
  public void ClearNetMessage() {
    netMessage_ = null;
  }
  public override bool Equals(object other) {
    return Equals(other as CGCToGCMsgRoutedReply);
  }
  /// <summary>
  /// An unset MsgType equals a MsgType explicitly set to 0, and an unset payload equals an empty
  /// one, because both comparisons go through the getters.
  /// </summary>
  public bool Equals(CGCToGCMsgRoutedReply other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MsgType != other.MsgType) return false;
    if (NetMessage != other.NetMessage) return false;
    return Equals(_unknownFields, other._unknownFields);
  }
  public override int GetHashCode() {
    int hash = 1;
    if (HasMsgType) hash ^= MsgType.GetHashCode();
    if (HasNetMessage) hash ^= NetMessage.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  /// <summary>
  /// Writes MsgType first and then the payload, each only when it is present.
  /// </summary>
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasMsgType) {
      output.WriteRawTag(8);
      output.WriteUInt32(MsgType);
    }
    if (HasNetMessage) {
      // 2<<3 | 2 (length-delimited) = 18.
      output.WriteRawTag(18);
      output.WriteBytes(NetMessage);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }
  /// <summary>
  /// Must match InternalWriteTo: one tag byte per present field, plus the varint or length-prefixed
  /// body.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (HasMsgType) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MsgType);
    }
    if (HasNetMessage) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(NetMessage);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }
  /// <summary>
  /// Overwrites only the fields that other has set, and combines unknown fields.
  /// </summary>
  public void MergeFrom(CGCToGCMsgRoutedReply other) {
    if (other == null) {
      return;
    }
    if (other.HasMsgType) {
      MsgType = other.MsgType;
    }
    if (other.HasNetMessage) {
      NetMessage = other.NetMessage;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  /// <summary>
  /// Reads tags until ReadTag returns 0; tags other than 8 and 18 are kept as unknown fields.
  /// </summary>
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          MsgType = input.ReadUInt32();
          break;
        }
        // Only the length-delimited form of field 2 is accepted here.
        case 18: {
          NetMessage = input.ReadBytes();
          break;
        }
      }
    }
  }
}
/// <summary>
/// A session address update: a 64-bit Steamid and a 32-bit Ip, both in fixed-width encoding. Bit 1
/// of _hasBits0 marks Steamid as set and bit 2 marks Ip.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class CMsgGCUpdateSessionIP : pb::IMessage<CMsgGCUpdateSessionIP>, pb::IBufferMessage
      {
  private static readonly pb::MessageParser<CMsgGCUpdateSessionIP> _parser = new pb::MessageParser<CMsgGCUpdateSessionIP>(() => new CMsgGCUpdateSessionIP());
  private pb::UnknownFieldSet _unknownFields;
  private int _hasBits0;
  public static pb::MessageParser<CMsgGCUpdateSessionIP> Parser { get { return _parser; } }
  public static pbr::MessageDescriptor Descriptor {
    get { return GcsdkGcmessagesReflection.Descriptor.MessageTypes[16]; }
  }
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  public CMsgGCUpdateSessionIP() {
  }
  /// <summary>
  /// Copies the raw values together with the presence bits, so fields that were cleared stay unset.
  /// </summary>
  public CMsgGCUpdateSessionIP(CMsgGCUpdateSessionIP other) : this() {
    _hasBits0 = other._hasBits0;
    steamid_ = other.steamid_;
    ip_ = other.ip_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }
  public CMsgGCUpdateSessionIP Clone() {
    return new CMsgGCUpdateSessionIP(this);
  }
  public const int SteamidFieldNumber = 1;
  private readonly static ulong SteamidDefaultValue = 0UL;

  /// <summary>
  /// While bit 1 is clear the getter returns 0, regardless of steamid_.
  /// </summary>
  private ulong steamid_;
  public ulong Steamid {
    get { if ((_hasBits0 & 1) != 0) { return steamid_; } else { return SteamidDefaultValue; } }
    set {
      _hasBits0 |= 1;
      steamid_ = value;
    }
  }
  public bool HasSteamid {
    get { return (_hasBits0 & 1) != 0; }
  }
  public void ClearSteamid() {
    _hasBits0 &= ~1;
  }
  public const int IpFieldNumber = 2;
  private readonly static uint IpDefaultValue = 0;

  /// <summary>
  /// The value is held as a plain uint; nothing here checks or converts its byte order.
  /// </summary>
  private uint ip_;
  public uint Ip {
    get { if ((_hasBits0 & 2) != 0) { return ip_; } else { return IpDefaultValue; } }
    set {
      _hasBits0 |= 2;
      ip_ = value;
    }
  }
  public bool HasIp {
    get { return (_hasBits0 & 2) != 0; }
  }
  public void ClearIp() {
    _hasBits0 &= ~2;
  }
  public override bool Equals(object other) {
    return Equals(other as CMsgGCUpdateSessionIP);
  }
  /// <summary>
  /// An unset field and a field set to 0 compare equal, because the comparison reads through the
  /// getters.
  /// </summary>
  public bool Equals(CMsgGCUpdateSessionIP other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Steamid != other.Steamid) return false;
    if (Ip != other.Ip) return false;
    return Equals(_unknownFields, other._unknownFields);
  }
  public override int GetHashCode() {
    int hash = 1;
    if (HasSteamid) hash ^= Steamid.GetHashCode();
    if (HasIp) hash ^= Ip.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  /// <summary>
  /// Both fields are written with fixed width, so the encoded size does not depend on the values.
  /// </summary>
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasSteamid) {
      // 1<<3 | 1 (fixed64) = 9.
      output.WriteRawTag(9);
      output.WriteFixed64(Steamid);
    }
    if (HasIp) {
      // 2<<3 | 5 (fixed32) = 21.
      output.WriteRawTag(21);
      output.WriteFixed32(Ip);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }
  /// <summary>
  /// With both fields set and no unknown fields, the size is always (1 + 8) + (1 + 4) = 14 bytes.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (HasSteamid) {
      size += 1 + 8;
    }
    if (HasIp) {
      size += 1 + 4;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }
  /// <summary>
  /// Copies only the fields that other has set; a null argument leaves this instance unchanged.
  /// </summary>
  public void MergeFrom(CMsgGCUpdateSessionIP other) {
    if (other == null) {
      return;
    }
    if (other.HasSteamid) {
      Steamid = other.Steamid;
    }
    if (other.HasIp) {
      Ip = other.Ip;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  /// <summary>
  /// A field sent as a varint instead of fixed width has a different tag, so it lands in the
  /// unknown fields and is not read into Steamid or Ip.
  /// </summary>
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // Reads exactly eight bytes as the 64-bit id.
        case 9: {
          Steamid = input.ReadFixed64();
          break;
        }
        // Reads exactly four bytes as the address value.
        case 21: {
          Ip = input.ReadFixed32();
          break;
        }
      }
    }
  }
}
#endregion
