/*
 * Holds one account-details protocol-buffer message and converts it between C# objects and the
 * binary wire format. Presence is tracked in two ways: each scalar field has a bit in _hasBits0,
 * and the account name counts as present when its backing string is non-null. Reading, writing,
 * sizing, merging, equality and hashing all consult that presence. Parsing enters through Parser
 * or MergeFrom(CodedInputStream) and lands in InternalMergeFrom. Writing enters through WriteTo
 * and lands in InternalWriteTo, and CalculateSize must count exactly the bytes that method emits.
 * Tags this class does not recognise are kept in an unknown-field set and written back out
 * unchanged in form.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Mirrors GCSDK::AccountDetails_t
/// </summary>
public sealed class CMsgAccountDetails : pb::IMessage<CMsgAccountDetails>
    , pb::IBufferMessage
{
  /// <summary>
  /// Holds wire fields whose tags no case in InternalMergeFrom matches; it stays null until one is
  /// read, and the copy, equality, hash, size, write and merge steps all carry it along so
  /// unrecognised data survives a round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// One presence bit per scalar field, assigned in field order from bit 0 (valid, value 1) to bit
  /// 16 (eligible_for_community_market, value 65536); setters turn a bit on and Clear methods turn
  /// it off. The account name has no bit because its presence is its null-ness.
  /// </summary>
  private int _hasBits0;

  /// <summary>
  /// Shared parser whose factory yields a fresh empty message, so every parse starts with all bits
  /// clear and no name before input is merged in.
  /// </summary>
  private static readonly pb::MessageParser<CMsgAccountDetails> _parser = new pb::MessageParser<CMsgAccountDetails>(() => new CMsgAccountDetails());

  /// <summary>Field number for the "valid" field.</summary>
  public const int ValidFieldNumber = 1;
  /// <summary>
  /// Backing value for valid, meaningful only while bit 1 of _hasBits0 is on; the other scalar
  /// backing fields pair with their own bits in the same way.
  /// </summary>
  private bool valid_;
  /// <summary>
  /// What the getter reports while the field is absent; each other DefaultValue field plays the
  /// same role for its own field.
  /// </summary>
  private static readonly bool ValidDefaultValue = false;

  /// <summary>Field number for the "account_name" field.</summary>
  public const int AccountNameFieldNumber = 2;
  /// <summary>
  /// Null means the name is absent; since the setter rejects null, only a fresh instance or
  /// ClearAccountName produces that state.
  /// </summary>
  private string accountName_;
  /// <summary>
  /// Returned by the getter while the name is absent, so readers never receive null.
  /// </summary>
  private static readonly string AccountNameDefaultValue = "";

  /// <summary>Field number for the "public_profile" field.</summary>
  public const int PublicProfileFieldNumber = 4;
  private bool publicProfile_;
  private static readonly bool PublicProfileDefaultValue = false;

  /// <summary>Field number for the "public_inventory" field.</summary>
  public const int PublicInventoryFieldNumber = 5;
  private bool publicInventory_;
  private static readonly bool PublicInventoryDefaultValue = false;

  /// <summary>Field number for the "vac_banned" field.</summary>
  public const int VacBannedFieldNumber = 6;
  private bool vacBanned_;
  private static readonly bool VacBannedDefaultValue = false;

  /// <summary>Field number for the "cyber_cafe" field.</summary>
  public const int CyberCafeFieldNumber = 7;
  private bool cyberCafe_;
  private static readonly bool CyberCafeDefaultValue = false;

  /// <summary>Field number for the "school_account" field.</summary>
  public const int SchoolAccountFieldNumber = 8;
  private bool schoolAccount_;
  private static readonly bool SchoolAccountDefaultValue = false;

  /// <summary>Field number for the "free_trial_account" field.</summary>
  public const int FreeTrialAccountFieldNumber = 9;
  private bool freeTrialAccount_;
  private static readonly bool FreeTrialAccountDefaultValue = false;

  /// <summary>Field number for the "subscribed" field.</summary>
  public const int SubscribedFieldNumber = 10;
  private bool subscribed_;
  private static readonly bool SubscribedDefaultValue = false;

  /// <summary>Field number for the "low_violence" field.</summary>
  public const int LowViolenceFieldNumber = 11;
  private bool lowViolence_;
  private static readonly bool LowViolenceDefaultValue = false;

  /// <summary>Field number for the "limited" field.</summary>
  public const int LimitedFieldNumber = 12;
  private bool limited_;
  private static readonly bool LimitedDefaultValue = false;

  /// <summary>Field number for the "trusted" field.</summary>
  public const int TrustedFieldNumber = 13;
  private bool trusted_;
  private static readonly bool TrustedDefaultValue = false;

  /// <summary>Field number for the "package" field.</summary>
  public const int PackageFieldNumber = 14;
  /// <summary>
  /// Sent as a varint, so its encoded length grows with the value, from one byte for values below
  /// 128 up to five bytes.
  /// </summary>
  private uint package_;
  private static readonly uint PackageDefaultValue = 0;

  /// <summary>Field number for the "time_cached" field.</summary>
  public const int TimeCachedFieldNumber = 15;
  /// <summary>
  /// Sent as fixed32, so it always takes four bytes on the wire whatever the value, unlike package.
  /// </summary>
  private uint timeCached_;
  private static readonly uint TimeCachedDefaultValue = 0;

  /// <summary>Field number for the "account_locked" field.</summary>
  public const int AccountLockedFieldNumber = 16;
  /// <summary>
  /// Field 16 is the first field whose tag needs two bytes on the wire; see InternalWriteTo and
  /// CalculateSize.
  /// </summary>
  private bool accountLocked_;
  private static readonly bool AccountLockedDefaultValue = false;

  /// <summary>Field number for the "community_banned" field.</summary>
  public const int CommunityBannedFieldNumber = 17;
  private bool communityBanned_;
  private static readonly bool CommunityBannedDefaultValue = false;

  /// <summary>Field number for the "trade_banned" field.</summary>
  public const int TradeBannedFieldNumber = 18;
  private bool tradeBanned_;
  private static readonly bool TradeBannedDefaultValue = false;

  /// <summary>Field number for the "eligible_for_community_market" field.</summary>
  public const int EligibleForCommunityMarketFieldNumber = 19;
  private bool eligibleForCommunityMarket_;
  private static readonly bool EligibleForCommunityMarketDefaultValue = false;

  /// <summary>
  /// Entry point for parsing; because of the factory above, each parse produces a new instance
  /// rather than reusing one.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgAccountDetails> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The index selects this message's entry from the reflection descriptor it belongs to; it must
    // keep matching that descriptor's message order, or reflection and JSON output will describe
    // the wrong message.
    get { return global::GcsdkGcmessagesReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Instance view of the same static descriptor, required by the IMessage interface.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgAccountDetails() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgAccountDetails(CMsgAccountDetails other) : this() {
    // Copying the raw bits together with the raw backing values keeps absent fields absent in the
    // copy, even where a cleared field still holds a stale value.
    _hasBits0 = other._hasBits0;
    valid_ = other.valid_;
    // Sharing the string reference is enough, because C# strings are immutable and a later change
    // to either message replaces the reference rather than the text.
    accountName_ = other.accountName_;
    publicProfile_ = other.publicProfile_;
    publicInventory_ = other.publicInventory_;
    vacBanned_ = other.vacBanned_;
    cyberCafe_ = other.cyberCafe_;
    schoolAccount_ = other.schoolAccount_;
    freeTrialAccount_ = other.freeTrialAccount_;
    subscribed_ = other.subscribed_;
    lowViolence_ = other.lowViolence_;
    limited_ = other.limited_;
    trusted_ = other.trusted_;
    package_ = other.package_;
    timeCached_ = other.timeCached_;
    accountLocked_ = other.accountLocked_;
    communityBanned_ = other.communityBanned_;
    tradeBanned_ = other.tradeBanned_;
    eligibleForCommunityMarket_ = other.eligibleForCommunityMarket_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgAccountDetails Clone() {
    // Delegates to the copy constructor, so a field added without a line there would be dropped by
    // Clone.
    return new CMsgAccountDetails(this);
  }

  /// <summary>Field number for the "valid" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Valid {
    // The bit is tested first, so after ClearValid this reports false even if valid_ still holds
    // true.
    get { if ((_hasBits0 & 1) != 0) { return valid_; } else { return ValidDefaultValue; } }
    set {
      // Any assignment, including false, marks the field present, so it is then written to the
      // wire even though it equals the default.
      _hasBits0 |= 1;
      valid_ = value;
    }
  }
  /// <summary>Gets whether the "valid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasValid {
    // Tells "set to false" apart from "never set", which the Valid getter alone cannot.
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "valid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearValid() {
    // Only the bit is dropped; valid_ keeps its last value, but no getter returns it until the
    // setter overwrites it.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "account_name" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string AccountName {
    // Falls back to the empty default when the backing string is null.
    get { return accountName_ ?? AccountNameDefaultValue; }
    set {
      // CheckNotNull throws for a null value, so ClearAccountName is the way to remove the name;
      // an empty string still counts as present and is written.
      accountName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "account_name" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasAccountName {
    // Presence is null-ness, not emptiness: a name set to an empty string reports true here.
    get { return accountName_ != null; }
  }
  /// <summary>Clears the value of the "account_name" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearAccountName() {
    // Returning the backing field to null is the only way to make the name absent again.
    accountName_ = null;
  }

  /// <summary>Field number for the "public_profile" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool PublicProfile {
    get { if ((_hasBits0 & 2) != 0) { return publicProfile_; } else { return PublicProfileDefaultValue; } }
    set {
      _hasBits0 |= 2;
      publicProfile_ = value;
    }
  }
  /// <summary>Gets whether the "public_profile" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPublicProfile {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "public_profile" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPublicProfile() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "public_inventory" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool PublicInventory {
    get { if ((_hasBits0 & 4) != 0) { return publicInventory_; } else { return PublicInventoryDefaultValue; } }
    set {
      _hasBits0 |= 4;
      publicInventory_ = value;
    }
  }
  /// <summary>Gets whether the "public_inventory" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPublicInventory {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "public_inventory" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPublicInventory() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "vac_banned" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool VacBanned {
    get { if ((_hasBits0 & 8) != 0) { return vacBanned_; } else { return VacBannedDefaultValue; } }
    set {
      _hasBits0 |= 8;
      vacBanned_ = value;
    }
  }
  /// <summary>Gets whether the "vac_banned" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasVacBanned {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "vac_banned" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearVacBanned() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "cyber_cafe" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool CyberCafe {
    get { if ((_hasBits0 & 16) != 0) { return cyberCafe_; } else { return CyberCafeDefaultValue; } }
    set {
      _hasBits0 |= 16;
      cyberCafe_ = value;
    }
  }
  /// <summary>Gets whether the "cyber_cafe" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasCyberCafe {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "cyber_cafe" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearCyberCafe() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "school_account" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool SchoolAccount {
    get { if ((_hasBits0 & 32) != 0) { return schoolAccount_; } else { return SchoolAccountDefaultValue; } }
    set {
      _hasBits0 |= 32;
      schoolAccount_ = value;
    }
  }
  /// <summary>Gets whether the "school_account" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSchoolAccount {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "school_account" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSchoolAccount() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "free_trial_account" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool FreeTrialAccount {
    get { if ((_hasBits0 & 64) != 0) { return freeTrialAccount_; } else { return FreeTrialAccountDefaultValue; } }
    set {
      _hasBits0 |= 64;
      freeTrialAccount_ = value;
    }
  }
  /// <summary>Gets whether the "free_trial_account" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasFreeTrialAccount {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "free_trial_account" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearFreeTrialAccount() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "subscribed" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Subscribed {
    get { if ((_hasBits0 & 128) != 0) { return subscribed_; } else { return SubscribedDefaultValue; } }
    set {
      _hasBits0 |= 128;
      subscribed_ = value;
    }
  }
  /// <summary>Gets whether the "subscribed" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSubscribed {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "subscribed" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSubscribed() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "low_violence" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool LowViolence {
    get { if ((_hasBits0 & 256) != 0) { return lowViolence_; } else { return LowViolenceDefaultValue; } }
    set {
      _hasBits0 |= 256;
      lowViolence_ = value;
    }
  }
  /// <summary>Gets whether the "low_violence" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasLowViolence {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "low_violence" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearLowViolence() {
    _hasBits0 &= ~256;
  }

  /// <summary>Field number for the "limited" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Limited {
    get { if ((_hasBits0 & 512) != 0) { return limited_; } else { return LimitedDefaultValue; } }
    set {
      _hasBits0 |= 512;
      limited_ = value;
    }
  }
  /// <summary>Gets whether the "limited" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasLimited {
    get { return (_hasBits0 & 512) != 0; }
  }
  /// <summary>Clears the value of the "limited" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearLimited() {
    _hasBits0 &= ~512;
  }

  /// <summary>Field number for the "trusted" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Trusted {
    get { if ((_hasBits0 & 1024) != 0) { return trusted_; } else { return TrustedDefaultValue; } }
    set {
      _hasBits0 |= 1024;
      trusted_ = value;
    }
  }
  /// <summary>Gets whether the "trusted" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTrusted {
    get { return (_hasBits0 & 1024) != 0; }
  }
  /// <summary>Clears the value of the "trusted" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTrusted() {
    _hasBits0 &= ~1024;
  }

  /// <summary>Field number for the "package" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Package {
    // Reports 0 when absent; an explicitly set 0 is still present and is written as a varint with
    // tag 112.
    get { if ((_hasBits0 & 2048) != 0) { return package_; } else { return PackageDefaultValue; } }
    set {
      _hasBits0 |= 2048;
      package_ = value;
    }
  }
  /// <summary>Gets whether the "package" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPackage {
    get { return (_hasBits0 & 2048) != 0; }
  }
  /// <summary>Clears the value of the "package" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPackage() {
    _hasBits0 &= ~2048;
  }

  /// <summary>Field number for the "time_cached" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TimeCached {
    // Reports 0 when absent; when present it is always encoded as four bytes, even when it is 0.
    get { if ((_hasBits0 & 4096) != 0) { return timeCached_; } else { return TimeCachedDefaultValue; } }
    set {
      _hasBits0 |= 4096;
      timeCached_ = value;
    }
  }
  /// <summary>Gets whether the "time_cached" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTimeCached {
    get { return (_hasBits0 & 4096) != 0; }
  }
  /// <summary>Clears the value of the "time_cached" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTimeCached() {
    _hasBits0 &= ~4096;
  }

  /// <summary>Field number for the "account_locked" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool AccountLocked {
    get { if ((_hasBits0 & 8192) != 0) { return accountLocked_; } else { return AccountLockedDefaultValue; } }
    set {
      _hasBits0 |= 8192;
      accountLocked_ = value;
    }
  }
  /// <summary>Gets whether the "account_locked" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasAccountLocked {
    get { return (_hasBits0 & 8192) != 0; }
  }
  /// <summary>Clears the value of the "account_locked" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearAccountLocked() {
    _hasBits0 &= ~8192;
  }

  /// <summary>Field number for the "community_banned" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool CommunityBanned {
    get { if ((_hasBits0 & 16384) != 0) { return communityBanned_; } else { return CommunityBannedDefaultValue; } }
    set {
      _hasBits0 |= 16384;
      communityBanned_ = value;
    }
  }
  /// <summary>Gets whether the "community_banned" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasCommunityBanned {
    get { return (_hasBits0 & 16384) != 0; }
  }
  /// <summary>Clears the value of the "community_banned" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearCommunityBanned() {
    _hasBits0 &= ~16384;
  }

  /// <summary>Field number for the "trade_banned" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool TradeBanned {
    get { if ((_hasBits0 & 32768) != 0) { return tradeBanned_; } else { return TradeBannedDefaultValue; } }
    set {
      _hasBits0 |= 32768;
      tradeBanned_ = value;
    }
  }
  /// <summary>Gets whether the "trade_banned" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTradeBanned {
    get { return (_hasBits0 & 32768) != 0; }
  }
  /// <summary>Clears the value of the "trade_banned" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTradeBanned() {
    _hasBits0 &= ~32768;
  }

  /// <summary>Field number for the "eligible_for_community_market" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool EligibleForCommunityMarket {
    // Uses bit 16, value 65536, the last of the 17 presence bits currently in use.
    get { if ((_hasBits0 & 65536) != 0) { return eligibleForCommunityMarket_; } else { return EligibleForCommunityMarketDefaultValue; } }
    set {
      _hasBits0 |= 65536;
      eligibleForCommunityMarket_ = value;
    }
  }
  /// <summary>Gets whether the "eligible_for_community_market" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEligibleForCommunityMarket {
    get { return (_hasBits0 & 65536) != 0; }
  }
  /// <summary>Clears the value of the "eligible_for_community_market" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEligibleForCommunityMarket() {
    _hasBits0 &= ~65536;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as-cast turns null or any other type into null, which the typed overload then rejects.
    return Equals(other as CMsgAccountDetails);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgAccountDetails other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // The same instance short-circuits to true without comparing fields.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Comparisons go through the getters, so an absent field equals one explicitly set to its
    // default; presence itself is not compared.
    if (Valid != other.Valid) return false;
    // The string != operator compares text by ordinal value, not references, so two separately
    // built equal names match.
    if (AccountName != other.AccountName) return false;
    if (PublicProfile != other.PublicProfile) return false;
    if (PublicInventory != other.PublicInventory) return false;
    if (VacBanned != other.VacBanned) return false;
    if (CyberCafe != other.CyberCafe) return false;
    if (SchoolAccount != other.SchoolAccount) return false;
    if (FreeTrialAccount != other.FreeTrialAccount) return false;
    if (Subscribed != other.Subscribed) return false;
    if (LowViolence != other.LowViolence) return false;
    if (Limited != other.Limited) return false;
    if (Trusted != other.Trusted) return false;
    if (Package != other.Package) return false;
    if (TimeCached != other.TimeCached) return false;
    if (AccountLocked != other.AccountLocked) return false;
    if (CommunityBanned != other.CommunityBanned) return false;
    if (TradeBanned != other.TradeBanned) return false;
    if (EligibleForCommunityMarket != other.EligibleForCommunityMarket) return false;
    // With two arguments this resolves to the static object.Equals, which is true when both sets
    // are null, false when only one is, and otherwise defers to the set's own equality.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each present field's value, then the unknown fields.
    // Example: with only Valid = true and Package = 5 present, true hashes to 1 and a uint hashes
    // to its value, giving 1 ^ 1 ^ 5 = 5.
    int hash = 1;
    if (HasValid) hash ^= Valid.GetHashCode();
    if (HasAccountName) hash ^= AccountName.GetHashCode();
    if (HasPublicProfile) hash ^= PublicProfile.GetHashCode();
    if (HasPublicInventory) hash ^= PublicInventory.GetHashCode();
    if (HasVacBanned) hash ^= VacBanned.GetHashCode();
    if (HasCyberCafe) hash ^= CyberCafe.GetHashCode();
    if (HasSchoolAccount) hash ^= SchoolAccount.GetHashCode();
    if (HasFreeTrialAccount) hash ^= FreeTrialAccount.GetHashCode();
    if (HasSubscribed) hash ^= Subscribed.GetHashCode();
    if (HasLowViolence) hash ^= LowViolence.GetHashCode();
    if (HasLimited) hash ^= Limited.GetHashCode();
    if (HasTrusted) hash ^= Trusted.GetHashCode();
    if (HasPackage) hash ^= Package.GetHashCode();
    if (HasTimeCached) hash ^= TimeCached.GetHashCode();
    if (HasAccountLocked) hash ^= AccountLocked.GetHashCode();
    if (HasCommunityBanned) hash ^= CommunityBanned.GetHashCode();
    if (HasTradeBanned) hash ^= TradeBanned.GetHashCode();
    if (HasEligibleForCommunityMarket) hash ^= EligibleForCommunityMarket.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces JSON text through the library's formatter for logs and debugging; it has no effect
    // on the wire format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls back into InternalWriteTo through IBufferMessage, so the field-writing
    // logic lives in one place.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Only present fields are written, in ascending field number, each as a tag followed by its
    // value. A tag is field number × 8 + wire type, so valid (field 1, varint type 0) gives 1 × 8
    // + 0 = 8.
    if (HasValid) {
      output.WriteRawTag(8);
      output.WriteBool(Valid);
    }
    if (HasAccountName) {
      // account_name is field 2 with length-delimited type 2, giving 2 × 8 + 2 = 18; WriteString
      // emits the UTF-8 byte length and then the bytes.
      output.WriteRawTag(18);
      output.WriteString(AccountName);
    }
    if (HasPublicProfile) {
      // No field 3 is declared; public_profile is field 4, varint, giving tag 4 × 8 = 32.
      output.WriteRawTag(32);
      output.WriteBool(PublicProfile);
    }
    if (HasPublicInventory) {
      output.WriteRawTag(40);
      output.WriteBool(PublicInventory);
    }
    if (HasVacBanned) {
      output.WriteRawTag(48);
      output.WriteBool(VacBanned);
    }
    if (HasCyberCafe) {
      output.WriteRawTag(56);
      output.WriteBool(CyberCafe);
    }
    if (HasSchoolAccount) {
      output.WriteRawTag(64);
      output.WriteBool(SchoolAccount);
    }
    if (HasFreeTrialAccount) {
      output.WriteRawTag(72);
      output.WriteBool(FreeTrialAccount);
    }
    if (HasSubscribed) {
      output.WriteRawTag(80);
      output.WriteBool(Subscribed);
    }
    if (HasLowViolence) {
      output.WriteRawTag(88);
      output.WriteBool(LowViolence);
    }
    if (HasLimited) {
      output.WriteRawTag(96);
      output.WriteBool(Limited);
    }
    if (HasTrusted) {
      output.WriteRawTag(104);
      output.WriteBool(Trusted);
    }
    if (HasPackage) {
      // package is field 14 as a varint, giving 14 × 8 = 112; WriteUInt32 uses only as many bytes
      // as the value needs.
      output.WriteRawTag(112);
      output.WriteUInt32(Package);
    }
    if (HasTimeCached) {
      // time_cached is field 15 with fixed32 type 5, giving 15 × 8 + 5 = 125; WriteFixed32 emits
      // four little-endian bytes.
      output.WriteRawTag(125);
      output.WriteFixed32(TimeCached);
    }
    if (HasAccountLocked) {
      // Field 16 gives tag 16 × 8 = 128, which does not fit in one varint byte: 128 (low seven
      // bits zero, continuation bit set) is followed by 1.
      output.WriteRawTag(128, 1);
      output.WriteBool(AccountLocked);
    }
    if (HasCommunityBanned) {
      output.WriteRawTag(136, 1);
      output.WriteBool(CommunityBanned);
    }
    if (HasTradeBanned) {
      output.WriteRawTag(144, 1);
      output.WriteBool(TradeBanned);
    }
    if (HasEligibleForCommunityMarket) {
      output.WriteRawTag(152, 1);
      output.WriteBool(EligibleForCommunityMarket);
    }
    if (_unknownFields != null) {
      // Unknown fields follow all known fields, in the same form they were read.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // The total must equal the bytes InternalWriteTo writes, using the same presence checks, field
    // by field.
    int size = 0;
    if (HasValid) {
      // One tag byte plus one byte for a bool varint.
      size += 1 + 1;
    }
    if (HasAccountName) {
      // One tag byte plus ComputeStringSize, which counts both the length prefix and the UTF-8
      // bytes: "abc" gives 1 + (1 + 3) = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(AccountName);
    }
    if (HasPublicProfile) {
      size += 1 + 1;
    }
    if (HasPublicInventory) {
      size += 1 + 1;
    }
    if (HasVacBanned) {
      size += 1 + 1;
    }
    if (HasCyberCafe) {
      size += 1 + 1;
    }
    if (HasSchoolAccount) {
      size += 1 + 1;
    }
    if (HasFreeTrialAccount) {
      size += 1 + 1;
    }
    if (HasSubscribed) {
      size += 1 + 1;
    }
    if (HasLowViolence) {
      size += 1 + 1;
    }
    if (HasLimited) {
      size += 1 + 1;
    }
    if (HasTrusted) {
      size += 1 + 1;
    }
    if (HasPackage) {
      // The varint length depends on the value: for Package = 300, two bytes are needed, so this
      // adds 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Package);
    }
    if (HasTimeCached) {
      // The fixed32 encoding is always four bytes, whatever the value.
      size += 1 + 4;
    }
    if (HasAccountLocked) {
      // Two tag bytes for fields 16 to 19, matching the two-byte tags in InternalWriteTo, plus one
      // bool byte.
      size += 2 + 1;
    }
    if (HasCommunityBanned) {
      size += 2 + 1;
    }
    if (HasTradeBanned) {
      size += 2 + 1;
    }
    if (HasEligibleForCommunityMarket) {
      size += 2 + 1;
    }
    if (_unknownFields != null) {
      // The unknown fields report their own encoded size.
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgAccountDetails other) {
    // A null source is ignored rather than raising an error.
    if (other == null) {
      return;
    }
    // Only fields present in the source overwrite, and the setters mark them present here; absent
    // ones leave this message alone. Example: if this has Package 7 and other has only Valid true,
    // the result has both Package 7 and Valid true.
    if (other.HasValid) {
      Valid = other.Valid;
    }
    if (other.HasAccountName) {
      // HasAccountName guarantees a non-null string here, so the setter's null check always
      // passes.
      AccountName = other.AccountName;
    }
    if (other.HasPublicProfile) {
      PublicProfile = other.PublicProfile;
    }
    if (other.HasPublicInventory) {
      PublicInventory = other.PublicInventory;
    }
    if (other.HasVacBanned) {
      VacBanned = other.VacBanned;
    }
    if (other.HasCyberCafe) {
      CyberCafe = other.CyberCafe;
    }
    if (other.HasSchoolAccount) {
      SchoolAccount = other.SchoolAccount;
    }
    if (other.HasFreeTrialAccount) {
      FreeTrialAccount = other.FreeTrialAccount;
    }
    if (other.HasSubscribed) {
      Subscribed = other.Subscribed;
    }
    if (other.HasLowViolence) {
      LowViolence = other.LowViolence;
    }
    if (other.HasLimited) {
      Limited = other.Limited;
    }
    if (other.HasTrusted) {
      Trusted = other.Trusted;
    }
    if (other.HasPackage) {
      Package = other.Package;
    }
    if (other.HasTimeCached) {
      TimeCached = other.TimeCached;
    }
    if (other.HasAccountLocked) {
      AccountLocked = other.AccountLocked;
    }
    if (other.HasCommunityBanned) {
      CommunityBanned = other.CommunityBanned;
    }
    if (other.HasTradeBanned) {
      TradeBanned = other.TradeBanned;
    }
    if (other.HasEligibleForCommunityMarket) {
      EligibleForCommunityMarket = other.EligibleForCommunityMarket;
    }
    // Unknown fields from both messages are combined instead of one replacing the other.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage drives InternalMergeFrom, which never clears existing state, so reading into
    // a populated instance keeps any fields the input lacks.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 once the input is used up, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag without a case lands here and is kept, including a known field number sent
          // with another wire type; for example, valid sent length-delimited would be tag 10, not
          // 8.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // Assigning through the property sets the presence bit; if a field appears more than
          // once, the last value read wins.
          Valid = input.ReadBool();
          break;
        }
        case 18: {
          // The string is decoded from UTF-8 and is never null, so the setter's null check passes.
          AccountName = input.ReadString();
          break;
        }
        case 32: {
          PublicProfile = input.ReadBool();
          break;
        }
        case 40: {
          PublicInventory = input.ReadBool();
          break;
        }
        case 48: {
          VacBanned = input.ReadBool();
          break;
        }
        case 56: {
          CyberCafe = input.ReadBool();
          break;
        }
        case 64: {
          SchoolAccount = input.ReadBool();
          break;
        }
        case 72: {
          FreeTrialAccount = input.ReadBool();
          break;
        }
        case 80: {
          Subscribed = input.ReadBool();
          break;
        }
        case 88: {
          LowViolence = input.ReadBool();
          break;
        }
        case 96: {
          Limited = input.ReadBool();
          break;
        }
        case 104: {
          Trusted = input.ReadBool();
          break;
        }
        case 112: {
          // A varint value, read back into the full unsigned 32-bit range.
          Package = input.ReadUInt32();
          break;
        }
        case 125: {
          // Tag 125 is field 15 as fixed32, so exactly four bytes are read.
          TimeCached = input.ReadFixed32();
          break;
        }
        case 128: {
          // ReadTag decodes the two-byte varint into the single value 128, so the case label is
          // the whole tag, not its first byte.
          AccountLocked = input.ReadBool();
          break;
        }
        case 136: {
          CommunityBanned = input.ReadBool();
          break;
        }
        case 144: {
          TradeBanned = input.ReadBool();
          break;
        }
        case 152: {
          EligibleForCommunityMarket = input.ReadBool();
          break;
        }
      }
    }
  }
}

#endregion

#endregion
