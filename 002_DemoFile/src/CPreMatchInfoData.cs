/*
 * Holds one pre-match record as a protobuf message: an optional int percentage tracked by a
 * presence bit, an optional nested draft message, a list of TeamStats sub-messages and a list of
 * int wins. Data enters through the property setters, MergeFrom of another instance, or parsing,
 * where InternalMergeFrom reads tags until input ends and routes each to its field. Data leaves
 * through InternalWriteTo, which emits fields in field-number order followed by any unknown
 * fields, while CalculateSize mirrors that layout byte for byte. Merging overwrites only scalars
 * that are set and appends to lists, so parsing the same bytes twice doubles both lists.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
  #region Messages
  public sealed class CPreMatchInfoData : pb::IMessage<CPreMatchInfoData>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CPreMatchInfoData> _parser = new pb::MessageParser<CPreMatchInfoData>(() => new CPreMatchInfoData());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 records whether PredictionsPct was assigned; since 0 is a legal explicit value,
    /// predictionsPct_ alone cannot distinguish set from unset.
    /// </summary>
    private int _hasBits0;

    private static readonly int PredictionsPctDefaultValue = 0;

    /// <summary>Field number for the "predictions_pct" field.</summary>
    public const int PredictionsPctFieldNumber = 1;
    /// <summary>
    /// Meaningful only while bit 1 of _hasBits0 is set; ClearPredictionsPct leaves the old number
    /// here and the getter hides it.
    /// </summary>
    private int predictionsPct_;
    /// <summary>Field number for the "draft" field.</summary>
    public const int DraftFieldNumber = 4;
    /// <summary>
    /// Presence is tracked by null rather than by a bit, so a null here means the draft is absent
    /// and is neither written nor counted in size.
    /// </summary>
    private global::CDataGCCStrike15_v2_TournamentMatchDraft draft_;
    /// <summary>Field number for the "stats" field.</summary>
    public const int StatsFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2 (length-delimited), since 5 &lt;&lt; 3 | 2 = 42; each
    /// TeamStats is written as its own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::CPreMatchInfoData.Types.TeamStats> _repeated_stats_codec
        = pb::FieldCodec.ForMessage(42, global::CPreMatchInfoData.Types.TeamStats.Parser);
    /// <summary>
    /// Readonly and never null; the Stats property hands out this same instance, so callers add and
    /// remove entries in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::CPreMatchInfoData.Types.TeamStats> stats_ = new pbc::RepeatedField<global::CPreMatchInfoData.Types.TeamStats>();
    /// <summary>Field number for the "wins" field.</summary>
    public const int WinsFieldNumber = 6;
    /// <summary>
    /// Tag 48 is field 6 with wire type 0 (varint), since 6 &lt;&lt; 3 | 0 = 48, so each win is
    /// written as a separate tagged varint.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_wins_codec
        = pb::FieldCodec.ForInt32(48);
    private readonly pbc::RepeatedField<int> wins_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CPreMatchInfoData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CPreMatchInfoData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CPreMatchInfoData(CPreMatchInfoData other) : this() {
      // Copying the presence bits matters: without it the copy would report HasPredictionsPct as
      // false even though predictionsPct_ was copied.
      _hasBits0 = other._hasBits0;
      predictionsPct_ = other.predictionsPct_;
      // The draft is cloned rather than shared, so editing the copy's draft leaves the original
      // unchanged; a null draft stays null.
      draft_ = other.draft_ != null ? other.draft_.Clone() : null;
      // The lists are cloned, so adding to or removing from the copy's lists does not affect this
      // instance.
      stats_ = other.stats_.Clone();
      wins_ = other.wins_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CPreMatchInfoData Clone() {
      return new CPreMatchInfoData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PredictionsPct {
      // When the bit is clear the default is returned, so an unset field and a field set to 0 read
      // the same; use HasPredictionsPct to tell them apart.
      get { if ((_hasBits0 & 1) != 0) { return predictionsPct_; } else { return PredictionsPctDefaultValue; } }
      set {
        _hasBits0 |= 1;
        predictionsPct_ = value;
      }
    }
    /// <summary>Gets whether the "predictions_pct" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPredictionsPct {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "predictions_pct" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPredictionsPct() {
      // Only the presence bit is cleared, which stops the field from being written, sized or
      // merged.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CDataGCCStrike15_v2_TournamentMatchDraft Draft {
      get { return draft_; }
      set {
        // No null check, unlike MatchInfoTxt in TeamStats: assigning null is how the draft field
        // is cleared.
        draft_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::CPreMatchInfoData.Types.TeamStats> Stats {
      get { return stats_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Wins {
      get { return wins_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CPreMatchInfoData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CPreMatchInfoData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared through the getter, so an unset percentage and one explicitly set to 0 count as
      // equal; GetHashCode agrees, because XOR with 0.GetHashCode() (which is 0) leaves the hash
      // unchanged.
      if (PredictionsPct != other.PredictionsPct) return false;
      // object.Equals returns true when both drafts are null and false when only one is, before
      // delegating to the draft's own Equals.
      if (!object.Equals(Draft, other.Draft)) return false;
      if(!stats_.Equals(other.stats_)) return false;
      if(!wins_.Equals(other.wins_)) return false;
      // Unknown fields take part in equality, so two messages differing only in unrecognized
      // parsed data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HasPredictionsPct) hash ^= PredictionsPct.GetHashCode();
      if (draft_ != null) hash ^= Draft.GetHashCode();
      hash ^= stats_.GetHashCode();
      hash ^= wins_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON-style rendering meant for logs and debugging, not for round-tripping.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes through the library's buffered writer, which ends up calling InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasPredictionsPct) {
        // Tag 8 is field 1 as a varint (1 << 3 | 0).
        output.WriteRawTag(8);
        output.WriteInt32(PredictionsPct);
      }
      if (draft_ != null) {
        // Tag 34 is field 4, length-delimited (4 << 3 | 2); WriteMessage writes the draft's size
        // and then its bytes.
        output.WriteRawTag(34);
        output.WriteMessage(Draft);
      }
      stats_.WriteTo(ref output, _repeated_stats_codec);
      // Empty lists write nothing; a non-empty wins list writes one tag 48 plus one varint per
      // element.
      wins_.WriteTo(ref output, _repeated_wins_codec);
      if (_unknownFields != null) {
        // Unknown fields are written last, so data this type did not recognize on parse survives a
        // read-write round trip.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasPredictionsPct) {
        // One byte for the tag plus the varint length, e.g. 100 costs 1 + 1 = 2 bytes, while any
        // negative int32 is sign-extended and costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PredictionsPct);
      }
      if (draft_ != null) {
        // ComputeMessageSize already includes the draft's length prefix, so only the tag byte is
        // added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Draft);
      }
      // Must stay in step with InternalWriteTo; a field written there but not counted here would
      // make the length prefix wrong.
      size += stats_.CalculateSize(_repeated_stats_codec);
      size += wins_.CalculateSize(_repeated_wins_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CPreMatchInfoData other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only a set percentage is copied, so an unset source cannot overwrite an existing value
      // here with 0.
      if (other.HasPredictionsPct) {
        PredictionsPct = other.PredictionsPct;
      }
      if (other.draft_ != null) {
        // An existing draft is merged into field by field rather than replaced; a new one is
        // created only when this side has none.
        if (draft_ == null) {
          Draft = new global::CDataGCCStrike15_v2_TournamentMatchDraft();
        }
        Draft.MergeFrom(other.Draft);
      }
      // Lists are appended, not replaced: wins [1] merged with [2, 3] gives [1, 2, 3].
      stats_.Add(other.stats_);
      wins_.Add(other.wins_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input or of the current length-limited message, ending the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are kept in _unknownFields rather than dropped, so they are
            // re-emitted by InternalWriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            PredictionsPct = input.ReadInt32();
            break;
          }
          case 34: {
            // A repeated field-4 entry in the input merges into the same draft instead of
            // replacing it.
            if (draft_ == null) {
              Draft = new global::CDataGCCStrike15_v2_TournamentMatchDraft();
            }
            input.ReadMessage(Draft);
            break;
          }
          case 42: {
            stats_.AddEntriesFrom(ref input, _repeated_stats_codec);
            break;
          }
          // Tag 50 is field 6 in packed form (6 << 3 | 2); both packed and unpacked wins are
          // accepted and appended, though this type always writes the unpacked form.
          case 50:
          case 48: {
            wins_.AddEntriesFrom(ref input, _repeated_wins_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the CPreMatchInfoData message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// A nested message with an optional int, an optional string and a list of strings, following
      /// the same presence, merge and wire rules as the outer message.
      /// </summary>
      public sealed class TeamStats : pb::IMessage<TeamStats>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<TeamStats> _parser = new pb::MessageParser<TeamStats>(() => new TeamStats());
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Only bit 1 is used, for MatchInfoIdxtxt; the string field marks presence by null
        /// instead.
        /// </summary>
        private int _hasBits0;

        private static readonly int MatchInfoIdxtxtDefaultValue = 0;
        private static readonly string MatchInfoTxtDefaultValue = "";

        /// <summary>Field number for the "match_info_idxtxt" field.</summary>
        public const int MatchInfoIdxtxtFieldNumber = 1;
        private int matchInfoIdxtxt_;
        /// <summary>Field number for the "match_info_txt" field.</summary>
        public const int MatchInfoTxtFieldNumber = 2;
        /// <summary>
        /// Null means unset; the setter refuses null, so only ClearMatchInfoTxt or a fresh instance
        /// leaves it null.
        /// </summary>
        private string matchInfoTxt_;
        /// <summary>Field number for the "match_info_teams" field.</summary>
        public const int MatchInfoTeamsFieldNumber = 3;
        /// <summary>
        /// Tag 26 is field 3, length-delimited (3 &lt;&lt; 3 | 2); each team string is written with
        /// its own tag.
        /// </summary>
        private static readonly pb::FieldCodec<string> _repeated_matchInfoTeams_codec
            = pb::FieldCodec.ForString(26);
        private readonly pbc::RepeatedField<string> matchInfoTeams_ = new pbc::RepeatedField<string>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<TeamStats> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::CPreMatchInfoData.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TeamStats() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TeamStats(TeamStats other) : this() {
          _hasBits0 = other._hasBits0;
          matchInfoIdxtxt_ = other.matchInfoIdxtxt_;
          matchInfoTxt_ = other.matchInfoTxt_;
          matchInfoTeams_ = other.matchInfoTeams_.Clone();
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TeamStats Clone() {
          return new TeamStats(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MatchInfoIdxtxt {
          get { if ((_hasBits0 & 1) != 0) { return matchInfoIdxtxt_; } else { return MatchInfoIdxtxtDefaultValue; } }
          set {
            _hasBits0 |= 1;
            matchInfoIdxtxt_ = value;
          }
        }
        /// <summary>Gets whether the "match_info_idxtxt" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasMatchInfoIdxtxt {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "match_info_idxtxt" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearMatchInfoIdxtxt() {
          _hasBits0 &= ~1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string MatchInfoTxt {
          // Unset reads as the default, so HasMatchInfoTxt is the only way to tell unset from set
          // to that value.
          get { return matchInfoTxt_ ?? MatchInfoTxtDefaultValue; }
          set {
            // Passing null throws ArgumentNullException; to unset the field use ClearMatchInfoTxt
            // instead.
            matchInfoTxt_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "match_info_txt" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasMatchInfoTxt {
          get { return matchInfoTxt_ != null; }
        }
        /// <summary>Clears the value of the "match_info_txt" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearMatchInfoTxt() {
          matchInfoTxt_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<string> MatchInfoTeams {
          get { return matchInfoTeams_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as TeamStats);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(TeamStats other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (MatchInfoIdxtxt != other.MatchInfoIdxtxt) return false;
          // String != is an ordinal comparison, and because it goes through the getter an unset
          // text equals one set to the default.
          if (MatchInfoTxt != other.MatchInfoTxt) return false;
          if(!matchInfoTeams_.Equals(other.matchInfoTeams_)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (HasMatchInfoIdxtxt) hash ^= MatchInfoIdxtxt.GetHashCode();
          // Only a set text adds to the hash, matching the presence-based writing below.
          if (HasMatchInfoTxt) hash ^= MatchInfoTxt.GetHashCode();
          hash ^= matchInfoTeams_.GetHashCode();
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
          if (HasMatchInfoIdxtxt) {
            output.WriteRawTag(8);
            output.WriteInt32(MatchInfoIdxtxt);
          }
          if (HasMatchInfoTxt) {
            // Tag 18 is field 2, length-delimited (2 << 3 | 2), followed by the UTF-8 length and
            // bytes.
            output.WriteRawTag(18);
            output.WriteString(MatchInfoTxt);
          }
          matchInfoTeams_.WriteTo(ref output, _repeated_matchInfoTeams_codec);
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (HasMatchInfoIdxtxt) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(MatchInfoIdxtxt);
          }
          if (HasMatchInfoTxt) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(MatchInfoTxt);
          }
          size += matchInfoTeams_.CalculateSize(_repeated_matchInfoTeams_codec);
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(TeamStats other) {
          if (other == null) {
            return;
          }
          if (other.HasMatchInfoIdxtxt) {
            MatchInfoIdxtxt = other.MatchInfoIdxtxt;
          }
          if (other.HasMatchInfoTxt) {
            // A set text in the source replaces this one; an unset source text leaves it alone.
            MatchInfoTxt = other.MatchInfoTxt;
          }
          matchInfoTeams_.Add(other.matchInfoTeams_);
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
                MatchInfoIdxtxt = input.ReadInt32();
                break;
              }
              case 18: {
                // Repeated occurrences of field 2 overwrite each other, so the last one in the
                // input wins.
                MatchInfoTxt = input.ReadString();
                break;
              }
              case 26: {
                // Only tag 26 is accepted for team names, since strings have no packed encoding in
                // protobuf.
                matchInfoTeams_.AddEntriesFrom(ref input, _repeated_matchInfoTeams_codec);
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
