/*
 * Represents an account's standing in a seasonal operation as seven optional unsigned numbers and
 * converts them to and from the Google.Protobuf binary encoding. The fields are season value,
 * unlocked tier, premium tiers, mission id, missions completed, redeemable balance and season pass
 * time. Each field's presence is one bit of the shared _hasBits0, so an explicit 0 differs from
 * unset on the wire and through the Has properties. Parsing enters through Parser or
 * MergeFrom(CodedInputStream) and lands in InternalMergeFrom. Writing runs from WriteTo to
 * InternalWriteTo, and CalculateSize must count exactly what InternalWriteTo emits.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

  public sealed class CSOAccountSeasonalOperation : pb::IMessage<CSOAccountSeasonalOperation>, pb::IBufferMessage
  {
    /// <summary>
    /// One parser instance is reused, and its factory makes a fresh empty message for each parse.
    /// </summary>
    private static readonly pb::MessageParser<CSOAccountSeasonalOperation> _parser = new pb::MessageParser<CSOAccountSeasonalOperation>(() => new CSOAccountSeasonalOperation());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence flags, one bit per field in field-number order: 1, 2, 4, 8, 16, 32 and 64 for
    /// fields 1 to 7. Only the low seven bits are used.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSOAccountSeasonalOperation> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Fetched by position from the shared descriptor's MessageTypes list each time it is read.
      get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[108]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSOAccountSeasonalOperation() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSOAccountSeasonalOperation(CSOAccountSeasonalOperation other) : this() {
      // The flags are copied as a whole, so every field keeps its set or unset state in the copy.
      _hasBits0 = other._hasBits0;
      seasonValue_ = other.seasonValue_;
      tierUnlocked_ = other.tierUnlocked_;
      premiumTiers_ = other.premiumTiers_;
      missionId_ = other.missionId_;
      missionsCompleted_ = other.missionsCompleted_;
      redeemableBalance_ = other.redeemableBalance_;
      seasonPassTime_ = other.seasonPassTime_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSOAccountSeasonalOperation Clone() {
      // Delegates to the copy constructor, so values, flags and unknown fields are all carried
      // over.
      return new CSOAccountSeasonalOperation(this);
    }

    /// <summary>Field number for the "season_value" field.</summary>
    public const int SeasonValueFieldNumber = 1;
    private readonly static uint SeasonValueDefaultValue = 0;

    private uint seasonValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SeasonValue {
      // Reads 0 when bit 1 is clear. HasSeasonValue is the only way to tell unset from a stored 0.
      get { if ((_hasBits0 & 1) != 0) { return seasonValue_; } else { return SeasonValueDefaultValue; } }
      set {
        // Any assignment, even of 0, marks the field as set, so it will be written and counted in
        // CalculateSize.
        _hasBits0 |= 1;
        seasonValue_ = value;
      }
    }
    /// <summary>Gets whether the "season_value" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasSeasonValue {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "season_value" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSeasonValue() {
      // Drops only bit 1. seasonValue_ keeps its number, but the getter hides it and the writer
      // skips it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "tier_unlocked" field.</summary>
    public const int TierUnlockedFieldNumber = 2;
    private readonly static uint TierUnlockedDefaultValue = 0;

    private uint tierUnlocked_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TierUnlocked {
      // Guarded by bit 2, just as each other field uses its own bit.
      get { if ((_hasBits0 & 2) != 0) { return tierUnlocked_; } else { return TierUnlockedDefaultValue; } }
      set {
        _hasBits0 |= 2;
        tierUnlocked_ = value;
      }
    }
    /// <summary>Gets whether the "tier_unlocked" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTierUnlocked {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "tier_unlocked" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTierUnlocked() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "premium_tiers" field.</summary>
    public const int PremiumTiersFieldNumber = 3;
    private readonly static uint PremiumTiersDefaultValue = 0;

    private uint premiumTiers_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PremiumTiers {
      // Bit 4 guards this field. For example, _hasBits0 = 6 (binary 110) means tier_unlocked and
      // premium_tiers are set.
      get { if ((_hasBits0 & 4) != 0) { return premiumTiers_; } else { return PremiumTiersDefaultValue; } }
      set {
        _hasBits0 |= 4;
        premiumTiers_ = value;
      }
    }
    /// <summary>Gets whether the "premium_tiers" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPremiumTiers {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "premium_tiers" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPremiumTiers() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "mission_id" field.</summary>
    public const int MissionIdFieldNumber = 4;
    private readonly static uint MissionIdDefaultValue = 0;

    private uint missionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MissionId {
      // Bit 8 guards mission_id, the fourth field.
      get { if ((_hasBits0 & 8) != 0) { return missionId_; } else { return MissionIdDefaultValue; } }
      set {
        _hasBits0 |= 8;
        missionId_ = value;
      }
    }
    /// <summary>Gets whether the "mission_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMissionId {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "mission_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMissionId() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "missions_completed" field.</summary>
    public const int MissionsCompletedFieldNumber = 5;
    private readonly static uint MissionsCompletedDefaultValue = 0;

    private uint missionsCompleted_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MissionsCompleted {
      // Bit 16 guards missions_completed.
      get { if ((_hasBits0 & 16) != 0) { return missionsCompleted_; } else { return MissionsCompletedDefaultValue; } }
      set {
        _hasBits0 |= 16;
        missionsCompleted_ = value;
      }
    }
    /// <summary>Gets whether the "missions_completed" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMissionsCompleted {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "missions_completed" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMissionsCompleted() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "redeemable_balance" field.</summary>
    public const int RedeemableBalanceFieldNumber = 6;
    private readonly static uint RedeemableBalanceDefaultValue = 0;

    private uint redeemableBalance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RedeemableBalance {
      // Bit 32 guards redeemable_balance.
      get { if ((_hasBits0 & 32) != 0) { return redeemableBalance_; } else { return RedeemableBalanceDefaultValue; } }
      set {
        _hasBits0 |= 32;
        redeemableBalance_ = value;
      }
    }
    /// <summary>Gets whether the "redeemable_balance" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasRedeemableBalance {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "redeemable_balance" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearRedeemableBalance() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "season_pass_time" field.</summary>
    public const int SeasonPassTimeFieldNumber = 7;
    private readonly static uint SeasonPassTimeDefaultValue = 0;

    private uint seasonPassTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SeasonPassTime {
      // Bit 64, the highest flag in use, guards season_pass_time.
      get { if ((_hasBits0 & 64) != 0) { return seasonPassTime_; } else { return SeasonPassTimeDefaultValue; } }
      set {
        _hasBits0 |= 64;
        seasonPassTime_ = value;
      }
    }
    /// <summary>Gets whether the "season_pass_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasSeasonPassTime {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "season_pass_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSeasonPassTime() {
      // ~64 clears bit 64 only and leaves the other six flags as they were.
      _hasBits0 &= ~64;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CSOAccountSeasonalOperation);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSOAccountSeasonalOperation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each field compares through its getter, so unset and explicit 0 are equal. The first
      // difference returns false.
      if (SeasonValue != other.SeasonValue) return false;
      if (TierUnlocked != other.TierUnlocked) return false;
      if (PremiumTiers != other.PremiumTiers) return false;
      if (MissionId != other.MissionId) return false;
      if (MissionsCompleted != other.MissionsCompleted) return false;
      if (RedeemableBalance != other.RedeemableBalance) return false;
      if (SeasonPassTime != other.SeasonPassTime) return false;
      // Two messages with no unknown fields both hold null here, which compares equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only set fields are XORed in. A set 0 contributes 0, giving the same hash as unset, in
      // line with Equals.
      if (HasSeasonValue) hash ^= SeasonValue.GetHashCode();
      if (HasTierUnlocked) hash ^= TierUnlocked.GetHashCode();
      if (HasPremiumTiers) hash ^= PremiumTiers.GetHashCode();
      if (HasMissionId) hash ^= MissionId.GetHashCode();
      if (HasMissionsCompleted) hash ^= MissionsCompleted.GetHashCode();
      if (HasRedeemableBalance) hash ^= RedeemableBalance.GetHashCode();
      if (HasSeasonPassTime) hash ^= SeasonPassTime.GetHashCode();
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
      // WriteRawMessage calls back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Known fields are written in ascending field-number order, each only when its bit is set,
      // and any unknown fields follow.
      if (HasSeasonValue) {
        // Tag = (field number << 3) | wire type 0, so fields 1 to 7 use tags 8, 16, 24, 32, 40, 48
        // and 56.
        output.WriteRawTag(8);
        output.WriteUInt32(SeasonValue);
      }
      if (HasTierUnlocked) {
        output.WriteRawTag(16);
        output.WriteUInt32(TierUnlocked);
      }
      if (HasPremiumTiers) {
        output.WriteRawTag(24);
        output.WriteUInt32(PremiumTiers);
      }
      if (HasMissionId) {
        output.WriteRawTag(32);
        output.WriteUInt32(MissionId);
      }
      if (HasMissionsCompleted) {
        output.WriteRawTag(40);
        output.WriteUInt32(MissionsCompleted);
      }
      if (HasRedeemableBalance) {
        output.WriteRawTag(48);
        output.WriteUInt32(RedeemableBalance);
      }
      if (HasSeasonPassTime) {
        output.WriteRawTag(56);
        output.WriteUInt32(SeasonPassTime);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Every tag here is below 128, so it takes one byte, and each value takes 1 to 5 varint
      // bytes. For example, SeasonValue 3 and RedeemableBalance 1000 give (1+1) + (1+2) = 5 bytes.
      if (HasSeasonValue) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SeasonValue);
      }
      if (HasTierUnlocked) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TierUnlocked);
      }
      if (HasPremiumTiers) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PremiumTiers);
      }
      if (HasMissionId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MissionId);
      }
      if (HasMissionsCompleted) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MissionsCompleted);
      }
      if (HasRedeemableBalance) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RedeemableBalance);
      }
      if (HasSeasonPassTime) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SeasonPassTime);
      }
      // Unknown fields kept from parsing are counted too, since InternalWriteTo writes them.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSOAccountSeasonalOperation other) {
      // A null other is ignored rather than thrown on.
      if (other == null) {
        return;
      }
      // Only fields set in other overwrite this one. A field that other leaves unset keeps its
      // current value and bit.
      if (other.HasSeasonValue) {
        SeasonValue = other.SeasonValue;
      }
      if (other.HasTierUnlocked) {
        TierUnlocked = other.TierUnlocked;
      }
      if (other.HasPremiumTiers) {
        PremiumTiers = other.PremiumTiers;
      }
      if (other.HasMissionId) {
        MissionId = other.MissionId;
      }
      if (other.HasMissionsCompleted) {
        MissionsCompleted = other.MissionsCompleted;
      }
      if (other.HasRedeemableBalance) {
        RedeemableBalance = other.RedeemableBalance;
      }
      if (other.HasSeasonPassTime) {
        SeasonPassTime = other.SeasonPassTime;
      }
      // Unknown fields from both messages are combined into this one's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls back into InternalMergeFrom. That merges over values already set
      // instead of resetting them first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of this message's input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Some tags are not listed below, such as a field number 1 to 7 with another wire
            // type, or a field number above 7. These are kept in _unknownFields and written back
            // on output.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Each case matches one varint field. Reading through the setter sets its bit, and a
          // field seen twice keeps the last value.
          case 8: {
            SeasonValue = input.ReadUInt32();
            break;
          }
          case 16: {
            TierUnlocked = input.ReadUInt32();
            break;
          }
          case 24: {
            PremiumTiers = input.ReadUInt32();
            break;
          }
          case 32: {
            MissionId = input.ReadUInt32();
            break;
          }
          case 40: {
            MissionsCompleted = input.ReadUInt32();
            break;
          }
          case 48: {
            RedeemableBalance = input.ReadUInt32();
            break;
          }
          case 56: {
            // Tag 56 is field 7, the last known field.
            SeasonPassTime = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }


#endregion Designer generated code
