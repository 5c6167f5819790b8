/*
 * Defines two protobuf message classes that are read from and written to the protobuf wire format.
 * One holds a repeated list of progress entries plus nine optional integer fields; the other holds
 * a single optional byte blob. Parsing goes through the static Parser, which creates an empty
 * instance and fills it in InternalMergeFrom, a loop that dispatches on each wire tag and keeps
 * unrecognised tags so they are written back out unchanged. Writing goes through WriteTo into
 * InternalWriteTo, and CalculateSize must count exactly the same fields that are written. Presence
 * of integer fields is tracked by bits in one shared integer and presence of the blob by a null
 * check, and Clone, Equals, GetHashCode and MergeFrom all read presence the same way.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Message with one repeated field (field 1) and nine optional proto2-style scalars (fields 2 to
/// 10), each of which can be absent rather than just zero.
/// </summary>
public sealed class CMsgGCCstrike15_v2_GC2ServerNotifyXPRewarded : pb::IMessage<CMsgGCCstrike15_v2_GC2ServerNotifyXPRewarded>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory returns a fresh empty instance, so every parse starts with no
    /// bits set, an empty list and no unknown fields.
    /// </summary>
    private static readonly pb::MessageParser<CMsgGCCstrike15_v2_GC2ServerNotifyXPRewarded> _parser = new pb::MessageParser<CMsgGCCstrike15_v2_GC2ServerNotifyXPRewarded>(() => new CMsgGCCstrike15_v2_GC2ServerNotifyXPRewarded());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMsgGCCstrike15_v2_GC2ServerNotifyXPRewarded> Parser { get { return _parser; } }

    /// <summary>
    /// Stays null until an unrecognised tag is read or a merge brings unknown fields in; every use
    /// below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the nine scalar fields: 1 for AccountId, 2 for CurrentXp, 4 for
    /// CurrentLevel, 8 for UpgradedDefidx, 16 for OperationPointsAwarded, 32 for FreeRewards, 64
    /// for XpTrailRemaining, 128 for XpTrailXpNeeded and 256 for XpTrailLevel. A new field would
    /// need the next free bit, 512.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
        // Looks the descriptor up by its position in the generated file descriptor, so this index
        // has to match the message's order in that descriptor.
        get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[56]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCstrike15_v2_GC2ServerNotifyXPRewarded() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCstrike15_v2_GC2ServerNotifyXPRewarded(CMsgGCCstrike15_v2_GC2ServerNotifyXPRewarded other) : this() {
        // Copying the bit mask together with the backing fields keeps the clone's Has* answers
        // identical to the source, including fields that were cleared but still hold an old value.
        _hasBits0 = other._hasBits0;
        // The list is cloned rather than shared, so adding to or removing from the copy's list
        // does not change the source.
        xpProgressData_ = other.xpProgressData_.Clone();
        accountId_ = other.accountId_;
        currentXp_ = other.currentXp_;
        currentLevel_ = other.currentLevel_;
        upgradedDefidx_ = other.upgradedDefidx_;
        operationPointsAwarded_ = other.operationPointsAwarded_;
        freeRewards_ = other.freeRewards_;
        xpTrailRemaining_ = other.xpTrailRemaining_;
        xpTrailXpNeeded_ = other.xpTrailXpNeeded_;
        xpTrailLevel_ = other.xpTrailLevel_;
        // Unknown fields are cloned too, so the copy writes the same unrecognised bytes as the
        // original.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCstrike15_v2_GC2ServerNotifyXPRewarded Clone() {
        return new CMsgGCCstrike15_v2_GC2ServerNotifyXPRewarded(this);
    }

    /// <summary>Field number for the "xp_progress_data" field.</summary>
    public const int XpProgressDataFieldNumber = 1;
    /// <summary>
    /// Codec for list entries, built with tag 10 (field 1 shifted left by three, OR wire type 2 for
    /// length-delimited), used for reading, writing and sizing the list.
    /// </summary>
    private static readonly pb::FieldCodec<global::XpProgressData> _repeated_xpProgressData_codec
        = pb::FieldCodec.ForMessage(10, global::XpProgressData.Parser);
    /// <summary>
    /// Readonly and created up front, so the list is never null; an absent field is simply an empty
    /// list and has no presence bit.
    /// </summary>
    private readonly pbc::RepeatedField<global::XpProgressData> xpProgressData_ = new pbc::RepeatedField<global::XpProgressData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::XpProgressData> XpProgressData {
        get { return xpProgressData_; }
    }

    /// <summary>Field number for the "account_id" field.</summary>
    public const int AccountIdFieldNumber = 2;
    private static readonly uint AccountIdDefaultValue = 0;

    private uint accountId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint AccountId {
        // Returns the stored value only while bit 1 is set, otherwise the default of zero, so a
        // cleared field reads as zero even though accountId_ still holds its old value.
        get { return HasAccountId ? accountId_ : AccountIdDefaultValue; }
        set {
            // Any assignment, including zero, sets the presence bit, so AccountId = 0 is still
            // written to the output as an explicit field.
            _hasBits0 |= 1;
            accountId_ = value;
        }
    }
    /// <summary>Gets whether the "account_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasAccountId {
        get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "account_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAccountId() {
        // Only the presence bit is cleared; the backing value stays but is ignored by the getter,
        // Equals, GetHashCode, sizing and writing.
        _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "current_xp" field.</summary>
    public const int CurrentXpFieldNumber = 3;
    private static readonly uint CurrentXpDefaultValue = 0;

    private uint currentXp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint CurrentXp {
        get { return HasCurrentXp ? currentXp_ : CurrentXpDefaultValue; }
        set {
            _hasBits0 |= 2;
            currentXp_ = value;
        }
    }
    /// <summary>Gets whether the "current_xp" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasCurrentXp {
        get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "current_xp" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearCurrentXp() {
        _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "current_level" field.</summary>
    public const int CurrentLevelFieldNumber = 4;
    private static readonly uint CurrentLevelDefaultValue = 0;

    private uint currentLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint CurrentLevel {
        get { return HasCurrentLevel ? currentLevel_ : CurrentLevelDefaultValue; }
        set {
            _hasBits0 |= 4;
            currentLevel_ = value;
        }
    }
    /// <summary>Gets whether the "current_level" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasCurrentLevel {
        get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "current_level" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearCurrentLevel() {
        _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "upgraded_defidx" field.</summary>
    public const int UpgradedDefidxFieldNumber = 5;
    private static readonly uint UpgradedDefidxDefaultValue = 0;

    private uint upgradedDefidx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint UpgradedDefidx {
        get { return HasUpgradedDefidx ? upgradedDefidx_ : UpgradedDefidxDefaultValue; }
        set {
            _hasBits0 |= 8;
            upgradedDefidx_ = value;
        }
    }
    /// <summary>Gets whether the "upgraded_defidx" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasUpgradedDefidx {
        get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "upgraded_defidx" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearUpgradedDefidx() {
        _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "operation_points_awarded" field.</summary>
    public const int OperationPointsAwardedFieldNumber = 6;
    private static readonly uint OperationPointsAwardedDefaultValue = 0;

    private uint operationPointsAwarded_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint OperationPointsAwarded {
        get { return HasOperationPointsAwarded ? operationPointsAwarded_ : OperationPointsAwardedDefaultValue; }
        set {
            _hasBits0 |= 16;
            operationPointsAwarded_ = value;
        }
    }
    /// <summary>Gets whether the "operation_points_awarded" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasOperationPointsAwarded {
        get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "operation_points_awarded" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearOperationPointsAwarded() {
        _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "free_rewards" field.</summary>
    public const int FreeRewardsFieldNumber = 7;
    private static readonly uint FreeRewardsDefaultValue = 0;

    private uint freeRewards_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FreeRewards {
        get { return HasFreeRewards ? freeRewards_ : FreeRewardsDefaultValue; }
        set {
            _hasBits0 |= 32;
            freeRewards_ = value;
        }
    }
    /// <summary>Gets whether the "free_rewards" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasFreeRewards {
        get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "free_rewards" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearFreeRewards() {
        _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "xp_trail_remaining" field.</summary>
    public const int XpTrailRemainingFieldNumber = 8;
    private static readonly uint XpTrailRemainingDefaultValue = 0;

    private uint xpTrailRemaining_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint XpTrailRemaining {
        get { return HasXpTrailRemaining ? xpTrailRemaining_ : XpTrailRemainingDefaultValue; }
        set {
            _hasBits0 |= 64;
            xpTrailRemaining_ = value;
        }
    }
    /// <summary>Gets whether the "xp_trail_remaining" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasXpTrailRemaining {
        get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "xp_trail_remaining" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearXpTrailRemaining() {
        _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "xp_trail_xp_needed" field.</summary>
    public const int XpTrailXpNeededFieldNumber = 9;
    /// <summary>
    /// This field alone is a signed int, so it can hold negative values and is read and written
    /// with the Int32 varint methods rather than the UInt32 ones.
    /// </summary>
    private static readonly int XpTrailXpNeededDefaultValue = 0;

    private int xpTrailXpNeeded_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int XpTrailXpNeeded {
        get { return HasXpTrailXpNeeded ? xpTrailXpNeeded_ : XpTrailXpNeededDefaultValue; }
        set {
            _hasBits0 |= 128;
            xpTrailXpNeeded_ = value;
        }
    }
    /// <summary>Gets whether the "xp_trail_xp_needed" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasXpTrailXpNeeded {
        get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "xp_trail_xp_needed" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearXpTrailXpNeeded() {
        _hasBits0 &= ~128;
    }

    /// <summary>Field number for the "xp_trail_level" field.</summary>
    public const int XpTrailLevelFieldNumber = 10;
    private static readonly uint XpTrailLevelDefaultValue = 0;

    private uint xpTrailLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint XpTrailLevel {
        get { return HasXpTrailLevel ? xpTrailLevel_ : XpTrailLevelDefaultValue; }
        set {
            _hasBits0 |= 256;
            xpTrailLevel_ = value;
        }
    }
    /// <summary>Gets whether the "xp_trail_level" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasXpTrailLevel {
        get { return (_hasBits0 & 256) != 0; }
    }
    /// <summary>Clears the value of the "xp_trail_level" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearXpTrailLevel() {
        _hasBits0 &= ~256;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
        // A null argument or an object of another type makes the cast yield null, which the typed
        // overload turns into false.
        return Equals(other as CMsgGCCstrike15_v2_GC2ServerNotifyXPRewarded);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMsgGCCstrike15_v2_GC2ServerNotifyXPRewarded other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        // RepeatedField equality compares the entries one by one in order, so the same entries in
        // a different order are not equal.
        if(!xpProgressData_.Equals(other.xpProgressData_)) return false;
        // Comparison goes through the getters, so a field that is unset and one that is set to
        // zero compare as equal.
        if (AccountId != other.AccountId) return false;
        if (CurrentXp != other.CurrentXp) return false;
        if (CurrentLevel != other.CurrentLevel) return false;
        if (UpgradedDefidx != other.UpgradedDefidx) return false;
        if (OperationPointsAwarded != other.OperationPointsAwarded) return false;
        if (FreeRewards != other.FreeRewards) return false;
        if (XpTrailRemaining != other.XpTrailRemaining) return false;
        if (XpTrailXpNeeded != other.XpTrailXpNeeded) return false;
        if (XpTrailLevel != other.XpTrailLevel) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
        int hash = 1;
        // The list is always mixed in, because it has no presence bit; an empty list still
        // contributes its own hash.
        hash ^= xpProgressData_.GetHashCode();
        // Only present fields are mixed in. An absent field and a field set to zero both add
        // nothing, since zero hashes to zero, which matches Equals treating them as the same.
        if (HasAccountId) hash ^= AccountId.GetHashCode();
        if (HasCurrentXp) hash ^= CurrentXp.GetHashCode();
        if (HasCurrentLevel) hash ^= CurrentLevel.GetHashCode();
        if (HasUpgradedDefidx) hash ^= UpgradedDefidx.GetHashCode();
        if (HasOperationPointsAwarded) hash ^= OperationPointsAwarded.GetHashCode();
        if (HasFreeRewards) hash ^= FreeRewards.GetHashCode();
        if (HasXpTrailRemaining) hash ^= XpTrailRemaining.GetHashCode();
        if (HasXpTrailXpNeeded) hash ^= XpTrailXpNeeded.GetHashCode();
        if (HasXpTrailLevel) hash ^= XpTrailLevel.GetHashCode();
        if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
        // Renders the message as diagnostic JSON text, for logging and debugging rather than for
        // reading back.
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer-based InternalWriteTo below through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // List entries are written first, each as tag 10 followed by a length prefix and the entry's
      // bytes; an empty list writes nothing.
      xpProgressData_.WriteTo(ref output, _repeated_xpProgressData_codec);
      if (HasAccountId) {
        // Tag 16 is field 2 shifted left by three with wire type 0 (varint); the tags below follow
        // the same rule, for example field 10 gives 80.
        output.WriteRawTag(16);
        output.WriteUInt32(AccountId);
      }
      if (HasCurrentXp) {
        output.WriteRawTag(24);
        output.WriteUInt32(CurrentXp);
      }
      if (HasCurrentLevel) {
        output.WriteRawTag(32);
        output.WriteUInt32(CurrentLevel);
      }
      if (HasUpgradedDefidx) {
        output.WriteRawTag(40);
        output.WriteUInt32(UpgradedDefidx);
      }
      if (HasOperationPointsAwarded) {
        output.WriteRawTag(48);
        output.WriteUInt32(OperationPointsAwarded);
      }
      if (HasFreeRewards) {
        output.WriteRawTag(56);
        output.WriteUInt32(FreeRewards);
      }
      if (HasXpTrailRemaining) {
        output.WriteRawTag(64);
        output.WriteUInt32(XpTrailRemaining);
      }
      if (HasXpTrailXpNeeded) {
        output.WriteRawTag(72);
        // Negative values are written as sign-extended ten-byte varints, so -1 takes ten bytes
        // after its tag.
        output.WriteInt32(XpTrailXpNeeded);
      }
      if (HasXpTrailLevel) {
        output.WriteRawTag(80);
        output.WriteUInt32(XpTrailLevel);
      }
      // Unknown fields go last, so their bytes follow all known fields in the output.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        int size = 0;
        // Sums the tag, the length prefix and the body of every list entry, using the same codec
        // as the writer.
        size += xpProgressData_.CalculateSize(_repeated_xpProgressData_codec);
        if (HasAccountId) {
            // One byte for the tag, because every tag here is below 128, plus the varint length of
            // the value; for example AccountId = 300 needs two varint bytes, so 3 in total.
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AccountId);
        }
        if (HasCurrentXp) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CurrentXp);
        }
        if (HasCurrentLevel) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CurrentLevel);
        }
        if (HasUpgradedDefidx) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UpgradedDefidx);
        }
        if (HasOperationPointsAwarded) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OperationPointsAwarded);
        }
        if (HasFreeRewards) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FreeRewards);
        }
        if (HasXpTrailRemaining) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(XpTrailRemaining);
        }
        if (HasXpTrailXpNeeded) {
            // The signed size allows for the ten-byte form of negatives: XpTrailXpNeeded = -1 adds
            // 1 + 10 = 11 bytes, while 5 adds 2.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(XpTrailXpNeeded);
        }
        if (HasXpTrailLevel) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(XpTrailLevel);
        }
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMsgGCCstrike15_v2_GC2ServerNotifyXPRewarded other) {
        // Merging null is a no-op instead of an error.
        if (other == null) {
            return;
        }
        // List entries from other are appended after the existing ones, not used to replace them.
        xpProgressData_.Add(other.xpProgressData_);
        // Only fields present in other overwrite this instance, so absent fields in other never
        // reset values already set here; assigning through the setter also sets the local presence
        // bit.
        if (other.HasAccountId) {
            AccountId = other.AccountId;
        }
        if (other.HasCurrentXp) {
            CurrentXp = other.CurrentXp;
        }
        if (other.HasCurrentLevel) {
            CurrentLevel = other.CurrentLevel;
        }
        if (other.HasUpgradedDefidx) {
            UpgradedDefidx = other.UpgradedDefidx;
        }
        if (other.HasOperationPointsAwarded) {
            OperationPointsAwarded = other.OperationPointsAwarded;
        }
        if (other.HasFreeRewards) {
            FreeRewards = other.FreeRewards;
        }
        if (other.HasXpTrailRemaining) {
            XpTrailRemaining = other.XpTrailRemaining;
        }
        if (other.HasXpTrailXpNeeded) {
            XpTrailXpNeeded = other.XpTrailXpNeeded;
        }
        if (other.HasXpTrailLevel) {
            XpTrailLevel = other.XpTrailLevel;
        }
      // Combines both unknown-field sets, starting a new set if this instance has none yet.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Routes stream parsing into InternalMergeFrom below, so parsing into an instance that
      // already has data merges into it rather than resetting it.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; each case below reads
    // exactly the value that belongs to its tag.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
          default:
            // Any tag not listed, including a known field number with an unexpected wire type
            // (such as 17 for field 2 as fixed64), is kept in the unknown fields rather than
            // dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each occurrence of tag 10 appends entries, so several occurrences of the field in
            // the input build up one list.
            xpProgressData_.AddEntriesFrom(ref input, _repeated_xpProgressData_codec);
            break;
          }
          case 16: {
            // Going through the setter marks the field as present; if the tag appears again, the
            // later value wins.
            AccountId = input.ReadUInt32();
            break;
          }
          case 24: {
            CurrentXp = input.ReadUInt32();
            break;
          }
          case 32: {
            CurrentLevel = input.ReadUInt32();
            break;
          }
          case 40: {
            UpgradedDefidx = input.ReadUInt32();
            break;
          }
          case 48: {
            OperationPointsAwarded = input.ReadUInt32();
            break;
          }
          case 56: {
            FreeRewards = input.ReadUInt32();
            break;
          }
          case 64: {
            XpTrailRemaining = input.ReadUInt32();
            break;
          }
          case 72: {
            // Read as a signed varint to match WriteInt32, so a ten-byte sign-extended value comes
            // back as the original negative number.
            XpTrailXpNeeded = input.ReadInt32();
            break;
          }
          case 80: {
            XpTrailLevel = input.ReadUInt32();
            break;
          }
        }
      }
    }

}

#endregion

#region Messages
/// <summary>
/// Message with a single optional bytes field (field 1) and no presence bit mask; presence is
/// whether data_ is null.
/// </summary>
public sealed class CMsgGCCStrike15_v2_ClientNetworkConfig : pb::IMessage<CMsgGCCStrike15_v2_ClientNetworkConfig>
    , pb::IBufferMessage
{
    private static readonly pb::MessageParser<CMsgGCCStrike15_v2_ClientNetworkConfig> _parser = new pb::MessageParser<CMsgGCCStrike15_v2_ClientNetworkConfig>(() => new CMsgGCCStrike15_v2_ClientNetworkConfig());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMsgGCCStrike15_v2_ClientNetworkConfig> Parser { get { return _parser; } }

    /// <summary>
    /// Null until an unrecognised tag is read or a merge supplies unknown fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
        // Descriptor looked up by position, as in the class above.
        get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[57]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_ClientNetworkConfig() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_ClientNetworkConfig(CMsgGCCStrike15_v2_ClientNetworkConfig other) : this() {
        // The ByteString reference is shared rather than copied, which leaves the two instances
        // independent because ByteString is immutable.
        data_ = other.data_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_ClientNetworkConfig Clone() {
        return new CMsgGCCStrike15_v2_ClientNetworkConfig(this);
    }

    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 1;
    /// <summary>
    /// Value reported for an unset field; its presence is not recorded anywhere, since HasData
    /// looks only at data_.
    /// </summary>
    private static readonly pb::ByteString DataDefaultValue = pb::ByteString.Empty;

    private pb::ByteString data_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Data {
        // An unset field reads as the empty ByteString, never null.
        get { return data_ ?? DataDefaultValue; }
        set {
            // Null is rejected, so the only way back to the unset state is ClearData.
            data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }
    /// <summary>Gets whether the "data" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasData {
        get { return data_ != null; }
    }
    /// <summary>Clears the value of the "data" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearData() {
        // Setting the reference to null is what makes HasData false, and it also stops the field
        // from being written or counted in the size.
        data_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
        return Equals(other as CMsgGCCStrike15_v2_ClientNetworkConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMsgGCCStrike15_v2_ClientNetworkConfig other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        // ByteString equality compares contents, and an unset field compares as the empty byte
        // string.
        if (Data != other.Data) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
        int hash = 1;
        // Only a present blob is hashed, using the ByteString's content-based hash.
        if (HasData) hash ^= Data.GetHashCode();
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
      if (HasData) {
        // Tag 10 is field 1 with wire type 2, followed by a length prefix and the raw bytes; a
        // present but empty blob is still written as tag 10 with length 0.
        output.WriteRawTag(10);
        output.WriteBytes(Data);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        int size = 0;
        if (HasData) {
            // Tag byte plus the length prefix plus the bytes: a 200-byte blob needs a two-byte
            // length, so 1 + 2 + 200 = 203.
            size += 1 + pb::CodedOutputStream.ComputeBytesSize(Data);
        }
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMsgGCCStrike15_v2_ClientNetworkConfig other) {
        if (other == null) {
            return;
        }
        if (other.HasData) {
            // Replaces rather than concatenates, so the blob from other wins whenever it is
            // present.
            Data = other.Data;
        }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each occurrence replaces the previous one, so only the last blob in the input is
            // kept.
            Data = input.ReadBytes();
            break;
          }
        }
      }
    }

}

#endregion
