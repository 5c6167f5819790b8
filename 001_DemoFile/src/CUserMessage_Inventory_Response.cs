/*
 * Holds an inventory reply and its nested inventory entry type, and converts both to and from the
 * protocol buffer binary format. Each scalar field records whether it is set in a bit mask, so an
 * unset field reads as zero and is left out of the output. The three lists of entries have no
 * presence flag and are written one entry at a time. Parsing, through Parser or MergeFrom, loops
 * over tags and sends each one to a setter or a list. Writing relies on CalculateSize and
 * InternalWriteTo agreeing field by field, and tags the parser does not recognise are kept and
 * written back unchanged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

#region Messages
/// <summary>
/// Implements IBufferMessage as well as IMessage, so the library can use the span-based
/// InternalWriteTo and InternalMergeFrom paths. The public stream methods WriteTo and MergeFrom
/// only hand off to those paths.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class CUserMessage_Inventory_Response : pb::IMessage<CUserMessage_Inventory_Response>
    , pb::IBufferMessage
{
  /// <summary>
  /// The factory gives every parse a fresh, empty instance, so two parsed messages never share
  /// lists, presence bits or unknown fields.
  /// </summary>
  private static readonly pb::MessageParser<CUserMessage_Inventory_Response> _parser = new pb::MessageParser<CUserMessage_Inventory_Response>(() => new CUserMessage_Inventory_Response());
  /// <summary>
  /// Stays null until InternalMergeFrom meets a tag its switch does not handle. Every later use
  /// checks for null and treats null as having no unknown fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Presence mask for the ten scalar fields: 1 crc, 2 item_count, 4 osversion, 8 perf_time, 16
  /// client_timestamp, 32 platform, 64 inv_type, 128 build_version, 256 instance, 512 start_time.
  /// The three lists have no bit, and an empty list is simply not written.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CUserMessage_Inventory_Response> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Picks this message's descriptor by its position in the reflection file's message list. The
    // reflection-based tools, such as ToString's JSON output, read field names from this
    // descriptor.
    get { return global::UsermessagesReflection.Descriptor.MessageTypes[47]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CUserMessage_Inventory_Response() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CUserMessage_Inventory_Response(CUserMessage_Inventory_Response other) : this() {
    // Copies the presence mask together with the raw backing fields. A field that was set and
    // later cleared keeps its old backing value in the copy but stays unset there, just as in the
    // source.
    _hasBits0 = other._hasBits0;
    crc_ = other.crc_;
    itemCount_ = other.itemCount_;
    osversion_ = other.osversion_;
    perfTime_ = other.perfTime_;
    clientTimestamp_ = other.clientTimestamp_;
    platform_ = other.platform_;
    // Each list is cloned instead of shared, so adding entries to the copy's lists or removing
    // them leaves the source's lists unchanged.
    inventories_ = other.inventories_.Clone();
    inventories2_ = other.inventories2_.Clone();
    inventories3_ = other.inventories3_.Clone();
    invType_ = other.invType_;
    buildVersion_ = other.buildVersion_;
    instance_ = other.instance_;
    startTime_ = other.startTime_;
    // Copies the set of unrecognised fields so they survive in the clone; a null set stays null.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CUserMessage_Inventory_Response Clone() {
    // Returns a separate instance through the copy constructor, so changes to the clone's scalars
    // or lists do not reach this instance.
    return new CUserMessage_Inventory_Response(this);
  }

  /// <summary>Field number for the "crc" field.</summary>
  public const int CrcFieldNumber = 1;
  /// <summary>
  /// The getter returns this value whenever bit 1 is clear, so an unset crc reads as 0.
  /// </summary>
  private static readonly uint CrcDefaultValue = 0;

  private uint crc_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Crc {
    // Reads the backing field only while bit 1 is set. After ClearCrc the getter returns 0, even
    // though crc_ still holds the old number.
    get { if ((_hasBits0 & 1) != 0) { return crc_; } else { return CrcDefaultValue; } }
    set {
      // Sets the bit even when the value is 0. An explicit 0 therefore counts as present and is
      // written to the output, while an unset field is skipped.
      _hasBits0 |= 1;
      crc_ = value;
    }
  }
  /// <summary>Gets whether the "crc" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasCrc {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "crc" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearCrc() {
    // Clears only the presence bit and leaves crc_ as it was. Nothing reads crc_ again until a new
    // value is set.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "item_count" field.</summary>
  public const int ItemCountFieldNumber = 2;
  private static readonly int ItemCountDefaultValue = 0;

  private int itemCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ItemCount {
    // Presence is tracked by bit 2. An unset item_count reads as 0 and is not written.
    get { if ((_hasBits0 & 2) != 0) { return itemCount_; } else { return ItemCountDefaultValue; } }
    set {
      _hasBits0 |= 2;
      itemCount_ = value;
    }
  }
  /// <summary>Gets whether the "item_count" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasItemCount {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "item_count" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearItemCount() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "osversion" field.</summary>
  public const int OsversionFieldNumber = 5;
  private static readonly int OsversionDefaultValue = 0;

  private int osversion_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Osversion {
    // Presence is tracked by bit 4. The field number is 5 because numbers 3 and 4 have no field in
    // this message.
    get { if ((_hasBits0 & 4) != 0) { return osversion_; } else { return OsversionDefaultValue; } }
    set {
      _hasBits0 |= 4;
      osversion_ = value;
    }
  }
  /// <summary>Gets whether the "osversion" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasOsversion {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "osversion" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearOsversion() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "perf_time" field.</summary>
  public const int PerfTimeFieldNumber = 6;
  private static readonly int PerfTimeDefaultValue = 0;

  private int perfTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int PerfTime {
    // Presence is tracked by bit 8. It has the same read, set and clear behaviour as the fields
    // above.
    get { if ((_hasBits0 & 8) != 0) { return perfTime_; } else { return PerfTimeDefaultValue; } }
    set {
      _hasBits0 |= 8;
      perfTime_ = value;
    }
  }
  /// <summary>Gets whether the "perf_time" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPerfTime {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "perf_time" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPerfTime() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "client_timestamp" field.</summary>
  public const int ClientTimestampFieldNumber = 7;
  private static readonly int ClientTimestampDefaultValue = 0;

  private int clientTimestamp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ClientTimestamp {
    // Presence is tracked by bit 16. An unset client_timestamp reads as 0.
    get { if ((_hasBits0 & 16) != 0) { return clientTimestamp_; } else { return ClientTimestampDefaultValue; } }
    set {
      _hasBits0 |= 16;
      clientTimestamp_ = value;
    }
  }
  /// <summary>Gets whether the "client_timestamp" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasClientTimestamp {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "client_timestamp" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearClientTimestamp() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "platform" field.</summary>
  public const int PlatformFieldNumber = 8;
  private static readonly int PlatformDefaultValue = 0;

  private int platform_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Platform {
    // Presence is tracked by bit 32. Platform is a plain int here, and the code checks no range on
    // it.
    get { if ((_hasBits0 & 32) != 0) { return platform_; } else { return PlatformDefaultValue; } }
    set {
      _hasBits0 |= 32;
      platform_ = value;
    }
  }
  /// <summary>Gets whether the "platform" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPlatform {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "platform" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPlatform() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "inventories" field.</summary>
  public const int InventoriesFieldNumber = 9;
  /// <summary>
  /// Tag 74 is field 9 shifted left three bits plus wire type 2, which marks a length-prefixed
  /// entry. The parser's case 74 must use the same tag.
  /// </summary>
  private static readonly pb::FieldCodec<global::CUserMessage_Inventory_Response.Types.InventoryDetail> _repeated_inventories_codec
      = pb::FieldCodec.ForMessage(74, global::CUserMessage_Inventory_Response.Types.InventoryDetail.Parser);
  /// <summary>
  /// The list is readonly and never replaced. Callers change it in place through Inventories, and
  /// an empty list adds nothing to the output.
  /// </summary>
  private readonly pbc::RepeatedField<global::CUserMessage_Inventory_Response.Types.InventoryDetail> inventories_ = new pbc::RepeatedField<global::CUserMessage_Inventory_Response.Types.InventoryDetail>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CUserMessage_Inventory_Response.Types.InventoryDetail> Inventories {
    get { return inventories_; }
  }

  /// <summary>Field number for the "inventories_2" field.</summary>
  public const int Inventories2FieldNumber = 10;
  /// <summary>
  /// Tag 82 is field 10 shifted left three bits plus wire type 2, so every entry goes out as a
  /// length-prefixed sub-message.
  /// </summary>
  private static readonly pb::FieldCodec<global::CUserMessage_Inventory_Response.Types.InventoryDetail> _repeated_inventories2_codec
      = pb::FieldCodec.ForMessage(82, global::CUserMessage_Inventory_Response.Types.InventoryDetail.Parser);
  private readonly pbc::RepeatedField<global::CUserMessage_Inventory_Response.Types.InventoryDetail> inventories2_ = new pbc::RepeatedField<global::CUserMessage_Inventory_Response.Types.InventoryDetail>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CUserMessage_Inventory_Response.Types.InventoryDetail> Inventories2 {
    get { return inventories2_; }
  }

  /// <summary>Field number for the "inventories_3" field.</summary>
  public const int Inventories3FieldNumber = 14;
  /// <summary>
  /// Tag 114 is field 14 shifted left three bits plus wire type 2. Its list is declared next to the
  /// other two lists but is written in field-number order.
  /// </summary>
  private static readonly pb::FieldCodec<global::CUserMessage_Inventory_Response.Types.InventoryDetail> _repeated_inventories3_codec
      = pb::FieldCodec.ForMessage(114, global::CUserMessage_Inventory_Response.Types.InventoryDetail.Parser);
  private readonly pbc::RepeatedField<global::CUserMessage_Inventory_Response.Types.InventoryDetail> inventories3_ = new pbc::RepeatedField<global::CUserMessage_Inventory_Response.Types.InventoryDetail>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CUserMessage_Inventory_Response.Types.InventoryDetail> Inventories3 {
    get { return inventories3_; }
  }

  /// <summary>Field number for the "inv_type" field.</summary>
  public const int InvTypeFieldNumber = 11;
  private static readonly int InvTypeDefaultValue = 0;

  private int invType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int InvType {
    // Presence is tracked by bit 64. The field number is 11, which places it after the first two
    // lists on the wire.
    get { if ((_hasBits0 & 64) != 0) { return invType_; } else { return InvTypeDefaultValue; } }
    set {
      _hasBits0 |= 64;
      invType_ = value;
    }
  }
  /// <summary>Gets whether the "inv_type" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasInvType {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "inv_type" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearInvType() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "build_version" field.</summary>
  public const int BuildVersionFieldNumber = 12;
  private static readonly int BuildVersionDefaultValue = 0;

  private int buildVersion_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BuildVersion {
    // Presence is tracked by bit 128. An unset build_version reads as 0 and is not written.
    get { if ((_hasBits0 & 128) != 0) { return buildVersion_; } else { return BuildVersionDefaultValue; } }
    set {
      _hasBits0 |= 128;
      buildVersion_ = value;
    }
  }
  /// <summary>Gets whether the "build_version" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasBuildVersion {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "build_version" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearBuildVersion() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "instance" field.</summary>
  public const int InstanceFieldNumber = 13;
  private static readonly int InstanceDefaultValue = 0;

  private int instance_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Instance {
    // Presence is tracked by bit 256. It is the last int32 scalar before the third list in output
    // order.
    get { if ((_hasBits0 & 256) != 0) { return instance_; } else { return InstanceDefaultValue; } }
    set {
      _hasBits0 |= 256;
      instance_ = value;
    }
  }
  /// <summary>Gets whether the "instance" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasInstance {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "instance" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearInstance() {
    _hasBits0 &= ~256;
  }

  /// <summary>Field number for the "start_time" field.</summary>
  public const int StartTimeFieldNumber = 15;
  /// <summary>
  /// start_time is the only 64-bit scalar in this message, so its default is a long zero.
  /// </summary>
  private static readonly long StartTimeDefaultValue = 0L;

  private long startTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long StartTime {
    // Presence is tracked by bit 512, the highest bit the mask uses.
    get { if ((_hasBits0 & 512) != 0) { return startTime_; } else { return StartTimeDefaultValue; } }
    set {
      _hasBits0 |= 512;
      startTime_ = value;
    }
  }
  /// <summary>Gets whether the "start_time" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasStartTime {
    get { return (_hasBits0 & 512) != 0; }
  }
  /// <summary>Clears the value of the "start_time" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearStartTime() {
    _hasBits0 &= ~512;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Any object that is not this message type becomes null after the cast, so the typed overload
    // returns false for it.
    return Equals(other as CUserMessage_Inventory_Response);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CUserMessage_Inventory_Response other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The comparison goes through the getters. An unset scalar and one set explicitly to 0
    // therefore compare equal, even though only the second one is written to the output.
    if (Crc != other.Crc) return false;
    if (ItemCount != other.ItemCount) return false;
    if (Osversion != other.Osversion) return false;
    if (PerfTime != other.PerfTime) return false;
    if (ClientTimestamp != other.ClientTimestamp) return false;
    if (Platform != other.Platform) return false;
    // List comparison requires the same count and equal entries in the same order. Entry equality
    // uses InventoryDetail.Equals.
    if(!inventories_.Equals(other.inventories_)) return false;
    if(!inventories2_.Equals(other.inventories2_)) return false;
    if(!inventories3_.Equals(other.inventories3_)) return false;
    if (InvType != other.InvType) return false;
    if (BuildVersion != other.BuildVersion) return false;
    if (Instance != other.Instance) return false;
    if (StartTime != other.StartTime) return false;
    // The static object.Equals handles a null set on either side, so two messages without unknown
    // fields compare equal here.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts from 1 and mixes in each field with XOR. Only scalars whose presence bit is set
    // contribute.
    int hash = 1;
    if (HasCrc) hash ^= Crc.GetHashCode();
    if (HasItemCount) hash ^= ItemCount.GetHashCode();
    if (HasOsversion) hash ^= Osversion.GetHashCode();
    if (HasPerfTime) hash ^= PerfTime.GetHashCode();
    if (HasClientTimestamp) hash ^= ClientTimestamp.GetHashCode();
    if (HasPlatform) hash ^= Platform.GetHashCode();
    // The lists are always mixed in, including when they are empty, because they have no presence
    // bit.
    hash ^= inventories_.GetHashCode();
    hash ^= inventories2_.GetHashCode();
    hash ^= inventories3_.GetHashCode();
    if (HasInvType) hash ^= InvType.GetHashCode();
    if (HasBuildVersion) hash ^= BuildVersion.GetHashCode();
    if (HasInstance) hash ^= Instance.GetHashCode();
    if (HasStartTime) hash ^= StartTime.GetHashCode();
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
    // WriteRawMessage routes into InternalWriteTo below. This overload only adapts the stream to
    // the span-based writer.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in ascending field-number order. Tag 13 is field 1 shifted left three
    // bits plus wire type 5, so crc always takes exactly 4 bytes whatever its value.
    if (HasCrc) {
      output.WriteRawTag(13);
      output.WriteFixed32(Crc);
    }
    if (HasItemCount) {
      // Tag 16 is field 2 with wire type 0, a varint. Small non-negative counts take one or two
      // bytes.
      output.WriteRawTag(16);
      output.WriteInt32(ItemCount);
    }
    if (HasOsversion) {
      output.WriteRawTag(40);
      output.WriteInt32(Osversion);
    }
    if (HasPerfTime) {
      output.WriteRawTag(48);
      output.WriteInt32(PerfTime);
    }
    if (HasClientTimestamp) {
      output.WriteRawTag(56);
      output.WriteInt32(ClientTimestamp);
    }
    if (HasPlatform) {
      output.WriteRawTag(64);
      output.WriteInt32(Platform);
    }
    // Writes each entry as tag 74, then its byte length, then the entry's own fields. An empty
    // list writes nothing.
    inventories_.WriteTo(ref output, _repeated_inventories_codec);
    inventories2_.WriteTo(ref output, _repeated_inventories2_codec);
    if (HasInvType) {
      output.WriteRawTag(88);
      output.WriteInt32(InvType);
    }
    if (HasBuildVersion) {
      output.WriteRawTag(96);
      output.WriteInt32(BuildVersion);
    }
    if (HasInstance) {
      output.WriteRawTag(104);
      output.WriteInt32(Instance);
    }
    // The third list is written between instance, field 13, and start_time, field 15, which keeps
    // the output in field order even though its property is declared earlier.
    inventories3_.WriteTo(ref output, _repeated_inventories3_codec);
    if (HasStartTime) {
      output.WriteRawTag(120);
      // Tag 120 is field 15 with wire type 0. The long is written as a varint, so a negative value
      // takes 10 bytes.
      output.WriteInt64(StartTime);
    }
    if (_unknownFields != null) {
      // Unknown fields go out last, so bytes read without a matching case are passed on unchanged.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasCrc) {
      // One tag byte plus four fixed bytes. Every tag in this message is below 128, so each tag
      // fits in a single varint byte.
      size += 1 + 4;
    }
    if (HasItemCount) {
      // Example: ItemCount 300 needs a 2-byte varint, so this adds 3. ItemCount -1 is
      // sign-extended to 64 bits and needs 10 bytes, so it adds 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemCount);
    }
    if (HasOsversion) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Osversion);
    }
    if (HasPerfTime) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PerfTime);
    }
    if (HasClientTimestamp) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClientTimestamp);
    }
    if (HasPlatform) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Platform);
    }
    // Each list's size includes, for every entry, its tag byte, its length prefix and the entry's
    // CalculateSize. The sum is taken in a different order than the write order, which does not
    // change the total.
    size += inventories_.CalculateSize(_repeated_inventories_codec);
    size += inventories2_.CalculateSize(_repeated_inventories2_codec);
    size += inventories3_.CalculateSize(_repeated_inventories3_codec);
    if (HasInvType) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(InvType);
    }
    if (HasBuildVersion) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuildVersion);
    }
    if (HasInstance) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Instance);
    }
    if (HasStartTime) {
      // An int64 varint takes from 1 to 10 bytes. For example, StartTime 1 adds 2 bytes in total.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    // The result must equal the number of bytes InternalWriteTo produces. Any field added to or
    // removed from one method must be mirrored in the other.
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CUserMessage_Inventory_Response other) {
    // A null source is ignored, so merging null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Copies only fields the source has set. Example: if this Crc is 5 and the source set crc to
    // 0, the result is 0; if the source left crc unset, the result stays 5.
    if (other.HasCrc) {
      Crc = other.Crc;
    }
    if (other.HasItemCount) {
      ItemCount = other.ItemCount;
    }
    if (other.HasOsversion) {
      Osversion = other.Osversion;
    }
    if (other.HasPerfTime) {
      PerfTime = other.PerfTime;
    }
    if (other.HasClientTimestamp) {
      ClientTimestamp = other.ClientTimestamp;
    }
    if (other.HasPlatform) {
      Platform = other.Platform;
    }
    // Lists are appended, not replaced. Two entries here merged with three from the source leave
    // five, in that order.
    inventories_.Add(other.inventories_);
    inventories2_.Add(other.inventories2_);
    inventories3_.Add(other.inventories3_);
    if (other.HasInvType) {
      InvType = other.InvType;
    }
    if (other.HasBuildVersion) {
      BuildVersion = other.BuildVersion;
    }
    if (other.HasInstance) {
      Instance = other.Instance;
    }
    if (other.HasStartTime) {
      StartTime = other.StartTime;
    }
    // Combines both sets of unrecognised fields, so nothing read into either message is dropped.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads into the existing contents without clearing them first. Scalars in the input overwrite
    // current values, and list entries are appended.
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
          // Any tag not listed below is stored as an unknown field. This includes a known field
          // number sent with a different wire type: crc sent as a varint arrives as tag 8, not 13,
          // and ends up here.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 13: {
          // If the same scalar tag appears more than once, the last value read wins, because each
          // one goes through the setter again.
          Crc = input.ReadFixed32();
          break;
        }
        case 16: {
          ItemCount = input.ReadInt32();
          break;
        }
        case 40: {
          Osversion = input.ReadInt32();
          break;
        }
        case 48: {
          PerfTime = input.ReadInt32();
          break;
        }
        case 56: {
          ClientTimestamp = input.ReadInt32();
          break;
        }
        case 64: {
          Platform = input.ReadInt32();
          break;
        }
        case 74: {
          // Each occurrence of tag 74 reads one length-prefixed entry and appends it. Entries for
          // the same list may be spread across the input.
          inventories_.AddEntriesFrom(ref input, _repeated_inventories_codec);
          break;
        }
        case 82: {
          // Same handling as the first list, but for tag 82. Entries are never mixed between the
          // lists.
          inventories2_.AddEntriesFrom(ref input, _repeated_inventories2_codec);
          break;
        }
        case 88: {
          InvType = input.ReadInt32();
          break;
        }
        case 96: {
          BuildVersion = input.ReadInt32();
          break;
        }
        case 104: {
          Instance = input.ReadInt32();
          break;
        }
        case 114: {
          // Tag 114 fills the third list. It appears here after instance because the cases follow
          // field-number order.
          inventories3_.AddEntriesFrom(ref input, _repeated_inventories3_codec);
          break;
        }
        case 120: {
          // The value is read as a 64-bit varint and sets bit 512 through the setter.
          StartTime = input.ReadInt64();
          break;
        }
      }

    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the CUserMessage_Inventory_Response message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// A single inventory entry with eight numeric fields and two strings. It is stored in the
    /// three lists of the outer message and follows the same presence, merge and wire rules.
    /// </summary>
    public sealed class InventoryDetail : pb::IMessage<InventoryDetail>
        , pb::IBufferMessage
    {
      private static readonly pb::MessageParser<InventoryDetail> _parser = new pb::MessageParser<InventoryDetail>(() => new InventoryDetail());
      private pb::UnknownFieldSet _unknownFields;

      /// <summary>
      /// Presence mask for the numeric fields: 1 index, 2 primary, 4 offset, 8 first, 16 base, 32
      /// base_detail, 64 base_time, 128 base_hash. The two strings record presence by being
      /// non-null instead.
      /// </summary>
      private int _hasBits0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<InventoryDetail> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Takes the first nested type of the outer message's descriptor, since this entry is the
        // only type nested inside that message.
        get { return global::CUserMessage_Inventory_Response.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public InventoryDetail() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public InventoryDetail(InventoryDetail other) : this() {
        // Copies the presence mask and the raw backing fields, so presence in the copy matches the
        // source exactly.
        _hasBits0 = other._hasBits0;
        index_ = other.index_;
        primary_ = other.primary_;
        offset_ = other.offset_;
        first_ = other.first_;
        base_ = other.base_;
        // Strings are immutable, so sharing the same reference between the copy and the source
        // cannot let one change the other.
        name_ = other.name_;
        baseName_ = other.baseName_;
        baseDetail_ = other.baseDetail_;
        baseTime_ = other.baseTime_;
        baseHash_ = other.baseHash_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public InventoryDetail Clone() {
        // Returns an independent copy through the copy constructor. RepeatedField.Clone in the
        // outer message can use this when it copies the lists.
        return new InventoryDetail(this);
      }

      /// <summary>Field number for the "index" field.</summary>
      public const int IndexFieldNumber = 1;
      private static readonly int IndexDefaultValue = 0;

      private int index_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Index {
        // Presence is tracked by bit 1. An unset index reads as 0 and is not written.
        get { if ((_hasBits0 & 1) != 0) { return index_; } else { return IndexDefaultValue; } }
        set {
          _hasBits0 |= 1;
          index_ = value;
        }
      }
      /// <summary>Gets whether the "index" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasIndex {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "index" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearIndex() {
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "primary" field.</summary>
      public const int PrimaryFieldNumber = 2;
      private static readonly long PrimaryDefaultValue = 0L;

      private long primary_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public long Primary {
        // Presence is tracked by bit 2. The value is a 64-bit number written as a varint.
        get { if ((_hasBits0 & 2) != 0) { return primary_; } else { return PrimaryDefaultValue; } }
        set {
          _hasBits0 |= 2;
          primary_ = value;
        }
      }
      /// <summary>Gets whether the "primary" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasPrimary {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the "primary" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearPrimary() {
        _hasBits0 &= ~2;
      }

      /// <summary>Field number for the "offset" field.</summary>
      public const int OffsetFieldNumber = 3;
      private static readonly long OffsetDefaultValue = 0L;

      private long offset_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public long Offset {
        // Presence is tracked by bit 4. It follows the same rules as primary.
        get { if ((_hasBits0 & 4) != 0) { return offset_; } else { return OffsetDefaultValue; } }
        set {
          _hasBits0 |= 4;
          offset_ = value;
        }
      }
      /// <summary>Gets whether the "offset" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasOffset {
        get { return (_hasBits0 & 4) != 0; }
      }
      /// <summary>Clears the value of the "offset" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearOffset() {
        _hasBits0 &= ~4;
      }

      /// <summary>Field number for the "first" field.</summary>
      public const int FirstFieldNumber = 4;
      private static readonly long FirstDefaultValue = 0L;

      private long first_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public long First {
        // Presence is tracked by bit 8. An unset value reads as 0L.
        get { if ((_hasBits0 & 8) != 0) { return first_; } else { return FirstDefaultValue; } }
        set {
          _hasBits0 |= 8;
          first_ = value;
        }
      }
      /// <summary>Gets whether the "first" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasFirst {
        get { return (_hasBits0 & 8) != 0; }
      }
      /// <summary>Clears the value of the "first" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearFirst() {
        _hasBits0 &= ~8;
      }

      /// <summary>Field number for the "base" field.</summary>
      public const int BaseFieldNumber = 5;
      private static readonly long BaseDefaultValue = 0L;

      private long base_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public long Base {
        // Presence is tracked by bit 16, the last of the 64-bit fields.
        get { if ((_hasBits0 & 16) != 0) { return base_; } else { return BaseDefaultValue; } }
        set {
          _hasBits0 |= 16;
          base_ = value;
        }
      }
      /// <summary>Gets whether the "base" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasBase {
        get { return (_hasBits0 & 16) != 0; }
      }
      /// <summary>Clears the value of the "base" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearBase() {
        _hasBits0 &= ~16;
      }

      /// <summary>Field number for the "name" field.</summary>
      public const int NameFieldNumber = 6;
      private static readonly string NameDefaultValue = "";

      private string name_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string Name {
        // Returns the default while name_ is null. HasName, not the returned value, tells an unset
        // name apart from an empty one.
        get { return name_ ?? NameDefaultValue; }
        set {
          // CheckNotNull throws ArgumentNullException for null, so ClearName is the only way to
          // unset the field. Setting an empty string marks it present, and it is written as tag 50
          // with length 0.
          name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "name" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasName {
        // Presence is tracked by the null reference rather than by a bit in the mask.
        get { return name_ != null; }
      }
      /// <summary>Clears the value of the "name" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearName() {
        name_ = null;
      }

      /// <summary>Field number for the "base_name" field.</summary>
      public const int BaseNameFieldNumber = 7;
      private static readonly string BaseNameDefaultValue = "";

      private string baseName_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string BaseName {
        get { return baseName_ ?? BaseNameDefaultValue; }
        set {
          // Null is rejected in the same way as for Name. Use ClearBaseName to unset the field.
          baseName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "base_name" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasBaseName {
        get { return baseName_ != null; }
      }
      /// <summary>Clears the value of the "base_name" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearBaseName() {
        baseName_ = null;
      }

      /// <summary>Field number for the "base_detail" field.</summary>
      public const int BaseDetailFieldNumber = 8;
      private static readonly int BaseDetailDefaultValue = 0;

      private int baseDetail_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int BaseDetail {
        // Presence is tracked by bit 32. The bit numbers run in declaration order and skip the two
        // string fields.
        get { if ((_hasBits0 & 32) != 0) { return baseDetail_; } else { return BaseDetailDefaultValue; } }
        set {
          _hasBits0 |= 32;
          baseDetail_ = value;
        }
      }
      /// <summary>Gets whether the "base_detail" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasBaseDetail {
        get { return (_hasBits0 & 32) != 0; }
      }
      /// <summary>Clears the value of the "base_detail" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearBaseDetail() {
        _hasBits0 &= ~32;
      }

      /// <summary>Field number for the "base_time" field.</summary>
      public const int BaseTimeFieldNumber = 9;
      private static readonly int BaseTimeDefaultValue = 0;

      private int baseTime_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int BaseTime {
        // Presence is tracked by bit 64. An unset base_time reads as 0.
        get { if ((_hasBits0 & 64) != 0) { return baseTime_; } else { return BaseTimeDefaultValue; } }
        set {
          _hasBits0 |= 64;
          baseTime_ = value;
        }
      }
      /// <summary>Gets whether the "base_time" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasBaseTime {
        get { return (_hasBits0 & 64) != 0; }
      }
      /// <summary>Clears the value of the "base_time" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearBaseTime() {
        _hasBits0 &= ~64;
      }

      /// <summary>Field number for the "base_hash" field.</summary>
      public const int BaseHashFieldNumber = 10;
      private static readonly int BaseHashDefaultValue = 0;

      private int baseHash_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int BaseHash {
        // Presence is tracked by bit 128, the highest bit this mask uses.
        get { if ((_hasBits0 & 128) != 0) { return baseHash_; } else { return BaseHashDefaultValue; } }
        set {
          _hasBits0 |= 128;
          baseHash_ = value;
        }
      }
      /// <summary>Gets whether the "base_hash" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasBaseHash {
        get { return (_hasBits0 & 128) != 0; }
      }
      /// <summary>Clears the value of the "base_hash" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearBaseHash() {
        _hasBits0 &= ~128;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        // Any object of another type becomes null after the cast, and the typed overload returns
        // false for it.
        return Equals(other as InventoryDetail);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(InventoryDetail other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compares values through the getters, so unset fields and fields set explicitly to their
        // default compare equal.
        if (Index != other.Index) return false;
        if (Primary != other.Primary) return false;
        if (Offset != other.Offset) return false;
        if (First != other.First) return false;
        if (Base != other.Base) return false;
        // The string == operator compares text ordinally, and an unset name is compared as the
        // getter's default.
        if (Name != other.Name) return false;
        if (BaseName != other.BaseName) return false;
        if (BaseDetail != other.BaseDetail) return false;
        if (BaseTime != other.BaseTime) return false;
        if (BaseHash != other.BaseHash) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        // Starts from 1 and XORs in each present field. The strings contribute only while they are
        // non-null.
        int hash = 1;
        if (HasIndex) hash ^= Index.GetHashCode();
        if (HasPrimary) hash ^= Primary.GetHashCode();
        if (HasOffset) hash ^= Offset.GetHashCode();
        if (HasFirst) hash ^= First.GetHashCode();
        if (HasBase) hash ^= Base.GetHashCode();
        if (HasName) hash ^= Name.GetHashCode();
        if (HasBaseName) hash ^= BaseName.GetHashCode();
        if (HasBaseDetail) hash ^= BaseDetail.GetHashCode();
        if (HasBaseTime) hash ^= BaseTime.GetHashCode();
        if (HasBaseHash) hash ^= BaseHash.GetHashCode();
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
        // Hands the stream to InternalWriteTo through WriteRawMessage.
        output.WriteRawMessage(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (HasIndex) {
          // Tag 8 is field 1 with wire type 0. A negative index is sign-extended and takes 10
          // bytes.
          output.WriteRawTag(8);
          output.WriteInt32(Index);
        }
        if (HasPrimary) {
          output.WriteRawTag(16);
          // Tag 16 is field 2 as a 64-bit varint. Offset, first and base below follow with tags
          // 24, 32 and 40.
          output.WriteInt64(Primary);
        }
        if (HasOffset) {
          output.WriteRawTag(24);
          output.WriteInt64(Offset);
        }
        if (HasFirst) {
          output.WriteRawTag(32);
          output.WriteInt64(First);
        }
        if (HasBase) {
          output.WriteRawTag(40);
          output.WriteInt64(Base);
        }
        if (HasName) {
          // Tag 50 is field 6 with wire type 2. The string is written as a byte-length prefix
          // followed by its UTF-8 bytes.
          output.WriteRawTag(50);
          output.WriteString(Name);
        }
        if (HasBaseName) {
          // Tag 58 is field 7, encoded as length-prefixed UTF-8 like name.
          output.WriteRawTag(58);
          output.WriteString(BaseName);
        }
        if (HasBaseDetail) {
          // Tag 64 is field 8 with wire type 0. It uses the same number as the outer platform tag,
          // which is harmless because each message has its own tag space.
          output.WriteRawTag(64);
          output.WriteInt32(BaseDetail);
        }
        if (HasBaseTime) {
          output.WriteRawTag(72);
          output.WriteInt32(BaseTime);
        }
        if (HasBaseHash) {
          output.WriteRawTag(80);
          output.WriteInt32(BaseHash);
        }
        if (_unknownFields != null) {
          // Unknown fields are appended after the known fields, so they round-trip unchanged.
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (HasIndex) {
          // One tag byte plus the varint size. Index 5 takes 2 bytes in total, and index -1 takes
          // 11.
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
        }
        if (HasPrimary) {
          size += 1 + pb::CodedOutputStream.ComputeInt64Size(Primary);
        }
        if (HasOffset) {
          size += 1 + pb::CodedOutputStream.ComputeInt64Size(Offset);
        }
        if (HasFirst) {
          size += 1 + pb::CodedOutputStream.ComputeInt64Size(First);
        }
        if (HasBase) {
          size += 1 + pb::CodedOutputStream.ComputeInt64Size(Base);
        }
        if (HasName) {
          // ComputeStringSize counts the length prefix plus the UTF-8 bytes. Name "abc" takes 1 +
          // 3 bytes there, so 5 bytes in total with the tag.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
        }
        if (HasBaseName) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(BaseName);
        }
        if (HasBaseDetail) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseDetail);
        }
        if (HasBaseTime) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseTime);
        }
        if (HasBaseHash) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseHash);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        // Must match InternalWriteTo byte for byte. The outer message counts this value into each
        // entry's length prefix.
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(InventoryDetail other) {
        // A null source is ignored and leaves this entry unchanged.
        if (other == null) {
          return;
        }
        // Copies only fields the source has set. An unset field in the source never clears a value
        // here.
        if (other.HasIndex) {
          Index = other.Index;
        }
        if (other.HasPrimary) {
          Primary = other.Primary;
        }
        if (other.HasOffset) {
          Offset = other.Offset;
        }
        if (other.HasFirst) {
          First = other.First;
        }
        if (other.HasBase) {
          Base = other.Base;
        }
        if (other.HasName) {
          // Assigns through the setter, which cannot fail here because a set name is never null.
          Name = other.Name;
        }
        if (other.HasBaseName) {
          BaseName = other.BaseName;
        }
        if (other.HasBaseDetail) {
          BaseDetail = other.BaseDetail;
        }
        if (other.HasBaseTime) {
          BaseTime = other.BaseTime;
        }
        if (other.HasBaseHash) {
          BaseHash = other.BaseHash;
        }
        // Combines both sets of unrecognised fields so neither side's unknown data is lost.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        // Reads into the current contents through InternalMergeFrom without clearing them first.
        input.ReadRawMessage(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // Stops when ReadTag returns 0, which happens at the end of this entry's length-limited
        // span when it is read inside the outer message.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              // Tags not listed below, including known numbers sent with another wire type, are
              // stored as unknown fields.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              // A repeated tag overwrites the earlier value, so the last index read wins.
              Index = input.ReadInt32();
              break;
            }
            case 16: {
              Primary = input.ReadInt64();
              break;
            }
            case 24: {
              Offset = input.ReadInt64();
              break;
            }
            case 32: {
              First = input.ReadInt64();
              break;
            }
            case 40: {
              Base = input.ReadInt64();
              break;
            }
            case 50: {
              // ReadString reads the length prefix and decodes that many bytes as UTF-8 text.
              Name = input.ReadString();
              break;
            }
            case 58: {
              BaseName = input.ReadString();
              break;
            }
            case 64: {
              BaseDetail = input.ReadInt32();
              break;
            }
            case 72: {
              BaseTime = input.ReadInt32();
              break;
            }
            case 80: {
              // The last known field. Any tag above 80 falls through to the unknown-field branch.
              BaseHash = input.ReadInt32();
              break;
            }
          }

        }
      }

    }
  }
  #endregion

}
#endregion


#endregion Designer generated code
