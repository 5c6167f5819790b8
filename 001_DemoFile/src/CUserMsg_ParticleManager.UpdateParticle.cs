/*
 * Defines protobuf message classes nested in CUserMsg_ParticleManager.Types for particle updates:
 * a control point offset made of a position and angles, an entity binding with attachment data and
 * optional fallback and offset transforms, a fallback position, and a frozen flag with a
 * transition duration. Each class records which scalar fields are set in a private _hasBits0
 * bitmask, and treats a message field as set when its reference is non-null. Every read, write,
 * size, equality and merge path checks that same presence. Serialization runs WriteTo →
 * IBufferMessage.InternalWriteTo, and parsing runs MergeFrom(CodedInputStream) or Parser →
 * IBufferMessage.InternalMergeFrom. CalculateSize must count exactly the bytes InternalWriteTo
 * emits, and tags the parser does not recognize are kept in _unknownFields and written back
 * unchanged.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

  public sealed partial class CUserMsg_ParticleManager : pb::IExtendableMessage<CUserMsg_ParticleManager>
  {
    public static partial class Types {
      /// <summary>
      /// Tell this particle's control point that it should fall back on another position in 3D space
      /// if other methods of controlpoint positioning fail
      /// </summary>
      public sealed partial class UpdateParticleFallback : pb::IMessage<UpdateParticleFallback>
      , pb::IBufferMessage
      {
        /// <summary>
        /// Shared parser instance; for each parse its factory builds an empty
        /// UpdateParticleFallback, which the parser then fills from input.
        /// </summary>
        static readonly pb::MessageParser<UpdateParticleFallback> _parser = new pb::MessageParser<UpdateParticleFallback>(() => new UpdateParticleFallback());

        /// <summary>
        /// Value reported for control_point while that field is absent; zero matches the protobuf
        /// default for int32.
        /// </summary>
        private static readonly int ControlPointDefaultValue = 0;
      }

      /// <summary>
      /// Move this particle's control point by some physical offset
      /// </summary>
      public sealed partial class UpdateParticleOffset : pb::IMessage<UpdateParticleOffset>
      , pb::IBufferMessage
      {
        /// <summary>
        /// One parser is shared by all callers; each parse gets a fresh instance from the factory,
        /// so parsed messages never share state.
        /// </summary>
        private static readonly pb::MessageParser<UpdateParticleOffset> _parser = new pb::MessageParser<UpdateParticleOffset>(() => new UpdateParticleOffset());
        /// <summary>
        /// Holds fields read from input whose tag matches no case in InternalMergeFrom. It stays
        /// null until the first such field, and null means there is nothing extra to write, hash or
        /// compare.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Presence bitmask for scalar fields; only bit 1 (control_point) is used here.
        /// OriginOffset and AngleOffset count as present when they are non-null.
        /// </summary>
        private int _hasBits0;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<UpdateParticleOffset> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::CUserMsg_ParticleManager.Descriptor.NestedTypes[10]; }
        }

        /// <summary>
        /// Explicit interface member that lets code holding a plain IMessage reach the same static
        /// descriptor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UpdateParticleOffset() {
        }

        /// <summary>
        /// Copy constructor behind Clone: scalars and the presence mask are copied as values, while
        /// nested messages and unknown fields are cloned, so editing the copy never alters the
        /// source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UpdateParticleOffset(UpdateParticleOffset other) : this() {
          // Copying the mask keeps set and unset state intact. If the source's ControlPoint was
          // never set, the copy's HasControlPoint is also false, even though controlPoint_ itself
          // is copied.
          _hasBits0 = other._hasBits0;
          controlPoint_ = other.controlPoint_;
          // A null source offset stays null in the copy, so the field stays absent instead of
          // becoming an empty vector that would then be serialized.
          originOffset_ = other.originOffset_ != null ? other.originOffset_.Clone() : null;
          angleOffset_ = other.angleOffset_ != null ? other.angleOffset_.Clone() : null;
          // Keeps unrecognized fields, so a cloned message writes the same bytes as its source.
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UpdateParticleOffset Clone() {
          return new UpdateParticleOffset(this);
        }

        /// <summary>Field number for the "control_point" field.</summary>
        public const int ControlPointFieldNumber = 1;

        /// <summary>Field number for the "origin_offset" field.</summary>
        public const int OriginOffsetFieldNumber = 2;

        /// <summary>Field number for the "angle_offset" field.</summary>
        public const int AngleOffsetFieldNumber = 3;
        /// <summary>
        /// Reported by ControlPoint whenever bit 1 of _hasBits0 is clear; the stored controlPoint_
        /// is ignored in that case.
        /// </summary>
        private readonly static int ControlPointDefaultValue = 0;

        private int controlPoint_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ControlPoint {
          // Presence decides the result, not the stored value. After ClearControlPoint the old
          // controlPoint_ remains in memory, but the getter returns ControlPointDefaultValue (0).
          get { if ((_hasBits0 & 1) != 0) { return controlPoint_; } else { return ControlPointDefaultValue; } }
          set {
            // Any assignment, including 0, marks the field present, so HasControlPoint becomes
            // true and the value is written on serialization even when it equals the default.
            _hasBits0 |= 1;
            controlPoint_ = value;
          }
        }
        /// <summary>Gets whether the "control_point" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasControlPoint {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "control_point" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearControlPoint() {
          // Only the presence bit is cleared; controlPoint_ keeps its old value, which does not
          // matter because every reader goes through the bit.
          _hasBits0 &= ~1;
        }

        /// <summary>
        /// Null means the field is absent; message fields have no separate presence bit.
        /// </summary>
        private global::CMsgVector originOffset_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CMsgVector OriginOffset {
          get { return originOffset_; }
          set {
            // There is no null check, so assigning null clears the field and InternalWriteTo and
            // CalculateSize then skip it.
            originOffset_ = value;
          }
        }

        /// <summary>
        /// Angle offset held as a nested CMsgQAngle; as with originOffset_, it counts as present
        /// when the reference is non-null.
        /// </summary>
        private global::CMsgQAngle angleOffset_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CMsgQAngle AngleOffset {
          get { return angleOffset_; }
          set {
            angleOffset_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          // The as-cast turns an argument of any other type into null, which the typed overload
          // answers with false.
          return Equals(other as UpdateParticleOffset);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(UpdateParticleOffset other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compared through the getter, so an unset control point and one explicitly set to 0
          // count as equal here.
          if (ControlPoint != other.ControlPoint) return false;
          // object.Equals treats two nulls as equal and null versus non-null as unequal; otherwise
          // it defers to the nested message's own Equals.
          if (!object.Equals(OriginOffset, other.OriginOffset)) return false;
          if (!object.Equals(AngleOffset, other.AngleOffset)) return false;
          // Unknown fields take part in equality, so two messages with identical known fields but
          // different unrecognized input are not equal.
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Starts at 1 and XORs in the hash of each present field only; absent message fields and
          // an unset control point add nothing.
          int hash = 1;
          if (HasControlPoint) hash ^= ControlPoint.GetHashCode();
          if (originOffset_ != null) hash ^= OriginOffset.GetHashCode();
          if (angleOffset_ != null) hash ^= AngleOffset.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          // Renders the message as JSON with the library's diagnostic formatter, meant for logging
          // and debugging rather than round-tripping.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Hands off to the buffer-based path; the stream calls back into
          // IBufferMessage.InternalWriteTo below.
          output.WriteRawMessage(this);
        }

        /// <summary>
        /// Writes the present fields in ascending field-number order. Each field is preceded by its
        /// tag, which is the field number shifted left three bits and ORed with the wire type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (HasControlPoint) {
            // Tag 8 is field 1 << 3 | wire type 0 (varint). For example, ControlPoint = 3 emits
            // the bytes 0x08 0x03.
            output.WriteRawTag(8);
            output.WriteInt32(ControlPoint);
          }
          if (originOffset_ != null) {
            // Tag 18 is field 2 << 3 | wire type 2 (length-delimited); WriteMessage writes the
            // nested vector's encoded length before its bytes.
            output.WriteRawTag(18);
            output.WriteMessage(OriginOffset);
          }
          if (angleOffset_ != null) {
            // Tag 26 is field 3 << 3 | 2, the length-delimited angle message.
            output.WriteRawTag(26);
            output.WriteMessage(AngleOffset);
          }
          if (_unknownFields != null) {
            // Unrecognized fields captured during parsing are appended after the known ones, so a
            // read-then-write round trip keeps them.
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // Must match InternalWriteTo byte for byte, because the length prefix written when this
          // message is nested inside another comes from this total.
          int size = 0;
          if (HasControlPoint) {
            // Each tag costs 1 byte because field numbers below 16 fit in a single-byte tag. A
            // negative int32 is sign-extended to 10 varint bytes, so ControlPoint = -1 costs 1 +
            // 10 = 11 bytes while ControlPoint = 3 costs 2.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ControlPoint);
          }
          if (originOffset_ != null) {
            // ComputeMessageSize counts the nested message's length prefix as well as its body.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(OriginOffset);
          }
          if (angleOffset_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(AngleOffset);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// Merges field by field: present scalars in other overwrite the ones here, nested messages
        /// are merged recursively, and fields absent in other leave the ones here untouched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(UpdateParticleOffset other) {
          // A null argument does nothing rather than raising an error.
          if (other == null) {
            return;
          }
          // Checks other's presence bit, so an unset ControlPoint in other never overwrites a
          // value set here, not even with the default 0.
          if (other.HasControlPoint) {
            ControlPoint = other.ControlPoint;
          }
          if (other.originOffset_ != null) {
            // Creates an empty vector first so the merge below has a target; a source that is
            // present but empty therefore still makes this field present.
            if (originOffset_ == null) {
              OriginOffset = new global::CMsgVector();
            }
            // Merges rather than replaces: components set only in the existing vector survive
            // unless other's vector also sets them.
            OriginOffset.MergeFrom(other.OriginOffset);
          }
          if (other.angleOffset_ != null) {
            if (angleOffset_ == null) {
              AngleOffset = new global::CMsgQAngle();
            }
            AngleOffset.MergeFrom(other.AngleOffset);
          }
          // Combines both unknown-field sets; either one may be null.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          // Parses from the coded stream by calling back into IBufferMessage.InternalMergeFrom;
          // fields already set on this instance are merged with, not reset.
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // ReadTag returns 0 at the end of the current message or input, which ends the loop;
          // each pass consumes exactly one field.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Any tag not matched below is stored as an unknown field instead of causing a
                // failure. This includes a known field number sent with an unexpected wire type,
                // such as tag 10 for field 1.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                // If tag 8 appears more than once, the last value wins because each read goes
                // through the setter.
                ControlPoint = input.ReadInt32();
                break;
              }
              case 18: {
                // Reuses an existing vector, so repeated occurrences of field 2 merge into one
                // value, as protobuf requires for embedded messages.
                if (originOffset_ == null) {
                  OriginOffset = new global::CMsgVector();
                }
                // ReadMessage reads the length prefix and limits parsing of the vector to that
                // many bytes.
                input.ReadMessage(OriginOffset);
                break;
              }
              case 26: {
                if (angleOffset_ == null) {
                  AngleOffset = new global::CMsgQAngle();
                }
                input.ReadMessage(AngleOffset);
                break;
              }
            }
          }
        }
      }

      /// <summary>
      /// Bind this particle's control point to an entity.
      /// </summary>
      public sealed partial class UpdateParticleEnt : pb::IMessage<UpdateParticleEnt>
      , pb::IBufferMessage
      {
        /// <summary>
        /// Shared parser whose factory supplies a fresh, empty UpdateParticleEnt for each parse.
        /// </summary>
        private static readonly pb::MessageParser<UpdateParticleEnt> _parser = new pb::MessageParser<UpdateParticleEnt>(() => new UpdateParticleEnt());
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Presence bits for the five scalar fields: 1 control_point, 2 entity_handle, 4
        /// attach_type, 8 attachment, 16 include_wearables. The three vector and angle fields count
        /// as present when they are non-null.
        /// </summary>
        private int _hasBits0;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<UpdateParticleEnt> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::CUserMsg_ParticleManager.Descriptor.NestedTypes[11]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UpdateParticleEnt() {
        }

        /// <summary>
        /// Copy constructor behind Clone: copies the presence mask and every scalar, and
        /// deep-clones each nested message and the unknown fields, so the copy can be edited on its
        /// own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UpdateParticleEnt(UpdateParticleEnt other) : this() {
          _hasBits0 = other._hasBits0;
          controlPoint_ = other.controlPoint_;
          entityHandle_ = other.entityHandle_;
          attachType_ = other.attachType_;
          attachment_ = other.attachment_;
          // A null nested field stays null, so its absence carries over to the copy.
          fallbackPosition_ = other.fallbackPosition_ != null ? other.fallbackPosition_.Clone() : null;
          includeWearables_ = other.includeWearables_;
          offsetPosition_ = other.offsetPosition_ != null ? other.offsetPosition_.Clone() : null;
          offsetAngles_ = other.offsetAngles_ != null ? other.offsetAngles_.Clone() : null;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UpdateParticleEnt Clone() {
          return new UpdateParticleEnt(this);
        }

        /// <summary>Field number for the "control_point" field.</summary>
        public const int ControlPointFieldNumber = 1;

        /// <summary>Field number for the "entity_handle" field.</summary>
        public const int EntityHandleFieldNumber = 2;

        /// <summary>Field number for the "attach_type" field.</summary>
        public const int AttachTypeFieldNumber = 3;

        /// <summary>Field number for the "attachment" field.</summary>
        public const int AttachmentFieldNumber = 4;

        /// <summary>Field number for the "fallback_position" field.</summary>
        public const int FallbackPositionFieldNumber = 5;

        /// <summary>Field number for the "include_wearables" field.</summary>
        public const int IncludeWearablesFieldNumber = 6;

        /// <summary>Field number for the "offset_position" field.</summary>
        public const int OffsetPositionFieldNumber = 7;

        /// <summary>Field number for the "offset_angles" field.</summary>
        public const int OffsetAnglesFieldNumber = 8;
        /// <summary>
        /// Returned by ControlPoint while bit 1 is clear.
        /// </summary>
        private readonly static int ControlPointDefaultValue = 0;

        private int controlPoint_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ControlPoint {
          get { if ((_hasBits0 & 1) != 0) { return controlPoint_; } else { return ControlPointDefaultValue; } }
          set {
            _hasBits0 |= 1;
            controlPoint_ = value;
          }
        }
        /// <summary>Gets whether the "control_point" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasControlPoint {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "control_point" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearControlPoint() {
          _hasBits0 &= ~1;
        }

        /// <summary>
        /// Reported when entity_handle is absent. Unlike the other scalar defaults it is not zero,
        /// so an unset handle and a handle explicitly set to 0 read differently.
        /// </summary>
        private readonly static uint EntityHandleDefaultValue = 16777215;

        private uint entityHandle_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint EntityHandle {
          // Bit 2 decides presence; while it is clear, the getter ignores entityHandle_ and
          // returns EntityHandleDefaultValue.
          get { if ((_hasBits0 & 2) != 0) { return entityHandle_; } else { return EntityHandleDefaultValue; } }
          set {
            // Setting the handle marks it present even when the value equals
            // EntityHandleDefaultValue, so it is then serialized.
            _hasBits0 |= 2;
            entityHandle_ = value;
          }
        }
        /// <summary>Gets whether the "entity_handle" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasEntityHandle {
          get { return (_hasBits0 & 2) != 0; }
        }
        /// <summary>Clears the value of the "entity_handle" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearEntityHandle() {
          _hasBits0 &= ~2;
        }

        /// <summary>
        /// Returned by AttachType while bit 4 is clear.
        /// </summary>
        private readonly static int AttachTypeDefaultValue = 0;

        private int attachType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int AttachType {
          // Attach type is carried as a plain int32 with no range check; any value read from input
          // is accepted as is.
          get { if ((_hasBits0 & 4) != 0) { return attachType_; } else { return AttachTypeDefaultValue; } }
          set {
            _hasBits0 |= 4;
            attachType_ = value;
          }
        }
        /// <summary>Gets whether the "attach_type" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasAttachType {
          get { return (_hasBits0 & 4) != 0; }
        }
        /// <summary>Clears the value of the "attach_type" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearAttachType() {
          _hasBits0 &= ~4;
        }

        /// <summary>
        /// Returned by Attachment while bit 8 is clear.
        /// </summary>
        private readonly static int AttachmentDefaultValue = 0;

        private int attachment_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Attachment {
          get { if ((_hasBits0 & 8) != 0) { return attachment_; } else { return AttachmentDefaultValue; } }
          set {
            _hasBits0 |= 8;
            attachment_ = value;
          }
        }
        /// <summary>Gets whether the "attachment" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasAttachment {
          get { return (_hasBits0 & 8) != 0; }
        }
        /// <summary>Clears the value of the "attachment" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearAttachment() {
          _hasBits0 &= ~8;
        }

        /// <summary>
        /// Fallback position held as a nested vector; null means absent, and assigning null through
        /// the setter clears it.
        /// </summary>
        private global::CMsgVector fallbackPosition_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CMsgVector FallbackPosition {
          get { return fallbackPosition_; }
          set {
            fallbackPosition_ = value;
          }
        }

        /// <summary>
        /// Returned by IncludeWearables while bit 16 is clear.
        /// </summary>
        private readonly static bool IncludeWearablesDefaultValue = false;

        private bool includeWearables_;
        /// <summary>
        /// If specifying an entity to attach to, optionally include its wearables in the pickable model targets
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IncludeWearables {
          // Bit 16 is the highest presence bit in use; setting false still marks the field present
          // and causes it to be written.
          get { if ((_hasBits0 & 16) != 0) { return includeWearables_; } else { return IncludeWearablesDefaultValue; } }
          set {
            _hasBits0 |= 16;
            includeWearables_ = value;
          }
        }
        /// <summary>Gets whether the "include_wearables" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasIncludeWearables {
          get { return (_hasBits0 & 16) != 0; }
        }
        /// <summary>Clears the value of the "include_wearables" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearIncludeWearables() {
          _hasBits0 &= ~16;
        }

        /// <summary>
        /// Nested position offset; it counts as present when the reference is non-null.
        /// </summary>
        private global::CMsgVector offsetPosition_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CMsgVector OffsetPosition {
          get { return offsetPosition_; }
          set {
            offsetPosition_ = value;
          }
        }

        /// <summary>
        /// Nested angle offset; it counts as present when the reference is non-null.
        /// </summary>
        private global::CMsgQAngle offsetAngles_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CMsgQAngle OffsetAngles {
          get { return offsetAngles_; }
          set {
            offsetAngles_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as UpdateParticleEnt);
        }

        /// <summary>
        /// Compares every field through its getter in field-number order, then the unknown fields,
        /// and returns at the first difference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(UpdateParticleEnt other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (ControlPoint != other.ControlPoint) return false;
          // Uses the getters, so an absent handle compares as EntityHandleDefaultValue rather than
          // as zero.
          if (EntityHandle != other.EntityHandle) return false;
          if (AttachType != other.AttachType) return false;
          if (Attachment != other.Attachment) return false;
          if (!object.Equals(FallbackPosition, other.FallbackPosition)) return false;
          // Compared by value through the getter, so an unset flag equals an explicit false.
          if (IncludeWearables != other.IncludeWearables) return false;
          if (!object.Equals(OffsetPosition, other.OffsetPosition)) return false;
          if (!object.Equals(OffsetAngles, other.OffsetAngles)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Starts at 1 and XORs in the hash of each present field; scalar presence comes from the
          // bits and message presence from non-null references.
          int hash = 1;
          if (HasControlPoint) hash ^= ControlPoint.GetHashCode();
          if (HasEntityHandle) hash ^= EntityHandle.GetHashCode();
          if (HasAttachType) hash ^= AttachType.GetHashCode();
          if (HasAttachment) hash ^= Attachment.GetHashCode();
          if (fallbackPosition_ != null) hash ^= FallbackPosition.GetHashCode();
          if (HasIncludeWearables) hash ^= IncludeWearables.GetHashCode();
          if (offsetPosition_ != null) hash ^= OffsetPosition.GetHashCode();
          if (offsetAngles_ != null) hash ^= OffsetAngles.GetHashCode();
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

        /// <summary>
        /// Emits the eight fields in field-number order, each behind its presence check, followed
        /// by any unknown fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (HasControlPoint) {
            output.WriteRawTag(8);
            output.WriteInt32(ControlPoint);
          }
          if (HasEntityHandle) {
            // Tag 16 is field 2 << 3 | 0. The handle is an unsigned varint, so it is never
            // sign-extended and takes at most 5 bytes.
            output.WriteRawTag(16);
            output.WriteUInt32(EntityHandle);
          }
          if (HasAttachType) {
            // Tag 24 is field 3, varint.
            output.WriteRawTag(24);
            output.WriteInt32(AttachType);
          }
          if (HasAttachment) {
            // Tag 32 is field 4, varint.
            output.WriteRawTag(32);
            output.WriteInt32(Attachment);
          }
          if (fallbackPosition_ != null) {
            // Tag 42 is field 5 << 3 | 2, the length-delimited fallback vector.
            output.WriteRawTag(42);
            output.WriteMessage(FallbackPosition);
          }
          if (HasIncludeWearables) {
            // Tag 48 is field 6 << 3 | 0; a bool is a single varint byte, 0 or 1.
            output.WriteRawTag(48);
            output.WriteBool(IncludeWearables);
          }
          if (offsetPosition_ != null) {
            // Tag 58 is field 7, the length-delimited offset vector.
            output.WriteRawTag(58);
            output.WriteMessage(OffsetPosition);
          }
          if (offsetAngles_ != null) {
            // Tag 66 is field 8 << 3 | 2, the length-delimited offset angles.
            output.WriteRawTag(66);
            output.WriteMessage(OffsetAngles);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // Follows InternalWriteTo branch for branch; every tag is one byte because all field
          // numbers are below 16.
          int size = 0;
          if (HasControlPoint) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ControlPoint);
          }
          if (HasEntityHandle) {
            // Unsigned varint size: for example, EntityHandle = 300 costs 1 + 2 = 3 bytes.
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EntityHandle);
          }
          if (HasAttachType) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttachType);
          }
          if (HasAttachment) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Attachment);
          }
          if (fallbackPosition_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(FallbackPosition);
          }
          if (HasIncludeWearables) {
            // A bool is always one tag byte plus one value byte, so no size computation is needed.
            size += 1 + 1;
          }
          if (offsetPosition_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(OffsetPosition);
          }
          if (offsetAngles_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(OffsetAngles);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// Same merge rules as UpdateParticleOffset.MergeFrom: present scalars in other overwrite,
        /// nested messages merge recursively and are created empty when missing here, and unknown
        /// fields combine.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(UpdateParticleEnt other) {
          if (other == null) {
            return;
          }
          if (other.HasControlPoint) {
            ControlPoint = other.ControlPoint;
          }
          if (other.HasEntityHandle) {
            // Copied only when other has bit 2 set, so other's default handle never overwrites one
            // set here.
            EntityHandle = other.EntityHandle;
          }
          if (other.HasAttachType) {
            AttachType = other.AttachType;
          }
          if (other.HasAttachment) {
            Attachment = other.Attachment;
          }
          if (other.fallbackPosition_ != null) {
            if (fallbackPosition_ == null) {
              // Creating the target before merging means a present but empty source vector still
              // marks FallbackPosition present.
              FallbackPosition = new global::CMsgVector();
            }
            FallbackPosition.MergeFrom(other.FallbackPosition);
          }
          // A set false is copied too, since presence rather than value drives the merge.
          if (other.HasIncludeWearables) {
            IncludeWearables = other.IncludeWearables;
          }
          if (other.offsetPosition_ != null) {
            if (offsetPosition_ == null) {
              OffsetPosition = new global::CMsgVector();
            }
            OffsetPosition.MergeFrom(other.OffsetPosition);
          }
          if (other.offsetAngles_ != null) {
            if (offsetAngles_ == null) {
              OffsetAngles = new global::CMsgQAngle();
            }
            OffsetAngles.MergeFrom(other.OffsetAngles);
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        /// <summary>
        /// Reads fields until ReadTag returns 0. Each known tag goes to its setter or nested
        /// message, and every other tag goes to _unknownFields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                ControlPoint = input.ReadInt32();
                break;
              }
              case 16: {
                // Tag 16 is field 2, read as a uint32 varint.
                EntityHandle = input.ReadUInt32();
                break;
              }
              case 24: {
                // Tag 24 is field 3; if it repeats, the last occurrence wins.
                AttachType = input.ReadInt32();
                break;
              }
              case 32: {
                // Tag 32 is field 4.
                Attachment = input.ReadInt32();
                break;
              }
              case 42: {
                // Tag 42 reuses an existing fallback vector, so repeated occurrences merge.
                if (fallbackPosition_ == null) {
                  FallbackPosition = new global::CMsgVector();
                }
                input.ReadMessage(FallbackPosition);
                break;
              }
              case 48: {
                // Tag 48: any nonzero varint reads as true.
                IncludeWearables = input.ReadBool();
                break;
              }
              case 58: {
                // Tag 58: the offset position is merged into any existing vector.
                if (offsetPosition_ == null) {
                  OffsetPosition = new global::CMsgVector();
                }
                input.ReadMessage(OffsetPosition);
                break;
              }
              case 66: {
                // Tag 66: the offset angles are merged into any existing angle message.
                if (offsetAngles_ == null) {
                  OffsetAngles = new global::CMsgQAngle();
                }
                input.ReadMessage(OffsetAngles);
                break;
              }
            }
          }
        }
      }

      /// <summary>
      /// Update whether this particle is frozen.
      /// </summary>
      public sealed partial class UpdateParticleSetFrozen : pb::IMessage<UpdateParticleSetFrozen>
        , pb::IBufferMessage
      {
        /// <summary>
        /// Unrecognized fields, which take part in equality and hashing; null until one is stored.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Presence bits: 1 for set_frozen, 2 for transition_duration.
        /// </summary>
        private int _hasBits0;
        /// <summary>
        /// Stored frozen flag, read only while bit 1 is set.
        /// </summary>
        private bool setFrozen_;

        /// <summary>
        /// Stored transition duration, read only while bit 2 is set; there is no range check, so
        /// negative or NaN values pass through.
        /// </summary>
        private float transitionDuration_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<UpdateParticleSetFrozen> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::CUserMsg_ParticleManager.Descriptor.NestedTypes[12]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UpdateParticleSetFrozen() {
        }

        /// <summary>
        /// Copy constructor behind Clone; both fields are value types, so only the unknown fields
        /// need cloning.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UpdateParticleSetFrozen(UpdateParticleSetFrozen other) : this() {
          // Copying the mask keeps track of which of the two fields were set.
          _hasBits0 = other._hasBits0;
          setFrozen_ = other.setFrozen_;
          transitionDuration_ = other.transitionDuration_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UpdateParticleSetFrozen Clone() {
          return new UpdateParticleSetFrozen(this);
        }

        /// <summary>Field number for the "set_frozen" field.</summary>
        public const int SetFrozenFieldNumber = 1;

        /// <summary>Field number for the "transition_duration" field.</summary>
        public const int TransitionDurationFieldNumber = 2;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool SetFrozen {
          // While bit 1 is clear the getter returns SetFrozenDefaultValue and ignores setFrozen_.
          get { if ((_hasBits0 & 1) != 0) { return setFrozen_; } else { return SetFrozenDefaultValue; } }
          set {
            // Setting false still marks the field present.
            _hasBits0 |= 1;
            setFrozen_ = value;
          }
        }
        /// <summary>Gets whether the "set_frozen" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasSetFrozen {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "set_frozen" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearSetFrozen() {
          // Clears presence only; the stored flag remains but is no longer read.
          _hasBits0 &= ~1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float TransitionDuration {
          // While bit 2 is clear the getter returns TransitionDurationDefaultValue.
          get { if ((_hasBits0 & 2) != 0) { return transitionDuration_; } else { return TransitionDurationDefaultValue; } }
          set {
            _hasBits0 |= 2;
            transitionDuration_ = value;
          }
        }
        /// <summary>Gets whether the "transition_duration" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasTransitionDuration {
          get { return (_hasBits0 & 2) != 0; }
        }
        /// <summary>Clears the value of the "transition_duration" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearTransitionDuration() {
          _hasBits0 &= ~2;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as UpdateParticleSetFrozen);
        }

        /// <summary>
        /// Compares through the getters, so unset fields compare as their defaults.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(UpdateParticleSetFrozen other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (SetFrozen != other.SetFrozen) return false;
          // The float is compared bitwise rather than with ==, so a NaN equals an identical NaN,
          // and 0.0f differs from -0.0f.
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TransitionDuration, other.TransitionDuration)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (HasSetFrozen) hash ^= SetFrozen.GetHashCode();
          // Hashes the duration with the same bitwise comparer that Equals uses.
          if (HasTransitionDuration) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TransitionDuration);
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }
      }
    }
  }
