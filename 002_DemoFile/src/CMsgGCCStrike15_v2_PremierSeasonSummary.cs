/*
 * Models a ranked season summary as a protocol-buffer message: two optional scalar ids and two
 * repeated lists of nested messages, one for weeks and one for maps. Each of the three classes
 * stores its scalars in private fields and keeps an integer of presence bits, so a field counts as
 * set only when its bit is on. Getters fall back to zero when the bit is off. Writing goes through
 * InternalWriteTo and sizing through CalculateSize, and the two must agree. Reading goes through
 * InternalMergeFrom, which dispatches on wire tags and keeps unrecognised fields so a later write
 * emits them again.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class CMsgGCCStrike15_v2_PremierSeasonSummary : pb::IMessage<CMsgGCCStrike15_v2_PremierSeasonSummary>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory builds an empty summary for each parse. The codecs in enclosing
  /// messages and in callers reach it through the Parser property, and it then fills the new
  /// instance through InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<CMsgGCCStrike15_v2_PremierSeasonSummary> _parser = new pb::MessageParser<CMsgGCCStrike15_v2_PremierSeasonSummary>(() => new CMsgGCCStrike15_v2_PremierSeasonSummary());
  /// <summary>
  /// Holds every field read from the wire whose tag has no case in InternalMergeFrom, so those
  /// bytes can be written back out. It stays null until the first unknown field arrives, which is
  /// why every use below is guarded or passed to a static helper.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the optional scalars: bit value 1 marks AccountId as set and bit value 2
  /// marks SeasonId. Only the setters turn bits on and only the Clear methods turn them off.
  /// </summary>
  private int _hasBits0;

    /// <summary>Field number for the "account_id" field.</summary>
    public const int AccountIdFieldNumber = 1;
    /// <summary>
    /// Backing value for AccountId. It is meaningful only while bit 1 of _hasBits0 is on, and after
    /// ClearAccountId it can still hold an old value that the getter no longer returns.
    /// </summary>
    private uint accountId_;

    /// <summary>Field number for the "season_id" field.</summary>
    public const int SeasonIdFieldNumber = 2;
    private uint seasonId_;

    /// <summary>Field number for the "data_per_week" field.</summary>
    public const int DataPerWeekFieldNumber = 3;
    /// <summary>
    /// Codec for the week list. Its tag 26 is field number 3 shifted left by three bits with wire
    /// type 2 (length-delimited) in the low bits: 3*8+2 = 26. Each entry is therefore written as
    /// that tag, a length, then the nested message bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::CMsgGCCStrike15_v2_PremierSeasonSummary.Types.DataPerWeek> _repeated_dataPerWeek_codec
        = pb::FieldCodec.ForMessage(26, global::CMsgGCCStrike15_v2_PremierSeasonSummary.Types.DataPerWeek.Parser);
    /// <summary>
    /// The field is readonly but still reassigned in the copy constructor, which C# allows inside a
    /// constructor. Outside construction the same list instance lives as long as the message, and
    /// callers fill it through the DataPerWeek property.
    /// </summary>
    private readonly pbc::RepeatedField<global::CMsgGCCStrike15_v2_PremierSeasonSummary.Types.DataPerWeek> dataPerWeek_ = new pbc::RepeatedField<global::CMsgGCCStrike15_v2_PremierSeasonSummary.Types.DataPerWeek>();

    /// <summary>Field number for the "data_per_map" field.</summary>
    public const int DataPerMapFieldNumber = 4;
    /// <summary>
    /// Codec for the map list, tag 34 = field number 4 times 8 plus wire type 2, matching the case
    /// 34 in InternalMergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::CMsgGCCStrike15_v2_PremierSeasonSummary.Types.DataPerMap> _repeated_dataPerMap_codec
        = pb::FieldCodec.ForMessage(34, global::CMsgGCCStrike15_v2_PremierSeasonSummary.Types.DataPerMap.Parser);
    private readonly pbc::RepeatedField<global::CMsgGCCStrike15_v2_PremierSeasonSummary.Types.DataPerMap> dataPerMap_ = new pbc::RepeatedField<global::CMsgGCCStrike15_v2_PremierSeasonSummary.Types.DataPerMap>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgGCCStrike15_v2_PremierSeasonSummary> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this message's descriptor by position in the reflection class's message list, so
    // the index has to match where this type sits in that list.
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[62]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_PremierSeasonSummary() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_PremierSeasonSummary(CMsgGCCStrike15_v2_PremierSeasonSummary other) : this() {
    _hasBits0 = other._hasBits0;
    accountId_ = other.accountId_;
    seasonId_ = other.seasonId_;
    // The list is cloned rather than shared, so adding to or removing from either message's list
    // afterwards does not change the other's.
    dataPerWeek_ = other.dataPerWeek_.Clone();
    dataPerMap_ = other.dataPerMap_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_PremierSeasonSummary Clone() {
    // Returns an independent copy built by the copy constructor, including presence bits, both
    // lists and unknown fields.
    return new CMsgGCCStrike15_v2_PremierSeasonSummary(this);
  }

  private static readonly uint AccountIdDefaultValue = 0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AccountId {
    // Returns the stored value only while bit 1 is set, otherwise zero. A reader therefore cannot
    // tell an unset id from one set to zero without checking HasAccountId.
    get { if ((_hasBits0 & 1) != 0) { return accountId_; } else { return AccountIdDefaultValue; } }
    set {
      // Any assignment marks the field present, including zero. A present zero is still written to
      // the wire by InternalWriteTo, while an unset field writes nothing.
      _hasBits0 |= 1;
      accountId_ = value;
    }
  }
  /// <summary>Gets whether the "account_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasAccountId {
    // Reports presence only, not whether the value is non-zero.
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "account_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearAccountId() {
    // Clears just the presence bit and leaves accountId_ untouched. This is enough because every
    // reader goes through the getter or checks the bit first.
    _hasBits0 &= ~1;
  }

  private static readonly uint SeasonIdDefaultValue = 0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint SeasonId {
    // Same pattern as AccountId but on bit value 2, so the two ids can be set and cleared
    // independently.
    get { if ((_hasBits0 & 2) != 0) { return seasonId_; } else { return SeasonIdDefaultValue; } }
    set {
      _hasBits0 |= 2;
      seasonId_ = value;
    }
  }
  /// <summary>Gets whether the "season_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSeasonId {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "season_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSeasonId() {
    _hasBits0 &= ~2;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CMsgGCCStrike15_v2_PremierSeasonSummary.Types.DataPerWeek> DataPerWeek {
    // Returns the live list rather than a copy, so callers add weeks by mutating it. There is no
    // setter, so the list can be emptied but never replaced.
    get { return dataPerWeek_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CMsgGCCStrike15_v2_PremierSeasonSummary.Types.DataPerMap> DataPerMap {
    get { return dataPerMap_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Casting with "as" gives null for any other type, and the typed overload returns false for
    // null.
    return Equals(other as CMsgGCCStrike15_v2_PremierSeasonSummary);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgGCCStrike15_v2_PremierSeasonSummary other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares through the getters, so an unset id and an id explicitly set to zero compare equal
    // even though they serialise differently.
    if (AccountId != other.AccountId) return false;
    if (SeasonId != other.SeasonId) return false;
    // The list comparison is element by element in order, so the same weeks in a different order
    // make the messages unequal.
    if(!dataPerWeek_.Equals(other.dataPerWeek_)) return false;
    if(!dataPerMap_.Equals(other.dataPerMap_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each part. Unset scalars add nothing, and because a zero uint hashes
    // to zero, a set zero leaves the hash unchanged too, which keeps the hash consistent with
    // Equals.
    int hash = 1;
    // Example: AccountId 7 and SeasonId 7 XOR together to cancel, giving the same hash, 1, as a
    // message with neither set. Collisions like this are allowed, because equality still decides.
    if (HasAccountId) hash ^= AccountId.GetHashCode();
    if (HasSeasonId) hash ^= SeasonId.GetHashCode();
    hash ^= dataPerWeek_.GetHashCode();
    hash ^= dataPerMap_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON for debugging, which is also what the DebuggerDisplay attribute
    // on the class shows.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands this message to the stream, which calls back into InternalWriteTo with a write
    // context.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Only present fields are written. Tag 8 is field 1 with wire type 0 (varint), followed by the
    // value as a varint.
    if (HasAccountId) {
      output.WriteRawTag(8);
      output.WriteUInt32(AccountId);
    }
    if (HasSeasonId) {
      output.WriteRawTag(16);
      output.WriteUInt32(SeasonId);
    }
    // Writes each week entry as tag 26, its length, then its bytes. An empty list writes nothing.
    dataPerWeek_.WriteTo(ref output, _repeated_dataPerWeek_codec);
    dataPerMap_.WriteTo(ref output, _repeated_dataPerMap_codec);
    // Unknown fields go out after the known ones, so bytes kept from an earlier parse are
    // re-emitted unchanged.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must count exactly the bytes InternalWriteTo emits. An enclosing message uses this number as
    // the length prefix, so a mismatch corrupts everything after it in the output.
    int size = 0;
    if (HasAccountId) {
      // One byte for the tag, since 8 fits in a single varint byte, plus the varint length of the
      // value. Example: AccountId 300 needs two varint bytes, since 300 exceeds 127, so the field
      // costs 3 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AccountId);
    }
    if (HasSeasonId) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SeasonId);
    }
    // Adds, for every entry, the tag byte, the length prefix and the entry's own CalculateSize
    // result.
    size += dataPerWeek_.CalculateSize(_repeated_dataPerWeek_codec);
    size += dataPerMap_.CalculateSize(_repeated_dataPerMap_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgGCCStrike15_v2_PremierSeasonSummary other) {
    // Merging from null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Copies a scalar only when it is present in the source, so an unset field in other never
    // overwrites a value already set here.
    if (other.HasAccountId) {
      AccountId = other.AccountId;
    }
    if (other.HasSeasonId) {
      SeasonId = other.SeasonId;
    }
    // Repeated fields are appended, not replaced. Merging two summaries with 3 and 2 weeks leaves
    // this one with 5 entries, and duplicates are kept.
    dataPerWeek_.Add(other.dataPerWeek_);
    dataPerMap_.Add(other.dataPerMap_);
    // Combines both unknown-field sets so neither message's extra bytes are lost.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Delegates to InternalMergeFrom through the stream's parse context. Because it merges,
    // parsing into a non-empty message adds to what is already there.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or at the end of the current nested message, which
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag without a case, including a known field number arriving with an unexpected
          // wire type, is stored as an unknown field instead of being dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // If tag 8 appears more than once, each occurrence goes through the setter and the last
        // one wins.
        case 8: {
          AccountId = input.ReadUInt32();
          break;
        }
        case 16: {
          SeasonId = input.ReadUInt32();
          break;
        }
        case 26: {
          // Every tag 26 occurrence appends a parsed week, so entries spread across the input are
          // collected in the order they appear.
          dataPerWeek_.AddEntriesFrom(ref input, _repeated_dataPerWeek_codec);
          break;
        }
        case 34: {
          dataPerMap_.AddEntriesFrom(ref input, _repeated_dataPerMap_codec);
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the CMsgGCCStrike15_v2_PremierSeasonSummary message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed partial class DataPerWeek : pb::IMessage<DataPerWeek>
        , pb::IBufferMessage
    {
      /// <summary>
      /// Parser for week entries. The outer message's week codec uses it to build one DataPerWeek
      /// for each length-delimited entry.
      /// </summary>
      private static readonly pb::MessageParser<DataPerWeek> _parser = new pb::MessageParser<DataPerWeek>(() => new DataPerWeek());
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Three presence bits: 1 for WeekId, 2 for RankId and 4 for MatchesPlayed.
      /// </summary>
      private int _hasBits0;

        /// <summary>Field number for the "week_id" field.</summary>
        public const int WeekIdFieldNumber = 1;
        /// <summary>
        /// Stored as a 64-bit value, unlike the other fields, so it is written and sized with the
        /// UInt64 varint helpers.
        /// </summary>
        private ulong weekId_;

        /// <summary>Field number for the "rank_id" field.</summary>
        public const int RankIdFieldNumber = 2;
        private uint rankId_;

        /// <summary>Field number for the "matches_played" field.</summary>
        public const int MatchesPlayedFieldNumber = 3;
        private uint matchesPlayed_;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<DataPerWeek> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Takes the first nested type of the outer message's descriptor. DataPerMap uses index 1,
        // so the two indexes must stay in the order the descriptor lists them.
        get { return global::CMsgGCCStrike15_v2_PremierSeasonSummary.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public DataPerWeek() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public DataPerWeek(DataPerWeek other) : this() {
        // Only scalars and unknown fields to copy, so the copy shares nothing mutable with the
        // source apart from what the unknown-field clone handles.
        _hasBits0 = other._hasBits0;
        weekId_ = other.weekId_;
        rankId_ = other.rankId_;
        matchesPlayed_ = other.matchesPlayed_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public DataPerWeek Clone() {
        return new DataPerWeek(this);
      }

      private static readonly ulong WeekIdDefaultValue = 0UL;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public ulong WeekId {
        // Returns zero unless bit 1 is set, the same presence rule the outer ids follow.
        get { if ((_hasBits0 & 1) != 0) { return weekId_; } else { return WeekIdDefaultValue; } }
        set {
          _hasBits0 |= 1;
          weekId_ = value;
        }
      }
      /// <summary>Gets whether the "week_id" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasWeekId {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "week_id" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearWeekId() {
        // Clears only the bit, leaving weekId_ stale but hidden by the getter.
        _hasBits0 &= ~1;
      }

      private static readonly uint RankIdDefaultValue = 0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint RankId {
        get { if ((_hasBits0 & 2) != 0) { return rankId_; } else { return RankIdDefaultValue; } }
        set {
          _hasBits0 |= 2;
          rankId_ = value;
        }
      }
      /// <summary>Gets whether the "rank_id" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasRankId {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the "rank_id" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearRankId() {
        _hasBits0 &= ~2;
      }

      private static readonly uint MatchesPlayedDefaultValue = 0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint MatchesPlayed {
        get { if ((_hasBits0 & 4) != 0) { return matchesPlayed_; } else { return MatchesPlayedDefaultValue; } }
        set {
          _hasBits0 |= 4;
          matchesPlayed_ = value;
        }
      }
      /// <summary>Gets whether the "matches_played" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasMatchesPlayed {
        get { return (_hasBits0 & 4) != 0; }
      }
      /// <summary>Clears the value of the "matches_played" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearMatchesPlayed() {
        _hasBits0 &= ~4;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as DataPerWeek);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(DataPerWeek other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compares through the getters, so unset and explicitly zero fields count as equal here
        // too.
        if (WeekId != other.WeekId) return false;
        if (RankId != other.RankId) return false;
        if (MatchesPlayed != other.MatchesPlayed) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // For a zero ulong the hash is zero, so a set zero week id leaves the hash unchanged,
        // matching how Equals treats it.
        if (HasWeekId) hash ^= WeekId.GetHashCode();
        if (HasRankId) hash ^= RankId.GetHashCode();
        if (HasMatchesPlayed) hash ^= MatchesPlayed.GetHashCode();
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
        // Fields are written in ascending field number and only when present. WeekId can take up
        // to 10 varint bytes because it is 64-bit.
        if (HasWeekId) {
          output.WriteRawTag(8);
          output.WriteUInt64(WeekId);
        }
        if (HasRankId) {
          output.WriteRawTag(16);
          output.WriteUInt32(RankId);
        }
        if (HasMatchesPlayed) {
          // Tag 24 is field 3 times 8 with wire type 0.
          output.WriteRawTag(24);
          output.WriteUInt32(MatchesPlayed);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (HasWeekId) {
          // One tag byte plus the 64-bit varint length. Example: WeekId 200 needs 2 varint bytes,
          // so 3 in all.
          size += 1 + pb::CodedOutputStream.ComputeUInt64Size(WeekId);
        }
        if (HasRankId) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RankId);
        }
        if (HasMatchesPlayed) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MatchesPlayed);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(DataPerWeek other) {
        // A null source is ignored, and only fields set in other overwrite values here.
        if (other == null) {
          return;
        }
        if (other.HasWeekId) {
          WeekId = other.WeekId;
        }
        if (other.HasRankId) {
          RankId = other.RankId;
        }
        if (other.HasMatchesPlayed) {
          MatchesPlayed = other.MatchesPlayed;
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
        // Stops when ReadTag returns 0, which inside the outer list means the end of this entry's
        // length-delimited bytes.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              // A repeated tag 8 overwrites the earlier value, so the last week id in the input
              // wins.
              WeekId = input.ReadUInt64();
              break;
            }
            case 16: {
              RankId = input.ReadUInt32();
              break;
            }
            case 24: {
              MatchesPlayed = input.ReadUInt32();
              break;
            }
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed partial class DataPerMap : pb::IMessage<DataPerMap>
        , pb::IBufferMessage
    {
      /// <summary>
      /// Parser for per-map entries, used by the outer message's map codec.
      /// </summary>
      private static readonly pb::MessageParser<DataPerMap> _parser = new pb::MessageParser<DataPerMap>(() => new DataPerMap());
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Thirteen presence bits, one per field in field-number order: MapId uses 1, each next field
      /// doubles, and Rounds5K uses 4096 (1 shifted left by 12). All fit in one int.
      /// </summary>
      private int _hasBits0;

        /// <summary>Field number for the "map_id" field.</summary>
        public const int MapIdFieldNumber = 1;
        /// <summary>
        /// Backing value for MapId, meaningful only while bit 1 is set. The same holds for each
        /// field below with its own bit.
        /// </summary>
        private uint mapId_;

        /// <summary>Field number for the "wins" field.</summary>
        public const int WinsFieldNumber = 2;
        private uint wins_;

        /// <summary>Field number for the "ties" field.</summary>
        public const int TiesFieldNumber = 3;
        private uint ties_;

        /// <summary>Field number for the "losses" field.</summary>
        public const int LossesFieldNumber = 4;
        private uint losses_;

        /// <summary>Field number for the "rounds" field.</summary>
        public const int RoundsFieldNumber = 5;
        private uint rounds_;

        /// <summary>Field number for the "kills" field.</summary>
        public const int KillsFieldNumber = 6;
        private uint kills_;

        /// <summary>Field number for the "headshots" field.</summary>
        public const int HeadshotsFieldNumber = 7;
        private uint headshots_;

        /// <summary>Field number for the "assists" field.</summary>
        public const int AssistsFieldNumber = 8;
        private uint assists_;

        /// <summary>Field number for the "deaths" field.</summary>
        public const int DeathsFieldNumber = 9;
        private uint deaths_;

        /// <summary>Field number for the "mvps" field.</summary>
        public const int MvpsFieldNumber = 10;
        private uint mvps_;

        /// <summary>Field number for the "rounds_3_k" field.</summary>
        public const int Rounds3KFieldNumber = 11;
        private uint rounds3K_;

        /// <summary>Field number for the "rounds_4_k" field.</summary>
        public const int Rounds4KFieldNumber = 12;
        private uint rounds4K_;

        /// <summary>Field number for the "rounds_5_k" field.</summary>
        public const int Rounds5KFieldNumber = 13;
        private uint rounds5K_;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<DataPerMap> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Second nested type of the outer descriptor, matching DataPerMap being declared after
        // DataPerWeek.
        get { return global::CMsgGCCStrike15_v2_PremierSeasonSummary.Descriptor.NestedTypes[1]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public DataPerMap() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public DataPerMap(DataPerMap other) : this() {
        // Copies every raw value along with the presence bits, so unset fields stay unset in the
        // copy even if their stale values come along.
        _hasBits0 = other._hasBits0;
        mapId_ = other.mapId_;
        wins_ = other.wins_;
        ties_ = other.ties_;
        losses_ = other.losses_;
        rounds_ = other.rounds_;
        kills_ = other.kills_;
        headshots_ = other.headshots_;
        assists_ = other.assists_;
        deaths_ = other.deaths_;
        mvps_ = other.mvps_;
        rounds3K_ = other.rounds3K_;
        rounds4K_ = other.rounds4K_;
        rounds5K_ = other.rounds5K_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public DataPerMap Clone() {
        return new DataPerMap(this);
      }

      private static readonly uint MapIdDefaultValue = 0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint MapId {
        // Same presence pattern as the other messages: zero unless bit 1 is on.
        get { if ((_hasBits0 & 1) != 0) { return mapId_; } else { return MapIdDefaultValue; } }
        set {
          _hasBits0 |= 1;
          mapId_ = value;
        }
      }
      /// <summary>Gets whether the "map_id" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasMapId {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "map_id" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearMapId() {
        _hasBits0 &= ~1;
      }

      private static readonly uint WinsDefaultValue = 0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Wins {
        get { if ((_hasBits0 & 2) != 0) { return wins_; } else { return WinsDefaultValue; } }
        set {
          _hasBits0 |= 2;
          wins_ = value;
        }
      }
      /// <summary>Gets whether the "wins" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasWins {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the "wins" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearWins() {
        _hasBits0 &= ~2;
      }

      private static readonly uint TiesDefaultValue = 0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Ties {
        get { if ((_hasBits0 & 4) != 0) { return ties_; } else { return TiesDefaultValue; } }
        set {
          _hasBits0 |= 4;
          ties_ = value;
        }
      }
      /// <summary>Gets whether the "ties" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasTies {
        get { return (_hasBits0 & 4) != 0; }
      }
      /// <summary>Clears the value of the "ties" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearTies() {
        _hasBits0 &= ~4;
      }

      private static readonly uint LossesDefaultValue = 0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Losses {
        get { if ((_hasBits0 & 8) != 0) { return losses_; } else { return LossesDefaultValue; } }
        set {
          _hasBits0 |= 8;
          losses_ = value;
        }
      }
      /// <summary>Gets whether the "losses" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasLosses {
        get { return (_hasBits0 & 8) != 0; }
      }
      /// <summary>Clears the value of the "losses" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearLosses() {
        _hasBits0 &= ~8;
      }

      private static readonly uint RoundsDefaultValue = 0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Rounds {
        get { if ((_hasBits0 & 16) != 0) { return rounds_; } else { return RoundsDefaultValue; } }
        set {
          _hasBits0 |= 16;
          rounds_ = value;
        }
      }
      /// <summary>Gets whether the "rounds" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasRounds {
        get { return (_hasBits0 & 16) != 0; }
      }
      /// <summary>Clears the value of the "rounds" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearRounds() {
        _hasBits0 &= ~16;
      }

      private static readonly uint KillsDefaultValue = 0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Kills {
        // Kills is field 6 and uses bit 32, which is 1 shifted left by 5, one position below its
        // field number.
        get { if ((_hasBits0 & 32) != 0) { return kills_; } else { return KillsDefaultValue; } }
        set {
          _hasBits0 |= 32;
          kills_ = value;
        }
      }
      /// <summary>Gets whether the "kills" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasKills {
        get { return (_hasBits0 & 32) != 0; }
      }
      /// <summary>Clears the value of the "kills" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearKills() {
        _hasBits0 &= ~32;
      }

      private static readonly uint HeadshotsDefaultValue = 0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Headshots {
        get { if ((_hasBits0 & 64) != 0) { return headshots_; } else { return HeadshotsDefaultValue; } }
        set {
          _hasBits0 |= 64;
          headshots_ = value;
        }
      }
      /// <summary>Gets whether the "headshots" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasHeadshots {
        get { return (_hasBits0 & 64) != 0; }
      }
      /// <summary>Clears the value of the "headshots" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearHeadshots() {
        _hasBits0 &= ~64;
      }

      private static readonly uint AssistsDefaultValue = 0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Assists {
        get { if ((_hasBits0 & 128) != 0) { return assists_; } else { return AssistsDefaultValue; } }
        set {
          _hasBits0 |= 128;
          assists_ = value;
        }
      }
      /// <summary>Gets whether the "assists" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasAssists {
        get { return (_hasBits0 & 128) != 0; }
      }
      /// <summary>Clears the value of the "assists" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearAssists() {
        _hasBits0 &= ~128;
      }

      private static readonly uint DeathsDefaultValue = 0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Deaths {
        get { if ((_hasBits0 & 256) != 0) { return deaths_; } else { return DeathsDefaultValue; } }
        set {
          _hasBits0 |= 256;
          deaths_ = value;
        }
      }
      /// <summary>Gets whether the "deaths" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasDeaths {
        get { return (_hasBits0 & 256) != 0; }
      }
      /// <summary>Clears the value of the "deaths" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearDeaths() {
        _hasBits0 &= ~256;
      }

      private static readonly uint MvpsDefaultValue = 0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Mvps {
        get { if ((_hasBits0 & 512) != 0) { return mvps_; } else { return MvpsDefaultValue; } }
        set {
          _hasBits0 |= 512;
          mvps_ = value;
        }
      }
      /// <summary>Gets whether the "mvps" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasMvps {
        get { return (_hasBits0 & 512) != 0; }
      }
      /// <summary>Clears the value of the "mvps" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearMvps() {
        _hasBits0 &= ~512;
      }

      private static readonly uint Rounds3KDefaultValue = 0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Rounds3K {
        get { if ((_hasBits0 & 1024) != 0) { return rounds3K_; } else { return Rounds3KDefaultValue; } }
        set {
          _hasBits0 |= 1024;
          rounds3K_ = value;
        }
      }
      /// <summary>Gets whether the "rounds_3_k" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasRounds3K {
        get { return (_hasBits0 & 1024) != 0; }
      }
      /// <summary>Clears the value of the "rounds_3_k" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearRounds3K() {
        _hasBits0 &= ~1024;
      }

      private static readonly uint Rounds4KDefaultValue = 0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Rounds4K {
        get { if ((_hasBits0 & 2048) != 0) { return rounds4K_; } else { return Rounds4KDefaultValue; } }
        set {
          _hasBits0 |= 2048;
          rounds4K_ = value;
        }
      }
      /// <summary>Gets whether the "rounds_4_k" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasRounds4K {
        get { return (_hasBits0 & 2048) != 0; }
      }
      /// <summary>Clears the value of the "rounds_4_k" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearRounds4K() {
        _hasBits0 &= ~2048;
      }

      private static readonly uint Rounds5KDefaultValue = 0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Rounds5K {
        // Field 13 uses bit 4096, the highest bit this message needs.
        get { if ((_hasBits0 & 4096) != 0) { return rounds5K_; } else { return Rounds5KDefaultValue; } }
        set {
          _hasBits0 |= 4096;
          rounds5K_ = value;
        }
      }
      /// <summary>Gets whether the "rounds_5_k" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasRounds5K {
        get { return (_hasBits0 & 4096) != 0; }
      }
      /// <summary>Clears the value of the "rounds_5_k" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearRounds5K() {
        // As with every Clear method here, the stored value is left in place and only the bit goes
        // off.
        _hasBits0 &= ~4096;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as DataPerMap);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(DataPerMap other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Thirteen getter comparisons followed by unknown fields. A present zero equals an absent
        // field, so two maps that differ only in which zero counts were sent still compare equal.
        if (MapId != other.MapId) return false;
        if (Wins != other.Wins) return false;
        if (Ties != other.Ties) return false;
        if (Losses != other.Losses) return false;
        if (Rounds != other.Rounds) return false;
        if (Kills != other.Kills) return false;
        if (Headshots != other.Headshots) return false;
        if (Assists != other.Assists) return false;
        if (Deaths != other.Deaths) return false;
        if (Mvps != other.Mvps) return false;
        if (Rounds3K != other.Rounds3K) return false;
        if (Rounds4K != other.Rounds4K) return false;
        if (Rounds5K != other.Rounds5K) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // XOR lets equal values cancel. Wins 5 and Losses 5 together leave the hash at 1, the same
        // as an empty entry. This is allowed because only equal messages need equal hashes.
        if (HasMapId) hash ^= MapId.GetHashCode();
        if (HasWins) hash ^= Wins.GetHashCode();
        if (HasTies) hash ^= Ties.GetHashCode();
        if (HasLosses) hash ^= Losses.GetHashCode();
        if (HasRounds) hash ^= Rounds.GetHashCode();
        if (HasKills) hash ^= Kills.GetHashCode();
        if (HasHeadshots) hash ^= Headshots.GetHashCode();
        if (HasAssists) hash ^= Assists.GetHashCode();
        if (HasDeaths) hash ^= Deaths.GetHashCode();
        if (HasMvps) hash ^= Mvps.GetHashCode();
        if (HasRounds3K) hash ^= Rounds3K.GetHashCode();
        if (HasRounds4K) hash ^= Rounds4K.GetHashCode();
        if (HasRounds5K) hash ^= Rounds5K.GetHashCode();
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
        // Each present field is written as its tag and a varint value, in field-number order.
        // Absent fields take no bytes, so a sparse entry stays small.
        if (HasMapId) {
          output.WriteRawTag(8);
          output.WriteUInt32(MapId);
        }
        if (HasWins) {
          output.WriteRawTag(16);
          output.WriteUInt32(Wins);
        }
        if (HasTies) {
          output.WriteRawTag(24);
          output.WriteUInt32(Ties);
        }
        if (HasLosses) {
          output.WriteRawTag(32);
          output.WriteUInt32(Losses);
        }
        if (HasRounds) {
          output.WriteRawTag(40);
          output.WriteUInt32(Rounds);
        }
        if (HasKills) {
          output.WriteRawTag(48);
          output.WriteUInt32(Kills);
        }
        if (HasHeadshots) {
          output.WriteRawTag(56);
          output.WriteUInt32(Headshots);
        }
        if (HasAssists) {
          output.WriteRawTag(64);
          output.WriteUInt32(Assists);
        }
        if (HasDeaths) {
          output.WriteRawTag(72);
          output.WriteUInt32(Deaths);
        }
        if (HasMvps) {
          output.WriteRawTag(80);
          output.WriteUInt32(Mvps);
        }
        if (HasRounds3K) {
          output.WriteRawTag(88);
          output.WriteUInt32(Rounds3K);
        }
        if (HasRounds4K) {
          output.WriteRawTag(96);
          output.WriteUInt32(Rounds4K);
        }
        if (HasRounds5K) {
          // Tag 104 is field 13 times 8 with wire type 0. It is still below 128 and so still one
          // byte, which is why every size term below uses 1 for the tag.
          output.WriteRawTag(104);
          output.WriteUInt32(Rounds5K);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        // Each term here mirrors one block of InternalWriteTo. A field added to the writer without
        // a matching term here would make the outer message's length prefix wrong.
        if (HasMapId) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MapId);
        }
        if (HasWins) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Wins);
        }
        if (HasTies) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Ties);
        }
        if (HasLosses) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Losses);
        }
        if (HasRounds) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rounds);
        }
        if (HasKills) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Kills);
        }
        if (HasHeadshots) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Headshots);
        }
        if (HasAssists) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Assists);
        }
        if (HasDeaths) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Deaths);
        }
        if (HasMvps) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mvps);
        }
        if (HasRounds3K) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rounds3K);
        }
        if (HasRounds4K) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rounds4K);
        }
        if (HasRounds5K) {
          // Example: Rounds5K 2 costs 1 tag byte plus 1 value byte, 2 in all. A value of 128 would
          // need 2 value bytes.
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rounds5K);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(DataPerMap other) {
        // Null is ignored, and the thirteen presence checks below copy only fields the source
        // actually set.
        if (other == null) {
          return;
        }
        // Copying only present fields lets a partial entry update some statistics while keeping
        // the rest.
        if (other.HasMapId) {
          MapId = other.MapId;
        }
        if (other.HasWins) {
          Wins = other.Wins;
        }
        if (other.HasTies) {
          Ties = other.Ties;
        }
        if (other.HasLosses) {
          Losses = other.Losses;
        }
        if (other.HasRounds) {
          Rounds = other.Rounds;
        }
        if (other.HasKills) {
          Kills = other.Kills;
        }
        if (other.HasHeadshots) {
          Headshots = other.Headshots;
        }
        if (other.HasAssists) {
          Assists = other.Assists;
        }
        if (other.HasDeaths) {
          Deaths = other.Deaths;
        }
        if (other.HasMvps) {
          Mvps = other.Mvps;
        }
        if (other.HasRounds3K) {
          Rounds3K = other.Rounds3K;
        }
        if (other.HasRounds4K) {
          Rounds4K = other.Rounds4K;
        }
        if (other.HasRounds5K) {
          Rounds5K = other.Rounds5K;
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
        // Reads tag after tag until the end of this entry, routing the thirteen known varint tags
        // to their setters and anything else to the unknown-field set.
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
              Wins = input.ReadUInt32();
              break;
            }
            case 24: {
              Ties = input.ReadUInt32();
              break;
            }
            case 32: {
              Losses = input.ReadUInt32();
              break;
            }
            case 40: {
              Rounds = input.ReadUInt32();
              break;
            }
            case 48: {
              Kills = input.ReadUInt32();
              break;
            }
            case 56: {
              Headshots = input.ReadUInt32();
              break;
            }
            case 64: {
              Assists = input.ReadUInt32();
              break;
            }
            case 72: {
              Deaths = input.ReadUInt32();
              break;
            }
            case 80: {
              Mvps = input.ReadUInt32();
              break;
            }
            case 88: {
              Rounds3K = input.ReadUInt32();
              break;
            }
            case 96: {
              Rounds4K = input.ReadUInt32();
              break;
            }
            // The last known tag. A map entry carrying field numbers above 13 keeps them as
            // unknown fields, so they come back out on write.
            case 104: {
              Rounds5K = input.ReadUInt32();
              break;
            }
          }
        }
      }
    }

  }
  #endregion

}

#endregion Messages
#pragma warning restore 1591, 0612, 3021, 8981
#endregion Designer generated code
