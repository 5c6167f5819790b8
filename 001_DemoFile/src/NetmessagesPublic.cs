/*
 * Defines two protobuf messages read from recorded sessions: client connection details and a
 * client movement packet. Each message keeps its scalar fields in private slots plus a bit mask
 * that records which ones were set, while string and byte fields count as set when they are
 * non-null. Parsing enters through MergeFrom(CodedInputStream), which hands control to
 * InternalMergeFrom to read the input tag by tag. Serialization enters through WriteTo, which
 * hands off to InternalWriteTo, and both paths skip unset fields. Tags a class does not recognize
 * are kept in an unknown-field set, so they survive a parse and rewrite, and CalculateSize must
 * match exactly the bytes InternalWriteTo emits.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Compatibility;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
#region Messages

/// <summary>
/// Holds connection details. The has-bit mask uses 1 for SendTableCrc, 2 for ServerCount, 4 for
/// IsHltv and 8 for FriendsId, while FriendsName is tracked by whether its slot is null.
/// </summary>
public sealed class CCLCMsg_ClientInfo : pb::IMessage<CCLCMsg_ClientInfo>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory builds a fresh empty instance for each parse, so parsed messages
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<CCLCMsg_ClientInfo> _parser = new pb::MessageParser<CCLCMsg_ClientInfo>(() => new CCLCMsg_ClientInfo());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in. A null set means there is no
    /// unknown data to write, size or hash.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the four scalar fields. Clearing a bit makes the getter return the default
    /// without touching the stored value.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<CCLCMsg_ClientInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::Reflection.MessageDescriptor Descriptor {
        // Index 0 is this message's position among the message types of the shared file
        // descriptor; the Move class uses index 1.
        get { return global::NetmessagesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CCLCMsg_ClientInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CCLCMsg_ClientInfo(CCLCMsg_ClientInfo other) : this() {
        // Copying the mask keeps presence identical, so the copy serializes exactly the same
        // fields as the source.
        _hasBits0 = other._hasBits0;
        sendTableCrc_ = other.sendTableCrc_;
        serverCount_ = other.serverCount_;
        isHltv_ = other.isHltv_;
        friendsId_ = other.friendsId_;
        // Strings are immutable in .NET, so sharing the reference is enough, and a null slot keeps
        // the field unset in the copy.
        friendsName_ = other.friendsName_;
        // The unknown fields get their own set through Clone instead of sharing the source's set.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CCLCMsg_ClientInfo Clone() {
        return new CCLCMsg_ClientInfo(this);
    }

    /// <summary>Field number for the "send_table_crc" field.</summary>
    public const int SendTableCrcFieldNumber = 1;
    private static readonly uint SendTableCrcDefaultValue = 0;
    private uint sendTableCrc_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint SendTableCrc {
        // Returns the default 0 whenever bit 1 is clear, even if an earlier value is still stored
        // in sendTableCrc_.
        get { if ((_hasBits0 & 1) != 0) { return sendTableCrc_; } else { return SendTableCrcDefaultValue; } }
        set {
            // Any assignment, including 0, marks the field present, so the value will be written.
            _hasBits0 |= 1;
            sendTableCrc_ = value;
        }
    }
    /// <summary>Gets whether the "send_table_crc" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasSendTableCrc {
        get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "send_table_crc" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearSendTableCrc() {
        // Only drops the bit. The old value stays in the slot but is hidden by the getter.
        _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "server_count" field.</summary>
    public const int ServerCountFieldNumber = 2;
    private static readonly uint ServerCountDefaultValue = 0;
    private uint serverCount_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint ServerCount {
        get { if ((_hasBits0 & 2) != 0) { return serverCount_; } else { return ServerCountDefaultValue; } }
        set {
            _hasBits0 |= 2;
            serverCount_ = value;
        }
    }
    /// <summary>Gets whether the "server_count" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasServerCount {
        get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "server_count" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearServerCount() {
        _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "is_hltv" field.</summary>
    public const int IsHltvFieldNumber = 3;
    private static readonly bool IsHltvDefaultValue = false;
    private bool isHltv_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool IsHltv {
        get { if ((_hasBits0 & 4) != 0) { return isHltv_; } else { return IsHltvDefaultValue; } }
        set {
            _hasBits0 |= 4;
            isHltv_ = value;
        }
    }
    /// <summary>Gets whether the "is_hltv" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasIsHltv {
        get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "is_hltv" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearIsHltv() {
        _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "friends_id" field.</summary>
    public const int FriendsIdFieldNumber = 5;
    private static readonly uint FriendsIdDefaultValue = 0;
    private uint friendsId_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint FriendsId {
        get { if ((_hasBits0 & 8) != 0) { return friendsId_; } else { return FriendsIdDefaultValue; } }
        set {
            _hasBits0 |= 8;
            friendsId_ = value;
        }
    }
    /// <summary>Gets whether the "friends_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasFriendsId {
        get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "friends_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearFriendsId() {
        _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "friends_name" field.</summary>
    public const int FriendsNameFieldNumber = 6;
    private static readonly string FriendsNameDefaultValue = "";
    private string friendsName_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string FriendsName {
        // A null slot means the field is unset, and the getter then returns an empty string.
        get { return friendsName_ ?? FriendsNameDefaultValue; }
        set {
            // Assigning null throws; use ClearFriendsName to unset the field.
            friendsName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }
    /// <summary>Gets whether the "friends_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasFriendsName {
        get { return friendsName_ != null; }
    }
    /// <summary>Clears the value of the "friends_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearFriendsName() {
        friendsName_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
        return Equals(other as CCLCMsg_ClientInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(CCLCMsg_ClientInfo other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        // Fields are compared through their getters, so an unset field equals one explicitly set
        // to its default. For example, an unset ServerCount and ServerCount = 0 compare equal.
        if (SendTableCrc != other.SendTableCrc) return false;
        if (ServerCount != other.ServerCount) return false;
        if (IsHltv != other.IsHltv) return false;
        if (FriendsId != other.FriendsId) return false;
        if (FriendsName != other.FriendsName) return false;
        // Unknown fields take part in the comparison too, and two null sets compare equal through
        // object.Equals.
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
        // Starts at 1 and XORs in only the fields that are present, so an unset field adds nothing
        // to the hash.
        int hash = 1;
        if (HasSendTableCrc) hash ^= SendTableCrc.GetHashCode();
        if (HasServerCount) hash ^= ServerCount.GetHashCode();
        if (HasIsHltv) hash ^= IsHltv.GetHashCode();
        if (HasFriendsId) hash ^= FriendsId.GetHashCode();
        if (HasFriendsName) hash ^= FriendsName.GetHashCode();
        if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
        // Produces JSON text of the present fields, for logs and debugging.
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
        // Delegates to the library, which calls InternalWriteTo below with a write context.
        output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        // Fields are written in field-number order, each only when present. Each tag is (field
        // number << 3) | wire type.
        if (HasSendTableCrc) {
            // 13 = (1 << 3) | 5: field 1 as a fixed 32-bit value, always four bytes,
            // little-endian.
            output.WriteRawTag(13);
            output.WriteFixed32(SendTableCrc);
        }
        if (HasServerCount) {
            // 16 = (2 << 3) | 0: field 2 as a varint.
            output.WriteRawTag(16);
            output.WriteUInt32(ServerCount);
        }
        if (HasIsHltv) {
            // 24 = (3 << 3) | 0: field 3, a bool encoded as a one-byte varint.
            output.WriteRawTag(24);
            output.WriteBool(IsHltv);
        }
        if (HasFriendsId) {
            // 40 = (5 << 3) | 0: field 5 as a varint.
            output.WriteRawTag(40);
            output.WriteUInt32(FriendsId);
        }
        if (HasFriendsName) {
            // 50 = (6 << 3) | 2: field 6 is length-delimited, so a length varint comes before the
            // UTF-8 bytes.
            output.WriteRawTag(50);
            output.WriteString(FriendsName);
        }
        if (_unknownFields != null) {
            // Unknown fields are written last, after all the known ones.
            _unknownFields.WriteTo(ref output);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
        // Each present field costs one tag byte plus its payload, mirroring the choices in
        // InternalWriteTo exactly.
        int size = 0;
        if (HasSendTableCrc) {
            // A fixed32 value is always 4 bytes, so a present CRC costs 5 bytes in total.
            size += 1 + 4;
        }
        if (HasServerCount) {
            // Varint length grows with the value. ServerCount 300 needs 2 bytes because 300 is at
            // least 128, so this adds 3.
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerCount);
        }
        if (HasIsHltv) {
            // A bool varint is always one byte.
            size += 1 + 1;
        }
        if (HasFriendsId) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FriendsId);
        }
        if (HasFriendsName) {
            // ComputeStringSize includes the length prefix: "abc" gives 1 + 3, so the whole field
            // adds 5.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(FriendsName);
        }
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(CCLCMsg_ClientInfo other) {
        // A null source is a no-op rather than an error.
        if (other == null) {
            return;
        }
        // Only fields present in the source overwrite this message's values, and the setters mark
        // them present here. Fields absent from the source leave this message's values alone.
        if (other.HasSendTableCrc) {
            SendTableCrc = other.SendTableCrc;
        }
        if (other.HasServerCount) {
            ServerCount = other.ServerCount;
        }
        if (other.HasIsHltv) {
            IsHltv = other.IsHltv;
        }
        if (other.HasFriendsId) {
            FriendsId = other.FriendsId;
        }
        if (other.HasFriendsName) {
            FriendsName = other.FriendsName;
        }
        // Unknown fields from both messages are combined rather than replaced.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
        // Library entry point that runs InternalMergeFrom below over the stream.
        input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // ReadTag returns 0 at the end of the input, which ends the loop. A field seen twice keeps
        // the last value, because each case just calls the setter.
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // Unrecognized tags are kept verbatim, including a known field number that
                    // arrives with an unexpected wire type.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 13: {
                    // Reading through the setter sets the presence bit, so a parsed 0 still counts
                    // as present and is written back.
                    SendTableCrc = input.ReadFixed32();
                    break;
                }
                case 16: {
                    ServerCount = input.ReadUInt32();
                    break;
                }
                case 24: {
                    IsHltv = input.ReadBool();
                    break;
                }
                case 40: {
                    FriendsId = input.ReadUInt32();
                    break;
                }
                case 50: {
                    FriendsName = input.ReadString();
                    break;
                }
            }
        }
    }

}

/// <summary>
/// Carries raw command data and a last command number. Bit 1 of the mask tracks LastCommandNumber,
/// while Data counts as present when its slot is non-null.
/// </summary>
public sealed class CCLCMsg_Move : pb::IMessage<CCLCMsg_Move>
    , pb::IBufferMessage
{
    private static readonly pb::MessageParser<CCLCMsg_Move> _parser = new pb::MessageParser<CCLCMsg_Move>(() => new CCLCMsg_Move());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Only bit 1 is used.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<CCLCMsg_Move> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::Reflection.MessageDescriptor Descriptor {
        // Index 1 among the shared descriptor's message types.
        get { return global::NetmessagesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CCLCMsg_Move() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CCLCMsg_Move(CCLCMsg_Move other) : this() {
        _hasBits0 = other._hasBits0;
        // The byte string reference is shared with the source rather than duplicated.
        data_ = other.data_;
        lastCommandNumber_ = other.lastCommandNumber_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CCLCMsg_Move Clone() {
        return new CCLCMsg_Move(this);
    }

    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 3;
    private static readonly pb::ByteString DataDefaultValue = pb::ByteString.Empty;
    private pb::ByteString data_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pb::ByteString Data {
        // Unset data reads as ByteString.Empty, never as null.
        get { return data_ ?? DataDefaultValue; }
        set {
            // Assigning null throws; ClearData is the way to unset the field.
            data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }
    /// <summary>Gets whether the "data" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasData {
        // An explicitly assigned empty ByteString still counts as present and is written as a
        // zero-length field.
        get { return data_ != null; }
    }
    /// <summary>Clears the value of the "data" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearData() {
        data_ = null;
    }

    /// <summary>Field number for the "last_command_number" field.</summary>
    public const int LastCommandNumberFieldNumber = 4;
    private static readonly uint LastCommandNumberDefaultValue = 0;
    private uint lastCommandNumber_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint LastCommandNumber {
        get { if ((_hasBits0 & 1) != 0) { return lastCommandNumber_; } else { return LastCommandNumberDefaultValue; } }
        set {
            _hasBits0 |= 1;
            lastCommandNumber_ = value;
        }
    }
    /// <summary>Gets whether the "last_command_number" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasLastCommandNumber {
        get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "last_command_number" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearLastCommandNumber() {
        _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
        return Equals(other as CCLCMsg_Move);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(CCLCMsg_Move other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        // Compared through the getter, so unset Data equals an assigned empty ByteString.
        if (Data != other.Data) return false;
        if (LastCommandNumber != other.LastCommandNumber) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
        int hash = 1;
        if (HasData) hash ^= Data.GetHashCode();
        // As in the other message, an absent command number adds nothing to the hash.
        if (HasLastCommandNumber) hash ^= LastCommandNumber.GetHashCode();
        if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
        output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (HasData) {
            // 26 = (3 << 3) | 2: field 3 as length-delimited bytes.
            output.WriteRawTag(26);
            output.WriteBytes(Data);
        }
        if (HasLastCommandNumber) {
            // 32 = (4 << 3) | 0: field 4 as a varint.
            output.WriteRawTag(32);
            output.WriteUInt32(LastCommandNumber);
        }
        if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
        int size = 0;
        if (HasData) {
            // ComputeBytesSize counts the length prefix plus the bytes. For 200 bytes of data the
            // length needs 2 bytes, so this adds 1 + 2 + 200 = 203.
            size += 1 + pb::CodedOutputStream.ComputeBytesSize(Data);
        }
        if (HasLastCommandNumber) {
            // A LastCommandNumber below 128 takes one byte, and the largest uint takes five.
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastCommandNumber);
        }
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(CCLCMsg_Move other) {
        if (other == null) {
            return;
        }
        if (other.HasData) {
            // Takes the source's byte string reference and marks Data present here.
            Data = other.Data;
        }
        if (other.HasLastCommandNumber) {
            LastCommandNumber = other.LastCommandNumber;
        }
        // Unknown fields from both messages are combined.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
        input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // Loops until ReadTag reports the end of the input by returning 0.
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // Any other tag, such as field 3 sent as a varint, lands here and is kept so
                    // it can be written back.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 26: {
                    // Setting through the property marks Data present even when the bytes read are
                    // empty.
                    Data = input.ReadBytes();
                    break;
                }
                case 32: {
                    LastCommandNumber = input.ReadUInt32();
                    break;
                }
            }
        }
    }

}

#endregion
