/*
 * Holds the data of a join-server message and converts it to and from the protobuf wire format:
 * version, account, a 64-bit server id, an address and port, a nested reservation and an error
 * text. Five scalar fields report whether they are set through bits in _hasBits0, while the
 * reservation and the text are set whenever their fields are non-null. Reads go from Parser or
 * MergeFrom(CodedInputStream) to InternalMergeFrom, and writes go from WriteTo to InternalWriteTo.
 * CalculateSize must match InternalWriteTo byte for byte. Unrecognized tags are kept in
 * _unknownFields and written again after the known fields.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
public sealed class CMsgGCCStrike15_v2_ClientRequestJoinServerData : pb::IMessage<CMsgGCCStrike15_v2_ClientRequestJoinServerData>, pb::IBufferMessage {
    /// <summary>
    /// A single static parser serves all callers, and its factory produces a fresh, empty message
    /// for each parse.
    /// </summary>
    private static readonly pb::MessageParser<CMsgGCCStrike15_v2_ClientRequestJoinServerData> _parser = new pb::MessageParser<CMsgGCCStrike15_v2_ClientRequestJoinServerData>(() => new CMsgGCCStrike15_v2_ClientRequestJoinServerData());
    /// <summary>
    /// Null until unrecognized input appears. After that, it is included in writes, size, equality
    /// and hashing.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bits for the scalar fields: 1 is version, 2 is account_id, 4 is serverid, 8 is server_ip and
    /// 16 is server_port. Res and errormsg are tracked by null instead.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMsgGCCStrike15_v2_ClientRequestJoinServerData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[53]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_ClientRequestJoinServerData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_ClientRequestJoinServerData(CMsgGCCStrike15_v2_ClientRequestJoinServerData other) : this() {
      _hasBits0 = other._hasBits0;
      version_ = other.version_;
      accountId_ = other.accountId_;
      serverid_ = other.serverid_;
      serverIp_ = other.serverIp_;
      serverPort_ = other.serverPort_;
      res_ = other.res_ != null ? other.res_.Clone() : null;
      errormsg_ = other.errormsg_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_ClientRequestJoinServerData Clone() {
      return new CMsgGCCStrike15_v2_ClientRequestJoinServerData(this);
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 1;
    private readonly static uint VersionDefaultValue = 0;

    private uint version_;
    /// <summary>
    ///!< client version for backwards compat
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Version {
      get { if ((_hasBits0 & 1) != 0) { return version_; } else { return VersionDefaultValue; } }
      set {
        _hasBits0 |= 1;
        version_ = value;
      }
    }
    /// <summary>Gets whether the "version" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasVersion {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "version" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearVersion() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "account_id" field.</summary>
    public const int AccountIdFieldNumber = 2;
    private readonly static uint AccountIdDefaultValue = 0;

    private uint accountId_;
    /// <summary>
    ///!< requester account id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint AccountId {
      get { if ((_hasBits0 & 2) != 0) { return accountId_; } else { return AccountIdDefaultValue; } }
      set {
        _hasBits0 |= 2;
        accountId_ = value;
      }
    }
    /// <summary>Gets whether the "account_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasAccountId {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "account_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAccountId() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "serverid" field.</summary>
    public const int ServeridFieldNumber = 3;
    private readonly static ulong ServeridDefaultValue = 0UL;

    private ulong serverid_;
    /// <summary>
    ///!< correspond server id to connect
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Serverid {
      // Serverid is the only 64-bit number in this message, so it uses the UInt64 read, write and
      // size calls below, while the other numbers use UInt32.
      get { if ((_hasBits0 & 4) != 0) { return serverid_; } else { return ServeridDefaultValue; } }
      set {
        _hasBits0 |= 4;
        serverid_ = value;
      }
    }
    /// <summary>Gets whether the "serverid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasServerid {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "serverid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearServerid() {
      // Clearing drops only bit 4. The old value stays in serverid_, but the getter, the writer
      // and the size calculation all ignore it.
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "server_ip" field.</summary>
    public const int ServerIpFieldNumber = 4;
    private readonly static uint ServerIpDefaultValue = 0;

    private uint serverIp_;
    /// <summary>
    ///!< server ip to connect
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ServerIp {
      get { if ((_hasBits0 & 8) != 0) { return serverIp_; } else { return ServerIpDefaultValue; } }
      set {
        _hasBits0 |= 8;
        serverIp_ = value;
      }
    }
    /// <summary>Gets whether the "server_ip" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasServerIp {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "server_ip" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearServerIp() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "server_port" field.</summary>
    public const int ServerPortFieldNumber = 5;
    private readonly static uint ServerPortDefaultValue = 0;

    private uint serverPort_;
    /// <summary>
    ///!< server port to connect
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ServerPort {
      get { if ((_hasBits0 & 16) != 0) { return serverPort_; } else { return ServerPortDefaultValue; } }
      set {
        _hasBits0 |= 16;
        serverPort_ = value;
      }
    }
    /// <summary>Gets whether the "server_port" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasServerPort {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "server_port" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearServerPort() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "res" field.</summary>
    public const int ResFieldNumber = 6;
    private global::CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve res_;
    /// <summary>
    ///!< server reservation
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve Res {
      get { return res_; }
      // No presence bit applies: null means no reservation, and any non-null object, even an empty
      // one, is written as field 6.
      set {
        res_ = value;
      }
    }

    /// <summary>Field number for the "errormsg" field.</summary>
    public const int ErrormsgFieldNumber = 7;
    private readonly static string ErrormsgDefaultValue = "";

    private string errormsg_;
    /// <summary>
    ///!< connection error message
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Errormsg {
      get { return errormsg_ ?? ErrormsgDefaultValue; }
      set {
        // CheckNotNull throws on null, so ClearErrormsg is the way to unset the text. An empty
        // string counts as set and is written as a zero-length field 7.
        errormsg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "errormsg" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasErrormsg {
      get { return errormsg_ != null; }
    }
    /// <summary>Clears the value of the "errormsg" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearErrormsg() {
      errormsg_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument of another type becomes null through the as cast and so compares unequal.
      return Equals(other as CMsgGCCStrike15_v2_ClientRequestJoinServerData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMsgGCCStrike15_v2_ClientRequestJoinServerData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through their getters, so a field that was never set equals one set
      // explicitly to its default value.
      if (Version != other.Version) return false;
      if (AccountId != other.AccountId) return false;
      if (Serverid != other.Serverid) return false;
      if (ServerIp != other.ServerIp) return false;
      if (ServerPort != other.ServerPort) return false;
      if (!object.Equals(Res, other.Res)) return false;
      if (Errormsg != other.Errormsg) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present field, the reservation when it is non-null, and the
      // unknown fields when there are any.
      int hash = 1;
      if (HasVersion) hash ^= Version.GetHashCode();
      if (HasAccountId) hash ^= AccountId.GetHashCode();
      if (HasServerid) hash ^= Serverid.GetHashCode();
      if (HasServerIp) hash ^= ServerIp.GetHashCode();
      if (HasServerPort) hash ^= ServerPort.GetHashCode();
      if (res_ != null) hash ^= Res.GetHashCode();
      if (HasErrormsg) hash ^= Errormsg.GetHashCode();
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
      // Delegates to InternalWriteTo through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is the field number shifted left three bits, OR'ed with the wire type. For
      // example, 24 is field 3 as a varint (3<<3|0), 40 is field 5 as a varint, 50 is field 6
      // length-delimited (6<<3|2) and 58 is field 7 length-delimited (7<<3|2). Fields go out in
      // field-number order, and kept unknown fields go out last.
      if (HasVersion) {
        output.WriteRawTag(8);
        output.WriteUInt32(Version);
      }
      if (HasAccountId) {
        output.WriteRawTag(16);
        output.WriteUInt32(AccountId);
      }
      if (HasServerid) {
        output.WriteRawTag(24);
        output.WriteUInt64(Serverid);
      }
      if (HasServerIp) {
        output.WriteRawTag(32);
        output.WriteUInt32(ServerIp);
      }
      if (HasServerPort) {
        output.WriteRawTag(40);
        output.WriteUInt32(ServerPort);
      }
      if (res_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Res);
      }
      if (HasErrormsg) {
        output.WriteRawTag(58);
        output.WriteString(Errormsg);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasVersion) {
        // Every field number is below 16, so every tag costs a single byte, which is the leading
        // 1.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Version);
      }
      if (HasAccountId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AccountId);
      }
      if (HasServerid) {
        // A 64-bit varint can take up to 10 bytes. For example, a Serverid of 2^40 has 41
        // significant bits, which need 6 seven-bit groups, so this field costs 7 bytes including
        // the tag.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serverid);
      }
      if (HasServerIp) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerIp);
      }
      if (HasServerPort) {
        // For example, a ServerPort of 1000 has 10 significant bits, which need two varint bytes,
        // so this field costs 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerPort);
      }
      if (res_ != null) {
        // ComputeMessageSize includes the length prefix in front of the nested reservation's
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Res);
      }
      if (HasErrormsg) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Errormsg);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMsgGCCStrike15_v2_ClientRequestJoinServerData other) {
      // Merging from null is a no-op.
      if (other == null) {
        return;
      }
      // A value is copied only when the source has it set, so values set here stay when the source
      // lacks them and are overwritten when it has them.
      if (other.HasVersion) {
        Version = other.Version;
      }
      if (other.HasAccountId) {
        AccountId = other.AccountId;
      }
      if (other.HasServerid) {
        Serverid = other.Serverid;
      }
      if (other.HasServerIp) {
        ServerIp = other.ServerIp;
      }
      if (other.HasServerPort) {
        ServerPort = other.ServerPort;
      }
      if (other.res_ != null) {
        // The nested reservation is merged rather than replaced. An empty one is created first
        // when this message has none.
        if (res_ == null) {
          Res = new global::CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve();
        }
        Res.MergeFrom(other.Res);
      }
      if (other.HasErrormsg) {
        Errormsg = other.Errormsg;
      }
      // Unknown fields from the source are added to this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag yields 0 once the input ends, which stops the loop. For a scalar field seen twice,
      // the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags that match no case are kept, including a known field number sent with a
            // different wire type, such as tag 25 for field 3.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Assigning through the setter marks the field present, even when the value read is 0.
            Version = input.ReadUInt32();
            break;
          }
          case 16: {
            AccountId = input.ReadUInt32();
            break;
          }
          case 24: {
            Serverid = input.ReadUInt64();
            break;
          }
          case 32: {
            ServerIp = input.ReadUInt32();
            break;
          }
          case 40: {
            ServerPort = input.ReadUInt32();
            break;
          }
          case 50: {
            // An existing reservation is reused, so a repeated tag 50 merges into the same object.
            if (res_ == null) {
              Res = new global::CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve();
            }
            input.ReadMessage(Res);
            break;
          }
          case 58: {
            Errormsg = input.ReadString();
            break;
          }
        }
      }
    }
}
