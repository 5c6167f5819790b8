/*
 * Reads, writes, compares and merges one join-friend message made of seven optional protobuf
 * fields, including a nested reservation message. The five scalar fields record whether they are
 * set as bits in _hasBits0, while the reservation and the error text count as set whenever they
 * are non-null. Parsing enters through Parser or MergeFrom(CodedInputStream), which both arrive at
 * InternalMergeFrom; writing enters through WriteTo, which arrives at InternalWriteTo.
 * CalculateSize must count exactly the bytes InternalWriteTo emits. Tags that match no field are
 * kept in _unknownFields, so they survive a parse followed by a write.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
public sealed class CMsgGCCStrike15_v2_ClientRequestJoinFriendData : pb::IMessage<CMsgGCCStrike15_v2_ClientRequestJoinFriendData>, pb::IBufferMessage {
    /// <summary>
    /// One parser instance is shared by every caller, and its factory gives it a new, empty message
    /// to fill for each parse.
    /// </summary>
    private static readonly pb::MessageParser<CMsgGCCStrike15_v2_ClientRequestJoinFriendData> _parser = new pb::MessageParser<CMsgGCCStrike15_v2_ClientRequestJoinFriendData>(() => new CMsgGCCStrike15_v2_ClientRequestJoinFriendData());
    /// <summary>
    /// Stays null until a parse or merge meets a tag this class has no case for. Once filled, it is
    /// written back out after the known fields and takes part in Equals and GetHashCode.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bits for the scalar fields: 1 is version, 2 is account_id, 4 is join_token, 8 is join_ipp
    /// and 16 is is_local_server. Res and errormsg have no bit here.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMsgGCCStrike15_v2_ClientRequestJoinFriendData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // ToString uses JsonFormatter, which reads the field layout from this descriptor; the binary
      // read and write methods below do not consult it.
      get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[52]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_ClientRequestJoinFriendData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_ClientRequestJoinFriendData(CMsgGCCStrike15_v2_ClientRequestJoinFriendData other) : this() {
      _hasBits0 = other._hasBits0;
      version_ = other.version_;
      accountId_ = other.accountId_;
      joinToken_ = other.joinToken_;
      joinIpp_ = other.joinIpp_;
      res_ = other.res_ != null ? other.res_.Clone() : null;
      errormsg_ = other.errormsg_;
      isLocalServer_ = other.isLocalServer_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_ClientRequestJoinFriendData Clone() {
      return new CMsgGCCStrike15_v2_ClientRequestJoinFriendData(this);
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
      // An unset field reads as 0, not as whatever version_ last held, because the Clear method
      // only drops the bit. Assigning any value, 0 included, sets bit 1, so the field is then
      // written on the wire.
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

    /// <summary>Field number for the "join_token" field.</summary>
    public const int JoinTokenFieldNumber = 3;
    private readonly static uint JoinTokenDefaultValue = 0;

    private uint joinToken_;
    /// <summary>
    ///!< friends-only join token
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint JoinToken {
      get { if ((_hasBits0 & 4) != 0) { return joinToken_; } else { return JoinTokenDefaultValue; } }
      set {
        _hasBits0 |= 4;
        joinToken_ = value;
      }
    }
    /// <summary>Gets whether the "join_token" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasJoinToken {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "join_token" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearJoinToken() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "join_ipp" field.</summary>
    public const int JoinIppFieldNumber = 4;
    private readonly static uint JoinIppDefaultValue = 0;

    private uint joinIpp_;
    /// <summary>
    ///!< internal c_NetAdr formatted ip:port
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint JoinIpp {
      get { if ((_hasBits0 & 8) != 0) { return joinIpp_; } else { return JoinIppDefaultValue; } }
      set {
        _hasBits0 |= 8;
        joinIpp_ = value;
      }
    }
    /// <summary>Gets whether the "join_ipp" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasJoinIpp {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "join_ipp" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearJoinIpp() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "res" field.</summary>
    public const int ResFieldNumber = 5;
    private global::CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve res_;
    /// <summary>
    ///!< server reservation
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve Res {
      // Res has no bit of its own. Assigning null removes the reservation, and any non-null
      // instance, even an empty one, is written out and counted by CalculateSize.
      get { return res_; }
      set {
        res_ = value;
      }
    }

    /// <summary>Field number for the "errormsg" field.</summary>
    public const int ErrormsgFieldNumber = 6;
    private readonly static string ErrormsgDefaultValue = "";

    private string errormsg_;
    /// <summary>
    ///!< connection error message
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Errormsg {
      get { return errormsg_ ?? ErrormsgDefaultValue; }
      set {
        // Assigning null throws from CheckNotNull, so ClearErrormsg is the only way to unset the
        // text. An empty string still counts as set: HasErrormsg becomes true and a zero-length
        // field 6 is written.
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

    /// <summary>Field number for the "is_local_server" field.</summary>
    public const int IsLocalServerFieldNumber = 7;
    private readonly static bool IsLocalServerDefaultValue = false;

    private bool isLocalServer_;
    /// <summary>
    ///!< is this game from a local server
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsLocalServer {
      get { if ((_hasBits0 & 16) != 0) { return isLocalServer_; } else { return IsLocalServerDefaultValue; } }
      set {
        _hasBits0 |= 16;
        isLocalServer_ = value;
      }
    }
    /// <summary>Gets whether the "is_local_server" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasIsLocalServer {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "is_local_server" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearIsLocalServer() {
      _hasBits0 &= ~16;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument of another type becomes null through the as cast and so compares unequal.
      return Equals(other as CMsgGCCStrike15_v2_ClientRequestJoinFriendData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMsgGCCStrike15_v2_ClientRequestJoinFriendData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through their getters, so an unset field and one explicitly set to its
      // default value compare as equal here.
      if (Version != other.Version) return false;
      if (AccountId != other.AccountId) return false;
      if (JoinToken != other.JoinToken) return false;
      if (JoinIpp != other.JoinIpp) return false;
      // object.Equals treats two null reservations as equal and otherwise defers to the
      // reservation's own Equals.
      if (!object.Equals(Res, other.Res)) return false;
      if (Errormsg != other.Errormsg) return false;
      if (IsLocalServer != other.IsLocalServer) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that are present, then the unknown fields if there
      // are any.
      int hash = 1;
      if (HasVersion) hash ^= Version.GetHashCode();
      if (HasAccountId) hash ^= AccountId.GetHashCode();
      if (HasJoinToken) hash ^= JoinToken.GetHashCode();
      if (HasJoinIpp) hash ^= JoinIpp.GetHashCode();
      if (res_ != null) hash ^= Res.GetHashCode();
      if (HasErrormsg) hash ^= Errormsg.GetHashCode();
      if (HasIsLocalServer) hash ^= IsLocalServer.GetHashCode();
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
      // WriteRawMessage calls back into InternalWriteTo below through the IBufferMessage
      // interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag byte is the field number shifted left three bits, OR'ed with the wire type. For
      // example, 8 is field 1 as a varint (1<<3|0), 42 is field 5 length-delimited (5<<3|2) and 56
      // is field 7 as a varint (7<<3|0). Only present fields are emitted, in field-number order,
      // followed by any unknown fields that were kept.
      if (HasVersion) {
        output.WriteRawTag(8);
        output.WriteUInt32(Version);
      }
      if (HasAccountId) {
        output.WriteRawTag(16);
        output.WriteUInt32(AccountId);
      }
      if (HasJoinToken) {
        output.WriteRawTag(24);
        output.WriteUInt32(JoinToken);
      }
      if (HasJoinIpp) {
        output.WriteRawTag(32);
        output.WriteUInt32(JoinIpp);
      }
      if (res_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Res);
      }
      if (HasErrormsg) {
        output.WriteRawTag(50);
        output.WriteString(Errormsg);
      }
      if (HasIsLocalServer) {
        output.WriteRawTag(56);
        output.WriteBool(IsLocalServer);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasVersion) {
        // Every field number is below 16, so each tag fits in one byte, which is the leading 1.
        // For example, a Version of 300 has 9 significant bits, which need two 7-bit varint bytes,
        // so this field costs 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Version);
      }
      if (HasAccountId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AccountId);
      }
      if (HasJoinToken) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(JoinToken);
      }
      if (HasJoinIpp) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(JoinIpp);
      }
      if (res_ != null) {
        // ComputeMessageSize counts the length prefix as well as the reservation's own encoded
        // size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Res);
      }
      if (HasErrormsg) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Errormsg);
      }
      if (HasIsLocalServer) {
        // A bool is always one varint byte, so this field costs the tag byte plus one.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMsgGCCStrike15_v2_ClientRequestJoinFriendData other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Each value is copied only when the source has it set. A value already set here is kept
      // when the source lacks it and is overwritten when the source has it.
      if (other.HasVersion) {
        Version = other.Version;
      }
      if (other.HasAccountId) {
        AccountId = other.AccountId;
      }
      if (other.HasJoinToken) {
        JoinToken = other.JoinToken;
      }
      if (other.HasJoinIpp) {
        JoinIpp = other.JoinIpp;
      }
      if (other.res_ != null) {
        // The reservation is merged field by field rather than replaced. If this message has none
        // yet, it first gets an empty instance for the merge to fill.
        if (res_ == null) {
          Res = new global::CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve();
        }
        Res.MergeFrom(other.Res);
      }
      if (other.HasErrormsg) {
        Errormsg = other.Errormsg;
      }
      if (other.HasIsLocalServer) {
        IsLocalServer = other.IsLocalServer;
      }
      // The source's unknown fields are added to this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a scalar field occurs
      // more than once, the last value wins, while repeated reservation entries are merged into
      // one object.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag with no case below is stored rather than dropped. This includes a known
            // field number that arrives with a different wire type, such as tag 9 for field 1.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The value goes through the setter, which sets the presence bit, so a 0 read from the
            // wire still counts as present.
            Version = input.ReadUInt32();
            break;
          }
          case 16: {
            AccountId = input.ReadUInt32();
            break;
          }
          case 24: {
            JoinToken = input.ReadUInt32();
            break;
          }
          case 32: {
            JoinIpp = input.ReadUInt32();
            break;
          }
          case 42: {
            // An existing reservation is reused, so a second tag 42 merges into the first one.
            if (res_ == null) {
              Res = new global::CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve();
            }
            input.ReadMessage(Res);
            break;
          }
          case 50: {
            Errormsg = input.ReadString();
            break;
          }
          case 56: {
            IsLocalServer = input.ReadBool();
            break;
          }
        }
      }
    }
}
