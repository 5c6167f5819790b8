/*
 * Holds one item-checksum response message and its nested per-item detail message. Each keeps its
 * optional scalar fields behind a presence bitmask, so an unset field reads as its default but
 * stays distinct from one explicitly set to that default. Parsing goes through Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which sends each wire tag to a setter or
 * list appender and keeps unrecognised tags in _unknownFields. Writing goes through WriteTo into
 * InternalWriteTo, which emits only present fields plus the kept unknown ones, and CalculateSize
 * must match that output byte for byte. A new field therefore needs its own bit and an entry in
 * the copy constructor, Equals, GetHashCode, both writers, CalculateSize and both MergeFrom paths.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class CUserMessage_UtilMsg_Response : pb::IMessage<CUserMessage_UtilMsg_Response>
    , pb::IBufferMessage
{
  /// <summary>
  /// Fields whose tags this type does not recognise, kept so they are written back out unchanged;
  /// stays null until the first such field is read or merged.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// One bit per optional scalar: 1 crc, 2 item_count, 4 crc2, 8 item_count2, 16 client_timestamp,
  /// 32 platform, 64 itemgroup, 128 total_count, 256 total_count2. Repeated fields need no bit
  /// because an empty list counts as absent.
  /// </summary>
  private int _hasBits0;
  /// <summary>
  /// Shared parser that creates each instance through the parameterless constructor and then merges
  /// the input into it.
  /// </summary>
  private static readonly pb::MessageParser<CUserMessage_UtilMsg_Response> _parser = new pb::MessageParser<CUserMessage_UtilMsg_Response>(() => new CUserMessage_UtilMsg_Response());
  public static pb::MessageParser<CUserMessage_UtilMsg_Response> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Looks the descriptor up by position in the message list of the reflection descriptor, so
    // this index must match that list's order.
    get { return global::UsermessagesReflection.Descriptor.MessageTypes[44]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CUserMessage_UtilMsg_Response() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CUserMessage_UtilMsg_Response(CUserMessage_UtilMsg_Response other) : this() {
    // Copying the bitmask along with the raw values keeps every HasXxx answer the same on the
    // copy.
    _hasBits0 = other._hasBits0;
    crc_ = other.crc_;
    itemCount_ = other.itemCount_;
    crc2_ = other.crc2_;
    itemCount2_ = other.itemCount2_;
    // Repeated fields get their own lists here, so later adds or removes on the copy do not reach
    // the source.
    crcPart_ = other.crcPart_.Clone();
    crcPart2_ = other.crcPart2_.Clone();
    clientTimestamp_ = other.clientTimestamp_;
    platform_ = other.platform_;
    itemdetails_ = other.itemdetails_.Clone();
    itemgroup_ = other.itemgroup_;
    totalCount_ = other.totalCount_;
    totalCount2_ = other.totalCount2_;
    // Unknown fields are cloned too, so the copy writes them out again just as the source would.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CUserMessage_UtilMsg_Response Clone() {
    return new CUserMessage_UtilMsg_Response(this);
  }

  /// <summary>Field number for the "crc" field.</summary>
  public const int CrcFieldNumber = 1;
  /// <summary>
  /// Value Crc returns while bit 1 of _hasBits0 is clear.
  /// </summary>
  private readonly static uint CrcDefaultValue = 0;

  private uint crc_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Crc {
    // A cleared field may still hold its last value in crc_; the bit test hides it behind the
    // default.
    get { if ((_hasBits0 & 1) != 0) { return crc_; } else { return CrcDefaultValue; } }
    set {
      // Setting always marks the field present, even for the default value, so Crc = 0 is still
      // emitted on the wire.
      _hasBits0 |= 1;
      crc_ = value;
    }
  }
  /// <summary>Gets whether the "crc" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasCrc {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "crc" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearCrc() {
    // Only the presence bit is dropped; crc_ keeps its old value but the getter no longer returns
    // it.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "item_count" field.</summary>
  public const int ItemCountFieldNumber = 2;
  private readonly static int ItemCountDefaultValue = 0;

  private int itemCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int ItemCount {
    get { if ((_hasBits0 & 2) != 0) { return itemCount_; } else { return ItemCountDefaultValue; } }
    set {
      // Bit 2 marks item_count present for HasItemCount, the writers and MergeFrom.
      _hasBits0 |= 2;
      itemCount_ = value;
    }
  }
  /// <summary>Gets whether the "item_count" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasItemCount {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "item_count" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearItemCount() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "crc2" field.</summary>
  public const int Crc2FieldNumber = 3;
  private readonly static uint Crc2DefaultValue = 0;

  private uint crc2_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Crc2 {
    get { if ((_hasBits0 & 4) != 0) { return crc2_; } else { return Crc2DefaultValue; } }
    set {
      // Bit 4 is crc2's presence flag; like crc it is a fixed 32-bit field on the wire.
      _hasBits0 |= 4;
      crc2_ = value;
    }
  }
  /// <summary>Gets whether the "crc2" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasCrc2 {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "crc2" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearCrc2() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "item_count2" field.</summary>
  public const int ItemCount2FieldNumber = 4;
  private readonly static int ItemCount2DefaultValue = 0;

  private int itemCount2_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int ItemCount2 {
    get { if ((_hasBits0 & 8) != 0) { return itemCount2_; } else { return ItemCount2DefaultValue; } }
    set {
      // Bit 8 tracks item_count2.
      _hasBits0 |= 8;
      itemCount2_ = value;
    }
  }
  /// <summary>Gets whether the "item_count2" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasItemCount2 {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "item_count2" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearItemCount2() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "crc_part" field.</summary>
  public const int CrcPartFieldNumber = 5;
  /// <summary>
  /// 40 = 5 &lt;&lt; 3 | 0, field 5 with varint wire type, so WriteTo emits each element with its
  /// own tag instead of a packed block.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_crcPart_codec
      = pb::FieldCodec.ForInt32(40);
  /// <summary>
  /// The list is readonly: callers change its contents through CrcPart but cannot swap it for
  /// another instance.
  /// </summary>
  private readonly pbc::RepeatedField<int> crcPart_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<int> CrcPart {
    get { return crcPart_; }
  }

  /// <summary>Field number for the "crc_part2" field.</summary>
  public const int CrcPart2FieldNumber = 6;
  /// <summary>
  /// 48 = 6 &lt;&lt; 3 | 0, field 6 written as one varint element per entry.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_crcPart2_codec
      = pb::FieldCodec.ForInt32(48);
  private readonly pbc::RepeatedField<int> crcPart2_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<int> CrcPart2 {
    get { return crcPart2_; }
  }

  /// <summary>Field number for the "client_timestamp" field.</summary>
  public const int ClientTimestampFieldNumber = 7;
  private readonly static int ClientTimestampDefaultValue = 0;

  private int clientTimestamp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int ClientTimestamp {
    get { if ((_hasBits0 & 16) != 0) { return clientTimestamp_; } else { return ClientTimestampDefaultValue; } }
    set {
      // Bit 16 tracks client_timestamp.
      _hasBits0 |= 16;
      clientTimestamp_ = value;
    }
  }
  /// <summary>Gets whether the "client_timestamp" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasClientTimestamp {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "client_timestamp" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearClientTimestamp() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "platform" field.</summary>
  public const int PlatformFieldNumber = 8;
  private readonly static int PlatformDefaultValue = 0;

  private int platform_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Platform {
    get { if ((_hasBits0 & 32) != 0) { return platform_; } else { return PlatformDefaultValue; } }
    set {
      // Bit 32 tracks platform.
      _hasBits0 |= 32;
      platform_ = value;
    }
  }
  /// <summary>Gets whether the "platform" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasPlatform {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "platform" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearPlatform() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "itemdetails" field.</summary>
  public const int ItemdetailsFieldNumber = 9;
  /// <summary>
  /// 74 = 9 &lt;&lt; 3 | 2: each detail is a length-delimited nested message, read back through
  /// ItemDetail.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::CUserMessage_UtilMsg_Response.Types.ItemDetail> _repeated_itemdetails_codec
      = pb::FieldCodec.ForMessage(74, global::CUserMessage_UtilMsg_Response.Types.ItemDetail.Parser);
  private readonly pbc::RepeatedField<global::CUserMessage_UtilMsg_Response.Types.ItemDetail> itemdetails_ = new pbc::RepeatedField<global::CUserMessage_UtilMsg_Response.Types.ItemDetail>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::CUserMessage_UtilMsg_Response.Types.ItemDetail> Itemdetails {
    get { return itemdetails_; }
  }

  /// <summary>Field number for the "itemgroup" field.</summary>
  public const int ItemgroupFieldNumber = 10;
  private readonly static int ItemgroupDefaultValue = 0;

  private int itemgroup_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Itemgroup {
    get { if ((_hasBits0 & 64) != 0) { return itemgroup_; } else { return ItemgroupDefaultValue; } }
    set {
      // Bit 64 tracks itemgroup.
      _hasBits0 |= 64;
      itemgroup_ = value;
    }
  }
  /// <summary>Gets whether the "itemgroup" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasItemgroup {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "itemgroup" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearItemgroup() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "total_count" field.</summary>
  public const int TotalCountFieldNumber = 11;
  private readonly static int TotalCountDefaultValue = 0;

  private int totalCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int TotalCount {
    get { if ((_hasBits0 & 128) != 0) { return totalCount_; } else { return TotalCountDefaultValue; } }
    set {
      // Bit 128 tracks total_count.
      _hasBits0 |= 128;
      totalCount_ = value;
    }
  }
  /// <summary>Gets whether the "total_count" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasTotalCount {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "total_count" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearTotalCount() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "total_count2" field.</summary>
  public const int TotalCount2FieldNumber = 12;
  private readonly static int TotalCount2DefaultValue = 0;

  private int totalCount2_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int TotalCount2 {
    get { if ((_hasBits0 & 256) != 0) { return totalCount2_; } else { return TotalCount2DefaultValue; } }
    set {
      // Bit 256 tracks total_count2, the highest bit in use.
      _hasBits0 |= 256;
      totalCount2_ = value;
    }
  }
  /// <summary>Gets whether the "total_count2" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasTotalCount2 {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "total_count2" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearTotalCount2() {
    _hasBits0 &= ~256;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // A null or differently typed argument becomes null through the as cast and is then reported
    // unequal.
    return Equals(other as CUserMessage_UtilMsg_Response);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CUserMessage_UtilMsg_Response other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Scalars compare through their getters, so an unset Crc equals one set to 0 even though
    // HasCrc differs between them.
    if (Crc != other.Crc) return false;
    if (ItemCount != other.ItemCount) return false;
    if (Crc2 != other.Crc2) return false;
    if (ItemCount2 != other.ItemCount2) return false;
    // Repeated fields compare element by element in order, so [1,2] and [2,1] are unequal.
    if(!crcPart_.Equals(other.crcPart_)) return false;
    if(!crcPart2_.Equals(other.crcPart2_)) return false;
    if (ClientTimestamp != other.ClientTimestamp) return false;
    if (Platform != other.Platform) return false;
    if(!itemdetails_.Equals(other.itemdetails_)) return false;
    if (Itemgroup != other.Itemgroup) return false;
    if (TotalCount != other.TotalCount) return false;
    if (TotalCount2 != other.TotalCount2) return false;
    // Unknown fields also count, so equal known fields with different unrecognised data still
    // compare unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each present field. A field set to 0 adds 0.GetHashCode() = 0 and
    // leaves the hash unchanged, which matches Equals treating unset and zero alike.
    int hash = 1;
    if (HasCrc) hash ^= Crc.GetHashCode();
    if (HasItemCount) hash ^= ItemCount.GetHashCode();
    if (HasCrc2) hash ^= Crc2.GetHashCode();
    if (HasItemCount2) hash ^= ItemCount2.GetHashCode();
    hash ^= crcPart_.GetHashCode();
    hash ^= crcPart2_.GetHashCode();
    if (HasClientTimestamp) hash ^= ClientTimestamp.GetHashCode();
    if (HasPlatform) hash ^= Platform.GetHashCode();
    hash ^= itemdetails_.GetHashCode();
    if (HasItemgroup) hash ^= Itemgroup.GetHashCode();
    if (HasTotalCount) hash ^= TotalCount.GetHashCode();
    if (HasTotalCount2) hash ^= TotalCount2.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Renders the message as JSON text for diagnostics.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls InternalWriteTo below with a write context over this stream.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // 13 = 1 << 3 | 5: field 1 with the fixed 32-bit wire type, so Crc always takes four bytes
    // after its tag.
    if (HasCrc) {
      output.WriteRawTag(13);
      output.WriteFixed32(Crc);
    }
    if (HasItemCount) {
      // 16 = 2 << 3 | 0, a varint; a negative int32 is sign-extended and takes ten bytes.
      output.WriteRawTag(16);
      output.WriteInt32(ItemCount);
    }
    if (HasCrc2) {
      output.WriteRawTag(29);
      output.WriteFixed32(Crc2);
    }
    if (HasItemCount2) {
      output.WriteRawTag(32);
      output.WriteInt32(ItemCount2);
    }
    // An empty list writes nothing; otherwise each element is written with the codec's tag.
    crcPart_.WriteTo(ref output, _repeated_crcPart_codec);
    crcPart2_.WriteTo(ref output, _repeated_crcPart2_codec);
    if (HasClientTimestamp) {
      output.WriteRawTag(56);
      output.WriteInt32(ClientTimestamp);
    }
    if (HasPlatform) {
      output.WriteRawTag(64);
      output.WriteInt32(Platform);
    }
    // Each detail is written as its tag, its length from ItemDetail.CalculateSize, then its bytes.
    itemdetails_.WriteTo(ref output, _repeated_itemdetails_codec);
    if (HasItemgroup) {
      output.WriteRawTag(80);
      output.WriteInt32(Itemgroup);
    }
    if (HasTotalCount) {
      output.WriteRawTag(88);
      output.WriteInt32(TotalCount);
    }
    if (HasTotalCount2) {
      output.WriteRawTag(96);
      output.WriteInt32(TotalCount2);
    }
    // Unrecognised fields go last, after every known field.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (HasCrc) {
      // One tag byte plus four fixed value bytes, 5 in all, whatever the value.
      size += 1 + 4;
    }
    if (HasItemCount) {
      // Every tag here fits in one byte because the highest tag is 12 << 3 = 96, below the 128
      // limit for a one-byte varint.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemCount);
    }
    if (HasCrc2) {
      size += 1 + 4;
    }
    if (HasItemCount2) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemCount2);
    }
    // Uses the same codecs as WriteTo, so the size and the written tags and encodings agree.
    size += crcPart_.CalculateSize(_repeated_crcPart_codec);
    size += crcPart2_.CalculateSize(_repeated_crcPart2_codec);
    if (HasClientTimestamp) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClientTimestamp);
    }
    if (HasPlatform) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Platform);
    }
    size += itemdetails_.CalculateSize(_repeated_itemdetails_codec);
    if (HasItemgroup) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Itemgroup);
    }
    if (HasTotalCount) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalCount);
    }
    if (HasTotalCount2) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalCount2);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CUserMessage_UtilMsg_Response other) {
    // Merging null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Only fields present in other overwrite; fields absent there keep this message's current
    // values.
    if (other.HasCrc) {
      Crc = other.Crc;
    }
    if (other.HasItemCount) {
      ItemCount = other.ItemCount;
    }
    if (other.HasCrc2) {
      Crc2 = other.Crc2;
    }
    if (other.HasItemCount2) {
      ItemCount2 = other.ItemCount2;
    }
    // Repeated fields append rather than replace: merging [1,2] into [3] gives [3,1,2].
    crcPart_.Add(other.crcPart_);
    crcPart2_.Add(other.crcPart2_);
    if (other.HasClientTimestamp) {
      ClientTimestamp = other.ClientTimestamp;
    }
    if (other.HasPlatform) {
      Platform = other.Platform;
    }
    itemdetails_.Add(other.itemdetails_);
    if (other.HasItemgroup) {
      Itemgroup = other.Itemgroup;
    }
    if (other.HasTotalCount) {
      TotalCount = other.TotalCount;
    }
    if (other.HasTotalCount2) {
      TotalCount2 = other.TotalCount2;
    }
    // Combines other's unknown fields with this message's own.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage runs InternalMergeFrom with a parse context; values already set stay unless
    // the input overrides them.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; each pass consumes exactly
    // one field.
    while ((tag = input.ReadTag()) != 0) {
    switch (tag) {
        default:
          // Any tag not listed, including a known field number with an unexpected wire type, is
          // stored as unknown instead of failing the parse.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 13: {
          // If a scalar field appears more than once, each read overwrites the last, so the final
          // occurrence wins.
          Crc = input.ReadFixed32();
          break;
        }
        case 16: {
          ItemCount = input.ReadInt32();
          break;
        }
        case 29: {
          Crc2 = input.ReadFixed32();
          break;
        }
        case 32: {
          ItemCount2 = input.ReadInt32();
          break;
        }
        // 42 = 5 << 3 | 2 is the packed length-delimited form and 40 the single-varint form;
        // accepting both lets either encoding add to crc_part.
        case 42:
        case 40: {
          crcPart_.AddEntriesFrom(ref input, _repeated_crcPart_codec);
          break;
        }
        case 50:
        // Likewise 50 is packed and 48 single for crc_part2.
        case 48: {
          crcPart2_.AddEntriesFrom(ref input, _repeated_crcPart2_codec);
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
          // Each tag-74 entry parses one ItemDetail and appends it to the list.
          itemdetails_.AddEntriesFrom(ref input, _repeated_itemdetails_codec);
          break;
        }
        case 80: {
          Itemgroup = input.ReadInt32();
          break;
        }
        case 88: {
          TotalCount = input.ReadInt32();
          break;
        }
        case 96: {
          TotalCount2 = input.ReadInt32();
          break;
        }
      }
    }
  }

  /// <summary>Container for nested types declared in the CUserMessage_UtilMsg_Response message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class Types {
    public sealed partial class ItemDetail : pb::IMessage<ItemDetail>
        , pb::IBufferMessage
    {
      /// <summary>
      /// Unrecognised fields of a single detail, kept and written back like the outer message's.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Bits 1 index, 2 hash, 4 crc; name has no bit and uses a null reference for absence.
      /// </summary>
      private int _hasBits0;
      private static readonly pb::MessageParser<ItemDetail> _parser = new pb::MessageParser<ItemDetail>(() => new ItemDetail());
      public static pb::MessageParser<ItemDetail> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pbr::MessageDescriptor Descriptor {
        // The detail's descriptor is the first nested type of the outer message's descriptor.
        get { return global::CUserMessage_UtilMsg_Response.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public ItemDetail() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public ItemDetail(ItemDetail other) : this() {
        // Copies the presence bits with the values so HasXxx matches on the clone.
        _hasBits0 = other._hasBits0;
        index_ = other.index_;
        hash_ = other.hash_;
        crc_ = other.crc_;
        // Strings are immutable, so sharing the reference gives an independent copy.
        name_ = other.name_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public ItemDetail Clone() {
        return new ItemDetail(this);
      }

      /// <summary>Field number for the "index" field.</summary>
      public const int IndexFieldNumber = 1;
      private readonly static int IndexDefaultValue = 0;

      private int index_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int Index {
        get { if ((_hasBits0 & 1) != 0) { return index_; } else { return IndexDefaultValue; } }
        set {
          // Bit 1 marks index present.
          _hasBits0 |= 1;
          index_ = value;
        }
      }
      /// <summary>Gets whether the "index" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool HasIndex {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "index" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void ClearIndex() {
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "hash" field.</summary>
      public const int HashFieldNumber = 2;
      private readonly static int HashDefaultValue = 0;

      private int hash_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int Hash {
        get { if ((_hasBits0 & 2) != 0) { return hash_; } else { return HashDefaultValue; } }
        set {
          // Bit 2 marks hash present.
          _hasBits0 |= 2;
          hash_ = value;
        }
      }
      /// <summary>Gets whether the "hash" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool HasHash {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the "hash" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void ClearHash() {
        _hasBits0 &= ~2;
      }

      /// <summary>Field number for the "crc" field.</summary>
      public const int CrcFieldNumber = 3;
      private readonly static int CrcDefaultValue = 0;

      private int crc_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int Crc {
        get { if ((_hasBits0 & 4) != 0) { return crc_; } else { return CrcDefaultValue; } }
        set {
          // Bit 4 marks crc present; this crc is a signed int, unlike the outer message's uint.
          _hasBits0 |= 4;
          crc_ = value;
        }
      }
      /// <summary>Gets whether the "crc" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool HasCrc {
        get { return (_hasBits0 & 4) != 0; }
      }
      /// <summary>Clears the value of the "crc" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void ClearCrc() {
        _hasBits0 &= ~4;
      }

      /// <summary>Field number for the "name" field.</summary>
      public const int NameFieldNumber = 4;
      private readonly static string NameDefaultValue = "";

      private string name_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string Name {
        // Presence is name_ being non-null; the getter substitutes NameDefaultValue when it is
        // null.
        get { return name_ ?? NameDefaultValue; }
        set {
          // Null is rejected, so ClearName is the only way to make the field absent again.
          name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "name" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool HasName {
        get { return name_ != null; }
      }
      /// <summary>Clears the value of the "name" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void ClearName() {
        name_ = null;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as ItemDetail);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(ItemDetail other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (Index != other.Index) return false;
        if (Hash != other.Hash) return false;
        if (Crc != other.Crc) return false;
        // Compares string values through the getters, so an unset name equals one set to
        // NameDefaultValue.
        if (Name != other.Name) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        int hash = 1;
        // Only present fields are mixed in, using the same XOR scheme as the outer message.
        if (HasIndex) hash ^= Index.GetHashCode();
        if (HasHash) hash ^= Hash.GetHashCode();
        if (HasCrc) hash ^= Crc.GetHashCode();
        if (HasName) hash ^= Name.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void WriteTo(pb::CodedOutputStream output) {
        output.WriteRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (HasIndex) {
          // 8 = 1 << 3 | 0, varint.
          output.WriteRawTag(8);
          output.WriteInt32(Index);
        }
        if (HasHash) {
          output.WriteRawTag(16);
          output.WriteInt32(Hash);
        }
        if (HasCrc) {
          // 24 = 3 << 3 | 0: this Crc is a varint, not the fixed 32-bit form the outer crc uses.
          output.WriteRawTag(24);
          output.WriteInt32(Crc);
        }
        if (HasName) {
          // 34 = 4 << 3 | 2: WriteString emits the UTF-8 byte length and then the bytes.
          output.WriteRawTag(34);
          output.WriteString(Name);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        int size = 0;
        if (HasIndex) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
        }
        if (HasHash) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hash);
        }
        if (HasCrc) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Crc);
        }
        if (HasName) {
          // Counts the length prefix plus the UTF-8 bytes, so a name with non-ASCII characters
          // costs more than its character count.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(ItemDetail other) {
        if (other == null) {
          return;
        }
        if (other.HasIndex) {
          Index = other.Index;
        }
        if (other.HasHash) {
          Hash = other.Hash;
        }
        if (other.HasCrc) {
          Crc = other.Crc;
        }
        if (other.HasName) {
          // Assigning through the property makes name_ non-null, so HasName becomes true here too.
          Name = other.Name;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(pb::CodedInputStream input) {
        input.ReadRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // Reads fields until ReadTag returns 0 at the end of this detail's bytes.
        while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
            default:
              // Tags not listed are kept as unknown instead of rejected.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              Index = input.ReadInt32();
              break;
            }
            case 16: {
              Hash = input.ReadInt32();
              break;
            }
            case 24: {
              Crc = input.ReadInt32();
              break;
            }
            case 34: {
              // Reading the same tag again replaces the earlier name.
              Name = input.ReadString();
              break;
            }
          }
        }
      }

    }

  }
}
#endregion

#endregion Designer generated code
