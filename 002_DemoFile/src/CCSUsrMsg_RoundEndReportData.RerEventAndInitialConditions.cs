/*
 * Defines one timestamped report event and the starting conditions of a round, the two record
 * types that the round-end report message contains. An event carries four optional scalars tracked
 * by a presence bitmask, an optional Victim and an optional Objective whose presence is simply
 * non-null, and an always-present list of Damage records. Parsing, writing, size calculation,
 * merging, equality and hashing walk these in field-number order. For submessages they call into
 * Victim, Objective and Damage, so nested bytes are length-prefixed and nested merges combine
 * field by field. Initial conditions is a flat record of three optional integers handled the same
 * way as the scalar fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
  #region Messages

  public sealed partial class CCSUsrMsg_RoundEndReportData : pb::IMessage<CCSUsrMsg_RoundEndReportData>
      , pb::IBufferMessage
  {
        #region Nested types
    /// <summary>Container for nested types declared in the CCSUsrMsg_RoundEndReportData message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      public sealed partial class RerEvent : pb::IMessage<RerEvent>
          , pb::IBufferMessage
      {
        /// <summary>
        /// Static parser for RerEvent; the outer report's repeated-field codec uses it to decode
        /// each event.
        /// </summary>
        private static readonly pb::MessageParser<RerEvent> _parser = new pb::MessageParser<RerEvent>(() => new RerEvent());
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Presence bits cover only the scalars: 1 timestamp, 2 terrorist_odds, 4 ct_alive, 8
        /// t_alive. The two submessages count as present when non-null, and the damage list has no
        /// presence flag.
        /// </summary>
        private int _hasBits0;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<RerEvent> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Position 0 among the nested types of the report message's descriptor.
          get { return global::CCSUsrMsg_RoundEndReportData.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        #region Fields
        /// <summary>Field number for the "timestamp" field.</summary>
        public const int TimestampFieldNumber = 1;

        /// <summary>
        /// While bit 1 is clear the timestamp reads as 0F; an explicit 0F is told apart only by
        /// HasTimestamp.
        /// </summary>
        private readonly static float TimestampDefaultValue = 0F;

        private float timestamp_;

        /// <summary>Field number for the "terrorist_odds" field.</summary>
        public const int TerroristOddsFieldNumber = 2;

        private readonly static int TerroristOddsDefaultValue = 0;

        private int terroristOdds_;

        /// <summary>Field number for the "ct_alive" field.</summary>
        public const int CtAliveFieldNumber = 3;

        private readonly static int CtAliveDefaultValue = 0;

        private int ctAlive_;

        /// <summary>Field number for the "t_alive" field.</summary>
        public const int TAliveFieldNumber = 4;

        private readonly static int TAliveDefaultValue = 0;

        private int tAlive_;

        /// <summary>Field number for the "victim_data" field.</summary>
        public const int VictimDataFieldNumber = 5;

        /// <summary>
        /// Null means no victim data; nothing here creates an instance except merging and parsing.
        /// </summary>
        private global::CCSUsrMsg_RoundEndReportData.Types.RerEvent.Types.Victim victimData_;

        /// <summary>Field number for the "objective_data" field.</summary>
        public const int ObjectiveDataFieldNumber = 6;

        /// <summary>
        /// Null means no objective data, and then tag 50 is never written.
        /// </summary>
        private global::CCSUsrMsg_RoundEndReportData.Types.RerEvent.Types.Objective objectiveData_;

        /// <summary>Field number for the "all_damage_data" field.</summary>
        public const int AllDamageDataFieldNumber = 7;

        /// <summary>
        /// Tag 58 = (7 &lt;&lt; 3) | 2: each Damage goes out as its own tag, a length prefix and
        /// the Damage bytes, and Damage.Parser decodes each element on the way in.
        /// </summary>
        private static readonly pb::FieldCodec<global::CCSUsrMsg_RoundEndReportData.Types.RerEvent.Types.Damage> _repeated_allDamageData_codec
            = pb::FieldCodec.ForMessage(58, global::CCSUsrMsg_RoundEndReportData.Types.RerEvent.Types.Damage.Parser);
        /// <summary>
        /// Readonly and created with the object, so the list is never null and starts empty; it is
        /// exposed only through a getter.
        /// </summary>
        private readonly pbc::RepeatedField<global::CCSUsrMsg_RoundEndReportData.Types.RerEvent.Types.Damage> allDamageData_ = new pbc::RepeatedField<global::CCSUsrMsg_RoundEndReportData.Types.RerEvent.Types.Damage>();
        #endregion

        #region Constructors
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RerEvent() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RerEvent(RerEvent other) : this() {
          // Scalar presence and values are copied as they stand, including values hidden behind
          // cleared bits.
          _hasBits0 = other._hasBits0;
          timestamp_ = other.timestamp_;
          terroristOdds_ = other.terroristOdds_;
          ctAlive_ = other.ctAlive_;
          tAlive_ = other.tAlive_;
          // Submessages are cloned rather than shared, so editing the copy's Victim or Objective
          // leaves the source alone; a null stays null.
          victimData_ = other.victimData_ != null ? other.victimData_.Clone() : null;
          objectiveData_ = other.objectiveData_ != null ? other.objectiveData_.Clone() : null;
          // The damage list is duplicated through RepeatedField.Clone, so adding to or removing
          // from one list does not change the other.
          allDamageData_ = other.allDamageData_.Clone();
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RerEvent Clone() {
          return new RerEvent(this);
        }
        #endregion

        #region Properties
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Timestamp {
          // Example: unset gives 0F; after Timestamp = 12.5F it gives 12.5F and HasTimestamp is
          // true.
          get { return (_hasBits0 & 1) != 0 ? timestamp_ : TimestampDefaultValue; }
          set {
            _hasBits0 |= 1;
            timestamp_ = value;
          }
        }
        /// <summary>Gets whether the "timestamp" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasTimestamp {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "timestamp" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearTimestamp() {
          // Clears only bit 1; timestamp_ keeps its last value out of sight.
          _hasBits0 &= ~1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TerroristOdds {
          // Bit 2 guards terrorist_odds on the event, stored apart from the field of the same name
          // in InitialConditions.
          get { return (_hasBits0 & 2) != 0 ? terroristOdds_ : TerroristOddsDefaultValue; }
          set {
            _hasBits0 |= 2;
            terroristOdds_ = value;
          }
        }
        /// <summary>Gets whether the "terrorist_odds" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasTerroristOdds {
          get { return (_hasBits0 & 2) != 0; }
        }
        /// <summary>Clears the value of the "terrorist_odds" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearTerroristOdds() {
          _hasBits0 &= ~2;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CtAlive {
          // Bits 4 and 8 guard the two alive counts, each read as 0 until assigned.
          get { return (_hasBits0 & 4) != 0 ? ctAlive_ : CtAliveDefaultValue; }
          set {
            _hasBits0 |= 4;
            ctAlive_ = value;
          }
        }
        /// <summary>Gets whether the "ct_alive" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasCtAlive {
          get { return (_hasBits0 & 4) != 0; }
        }
        /// <summary>Clears the value of the "ct_alive" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearCtAlive() {
          _hasBits0 &= ~4;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TAlive {
          get { return (_hasBits0 & 8) != 0 ? tAlive_ : TAliveDefaultValue; }
          set {
            _hasBits0 |= 8;
            tAlive_ = value;
          }
        }
        /// <summary>Gets whether the "t_alive" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasTAlive {
          get { return (_hasBits0 & 8) != 0; }
        }
        /// <summary>Clears the value of the "t_alive" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearTAlive() {
          _hasBits0 &= ~8;
        }

        /// <summary>Gets or sets the "victim_data" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CCSUsrMsg_RoundEndReportData.Types.RerEvent.Types.Victim VictimData {
          // Returns the stored reference directly, null when absent, so callers must null-check.
          // Assigning null removes the field from output, equality and hashing.
          get { return victimData_; }
          set {
            victimData_ = value;
          }
        }

        /// <summary>Gets or sets the "objective_data" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CCSUsrMsg_RoundEndReportData.Types.RerEvent.Types.Objective ObjectiveData {
          // Same rule as VictimData: null means absent, and the reference is not copied on get or
          // set.
          get { return objectiveData_; }
          set {
            objectiveData_ = value;
          }
        }

        /// <summary>Gets the "all_damage_data" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::CCSUsrMsg_RoundEndReportData.Types.RerEvent.Types.Damage> AllDamageData {
          // No setter, so the list is changed in place with Add, Remove or Clear; the instance
          // itself never changes.
          get { return allDamageData_; }
        }
        #endregion

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as RerEvent);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(RerEvent other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Floats are compared by bit pattern: NaN with identical bits counts as equal to itself,
          // while 0.0 and -0.0 differ.
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Timestamp, other.Timestamp)) return false;
          if (TerroristOdds != other.TerroristOdds) return false;
          if (CtAlive != other.CtAlive) return false;
          if (TAlive != other.TAlive) return false;
          // object.Equals handles a null on either side before calling Victim.Equals.
          if (!object.Equals(VictimData, other.VictimData)) return false;
          if (!object.Equals(ObjectiveData, other.ObjectiveData)) return false;
          // The lists must have the same length and equal elements in the same order.
          if(!allDamageData_.Equals(other.allDamageData_)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // The hash uses the same bitwise comparer as Equals, so equal timestamps contribute the
          // same hash.
          if (HasTimestamp) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Timestamp);
          if (HasTerroristOdds) hash ^= TerroristOdds.GetHashCode();
          if (HasCtAlive) hash ^= CtAlive.GetHashCode();
          if (HasTAlive) hash ^= TAlive.GetHashCode();
          // Submessages contribute only when non-null; the damage list is always XORed in, even
          // when empty.
          if (victimData_ != null) hash ^= VictimData.GetHashCode();
          if (objectiveData_ != null) hash ^= ObjectiveData.GetHashCode();
          hash ^= allDamageData_.GetHashCode();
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
          if (HasTimestamp) {
            // Tag 13 = (1 << 3) | 5: wire type 5 is fixed 32-bit, so the float takes exactly 4
            // bytes.
            output.WriteRawTag(13);
            output.WriteFloat(Timestamp);
          }
          if (HasTerroristOdds) {
            // Tags 16, 24 and 32 carry the three int scalars as varints.
            output.WriteRawTag(16);
            output.WriteInt32(TerroristOdds);
          }
          if (HasCtAlive) {
            output.WriteRawTag(24);
            output.WriteInt32(CtAlive);
          }
          if (HasTAlive) {
            output.WriteRawTag(32);
            output.WriteInt32(TAlive);
          }
          if (victimData_ != null) {
            // Tag 42 = (5 << 3) | 2; WriteMessage writes the Victim's length and then its bytes,
            // which is why Victim.CalculateSize has to be exact.
            output.WriteRawTag(42);
            output.WriteMessage(VictimData);
          }
          if (objectiveData_ != null) {
            // Tag 50 = (6 << 3) | 2 for the objective, written the same way.
            output.WriteRawTag(50);
            output.WriteMessage(ObjectiveData);
          }
          // Writes one tag-58 entry per Damage, in list order; an empty list writes nothing.
          allDamageData_.WriteTo(ref output, _repeated_allDamageData_codec);
          if (_unknownFields != null) {
            // Unknown fields come last, after the damage entries.
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (HasTimestamp) {
            // A float is always 1 tag byte plus 4 value bytes, whatever its value.
            size += 1 + 4;
          }
          if (HasTerroristOdds) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(TerroristOdds);
          }
          if (HasCtAlive) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(CtAlive);
          }
          if (HasTAlive) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(TAlive);
          }
          if (victimData_ != null) {
            // ComputeMessageSize includes the length prefix. Example: a Victim with only
            // TeamNumber 2 has a 2-byte body plus a 1-byte length, so 1 + 3 = 4.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(VictimData);
          }
          if (objectiveData_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(ObjectiveData);
          }
          // Adds the tag, length and body of every Damage; an empty list adds 0.
          size += allDamageData_.CalculateSize(_repeated_allDamageData_codec);
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(RerEvent other) {
          if (other == null) {
            return;
          }
          // Set scalars overwrite the local values; unset ones leave them as they are.
          if (other.HasTimestamp) {
            Timestamp = other.Timestamp;
          }
          if (other.HasTerroristOdds) {
            TerroristOdds = other.TerroristOdds;
          }
          if (other.HasCtAlive) {
            CtAlive = other.CtAlive;
          }
          if (other.HasTAlive) {
            TAlive = other.TAlive;
          }
          // If this event has no Victim yet, an empty one is made first; the two are then combined
          // field by field, so local Victim fields the source lacks are kept.
          if (other.victimData_ != null) {
            if (victimData_ == null) {
              VictimData = new global::CCSUsrMsg_RoundEndReportData.Types.RerEvent.Types.Victim();
            }
            VictimData.MergeFrom(other.VictimData);
          }
          // The objective is merged by the same create-then-merge rule.
          if (other.objectiveData_ != null) {
            if (objectiveData_ == null) {
              ObjectiveData = new global::CCSUsrMsg_RoundEndReportData.Types.RerEvent.Types.Objective();
            }
            ObjectiveData.MergeFrom(other.ObjectiveData);
          }
          // Damage entries are appended, not replaced, so merging the same event twice doubles the
          // list.
          allDamageData_.Add(other.allDamageData_);
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // Reads tags until ReadTag yields 0 at the end of this event's bytes.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Unrecognised tags, or known numbers with another wire type, are kept in the
                // unknown set.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 13: {
                // Tag 13 is read as a fixed 4-byte float.
                Timestamp = input.ReadFloat();
                break;
              }
              case 16: {
                TerroristOdds = input.ReadInt32();
                break;
              }
              case 24: {
                CtAlive = input.ReadInt32();
                break;
              }
              case 32: {
                TAlive = input.ReadInt32();
                break;
              }
              case 42: {
                // If tag 42 occurs more than once, the later bytes merge into the same Victim
                // instead of replacing it.
                if (victimData_ == null) {
                  VictimData = new global::CCSUsrMsg_RoundEndReportData.Types.RerEvent.Types.Victim();
                }
                input.ReadMessage(VictimData);
                break;
              }
              case 50: {
                // A repeated tag 50 likewise merges into the existing Objective.
                if (objectiveData_ == null) {
                  ObjectiveData = new global::CCSUsrMsg_RoundEndReportData.Types.RerEvent.Types.Objective();
                }
                input.ReadMessage(ObjectiveData);
                break;
              }
              case 58: {
                // Each tag-58 occurrence appends decoded Damage entries to the list in the order
                // they appear.
                allDamageData_.AddEntriesFrom(ref input, _repeated_allDamageData_codec);
                break;
              }
            }
          }
        }

      }

      public sealed partial class InitialConditions : pb::IMessage<InitialConditions>
          , pb::IBufferMessage
      {
        /// <summary>
        /// Static parser for InitialConditions; the report uses new InitialConditions() and
        /// ReadMessage to fill its own field.
        /// </summary>
        private static readonly pb::MessageParser<InitialConditions> _parser = new pb::MessageParser<InitialConditions>(() => new InitialConditions());
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Presence bits: 1 ct_equip_value, 2 t_equip_value, 4 terrorist_odds.
        /// </summary>
        private int _hasBits0;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<InitialConditions> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Position 1 among the report message's nested types, after RerEvent.
          get { return global::CCSUsrMsg_RoundEndReportData.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        #region Fields
        /// <summary>Field number for the "ct_equip_value" field.</summary>
        public const int CtEquipValueFieldNumber = 1;

        /// <summary>
        /// All three fields read as 0 while unset.
        /// </summary>
        private readonly static int CtEquipValueDefaultValue = 0;

        private int ctEquipValue_;

        /// <summary>Field number for the "t_equip_value" field.</summary>
        public const int TEquipValueFieldNumber = 2;

        private readonly static int TEquipValueDefaultValue = 0;

        private int tEquipValue_;

        /// <summary>Field number for the "terrorist_odds" field.</summary>
        public const int TerroristOddsFieldNumber = 3;

        private readonly static int TerroristOddsDefaultValue = 0;

        private int terroristOdds_;
        #endregion

        #region Constructors
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public InitialConditions() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public InitialConditions(InitialConditions other) : this() {
          // The bitmask and the three values are copied together, hidden values included.
          _hasBits0 = other._hasBits0;
          ctEquipValue_ = other.ctEquipValue_;
          tEquipValue_ = other.tEquipValue_;
          terroristOdds_ = other.terroristOdds_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public InitialConditions Clone() {
          return new InitialConditions(this);
        }
        #endregion

        #region Properties
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CtEquipValue {
          // Example: a new instance gives 0 with HasCtEquipValue false; after CtEquipValue = 4500
          // it gives 4500 and bit 1 is on.
          get { return (_hasBits0 & 1) != 0 ? ctEquipValue_ : CtEquipValueDefaultValue; }
          set {
            _hasBits0 |= 1;
            ctEquipValue_ = value;
          }
        }
        /// <summary>Gets whether the "ct_equip_value" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasCtEquipValue {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "ct_equip_value" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearCtEquipValue() {
          // Clears only the bit; the stored value stays hidden until the next assignment.
          _hasBits0 &= ~1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TEquipValue {
          get { return (_hasBits0 & 2) != 0 ? tEquipValue_ : TEquipValueDefaultValue; }
          set {
            _hasBits0 |= 2;
            tEquipValue_ = value;
          }
        }
        /// <summary>Gets whether the "t_equip_value" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasTEquipValue {
          get { return (_hasBits0 & 2) != 0; }
        }
        /// <summary>Clears the value of the "t_equip_value" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearTEquipValue() {
          _hasBits0 &= ~2;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TerroristOdds {
          // Bit 4 guards terrorist_odds here, separately from the same-named field on RerEvent.
          get { return (_hasBits0 & 4) != 0 ? terroristOdds_ : TerroristOddsDefaultValue; }
          set {
            _hasBits0 |= 4;
            terroristOdds_ = value;
          }
        }
        /// <summary>Gets whether the "terrorist_odds" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasTerroristOdds {
          get { return (_hasBits0 & 4) != 0; }
        }
        /// <summary>Clears the value of the "terrorist_odds" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearTerroristOdds() {
          _hasBits0 &= ~4;
        }
        #endregion

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as InitialConditions);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(InitialConditions other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compared through the getters, so an unset value equals an explicit 0.
          if (CtEquipValue != other.CtEquipValue) return false;
          if (TEquipValue != other.TEquipValue) return false;
          if (TerroristOdds != other.TerroristOdds) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Only set fields are XORed into a hash that starts at 1.
          if (HasCtEquipValue) hash ^= CtEquipValue.GetHashCode();
          if (HasTEquipValue) hash ^= TEquipValue.GetHashCode();
          if (HasTerroristOdds) hash ^= TerroristOdds.GetHashCode();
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
          if (HasCtEquipValue) {
            // Tags 8, 16 and 24 are fields 1, 2 and 3 as varints, written in that order when set.
            output.WriteRawTag(8);
            output.WriteInt32(CtEquipValue);
          }
          if (HasTEquipValue) {
            output.WriteRawTag(16);
            output.WriteInt32(TEquipValue);
          }
          if (HasTerroristOdds) {
            output.WriteRawTag(24);
            output.WriteInt32(TerroristOdds);
          }
          if (_unknownFields != null) {
            // Unknown fields are written after the three known ones.
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (HasCtEquipValue) {
            // Example: CtEquipValue 4500 needs a 2-byte varint (4500 is between 128 and 16383), so
            // 3 bytes; a negative value needs 11.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(CtEquipValue);
          }
          if (HasTEquipValue) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(TEquipValue);
          }
          if (HasTerroristOdds) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(TerroristOdds);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(InitialConditions other) {
          if (other == null) {
            return;
          }
          // Only fields set in the source are copied; local fields stay untouched otherwise.
          if (other.HasCtEquipValue) {
            CtEquipValue = other.CtEquipValue;
          }
          if (other.HasTEquipValue) {
            TEquipValue = other.TEquipValue;
          }
          if (other.HasTerroristOdds) {
            TerroristOdds = other.TerroristOdds;
          }
          // Unknown fields from both sides are combined.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // The loop ends when ReadTag yields 0.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                CtEquipValue = input.ReadInt32();
                break;
              }
              case 16: {
                TEquipValue = input.ReadInt32();
                break;
              }
              case 24: {
                // A duplicated tag keeps the last value read.
                TerroristOdds = input.ReadInt32();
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
