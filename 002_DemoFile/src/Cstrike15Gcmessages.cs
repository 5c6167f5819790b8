/*
 * Defines two message types that each carry a handful of optional unsigned fields and one repeated
 * ulong list, and convert themselves to and from the protobuf wire format. Both types use the same
 * layout. Optional scalars live in private backing fields, and a bit in _hasBits0 records whether
 * each one is set. Repeated values live in a RepeatedField that is never null, and any tag the
 * type does not recognize is kept in _unknownFields. Writing flows from WriteTo through
 * CodedOutputStream.WriteRawMessage into InternalWriteTo. Parsing flows from Parser or
 * MergeFrom(CodedInputStream) through ReadRawMessage into InternalMergeFrom, which goes through
 * the public setters so that every parsed field marks its bit. CalculateSize must count exactly
 * what InternalWriteTo emits, because the library relies on that number for buffer sizes and
 * length prefixes.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Six optional scalars use bits 1 through 32 of _hasBits0. The repeated VolatileShop list has no
/// presence bit: it is simply empty or not.
/// </summary>
public sealed class CMsgGCCstrike15_v2_ClientRedeemMissionReward : pb::IMessage<CMsgGCCstrike15_v2_ClientRedeemMissionReward>
    , pb::IBufferMessage
{
  /// <summary>
  /// Stays null until an unrecognized tag is parsed or merged in, which is why every method that
  /// reads it checks for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bit layout: 1 CampaignId, 2 RedeemId, 4 RedeemableBalance, 8 ExpectedCost, 16 BidControl, 32
  /// SouvenirMatchid. A further optional field would take 64.
  /// </summary>
  private int _hasBits0;
  /// <summary>
  /// The factory yields an empty instance, and the parser then merges the input bytes into it.
  /// </summary>
  private static readonly pb::MessageParser<CMsgGCCstrike15_v2_ClientRedeemMissionReward> _parser = new pb::MessageParser<CMsgGCCstrike15_v2_ClientRedeemMissionReward>(() => new CMsgGCCstrike15_v2_ClientRedeemMissionReward());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgGCCstrike15_v2_ClientRedeemMissionReward> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this message's descriptor by its position in the list held by
    // Cstrike15GcmessagesReflection.
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[54]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCstrike15_v2_ClientRedeemMissionReward() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCstrike15_v2_ClientRedeemMissionReward(CMsgGCCstrike15_v2_ClientRedeemMissionReward other) : this() {
    // Copies the raw bits and every backing value, including values of cleared fields. The getters
    // mask those, so the copy still compares equal to the source.
    _hasBits0 = other._hasBits0;
    campaignId_ = other.campaignId_;
    redeemId_ = other.redeemId_;
    redeemableBalance_ = other.redeemableBalance_;
    expectedCost_ = other.expectedCost_;
    bidControl_ = other.bidControl_;
    // The list is cloned rather than shared, so adding to the copy's VolatileShop leaves the
    // source's list unchanged.
    volatileShop_ = other.volatileShop_.Clone();
    souvenirMatchid_ = other.souvenirMatchid_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCstrike15_v2_ClientRedeemMissionReward Clone() {
    // Every field is a value type or a cloned collection, so the result shares no mutable state
    // with this instance.
    return new CMsgGCCstrike15_v2_ClientRedeemMissionReward(this);
  }

  /// <summary>Field number for the "campaign_id" field.</summary>
  public const int CampaignIdFieldNumber = 1;
  /// <summary>
  /// The getter returns this value whenever bit 1 is clear, whatever campaignId_ holds.
  /// </summary>
  private readonly static uint CampaignIdDefaultValue = 0;

  private uint campaignId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint CampaignId {
    // Returns 0 both when the field is unset and when it was set to 0. Only HasCampaignId tells
    // the two apart.
    get { if ((_hasBits0 & 1) != 0) { return campaignId_; } else { return CampaignIdDefaultValue; } }
    set {
      // Even assigning 0 sets the bit, so a zero is then serialized as a two-byte field instead of
      // being omitted.
      _hasBits0 |= 1;
      campaignId_ = value;
    }
  }
  /// <summary>Gets whether the "campaign_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasCampaignId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "campaign_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearCampaignId() {
    // Only the bit is dropped. campaignId_ keeps its old value, but the getter, the writer, the
    // size and the hash all ignore it from now on.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "redeem_id" field.</summary>
  public const int RedeemIdFieldNumber = 2;
  private readonly static uint RedeemIdDefaultValue = 0;

  private uint redeemId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint RedeemId {
    // Same pattern as CampaignId, using bit 2.
    get { if ((_hasBits0 & 2) != 0) { return redeemId_; } else { return RedeemIdDefaultValue; } }
    set {
      _hasBits0 |= 2;
      redeemId_ = value;
    }
  }
  /// <summary>Gets whether the "redeem_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRedeemId {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "redeem_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRedeemId() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "redeemable_balance" field.</summary>
  public const int RedeemableBalanceFieldNumber = 3;
  private readonly static uint RedeemableBalanceDefaultValue = 0;

  private uint redeemableBalance_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint RedeemableBalance {
    get { if ((_hasBits0 & 4) != 0) { return redeemableBalance_; } else { return RedeemableBalanceDefaultValue; } }
    set {
      _hasBits0 |= 4;
      redeemableBalance_ = value;
    }
  }
  /// <summary>Gets whether the "redeemable_balance" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRedeemableBalance {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "redeemable_balance" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRedeemableBalance() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "expected_cost" field.</summary>
  public const int ExpectedCostFieldNumber = 4;
  private readonly static uint ExpectedCostDefaultValue = 0;

  private uint expectedCost_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ExpectedCost {
    get { if ((_hasBits0 & 8) != 0) { return expectedCost_; } else { return ExpectedCostDefaultValue; } }
    set {
      _hasBits0 |= 8;
      expectedCost_ = value;
    }
  }
  /// <summary>Gets whether the "expected_cost" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasExpectedCost {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "expected_cost" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearExpectedCost() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "bid_control" field.</summary>
  public const int BidControlFieldNumber = 5;
  /// <summary>
  /// BidControl is the only signed field. A negative value encodes as a ten-byte varint, so -1
  /// costs 1 + 10 = 11 bytes in CalculateSize.
  /// </summary>
  private readonly static int BidControlDefaultValue = 0;

  private int bidControl_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BidControl {
    get { if ((_hasBits0 & 16) != 0) { return bidControl_; } else { return BidControlDefaultValue; } }
    set {
      _hasBits0 |= 16;
      bidControl_ = value;
    }
  }
  /// <summary>Gets whether the "bid_control" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasBidControl {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "bid_control" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearBidControl() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "volatile_shop" field.</summary>
  public const int VolatileShopFieldNumber = 6;
  /// <summary>
  /// Tag 48 is field 6 shifted left three bits with wire type 0 (varint). Because that wire type is
  /// not length-delimited, the library writes each element with its own tag rather than as one
  /// packed block.
  /// </summary>
  private static readonly pb::FieldCodec<ulong> _repeated_volatileShop_codec
      = pb::FieldCodec.ForUInt64(48);
  /// <summary>
  /// Readonly and exposed without a setter, so callers change the list in place. It is never null.
  /// </summary>
  private readonly pbc::RepeatedField<ulong> volatileShop_ = new pbc::RepeatedField<ulong>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<ulong> VolatileShop {
    get { return volatileShop_; }
  }

  /// <summary>Field number for the "souvenir_matchid" field.</summary>
  public const int SouvenirMatchidFieldNumber = 7;
  private readonly static ulong SouvenirMatchidDefaultValue = 0UL;

  private ulong souvenirMatchid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong SouvenirMatchid {
    // Bit 32 guards this ulong. Its tag 56 is field 7 with wire type 0.
    get { if ((_hasBits0 & 32) != 0) { return souvenirMatchid_; } else { return SouvenirMatchidDefaultValue; } }
    set {
      _hasBits0 |= 32;
      souvenirMatchid_ = value;
    }
  }
  /// <summary>Gets whether the "souvenir_matchid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSouvenirMatchid {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "souvenir_matchid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSouvenirMatchid() {
    _hasBits0 &= ~32;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The "as" cast yields null for any other type, and the typed overload returns false for null.
    return Equals(other as CMsgGCCstrike15_v2_ClientRedeemMissionReward);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgGCCstrike15_v2_ClientRedeemMissionReward other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares getter values, so an unset field equals one explicitly set to 0. For example, a
    // message with CampaignId cleared equals one with CampaignId = 0, even though the second
    // serializes two more bytes.
    if (CampaignId != other.CampaignId) return false;
    if (RedeemId != other.RedeemId) return false;
    if (RedeemableBalance != other.RedeemableBalance) return false;
    if (ExpectedCost != other.ExpectedCost) return false;
    if (BidControl != other.BidControl) return false;
    // Element-wise and order-sensitive: [1, 2] does not equal [2, 1].
    if(!volatileShop_.Equals(other.volatileShop_)) return false;
    if (SouvenirMatchid != other.SouvenirMatchid) return false;
    // The static object.Equals makes two null unknown-field sets compare equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Only set fields are mixed in. A zero value hashes to 0, and XOR with 0 leaves the hash
    // unchanged, so the unset-versus-zero case hashes the same, just as Equals treats it.
    int hash = 1;
    if (HasCampaignId) hash ^= CampaignId.GetHashCode();
    if (HasRedeemId) hash ^= RedeemId.GetHashCode();
    if (HasRedeemableBalance) hash ^= RedeemableBalance.GetHashCode();
    if (HasExpectedCost) hash ^= ExpectedCost.GetHashCode();
    if (HasBidControl) hash ^= BidControl.GetHashCode();
    hash ^= volatileShop_.GetHashCode();
    if (HasSouvenirMatchid) hash ^= SouvenirMatchid.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces JSON text for diagnostics. It is not the wire encoding.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls back into InternalWriteTo below through the IBufferMessage interface.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each tag byte is the field number shifted left three bits with wire type 0: 8 is field 1, 16
    // field 2, 24 field 3, 32 field 4, 40 field 5. Fields are written in number order, and only
    // those whose bit is set.
    if (HasCampaignId) {
      output.WriteRawTag(8);
      output.WriteUInt32(CampaignId);
    }
    if (HasRedeemId) {
      output.WriteRawTag(16);
      output.WriteUInt32(RedeemId);
    }
    if (HasRedeemableBalance) {
      output.WriteRawTag(24);
      output.WriteUInt32(RedeemableBalance);
    }
    if (HasExpectedCost) {
      output.WriteRawTag(32);
      output.WriteUInt32(ExpectedCost);
    }
    if (HasBidControl) {
      output.WriteRawTag(40);
      output.WriteInt32(BidControl);
    }
    // An empty list writes nothing. Otherwise each element is written as tag 48 followed by its
    // varint.
    volatileShop_.WriteTo(ref output, _repeated_volatileShop_codec);
    if (HasSouvenirMatchid) {
      output.WriteRawTag(56);
      output.WriteUInt64(SouvenirMatchid);
    }
    // Unknown fields go out last, so re-serializing a parsed message keeps data this type does not
    // model.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must stay in step with InternalWriteTo. A field counted differently here would yield wrong
    // length prefixes and buffer sizes.
    int size = 0;
    if (HasCampaignId) {
      // 1 byte for the tag, since field numbers up to 15 fit in one byte, plus the varint.
      // CampaignId = 300 needs a two-byte varint, so it adds 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CampaignId);
    }
    if (HasRedeemId) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RedeemId);
    }
    if (HasRedeemableBalance) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RedeemableBalance);
    }
    if (HasExpectedCost) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ExpectedCost);
    }
    if (HasBidControl) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BidControl);
    }
    // Adds 1 tag byte plus the varint for each element: [5, 300] gives (1 + 1) + (1 + 2) = 5
    // bytes, and an empty list adds 0.
    size += volatileShop_.CalculateSize(_repeated_volatileShop_codec);
    if (HasSouvenirMatchid) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SouvenirMatchid);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgGCCstrike15_v2_ClientRedeemMissionReward other) {
    // Merging null is a no-op.
    if (other == null) {
      return;
    }
    // A scalar is overwritten only when it is set in other. Fields unset in other never clear
    // values already set here.
    if (other.HasCampaignId) {
      CampaignId = other.CampaignId;
    }
    if (other.HasRedeemId) {
      RedeemId = other.RedeemId;
    }
    if (other.HasRedeemableBalance) {
      RedeemableBalance = other.RedeemableBalance;
    }
    if (other.HasExpectedCost) {
      ExpectedCost = other.ExpectedCost;
    }
    if (other.HasBidControl) {
      BidControl = other.BidControl;
    }
    // Appends rather than replaces: [1, 2] merged with [3] gives [1, 2, 3], and merging the same
    // source twice duplicates its entries.
    volatileShop_.Add(other.volatileShop_);
    if (other.HasSouvenirMatchid) {
      SouvenirMatchid = other.SouvenirMatchid;
    }
    // Combines both unknown-field sets, so neither side's unrecognized data is lost.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage drives InternalMergeFrom. Existing values are merged into, not reset, so
    // parse into a fresh instance for a clean result.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unmatched tags are stored rather than dropped. This includes a known field number
          // arriving with another wire type, such as tag 10 (field 1, length-delimited).
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // Uses the setter so the bit is marked. If the tag repeats in the input, the last value
          // read wins.
          CampaignId = input.ReadUInt32();
          break;
        }
        case 16: {
          RedeemId = input.ReadUInt32();
          break;
        }
        case 24: {
          RedeemableBalance = input.ReadUInt32();
          break;
        }
        case 32: {
          ExpectedCost = input.ReadUInt32();
          break;
        }
        case 40: {
          BidControl = input.ReadInt32();
          break;
        }
        // 50 is field 6 as a length-delimited packed block, and 48 is a single varint element.
        // Accepting both lets either encoding parse, and AddEntriesFrom appends in both cases.
        case 50:
        case 48: {
          volatileShop_.AddEntriesFrom(ref input, _repeated_volatileShop_codec);
          break;
        }
        case 56: {
          SouvenirMatchid = input.ReadUInt64();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Two optional uint fields sit at bit 1 (GenerationTime) and bit 2 (RedeemableBalance), plus a
/// repeated ulong Items list with no presence bit. The message works the same way as the
/// mission-reward type above.
/// </summary>
public sealed class CMsgGCCstrike15_v2_ClientRedeemFreeReward : pb::IMessage<CMsgGCCstrike15_v2_ClientRedeemFreeReward>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;
  private int _hasBits0;
  private static readonly pb::MessageParser<CMsgGCCstrike15_v2_ClientRedeemFreeReward> _parser = new pb::MessageParser<CMsgGCCstrike15_v2_ClientRedeemFreeReward>(() => new CMsgGCCstrike15_v2_ClientRedeemFreeReward());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgGCCstrike15_v2_ClientRedeemFreeReward> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this message's descriptor by its position in the list held by
    // Cstrike15GcmessagesReflection.
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[55]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCstrike15_v2_ClientRedeemFreeReward() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCstrike15_v2_ClientRedeemFreeReward(CMsgGCCstrike15_v2_ClientRedeemFreeReward other) : this() {
    // Raw bits and backing values are copied as they stand, and cleared values stay hidden behind
    // the bits.
    _hasBits0 = other._hasBits0;
    generationTime_ = other.generationTime_;
    redeemableBalance_ = other.redeemableBalance_;
    // Cloned, so the copy's Items list is independent of the source's.
    items_ = other.items_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCstrike15_v2_ClientRedeemFreeReward Clone() {
    return new CMsgGCCstrike15_v2_ClientRedeemFreeReward(this);
  }

  /// <summary>Field number for the "generation_time" field.</summary>
  public const int GenerationTimeFieldNumber = 1;
  private readonly static uint GenerationTimeDefaultValue = 0;

  private uint generationTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint GenerationTime {
    // Returns 0 when bit 1 is clear. HasGenerationTime separates unset from an explicit 0.
    get { if ((_hasBits0 & 1) != 0) { return generationTime_; } else { return GenerationTimeDefaultValue; } }
    set {
      _hasBits0 |= 1;
      generationTime_ = value;
    }
  }
  /// <summary>Gets whether the "generation_time" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasGenerationTime {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "generation_time" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearGenerationTime() {
    // Drops only the bit. The stale generationTime_ is then ignored everywhere.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "redeemable_balance" field.</summary>
  public const int RedeemableBalanceFieldNumber = 2;
  private readonly static uint RedeemableBalanceDefaultValue = 0;

  private uint redeemableBalance_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint RedeemableBalance {
    get { if ((_hasBits0 & 2) != 0) { return redeemableBalance_; } else { return RedeemableBalanceDefaultValue; } }
    set {
      _hasBits0 |= 2;
      redeemableBalance_ = value;
    }
  }
  /// <summary>Gets whether the "redeemable_balance" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRedeemableBalance {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "redeemable_balance" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRedeemableBalance() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "items" field.</summary>
  public const int ItemsFieldNumber = 3;
  /// <summary>
  /// Tag 24 is field 3 with wire type 0, so Items is written one tagged varint per element rather
  /// than packed.
  /// </summary>
  private static readonly pb::FieldCodec<ulong> _repeated_items_codec
      = pb::FieldCodec.ForUInt64(24);
  /// <summary>
  /// Never null and has no setter; callers edit it in place.
  /// </summary>
  private readonly pbc::RepeatedField<ulong> items_ = new pbc::RepeatedField<ulong>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<ulong> Items {
    get { return items_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CMsgGCCstrike15_v2_ClientRedeemFreeReward);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgGCCstrike15_v2_ClientRedeemFreeReward other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Getter values are compared, so an unset field and an explicit 0 are equal.
    if (GenerationTime != other.GenerationTime) return false;
    if (RedeemableBalance != other.RedeemableBalance) return false;
    // Order-sensitive element-wise comparison.
    if(!items_.Equals(other.items_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Same scheme as the other message: only set scalars contribute, and zeros leave the hash
    // unchanged.
    int hash = 1;
    if (HasGenerationTime) hash ^= GenerationTime.GetHashCode();
    if (HasRedeemableBalance) hash ^= RedeemableBalance.GetHashCode();
    hash ^= items_.GetHashCode();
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
    // Tag 8 is field 1 and tag 16 is field 2, both varints, and each is written only when its bit
    // is set.
    if (HasGenerationTime) {
      output.WriteRawTag(8);
      output.WriteUInt32(GenerationTime);
    }
    if (HasRedeemableBalance) {
      output.WriteRawTag(16);
      output.WriteUInt32(RedeemableBalance);
    }
    // Writes nothing for an empty list, otherwise tag 24 plus a varint per element.
    items_.WriteTo(ref output, _repeated_items_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasGenerationTime) {
      // A GenerationTime below 128 costs 1 + 1 = 2 bytes, and one of 128 or more costs at least 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GenerationTime);
    }
    if (HasRedeemableBalance) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RedeemableBalance);
    }
    // Three items each below 128 add 3 × (1 + 1) = 6 bytes.
    size += items_.CalculateSize(_repeated_items_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgGCCstrike15_v2_ClientRedeemFreeReward other) {
    // Merging null is a no-op.
    if (other == null) {
      return;
    }
    if (other.HasGenerationTime) {
      GenerationTime = other.GenerationTime;
    }
    if (other.HasRedeemableBalance) {
      RedeemableBalance = other.RedeemableBalance;
    }
    // Appends other's items after the existing ones, so repeated merges accumulate duplicates.
    items_.Add(other.items_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Stops when ReadTag returns 0 at the end of the input.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognized tags are preserved and written back out by InternalWriteTo.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // The setter marks bit 1, and a later occurrence of the same tag overwrites the earlier
          // value.
          GenerationTime = input.ReadUInt32();
          break;
        }
        case 16: {
          RedeemableBalance = input.ReadUInt32();
          break;
        }
        // 26 is field 3 as a packed length-delimited block, and 24 is a single varint. Both append
        // to items_.
        case 26:
        case 24: {
          items_.AddEntriesFrom(ref input, _repeated_items_codec);
          break;
        }
      }
    }
  }
}

#endregion

#endregion Designer generated code
