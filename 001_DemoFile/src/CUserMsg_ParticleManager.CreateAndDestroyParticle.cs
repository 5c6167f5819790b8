/*
 * Declares the protobuf messages for particle-manager events: one message with no declared fields,
 * one that creates an effect, and two that destroy effects. The creating message carries an index,
 * an attachment type, two entity handles, team and control-point options, a time and an optional
 * nested vector. Each scalar field's presence is kept as one bit of a shared _hasBits0 integer,
 * while the string and nested-message fields count as present when their backing field is
 * non-null. Parsing goes from MergeFrom(CodedInputStream) through ReadRawMessage back into
 * InternalMergeFrom, which switches on each tag; writing goes from WriteTo through WriteRawMessage
 * back into InternalWriteTo, which emits only present fields, in field-number order. CalculateSize
 * must count exactly the bytes InternalWriteTo emits, and tags that no case matches are kept in
 * _unknownFields so that they are written out again.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;


  #region Messages
  public sealed partial class CUserMsg_ParticleManager : pb::IExtendableMessage<CUserMsg_ParticleManager>, pb::IBufferMessage  {

    #region Nested types
    /// <summary>Container for nested types declared in the CUserMsg_ParticleManager message type.</summary>
    public static partial class Types {
      public sealed partial class ReleaseParticleIndex : pb::IMessage<ReleaseParticleIndex>, pb::IBufferMessage {

        /// <summary>
        /// Writes only the unknown fields kept from parsing, because ReleaseParticleIndex handles
        /// no field of its own, so a parsed instance is written back out with the same fields it
        /// was read with.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // The size is the unknown fields' size alone, which matches what InternalWriteTo writes;
          // a fresh instance has size 0.
          int size = 0;
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ReleaseParticleIndex other) {
          // A null source is ignored and leaves this instance unchanged.
          if (other == null) {
            return;
          }
          // Adds the source's unknown fields to this instance's set and creates the set when this
          // instance has none yet.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          // ReadRawMessage drives the parse and calls back into InternalMergeFrom below for the
          // actual field loop.
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // ReadTag returns 0 at the end of the input, which ends the loop; every other tag,
          // whatever its number, is handed to MergeFieldFrom, which reads that field's value and
          // stores it as an unknown field.
          while ((tag = input.ReadTag()) != 0) {
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          }
        }

        /// <summary>
        /// Shared parser whose factory gives each parse a new empty instance to merge into.
        /// </summary>
        private static readonly pb::MessageParser<ReleaseParticleIndex> _parser = new pb::MessageParser<ReleaseParticleIndex>(() => new ReleaseParticleIndex());
      }

      /// <summary>
      /// Message that creates a particle effect; eight scalar fields keep their presence in bits of
      /// _hasBits0, ControlPointConfiguration counts as set when non-null, and AggregationPosition
      /// is an optional nested CMsgVector.
      /// </summary>
      public sealed class CreateParticle : pb::IMessage<CreateParticle>, pb::IBufferMessage {
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Presence bits: 1 ParticleNameIndex, 2 AttachType, 4 EntityHandle, 8
        /// EntityHandleForModifiers, 16 ApplyVoiceBanRules, 32 TeamBehavior, 64 Cluster, 128
        /// EndcapTime; for example, setting only AttachType and Cluster leaves the value 66.
        /// </summary>
        private int _hasBits0;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<CreateParticle> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Position 1 in the parent's nested-type list, so this index has to stay in step with
          // the order of the messages in the parent descriptor.
          get { return global::CUserMsg_ParticleManager.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CreateParticle() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CreateParticle(CreateParticle other) : this() {
          // Copying _hasBits0 keeps which fields are present; the backing fields are copied raw,
          // so a stale value behind a cleared bit also carries over but stays hidden by the
          // getters.
          _hasBits0 = other._hasBits0;
          particleNameIndex_ = other.particleNameIndex_;
          attachType_ = other.attachType_;
          entityHandle_ = other.entityHandle_;
          entityHandleForModifiers_ = other.entityHandleForModifiers_;
          applyVoiceBanRules_ = other.applyVoiceBanRules_;
          teamBehavior_ = other.teamBehavior_;
          // Strings are immutable, so sharing the reference between the copy and the source is
          // enough.
          controlPointConfiguration_ = other.controlPointConfiguration_;
          cluster_ = other.cluster_;
          endcapTime_ = other.endcapTime_;
          // The nested vector is cloned rather than shared, so changing the copy's
          // AggregationPosition never reaches the source.
          aggregationPosition_ = other.aggregationPosition_ != null ? other.aggregationPosition_.Clone() : null;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CreateParticle Clone() {
          return new CreateParticle(this);
        }

        /// <summary>Field number for the "particle_name_index" field.</summary>
        public const int ParticleNameIndexFieldNumber = 1;
        /// <summary>
        /// Value the getter returns while bit 1 is clear.
        /// </summary>
        private readonly static ulong ParticleNameIndexDefaultValue = 0UL;

        private ulong particleNameIndex_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong ParticleNameIndex {
          // The getter returns the backing field only while bit 1 is set, so a value left behind
          // after ClearParticleNameIndex is never seen.
          get { if ((_hasBits0 & 1) != 0) { return particleNameIndex_; } else { return ParticleNameIndexDefaultValue; } }
          set {
            // Setting any value, 0 included, marks the field present, and InternalWriteTo will
            // then write it.
            _hasBits0 |= 1;
            particleNameIndex_ = value;
          }
        }
        /// <summary>Gets whether the "particle_name_index" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasParticleNameIndex {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "particle_name_index" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearParticleNameIndex() {
          // Clears only the presence bit and leaves the backing field as it is; for example, 3 &
          // ~1 gives 2, which keeps AttachType set.
          _hasBits0 &= ~1;
        }

        /// <summary>Field number for the "attach_type" field.</summary>
        public const int AttachTypeFieldNumber = 2;
        private readonly static int AttachTypeDefaultValue = 0;

        private int attachType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int AttachType {
          // An unset AttachType reads as 0, the same as one explicitly set to 0; only
          // HasAttachType tells the two apart.
          get { if ((_hasBits0 & 2) != 0) { return attachType_; } else { return AttachTypeDefaultValue; } }
          set {
            _hasBits0 |= 2;
            attachType_ = value;
          }
        }
        /// <summary>Gets whether the "attach_type" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasAttachType {
          get { return (_hasBits0 & 2) != 0; }
        }
        /// <summary>Clears the value of the "attach_type" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearAttachType() {
          _hasBits0 &= ~2;
        }

        /// <summary>Field number for the "entity_handle" field.</summary>
        public const int EntityHandleFieldNumber = 3;
        /// <summary>
        /// An unset EntityHandle reads as this value, not as 0.
        /// </summary>
        private readonly static uint EntityHandleDefaultValue = 16777215;

        private uint entityHandle_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint EntityHandle {
          // On a fresh instance the backing field is 0, but this getter returns 16777215 because
          // bit 4 is still clear.
          get { if ((_hasBits0 & 4) != 0) { return entityHandle_; } else { return EntityHandleDefaultValue; } }
          set {
            _hasBits0 |= 4;
            entityHandle_ = value;
          }
        }
        /// <summary>Gets whether the "entity_handle" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasEntityHandle {
          get { return (_hasBits0 & 4) != 0; }
        }
        /// <summary>Clears the value of the "entity_handle" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearEntityHandle() {
          _hasBits0 &= ~4;
        }

        /// <summary>Field number for the "entity_handle_for_modifiers" field.</summary>
        public const int EntityHandleForModifiersFieldNumber = 4;
        /// <summary>
        /// EntityHandleForModifiers uses the same non-zero value as EntityHandle when it is unset.
        /// </summary>
        private readonly static uint EntityHandleForModifiersDefaultValue = 16777215;

        private uint entityHandleForModifiers_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint EntityHandleForModifiers {
          get { if ((_hasBits0 & 8) != 0) { return entityHandleForModifiers_; } else { return EntityHandleForModifiersDefaultValue; } }
          set {
            _hasBits0 |= 8;
            entityHandleForModifiers_ = value;
          }
        }
        /// <summary>Gets whether the "entity_handle_for_modifiers" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasEntityHandleForModifiers {
          get { return (_hasBits0 & 8) != 0; }
        }
        /// <summary>Clears the value of the "entity_handle_for_modifiers" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearEntityHandleForModifiers() {
          _hasBits0 &= ~8;
        }

        /// <summary>Field number for the "apply_voice_ban_rules" field.</summary>
        public const int ApplyVoiceBanRulesFieldNumber = 5;
        private readonly static bool ApplyVoiceBanRulesDefaultValue = false;

        private bool applyVoiceBanRules_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool ApplyVoiceBanRules {
          // Bit 16 decides whether false here means "set to false" or "not present".
          get { if ((_hasBits0 & 16) != 0) { return applyVoiceBanRules_; } else { return ApplyVoiceBanRulesDefaultValue; } }
          set {
            _hasBits0 |= 16;
            applyVoiceBanRules_ = value;
          }
        }
        /// <summary>Gets whether the "apply_voice_ban_rules" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasApplyVoiceBanRules {
          get { return (_hasBits0 & 16) != 0; }
        }
        /// <summary>Clears the value of the "apply_voice_ban_rules" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearApplyVoiceBanRules() {
          _hasBits0 &= ~16;
        }

        /// <summary>Field number for the "team_behavior" field.</summary>
        public const int TeamBehaviorFieldNumber = 6;
        private readonly static int TeamBehaviorDefaultValue = 0;

        private int teamBehavior_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TeamBehavior {
          get { if ((_hasBits0 & 32) != 0) { return teamBehavior_; } else { return TeamBehaviorDefaultValue; } }
          set {
            _hasBits0 |= 32;
            teamBehavior_ = value;
          }
        }
        /// <summary>Gets whether the "team_behavior" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasTeamBehavior {
          get { return (_hasBits0 & 32) != 0; }
        }
        /// <summary>Clears the value of the "team_behavior" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearTeamBehavior() {
          _hasBits0 &= ~32;
        }

        /// <summary>Field number for the "control_point_configuration" field.</summary>
        public const int ControlPointConfigurationFieldNumber = 7;
        /// <summary>
        /// Value the getter returns while the backing field is null.
        /// </summary>
        private readonly static string ControlPointConfigurationDefaultValue = "";

        private string controlPointConfiguration_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ControlPointConfiguration {
          // A null backing field means unset, and callers then receive the empty string, never
          // null.
          get { return controlPointConfiguration_ ?? ControlPointConfigurationDefaultValue; }
          set {
            // CheckNotNull throws ArgumentNullException on null, so the field can only be unset
            // through ClearControlPointConfiguration; setting "" marks it present.
            controlPointConfiguration_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "control_point_configuration" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasControlPointConfiguration {
          // Presence for this field comes from null, not from a bit in _hasBits0.
          get { return controlPointConfiguration_ != null; }
        }
        /// <summary>Clears the value of the "control_point_configuration" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearControlPointConfiguration() {
          controlPointConfiguration_ = null;
        }

        /// <summary>Field number for the "cluster" field.</summary>
        public const int ClusterFieldNumber = 8;
        private readonly static bool ClusterDefaultValue = false;

        private bool cluster_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Cluster {
          // Bit 64 marks Cluster present; an unset Cluster reads as false.
          get { if ((_hasBits0 & 64) != 0) { return cluster_; } else { return ClusterDefaultValue; } }
          set {
            _hasBits0 |= 64;
            cluster_ = value;
          }
        }
        /// <summary>Gets whether the "cluster" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasCluster {
          get { return (_hasBits0 & 64) != 0; }
        }
        /// <summary>Clears the value of the "cluster" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearCluster() {
          _hasBits0 &= ~64;
        }

        /// <summary>Field number for the "endcap_time" field.</summary>
        public const int EndcapTimeFieldNumber = 9;
        private readonly static float EndcapTimeDefaultValue = 0F;

        private float endcapTime_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float EndcapTime {
          // Bit 128 marks EndcapTime present; an unset EndcapTime reads as 0.
          get { if ((_hasBits0 & 128) != 0) { return endcapTime_; } else { return EndcapTimeDefaultValue; } }
          set {
            _hasBits0 |= 128;
            endcapTime_ = value;
          }
        }
        /// <summary>Gets whether the "endcap_time" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasEndcapTime {
          get { return (_hasBits0 & 128) != 0; }
        }
        /// <summary>Clears the value of the "endcap_time" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearEndcapTime() {
          _hasBits0 &= ~128;
        }

        /// <summary>Field number for the "aggregation_position" field.</summary>
        public const int AggregationPositionFieldNumber = 10;
        /// <summary>
        /// Null means the nested vector is absent; unlike the scalar fields, the getter gives back
        /// null rather than a default instance, so callers must check before reading it.
        /// </summary>
        private global::CMsgVector aggregationPosition_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CMsgVector AggregationPosition {
          get { return aggregationPosition_; }
          set {
            // Null is accepted and removes the nested vector, which then is neither written nor
            // counted in the size.
            aggregationPosition_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          // The as cast turns any object that is not a CreateParticle into null, which the typed
          // overload answers with false.
          return Equals(other as CreateParticle);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CreateParticle other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Fields are compared through their getters, so an unset field compares as its default
          // value; for example, an unset EntityHandle equals one set to 16777215.
          if (ParticleNameIndex != other.ParticleNameIndex) return false;
          if (AttachType != other.AttachType) return false;
          if (EntityHandle != other.EntityHandle) return false;
          if (EntityHandleForModifiers != other.EntityHandleForModifiers) return false;
          if (ApplyVoiceBanRules != other.ApplyVoiceBanRules) return false;
          if (TeamBehavior != other.TeamBehavior) return false;
          // For strings, != compares values, not references, and an unset value reads as "".
          if (ControlPointConfiguration != other.ControlPointConfiguration) return false;
          if (Cluster != other.Cluster) return false;
          // EndcapTime values are compared by their bit patterns, so two NaNs with the same bits
          // are equal and 0 and -0 are not.
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(EndcapTime, other.EndcapTime)) return false;
          // object.Equals is true when both vectors are null, false when only one is, and
          // otherwise calls CMsgVector's own Equals.
          if (!object.Equals(AggregationPosition, other.AggregationPosition)) return false;
          return object.Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Starts at 1 and XORs in only the fields that are present, plus the nested vector and
          // the unknown fields when they are non-null.
          int hash = 1;
          if (HasParticleNameIndex) hash ^= ParticleNameIndex.GetHashCode();
          if (HasAttachType) hash ^= AttachType.GetHashCode();
          if (HasEntityHandle) hash ^= EntityHandle.GetHashCode();
          if (HasEntityHandleForModifiers) hash ^= EntityHandleForModifiers.GetHashCode();
          if (HasApplyVoiceBanRules) hash ^= ApplyVoiceBanRules.GetHashCode();
          if (HasTeamBehavior) hash ^= TeamBehavior.GetHashCode();
          if (HasControlPointConfiguration) hash ^= ControlPointConfiguration.GetHashCode();
          if (HasCluster) hash ^= Cluster.GetHashCode();
          if (HasEndcapTime) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(EndcapTime);
          if (aggregationPosition_ != null) hash ^= AggregationPosition.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          // Formats the message as JSON for diagnostics.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // WriteRawMessage calls back into InternalWriteTo, which holds the per-field logic.
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (HasParticleNameIndex) {
            // A protobuf tag is (field number << 3) | wire type; 9 is (1 << 3) | 1, the fixed64
            // type, so the index is always written as eight bytes.
            output.WriteRawTag(9);
            output.WriteFixed64(ParticleNameIndex);
          }
          if (HasAttachType) {
            // 16 is (2 << 3) | 0, so AttachType is written as a varint.
            output.WriteRawTag(16);
            output.WriteInt32(AttachType);
          }
          if (HasEntityHandle) {
            // 24 and 32 are fields 3 and 4 as varints; an entity handle is written whenever its
            // bit is set, even if it holds the default.
            output.WriteRawTag(24);
            output.WriteUInt32(EntityHandle);
          }
          if (HasEntityHandleForModifiers) {
            output.WriteRawTag(32);
            output.WriteUInt32(EntityHandleForModifiers);
          }
          if (HasApplyVoiceBanRules) {
            // 40 is (5 << 3) | 0; a bool goes out as a one-byte varint.
            output.WriteRawTag(40);
            output.WriteBool(ApplyVoiceBanRules);
          }
          if (HasTeamBehavior) {
            output.WriteRawTag(48);
            output.WriteInt32(TeamBehavior);
          }
          if (HasControlPointConfiguration) {
            // 58 is (7 << 3) | 2, length-delimited, so the string's byte length is written before
            // its UTF-8 bytes.
            output.WriteRawTag(58);
            output.WriteString(ControlPointConfiguration);
          }
          if (HasCluster) {
            output.WriteRawTag(64);
            output.WriteBool(Cluster);
          }
          if (HasEndcapTime) {
            // 77 is (9 << 3) | 5, the fixed32 type, four bytes for the float.
            output.WriteRawTag(77);
            output.WriteFloat(EndcapTime);
          }
          if (aggregationPosition_ != null) {
            // 82 is (10 << 3) | 2; WriteMessage writes the nested vector's length before its body.
            output.WriteRawTag(82);
            output.WriteMessage(AggregationPosition);
          }
          if (_unknownFields != null) {
            // Unknown fields kept from parsing are written last, after all known fields.
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // Each term must match the bytes InternalWriteTo writes for the same field, or the
          // length prefix a parent writes for this message would not fit its body.
          int size = 0;
          if (HasParticleNameIndex) {
            // One tag byte plus eight fixed64 bytes, whatever the value.
            size += 1 + 8;
          }
          if (HasAttachType) {
            // Negative int32 values are sign-extended to 64 bits and take 10 varint bytes; for
            // example, AttachType 5 counts 1 + 1 = 2 bytes and -1 counts 1 + 10 = 11.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttachType);
          }
          if (HasEntityHandle) {
            // Varint bytes carry seven bits each; 16777215 needs 24 bits, so it takes 4 bytes, for
            // 5 with the tag.
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EntityHandle);
          }
          if (HasEntityHandleForModifiers) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EntityHandleForModifiers);
          }
          if (HasApplyVoiceBanRules) {
            // A bool is always one varint byte, so two bytes with the tag.
            size += 1 + 1;
          }
          if (HasTeamBehavior) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamBehavior);
          }
          if (HasControlPointConfiguration) {
            // ComputeStringSize includes the length prefix; for example, "ab" takes 1 + 2 = 3
            // bytes, and 4 with the tag.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ControlPointConfiguration);
          }
          if (HasCluster) {
            size += 1 + 1;
          }
          if (HasEndcapTime) {
            // One tag byte plus four fixed32 bytes for the float.
            size += 1 + 4;
          }
          if (aggregationPosition_ != null) {
            // ComputeMessageSize includes the nested message's length prefix as well as its body.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(AggregationPosition);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CreateParticle other) {
          // A null source is ignored.
          if (other == null) {
            return;
          }
          // Only fields present in the source overwrite this instance; absent ones leave the
          // current values and presence bits as they are.
          if (other.HasParticleNameIndex) {
            ParticleNameIndex = other.ParticleNameIndex;
          }
          if (other.HasAttachType) {
            AttachType = other.AttachType;
          }
          if (other.HasEntityHandle) {
            EntityHandle = other.EntityHandle;
          }
          if (other.HasEntityHandleForModifiers) {
            EntityHandleForModifiers = other.EntityHandleForModifiers;
          }
          if (other.HasApplyVoiceBanRules) {
            ApplyVoiceBanRules = other.ApplyVoiceBanRules;
          }
          if (other.HasTeamBehavior) {
            TeamBehavior = other.TeamBehavior;
          }
          if (other.HasControlPointConfiguration) {
            // Assigning through the property marks the field present here too; the source's string
            // is non-null because HasControlPointConfiguration was true.
            ControlPointConfiguration = other.ControlPointConfiguration;
          }
          if (other.HasCluster) {
            Cluster = other.Cluster;
          }
          if (other.HasEndcapTime) {
            EndcapTime = other.EndcapTime;
          }
          // The nested vector is merged field by field rather than replaced, and a new one is made
          // when this instance has none, so the source's object is never shared.
          if (other.aggregationPosition_ != null) {
            if (aggregationPosition_ == null) {
              AggregationPosition = new global::CMsgVector();
            }
            AggregationPosition.MergeFrom(other.AggregationPosition);
          }
          // The source's unknown fields are added to this instance's own.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          // ReadRawMessage drives the parse through InternalMergeFrom below.
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // ReadTag returns 0 at the end of the input or of the current length limit, which ends
          // the loop.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // The switch is on the full tag, wire type included, so a known field number
                // arriving with an unexpected wire type also lands here and is kept as an unknown
                // field.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 9: {
                // Each setter marks the field present; when a tag appears more than once, the last
                // value read wins.
                ParticleNameIndex = input.ReadFixed64();
                break;
              }
              case 16: {
                AttachType = input.ReadInt32();
                break;
              }
              case 24: {
                EntityHandle = input.ReadUInt32();
                break;
              }
              case 32: {
                EntityHandleForModifiers = input.ReadUInt32();
                break;
              }
              case 40: {
                ApplyVoiceBanRules = input.ReadBool();
                break;
              }
              case 48: {
                TeamBehavior = input.ReadInt32();
                break;
              }
              case 58: {
                // ReadString reads a length prefix and decodes that many bytes as UTF-8.
                ControlPointConfiguration = input.ReadString();
                break;
              }
              case 64: {
                Cluster = input.ReadBool();
                break;
              }
              case 77: {
                // ReadFloat reads four little-endian bytes, matching wire type 5.
                EndcapTime = input.ReadFloat();
                break;
              }
              case 82: {
                // When tag 82 appears more than once, the later occurrence merges into the vector
                // already read instead of replacing it.
                if (aggregationPosition_ == null) {
                  AggregationPosition = new global::CMsgVector();
                }
                input.ReadMessage(AggregationPosition);
                break;
              }
            }
          }
        }

        /// <summary>
        /// Shared parser whose factory gives each parse a new empty CreateParticle.
        /// </summary>
        private static readonly pb::MessageParser<CreateParticle> _parser = new pb::MessageParser<CreateParticle>(() => new CreateParticle());
      }

      /// <summary>
      /// Message that destroys a particle effect, with one optional bool kept in bit 1 of
      /// _hasBits0.
      /// </summary>
      public sealed class DestroyParticle : pb::IMessage<DestroyParticle>, pb::IBufferMessage {
        private pb::UnknownFieldSet _unknownFields;
        private int _hasBits0;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<DestroyParticle> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Position 2 in the parent's nested-type list.
          get { return global::CUserMsg_ParticleManager.Descriptor.NestedTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DestroyParticle() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DestroyParticle(DestroyParticle other) : this() {
          // Copying _hasBits0 keeps whether DestroyImmediately was set, not only its value.
          _hasBits0 = other._hasBits0;
          destroyImmediately_ = other.destroyImmediately_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DestroyParticle Clone() {
          return new DestroyParticle(this);
        }

        /// <summary>Field number for the "destroy_immediately" field.</summary>
        public const int DestroyImmediatelyFieldNumber = 1;
        private readonly static bool DestroyImmediatelyDefaultValue = false;

        private bool destroyImmediately_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool DestroyImmediately {
          // An unset DestroyImmediately reads as false; HasDestroyImmediately tells it apart from
          // an explicit false.
          get { if ((_hasBits0 & 1) != 0) { return destroyImmediately_; } else { return DestroyImmediatelyDefaultValue; } }
          set {
            _hasBits0 |= 1;
            destroyImmediately_ = value;
          }
        }
        /// <summary>Gets whether the "destroy_immediately" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasDestroyImmediately {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "destroy_immediately" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearDestroyImmediately() {
          // Clears only the presence bit; the backing value stays but is hidden by the getter.
          _hasBits0 &= ~1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as DestroyParticle);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(DestroyParticle other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compares through the getter, so unset and explicitly false compare equal.
          if (DestroyImmediately != other.DestroyImmediately) return false;
          return object.Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Only a present DestroyImmediately is mixed into the hash.
          if (HasDestroyImmediately) hash ^= DestroyImmediately.GetHashCode();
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
          if (HasDestroyImmediately) {
            // 8 is (1 << 3) | 0, so the bool is written as a one-byte varint.
            output.WriteRawTag(8);
            output.WriteBool(DestroyImmediately);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (HasDestroyImmediately) {
            // Two bytes whenever the bit is set, false included; an unset field costs nothing.
            size += 1 + 1;
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(DestroyParticle other) {
          if (other == null) {
            return;
          }
          // Only a present DestroyImmediately in the source overwrites this instance's value.
          if (other.HasDestroyImmediately) {
            DestroyImmediately = other.DestroyImmediately;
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
                // Any tag other than 8 is kept as an unknown field and written out again later.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                // When tag 8 appears more than once, the last value read wins.
                DestroyImmediately = input.ReadBool();
                break;
              }
            }
          }
        }

        /// <summary>
        /// Shared parser whose factory gives each parse a new empty DestroyParticle.
        /// </summary>
        private static readonly pb::MessageParser<DestroyParticle> _parser = new pb::MessageParser<DestroyParticle>(() => new DestroyParticle());
      }

      public sealed partial class DestroyParticleInvolving : pb::IMessage<DestroyParticleInvolving>, pb::IBufferMessage {
        /// <summary>
        /// Message that destroys the particle effects tied to an entity; it carries
        /// DestroyImmediately and the field numbered 3, with presence bits in _hasBits0.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        private int _hasBits0;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<DestroyParticleInvolving> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Position 3 in the parent's nested-type list.
          get { return global::CUserMsg_ParticleManager.Descriptor.NestedTypes[3]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DestroyParticleInvolving() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DestroyParticleInvolving(DestroyParticleInvolving other) : this() {
          // Copies the presence bits together with both backing fields, so the copy reports the
          // same set fields as the source.
          _hasBits0 = other._hasBits0;
          destroyImmediately_ = other.destroyImmediately_;
          entityHandle_ = other.entityHandle_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DestroyParticleInvolving Clone() {
          return new DestroyParticleInvolving(this);
        }

        /// <summary>Field number for the "destroy_immediately" field.</summary>
        public const int DestroyImmediatelyFieldNumber = 1;

        private bool destroyImmediately_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool DestroyImmediately {
          // Returns the backing value only while bit 1 is set, the same scheme as the other
          // messages.
          get { if ((_hasBits0 & 1) != 0) { return destroyImmediately_; } else { return DestroyImmediatelyDefaultValue; } }
          set {
            _hasBits0 |= 1;
            destroyImmediately_ = value;
          }
        }
        /// <summary>Gets whether the "destroy_immediately" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasDestroyImmediately {
          get { return (_hasBits0 & 1) != 0; }
        }

        /// <summary>Field number for the "entity_handle" field.</summary>
        public const int EntityHandleFieldNumber = 3;

        /// <summary>
        /// Backing value for field number 3, which the copy constructor carries over together with
        /// the presence bits.
        /// </summary>
        private uint entityHandle_;
      }
    }
    #endregion
  }
  #endregion


#endregion Designer generated code
