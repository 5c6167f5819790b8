/*
 * Holds the coordinator's reply to a server report: a 64-bit confirmation id plus five 32-bit
 * values for account, server address, response type, result and tokens. It converts the reply to
 * and from the protobuf binary form. Each field has a presence bit in _hasBits0 that its setter
 * raises and its Clear method lowers, and getters fall back to zero while the bit is off. Writing
 * and reading go through the library's WriteRawMessage and ReadRawMessage, which call
 * InternalWriteTo and InternalMergeFrom here, and CalculateSize mirrors the writer byte for byte.
 * Tags the type does not recognise are kept through a read and a write in _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
  #region Messages

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CMsgGCCStrike15_v2_ClientReportResponse : pb::IMessage<CMsgGCCStrike15_v2_ClientReportResponse>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser for the whole type. Its factory returns a new empty reply each time, so parses
    /// never share an instance.
    /// </summary>
    private static readonly pb::MessageParser<CMsgGCCStrike15_v2_ClientReportResponse> _parser = new pb::MessageParser<CMsgGCCStrike15_v2_ClientReportResponse>(() => new CMsgGCCStrike15_v2_ClientReportResponse());
    /// <summary>
    /// Stays null until an unrecognised tag is parsed or merged in, and each use is guarded by a
    /// null check.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence flags: 1 confirmation id, 2 account id, 4 server ip, 8 response type, 16 response
    /// result, 32 tokens.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMsgGCCStrike15_v2_ClientReportResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 49 of the file descriptor's message list, the one directly after the report
      // message's entry 48.
      get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[49]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_ClientReportResponse() {
      // The call disappears at compile time unless some part of this partial class implements
      // OnConstruction.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_ClientReportResponse(CMsgGCCStrike15_v2_ClientReportResponse other) : this() {
      // Bits and stored values are copied as they are, including stale values behind cleared bits,
      // which the getters keep hiding.
      _hasBits0 = other._hasBits0;
      confirmationId_ = other.confirmationId_;
      accountId_ = other.accountId_;
      serverIp_ = other.serverIp_;
      responseType_ = other.responseType_;
      responseResult_ = other.responseResult_;
      tokens_ = other.tokens_;
      // The copy gets its own unknown-field set, so later merges into either message do not show
      // up in the other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_ClientReportResponse Clone() {
      // Behaves exactly like the copy constructor. With only value-type fields, nothing besides
      // the unknown set needs duplicating.
      return new CMsgGCCStrike15_v2_ClientReportResponse(this);
    }

    /// <summary>Field number for the "confirmation_id" field.</summary>
    public const int ConfirmationIdFieldNumber = 1;
    private readonly static ulong ConfirmationIdDefaultValue = 0UL;

    private ulong confirmationId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ConfirmationId {
      // While bit 1 is off this returns 0 whatever confirmationId_ holds.
      get { if ((_hasBits0 & 1) != 0) { return confirmationId_; } else { return ConfirmationIdDefaultValue; } }
      set {
        // Any assignment, including 0, marks the id present and causes it to be serialised.
        _hasBits0 |= 1;
        confirmationId_ = value;
      }
    }
    /// <summary>Gets whether the "confirmation_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasConfirmationId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "confirmation_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearConfirmationId() {
      // Clearing only lowers the bit. The next set overwrites the stale stored value.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "account_id" field.</summary>
    public const int AccountIdFieldNumber = 2;
    private readonly static uint AccountIdDefaultValue = 0;

    private uint accountId_;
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

    /// <summary>Field number for the "server_ip" field.</summary>
    public const int ServerIpFieldNumber = 3;
    private readonly static uint ServerIpDefaultValue = 0;

    private uint serverIp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ServerIp {
      // Stored and returned as a bare uint. This type does no address parsing or byte-order
      // change.
      get { if ((_hasBits0 & 4) != 0) { return serverIp_; } else { return ServerIpDefaultValue; } }
      set {
        _hasBits0 |= 4;
        serverIp_ = value;
      }
    }
    /// <summary>Gets whether the "server_ip" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasServerIp {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "server_ip" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearServerIp() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "response_type" field.</summary>
    public const int ResponseTypeFieldNumber = 4;
    private readonly static uint ResponseTypeDefaultValue = 0;

    private uint responseType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ResponseType {
      get { if ((_hasBits0 & 8) != 0) { return responseType_; } else { return ResponseTypeDefaultValue; } }
      set {
        _hasBits0 |= 8;
        responseType_ = value;
      }
    }
    /// <summary>Gets whether the "response_type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasResponseType {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "response_type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearResponseType() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "response_result" field.</summary>
    public const int ResponseResultFieldNumber = 5;
    private readonly static uint ResponseResultDefaultValue = 0;

    private uint responseResult_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ResponseResult {
      get { if ((_hasBits0 & 16) != 0) { return responseResult_; } else { return ResponseResultDefaultValue; } }
      set {
        _hasBits0 |= 16;
        responseResult_ = value;
      }
    }
    /// <summary>Gets whether the "response_result" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasResponseResult {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "response_result" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearResponseResult() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "tokens" field.</summary>
    public const int TokensFieldNumber = 6;
    private readonly static uint TokensDefaultValue = 0;

    private uint tokens_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Tokens {
      // Tokens uses the last presence bit in use, 32, so bits 64 and above of _hasBits0 stay zero.
      get { if ((_hasBits0 & 32) != 0) { return tokens_; } else { return TokensDefaultValue; } }
      set {
        _hasBits0 |= 32;
        tokens_ = value;
      }
    }
    /// <summary>Gets whether the "tokens" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTokens {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "tokens" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTokens() {
      _hasBits0 &= ~32;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null or a foreign type into null, which the typed overload rejects.
      return Equals(other as CMsgGCCStrike15_v2_ClientReportResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMsgGCCStrike15_v2_ClientReportResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Getter-based comparison ignores presence, so an unset field and one set to 0 compare
      // equal.
      if (ConfirmationId != other.ConfirmationId) return false;
      if (AccountId != other.AccountId) return false;
      if (ServerIp != other.ServerIp) return false;
      if (ResponseType != other.ResponseType) return false;
      if (ResponseResult != other.ResponseResult) return false;
      if (Tokens != other.Tokens) return false;
      // Two messages with no unknown fields (both null) are equal; otherwise the sets compare
      // themselves.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A ulong hashes as its low 32 bits XOR its high 32 bits, so 0 hashes to 0. Skipping an
      // absent id therefore gives the same hash as an explicit zero, which agrees with Equals.
      if (HasConfirmationId) hash ^= ConfirmationId.GetHashCode();
      if (HasAccountId) hash ^= AccountId.GetHashCode();
      if (HasServerIp) hash ^= ServerIp.GetHashCode();
      if (HasResponseType) hash ^= ResponseType.GetHashCode();
      if (HasResponseResult) hash ^= ResponseResult.GetHashCode();
      if (HasTokens) hash ^= Tokens.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON diagnostic text that the class's DebuggerDisplay attribute shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The library wraps the stream in a write context and calls InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasConfirmationId) {
        // Field 1 as a varint gives tag 1 << 3 | 0 = 8. Fields 2 to 6 follow the same rule, giving
        // tags 16, 24, 32, 40 and 48.
        output.WriteRawTag(8);
        output.WriteUInt64(ConfirmationId);
      }
      if (HasAccountId) {
        output.WriteRawTag(16);
        output.WriteUInt32(AccountId);
      }
      if (HasServerIp) {
        output.WriteRawTag(24);
        output.WriteUInt32(ServerIp);
      }
      if (HasResponseType) {
        output.WriteRawTag(32);
        output.WriteUInt32(ResponseType);
      }
      if (HasResponseResult) {
        output.WriteRawTag(40);
        output.WriteUInt32(ResponseResult);
      }
      if (HasTokens) {
        output.WriteRawTag(48);
        output.WriteUInt32(Tokens);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, after all known fields.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasConfirmationId) {
        // One tag byte plus the varint length. A confirmation id of 2^35 has 36 significant bits,
        // needs 6 seven-bit groups, and so counts 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ConfirmationId);
      }
      if (HasAccountId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AccountId);
      }
      if (HasServerIp) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerIp);
      }
      if (HasResponseType) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ResponseType);
      }
      if (HasResponseResult) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ResponseResult);
      }
      if (HasTokens) {
        // The sum has to match what InternalWriteTo writes, since the library sizes its buffers
        // from this count.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Tokens);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMsgGCCStrike15_v2_ClientReportResponse other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Fields missing from other leave this reply as it is. If other has only Tokens = 3, just
      // Tokens and its bit change.
      if (other.HasConfirmationId) {
        ConfirmationId = other.ConfirmationId;
      }
      if (other.HasAccountId) {
        AccountId = other.AccountId;
      }
      if (other.HasServerIp) {
        ServerIp = other.ServerIp;
      }
      if (other.HasResponseType) {
        ResponseType = other.ResponseType;
      }
      if (other.HasResponseResult) {
        ResponseResult = other.ResponseResult;
      }
      if (other.HasTokens) {
        Tokens = other.Tokens;
      }
      // Combines both unknown sets into this one, creating it when this side had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parses into this existing reply, so fields already set stay unless the input contains them
      // again.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A zero tag from ReadTag marks the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags outside the list, for example 56 for an undeclared field 7, are kept in
            // _unknownFields so they can be written out again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The setter raises bit 1, and a repeated tag 8 replaces the earlier id.
            ConfirmationId = input.ReadUInt64();
            break;
          }
          case 16: {
            AccountId = input.ReadUInt32();
            break;
          }
          case 24: {
            ServerIp = input.ReadUInt32();
            break;
          }
          case 32: {
            ResponseType = input.ReadUInt32();
            break;
          }
          case 40: {
            ResponseResult = input.ReadUInt32();
            break;
          }
          case 48: {
            // Tag 48 is the last one recognised here, because Tokens has the highest field number,
            // 6.
            Tokens = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion



#endregion Designer generated code
