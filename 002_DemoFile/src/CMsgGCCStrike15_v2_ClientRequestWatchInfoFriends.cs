/*
 * Holds one watch-info request for friends and converts it to and from the protobuf wire format.
 * Four optional scalars record whether they were set in one shared bit mask, and two repeated
 * lists are always present and may be empty. Parsing runs through InternalMergeFrom, which
 * dispatches on each wire tag. Writing runs through InternalWriteTo, and CalculateSize must count
 * exactly the bytes that it emits. MergeFrom overwrites only the scalars that the other message
 * has set and appends its list entries.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed class CMsgGCCStrike15_v2_ClientRequestWatchInfoFriends : pb::IMessage<CMsgGCCStrike15_v2_ClientRequestWatchInfoFriends>
    , pb::IBufferMessage
{
  /// <summary>
  /// The factory makes an empty instance, which the parser then fills through InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<CMsgGCCStrike15_v2_ClientRequestWatchInfoFriends> _parser = new pb::MessageParser<CMsgGCCStrike15_v2_ClientRequestWatchInfoFriends>(() => new CMsgGCCStrike15_v2_ClientRequestWatchInfoFriends());
  /// <summary>
  /// Keeps fields whose tags this type does not recognise, so they survive a parse-then-write round
  /// trip; stays null until such a field is read or merged in.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence mask: bit 1 is RequestId, 2 is Serverid, 4 is Matchid and 8 is ClientLauncher; the
  /// repeated fields have no bit.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgGCCStrike15_v2_ClientRequestWatchInfoFriends> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The index must match this message's position in the file descriptor's message list.
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[50]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_ClientRequestWatchInfoFriends() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_ClientRequestWatchInfoFriends(CMsgGCCStrike15_v2_ClientRequestWatchInfoFriends other) : this() {
    // Copying the mask keeps presence intact, so a field set to zero in the source is still
    // reported as set in the copy.
    _hasBits0 = other._hasBits0;
    requestId_ = other.requestId_;
    // The lists are cloned rather than shared, so adding to or removing from one message's list
    // leaves the other unchanged.
    accountIds_ = other.accountIds_.Clone();
    serverid_ = other.serverid_;
    matchid_ = other.matchid_;
    clientLauncher_ = other.clientLauncher_;
    dataCenterPings_ = other.dataCenterPings_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_ClientRequestWatchInfoFriends Clone() {
    return new CMsgGCCStrike15_v2_ClientRequestWatchInfoFriends(this);
  }

  /// <summary>Field number for the "request_id" field.</summary>
  public const int RequestIdFieldNumber = 1;
  private readonly static uint RequestIdDefaultValue = 0;

  private uint requestId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint RequestId {
    // While the bit is clear the getter returns the default even if requestId_ still holds an
    // older value.
    get { if ((_hasBits0 & 1) != 0) { return requestId_; } else { return RequestIdDefaultValue; } }
    set {
      // Any assignment marks the field present, including 0; RequestId = 0 then writes tag 8
      // followed by a zero byte.
      _hasBits0 |= 1;
      requestId_ = value;
    }
  }
  /// <summary>Gets whether the "request_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRequestId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "request_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRequestId() {
    // Only the bit is cleared; requestId_ keeps its old value, which the getter hides until the
    // next assignment.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "account_ids" field.</summary>
  public const int AccountIdsFieldNumber = 2;
  /// <summary>
  /// Tag 16 is field 2 with varint wire type (2&lt;&lt;3|0), so on write each id gets its own tag
  /// rather than being packed.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_accountIds_codec
      = pb::FieldCodec.ForUInt32(16);
  /// <summary>
  /// Readonly and never null; AccountIds returns this live list, so callers change the message by
  /// editing it directly.
  /// </summary>
  private readonly pbc::RepeatedField<uint> accountIds_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> AccountIds {
    get { return accountIds_; }
  }

  /// <summary>Field number for the "serverid" field.</summary>
  public const int ServeridFieldNumber = 3;
  private readonly static ulong ServeridDefaultValue = 0UL;

  private ulong serverid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Serverid {
    get { if ((_hasBits0 & 2) != 0) { return serverid_; } else { return ServeridDefaultValue; } }
    set {
      _hasBits0 |= 2;
      serverid_ = value;
    }
  }
  /// <summary>Gets whether the "serverid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasServerid {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "serverid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearServerid() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "matchid" field.</summary>
  public const int MatchidFieldNumber = 4;
  private readonly static ulong MatchidDefaultValue = 0UL;

  private ulong matchid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Matchid {
    get { if ((_hasBits0 & 4) != 0) { return matchid_; } else { return MatchidDefaultValue; } }
    set {
      _hasBits0 |= 4;
      matchid_ = value;
    }
  }
  /// <summary>Gets whether the "matchid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMatchid {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "matchid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMatchid() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "client_launcher" field.</summary>
  public const int ClientLauncherFieldNumber = 5;
  private readonly static uint ClientLauncherDefaultValue = 0;

  private uint clientLauncher_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ClientLauncher {
    get { if ((_hasBits0 & 8) != 0) { return clientLauncher_; } else { return ClientLauncherDefaultValue; } }
    set {
      _hasBits0 |= 8;
      clientLauncher_ = value;
    }
  }
  /// <summary>Gets whether the "client_launcher" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasClientLauncher {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "client_launcher" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearClientLauncher() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "data_center_pings" field.</summary>
  public const int DataCenterPingsFieldNumber = 6;
  /// <summary>
  /// Tag 50 is field 6 with length-delimited wire type (6&lt;&lt;3|2); each ping is written as its
  /// own embedded message.
  /// </summary>
  private static readonly pb::FieldCodec<global::DataCenterPing> _repeated_dataCenterPings_codec
      = pb::FieldCodec.ForMessage(50, global::DataCenterPing.Parser);
  private readonly pbc::RepeatedField<global::DataCenterPing> dataCenterPings_ = new pbc::RepeatedField<global::DataCenterPing>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::DataCenterPing> DataCenterPings {
    get { return dataCenterPings_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CMsgGCCStrike15_v2_ClientRequestWatchInfoFriends);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgGCCStrike15_v2_ClientRequestWatchInfoFriends other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Scalars are compared through their getters, so an unset field equals one explicitly set to
    // 0; the hash agrees because 0 hashes to 0.
    if (RequestId != other.RequestId) return false;
    // Repeated fields are equal only with the same elements in the same order.
    if(!accountIds_.Equals(other.accountIds_)) return false;
    if (Serverid != other.Serverid) return false;
    if (Matchid != other.Matchid) return false;
    if (ClientLauncher != other.ClientLauncher) return false;
    if(!dataCenterPings_.Equals(other.dataCenterPings_)) return false;
    // The static object.Equals treats two null unknown-field sets as equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Each part is XORed in, so the result does not depend on the order in which they are
    // combined.
    int hash = 1;
    if (HasRequestId) hash ^= RequestId.GetHashCode();
    hash ^= accountIds_.GetHashCode();
    if (HasServerid) hash ^= Serverid.GetHashCode();
    if (HasMatchid) hash ^= Matchid.GetHashCode();
    if (HasClientLauncher) hash ^= ClientLauncher.GetHashCode();
    hash ^= dataCenterPings_.GetHashCode();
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
    // Fields are emitted in field-number order, and absent scalars emit nothing at all.
    if (HasRequestId) {
      output.WriteRawTag(8);
      output.WriteUInt32(RequestId);
    }
    // An empty list writes no bytes.
    accountIds_.WriteTo(ref output, _repeated_accountIds_codec);
    if (HasServerid) {
      output.WriteRawTag(24);
      output.WriteUInt64(Serverid);
    }
    if (HasMatchid) {
      output.WriteRawTag(32);
      output.WriteUInt64(Matchid);
    }
    if (HasClientLauncher) {
      output.WriteRawTag(40);
      output.WriteUInt32(ClientLauncher);
    }
    dataCenterPings_.WriteTo(ref output, _repeated_dataCenterPings_codec);
    // Unknown fields are written after all known fields, whatever their position in the input.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasRequestId) {
      // Every tag here is below 128, so it takes one byte; RequestId = 300 is a two-byte varint,
      // giving 3 bytes in total.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RequestId);
    }
    // The codec counts one tag byte plus the varint for each id; an empty list adds 0.
    size += accountIds_.CalculateSize(_repeated_accountIds_codec);
    if (HasServerid) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serverid);
    }
    if (HasMatchid) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Matchid);
    }
    if (HasClientLauncher) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ClientLauncher);
    }
    // Each ping adds its tag, a length prefix and its own encoded size.
    size += dataCenterPings_.CalculateSize(_repeated_dataCenterPings_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgGCCStrike15_v2_ClientRequestWatchInfoFriends other) {
    // A null source leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Scalars are copied only when present in other, so an unset field there never wipes a value
    // here.
    if (other.HasRequestId) {
      RequestId = other.RequestId;
    }
    // Lists are appended, not replaced: merging [3] into [1, 2] gives [1, 2, 3].
    accountIds_.Add(other.accountIds_);
    if (other.HasServerid) {
      Serverid = other.Serverid;
    }
    if (other.HasMatchid) {
      Matchid = other.Matchid;
    }
    if (other.HasClientLauncher) {
      ClientLauncher = other.ClientLauncher;
    }
    dataCenterPings_.Add(other.dataCenterPings_);
    // Unknown fields from both messages are combined, with this message's own entries kept.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage drives the same InternalMergeFrom loop, so existing values are merged into
    // rather than reset.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // A tag of 0 means the end of the input or of the current length limit, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognised tags are stored rather than skipped, so they are written back out
          // unchanged.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // When a tag repeats in the input, the later value overwrites the earlier one.
          RequestId = input.ReadUInt32();
          break;
        }
        // Tag 18 is the packed, length-delimited form of field 2 and tag 16 the one-per-entry
        // form; AddEntriesFrom accepts both.
        case 18:
        case 16: {
          accountIds_.AddEntriesFrom(ref input, _repeated_accountIds_codec);
          break;
        }
        case 24: {
          Serverid = input.ReadUInt64();
          break;
        }
        case 32: {
          Matchid = input.ReadUInt64();
          break;
        }
        case 40: {
          ClientLauncher = input.ReadUInt32();
          break;
        }
        case 50: {
          // Each occurrence of tag 50 parses one ping and appends it to the list.
          dataCenterPings_.AddEntriesFrom(ref input, _repeated_dataCenterPings_codec);
          break;
        }
      }
    }
  }

}

#endregion


#endregion Designer generated code
