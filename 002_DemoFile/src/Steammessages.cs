/*
 * Defines two wire messages and three option extensions on the protobuf runtime. Each message
 * keeps its scalar fields in private backing fields and records which were set in a shared
 * bitmask, _hasBits0. String fields show presence by being non-null, and getters fall back to
 * per-field defaults when a field is unset. Input goes through Parser or MergeFrom into
 * InternalMergeFrom, and output goes through WriteTo into InternalWriteTo, whose bytes
 * CalculateSize must count field for field. Tags the code does not recognise are kept in
 * _unknownFields and written back out, so a parse followed by a write preserves them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
/// <summary>
/// Holds option extensions that attach extra values to field and message descriptors; they are read
/// from descriptor options, not from message data.
/// </summary>
public static class SteammessagesExtensions {
  #region Extensions
  /// <summary>
  /// KeyField extends FieldOptions at number 60000; the codec tag 480000 is 60000 shifted left
  /// three bits with wire type 0 (varint), which is how protobuf tags are built.
  /// </summary>
  public static readonly pb::Extension<global::Google.Protobuf.Reflection.FieldOptions, bool> KeyField =
    new pb::Extension<global::Google.Protobuf.Reflection.FieldOptions,  bool>(60000, pb::FieldCodec.ForBool(480000));
  /// <summary>
  /// MsgpoolSoftLimit and MsgpoolHardLimit both extend MessageOptions, so they need distinct
  /// numbers, 60000 and 60001; the second ForInt32 argument is the value returned when the option
  /// is absent, 32 here.
  /// </summary>
  public static readonly pb::Extension<global::Google.Protobuf.Reflection.MessageOptions, int> MsgpoolSoftLimit =
    new pb::Extension<global::Google.Protobuf.Reflection.MessageOptions,  int>(60000, pb::FieldCodec.ForInt32(480000, 32));
  /// <summary>
  /// Tag 480008 is 60001 times eight plus wire type 0; when this option is absent its value is 384.
  /// </summary>
  public static readonly pb::Extension<global::Google.Protobuf.Reflection.MessageOptions, int> MsgpoolHardLimit =
    new pb::Extension<global::Google.Protobuf.Reflection.MessageOptions,  int>(60001, pb::FieldCodec.ForInt32(480008, 384));
  #endregion

}
#region Messages
// ReSharper disable InconsistentNaming
// ReSharper disable MemberHidesStaticFromOuterClass
// ReSharper disable StringLiteralTypo
#pragma warning disable IDE1006 // Naming Styles
public sealed class CMsgProtoBufHeader : pb::IMessage<CMsgProtoBufHeader>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared static parser whose factory creates an empty header for each parse, which
  /// InternalMergeFrom then fills.
  /// </summary>
  private static readonly pb::MessageParser<CMsgProtoBufHeader> _parser = new pb::MessageParser<CMsgProtoBufHeader>(() => new CMsgProtoBufHeader());
  /// <summary>
  /// Holds fields whose tags InternalMergeFrom does not handle; it stays null until one is seen,
  /// and every method checks for null before using it.
  /// </summary>
  private pb::UnknownFieldSet? _unknownFields;
  /// <summary>
  /// Presence bitmask for the nine non-string fields: 1 ClientSteamId, 2 ClientSessionId, 4
  /// SourceAppId, 8 JobIdSource, 16 JobIdTarget, 32 Eresult, 64 Ip, 128 GcMsgSrc, 256
  /// GcDirIndexSource; the two strings use null instead and have no bit.
  /// </summary>
  private int _hasBits0;

  public static pb::MessageParser<CMsgProtoBufHeader> Parser { get { return _parser; } }
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 ties this type to the first message in the reflection descriptor's list, so that
    // order must match or reflection-based code such as ToString would read the wrong field set.
    get { return global::SteammessagesReflection.Descriptor.MessageTypes[0]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public CMsgProtoBufHeader() {
  }

  /// <summary>
  /// Copies the bitmask together with the backing fields, so the copy gives the same HasX answers;
  /// a value left behind a cleared bit is copied too but stays hidden behind the default.
  /// </summary>
  public CMsgProtoBufHeader(CMsgProtoBufHeader other) : this() {
    _hasBits0 = other._hasBits0;
    clientSteamId_ = other.clientSteamId_;
    clientSessionId_ = other.clientSessionId_;
    sourceAppId_ = other.sourceAppId_;
    jobIdSource_ = other.jobIdSource_;
    jobIdTarget_ = other.jobIdTarget_;
    targetJobName_ = other.targetJobName_;
    eresult_ = other.eresult_;
    errorMessage_ = other.errorMessage_;
    ip_ = other.ip_;
    gcMsgSrc_ = other.gcMsgSrc_;
    gcDirIndexSource_ = other.gcDirIndexSource_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// Delegates to the copy constructor; .NET strings are immutable, so the two copies sharing them
  /// cannot change each other.
  /// </summary>
  public CMsgProtoBufHeader Clone() {
    return new CMsgProtoBufHeader(this);
  }

  /// <summary>Field number for the "client_steam_id" field.</summary>
  public const int ClientSteamIdFieldNumber = 1;
  private readonly static ulong ClientSteamIdDefaultValue = 0UL;

  private ulong clientSteamId_;
  public ulong ClientSteamId {
    // Returns the stored value only when bit 1 is set; otherwise it returns the default, 0.
    get { if ((_hasBits0 & 1) != 0) { return clientSteamId_; } else { return ClientSteamIdDefaultValue; } }
    set {
      // Setting any value, even 0, marks the field present, so it is then written on output.
      _hasBits0 |= 1;
      clientSteamId_ = value;
    }
  }
  /// <summary>Gets whether the "client_steam_id" field is set</summary>
  public bool HasClientSteamId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "client_steam_id" field</summary>
  public void ClearClientSteamId() {
    // Only the bit is cleared; clientSteamId_ keeps its old value until a later set overwrites it.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "client_session_id" field.</summary>
  public const int ClientSessionIdFieldNumber = 2;
  private readonly static int ClientSessionIdDefaultValue = 0;

  private int clientSessionId_;
  public int ClientSessionId {
    get { if ((_hasBits0 & 2) != 0) { return clientSessionId_; } else { return ClientSessionIdDefaultValue; } }
    set {
      _hasBits0 |= 2;
      clientSessionId_ = value;
    }
  }
  /// <summary>Gets whether the "client_session_id" field is set</summary>
  public bool HasClientSessionId {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "client_session_id" field</summary>
  public void ClearClientSessionId() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "source_app_id" field.</summary>
  public const int SourceAppIdFieldNumber = 3;
  private readonly static uint SourceAppIdDefaultValue = 0;

  private uint sourceAppId_;
  public uint SourceAppId {
    get { if ((_hasBits0 & 4) != 0) { return sourceAppId_; } else { return SourceAppIdDefaultValue; } }
    set {
      _hasBits0 |= 4;
      sourceAppId_ = value;
    }
  }
  /// <summary>Gets whether the "source_app_id" field is set</summary>
  public bool HasSourceAppId {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "source_app_id" field</summary>
  public void ClearSourceAppId() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "job_id_source" field.</summary>
  public const int JobIdSourceFieldNumber = 10;
  /// <summary>
  /// The default is ulong.MaxValue (all 64 bits set), not 0, so an unset JobIdSource reads as
  /// 18446744073709551615.
  /// </summary>
  private readonly static ulong JobIdSourceDefaultValue = 18446744073709551615UL;

  private ulong jobIdSource_;
  public ulong JobIdSource {
    get { if ((_hasBits0 & 8) != 0) { return jobIdSource_; } else { return JobIdSourceDefaultValue; } }
    set {
      _hasBits0 |= 8;
      jobIdSource_ = value;
    }
  }
  /// <summary>Gets whether the "job_id_source" field is set</summary>
  public bool HasJobIdSource {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "job_id_source" field</summary>
  public void ClearJobIdSource() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "job_id_target" field.</summary>
  public const int JobIdTargetFieldNumber = 11;
  /// <summary>
  /// Same all-bits-set default as JobIdSource.
  /// </summary>
  private readonly static ulong JobIdTargetDefaultValue = 18446744073709551615UL;

  private ulong jobIdTarget_;
  public ulong JobIdTarget {
    get { if ((_hasBits0 & 16) != 0) { return jobIdTarget_; } else { return JobIdTargetDefaultValue; } }
    set {
      _hasBits0 |= 16;
      jobIdTarget_ = value;
    }
  }
  /// <summary>Gets whether the "job_id_target" field is set</summary>
  public bool HasJobIdTarget {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "job_id_target" field</summary>
  public void ClearJobIdTarget() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "target_job_name" field.</summary>
  public const int TargetJobNameFieldNumber = 12;
  private readonly static string TargetJobNameDefaultValue = "";

  private string? targetJobName_;
  public string TargetJobName {
    // For strings, presence is the null check: an unset field reads as the empty string, while a
    // field set to "" counts as present and is written.
    get { return targetJobName_ ?? TargetJobNameDefaultValue; }
    set {
      // CheckNotNull throws ArgumentNullException for null, so ClearTargetJobName is the only way
      // to unset the field.
      targetJobName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "target_job_name" field is set</summary>
  public bool HasTargetJobName {
    get { return targetJobName_ != null; }
  }
  /// <summary>Clears the value of the "target_job_name" field</summary>
  public void ClearTargetJobName() {
    targetJobName_ = null;
  }

  /// <summary>Field number for the "eresult" field.</summary>
  public const int EresultFieldNumber = 13;
  /// <summary>
  /// An unset Eresult reads as 2 rather than 0, and Equals, which compares through the getter, sees
  /// 2 as well.
  /// </summary>
  private readonly static int EresultDefaultValue = 2;

  private int eresult_;
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Field name must be \"eresult\".")]
  public int Eresult {
    get { if ((_hasBits0 & 32) != 0) { return eresult_; } else { return EresultDefaultValue; } }
    set {
      _hasBits0 |= 32;
      eresult_ = value;
    }
  }
  /// <summary>Gets whether the "eresult" field is set</summary>
  public bool HasEresult {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "eresult" field</summary>
  public void ClearEresult() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "error_message" field.</summary>
  public const int ErrorMessageFieldNumber = 14;
  private readonly static string ErrorMessageDefaultValue = "";

  private string? errorMessage_;
  public string ErrorMessage {
    get { return errorMessage_ ?? ErrorMessageDefaultValue; }
    set {
      errorMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "error_message" field is set</summary>
  public bool HasErrorMessage {
    get { return errorMessage_ != null; }
  }
  /// <summary>Clears the value of the "error_message" field</summary>
  public void ClearErrorMessage() {
    errorMessage_ = null;
  }

  /// <summary>Field number for the "ip" field.</summary>
  public const int IpFieldNumber = 15;
  private readonly static uint IpDefaultValue = 0;

  private uint ip_;
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Field name must be \"ip\".")]
  public uint Ip {
    get { if ((_hasBits0 & 64) != 0) { return ip_; } else { return IpDefaultValue; } }
    set {
      _hasBits0 |= 64;
      ip_ = value;
    }
  }
  /// <summary>Gets whether the "ip" field is set</summary>
  public bool HasIp {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "ip" field</summary>
  public void ClearIp() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "gc_msg_src" field.</summary>
  public const int GcMsgSrcFieldNumber = 200;
  /// <summary>
  /// An unset GcMsgSrc reads as GCProtoBufMsgSrc.Unspecified.
  /// </summary>
  private readonly static global::GCProtoBufMsgSrc GcMsgSrcDefaultValue = global::GCProtoBufMsgSrc.Unspecified;

  private global::GCProtoBufMsgSrc gcMsgSrc_;
  public global::GCProtoBufMsgSrc GcMsgSrc {
    get { if ((_hasBits0 & 128) != 0) { return gcMsgSrc_; } else { return GcMsgSrcDefaultValue; } }
    set {
      _hasBits0 |= 128;
      gcMsgSrc_ = value;
    }
  }
  /// <summary>Gets whether the "gc_msg_src" field is set</summary>
  public bool HasGcMsgSrc {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "gc_msg_src" field</summary>
  public void ClearGcMsgSrc() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "gc_dir_index_source" field.</summary>
  public const int GcDirIndexSourceFieldNumber = 201;
  private readonly static uint GcDirIndexSourceDefaultValue = 0;

  private uint gcDirIndexSource_;
  public uint GcDirIndexSource {
    get { if ((_hasBits0 & 256) != 0) { return gcDirIndexSource_; } else { return GcDirIndexSourceDefaultValue; } }
    set {
      _hasBits0 |= 256;
      gcDirIndexSource_ = value;
    }
  }
  /// <summary>Gets whether the "gc_dir_index_source" field is set</summary>
  public bool HasGcDirIndexSource {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "gc_dir_index_source" field</summary>
  public void ClearGcDirIndexSource() {
    _hasBits0 &= ~256;
  }

  /// <summary>
  /// The as cast turns any object that is not a header into null, which then compares unequal.
  /// </summary>
  public override bool Equals(object other) {
    return Equals(other as CMsgProtoBufHeader);
  }

  public bool Equals(CMsgProtoBufHeader? other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares getter results, so unset fields are compared by their default values, not by
    // presence.
    if (ClientSteamId != other.ClientSteamId) return false;
    if (ClientSessionId != other.ClientSessionId) return false;
    if (SourceAppId != other.SourceAppId) return false;
    if (JobIdSource != other.JobIdSource) return false;
    if (JobIdTarget != other.JobIdTarget) return false;
    // In C#, string != compares values ordinally, not references.
    if (TargetJobName != other.TargetJobName) return false;
    if (Eresult != other.Eresult) return false;
    if (ErrorMessage != other.ErrorMessage) return false;
    if (Ip != other.Ip) return false;
    if (GcMsgSrc != other.GcMsgSrc) return false;
    if (GcDirIndexSource != other.GcDirIndexSource) return false;
    // Static object.Equals returns true when both unknown-field sets are null and false when only
    // one is.
    return Equals(_unknownFields, other._unknownFields);
  }

  public override int GetHashCode() {
    // Starts at 1 and XORs in only the fields that are present, so a cleared field adds nothing,
    // and XOR makes the result independent of field order.
    int hash = 1;
    if (HasClientSteamId) hash ^= ClientSteamId.GetHashCode();
    if (HasClientSessionId) hash ^= ClientSessionId.GetHashCode();
    if (HasSourceAppId) hash ^= SourceAppId.GetHashCode();
    if (HasJobIdSource) hash ^= JobIdSource.GetHashCode();
    if (HasJobIdTarget) hash ^= JobIdTarget.GetHashCode();
    if (HasTargetJobName) hash ^= TargetJobName.GetHashCode();
    if (HasEresult) hash ^= Eresult.GetHashCode();
    if (HasErrorMessage) hash ^= ErrorMessage.GetHashCode();
    if (HasIp) hash ^= Ip.GetHashCode();
    if (HasGcMsgSrc) hash ^= GcMsgSrc.GetHashCode();
    if (HasGcDirIndexSource) hash ^= GcDirIndexSource.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// WriteRawMessage hands the stream's buffer to InternalWriteTo below.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields go out in ascending field-number order and only when present. A tag byte is (field
    // number << 3) | wire type, so 9 is field 1 with wire type 1 (fixed 64-bit).
    if (HasClientSteamId) {
      output.WriteRawTag(9);
      output.WriteFixed64(ClientSteamId);
    }
    if (HasClientSessionId) {
      // 16 is field 2 as a varint; 24, on the next field, is field 3 as a varint.
      output.WriteRawTag(16);
      output.WriteInt32(ClientSessionId);
    }
    if (HasSourceAppId) {
      output.WriteRawTag(24);
      output.WriteUInt32(SourceAppId);
    }
    if (HasJobIdSource) {
      // 81 and 89 are fields 10 and 11 as fixed 64-bit, 98 is field 12 length-delimited, 104 is
      // field 13 varint, 114 is field 14 length-delimited and 120 is field 15 varint.
      output.WriteRawTag(81);
      output.WriteFixed64(JobIdSource);
    }
    if (HasJobIdTarget) {
      output.WriteRawTag(89);
      output.WriteFixed64(JobIdTarget);
    }
    if (HasTargetJobName) {
      output.WriteRawTag(98);
      output.WriteString(TargetJobName);
    }
    if (HasEresult) {
      output.WriteRawTag(104);
      output.WriteInt32(Eresult);
    }
    if (HasErrorMessage) {
      output.WriteRawTag(114);
      output.WriteString(ErrorMessage);
    }
    if (HasIp) {
      output.WriteRawTag(120);
      output.WriteUInt32(Ip);
    }
    if (HasGcMsgSrc) {
      // Field 200 needs a two-byte varint tag: 200 << 3 = 1600, written low seven bits first as
      // (1600 & 127) | 128 = 192, then 1600 >> 7 = 12.
      output.WriteRawTag(192, 12);
      output.WriteEnum((int) GcMsgSrc);
    }
    if (HasGcDirIndexSource) {
      // In the same way, 201 << 3 = 1608 gives the bytes 200 and 12.
      output.WriteRawTag(200, 12);
      output.WriteUInt32(GcDirIndexSource);
    }
    if (_unknownFields != null) {
      // Unknown fields are appended after the known ones, so their original position among the
      // known fields is not kept.
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <summary>
  /// Must add exactly the bytes InternalWriteTo emits, because the runtime uses this size for
  /// length prefixes and buffer sizing; any change to one method needs the same change in the
  /// other.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (HasClientSteamId) {
      // One tag byte plus eight fixed bytes, whatever the value.
      size += 1 + 8;
    }
    if (HasClientSessionId) {
      // The varint size depends on the value: 5 takes 1 byte, 2 in all; a negative int32 is
      // sign-extended to 10 bytes, 11 in all.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClientSessionId);
    }
    if (HasSourceAppId) {
      // Unsigned varint: a SourceAppId of 300 needs 2 bytes (values 128 to 16383 do), 3 in all.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SourceAppId);
    }
    if (HasJobIdSource) {
      size += 1 + 8;
    }
    if (HasJobIdTarget) {
      size += 1 + 8;
    }
    if (HasTargetJobName) {
      // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so "abc" gives 1 + 3 = 4,
      // 5 with the tag.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetJobName);
    }
    if (HasEresult) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Eresult);
    }
    if (HasErrorMessage) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrorMessage);
    }
    if (HasIp) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Ip);
    }
    if (HasGcMsgSrc) {
      // Two tag bytes for field numbers 200 and 201, matching the 192, 12 and 200, 12 writes.
      size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) GcMsgSrc);
    }
    if (HasGcDirIndexSource) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(GcDirIndexSource);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Copies only the fields present in other, overwriting this message's values; fields unset in
  /// other leave this message unchanged, and a null other is ignored.
  /// </summary>
  public void MergeFrom(CMsgProtoBufHeader? other) {
    if (other == null) {
      return;
    }
    if (other.HasClientSteamId) {
      ClientSteamId = other.ClientSteamId;
    }
    if (other.HasClientSessionId) {
      ClientSessionId = other.ClientSessionId;
    }
    if (other.HasSourceAppId) {
      SourceAppId = other.SourceAppId;
    }
    if (other.HasJobIdSource) {
      JobIdSource = other.JobIdSource;
    }
    if (other.HasJobIdTarget) {
      JobIdTarget = other.JobIdTarget;
    }
    if (other.HasTargetJobName) {
      TargetJobName = other.TargetJobName;
    }
    if (other.HasEresult) {
      Eresult = other.Eresult;
    }
    if (other.HasErrorMessage) {
      ErrorMessage = other.ErrorMessage;
    }
    if (other.HasIp) {
      Ip = other.Ip;
    }
    if (other.HasGcMsgSrc) {
      GcMsgSrc = other.GcMsgSrc;
    }
    if (other.HasGcDirIndexSource) {
      GcDirIndexSource = other.GcDirIndexSource;
    }
    // Unknown fields from both sides are combined, not replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// ReadRawMessage drives InternalMergeFrom, so parsing into an existing instance merges into it
  /// rather than resetting it first.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at end of input, which ends the loop. Each case matches the whole tag
    // value, so a known field number with an unexpected wire type falls to default and is kept as
    // unknown.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Keeps the raw field so that writing the message out again reproduces it.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 9: {
          // A repeated tag calls the setter again, so the last occurrence wins.
          ClientSteamId = input.ReadFixed64();
          break;
        }
        case 16: {
          ClientSessionId = input.ReadInt32();
          break;
        }
        case 24: {
          SourceAppId = input.ReadUInt32();
          break;
        }
        case 81: {
          JobIdSource = input.ReadFixed64();
          break;
        }
        case 89: {
          JobIdTarget = input.ReadFixed64();
          break;
        }
        case 98: {
          TargetJobName = input.ReadString();
          break;
        }
        case 104: {
          Eresult = input.ReadInt32();
          break;
        }
        case 114: {
          ErrorMessage = input.ReadString();
          break;
        }
        case 120: {
          Ip = input.ReadUInt32();
          break;
        }
        // 1600 and 1608 are the decoded varint tags for fields 200 and 201, the values
        // InternalWriteTo writes as byte pairs.
        case 1600: {
          // ReadEnum returns an int; the cast keeps numbers that have no named GCProtoBufMsgSrc
          // member as raw values, so they survive a round trip.
          GcMsgSrc = (global::GCProtoBufMsgSrc) input.ReadEnum();
          break;
        }
        case 1608: {
          GcDirIndexSource = input.ReadUInt32();
          break;
        }
      }
    }
  }
}

#endregion
public sealed class CChinaAgreementSessions_StartAgreementSessionInGame_Request : pb::IMessage<CChinaAgreementSessions_StartAgreementSessionInGame_Request>
    , pb::IBufferMessage
{
  /// <summary>
  /// Same parsing, presence and unknown-field scheme as CMsgProtoBufHeader, here with three fields.
  /// </summary>
  private static readonly pb::MessageParser<CChinaAgreementSessions_StartAgreementSessionInGame_Request> _parser = new pb::MessageParser<CChinaAgreementSessions_StartAgreementSessionInGame_Request>(() => new CChinaAgreementSessions_StartAgreementSessionInGame_Request());
  private pb::UnknownFieldSet? _unknownFields;
  /// <summary>
  /// Bit 1 tracks Appid and bit 2 tracks Steamid; ClientIpaddress uses null for presence.
  /// </summary>
  private int _hasBits0;

  public static pb::MessageParser<CChinaAgreementSessions_StartAgreementSessionInGame_Request> Parser { get { return _parser; } }
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 is the second entry in the reflection descriptor's message list.
    get { return global::SteammessagesReflection.Descriptor.MessageTypes[1]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public CChinaAgreementSessions_StartAgreementSessionInGame_Request() {
  }

  /// <summary>
  /// Copies the bitmask along with the values, so HasAppid and HasSteamid match the source.
  /// </summary>
  public CChinaAgreementSessions_StartAgreementSessionInGame_Request(CChinaAgreementSessions_StartAgreementSessionInGame_Request other) : this() {
    _hasBits0 = other._hasBits0;
    appid_ = other.appid_;
    steamid_ = other.steamid_;
    clientIpaddress_ = other.clientIpaddress_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  public CChinaAgreementSessions_StartAgreementSessionInGame_Request Clone() {
    return new CChinaAgreementSessions_StartAgreementSessionInGame_Request(this);
  }

  /// <summary>Field number for the "appid" field.</summary>
  public const int AppidFieldNumber = 1;
  private readonly static uint AppidDefaultValue = 0;

  private uint appid_;
  public uint Appid {
    get { if ((_hasBits0 & 1) != 0) { return appid_; } else { return AppidDefaultValue; } }
    set {
      _hasBits0 |= 1;
      appid_ = value;
    }
  }
  /// <summary>Gets whether the "appid" field is set</summary>
  public bool HasAppid {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "appid" field</summary>
  public void ClearAppid() {
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "steamid" field.</summary>
  public const int SteamidFieldNumber = 2;
  private readonly static ulong SteamidDefaultValue = 0UL;

  private ulong steamid_;
  public ulong Steamid {
    // An unset Steamid reads as 0, the same as one set to 0; only HasSteamid tells the two apart.
    get { if ((_hasBits0 & 2) != 0) { return steamid_; } else { return SteamidDefaultValue; } }
    set {
      _hasBits0 |= 2;
      steamid_ = value;
    }
  }
  /// <summary>Gets whether the "steamid" field is set</summary>
  public bool HasSteamid {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "steamid" field</summary>
  public void ClearSteamid() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "client_ipaddress" field.</summary>
  public const int ClientIpaddressFieldNumber = 3;
  private readonly static string ClientIpaddressDefaultValue = "";

  private string? clientIpaddress_;
  public string ClientIpaddress {
    // Reads as the empty string when unset; setting "" still marks the field present.
    get { return clientIpaddress_ ?? ClientIpaddressDefaultValue; }
    set {
      // Null is rejected here, so ClearClientIpaddress is the way to unset the field.
      clientIpaddress_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "client_ipaddress" field is set</summary>
  public bool HasClientIpaddress {
    get { return clientIpaddress_ != null; }
  }
  /// <summary>Clears the value of the "client_ipaddress" field</summary>
  public void ClearClientIpaddress() {
    clientIpaddress_ = null;
  }

  public override bool Equals(object other) {
    return Equals(other as CChinaAgreementSessions_StartAgreementSessionInGame_Request);
  }

  public bool Equals(CChinaAgreementSessions_StartAgreementSessionInGame_Request? other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Appid != other.Appid) return false;
    if (Steamid != other.Steamid) return false;
    if (ClientIpaddress != other.ClientIpaddress) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  public override int GetHashCode() {
    int hash = 1;
    // XORs in only the fields that are present, as the header message does.
    if (HasAppid) hash ^= Appid.GetHashCode();
    if (HasSteamid) hash ^= Steamid.GetHashCode();
    if (HasClientIpaddress) hash ^= ClientIpaddress.GetHashCode();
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

  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // 8 is field 1 as a varint, 17 is field 2 as fixed 64-bit and 26 is field 3 length-delimited.
    if (HasAppid) {
      output.WriteRawTag(8);
      output.WriteUInt32(Appid);
    }
    if (HasSteamid) {
      output.WriteRawTag(17);
      output.WriteFixed64(Steamid);
    }
    if (HasClientIpaddress) {
      output.WriteRawTag(26);
      output.WriteString(ClientIpaddress);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (HasAppid) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Appid);
    }
    if (HasSteamid) {
      // Steamid is fixed64, so it always takes eight bytes plus one tag byte.
      size += 1 + 8;
    }
    if (HasClientIpaddress) {
      // For example, "abcd" takes 1 length byte plus 4 UTF-8 bytes plus the tag, 6 in all.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientIpaddress);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Present fields of other overwrite this message's values; a null other is ignored.
  /// </summary>
  public void MergeFrom(CChinaAgreementSessions_StartAgreementSessionInGame_Request? other) {
    if (other == null) {
      return;
    }
    if (other.HasAppid) {
      Appid = other.Appid;
    }
    if (other.HasSteamid) {
      Steamid = other.Steamid;
    }
    if (other.HasClientIpaddress) {
      ClientIpaddress = other.ClientIpaddress;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // The loop ends when ReadTag returns 0; unmatched tags, including known field numbers arriving
    // with another wire type, go to _unknownFields.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Appid = input.ReadUInt32();
          break;
        }
        case 17: {
          // Reads the eight-byte little-endian value that WriteFixed64 wrote.
          Steamid = input.ReadFixed64();
          break;
        }
        case 26: {
          ClientIpaddress = input.ReadString();
          break;
        }
      }
    }
  }
}

#endregion Designer generated code
