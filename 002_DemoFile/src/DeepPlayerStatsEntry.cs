/*
 * Holds one player's statistics for a single match as a protobuf message. Each scalar field has
 * one bit in _hasBits0 that records whether it is present, and its getter returns zero or false
 * whenever that bit is clear. Equality, hashing, copying and merging all work from those bits and
 * the getters. Mates is a list with no presence bit. WriteTo goes through InternalWriteTo, which
 * writes the present fields in ascending field-number order, then Mates, then any unrecognized
 * data. CalculateSize has to predict that output byte for byte. Parsing goes through Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on each tag and keeps
 * unrecognized tags in _unknownFields so they are written back out later.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

#region Messages


/// <summary>
/// Debugger views show the ToString result, which is the JSON diagnostic text, rather than the raw
/// backing fields and bitmask.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class DeepPlayerStatsEntry : pb::IMessage<DeepPlayerStatsEntry>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared by every caller. The factory creates an empty instance with no bits set for each parse,
  /// and the parser then merges the input bytes into it.
  /// </summary>
  private static readonly pb::MessageParser<DeepPlayerStatsEntry> _parser = new pb::MessageParser<DeepPlayerStatsEntry>(() => new DeepPlayerStatsEntry());
  /// <summary>
  /// Stays null until InternalMergeFrom meets a tag it does not recognize. WriteTo, CalculateSize
  /// and GetHashCode check for null and skip it in that case.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Holds 27 presence bits in declaration order: bit 0 (value 1) is Accountid and bit 26 (value
  /// 67108864) is FlashSuccess. Bits 27 to 31 are unused, so another optional scalar field would
  /// take the value 134217728.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DeepPlayerStatsEntry> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this message's descriptor by position in the shared file descriptor. The index must
    // match where this message sits in that descriptor's message list, or reflection would
    // describe the wrong type.
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[23]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // The explicit interface member forwards to the static property, so code that reaches the
    // message through IMessage sees the same descriptor.
    get { return Descriptor; }
  }

  /// <summary>
  /// Every presence bit starts clear, so each getter returns its default and no scalar field is
  /// written until a setter runs.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DeepPlayerStatsEntry() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DeepPlayerStatsEntry(DeepPlayerStatsEntry other) : this() {
    // Copying the bitmask together with the backing fields keeps presence intact, including fields
    // explicitly set to zero. Stale values left behind by a Clear call are copied as well, but
    // they stay hidden behind their clear bits.
    _hasBits0 = other._hasBits0;
    accountid_ = other.accountid_;
    matchId_ = other.matchId_;
    mmGameMode_ = other.mmGameMode_;
    mapid_ = other.mapid_;
    bStartingCt_ = other.bStartingCt_;
    matchOutcome_ = other.matchOutcome_;
    roundsWon_ = other.roundsWon_;
    roundsLost_ = other.roundsLost_;
    statScore_ = other.statScore_;
    statDeaths_ = other.statDeaths_;
    statMvps_ = other.statMvps_;
    enemyKills_ = other.enemyKills_;
    enemyHeadshots_ = other.enemyHeadshots_;
    enemy2Ks_ = other.enemy2Ks_;
    enemy3Ks_ = other.enemy3Ks_;
    enemy4Ks_ = other.enemy4Ks_;
    totalDamage_ = other.totalDamage_;
    engagementsEntryCount_ = other.engagementsEntryCount_;
    engagementsEntryWins_ = other.engagementsEntryWins_;
    engagements1V1Count_ = other.engagements1V1Count_;
    engagements1V1Wins_ = other.engagements1V1Wins_;
    engagements1V2Count_ = other.engagements1V2Count_;
    engagements1V2Wins_ = other.engagements1V2Wins_;
    utilityCount_ = other.utilityCount_;
    utilitySuccess_ = other.utilitySuccess_;
    flashCount_ = other.flashCount_;
    flashSuccess_ = other.flashSuccess_;
    // The list is cloned so that adding to or removing from the copy's Mates leaves the source's
    // list unchanged.
    mates_ = other.mates_.Clone();
    // Unrecognized data is carried over through UnknownFieldSet.Clone, so the copy writes the same
    // extra bytes as its source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DeepPlayerStatsEntry Clone() {
    // Returns a full copy through the copy constructor, including presence bits, Mates and
    // unrecognized data.
    return new DeepPlayerStatsEntry(this);
  }

  /// <summary>Field number for the "accountid" field.</summary>
  public const int AccountidFieldNumber = 1;
  private static readonly uint AccountidDefaultValue = 0;
  private uint accountid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Accountid {
    // Presence is decided by bit value 1, not by the backing value. For example, after Accountid =
    // 5 and then ClearAccountid(), accountid_ still holds 5, but this getter returns 0.
    get { return (_hasBits0 & 1) != 0 ? accountid_ : AccountidDefaultValue; }
    set {
      // The bit is set even when the value is 0. Assigning 0 therefore makes HasAccountid true,
      // and the field is then written as tag 8 followed by a single zero byte.
      _hasBits0 |= 1;
      accountid_ = value;
    }
  }

  
  /// <summary>Gets whether the "accountid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasAccountid {
    // Both an unset field and an explicitly set zero read as 0 through the getter, so this is the
    // only way to tell them apart.
    get { return (_hasBits0 & 1) != 0; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearAccountid() {
    // ANDing with ~1 clears only this field's bit and leaves the other 26 untouched. The backing
    // value is not reset.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "match_id" field.</summary>
  public const int MatchIdFieldNumber = 2;
  private static readonly ulong MatchIdDefaultValue = 0UL;
  private ulong matchId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong MatchId {
    // Uses bit value 2. This is the only 64-bit field, so it uses the UInt64 read, write and size
    // calls; its varint can take up to 10 bytes, against at most 5 for the uint fields.
    get { return (_hasBits0 & 2) != 0 ? matchId_ : MatchIdDefaultValue; }
    set {
      _hasBits0 |= 2;
      matchId_ = value;
    }
  }

  /// <summary>Gets whether the "match_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMatchId {
    get { return (_hasBits0 & 2) != 0; }
  }

  /// <summary>Clears the value of the "match_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMatchId() {
    // Clearing removes the field from the output of InternalWriteTo and CalculateSize, since both
    // test HasMatchId.
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "mm_game_mode" field.</summary>
  public const int MmGameModeFieldNumber = 3;
  private static readonly uint MmGameModeDefaultValue = 0;
  private uint mmGameMode_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MmGameMode {
    // Uses bit value 4. Any uint is accepted; this class does not check the value against a set of
    // modes.
    get { return (_hasBits0 & 4) != 0 ? mmGameMode_ : MmGameModeDefaultValue; }
    set {
      _hasBits0 |= 4;
      mmGameMode_ = value;
    }
  }

  /// <summary>Gets whether the "mm_game_mode" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMmGameMode {
    get { return (_hasBits0 & 4) != 0; }
  }

  /// <summary>Clears the value of the "mm_game_mode" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMmGameMode() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "mapid" field.</summary>
  public const int MapidFieldNumber = 4;
  private static readonly uint MapidDefaultValue = 0;
  private uint mapid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Mapid {
    // Uses bit value 8. The value is stored and returned exactly as given.
    get { return (_hasBits0 & 8) != 0 ? mapid_ : MapidDefaultValue; }
    set {
      _hasBits0 |= 8;
      mapid_ = value;
    }
  }

  /// <summary>Gets whether the "mapid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMapid {
    get { return (_hasBits0 & 8) != 0; }
  }

  /// <summary>Clears the value of the "mapid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMapid() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "b_starting_ct" field.</summary>
  public const int BStartingCtFieldNumber = 5;
  private static readonly bool BStartingCtDefaultValue = false;
  private bool bStartingCt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool BStartingCt {
    // Uses bit value 16. An explicit false and an unset field both read as false here; only
    // HasBStartingCt separates them.
    get { return (_hasBits0 & 16) != 0 ? bStartingCt_ : BStartingCtDefaultValue; }
    set {
      _hasBits0 |= 16;
      bStartingCt_ = value;
    }
  }

  /// <summary>Gets whether the "b_starting_ct" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasBStartingCt {
    get { return (_hasBits0 & 16) != 0; }
  }

  /// <summary>Clears the value of the "b_starting_ct" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearBStartingCt() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "match_outcome" field.</summary>
  public const int MatchOutcomeFieldNumber = 6;
  private static readonly uint MatchOutcomeDefaultValue = 0;
  private uint matchOutcome_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MatchOutcome {
    // Uses bit value 32. The outcome is kept as a raw uint, and this class maps no values to
    // meanings.
    get { return (_hasBits0 & 32) != 0 ? matchOutcome_ : MatchOutcomeDefaultValue; }
    set {
      _hasBits0 |= 32;
      matchOutcome_ = value;
    }
  }

  /// <summary>Gets whether the "match_outcome" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMatchOutcome {
    get { return (_hasBits0 & 32) != 0; }
  }

  /// <summary>Clears the value of the "match_outcome" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMatchOutcome() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "rounds_won" field.</summary>
  public const int RoundsWonFieldNumber = 7;
  private static readonly uint RoundsWonDefaultValue = 0;
  private uint roundsWon_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint RoundsWon {
    // Uses bit value 64. RoundsWon and RoundsLost are set independently, and nothing checks them
    // against each other or against a total.
    get { return (_hasBits0 & 64) != 0 ? roundsWon_ : RoundsWonDefaultValue; }
    set {
      _hasBits0 |= 64;
      roundsWon_ = value;
    }
  }

  /// <summary>Gets whether the "rounds_won" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRoundsWon {
    get { return (_hasBits0 & 64) != 0; }
  }

  /// <summary>Clears the value of the "rounds_won" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRoundsWon() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "rounds_lost" field.</summary>
  public const int RoundsLostFieldNumber = 8;
  private static readonly uint RoundsLostDefaultValue = 0;
  private uint roundsLost_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint RoundsLost {
    // Uses bit value 128, the last bit of the lowest byte of the mask.
    get { return (_hasBits0 & 128) != 0 ? roundsLost_ : RoundsLostDefaultValue; }
    set {
      _hasBits0 |= 128;
      roundsLost_ = value;
    }
  }

  /// <summary>Gets whether the "rounds_lost" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRoundsLost {
    get { return (_hasBits0 & 128) != 0; }
  }

  /// <summary>Clears the value of the "rounds_lost" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRoundsLost() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "stat_score" field.</summary>
  public const int StatScoreFieldNumber = 9;
  private static readonly uint StatScoreDefaultValue = 0;
  private uint statScore_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint StatScore {
    // Uses bit value 256. Field 9 gives tag 72, which still fits in one byte.
    get { return (_hasBits0 & 256) != 0 ? statScore_ : StatScoreDefaultValue; }
    set {
      _hasBits0 |= 256;
      statScore_ = value;
    }
  }

  /// <summary>Gets whether the "stat_score" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasStatScore {
    get { return (_hasBits0 & 256) != 0; }
  }

  /// <summary>Clears the value of the "stat_score" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearStatScore() {
    _hasBits0 &= ~256;
  }

  /// <summary>Field number for the "stat_deaths" field.</summary>
  public const int StatDeathsFieldNumber = 12;
  /// <summary>
  /// Field numbers jump from 9 to 12 here. Tags for fields 10 and 11 fall into the default branch
  /// of InternalMergeFrom and are kept in _unknownFields.
  /// </summary>
  private static readonly uint StatDeathsDefaultValue = 0;
  private uint statDeaths_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint StatDeaths {
    // Uses bit value 512. Bits follow declaration order rather than field number, so from here on
    // the bit position no longer lines up with the field number.
    get { return (_hasBits0 & 512) != 0 ? statDeaths_ : StatDeathsDefaultValue; }
    set {
      _hasBits0 |= 512;
      statDeaths_ = value;
    }
  }

  /// <summary>Gets whether the "stat_deaths" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasStatDeaths {
    get { return (_hasBits0 & 512) != 0; }
  }

  /// <summary>Clears the value of the "stat_deaths" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearStatDeaths() {
    _hasBits0 &= ~512;
  }

  /// <summary>Field number for the "stat_mvps" field.</summary>
  public const int StatMvpsFieldNumber = 13;
  private static readonly uint StatMvpsDefaultValue = 0;
  private uint statMvps_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint StatMvps {
    // Uses bit value 1024. This is a plain counter with no upper bound.
    get { return (_hasBits0 & 1024) != 0 ? statMvps_ : StatMvpsDefaultValue; }
    set {
      _hasBits0 |= 1024;
      statMvps_ = value;
    }
  }

  /// <summary>Gets whether the "stat_mvps" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasStatMvps {
    get { return (_hasBits0 & 1024) != 0; }
  }

  /// <summary>Clears the value of the "stat_mvps" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearStatMvps() {
    _hasBits0 &= ~1024;
  }

  /// <summary>Field number for the "enemy_kills" field.</summary>
  public const int EnemyKillsFieldNumber = 14;
  private static readonly uint EnemyKillsDefaultValue = 0;
  private uint enemyKills_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint EnemyKills {
    // Uses bit value 2048.
    get { return (_hasBits0 & 2048) != 0 ? enemyKills_ : EnemyKillsDefaultValue; }
    set {
      _hasBits0 |= 2048;
      enemyKills_ = value;
    }
  }

  /// <summary>Gets whether the "enemy_kills" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEnemyKills {
    get { return (_hasBits0 & 2048) != 0; }
  }

  /// <summary>Clears the value of the "enemy_kills" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEnemyKills() {
    _hasBits0 &= ~2048;
  }

  /// <summary>Field number for the "enemy_headshots" field.</summary>
  public const int EnemyHeadshotsFieldNumber = 15;
  private static readonly uint EnemyHeadshotsDefaultValue = 0;
  private uint enemyHeadshots_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint EnemyHeadshots {
    // Uses bit value 4096. Nothing checks that EnemyHeadshots stays at or below EnemyKills.
    get { return (_hasBits0 & 4096) != 0 ? enemyHeadshots_ : EnemyHeadshotsDefaultValue; }
    set {
      _hasBits0 |= 4096;
      enemyHeadshots_ = value;
    }
  }

  /// <summary>Gets whether the "enemy_headshots" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEnemyHeadshots {
    get { return (_hasBits0 & 4096) != 0; }
  }

  /// <summary>Clears the value of the "enemy_headshots" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEnemyHeadshots() {
    _hasBits0 &= ~4096;
  }

  /// <summary>Field number for the "enemy_2ks" field.</summary>
  public const int Enemy2KsFieldNumber = 16;
  /// <summary>
  /// Field 16 is the first field whose tag needs two bytes, because 16 &lt;&lt; 3 = 128 no longer
  /// fits in seven bits.
  /// </summary>
  private static readonly uint Enemy2KsDefaultValue = 0;
  private uint enemy2Ks_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Enemy2Ks {
    // Uses bit value 8192.
    get { return (_hasBits0 & 8192) != 0 ? enemy2Ks_ : Enemy2KsDefaultValue; }
    set {
      _hasBits0 |= 8192;
      enemy2Ks_ = value;
    }
  }

  /// <summary>Gets whether the "enemy_2ks" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEnemy2Ks {
    get { return (_hasBits0 & 8192) != 0; }
  }

  /// <summary>Clears the value of the "enemy_2ks" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEnemy2Ks() {
    _hasBits0 &= ~8192;
  }

  /// <summary>Field number for the "enemy_3ks" field.</summary>
  public const int Enemy3KsFieldNumber = 17;
  private static readonly uint Enemy3KsDefaultValue = 0;
  private uint enemy3Ks_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Enemy3Ks {
    // Uses bit value 16384.
    get { return (_hasBits0 & 16384) != 0 ? enemy3Ks_ : Enemy3KsDefaultValue; }
    set {
      _hasBits0 |= 16384;
      enemy3Ks_ = value;
    }
  }

  /// <summary>Gets whether the "enemy_3ks" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEnemy3Ks {
    get { return (_hasBits0 & 16384) != 0; }
  }

  /// <summary>Clears the value of the "enemy_3ks" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEnemy3Ks() {
    _hasBits0 &= ~16384;
  }

  /// <summary>Field number for the "enemy_4ks" field.</summary>
  public const int Enemy4KsFieldNumber = 18;
  private static readonly uint Enemy4KsDefaultValue = 0;
  private uint enemy4Ks_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Enemy4Ks {
    // Uses bit value 32768.
    get { return (_hasBits0 & 32768) != 0 ? enemy4Ks_ : Enemy4KsDefaultValue; }
    set {
      _hasBits0 |= 32768;
      enemy4Ks_ = value;
    }
  }

  /// <summary>Gets whether the "enemy_4ks" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEnemy4Ks {
    get { return (_hasBits0 & 32768) != 0; }
  }

  /// <summary>Clears the value of the "enemy_4ks" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEnemy4Ks() {
    _hasBits0 &= ~32768;
  }

  /// <summary>Field number for the "total_damage" field.</summary>
  public const int TotalDamageFieldNumber = 19;
  private static readonly uint TotalDamageDefaultValue = 0;
  private uint totalDamage_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TotalDamage {
    // Uses bit value 65536. The whole uint range is accepted; 4294967295 takes a 5-byte varint.
    get { return (_hasBits0 & 65536) != 0 ? totalDamage_ : TotalDamageDefaultValue; }
    set {
      _hasBits0 |= 65536;
      totalDamage_ = value;
    }
  }

  /// <summary>Gets whether the "total_damage" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTotalDamage {
    get { return (_hasBits0 & 65536) != 0; }
  }

  /// <summary>Clears the value of the "total_damage" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTotalDamage() {
    _hasBits0 &= ~65536;
  }

  /// <summary>Field number for the "engagements_entry_count" field.</summary>
  public const int EngagementsEntryCountFieldNumber = 23;
  /// <summary>
  /// Field numbers jump from 19 to 23, so fields 20 to 22 are treated as unrecognized on input.
  /// </summary>
  private static readonly uint EngagementsEntryCountDefaultValue = 0;
  private uint engagementsEntryCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint EngagementsEntryCount {
    // Uses bit value 131072. The count and wins pairs that follow are each set on their own, and
    // no rule ties wins to counts.
    get { return (_hasBits0 & 131072) != 0 ? engagementsEntryCount_ : EngagementsEntryCountDefaultValue; }
    set {
      _hasBits0 |= 131072;
      engagementsEntryCount_ = value;
    }
  }

  /// <summary>Gets whether the "engagements_entry_count" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEngagementsEntryCount {
    get { return (_hasBits0 & 131072) != 0; }
  }

  /// <summary>Clears the value of the "engagements_entry_count" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEngagementsEntryCount() {
    _hasBits0 &= ~131072;
  }

  /// <summary>Field number for the "engagements_entry_wins" field.</summary>
  public const int EngagementsEntryWinsFieldNumber = 24;
  private static readonly uint EngagementsEntryWinsDefaultValue = 0;
  private uint engagementsEntryWins_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint EngagementsEntryWins {
    // Uses bit value 262144.
    get { return (_hasBits0 & 262144) != 0 ? engagementsEntryWins_ : EngagementsEntryWinsDefaultValue; }
    set {
      _hasBits0 |= 262144;
      engagementsEntryWins_ = value;
    }
  }

  /// <summary>Gets whether the "engagements_entry_wins" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEngagementsEntryWins {
    get { return (_hasBits0 & 262144) != 0; }
  }

  /// <summary>Clears the value of the "engagements_entry_wins" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEngagementsEntryWins() {
    _hasBits0 &= ~262144;
  }

  /// <summary>Field number for the "engagements_1v1_count" field.</summary>
  public const int Engagements1V1CountFieldNumber = 25;
  private static readonly uint Engagements1V1CountDefaultValue = 0;
  private uint engagements1V1Count_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Engagements1V1Count {
    // Uses bit value 524288.
    get { return (_hasBits0 & 524288) != 0 ? engagements1V1Count_ : Engagements1V1CountDefaultValue; }
    set {
      _hasBits0 |= 524288;
      engagements1V1Count_ = value;
    }
  }

  /// <summary>Gets whether the "engagements_1v1_count" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEngagements1V1Count {
    get { return (_hasBits0 & 524288) != 0; }
  }

  /// <summary>Clears the value of the "engagements_1v1_count" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEngagements1V1Count() {
    _hasBits0 &= ~524288;
  }

  /// <summary>Field number for the "engagements_1v1_wins" field.</summary>
  public const int Engagements1V1WinsFieldNumber = 26;
  private static readonly uint Engagements1V1WinsDefaultValue = 0;
  private uint engagements1V1Wins_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Engagements1V1Wins {
    // Uses bit value 1048576.
    get { return (_hasBits0 & 1048576) != 0 ? engagements1V1Wins_ : Engagements1V1WinsDefaultValue; }
    set {
      _hasBits0 |= 1048576;
      engagements1V1Wins_ = value;
    }
  }

  /// <summary>Gets whether the "engagements_1v1_wins" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEngagements1V1Wins {
    get { return (_hasBits0 & 1048576) != 0; }
  }

  /// <summary>Clears the value of the "engagements_1v1_wins" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEngagements1V1Wins() {
    _hasBits0 &= ~1048576;
  }

  /// <summary>Field number for the "engagements_1v2_count" field.</summary>
  public const int Engagements1V2CountFieldNumber = 27;
  private static readonly uint Engagements1V2CountDefaultValue = 0;
  private uint engagements1V2Count_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Engagements1V2Count {
    // Uses bit value 2097152.
    get { return (_hasBits0 & 2097152) != 0 ? engagements1V2Count_ : Engagements1V2CountDefaultValue; }
    set {
      _hasBits0 |= 2097152;
      engagements1V2Count_ = value;
    }
  }

  /// <summary>Gets whether the "engagements_1v2_count" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEngagements1V2Count {
    get { return (_hasBits0 & 2097152) != 0; }
  }

  /// <summary>Clears the value of the "engagements_1v2_count" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEngagements1V2Count() {
    _hasBits0 &= ~2097152;
  }

  /// <summary>Field number for the "engagements_1v2_wins" field.</summary>
  public const int Engagements1V2WinsFieldNumber = 28;
  private static readonly uint Engagements1V2WinsDefaultValue = 0;
  private uint engagements1V2Wins_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Engagements1V2Wins {
    // Uses bit value 4194304.
    get { return (_hasBits0 & 4194304) != 0 ? engagements1V2Wins_ : Engagements1V2WinsDefaultValue; }
    set {
      _hasBits0 |= 4194304;
      engagements1V2Wins_ = value;
    }
  }

  /// <summary>Gets whether the "engagements_1v2_wins" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEngagements1V2Wins {
    get { return (_hasBits0 & 4194304) != 0; }
  }

  /// <summary>Clears the value of the "engagements_1v2_wins" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEngagements1V2Wins() {
    _hasBits0 &= ~4194304;
  }

  /// <summary>Field number for the "utility_count" field.</summary>
  public const int UtilityCountFieldNumber = 29;
  private static readonly uint UtilityCountDefaultValue = 0;
  private uint utilityCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint UtilityCount {
    // Uses bit value 8388608.
    get { return (_hasBits0 & 8388608) != 0 ? utilityCount_ : UtilityCountDefaultValue; }
    set {
      _hasBits0 |= 8388608;
      utilityCount_ = value;
    }
  }

  /// <summary>Gets whether the "utility_count" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasUtilityCount {
    get { return (_hasBits0 & 8388608) != 0; }
  }

  /// <summary>Clears the value of the "utility_count" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearUtilityCount() {
    _hasBits0 &= ~8388608;
  }

  /// <summary>Field number for the "utility_success" field.</summary>
  public const int UtilitySuccessFieldNumber = 30;
  private static readonly uint UtilitySuccessDefaultValue = 0;
  private uint utilitySuccess_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint UtilitySuccess {
    // Uses bit value 16777216.
    get { return (_hasBits0 & 16777216) != 0 ? utilitySuccess_ : UtilitySuccessDefaultValue; }
    set {
      _hasBits0 |= 16777216;
      utilitySuccess_ = value;
    }
  }

  /// <summary>Gets whether the "utility_success" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasUtilitySuccess {
    get { return (_hasBits0 & 16777216) != 0; }
  }

  /// <summary>Clears the value of the "utility_success" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearUtilitySuccess() {
    _hasBits0 &= ~16777216;
  }

  /// <summary>Field number for the "flash_count" field.</summary>
  public const int FlashCountFieldNumber = 32;
  /// <summary>
  /// Field 31 is absent. Field 32 gives tag 256, which is written as the two bytes 128 and 2.
  /// </summary>
  private static readonly uint FlashCountDefaultValue = 0;
  private uint flashCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint FlashCount {
    // Uses bit value 33554432.
    get { return (_hasBits0 & 33554432) != 0 ? flashCount_ : FlashCountDefaultValue; }
    set {
      _hasBits0 |= 33554432;
      flashCount_ = value;
    }
  }

  /// <summary>Gets whether the "flash_count" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasFlashCount {
    get { return (_hasBits0 & 33554432) != 0; }
  }

  /// <summary>Clears the value of the "flash_count" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearFlashCount() {
    _hasBits0 &= ~33554432;
  }

  /// <summary>Field number for the "flash_success" field.</summary>
  public const int FlashSuccessFieldNumber = 33;
  private static readonly uint FlashSuccessDefaultValue = 0;
  private uint flashSuccess_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint FlashSuccess {
    // Uses bit value 67108864, the highest bit in use.
    get { return (_hasBits0 & 67108864) != 0 ? flashSuccess_ : FlashSuccessDefaultValue; }
    set {
      _hasBits0 |= 67108864;
      flashSuccess_ = value;
    }
  }

  /// <summary>Gets whether the "flash_success" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasFlashSuccess {
    get { return (_hasBits0 & 67108864) != 0; }
  }

  /// <summary>Clears the value of the "flash_success" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearFlashSuccess() {
    _hasBits0 &= ~67108864;
  }

  /// <summary>Field number for the "mates" field.</summary>
  public const int MatesFieldNumber = 34;
  /// <summary>
  /// 272 equals 34 &lt;&lt; 3 with wire type 0 (varint). Because the codec's tag is not
  /// length-delimited, WriteTo emits every entry with its own two-byte tag instead of one packed
  /// block.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_mates_codec
      = pb::FieldCodec.ForUInt32(272);
  /// <summary>
  /// Read-only, and it has no setter or presence bit. Callers change the list in place, and an
  /// empty list simply writes nothing.
  /// </summary>
  private readonly pbc::RepeatedField<uint> mates_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> Mates {
    // Returns the live list, not a copy, so changes made through it show up in the next
    // serialization.
    get { return mates_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as cast gives null for any other type, and the typed overload then returns false.
    return Equals(other as DeepPlayerStatsEntry);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(DeepPlayerStatsEntry other) {
    // A null argument is never equal to this instance.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // Comparing an instance with itself skips all the field checks.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares getter values rather than presence bits. An unset field therefore equals one
    // explicitly set to its default, even though only the set one is written to the wire.
    if (Accountid != other.Accountid) return false;
    if (MatchId != other.MatchId) return false;
    if (MmGameMode != other.MmGameMode) return false;
    if (Mapid != other.Mapid) return false;
    if (BStartingCt != other.BStartingCt) return false;
    if (MatchOutcome != other.MatchOutcome) return false;
    if (RoundsWon != other.RoundsWon) return false;
    if (RoundsLost != other.RoundsLost) return false;
    if (StatScore != other.StatScore) return false;
    if (StatDeaths != other.StatDeaths) return false;
    if (StatMvps != other.StatMvps) return false;
    if (EnemyKills != other.EnemyKills) return false;
    if (EnemyHeadshots != other.EnemyHeadshots) return false;
    if (Enemy2Ks != other.Enemy2Ks) return false;
    if (Enemy3Ks != other.Enemy3Ks) return false;
    if (Enemy4Ks != other.Enemy4Ks) return false;
    if (TotalDamage != other.TotalDamage) return false;
    if (EngagementsEntryCount != other.EngagementsEntryCount) return false;
    if (EngagementsEntryWins != other.EngagementsEntryWins) return false;
    if (Engagements1V1Count != other.Engagements1V1Count) return false;
    if (Engagements1V1Wins != other.Engagements1V1Wins) return false;
    if (Engagements1V2Count != other.Engagements1V2Count) return false;
    if (Engagements1V2Wins != other.Engagements1V2Wins) return false;
    if (UtilityCount != other.UtilityCount) return false;
    if (UtilitySuccess != other.UtilitySuccess) return false;
    if (FlashCount != other.FlashCount) return false;
    if (FlashSuccess != other.FlashSuccess) return false;
    // Compares the list element by element in order, so [1, 2] and [2, 1] are not equal.
    if(!mates_.Equals(other.mates_)) return false;
    // The static object Equals treats two null sets as equal, so two messages with no unrecognized
    // data can still compare equal here.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each present field's hash. A uint 0 and a false both hash to 0, so
    // an explicitly set default changes nothing, which stays consistent with Equals treating it
    // like an unset field.
    int hash = 1;
    if (HasAccountid) hash ^= Accountid.GetHashCode();
    if (HasMatchId) hash ^= MatchId.GetHashCode();
    if (HasMmGameMode) hash ^= MmGameMode.GetHashCode();
    if (HasMapid) hash ^= Mapid.GetHashCode();
    if (HasBStartingCt) hash ^= BStartingCt.GetHashCode();
    if (HasMatchOutcome) hash ^= MatchOutcome.GetHashCode();
    if (HasRoundsWon) hash ^= RoundsWon.GetHashCode();
    if (HasRoundsLost) hash ^= RoundsLost.GetHashCode();
    if (HasStatScore) hash ^= StatScore.GetHashCode();
    if (HasStatDeaths) hash ^= StatDeaths.GetHashCode();
    if (HasStatMvps) hash ^= StatMvps.GetHashCode();
    if (HasEnemyKills) hash ^= EnemyKills.GetHashCode();
    if (HasEnemyHeadshots) hash ^= EnemyHeadshots.GetHashCode();
    if (HasEnemy2Ks) hash ^= Enemy2Ks.GetHashCode();
    if (HasEnemy3Ks) hash ^= Enemy3Ks.GetHashCode();
    if (HasEnemy4Ks) hash ^= Enemy4Ks.GetHashCode();
    if (HasTotalDamage) hash ^= TotalDamage.GetHashCode();
    if (HasEngagementsEntryCount) hash ^= EngagementsEntryCount.GetHashCode();
    if (HasEngagementsEntryWins) hash ^= EngagementsEntryWins.GetHashCode();
    if (HasEngagements1V1Count) hash ^= Engagements1V1Count.GetHashCode();
    if (HasEngagements1V1Wins) hash ^= Engagements1V1Wins.GetHashCode();
    if (HasEngagements1V2Count) hash ^= Engagements1V2Count.GetHashCode();
    if (HasEngagements1V2Wins) hash ^= Engagements1V2Wins.GetHashCode();
    if (HasUtilityCount) hash ^= UtilityCount.GetHashCode();
    if (HasUtilitySuccess) hash ^= UtilitySuccess.GetHashCode();
    if (HasFlashCount) hash ^= FlashCount.GetHashCode();
    if (HasFlashSuccess) hash ^= FlashSuccess.GetHashCode();
    // Included whether or not the list is empty. List order affects the result, just as it does in
    // Equals.
    hash ^= mates_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces JSON text for diagnostics, not the binary wire format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage hands control to InternalWriteTo below through the IBufferMessage interface.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each present field is written as a tag and then a varint value. The tag is the field number
    // shifted left by 3 ORed with wire type 0, so Accountid as field 1 gives tag 8. The ascending
    // order has to stay aligned with CalculateSize.
    if (HasAccountid) {
      output.WriteRawTag(8);
      output.WriteUInt32(Accountid);
    }
    if (HasMatchId) {
      output.WriteRawTag(16);
      output.WriteUInt64(MatchId);
    }
    if (HasMmGameMode) {
      output.WriteRawTag(24);
      output.WriteUInt32(MmGameMode);
    }
    if (HasMapid) {
      output.WriteRawTag(32);
      output.WriteUInt32(Mapid);
    }
    if (HasBStartingCt) {
      output.WriteRawTag(40);
      // A bool is written as a single varint byte, 0 or 1.
      output.WriteBool(BStartingCt);
    }
    if (HasMatchOutcome) {
      output.WriteRawTag(48);
      output.WriteUInt32(MatchOutcome);
    }
    if (HasRoundsWon) {
      output.WriteRawTag(56);
      output.WriteUInt32(RoundsWon);
    }
    if (HasRoundsLost) {
      output.WriteRawTag(64);
      output.WriteUInt32(RoundsLost);
    }
    if (HasStatScore) {
      output.WriteRawTag(72);
      output.WriteUInt32(StatScore);
    }
    if (HasStatDeaths) {
      // StatDeaths is field 12, giving 12 << 3 = 96, which still fits in one tag byte.
      output.WriteRawTag(96);
      output.WriteUInt32(StatDeaths);
    }
    if (HasStatMvps) {
      output.WriteRawTag(104);
      output.WriteUInt32(StatMvps);
    }
    if (HasEnemyKills) {
      output.WriteRawTag(112);
      output.WriteUInt32(EnemyKills);
    }
    if (HasEnemyHeadshots) {
      output.WriteRawTag(120);
      output.WriteUInt32(EnemyHeadshots);
    }
    if (HasEnemy2Ks) {
      // Tag 128 for field 16 is written as a two-byte varint: the low seven bits are 0 with the
      // continuation bit set, giving 128, followed by 1.
      output.WriteRawTag(128, 1);
      output.WriteUInt32(Enemy2Ks);
    }
    if (HasEnemy3Ks) {
      output.WriteRawTag(136, 1);
      output.WriteUInt32(Enemy3Ks);
    }
    if (HasEnemy4Ks) {
      output.WriteRawTag(144, 1);
      output.WriteUInt32(Enemy4Ks);
    }
    if (HasTotalDamage) {
      output.WriteRawTag(152, 1);
      output.WriteUInt32(TotalDamage);
    }
    if (HasEngagementsEntryCount) {
      // Field 23 gives 184, written as the bytes 184 and 1 because 184 − 128 = 56 leaves the high
      // part at 1.
      output.WriteRawTag(184, 1);
      output.WriteUInt32(EngagementsEntryCount);
    }
    if (HasEngagementsEntryWins) {
      output.WriteRawTag(192, 1);
      output.WriteUInt32(EngagementsEntryWins);
    }
    if (HasEngagements1V1Count) {
      output.WriteRawTag(200, 1);
      output.WriteUInt32(Engagements1V1Count);
    }
    if (HasEngagements1V1Wins) {
      output.WriteRawTag(208, 1);
      output.WriteUInt32(Engagements1V1Wins);
    }
    if (HasEngagements1V2Count) {
      output.WriteRawTag(216, 1);
      output.WriteUInt32(Engagements1V2Count);
    }
    if (HasEngagements1V2Wins) {
      output.WriteRawTag(224, 1);
      output.WriteUInt32(Engagements1V2Wins);
    }
    if (HasUtilityCount) {
      output.WriteRawTag(232, 1);
      output.WriteUInt32(UtilityCount);
    }
    if (HasUtilitySuccess) {
      output.WriteRawTag(240, 1);
      output.WriteUInt32(UtilitySuccess);
    }
    if (HasFlashCount) {
      // Field 32 gives 256. Its low seven bits are 0 with the continuation bit set, giving 128,
      // and 256 >> 7 = 2.
      output.WriteRawTag(128, 2);
      output.WriteUInt32(FlashCount);
    }
    if (HasFlashSuccess) {
      // Field 33 gives 264, which is written as 136 (8 | 128) followed by 2.
      output.WriteRawTag(136, 2);
      output.WriteUInt32(FlashSuccess);
    }
    // Written after every scalar field, with one tag per entry through the codec.
    mates_.WriteTo(ref output, _repeated_mates_codec);
    if (_unknownFields != null) {
      // Unrecognized data goes last, so a parse followed by a write keeps it, though it may not
      // sit in its original position.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // The total must equal exactly what InternalWriteTo emits, using the same presence tests and
    // tag widths. A mismatch would throw off any length prefix built from this size.
    int size = 0;
    if (HasAccountid) {
      // One tag byte plus the varint length. For example, Accountid = 300 needs a 2-byte varint,
      // so it adds 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Accountid);
    }
    if (HasMatchId) {
      // A 64-bit varint ranges from 1 to 10 bytes. MatchId = 1 adds 2.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MatchId);
    }
    if (HasMmGameMode) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MmGameMode);
    }
    if (HasMapid) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mapid);
    }
    if (HasBStartingCt) {
      // Fixed at 1 tag byte plus 1 value byte, whatever the bool's value.
      size += 1 + 1;
    }
    if (HasMatchOutcome) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MatchOutcome);
    }
    if (HasRoundsWon) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoundsWon);
    }
    if (HasRoundsLost) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoundsLost);
    }
    if (HasStatScore) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StatScore);
    }
    if (HasStatDeaths) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StatDeaths);
    }
    if (HasStatMvps) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StatMvps);
    }
    if (HasEnemyKills) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EnemyKills);
    }
    if (HasEnemyHeadshots) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EnemyHeadshots);
    }
    if (HasEnemy2Ks) {
      // Fields 16 and above have two-byte tags. For example, Enemy2Ks = 1 adds 2 + 1 = 3.
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Enemy2Ks);
    }
    if (HasEnemy3Ks) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Enemy3Ks);
    }
    if (HasEnemy4Ks) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Enemy4Ks);
    }
    if (HasTotalDamage) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(TotalDamage);
    }
    if (HasEngagementsEntryCount) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(EngagementsEntryCount);
    }
    if (HasEngagementsEntryWins) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(EngagementsEntryWins);
    }
    if (HasEngagements1V1Count) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Engagements1V1Count);
    }
    if (HasEngagements1V1Wins) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Engagements1V1Wins);
    }
    if (HasEngagements1V2Count) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Engagements1V2Count);
    }
    if (HasEngagements1V2Wins) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Engagements1V2Wins);
    }
    if (HasUtilityCount) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(UtilityCount);
    }
    if (HasUtilitySuccess) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(UtilitySuccess);
    }
    if (HasFlashCount) {
      // Field 32 also takes a two-byte tag, matching the bytes 128 and 2 written above.
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(FlashCount);
    }
    if (HasFlashSuccess) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(FlashSuccess);
    }
    // Each entry costs a two-byte tag plus its varint. For example, Mates of [5, 300] gives (2 +
    // 1) + (2 + 2) = 7.
    size += mates_.CalculateSize(_repeated_mates_codec);
    if (_unknownFields != null) {
      // Counted only when InternalWriteTo would actually write it.
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(DeepPlayerStatsEntry other) {
    // A null source leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // Only fields present in the source are copied, and the setters mark them present here too.
    // For example, if this RoundsWon is 10 and the source's is unset, it stays 10; if the source
    // explicitly sets 0, it becomes 0.
    if (other.HasAccountid) {
      Accountid = other.Accountid;
    }
    if (other.HasMatchId) {
      MatchId = other.MatchId;
    }
    if (other.HasMmGameMode) {
      MmGameMode = other.MmGameMode;
    }
    if (other.HasMapid) {
      Mapid = other.Mapid;
    }
    if (other.HasBStartingCt) {
      BStartingCt = other.BStartingCt;
    }
    if (other.HasMatchOutcome) {
      MatchOutcome = other.MatchOutcome;
    }
    if (other.HasRoundsWon) {
      RoundsWon = other.RoundsWon;
    }
    if (other.HasRoundsLost) {
      RoundsLost = other.RoundsLost;
    }
    if (other.HasStatScore) {
      StatScore = other.StatScore;
    }
    if (other.HasStatDeaths) {
      StatDeaths = other.StatDeaths;
    }
    if (other.HasStatMvps) {
      StatMvps = other.StatMvps;
    }
    if (other.HasEnemyKills) {
      EnemyKills = other.EnemyKills;
    }
    if (other.HasEnemyHeadshots) {
      EnemyHeadshots = other.EnemyHeadshots;
    }
    if (other.HasEnemy2Ks) {
      Enemy2Ks = other.Enemy2Ks;
    }
    if (other.HasEnemy3Ks) {
      Enemy3Ks = other.Enemy3Ks;
    }
    if (other.HasEnemy4Ks) {
      Enemy4Ks = other.Enemy4Ks;
    }
    if (other.HasTotalDamage) {
      TotalDamage = other.TotalDamage;
    }
    if (other.HasEngagementsEntryCount) {
      EngagementsEntryCount = other.EngagementsEntryCount;
    }
    if (other.HasEngagementsEntryWins) {
      EngagementsEntryWins = other.EngagementsEntryWins;
    }
    if (other.HasEngagements1V1Count) {
      Engagements1V1Count = other.Engagements1V1Count;
    }
    if (other.HasEngagements1V1Wins) {
      Engagements1V1Wins = other.Engagements1V1Wins;
    }
    if (other.HasEngagements1V2Count) {
      Engagements1V2Count = other.Engagements1V2Count;
    }
    if (other.HasEngagements1V2Wins) {
      Engagements1V2Wins = other.Engagements1V2Wins;
    }
    if (other.HasUtilityCount) {
      UtilityCount = other.UtilityCount;
    }
    if (other.HasUtilitySuccess) {
      UtilitySuccess = other.UtilitySuccess;
    }
    if (other.HasFlashCount) {
      FlashCount = other.FlashCount;
    }
    if (other.HasFlashSuccess) {
      FlashSuccess = other.FlashSuccess;
    }
    // Appends rather than replaces, and removes no duplicates. For example, [1, 2] merged with [2,
    // 3] gives [1, 2, 2, 3], so merging the same source twice doubles its mates.
    mates_.Add(other.mates_);
    // Combines the source's unrecognized data with this instance's own.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage passes control to InternalMergeFrom. Existing state is not reset first, so
    // fields absent from the input keep their current values.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // A tag of 0 marks the end of the input and ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Catches field numbers this class does not declare, and also declared fields arriving
          // with an unexpected wire type. For example, tag 10 is field 1 as length-delimited,
          // which is kept as unrecognized data instead of filling Accountid.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // Going through the setter marks the field present. If the same tag appears twice, the
          // later value wins.
          Accountid = input.ReadUInt32();
          break;
        }
        case 16: {
          // Reads a 64-bit varint, matching the way MatchId is written.
          MatchId = input.ReadUInt64();
          break;
        }
        case 24: {
          MmGameMode = input.ReadUInt32();
          break;
        }
        case 32: {
          Mapid = input.ReadUInt32();
          break;
        }
        case 40: {
          // Reads the varint as a bool, so any value other than zero gives true.
          BStartingCt = input.ReadBool();
          break;
        }
        case 48: {
          MatchOutcome = input.ReadUInt32();
          break;
        }
        case 56: {
          RoundsWon = input.ReadUInt32();
          break;
        }
        case 64: {
          RoundsLost = input.ReadUInt32();
          break;
        }
        case 72: {
          StatScore = input.ReadUInt32();
          break;
        }
        case 96: {
          StatDeaths = input.ReadUInt32();
          break;
        }
        case 104: {
          StatMvps = input.ReadUInt32();
          break;
        }
        case 112: {
          EnemyKills = input.ReadUInt32();
          break;
        }
        case 120: {
          EnemyHeadshots = input.ReadUInt32();
          break;
        }
        case 128: {
          // The case label is the decoded tag value 128, while InternalWriteTo emits it as the raw
          // bytes 128 and 1.
          Enemy2Ks = input.ReadUInt32();
          break;
        }
        case 136: {
          Enemy3Ks = input.ReadUInt32();
          break;
        }
        case 144: {
          Enemy4Ks = input.ReadUInt32();
          break;
        }
        case 152: {
          TotalDamage = input.ReadUInt32();
          break;
        }
        case 184: {
          EngagementsEntryCount = input.ReadUInt32();
          break;
        }
        case 192: {
          EngagementsEntryWins = input.ReadUInt32();
          break;
        }
        case 200: {
          Engagements1V1Count = input.ReadUInt32();
          break;
        }
        case 208: {
          Engagements1V1Wins = input.ReadUInt32();
          break;
        }
        case 216: {
          Engagements1V2Count = input.ReadUInt32();
          break;
        }
        case 224: {
          Engagements1V2Wins = input.ReadUInt32();
          break;
        }
        case 232: {
          UtilityCount = input.ReadUInt32();
          break;
        }
        case 240: {
          UtilitySuccess = input.ReadUInt32();
          break;
        }
        case 256: {
          // Tag 256 is field 32, which the writer emits as the bytes 128 and 2.
          FlashCount = input.ReadUInt32();
          break;
        }
        case 264: {
          FlashSuccess = input.ReadUInt32();
          break;
        }
        // 274 is 34 << 3 | 2, the packed form: one length-prefixed block of varints.
        case 274:
        case 272: {
          // Handles both the packed and the one-per-tag form, appending to whatever the list
          // already holds.
          mates_.AddEntriesFrom(ref input, _repeated_mates_codec);
          break;
        }
      }
    }
  }
  
}

#endregion


#endregion Designer generated code
