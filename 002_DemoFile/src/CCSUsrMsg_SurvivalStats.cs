/*
 * Holds one survival-match statistics record and its three nested entry kinds (Fact, Placement,
 * Damage), each able to read itself from the protocol-buffer binary form, write itself to it,
 * compare, hash, merge and deep-copy. Optional scalars record whether they are present in a
 * private bit mask, so a field set to zero is written while one never set is not. Repeated entries
 * live in RepeatedField lists driven by per-field codecs. Parsing enters through
 * MergeFrom(CodedInputStream) or Parser and routes into InternalMergeFrom, and writing enters
 * through WriteTo and routes into InternalWriteTo. CalculateSize must agree byte for byte with
 * InternalWriteTo, and tags no case handles are kept in _unknownFields and written back.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Top-level record with an optional Xuid and Ticknumber plus three repeated lists of nested
/// messages; instances are mutable, and every merge or parse changes them in place.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class CCSUsrMsg_SurvivalStats : pb::IMessage<CCSUsrMsg_SurvivalStats>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory makes a fresh empty instance for each parse; ParseFrom then
    /// fills that instance through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<CCSUsrMsg_SurvivalStats> _parser = new pb::MessageParser<CCSUsrMsg_SurvivalStats>(() => new CCSUsrMsg_SurvivalStats());
    /// <summary>
    /// Holds wire fields that have no case in InternalMergeFrom; stays null until one is read or
    /// merged, and every method here checks for null before touching it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CCSUsrMsg_SurvivalStats> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor by position in the file-level reflection table, so this index must
      // match where the message sits in that table.
      get { return global::Cstrike15UsermessagesReflection.Descriptor.MessageTypes[55]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    /// <summary>
    /// Presence flags for the optional scalars: bit 1 marks Xuid and bit 2 marks Ticknumber.
    /// Setters raise a bit, Clear methods drop it, and writing, sizing and hashing all consult it.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCSUsrMsg_SurvivalStats() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCSUsrMsg_SurvivalStats(CCSUsrMsg_SurvivalStats other) : this() {
      // Copies the presence bits together with the backing values, so a field that is unset in the
      // source stays unset in the copy even if its backing value is nonzero.
      _hasBits0 = other._hasBits0;
      xuid_ = other.xuid_;
      // The lists are cloned rather than shared, so adding to or removing from the copy's list
      // does not change the source's list.
      facts_ = other.facts_.Clone();
      users_ = other.users_.Clone();
      damages_ = other.damages_.Clone();
      ticknumber_ = other.ticknumber_;
      // Unknown fields are cloned as well, so a copy written back out still carries any fields
      // this class has no case for.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCSUsrMsg_SurvivalStats Clone() {
      // Returns an independent copy built by the copy constructor above.
      return new CCSUsrMsg_SurvivalStats(this);
    }

    /// <summary>Field number for the "xuid" field.</summary>
    public const int XuidFieldNumber = 1;
    private readonly static ulong XuidDefaultValue = 0UL;

    private ulong xuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Xuid {
      // Returns the stored value only while bit 1 is set; after ClearXuid the old number stays in
      // xuid_ but is hidden, and 0 is returned instead.
      get { if ((_hasBits0 & 1) != 0) { return xuid_; } else { return XuidDefaultValue; } }
      set {
        // The bit is raised even when the value is 0, so an explicit zero is still written: Xuid =
        // 0 emits tag 8 followed by a single zero byte.
        _hasBits0 |= 1;
        xuid_ = value;
      }
    }
    /// <summary>Gets whether the "xuid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasXuid {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "xuid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearXuid() {
      // Drops only the flag; xuid_ keeps its last value, which the getter masks until the next
      // set.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "facts" field.</summary>
    public const int FactsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 shifted left three bits plus wire type 2 (length-delimited): 2*8+2 = 18.
    /// The codec writes each Fact as tag, length, body, and reads bodies with Fact.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::CCSUsrMsg_SurvivalStats.Types.Fact> _repeated_facts_codec
        = pb::FieldCodec.ForMessage(18, global::CCSUsrMsg_SurvivalStats.Types.Fact.Parser);
    /// <summary>
    /// Readonly and created with the object, so Facts is never null; callers edit the list in
    /// place, and merging appends to it rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::CCSUsrMsg_SurvivalStats.Types.Fact> facts_ = new pbc::RepeatedField<global::CCSUsrMsg_SurvivalStats.Types.Fact>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::CCSUsrMsg_SurvivalStats.Types.Fact> Facts {
      get { return facts_; }
    }

    /// <summary>Field number for the "users" field.</summary>
    public const int UsersFieldNumber = 3;
    /// <summary>
    /// Tag 26 = 3*8 + 2: field 3, length-delimited, with each body decoded by Placement.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::CCSUsrMsg_SurvivalStats.Types.Placement> _repeated_users_codec
        = pb::FieldCodec.ForMessage(26, global::CCSUsrMsg_SurvivalStats.Types.Placement.Parser);
    /// <summary>
    /// Like facts_, this list always exists and is only appended to by merges and parsing.
    /// </summary>
    private readonly pbc::RepeatedField<global::CCSUsrMsg_SurvivalStats.Types.Placement> users_ = new pbc::RepeatedField<global::CCSUsrMsg_SurvivalStats.Types.Placement>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::CCSUsrMsg_SurvivalStats.Types.Placement> Users {
      get { return users_; }
    }

    /// <summary>Field number for the "damages" field.</summary>
    public const int DamagesFieldNumber = 5;
    /// <summary>
    /// Tag 42 = 5*8 + 2 for field 5. Damages carries field number 5 though it is declared before
    /// Ticknumber (4), which is why writing emits Ticknumber before the damage entries.
    /// </summary>
    private static readonly pb::FieldCodec<global::CCSUsrMsg_SurvivalStats.Types.Damage> _repeated_damages_codec
        = pb::FieldCodec.ForMessage(42, global::CCSUsrMsg_SurvivalStats.Types.Damage.Parser);
    private readonly pbc::RepeatedField<global::CCSUsrMsg_SurvivalStats.Types.Damage> damages_ = new pbc::RepeatedField<global::CCSUsrMsg_SurvivalStats.Types.Damage>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::CCSUsrMsg_SurvivalStats.Types.Damage> Damages {
      get { return damages_; }
    }

    /// <summary>Field number for the "ticknumber" field.</summary>
    public const int TicknumberFieldNumber = 4;
    private readonly static int TicknumberDefaultValue = 0;

    private int ticknumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Ticknumber {
      // Same scheme as Xuid but on bit 2: an unset or cleared Ticknumber reads as 0.
      get { if ((_hasBits0 & 2) != 0) { return ticknumber_; } else { return TicknumberDefaultValue; } }
      set {
        // Raising bit 2 here is what makes InternalWriteTo and CalculateSize include the field,
        // even for a value of 0.
        _hasBits0 |= 2;
        ticknumber_ = value;
      }
    }
    /// <summary>Gets whether the "ticknumber" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTicknumber {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "ticknumber" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTicknumber() {
      // Drops bit 2 only; ticknumber_ keeps its stale value behind the flag.
      _hasBits0 &= ~2;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The cast yields null for null or for any other type, and the typed overload then returns
      // false.
      return Equals(other as CCSUsrMsg_SurvivalStats);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CCSUsrMsg_SurvivalStats other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparing through the getters means an unset field equals one set to its default: Xuid
      // unset and Xuid = 0 both read 0 and compare equal.
      if (Xuid != other.Xuid) return false;
      // List equality checks entries pairwise in order, so the same facts in a different order
      // make two records unequal.
      if(!facts_.Equals(other.facts_)) return false;
      if(!users_.Equals(other.users_)) return false;
      if(!damages_.Equals(other.damages_)) return false;
      if (Ticknumber != other.Ticknumber) return false;
      // The static object.Equals treats two null unknown-field sets as equal, and a null set as
      // unequal to a non-null one.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each part; only set scalars are mixed in.
      int hash = 1;
      // Skipping unset fields stays consistent with Equals, because a set zero hashes to 0 and XOR
      // with 0 changes nothing: with Xuid = 0 set or unset, the hash stays 1.
      if (HasXuid) hash ^= Xuid.GetHashCode();
      hash ^= facts_.GetHashCode();
      hash ^= users_.GetHashCode();
      hash ^= damages_.GetHashCode();
      if (HasTicknumber) hash ^= Ticknumber.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders a JSON-style text for logs and debugging; it is not the binary form and is not
      // meant to be parsed back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands this message to the stream, which calls back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields go out in ascending field number: 1 (tag 8, varint), 2, 3, 4 (tag 32, varint), then
      // 5. Absent scalars write nothing at all.
      if (HasXuid) {
        output.WriteRawTag(8);
        output.WriteUInt64(Xuid);
      }
      // Each list writes one tag-length-body record per entry, and an empty list writes no bytes.
      facts_.WriteTo(ref output, _repeated_facts_codec);
      users_.WriteTo(ref output, _repeated_users_codec);
      if (HasTicknumber) {
        output.WriteRawTag(32);
        output.WriteInt32(Ticknumber);
      }
      damages_.WriteTo(ref output, _repeated_damages_codec);
      // Unknown fields are appended last, so fields this class cannot read survive a
      // parse-and-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the bytes InternalWriteTo emits. Every tag here fits in one byte, hence
      // each 1 +, followed by the value's varint length: Xuid = 300 takes 2 varint bytes, so 3 in
      // all.
      int size = 0;
      if (HasXuid) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Xuid);
      }
      // Each list's size includes, per entry, the tag byte, the length prefix and the nested
      // message's own CalculateSize.
      size += facts_.CalculateSize(_repeated_facts_codec);
      size += users_.CalculateSize(_repeated_users_codec);
      size += damages_.CalculateSize(_repeated_damages_codec);
      if (HasTicknumber) {
        // A negative Ticknumber is sign-extended to a 10-byte varint, so Ticknumber = -1 adds 11
        // bytes, while 5 adds only 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Ticknumber);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CCSUsrMsg_SurvivalStats other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Scalars are overwritten only when the source has them set, so a field unset in other
      // leaves this record's value and flag untouched.
      if (other.HasXuid) {
        Xuid = other.Xuid;
      }
      // Lists are appended, neither replaced nor de-duplicated: merging two records that hold 3
      // facts each leaves 6, even if the entries are identical.
      facts_.Add(other.facts_);
      users_.Add(other.users_);
      damages_.Add(other.damages_);
      if (other.HasTicknumber) {
        Ticknumber = other.Ticknumber;
      }
      // Unknown fields from both records are combined, so neither side's unread data is lost.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads until the end of the input or of the enclosing length-limited block, merging into
      // the existing values rather than clearing them first.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the current message, which is the only way this loop exits
      // normally.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag without a case, including a known field number carrying an unexpected wire
            // type, is stored as unknown rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If tag 8 appears more than once, each read overwrites the last, so the final Xuid in
            // the input wins.
            Xuid = input.ReadUInt64();
            break;
          }
          case 18: {
            // Each tag-18 occurrence adds one Fact parsed from its length-delimited body, so
            // entries accumulate across repeated occurrences.
            facts_.AddEntriesFrom(ref input, _repeated_facts_codec);
            break;
          }
          case 26: {
            users_.AddEntriesFrom(ref input, _repeated_users_codec);
            break;
          }
          case 32: {
            // Tag 32 = 4*8 + 0: field 4 as a varint, read as a signed 32-bit value.
            Ticknumber = input.ReadInt32();
            break;
          }
          case 42: {
            // Tag 42 bodies are parsed as Damage entries and appended in the order they appear.
            damages_.AddEntriesFrom(ref input, _repeated_damages_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the CCSUsrMsg_SurvivalStats message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Entry of the Facts list with four optional scalars; presence bits 1, 2, 4 and 8 belong to
      /// Type, Display, Value and Interestingness.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public sealed class Fact : pb::IMessage<Fact>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<Fact> _parser = new pb::MessageParser<Fact>(() => new Fact());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Fact> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Position 0 among the parent's nested types; Placement and Damage use 1 and 2, so these
          // indexes follow the nesting order in the descriptor.
          get { return global::CCSUsrMsg_SurvivalStats.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }
        private int _hasBits0;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Fact() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Fact(Fact other) : this() {
          // Copies the presence bits along with the values, so fields cleared in the source remain
          // cleared in the copy.
          _hasBits0 = other._hasBits0;
          type_ = other.type_;
          display_ = other.display_;
          value_ = other.value_;
          interestingness_ = other.interestingness_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Fact Clone() {
          return new Fact(this);
        }

        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 1;
        private readonly static int TypeDefaultValue = 0;

        private int type_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Type {
          // Returns 0 unless bit 1 is set, whatever type_ holds.
          get { if ((_hasBits0 & 1) != 0) { return type_; } else { return TypeDefaultValue; } }
          set {
            _hasBits0 |= 1;
            type_ = value;
          }
        }
        /// <summary>Gets whether the "type" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasType {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "type" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearType() {
          // Drops bit 1 only; type_ keeps its value but is no longer read or written.
          _hasBits0 &= ~1;
        }

        /// <summary>Field number for the "display" field.</summary>
        public const int DisplayFieldNumber = 2;
        private readonly static int DisplayDefaultValue = 0;

        private int display_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Display {
          get { if ((_hasBits0 & 2) != 0) { return display_; } else { return DisplayDefaultValue; } }
          set {
            _hasBits0 |= 2;
            display_ = value;
          }
        }
        /// <summary>Gets whether the "display" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasDisplay {
          get { return (_hasBits0 & 2) != 0; }
        }
        /// <summary>Clears the value of the "display" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearDisplay() {
          _hasBits0 &= ~2;
        }

        /// <summary>Field number for the "value" field.</summary>
        public const int ValueFieldNumber = 3;
        private readonly static int ValueDefaultValue = 0;

        private int value_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Value {
          // Bit 4 guards Value, and an unset Value reads as 0.
          get { if ((_hasBits0 & 4) != 0) { return value_; } else { return ValueDefaultValue; } }
          set {
            _hasBits0 |= 4;
            value_ = value;
          }
        }
        /// <summary>Gets whether the "value" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasValue {
          get { return (_hasBits0 & 4) != 0; }
        }
        /// <summary>Clears the value of the "value" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearValue() {
          _hasBits0 &= ~4;
        }

        /// <summary>Field number for the "interestingness" field.</summary>
        public const int InterestingnessFieldNumber = 4;
        private readonly static float InterestingnessDefaultValue = 0F;

        private float interestingness_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Interestingness {
          // Bit 8 guards Interestingness; when unset it reads as 0F.
          get { if ((_hasBits0 & 8) != 0) { return interestingness_; } else { return InterestingnessDefaultValue; } }
          set {
            _hasBits0 |= 8;
            interestingness_ = value;
          }
        }
        /// <summary>Gets whether the "interestingness" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasInterestingness {
          get { return (_hasBits0 & 8) != 0; }
        }
        /// <summary>Clears the value of the "interestingness" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearInterestingness() {
          _hasBits0 &= ~8;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Fact);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Fact other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Type != other.Type) return false;
          if (Display != other.Display) return false;
          if (Value != other.Value) return false;
          // Floats compare by bit pattern, so a NaN equals an identical NaN while 0F and -0F
          // differ; an unset value reads 0F and so matches a set +0F but not -0F.
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Interestingness, other.Interestingness)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (HasType) hash ^= Type.GetHashCode();
          if (HasDisplay) hash ^= Display.GetHashCode();
          if (HasValue) hash ^= Value.GetHashCode();
          // Hashes the same bit pattern the comparer above uses, keeping GetHashCode consistent
          // with Equals for NaN and signed zero.
          if (HasInterestingness) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Interestingness);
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
          // Writes set fields in field order 1 to 4; tags 8, 16 and 24 are fields 1, 2 and 3 as
          // varints (n*8 + 0).
          if (HasType) {
            output.WriteRawTag(8);
            output.WriteInt32(Type);
          }
          if (HasDisplay) {
            output.WriteRawTag(16);
            output.WriteInt32(Display);
          }
          if (HasValue) {
            output.WriteRawTag(24);
            output.WriteInt32(Value);
          }
          if (HasInterestingness) {
            // Tag 37 = 4*8 + 5: wire type 5 is a fixed 4-byte little-endian value, which is how
            // floats are stored.
            output.WriteRawTag(37);
            output.WriteFloat(Interestingness);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (HasType) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
          }
          if (HasDisplay) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Display);
          }
          if (HasValue) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
          }
          if (HasInterestingness) {
            // A float always takes 4 bytes whatever its value, plus one tag byte, so a set
            // Interestingness adds 5.
            size += 1 + 4;
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Fact other) {
          if (other == null) {
            return;
          }
          // Overwrites only the fields set in other, raising their presence bits here as well.
          if (other.HasType) {
            Type = other.Type;
          }
          if (other.HasDisplay) {
            Display = other.Display;
          }
          if (other.HasValue) {
            Value = other.Value;
          }
          if (other.HasInterestingness) {
            Interestingness = other.Interestingness;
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
                Type = input.ReadInt32();
                break;
              }
              case 16: {
                Display = input.ReadInt32();
                break;
              }
              case 24: {
                Value = input.ReadInt32();
                break;
              }
              // Reads a fixed 4-byte float, matching tag 37; a float arriving under a different
              // wire type falls to the default case.
              case 37: {
                Interestingness = input.ReadFloat();
                break;
              }
            }
          }
        }
      }

      /// <summary>
      /// Entry of the Users list: optional Xuid (bit 1), Teamnumber (bit 2) and Placement_ (bit 4),
      /// all read and written as varints.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public sealed class Placement : pb::IMessage<Placement>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<Placement> _parser = new pb::MessageParser<Placement>(() => new Placement());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Placement> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Position 1 among the parent's nested types, between Fact and Damage.
          get { return global::CCSUsrMsg_SurvivalStats.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }
        private int _hasBits0;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Placement() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Placement(Placement other) : this() {
          // Copies presence bits and values together, and clones unknown fields so the copy can be
          // written back in full.
          _hasBits0 = other._hasBits0;
          xuid_ = other.xuid_;
          teamnumber_ = other.teamnumber_;
          placement_ = other.placement_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Placement Clone() {
          return new Placement(this);
        }

        /// <summary>Field number for the "xuid" field.</summary>
        public const int XuidFieldNumber = 1;
        private readonly static ulong XuidDefaultValue = 0UL;

        private ulong xuid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong Xuid {
          get { if ((_hasBits0 & 1) != 0) { return xuid_; } else { return XuidDefaultValue; } }
          set {
            _hasBits0 |= 1;
            xuid_ = value;
          }
        }
        /// <summary>Gets whether the "xuid" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasXuid {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "xuid" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearXuid() {
          _hasBits0 &= ~1;
        }

        /// <summary>Field number for the "teamnumber" field.</summary>
        public const int TeamnumberFieldNumber = 2;
        private readonly static int TeamnumberDefaultValue = 0;

        private int teamnumber_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Teamnumber {
          get { if ((_hasBits0 & 2) != 0) { return teamnumber_; } else { return TeamnumberDefaultValue; } }
          set {
            _hasBits0 |= 2;
            teamnumber_ = value;
          }
        }
        /// <summary>Gets whether the "teamnumber" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasTeamnumber {
          get { return (_hasBits0 & 2) != 0; }
        }
        /// <summary>Clears the value of the "teamnumber" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearTeamnumber() {
          _hasBits0 &= ~2;
        }

        /// <summary>Field number for the "placement" field.</summary>
        public const int Placement_FieldNumber = 3;
        private readonly static int Placement_DefaultValue = 0;

        private int placement_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Placement_ {
          // Bit 4 guards Placement_; when unset it reads as 0.
          get { if ((_hasBits0 & 4) != 0) { return placement_; } else { return Placement_DefaultValue; } }
          set {
            _hasBits0 |= 4;
            placement_ = value;
          }
        }
        /// <summary>Gets whether the "placement" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasPlacement_ {
          get { return (_hasBits0 & 4) != 0; }
        }
        /// <summary>Clears the value of the "placement" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearPlacement_() {
          _hasBits0 &= ~4;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Placement);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Placement other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compares through the getters, so an unset Teamnumber equals a Teamnumber set to 0.
          if (Xuid != other.Xuid) return false;
          if (Teamnumber != other.Teamnumber) return false;
          if (Placement_ != other.Placement_) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (HasXuid) hash ^= Xuid.GetHashCode();
          if (HasTeamnumber) hash ^= Teamnumber.GetHashCode();
          // Only set fields enter the hash; a set 0 contributes 0, matching Equals.
          if (HasPlacement_) hash ^= Placement_.GetHashCode();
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
          // Tags 8, 16 and 24 are fields 1, 2 and 3 as varints, written in that order and only
          // when set.
          if (HasXuid) {
            output.WriteRawTag(8);
            output.WriteUInt64(Xuid);
          }
          if (HasTeamnumber) {
            output.WriteRawTag(16);
            output.WriteInt32(Teamnumber);
          }
          if (HasPlacement_) {
            output.WriteRawTag(24);
            output.WriteInt32(Placement_);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (HasXuid) {
            // Xuid is an unsigned 64-bit varint, taking 1 to 10 bytes: 127 takes 1 and 128 takes
            // 2, plus the tag byte.
            size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Xuid);
          }
          if (HasTeamnumber) {
            // A negative Teamnumber or Placement_ costs 10 value bytes because of sign extension,
            // 11 with the tag.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Teamnumber);
          }
          if (HasPlacement_) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Placement_);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Placement other) {
          if (other == null) {
            return;
          }
          // Copies only the fields set in other; an unset field in other never clears one here.
          if (other.HasXuid) {
            Xuid = other.Xuid;
          }
          if (other.HasTeamnumber) {
            Teamnumber = other.Teamnumber;
          }
          if (other.HasPlacement_) {
            Placement_ = other.Placement_;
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
          // Loops until ReadTag returns 0; a repeated tag overwrites the earlier value, and
          // unrecognized tags go to _unknownFields.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                Xuid = input.ReadUInt64();
                break;
              }
              case 16: {
                Teamnumber = input.ReadInt32();
                break;
              }
              case 24: {
                Placement_ = input.ReadInt32();
                break;
              }
            }
          }
        }
      }

      /// <summary>
      /// Entry of the Damages list: optional Xuid plus four int counters, To, ToHits, From and
      /// FromHits, with presence bits 1, 2, 4, 8 and 16.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public sealed class Damage : pb::IMessage<Damage>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<Damage> _parser = new pb::MessageParser<Damage>(() => new Damage());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Damage> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Position 2 among the parent's nested types.
          get { return global::CCSUsrMsg_SurvivalStats.Descriptor.NestedTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }
        private int _hasBits0;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Damage() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Damage(Damage other) : this() {
          // Copies presence bits and all five backing values, then clones unknown fields, so the
          // copy is independent of the source.
          _hasBits0 = other._hasBits0;
          xuid_ = other.xuid_;
          to_ = other.to_;
          toHits_ = other.toHits_;
          from_ = other.from_;
          fromHits_ = other.fromHits_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Damage Clone() {
          return new Damage(this);
        }

        /// <summary>Field number for the "xuid" field.</summary>
        public const int XuidFieldNumber = 1;
        private readonly static ulong XuidDefaultValue = 0UL;

        private ulong xuid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong Xuid {
          get { if ((_hasBits0 & 1) != 0) { return xuid_; } else { return XuidDefaultValue; } }
          set {
            _hasBits0 |= 1;
            xuid_ = value;
          }
        }
        /// <summary>Gets whether the "xuid" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasXuid {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "xuid" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearXuid() {
          _hasBits0 &= ~1;
        }

        /// <summary>Field number for the "to" field.</summary>
        public const int ToFieldNumber = 2;
        private readonly static int ToDefaultValue = 0;

        private int to_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int To {
          // Bit 2 guards To; when unset it reads as 0.
          get { if ((_hasBits0 & 2) != 0) { return to_; } else { return ToDefaultValue; } }
          set {
            _hasBits0 |= 2;
            to_ = value;
          }
        }
        /// <summary>Gets whether the "to" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasTo {
          get { return (_hasBits0 & 2) != 0; }
        }
        /// <summary>Clears the value of the "to" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearTo() {
          _hasBits0 &= ~2;
        }

        /// <summary>Field number for the "to_hits" field.</summary>
        public const int ToHitsFieldNumber = 3;
        private readonly static int ToHitsDefaultValue = 0;

        private int toHits_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ToHits {
          get { if ((_hasBits0 & 4) != 0) { return toHits_; } else { return ToHitsDefaultValue; } }
          set {
            _hasBits0 |= 4;
            toHits_ = value;
          }
        }
        /// <summary>Gets whether the "to_hits" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasToHits {
          get { return (_hasBits0 & 4) != 0; }
        }
        /// <summary>Clears the value of the "to_hits" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearToHits() {
          _hasBits0 &= ~4;
        }

        /// <summary>Field number for the "from" field.</summary>
        public const int FromFieldNumber = 4;
        private readonly static int FromDefaultValue = 0;

        private int from_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int From {
          get { if ((_hasBits0 & 8) != 0) { return from_; } else { return FromDefaultValue; } }
          set {
            _hasBits0 |= 8;
            from_ = value;
          }
        }
        /// <summary>Gets whether the "from" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasFrom {
          get { return (_hasBits0 & 8) != 0; }
        }
        /// <summary>Clears the value of the "from" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearFrom() {
          _hasBits0 &= ~8;
        }

        /// <summary>Field number for the "from_hits" field.</summary>
        public const int FromHitsFieldNumber = 5;
        private readonly static int FromHitsDefaultValue = 0;

        private int fromHits_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int FromHits {
          // Bit 16 is the highest flag in use here, guarding FromHits.
          get { if ((_hasBits0 & 16) != 0) { return fromHits_; } else { return FromHitsDefaultValue; } }
          set {
            _hasBits0 |= 16;
            fromHits_ = value;
          }
        }
        /// <summary>Gets whether the "from_hits" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasFromHits {
          get { return (_hasBits0 & 16) != 0; }
        }
        /// <summary>Clears the value of the "from_hits" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearFromHits() {
          _hasBits0 &= ~16;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Damage);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Damage other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compares through the getters, so unset and zero-valued counters compare equal.
          if (Xuid != other.Xuid) return false;
          if (To != other.To) return false;
          if (ToHits != other.ToHits) return false;
          if (From != other.From) return false;
          if (FromHits != other.FromHits) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Only set fields enter the hash; a set 0 contributes nothing, which keeps it consistent
          // with Equals.
          if (HasXuid) hash ^= Xuid.GetHashCode();
          if (HasTo) hash ^= To.GetHashCode();
          if (HasToHits) hash ^= ToHits.GetHashCode();
          if (HasFrom) hash ^= From.GetHashCode();
          if (HasFromHits) hash ^= FromHits.GetHashCode();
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
          // Fields go out in order 1 to 5 with varint tags 8, 16, 24, 32 and 40 (n*8 + 0), each
          // only when its bit is set.
          if (HasXuid) {
            output.WriteRawTag(8);
            output.WriteUInt64(Xuid);
          }
          if (HasTo) {
            output.WriteRawTag(16);
            output.WriteInt32(To);
          }
          if (HasToHits) {
            output.WriteRawTag(24);
            output.WriteInt32(ToHits);
          }
          if (HasFrom) {
            output.WriteRawTag(32);
            output.WriteInt32(From);
          }
          if (HasFromHits) {
            output.WriteRawTag(40);
            output.WriteInt32(FromHits);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          // Each set field costs one tag byte plus its varint length; for example To = -5 costs 11
          // bytes, while To = 5 costs 2.
          if (HasXuid) {
            size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Xuid);
          }
          if (HasTo) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(To);
          }
          if (HasToHits) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ToHits);
          }
          if (HasFrom) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(From);
          }
          if (HasFromHits) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(FromHits);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Damage other) {
          if (other == null) {
            return;
          }
          // Fields set in other overwrite those here, and unset ones are left alone.
          if (other.HasXuid) {
            Xuid = other.Xuid;
          }
          if (other.HasTo) {
            To = other.To;
          }
          if (other.HasToHits) {
            ToHits = other.ToHits;
          }
          if (other.HasFrom) {
            From = other.From;
          }
          if (other.HasFromHits) {
            FromHits = other.FromHits;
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
          // ReadTag returns 0 at the end of this entry's length-limited body, which ends the loop
          // before the parent's next field.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                Xuid = input.ReadUInt64();
                break;
              }
              case 16: {
                To = input.ReadInt32();
                break;
              }
              case 24: {
                ToHits = input.ReadInt32();
                break;
              }
              case 32: {
                From = input.ReadInt32();
                break;
              }
              // Tag 40 = 5*8 + 0: FromHits as a varint, with the last occurrence winning if it
              // repeats.
              case 40: {
                FromHits = input.ReadInt32();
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
