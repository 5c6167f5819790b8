/*
 * Holds one player's ranking record, with a list of per-map ranks, as protobuf messages, and
 * converts them to and from the protobuf wire format. The scalar fields share one bit mask that
 * records which of them were set. Getters fall back to defaults when a bit is clear, and the
 * writer, size counter, merge, equality and hash all read those bits, so only set fields are
 * written. Writing runs WriteTo, then InternalWriteTo; parsing runs Parser or
 * MergeFrom(CodedInputStream), then InternalMergeFrom, which dispatches on wire tags and keeps
 * tags it doesn't know. PerMapRank entries follow the same scheme and are stored inside the outer
 * message as length-delimited field 13.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// One ranking record. Every scalar field except LeaderboardName tracks presence through _hasBits0;
/// LeaderboardName tracks it through null. PerMapRank is a list with no presence flag of its own.
/// </summary>
public sealed class PlayerRankingInfo : pb::IMessage<PlayerRankingInfo>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared by every caller. The factory makes an empty instance, and the parser then fills it
  /// through InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<PlayerRankingInfo> _parser = new pb::MessageParser<PlayerRankingInfo>(() => new PlayerRankingInfo());
  /// <summary>
  /// Stays null until a tag without its own case is read. Those fields are kept so that writing the
  /// message again reproduces them after the known fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence mask, one bit per scalar field in declaration order: 1 AccountId, 2 RankId, 4 Wins, 8
  /// RankChange, 16 RankTypeId, 32 TvControl, 64 RankWindowStats, 128 RankIfWin, 256 RankIfLose,
  /// 512 RankIfTie, 1024 LeaderboardNameStatus, 2048 HighestRank, 4096 RankExpiry. For example,
  /// setting only Wins and RankIfTie leaves the mask at 4 | 512 = 516.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PlayerRankingInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Picks this message's descriptor by its position in the file-level list. The index has to
    // match where the message sits in that list.
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[11]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PlayerRankingInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PlayerRankingInfo(PlayerRankingInfo other) : this() {
    // Copying the mask along with the backing fields keeps the copy's notion of which fields are
    // set identical to the source's, including fields that were cleared but still hold old values.
    _hasBits0 = other._hasBits0;
    accountId_ = other.accountId_;
    rankId_ = other.rankId_;
    wins_ = other.wins_;
    rankChange_ = other.rankChange_;
    rankTypeId_ = other.rankTypeId_;
    tvControl_ = other.tvControl_;
    rankWindowStats_ = other.rankWindowStats_;
    leaderboardName_ = other.leaderboardName_;
    rankIfWin_ = other.rankIfWin_;
    rankIfLose_ = other.rankIfLose_;
    rankIfTie_ = other.rankIfTie_;
    // The list is cloned rather than shared, so adding or removing entries on the copy leaves the
    // source's list alone.
    perMapRank_ = other.perMapRank_.Clone();
    leaderboardNameStatus_ = other.leaderboardNameStatus_;
    highestRank_ = other.highestRank_;
    rankExpiry_ = other.rankExpiry_;
    // Cloning unknown fields keeps them out of the source's set, so merging into the copy's set
    // cannot change it; a null set stays null.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PlayerRankingInfo Clone() {
    return new PlayerRankingInfo(this);
  }

  /// <summary>Field number for the "account_id" field.</summary>
  public const int AccountIdFieldNumber = 1;
  /// <summary>
  /// Returned by the getter whenever bit 1 is clear.
  /// </summary>
  private readonly static uint AccountIdDefaultValue = 0;

  private uint accountId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint AccountId {
    // A cleared field and one set to 0 both read as 0 here. Use HasAccountId to tell them apart.
    get { if ((_hasBits0 & 1) != 0) { return accountId_; } else { return AccountIdDefaultValue; } }
    set {
      // Setting any value, including 0, raises the bit, so the field is then written, counted and
      // compared as present.
      _hasBits0 |= 1;
      accountId_ = value;
    }
  }
  /// <summary>Gets whether the "account_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasAccountId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "account_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearAccountId() {
    // Only the bit is dropped. The old value stays in accountId_ but is hidden by the getter and
    // skipped by the writer until the setter overwrites it.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "rank_id" field.</summary>
  public const int RankIdFieldNumber = 2;
  private readonly static uint RankIdDefaultValue = 0;

  private uint rankId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint RankId {
    get { if ((_hasBits0 & 2) != 0) { return rankId_; } else { return RankIdDefaultValue; } }
    set {
      _hasBits0 |= 2;
      rankId_ = value;
    }
  }
  /// <summary>Gets whether the "rank_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasRankId {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "rank_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearRankId() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "wins" field.</summary>
  public const int WinsFieldNumber = 3;
  private readonly static uint WinsDefaultValue = 0;

  private uint wins_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Wins {
    get { if ((_hasBits0 & 4) != 0) { return wins_; } else { return WinsDefaultValue; } }
    set {
      _hasBits0 |= 4;
      wins_ = value;
    }
  }
  /// <summary>Gets whether the "wins" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasWins {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "wins" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearWins() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "rank_change" field.</summary>
  public const int RankChangeFieldNumber = 4;
  /// <summary>
  /// The float's bits are written raw as four bytes, not as a varint.
  /// </summary>
  private readonly static float RankChangeDefaultValue = 0F;

  private float rankChange_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public float RankChange {
    // Bit 8 guards this float the same way the integer fields are guarded. Equality and hashing
    // compare its bit pattern instead of using ==.
    get { if ((_hasBits0 & 8) != 0) { return rankChange_; } else { return RankChangeDefaultValue; } }
    set {
      _hasBits0 |= 8;
      rankChange_ = value;
    }
  }
  /// <summary>Gets whether the "rank_change" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasRankChange {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "rank_change" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearRankChange() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "rank_type_id" field.</summary>
  public const int RankTypeIdFieldNumber = 6;
  /// <summary>
  /// Field numbers skip 5: this message has no field 5, so a tag for it lands in the unknown
  /// fields.
  /// </summary>
  private readonly static uint RankTypeIdDefaultValue = 0;

  private uint rankTypeId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint RankTypeId {
    get { if ((_hasBits0 & 16) != 0) { return rankTypeId_; } else { return RankTypeIdDefaultValue; } }
    set {
      _hasBits0 |= 16;
      rankTypeId_ = value;
    }
  }
  /// <summary>Gets whether the "rank_type_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasRankTypeId {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "rank_type_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearRankTypeId() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "tv_control" field.</summary>
  public const int TvControlFieldNumber = 7;
  private readonly static uint TvControlDefaultValue = 0;

  private uint tvControl_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint TvControl {
    get { if ((_hasBits0 & 32) != 0) { return tvControl_; } else { return TvControlDefaultValue; } }
    set {
      _hasBits0 |= 32;
      tvControl_ = value;
    }
  }
  /// <summary>Gets whether the "tv_control" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasTvControl {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "tv_control" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearTvControl() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "rank_window_stats" field.</summary>
  public const int RankWindowStatsFieldNumber = 8;
  private readonly static ulong RankWindowStatsDefaultValue = 0UL;

  /// <summary>
  /// 64-bit field: as a varint it can take up to ten bytes, against at most five for the uint
  /// fields.
  /// </summary>
  private ulong rankWindowStats_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong RankWindowStats {
    get { if ((_hasBits0 & 64) != 0) { return rankWindowStats_; } else { return RankWindowStatsDefaultValue; } }
    set {
      _hasBits0 |= 64;
      rankWindowStats_ = value;
    }
  }
  /// <summary>Gets whether the "rank_window_stats" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasRankWindowStats {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "rank_window_stats" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearRankWindowStats() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "leaderboard_name" field.</summary>
  public const int LeaderboardNameFieldNumber = 9;
  /// <summary>
  /// An empty string is returned for an unset name. HasLeaderboardName, not this value, tells
  /// whether the name was set.
  /// </summary>
  private readonly static string LeaderboardNameDefaultValue = "";

  private string leaderboardName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string LeaderboardName {
    // Presence is tracked by null here rather than by a mask bit.
    get { return leaderboardName_ ?? LeaderboardNameDefaultValue; }
    set {
      // Null is rejected with ArgumentNullException. ClearLeaderboardName is the only way back to
      // the unset state.
      leaderboardName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "leaderboard_name" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasLeaderboardName {
    // An empty string that was set counts as present: it is written as tag 74 with length 0.
    get { return leaderboardName_ != null; }
  }
  /// <summary>Clears the value of the "leaderboard_name" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearLeaderboardName() {
    leaderboardName_ = null;
  }

  /// <summary>Field number for the "rank_if_win" field.</summary>
  public const int RankIfWinFieldNumber = 10;
  private readonly static uint RankIfWinDefaultValue = 0;

  private uint rankIfWin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint RankIfWin {
    get { if ((_hasBits0 & 128) != 0) { return rankIfWin_; } else { return RankIfWinDefaultValue; } }
    set {
      _hasBits0 |= 128;
      rankIfWin_ = value;
    }
  }
  /// <summary>Gets whether the "rank_if_win" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasRankIfWin {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "rank_if_win" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearRankIfWin() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "rank_if_lose" field.</summary>
  public const int RankIfLoseFieldNumber = 11;
  private readonly static uint RankIfLoseDefaultValue = 0;

  private uint rankIfLose_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint RankIfLose {
    get { if ((_hasBits0 & 256) != 0) { return rankIfLose_; } else { return RankIfLoseDefaultValue; } }
    set {
      _hasBits0 |= 256;
      rankIfLose_ = value;
    }
  }
  /// <summary>Gets whether the "rank_if_lose" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasRankIfLose {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "rank_if_lose" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearRankIfLose() {
    _hasBits0 &= ~256;
  }

  /// <summary>Field number for the "rank_if_tie" field.</summary>
  public const int RankIfTieFieldNumber = 12;
  private readonly static uint RankIfTieDefaultValue = 0;

  private uint rankIfTie_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint RankIfTie {
    get { if ((_hasBits0 & 512) != 0) { return rankIfTie_; } else { return RankIfTieDefaultValue; } }
    set {
      _hasBits0 |= 512;
      rankIfTie_ = value;
    }
  }
  /// <summary>Gets whether the "rank_if_tie" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasRankIfTie {
    get { return (_hasBits0 & 512) != 0; }
  }
  /// <summary>Clears the value of the "rank_if_tie" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearRankIfTie() {
    _hasBits0 &= ~512;
  }

  /// <summary>Field number for the "per_map_rank" field.</summary>
  public const int PerMapRankFieldNumber = 13;
  /// <summary>
  /// Codec for one list entry. Tag 106 = (13 &lt;&lt; 3) | 2: field 13, length-delimited. Each
  /// entry is written as a tag, a length and the entry's own bytes.
  /// </summary>
  private static readonly pb::FieldCodec<global::PlayerRankingInfo.Types.PerMapRank> _repeated_perMapRank_codec
      = pb::FieldCodec.ForMessage(106, global::PlayerRankingInfo.Types.PerMapRank.Parser);
  /// <summary>
  /// Readonly and never null. Callers change its contents through the PerMapRank property and
  /// cannot replace the list. An empty list writes nothing.
  /// </summary>
  private readonly pbc::RepeatedField<global::PlayerRankingInfo.Types.PerMapRank> perMapRank_ = new pbc::RepeatedField<global::PlayerRankingInfo.Types.PerMapRank>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::PlayerRankingInfo.Types.PerMapRank> PerMapRank {
    get { return perMapRank_; }
  }

  /// <summary>Field number for the "leaderboard_name_status" field.</summary>
  public const int LeaderboardNameStatusFieldNumber = 14;
  private readonly static uint LeaderboardNameStatusDefaultValue = 0;

  private uint leaderboardNameStatus_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint LeaderboardNameStatus {
    // Bit 1024 guards this field; defaults and clearing work as for the other integer fields.
    get { if ((_hasBits0 & 1024) != 0) { return leaderboardNameStatus_; } else { return LeaderboardNameStatusDefaultValue; } }
    set {
      _hasBits0 |= 1024;
      leaderboardNameStatus_ = value;
    }
  }
  /// <summary>Gets whether the "leaderboard_name_status" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasLeaderboardNameStatus {
    get { return (_hasBits0 & 1024) != 0; }
  }
  /// <summary>Clears the value of the "leaderboard_name_status" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearLeaderboardNameStatus() {
    _hasBits0 &= ~1024;
  }

  /// <summary>Field number for the "highest_rank" field.</summary>
  public const int HighestRankFieldNumber = 15;
  private readonly static uint HighestRankDefaultValue = 0;

  private uint highestRank_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint HighestRank {
    // Bit 2048 guards this field. Nothing here relates it to RankId; it is stored as given.
    get { if ((_hasBits0 & 2048) != 0) { return highestRank_; } else { return HighestRankDefaultValue; } }
    set {
      _hasBits0 |= 2048;
      highestRank_ = value;
    }
  }
  /// <summary>Gets whether the "highest_rank" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasHighestRank {
    get { return (_hasBits0 & 2048) != 0; }
  }
  /// <summary>Clears the value of the "highest_rank" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearHighestRank() {
    _hasBits0 &= ~2048;
  }

  /// <summary>Field number for the "rank_expiry" field.</summary>
  public const int RankExpiryFieldNumber = 16;
  private readonly static uint RankExpiryDefaultValue = 0;

  private uint rankExpiry_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint RankExpiry {
    // Bit 4096 (1 << 12) is the thirteenth and last presence bit, so all scalar flags fit in one
    // int.
    get { if ((_hasBits0 & 4096) != 0) { return rankExpiry_; } else { return RankExpiryDefaultValue; } }
    set {
      _hasBits0 |= 4096;
      rankExpiry_ = value;
    }
  }
  /// <summary>Gets whether the "rank_expiry" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasRankExpiry {
    get { return (_hasBits0 & 4096) != 0; }
  }
  /// <summary>Clears the value of the "rank_expiry" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearRankExpiry() {
    _hasBits0 &= ~4096;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The as-cast turns an object of any other type into null, and the typed overload returns
    // false for null.
    return Equals(other as PlayerRankingInfo);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PlayerRankingInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared through their getters, so an unset field equals one set to its default.
    // For example, an unset AccountId matches AccountId = 0.
    if (AccountId != other.AccountId) return false;
    if (RankId != other.RankId) return false;
    if (Wins != other.Wins) return false;
    // Compares the float's raw bits: NaN equals a NaN with the same bits, while 0.0 and -0.0 are
    // unequal.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(RankChange, other.RankChange)) return false;
    if (RankTypeId != other.RankTypeId) return false;
    if (TvControl != other.TvControl) return false;
    if (RankWindowStats != other.RankWindowStats) return false;
    // A string comparison by value. An unset name reads as an empty string here.
    if (LeaderboardName != other.LeaderboardName) return false;
    if (RankIfWin != other.RankIfWin) return false;
    if (RankIfLose != other.RankIfLose) return false;
    if (RankIfTie != other.RankIfTie) return false;
    // Compares the lists entry by entry in order, so the same entries in a different order are
    // unequal.
    if(!perMapRank_.Equals(other.perMapRank_)) return false;
    if (LeaderboardNameStatus != other.LeaderboardNameStatus) return false;
    if (HighestRank != other.HighestRank) return false;
    if (RankExpiry != other.RankExpiry) return false;
    // The static object.Equals returns true when both sets are null and false when only one is.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts from 1 and XORs in only the fields whose presence flag is set. The per-map list and
    // the unknown fields are handled separately below.
    int hash = 1;
    if (HasAccountId) hash ^= AccountId.GetHashCode();
    if (HasRankId) hash ^= RankId.GetHashCode();
    if (HasWins) hash ^= Wins.GetHashCode();
    // Hashes the float through the same bitwise comparer that Equals uses, so the hash treats NaN
    // and -0.0 the same way Equals does.
    if (HasRankChange) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(RankChange);
    if (HasRankTypeId) hash ^= RankTypeId.GetHashCode();
    if (HasTvControl) hash ^= TvControl.GetHashCode();
    if (HasRankWindowStats) hash ^= RankWindowStats.GetHashCode();
    if (HasLeaderboardName) hash ^= LeaderboardName.GetHashCode();
    if (HasRankIfWin) hash ^= RankIfWin.GetHashCode();
    if (HasRankIfLose) hash ^= RankIfLose.GetHashCode();
    if (HasRankIfTie) hash ^= RankIfTie.GetHashCode();
    // The list's hash is always mixed in. Presence doesn't apply to it.
    hash ^= perMapRank_.GetHashCode();
    if (HasLeaderboardNameStatus) hash ^= LeaderboardNameStatus.GetHashCode();
    if (HasHighestRank) hash ^= HighestRank.GetHashCode();
    if (HasRankExpiry) hash ^= RankExpiry.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Gives a JSON rendering for debugging and logs; it isn't meant to be parsed back.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands off to InternalWriteTo through the library's buffered writer.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Set fields are written in ascending field-number order; unset ones emit no bytes at all.
    if (HasAccountId) {
      // Tag 8 = (1 << 3) | 0: field 1 as a varint.
      output.WriteRawTag(8);
      output.WriteUInt32(AccountId);
    }
    if (HasRankId) {
      output.WriteRawTag(16);
      output.WriteUInt32(RankId);
    }
    if (HasWins) {
      output.WriteRawTag(24);
      output.WriteUInt32(Wins);
    }
    if (HasRankChange) {
      // Tag 37 = (4 << 3) | 5: field 4 as a fixed 32-bit value, always four bytes.
      output.WriteRawTag(37);
      output.WriteFloat(RankChange);
    }
    if (HasRankTypeId) {
      // Tag 48 = (6 << 3) | 0. Field 5 is never written.
      output.WriteRawTag(48);
      output.WriteUInt32(RankTypeId);
    }
    if (HasTvControl) {
      output.WriteRawTag(56);
      output.WriteUInt32(TvControl);
    }
    if (HasRankWindowStats) {
      // Tag 64 = (8 << 3) | 0: the 64-bit varint.
      output.WriteRawTag(64);
      output.WriteUInt64(RankWindowStats);
    }
    if (HasLeaderboardName) {
      // Tag 74 = (9 << 3) | 2: length-delimited. The string goes out as a length followed by its
      // UTF-8 bytes.
      output.WriteRawTag(74);
      output.WriteString(LeaderboardName);
    }
    if (HasRankIfWin) {
      output.WriteRawTag(80);
      output.WriteUInt32(RankIfWin);
    }
    if (HasRankIfLose) {
      output.WriteRawTag(88);
      output.WriteUInt32(RankIfLose);
    }
    if (HasRankIfTie) {
      output.WriteRawTag(96);
      output.WriteUInt32(RankIfTie);
    }
    // Placed between fields 12 and 14 so the order stays ascending. One tagged, length-prefixed
    // record is written per entry.
    perMapRank_.WriteTo(ref output, _repeated_perMapRank_codec);
    if (HasLeaderboardNameStatus) {
      // Tag 112 = (14 << 3) | 0.
      output.WriteRawTag(112);
      output.WriteUInt32(LeaderboardNameStatus);
    }
    if (HasHighestRank) {
      output.WriteRawTag(120);
      output.WriteUInt32(HighestRank);
    }
    if (HasRankExpiry) {
      // Field 16 gives tag 16 << 3 = 128, which is above 127 and so needs two varint bytes: 0x80
      // then 0x01.
      output.WriteRawTag(128, 1);
      output.WriteUInt32(RankExpiry);
    }
    if (_unknownFields != null) {
      // Unknown fields go after all known fields, in the order they were stored.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Must predict exactly the bytes InternalWriteTo emits. The length written before a nested or
    // embedded copy of this message comes from this count.
    int size = 0;
    if (HasAccountId) {
      // One tag byte plus the varint length. For example, AccountId 300 needs two varint bytes, so
      // 3 in all; a value below 128 needs 2.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AccountId);
    }
    if (HasRankId) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RankId);
    }
    if (HasWins) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Wins);
    }
    if (HasRankChange) {
      // One tag byte plus the fixed four float bytes, whatever the value.
      size += 1 + 4;
    }
    if (HasRankTypeId) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RankTypeId);
    }
    if (HasTvControl) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TvControl);
    }
    if (HasRankWindowStats) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RankWindowStats);
    }
    if (HasLeaderboardName) {
      // The string size already includes its length prefix. For example, "abc" gives 1 + 3 = 4,
      // plus 1 for the tag makes 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(LeaderboardName);
    }
    if (HasRankIfWin) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RankIfWin);
    }
    if (HasRankIfLose) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RankIfLose);
    }
    if (HasRankIfTie) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RankIfTie);
    }
    // Adds tag, length prefix and body for each entry; an empty list adds 0.
    size += perMapRank_.CalculateSize(_repeated_perMapRank_codec);
    if (HasLeaderboardNameStatus) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LeaderboardNameStatus);
    }
    if (HasHighestRank) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HighestRank);
    }
    if (HasRankExpiry) {
      // Two bytes here, matching the two-byte tag written for field 16.
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(RankExpiry);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PlayerRankingInfo other) {
    // Merging null is a no-op.
    if (other == null) {
      return;
    }
    // Only fields set on other overwrite this instance. Unset fields on other leave the current
    // values alone, even when those values differ from the defaults.
    if (other.HasAccountId) {
      AccountId = other.AccountId;
    }
    if (other.HasRankId) {
      RankId = other.RankId;
    }
    if (other.HasWins) {
      Wins = other.Wins;
    }
    if (other.HasRankChange) {
      RankChange = other.RankChange;
    }
    if (other.HasRankTypeId) {
      RankTypeId = other.RankTypeId;
    }
    if (other.HasTvControl) {
      TvControl = other.TvControl;
    }
    if (other.HasRankWindowStats) {
      RankWindowStats = other.RankWindowStats;
    }
    if (other.HasLeaderboardName) {
      // Goes through the setter. other's name is non-null here because HasLeaderboardName was
      // true.
      LeaderboardName = other.LeaderboardName;
    }
    if (other.HasRankIfWin) {
      RankIfWin = other.RankIfWin;
    }
    if (other.HasRankIfLose) {
      RankIfLose = other.RankIfLose;
    }
    if (other.HasRankIfTie) {
      RankIfTie = other.RankIfTie;
    }
    // Appends other's entries after the existing ones. Duplicates are not removed, so merging the
    // same message twice doubles the list.
    perMapRank_.Add(other.perMapRank_);
    if (other.HasLeaderboardNameStatus) {
      LeaderboardNameStatus = other.LeaderboardNameStatus;
    }
    if (other.HasHighestRank) {
      HighestRank = other.HighestRank;
    }
    if (other.HasRankExpiry) {
      RankExpiry = other.RankExpiry;
    }
    // Adds other's unknown fields to this instance's set, creating the set when it is null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    // Parsing merges into the current state rather than resetting it. On a reused instance,
    // scalars are overwritten only where the input has them, and list entries are appended.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag yields 0 at the end of the input or of the current nested message's length, which
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag without a case is stored. That includes a known field number arriving with an
          // unexpected wire type, such as field 1 sent length-delimited.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // When a field's tag appears more than once, each read goes through the setter, so the
          // last value wins.
          AccountId = input.ReadUInt32();
          break;
        }
        case 16: {
          RankId = input.ReadUInt32();
          break;
        }
        case 24: {
          Wins = input.ReadUInt32();
          break;
        }
        case 37: {
          // Matches the fixed32 tag 37 written by InternalWriteTo.
          RankChange = input.ReadFloat();
          break;
        }
        case 48: {
          RankTypeId = input.ReadUInt32();
          break;
        }
        case 56: {
          TvControl = input.ReadUInt32();
          break;
        }
        case 64: {
          RankWindowStats = input.ReadUInt64();
          break;
        }
        case 74: {
          // Decodes the length-prefixed bytes as UTF-8 and sets the presence of LeaderboardName by
          // making it non-null.
          LeaderboardName = input.ReadString();
          break;
        }
        case 80: {
          RankIfWin = input.ReadUInt32();
          break;
        }
        case 88: {
          RankIfLose = input.ReadUInt32();
          break;
        }
        case 96: {
          RankIfTie = input.ReadUInt32();
          break;
        }
        case 106: {
          // Reads one length-delimited entry per occurrence of tag 106 and appends it, so entries
          // keep their input order.
          perMapRank_.AddEntriesFrom(ref input, _repeated_perMapRank_codec);
          break;
        }
        case 112: {
          LeaderboardNameStatus = input.ReadUInt32();
          break;
        }
        case 120: {
          HighestRank = input.ReadUInt32();
          break;
        }
        case 128: {
          // ReadTag returns the decoded varint, so the two bytes 0x80 0x01 come back as the single
          // value 128.
          RankExpiry = input.ReadUInt32();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the PlayerRankingInfo message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Types {
    /// <summary>
    /// One per-map entry with MapId, RankId and Wins. It uses its own presence mask and the same
    /// serialization scheme as the outer message.
    /// </summary>
    public sealed class PerMapRank : pb::IMessage<PerMapRank>
        , pb::IBufferMessage
    {
      private static readonly pb::MessageParser<PerMapRank> _parser = new pb::MessageParser<PerMapRank>(() => new PerMapRank());
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Presence mask: 1 MapId, 2 RankId, 4 Wins. It is independent of the outer message's mask.
      /// </summary>
      private int _hasBits0;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pb::MessageParser<PerMapRank> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pbr::MessageDescriptor Descriptor {
        // The entry's descriptor is the first type nested in the outer message's descriptor.
        get { return global::PlayerRankingInfo.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public PerMapRank() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public PerMapRank(PerMapRank other) : this() {
        // Copies the mask and the values together so that presence is the same on the copy.
        _hasBits0 = other._hasBits0;
        mapId_ = other.mapId_;
        rankId_ = other.rankId_;
        wins_ = other.wins_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public PerMapRank Clone() {
        return new PerMapRank(this);
      }

      /// <summary>Field number for the "map_id" field.</summary>
      public const int MapIdFieldNumber = 1;
      private readonly static uint MapIdDefaultValue = 0;

      private uint mapId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public uint MapId {
        // Returns 0 while bit 1 is clear. Use HasMapId to tell an unset map from map 0.
        get { if ((_hasBits0 & 1) != 0) { return mapId_; } else { return MapIdDefaultValue; } }
        set {
          _hasBits0 |= 1;
          mapId_ = value;
        }
      }
      /// <summary>Gets whether the "map_id" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool HasMapId {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "map_id" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void ClearMapId() {
        // Clearing hides the value but leaves mapId_ unchanged until the next set.
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "rank_id" field.</summary>
      public const int RankIdFieldNumber = 2;
      private readonly static uint RankIdDefaultValue = 0;

      private uint rankId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public uint RankId {
        get { if ((_hasBits0 & 2) != 0) { return rankId_; } else { return RankIdDefaultValue; } }
        set {
          _hasBits0 |= 2;
          rankId_ = value;
        }
      }
      /// <summary>Gets whether the "rank_id" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool HasRankId {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the "rank_id" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void ClearRankId() {
        _hasBits0 &= ~2;
      }

      /// <summary>Field number for the "wins" field.</summary>
      public const int WinsFieldNumber = 3;
      private readonly static uint WinsDefaultValue = 0;

      private uint wins_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public uint Wins {
        get { if ((_hasBits0 & 4) != 0) { return wins_; } else { return WinsDefaultValue; } }
        set {
          _hasBits0 |= 4;
          wins_ = value;
        }
      }
      /// <summary>Gets whether the "wins" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool HasWins {
        get { return (_hasBits0 & 4) != 0; }
      }
      /// <summary>Clears the value of the "wins" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void ClearWins() {
        _hasBits0 &= ~4;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as PerMapRank);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(PerMapRank other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compares through the getters, so an unset field matches one set to 0.
        if (MapId != other.MapId) return false;
        if (RankId != other.RankId) return false;
        if (Wins != other.Wins) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        // Starts at 1 and XORs in only present fields, then the unknown fields when there are any.
        int hash = 1;
        if (HasMapId) hash ^= MapId.GetHashCode();
        if (HasRankId) hash ^= RankId.GetHashCode();
        if (HasWins) hash ^= Wins.GetHashCode();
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
        // Writes tags 8, 16 and 24, each followed by a varint, and only for the fields that are
        // set.
        if (HasMapId) {
          output.WriteRawTag(8);
          output.WriteUInt32(MapId);
        }
        if (HasRankId) {
          output.WriteRawTag(16);
          output.WriteUInt32(RankId);
        }
        if (HasWins) {
          output.WriteRawTag(24);
          output.WriteUInt32(Wins);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        // For example, MapId 5 and RankId 12 with Wins unset give (1 + 1) + (1 + 1) = 4 bytes.
        // Inside the outer message that entry takes 1 tag byte + 1 length byte + 4 = 6.
        int size = 0;
        if (HasMapId) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MapId);
        }
        if (HasRankId) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RankId);
        }
        if (HasWins) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Wins);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(PerMapRank other) {
        // Ignores null and copies only the fields set on other, leaving the rest of this entry as
        // it was.
        if (other == null) {
          return;
        }
        if (other.HasMapId) {
          MapId = other.MapId;
        }
        if (other.HasRankId) {
          RankId = other.RankId;
        }
        if (other.HasWins) {
          Wins = other.Wins;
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
        // Runs until the entry's length limit makes ReadTag return 0. Tags without a case go to
        // the unknown fields, and a repeated tag keeps the last value.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              MapId = input.ReadUInt32();
              break;
            }
            case 16: {
              RankId = input.ReadUInt32();
              break;
            }
            case 24: {
              Wins = input.ReadUInt32();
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
