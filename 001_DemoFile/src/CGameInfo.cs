/*
 * Defines the protobuf record for a replay's game info and the nested records it carries. The
 * top-level message holds two optional sub-messages, Dota and Cs. Dota holds match-level scalars
 * and strings, a repeated per-player list and a repeated pick/ban list, and Cs holds a repeated
 * list of round start ticks. Every message follows the same cycle: a static parser creates an
 * empty instance, InternalMergeFrom reads tags in a loop and routes each to a setter,
 * InternalWriteTo emits present fields in field-number order, and CalculateSize mirrors the write
 * path so length prefixes agree. Scalar presence lives in bits of _hasBits0 and string presence in
 * null, so an unset field and one set to its default differ on the wire even though the getters
 * return the same value. Unrecognized tags are kept in _unknownFields and written back, so a
 * read-then-write round trip keeps data these classes do not model.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
/// <summary>
/// Neither getter allocates, so Dota and Cs read as null until set, parsed or merged, and callers
/// must null-check before reading through them; nothing here stops both from being present at once.
/// </summary>
public sealed class CGameInfo : pb::IMessage<CGameInfo>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared by every parse of this type; the factory gives each parse a fresh empty instance, so
  /// parsed messages never share state through the parser.
  /// </summary>
  private static readonly pb::MessageParser<CGameInfo> _parser = new pb::MessageParser<CGameInfo>(() => new CGameInfo());
  /// <summary>
  /// Stays null until an unknown tag is read or merged in; Equals, GetHashCode, WriteTo and
  /// CalculateSize all treat null as an empty set.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>Field number for the "dota" field.</summary>
  public const int DotaFieldNumber = 4;
  /// <summary>
  /// Null means the field is absent; field number 4 with the length-delimited wire type gives the
  /// wire tag 34 (4 &lt;&lt; 3 | 2) used when writing and parsing.
  /// </summary>
  private global::CGameInfo.Types.CDotaGameInfo dota_;
  /// <summary>Field number for the "cs" field.</summary>
  public const int CsFieldNumber = 5;
  /// <summary>
  /// Null means absent; field number 5, length-delimited, gives wire tag 42 (5 &lt;&lt; 3 | 2).
  /// </summary>
  private global::CGameInfo.Types.CCSGameInfo cs_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CGameInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Resolves by position, so this type must stay at index 1 of DemoReflection's message list or
    // the descriptor, JSON output and reflection will describe the wrong message.
    get { return global::DemoReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CGameInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CGameInfo(CGameInfo other) : this() {
    // Sub-messages are cloned rather than shared, so later edits to the copy's Dota or Cs do not
    // reach the original.
    dota_ = other.dota_ != null ? other.dota_.Clone() : null;
    cs_ = other.cs_ != null ? other.cs_.Clone() : null;
    // UnknownFieldSet.Clone accepts a null set and returns null, keeping the no-unknowns case
    // cheap.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CGameInfo Clone() {
    return new CGameInfo(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CGameInfo.Types.CDotaGameInfo Dota {
    get { return dota_; }
    set {
      // No null check here, unlike the string setters below; assigning null is how a caller
      // removes the sub-message, and it is then skipped when writing.
      dota_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CGameInfo.Types.CCSGameInfo Cs {
    get { return cs_; }
    set {
      cs_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as-cast turns any object of another type into null, which the typed overload reports as
    // unequal.
    return Equals(other as CGameInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CGameInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals handles nulls on either side: two absent sub-messages compare equal, and one
    // absent with one present compare unequal.
    if (!object.Equals(Dota, other.Dota)) return false;
    if (!object.Equals(Cs, other.Cs)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each present part, the same parts Equals compares, so equal messages
    // always get equal hashes.
    int hash = 1;
    if (dota_ != null) hash ^= Dota.GetHashCode();
    if (cs_ != null) hash ^= Cs.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces JSON for logs and debugging through the message descriptor; it is not a
    // parse-compatible serialization path.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage sends control through the IBufferMessage implementation below, so all output
    // logic lives in InternalWriteTo.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (dota_ != null) {
      // The tag byte goes first, then WriteMessage emits a length prefix and the nested body, so
      // the sub-message's computed size must match what it actually writes.
      output.WriteRawTag(34);
      output.WriteMessage(Dota);
    }
    if (cs_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(Cs);
    }
    if (_unknownFields != null) {
      // Unknown fields always go last, so a message that arrived with unknown tags between known
      // ones is re-emitted in a different order with the same content.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (dota_ != null) {
      // Tag 34 fits in one varint byte, hence the 1; ComputeMessageSize already covers the length
      // prefix plus the nested body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Dota);
    }
    if (cs_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Cs);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CGameInfo other) {
    // Merging from null is a no-op instead of an error.
    if (other == null) {
      return;
    }
    // Sub-messages merge field by field instead of being replaced: if this Dota has MatchId 7 and
    // the other's Dota has only GameMode 2, the result holds both.
    if (other.dota_ != null) {
      if (dota_ == null) {
        // Allocated only when needed so the merge has a target; the other message's instance is
        // never adopted, so the two stay independent.
        Dota = new global::CGameInfo.Types.CDotaGameInfo();
      }
      Dota.MergeFrom(other.Dota);
    }
    if (other.cs_ != null) {
      if (cs_ == null) {
        Cs = new global::CGameInfo.Types.CCSGameInfo();
      }
      Cs.MergeFrom(other.Cs);
    }
    // Returns the combined set, or null when both sides are null, so the field must be reassigned
    // from the result.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage drives InternalMergeFrom; fields already set are overwritten or merged into,
    // not cleared first.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of this message's bytes, which ends the loop; a tag of 0 inside
    // the data is never treated as a field.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Matching is on the whole tag, so a known field number arriving with an unexpected wire
          // type, such as field 4 as varint tag 32, is kept as unknown rather than misread.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // Repeated occurrences of tag 34 merge into the same Dota instance rather than replacing
        // it, per protobuf rules for singular message fields.
        case 34: {
          if (dota_ == null) {
            Dota = new global::CGameInfo.Types.CDotaGameInfo();
          }
          input.ReadMessage(Dota);
          break;
        }
        // Same merge-into-existing rule as Dota, for tag 42.
        case 42: {
          if (cs_ == null) {
            Cs = new global::CGameInfo.Types.CCSGameInfo();
          }
          input.ReadMessage(Cs);
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the CGameInfo message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    ///   Supplemental information about dota game
    /// </summary>
    public sealed class CDotaGameInfo : pb::IMessage<CDotaGameInfo>
        , pb::IBufferMessage
    {
      /// <summary>
      /// Used by this message's own Parser and indirectly whenever the parent reads tag 34 into a
      /// fresh instance.
      /// </summary>
      private static readonly pb::MessageParser<CDotaGameInfo> _parser = new pb::MessageParser<CDotaGameInfo>(() => new CDotaGameInfo());
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Presence bits: 1 MatchId, 2 GameMode, 4 GameWinner, 8 Leagueid, 16 RadiantTeamId, 32
      /// DireTeamId, 64 EndTime; string and repeated fields use no bits.
      /// </summary>
      private int _hasBits0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<CDotaGameInfo> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Position 0 among CGameInfo's nested types; reordering the schema's nested declarations
        // would break this lookup.
        get { return global::CGameInfo.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public CDotaGameInfo() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public CDotaGameInfo(CDotaGameInfo other) : this() {
        // Copying the presence bits along with the raw values keeps Has* results identical in the
        // copy.
        _hasBits0 = other._hasBits0;
        matchId_ = other.matchId_;
        gameMode_ = other.gameMode_;
        gameWinner_ = other.gameWinner_;
        // The list is cloned, so adding or removing players on the copy leaves the original's list
        // untouched.
        playerInfo_ = other.playerInfo_.Clone();
        leagueid_ = other.leagueid_;
        picksBans_ = other.picksBans_.Clone();
        radiantTeamId_ = other.radiantTeamId_;
        direTeamId_ = other.direTeamId_;
        radiantTeamTag_ = other.radiantTeamTag_;
        direTeamTag_ = other.direTeamTag_;
        endTime_ = other.endTime_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public CDotaGameInfo Clone() {
        return new CDotaGameInfo(this);
      }

      /// <summary>Field number for the "match_id" field.</summary>
      public const int MatchIdFieldNumber = 1;
      /// <summary>
      /// The value reported by the getter whenever bit 1 is clear.
      /// </summary>
      private readonly static ulong MatchIdDefaultValue = 0UL;

      private ulong matchId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public ulong MatchId {
        // Reads through the presence bit, so after ClearMatchId the stale matchId_ is hidden and 0
        // is returned.
        get { if ((_hasBits0 & 1) != 0) { return matchId_; } else { return MatchIdDefaultValue; } }
        set {
          // Setting any value, 0 included, marks the field present, and InternalWriteTo then
          // writes it.
          _hasBits0 |= 1;
          matchId_ = value;
        }
      }
      /// <summary>Gets whether the "match_id" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasMatchId {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "match_id" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearMatchId() {
        // Only the bit is cleared; the old value stays in matchId_ but is unreachable through the
        // getter.
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "game_mode" field.</summary>
      public const int GameModeFieldNumber = 2;
      private readonly static int GameModeDefaultValue = 0;

      private int gameMode_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int GameMode {
        // Bit 2 gates the value; an unset mode reads as 0, the same as an explicit 0, so use
        // HasGameMode to tell them apart.
        get { if ((_hasBits0 & 2) != 0) { return gameMode_; } else { return GameModeDefaultValue; } }
        set {
          _hasBits0 |= 2;
          gameMode_ = value;
        }
      }
      /// <summary>Gets whether the "game_mode" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasGameMode {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the "game_mode" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearGameMode() {
        _hasBits0 &= ~2;
      }

      /// <summary>Field number for the "game_winner" field.</summary>
      public const int GameWinnerFieldNumber = 3;
      private readonly static int GameWinnerDefaultValue = 0;

      private int gameWinner_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int GameWinner {
        // Bit 4 gates the value; an unset winner and an explicit 0 both read as 0 here.
        get { if ((_hasBits0 & 4) != 0) { return gameWinner_; } else { return GameWinnerDefaultValue; } }
        set {
          _hasBits0 |= 4;
          gameWinner_ = value;
        }
      }
      /// <summary>Gets whether the "game_winner" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasGameWinner {
        get { return (_hasBits0 & 4) != 0; }
      }
      /// <summary>Clears the value of the "game_winner" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearGameWinner() {
        _hasBits0 &= ~4;
      }

      /// <summary>Field number for the "player_info" field.</summary>
      public const int PlayerInfoFieldNumber = 4;
      /// <summary>
      /// Tag 34 is field 4 as length-delimited; the codec pairs that tag with CPlayerInfo.Parser so
      /// each element is read and written as its own nested record.
      /// </summary>
      private static readonly pb::FieldCodec<global::CGameInfo.Types.CDotaGameInfo.Types.CPlayerInfo> _repeated_playerInfo_codec
          = pb::FieldCodec.ForMessage(34, global::CGameInfo.Types.CDotaGameInfo.Types.CPlayerInfo.Parser);
      /// <summary>
      /// Readonly and never null; callers add and remove players through the PlayerInfo property,
      /// which has no setter.
      /// </summary>
      private readonly pbc::RepeatedField<global::CGameInfo.Types.CDotaGameInfo.Types.CPlayerInfo> playerInfo_ = new pbc::RepeatedField<global::CGameInfo.Types.CDotaGameInfo.Types.CPlayerInfo>();
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<global::CGameInfo.Types.CDotaGameInfo.Types.CPlayerInfo> PlayerInfo {
        get { return playerInfo_; }
      }

      /// <summary>Field number for the "leagueid" field.</summary>
      public const int LeagueidFieldNumber = 5;
      private readonly static uint LeagueidDefaultValue = 0;

      private uint leagueid_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Leagueid {
        // Bit 8 gates the value; the getter yields 0 when unset.
        get { if ((_hasBits0 & 8) != 0) { return leagueid_; } else { return LeagueidDefaultValue; } }
        set {
          _hasBits0 |= 8;
          leagueid_ = value;
        }
      }
      /// <summary>Gets whether the "leagueid" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasLeagueid {
        get { return (_hasBits0 & 8) != 0; }
      }
      /// <summary>Clears the value of the "leagueid" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearLeagueid() {
        _hasBits0 &= ~8;
      }

      /// <summary>Field number for the "picks_bans" field.</summary>
      public const int PicksBansFieldNumber = 6;
      /// <summary>
      /// Tag 50 is field 6 as length-delimited; each pick/ban entry becomes one tagged nested
      /// record.
      /// </summary>
      private static readonly pb::FieldCodec<global::CGameInfo.Types.CDotaGameInfo.Types.CHeroSelectEvent> _repeated_picksBans_codec
          = pb::FieldCodec.ForMessage(50, global::CGameInfo.Types.CDotaGameInfo.Types.CHeroSelectEvent.Parser);
      /// <summary>
      /// List order is the wire order of entries, and parsing and merging only append, so the
      /// sequence is preserved.
      /// </summary>
      private readonly pbc::RepeatedField<global::CGameInfo.Types.CDotaGameInfo.Types.CHeroSelectEvent> picksBans_ = new pbc::RepeatedField<global::CGameInfo.Types.CDotaGameInfo.Types.CHeroSelectEvent>();
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<global::CGameInfo.Types.CDotaGameInfo.Types.CHeroSelectEvent> PicksBans {
        get { return picksBans_; }
      }

      /// <summary>Field number for the "radiant_team_id" field.</summary>
      public const int RadiantTeamIdFieldNumber = 7;
      private readonly static uint RadiantTeamIdDefaultValue = 0;

      private uint radiantTeamId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint RadiantTeamId {
        // Bit 16 gates the value; 0 is returned when unset.
        get { if ((_hasBits0 & 16) != 0) { return radiantTeamId_; } else { return RadiantTeamIdDefaultValue; } }
        set {
          _hasBits0 |= 16;
          radiantTeamId_ = value;
        }
      }
      /// <summary>Gets whether the "radiant_team_id" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasRadiantTeamId {
        get { return (_hasBits0 & 16) != 0; }
      }
      /// <summary>Clears the value of the "radiant_team_id" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearRadiantTeamId() {
        _hasBits0 &= ~16;
      }

      /// <summary>Field number for the "dire_team_id" field.</summary>
      public const int DireTeamIdFieldNumber = 8;
      private readonly static uint DireTeamIdDefaultValue = 0;

      private uint direTeamId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint DireTeamId {
        // Bit 32 gates the value; 0 is returned when unset.
        get { if ((_hasBits0 & 32) != 0) { return direTeamId_; } else { return DireTeamIdDefaultValue; } }
        set {
          _hasBits0 |= 32;
          direTeamId_ = value;
        }
      }
      /// <summary>Gets whether the "dire_team_id" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasDireTeamId {
        get { return (_hasBits0 & 32) != 0; }
      }
      /// <summary>Clears the value of the "dire_team_id" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearDireTeamId() {
        _hasBits0 &= ~32;
      }

      /// <summary>Field number for the "radiant_team_tag" field.</summary>
      public const int RadiantTeamTagFieldNumber = 9;
      private readonly static string RadiantTeamTagDefaultValue = "";

      /// <summary>
      /// Presence for this string is the field being non-null; no bit in _hasBits0 is used.
      /// </summary>
      private string radiantTeamTag_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string RadiantTeamTag {
        // Returns the empty string when unset, so an empty string read here does not by itself
        // mean the tag was present.
        get { return radiantTeamTag_ ?? RadiantTeamTagDefaultValue; }
        set {
          // CheckNotNull throws ArgumentNullException on null, so removing the tag must go through
          // ClearRadiantTeamTag.
          radiantTeamTag_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "radiant_team_tag" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasRadiantTeamTag {
        get { return radiantTeamTag_ != null; }
      }
      /// <summary>Clears the value of the "radiant_team_tag" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearRadiantTeamTag() {
        radiantTeamTag_ = null;
      }

      /// <summary>Field number for the "dire_team_tag" field.</summary>
      public const int DireTeamTagFieldNumber = 10;
      private readonly static string DireTeamTagDefaultValue = "";

      private string direTeamTag_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string DireTeamTag {
        get { return direTeamTag_ ?? DireTeamTagDefaultValue; }
        set {
          // Same null rule as RadiantTeamTag; setting an empty string still marks the field
          // present and writes it.
          direTeamTag_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "dire_team_tag" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasDireTeamTag {
        get { return direTeamTag_ != null; }
      }
      /// <summary>Clears the value of the "dire_team_tag" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearDireTeamTag() {
        direTeamTag_ = null;
      }

      /// <summary>Field number for the "end_time" field.</summary>
      public const int EndTimeFieldNumber = 11;
      private readonly static uint EndTimeDefaultValue = 0;

      private uint endTime_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint EndTime {
        // Bit 64 gates the value; 0 is returned when unset.
        get { if ((_hasBits0 & 64) != 0) { return endTime_; } else { return EndTimeDefaultValue; } }
        set {
          _hasBits0 |= 64;
          endTime_ = value;
        }
      }
      /// <summary>Gets whether the "end_time" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasEndTime {
        get { return (_hasBits0 & 64) != 0; }
      }
      /// <summary>Clears the value of the "end_time" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearEndTime() {
        _hasBits0 &= ~64;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as CDotaGameInfo);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(CDotaGameInfo other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Comparisons go through the getters, so an unset scalar equals one explicitly set to its
        // default even though their Has* values differ.
        if (MatchId != other.MatchId) return false;
        if (GameMode != other.GameMode) return false;
        if (GameWinner != other.GameWinner) return false;
        // RepeatedField equality is element-wise and ordered, so the same players listed in
        // another order make the messages unequal.
        if(!playerInfo_.Equals(other.playerInfo_)) return false;
        if (Leagueid != other.Leagueid) return false;
        // Ordered comparison again: identical pick/ban entries in a different sequence are
        // unequal.
        if(!picksBans_.Equals(other.picksBans_)) return false;
        if (RadiantTeamId != other.RadiantTeamId) return false;
        if (DireTeamId != other.DireTeamId) return false;
        if (RadiantTeamTag != other.RadiantTeamTag) return false;
        if (DireTeamTag != other.DireTeamTag) return false;
        if (EndTime != other.EndTime) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // Only present fields feed the hash, while the lists always do, since an empty list
        // contributes a fixed value.
        if (HasMatchId) hash ^= MatchId.GetHashCode();
        if (HasGameMode) hash ^= GameMode.GetHashCode();
        if (HasGameWinner) hash ^= GameWinner.GetHashCode();
        hash ^= playerInfo_.GetHashCode();
        if (HasLeagueid) hash ^= Leagueid.GetHashCode();
        hash ^= picksBans_.GetHashCode();
        if (HasRadiantTeamId) hash ^= RadiantTeamId.GetHashCode();
        if (HasDireTeamId) hash ^= DireTeamId.GetHashCode();
        if (HasRadiantTeamTag) hash ^= RadiantTeamTag.GetHashCode();
        if (HasDireTeamTag) hash ^= DireTeamTag.GetHashCode();
        if (HasEndTime) hash ^= EndTime.GetHashCode();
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
        // Fields go out in field-number order and only when present; a present field holding its
        // default is still written.
        if (HasMatchId) {
          // Tag 8 is field 1 with the varint wire type (1 << 3 | 0).
          output.WriteRawTag(8);
          output.WriteUInt64(MatchId);
        }
        if (HasGameMode) {
          output.WriteRawTag(16);
          output.WriteInt32(GameMode);
        }
        if (HasGameWinner) {
          output.WriteRawTag(24);
          output.WriteInt32(GameWinner);
        }
        // Writes one tag-34 record per player in list order; an empty list writes nothing.
        playerInfo_.WriteTo(ref output, _repeated_playerInfo_codec);
        if (HasLeagueid) {
          output.WriteRawTag(40);
          output.WriteUInt32(Leagueid);
        }
        picksBans_.WriteTo(ref output, _repeated_picksBans_codec);
        if (HasRadiantTeamId) {
          output.WriteRawTag(56);
          output.WriteUInt32(RadiantTeamId);
        }
        if (HasDireTeamId) {
          output.WriteRawTag(64);
          output.WriteUInt32(DireTeamId);
        }
        if (HasRadiantTeamTag) {
          // Tag 74 is field 9 as length-delimited (9 << 3 | 2); the string is written as a length
          // prefix plus UTF-8 bytes.
          output.WriteRawTag(74);
          output.WriteString(RadiantTeamTag);
        }
        if (HasDireTeamTag) {
          output.WriteRawTag(82);
          output.WriteString(DireTeamTag);
        }
        if (HasEndTime) {
          // Tag 88 is field 11 with the varint wire type (11 << 3 | 0).
          output.WriteRawTag(88);
          output.WriteUInt32(EndTime);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (HasMatchId) {
          // Example: MatchId 300 needs a two-byte varint, so with the one-byte tag it adds 3.
          size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MatchId);
        }
        if (HasGameMode) {
          // A negative int32 is sign-extended to 64 bits, so GameMode -1 costs 10 bytes plus the
          // tag, 11 in all.
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameMode);
        }
        if (HasGameWinner) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameWinner);
        }
        // Counts each element's tag, length prefix and body, matching what WriteTo emits with the
        // same codec.
        size += playerInfo_.CalculateSize(_repeated_playerInfo_codec);
        if (HasLeagueid) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Leagueid);
        }
        size += picksBans_.CalculateSize(_repeated_picksBans_codec);
        if (HasRadiantTeamId) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RadiantTeamId);
        }
        if (HasDireTeamId) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DireTeamId);
        }
        if (HasRadiantTeamTag) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(RadiantTeamTag);
        }
        if (HasDireTeamTag) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(DireTeamTag);
        }
        if (HasEndTime) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EndTime);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        // Must equal the bytes InternalWriteTo produces; a parent's length prefix is built from
        // this value.
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(CDotaGameInfo other) {
        if (other == null) {
          return;
        }
        // Only fields present in other are copied, and they overwrite; fields absent in other
        // leave this message's values untouched.
        if (other.HasMatchId) {
          MatchId = other.MatchId;
        }
        if (other.HasGameMode) {
          GameMode = other.GameMode;
        }
        if (other.HasGameWinner) {
          GameWinner = other.GameWinner;
        }
        // Repeated fields append rather than replace: merging two messages with 5 players each
        // leaves 10 entries here.
        playerInfo_.Add(other.playerInfo_);
        if (other.HasLeagueid) {
          Leagueid = other.Leagueid;
        }
        picksBans_.Add(other.picksBans_);
        if (other.HasRadiantTeamId) {
          RadiantTeamId = other.RadiantTeamId;
        }
        if (other.HasDireTeamId) {
          DireTeamId = other.DireTeamId;
        }
        if (other.HasRadiantTeamTag) {
          // Copied through the setter, so presence is set here as well.
          RadiantTeamTag = other.RadiantTeamTag;
        }
        if (other.HasDireTeamTag) {
          DireTeamTag = other.DireTeamTag;
        }
        if (other.HasEndTime) {
          EndTime = other.EndTime;
        }
        // Unknown fields from both sides are combined, so none are lost by the merge.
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
            case 8: {
              // If a scalar tag appears more than once, each read overwrites the last, so the
              // final occurrence wins.
              MatchId = input.ReadUInt64();
              break;
            }
            case 16: {
              GameMode = input.ReadInt32();
              break;
            }
            case 24: {
              GameWinner = input.ReadInt32();
              break;
            }
            case 34: {
              // Parses the one element this tag introduces and appends it; players spread across
              // the stream are collected in arrival order.
              playerInfo_.AddEntriesFrom(ref input, _repeated_playerInfo_codec);
              break;
            }
            case 40: {
              Leagueid = input.ReadUInt32();
              break;
            }
            case 50: {
              // Appends one pick/ban entry per tag 50, keeping stream order.
              picksBans_.AddEntriesFrom(ref input, _repeated_picksBans_codec);
              break;
            }
            case 56: {
              RadiantTeamId = input.ReadUInt32();
              break;
            }
            case 64: {
              DireTeamId = input.ReadUInt32();
              break;
            }
            case 74: {
              // ReadString decodes the length-prefixed bytes as UTF-8 and then goes through the
              // setter, marking the tag present.
              RadiantTeamTag = input.ReadString();
              break;
            }
            case 82: {
              DireTeamTag = input.ReadString();
              break;
            }
            case 88: {
              EndTime = input.ReadUInt32();
              break;
            }
          }
        }
      }

      #region Nested types
      /// <summary>Container for nested types declared in the CDotaGameInfo message type.</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static class Types {
        /// <summary>
        /// Holds one player's entry; presence bits are 1 IsFakeClient, 2 Steamid, 4 GameTeam, and
        /// the two strings use null for absence.
        /// </summary>
        public sealed class CPlayerInfo : pb::IMessage<CPlayerInfo>
            , pb::IBufferMessage
        {
          private static readonly pb::MessageParser<CPlayerInfo> _parser = new pb::MessageParser<CPlayerInfo>(() => new CPlayerInfo());
          private pb::UnknownFieldSet _unknownFields;
          private int _hasBits0;

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public static pb::MessageParser<CPlayerInfo> Parser { get { return _parser; } }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public static pbr::MessageDescriptor Descriptor {
            // Position 0 among CDotaGameInfo's nested types; CHeroSelectEvent takes position 1.
            get { return global::CGameInfo.Types.CDotaGameInfo.Descriptor.NestedTypes[0]; }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public CPlayerInfo() {
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public CPlayerInfo(CPlayerInfo other) : this() {
            // Presence bits are copied with the values; the strings can be shared because .NET
            // strings are immutable.
            _hasBits0 = other._hasBits0;
            heroName_ = other.heroName_;
            playerName_ = other.playerName_;
            isFakeClient_ = other.isFakeClient_;
            steamid_ = other.steamid_;
            gameTeam_ = other.gameTeam_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public CPlayerInfo Clone() {
            return new CPlayerInfo(this);
          }

          /// <summary>Field number for the "hero_name" field.</summary>
          public const int HeroNameFieldNumber = 1;
          private readonly static string HeroNameDefaultValue = "";

          private string heroName_;
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public string HeroName {
            // Returns the empty string when unset; HasHeroName is the only way to tell a missing
            // name from an empty one.
            get { return heroName_ ?? HeroNameDefaultValue; }
            set {
              // Null is rejected with an exception; use ClearHeroName to remove the value.
              heroName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }
          /// <summary>Gets whether the "hero_name" field is set</summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public bool HasHeroName {
            get { return heroName_ != null; }
          }
          /// <summary>Clears the value of the "hero_name" field</summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void ClearHeroName() {
            heroName_ = null;
          }

          /// <summary>Field number for the "player_name" field.</summary>
          public const int PlayerNameFieldNumber = 2;
          private readonly static string PlayerNameDefaultValue = "";

          private string playerName_;
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public string PlayerName {
            get { return playerName_ ?? PlayerNameDefaultValue; }
            set {
              // Same null rule as HeroName; an explicitly set empty name is present and gets
              // written.
              playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }
          /// <summary>Gets whether the "player_name" field is set</summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public bool HasPlayerName {
            get { return playerName_ != null; }
          }
          /// <summary>Clears the value of the "player_name" field</summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void ClearPlayerName() {
            playerName_ = null;
          }

          /// <summary>Field number for the "is_fake_client" field.</summary>
          public const int IsFakeClientFieldNumber = 3;
          private readonly static bool IsFakeClientDefaultValue = false;

          private bool isFakeClient_;
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public bool IsFakeClient {
            // Bit 1 gates the flag; unset reads as false, so HasIsFakeClient separates an explicit
            // false from a missing flag.
            get { if ((_hasBits0 & 1) != 0) { return isFakeClient_; } else { return IsFakeClientDefaultValue; } }
            set {
              _hasBits0 |= 1;
              isFakeClient_ = value;
            }
          }
          /// <summary>Gets whether the "is_fake_client" field is set</summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public bool HasIsFakeClient {
            get { return (_hasBits0 & 1) != 0; }
          }
          /// <summary>Clears the value of the "is_fake_client" field</summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void ClearIsFakeClient() {
            _hasBits0 &= ~1;
          }

          /// <summary>Field number for the "steamid" field.</summary>
          public const int SteamidFieldNumber = 4;
          private readonly static ulong SteamidDefaultValue = 0UL;

          private ulong steamid_;
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public ulong Steamid {
            // Bit 2 gates the value; 0 means either unset or explicitly zero.
            get { if ((_hasBits0 & 2) != 0) { return steamid_; } else { return SteamidDefaultValue; } }
            set {
              _hasBits0 |= 2;
              steamid_ = value;
            }
          }
          /// <summary>Gets whether the "steamid" field is set</summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public bool HasSteamid {
            get { return (_hasBits0 & 2) != 0; }
          }
          /// <summary>Clears the value of the "steamid" field</summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void ClearSteamid() {
            _hasBits0 &= ~2;
          }

          /// <summary>Field number for the "game_team" field.</summary>
          public const int GameTeamFieldNumber = 5;
          private readonly static int GameTeamDefaultValue = 0;

          private int gameTeam_;
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public int GameTeam {
            // Bit 4 gates the value; an unset team reads as 0.
            get { if ((_hasBits0 & 4) != 0) { return gameTeam_; } else { return GameTeamDefaultValue; } }
            set {
              _hasBits0 |= 4;
              gameTeam_ = value;
            }
          }
          /// <summary>Gets whether the "game_team" field is set</summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public bool HasGameTeam {
            get { return (_hasBits0 & 4) != 0; }
          }
          /// <summary>Clears the value of the "game_team" field</summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void ClearGameTeam() {
            _hasBits0 &= ~4;
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public override bool Equals(object other) {
            return Equals(other as CPlayerInfo);
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public bool Equals(CPlayerInfo other) {
            if (ReferenceEquals(other, null)) {
              return false;
            }
            if (ReferenceEquals(other, this)) {
              return true;
            }
            // String fields compare by value through the getters, so a missing name equals an
            // explicit empty string.
            if (HeroName != other.HeroName) return false;
            if (PlayerName != other.PlayerName) return false;
            if (IsFakeClient != other.IsFakeClient) return false;
            if (Steamid != other.Steamid) return false;
            if (GameTeam != other.GameTeam) return false;
            return Equals(_unknownFields, other._unknownFields);
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public override int GetHashCode() {
            int hash = 1;
            // Only present fields are hashed, mirroring the writer's presence checks.
            if (HasHeroName) hash ^= HeroName.GetHashCode();
            if (HasPlayerName) hash ^= PlayerName.GetHashCode();
            if (HasIsFakeClient) hash ^= IsFakeClient.GetHashCode();
            if (HasSteamid) hash ^= Steamid.GetHashCode();
            if (HasGameTeam) hash ^= GameTeam.GetHashCode();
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
            if (HasHeroName) {
              // Tag 10 is field 1 as length-delimited (1 << 3 | 2).
              output.WriteRawTag(10);
              output.WriteString(HeroName);
            }
            if (HasPlayerName) {
              output.WriteRawTag(18);
              output.WriteString(PlayerName);
            }
            if (HasIsFakeClient) {
              output.WriteRawTag(24);
              // Tag 24 is field 3 as varint; a bool is written as a single varint byte.
              output.WriteBool(IsFakeClient);
            }
            if (HasSteamid) {
              output.WriteRawTag(32);
              // Tag 32 is field 4 as varint; large ids can take up to 10 bytes.
              output.WriteUInt64(Steamid);
            }
            if (HasGameTeam) {
              output.WriteRawTag(40);
              output.WriteInt32(GameTeam);
            }
            if (_unknownFields != null) {
              _unknownFields.WriteTo(ref output);
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public int CalculateSize() {
            int size = 0;
            if (HasHeroName) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(HeroName);
            }
            if (HasPlayerName) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
            }
            if (HasIsFakeClient) {
              // One tag byte plus one value byte, since a bool always encodes in a single varint
              // byte.
              size += 1 + 1;
            }
            if (HasSteamid) {
              size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Steamid);
            }
            if (HasGameTeam) {
              // Negative team values cost 10 bytes plus the tag, because int32 varints
              // sign-extend.
              size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameTeam);
            }
            if (_unknownFields != null) {
              size += _unknownFields.CalculateSize();
            }
            return size;
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void MergeFrom(CPlayerInfo other) {
            if (other == null) {
              return;
            }
            // Present fields in other overwrite; absent ones are left as they are.
            if (other.HasHeroName) {
              HeroName = other.HeroName;
            }
            if (other.HasPlayerName) {
              PlayerName = other.PlayerName;
            }
            if (other.HasIsFakeClient) {
              IsFakeClient = other.IsFakeClient;
            }
            if (other.HasSteamid) {
              Steamid = other.Steamid;
            }
            if (other.HasGameTeam) {
              GameTeam = other.GameTeam;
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
                // Unknown or mismatched tags are preserved instead of failing the parse.
                default:
                  _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                  break;
                case 10: {
                  HeroName = input.ReadString();
                  break;
                }
                case 18: {
                  PlayerName = input.ReadString();
                  break;
                }
                case 24: {
                  // ReadBool treats any nonzero varint as true.
                  IsFakeClient = input.ReadBool();
                  break;
                }
                case 32: {
                  Steamid = input.ReadUInt64();
                  break;
                }
                case 40: {
                  GameTeam = input.ReadInt32();
                  break;
                }
              }
            }
          }

        }

        /// <summary>
        /// Holds one entry of the pick/ban sequence; presence bits are 1 IsPick, 2 Team, 4 HeroId.
        /// </summary>
        public sealed class CHeroSelectEvent : pb::IMessage<CHeroSelectEvent>
            , pb::IBufferMessage
        {
          private static readonly pb::MessageParser<CHeroSelectEvent> _parser = new pb::MessageParser<CHeroSelectEvent>(() => new CHeroSelectEvent());
          private pb::UnknownFieldSet _unknownFields;
          private int _hasBits0;

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public static pb::MessageParser<CHeroSelectEvent> Parser { get { return _parser; } }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public static pbr::MessageDescriptor Descriptor {
            // Position 1 among CDotaGameInfo's nested types, right after CPlayerInfo.
            get { return global::CGameInfo.Types.CDotaGameInfo.Descriptor.NestedTypes[1]; }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public CHeroSelectEvent() {
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public CHeroSelectEvent(CHeroSelectEvent other) : this() {
            // A flat copy is complete here, since every field is a value type and the unknown
            // fields are cloned separately.
            _hasBits0 = other._hasBits0;
            isPick_ = other.isPick_;
            team_ = other.team_;
            heroId_ = other.heroId_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public CHeroSelectEvent Clone() {
            return new CHeroSelectEvent(this);
          }

          /// <summary>Field number for the "is_pick" field.</summary>
          public const int IsPickFieldNumber = 1;
          private readonly static bool IsPickDefaultValue = false;

          private bool isPick_;
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public bool IsPick {
            // Unset reads as false, so check HasIsPick to tell an explicit false from a missing
            // value.
            get { if ((_hasBits0 & 1) != 0) { return isPick_; } else { return IsPickDefaultValue; } }
            set {
              _hasBits0 |= 1;
              isPick_ = value;
            }
          }
          /// <summary>Gets whether the "is_pick" field is set</summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public bool HasIsPick {
            get { return (_hasBits0 & 1) != 0; }
          }
          /// <summary>Clears the value of the "is_pick" field</summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void ClearIsPick() {
            _hasBits0 &= ~1;
          }

          /// <summary>Field number for the "team" field.</summary>
          public const int TeamFieldNumber = 2;
          private readonly static uint TeamDefaultValue = 0;

          private uint team_;
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public uint Team {
            // Bit 2 gates the value; 0 is returned when unset.
            get { if ((_hasBits0 & 2) != 0) { return team_; } else { return TeamDefaultValue; } }
            set {
              _hasBits0 |= 2;
              team_ = value;
            }
          }
          /// <summary>Gets whether the "team" field is set</summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public bool HasTeam {
            get { return (_hasBits0 & 2) != 0; }
          }
          /// <summary>Clears the value of the "team" field</summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void ClearTeam() {
            _hasBits0 &= ~2;
          }

          /// <summary>Field number for the "hero_id" field.</summary>
          public const int HeroIdFieldNumber = 3;
          private readonly static int HeroIdDefaultValue = 0;

          private int heroId_;
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public int HeroId {
            // Bit 4 gates the value; an unset hero reads as 0, the same as an explicit 0.
            get { if ((_hasBits0 & 4) != 0) { return heroId_; } else { return HeroIdDefaultValue; } }
            set {
              _hasBits0 |= 4;
              heroId_ = value;
            }
          }
          /// <summary>Gets whether the "hero_id" field is set</summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public bool HasHeroId {
            get { return (_hasBits0 & 4) != 0; }
          }
          /// <summary>Clears the value of the "hero_id" field</summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void ClearHeroId() {
            _hasBits0 &= ~4;
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public override bool Equals(object other) {
            return Equals(other as CHeroSelectEvent);
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public bool Equals(CHeroSelectEvent other) {
            if (ReferenceEquals(other, null)) {
              return false;
            }
            if (ReferenceEquals(other, this)) {
              return true;
            }
            // Compared through the getters, so presence differences at default values do not make
            // entries unequal.
            if (IsPick != other.IsPick) return false;
            if (Team != other.Team) return false;
            if (HeroId != other.HeroId) return false;
            return Equals(_unknownFields, other._unknownFields);
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public override int GetHashCode() {
            int hash = 1;
            if (HasIsPick) hash ^= IsPick.GetHashCode();
            if (HasTeam) hash ^= Team.GetHashCode();
            if (HasHeroId) hash ^= HeroId.GetHashCode();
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
            if (HasIsPick) {
              // Tag 8 is field 1 as varint, holding the bool in one byte.
              output.WriteRawTag(8);
              output.WriteBool(IsPick);
            }
            if (HasTeam) {
              output.WriteRawTag(16);
              output.WriteUInt32(Team);
            }
            if (HasHeroId) {
              output.WriteRawTag(24);
              // Tag 24 is field 3 as varint; negative ids are sign-extended to 10 bytes.
              output.WriteInt32(HeroId);
            }
            if (_unknownFields != null) {
              _unknownFields.WriteTo(ref output);
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public int CalculateSize() {
            int size = 0;
            if (HasIsPick) {
              // One tag byte plus one value byte for the bool.
              size += 1 + 1;
            }
            if (HasTeam) {
              size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Team);
            }
            if (HasHeroId) {
              // Example: HeroId 5 gives one tag byte plus one varint byte, so 2 in all.
              size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroId);
            }
            if (_unknownFields != null) {
              size += _unknownFields.CalculateSize();
            }
            return size;
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void MergeFrom(CHeroSelectEvent other) {
            if (other == null) {
              return;
            }
            // Only fields present in other overwrite this entry's values.
            if (other.HasIsPick) {
              IsPick = other.IsPick;
            }
            if (other.HasTeam) {
              Team = other.Team;
            }
            if (other.HasHeroId) {
              HeroId = other.HeroId;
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
                case 8: {
                  IsPick = input.ReadBool();
                  break;
                }
                case 16: {
                  Team = input.ReadUInt32();
                  break;
                }
                case 24: {
                  // Any repeat of tag 24 overwrites the earlier value.
                  HeroId = input.ReadInt32();
                  break;
                }
              }
            }
          }

        }

      }
      #endregion

    }

    /// <summary>
    /// Holds a single repeated list of int round start ticks; with no scalar fields it needs no
    /// presence bits.
    /// </summary>
    public sealed class CCSGameInfo : pb::IMessage<CCSGameInfo>
        , pb::IBufferMessage
    {
      private static readonly pb::MessageParser<CCSGameInfo> _parser = new pb::MessageParser<CCSGameInfo>(() => new CCSGameInfo());
      private pb::UnknownFieldSet _unknownFields;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<CCSGameInfo> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Position 1 among CGameInfo's nested types, after CDotaGameInfo.
        get { return global::CGameInfo.Descriptor.NestedTypes[1]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public CCSGameInfo() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public CCSGameInfo(CCSGameInfo other) : this() {
        // The cloned list gets its own storage, so edits to the copy's ticks do not reach the
        // original.
        roundStartTicks_ = other.roundStartTicks_.Clone();
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public CCSGameInfo Clone() {
        return new CCSGameInfo(this);
      }

      /// <summary>Field number for the "round_start_ticks" field.</summary>
      public const int RoundStartTicksFieldNumber = 1;
      /// <summary>
      /// Tag 8 is field 1 as varint, so the codec writes each tick under its own tag, unpacked,
      /// while parsing accepts both forms.
      /// </summary>
      private static readonly pb::FieldCodec<int> _repeated_roundStartTicks_codec
          = pb::FieldCodec.ForInt32(8);
      /// <summary>
      /// Readonly and never null; callers edit the ticks through RoundStartTicks, which has no
      /// setter.
      /// </summary>
      private readonly pbc::RepeatedField<int> roundStartTicks_ = new pbc::RepeatedField<int>();
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<int> RoundStartTicks {
        get { return roundStartTicks_; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as CCSGameInfo);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(CCSGameInfo other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Ordered element-wise comparison: the same ticks in another order are unequal.
        if(!roundStartTicks_.Equals(other.roundStartTicks_)) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // The list always feeds the hash, including when empty.
        hash ^= roundStartTicks_.GetHashCode();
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
        // Each tick is written as tag 8 followed by its varint value; an empty list writes
        // nothing.
        roundStartTicks_.WriteTo(ref output, _repeated_roundStartTicks_codec);
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        // Example: ticks [64, 200] cost (1 + 1) + (1 + 2) = 5 bytes, since 200 needs a two-byte
        // varint.
        size += roundStartTicks_.CalculateSize(_repeated_roundStartTicks_codec);
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(CCSGameInfo other) {
        if (other == null) {
          return;
        }
        // Appends other's ticks after this message's own instead of replacing them.
        roundStartTicks_.Add(other.roundStartTicks_);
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
            // Tag 8 is a single unpacked value and tag 10 is a packed length-delimited block of
            // values (1 << 3 | 2); AddEntriesFrom handles both and appends in arrival order.
            case 8:
            case 10: {
              roundStartTicks_.AddEntriesFrom(ref input, _repeated_roundStartTicks_codec);
              break;
            }
          }
        }
      }

    }

  }
  #endregion

}

#endregion Designer generated code
