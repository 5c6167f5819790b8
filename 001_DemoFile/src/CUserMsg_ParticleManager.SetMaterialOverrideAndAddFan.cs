/*
 * Holds two particle-effect messages and moves them to and from the protobuf binary wire format:
 * SetMaterialOverride carries an optional material name and an include-children flag, and AddFan
 * carries a force field's active flag, five optional vector sub-messages, floats, a type code, an
 * entity handle and an attachment name. Scalar presence is tracked in a bit mask, while strings
 * and sub-messages use null for "not set". Every sizer, writer, merger, comparer and copier checks
 * that presence before touching a field. Parsing loops over tags and routes unrecognised ones into
 * an unknown-field set so they survive being written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class CUserMsg_ParticleManager : pb::IExtendableMessage<CUserMsg_ParticleManager> {
  public static partial class Types {
    public sealed partial class SetMaterialOverride : pb::IMessage<SetMaterialOverride>
        , pb::IBufferMessage
    {
      /// <summary>
      /// One shared parser for every caller; its factory hands back a fresh empty
      /// SetMaterialOverride that the parser then fills by merging input into it.
      /// </summary>
      private static readonly pb::MessageParser<SetMaterialOverride> _parser = new pb::MessageParser<SetMaterialOverride>(() => new SetMaterialOverride());

      private static readonly string MaterialNameDefaultValue = "";

      /// <summary>
      /// Value reported for IncludeChildren while it has not been set, so reading an unset flag
      /// yields false rather than failing.
      /// </summary>
      private static readonly bool IncludeChildrenDefaultValue = false;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        // The total must match, byte for byte, what the writer emits for the same instance,
        // because callers use it to size buffers and to prefix nested messages with their length.
        int size = 0;
        if (HasMaterialName) {
          // One tag byte for field 1 plus the string's length prefix and UTF-8 bytes; for example,
          // a seven-byte ASCII name costs 1 + 1 + 7 = 9 bytes.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(MaterialName);
        }
        if (HasIncludeChildren) {
          // One tag byte plus one varint byte, since a bool is always encoded as 0 or 1.
          size += 1 + 1;
        }
        // Unknown fields kept from parsing are written back, so they count toward the size too.
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(SetMaterialOverride other) {
        // Merging from null is a no-op rather than an error.
        if (other == null) {
          return;
        }
        // Only fields that are set in the source overwrite this instance; unset fields in the
        // source leave the current values alone.
        if (other.HasMaterialName) {
          MaterialName = other.MaterialName;
        }
        if (other.HasIncludeChildren) {
          IncludeChildren = other.IncludeChildren;
        }
        // Combines both unknown-field sets; the result may still be null when neither side has
        // any.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        // Hands off to the buffer-based path, which ends up in InternalMergeFrom below.
        input.ReadRawMessage(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // ReadTag returns 0 at the end of the input, which ends the loop; a field that shows up
        // more than once is simply overwritten, so the last value read wins.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              // Any tag not listed below, including a known field number arriving with an
              // unexpected wire type, is stored in the unknown-field set rather than dropped.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10.
            case 10: {
              MaterialName = input.ReadString();
              break;
            }
            // Tag 16 is field 2 with wire type 0 (varint): (2 << 3) | 0 = 16.
            case 16: {
              IncludeChildren = input.ReadBool();
              break;
            }
          }
        }
      }

    }
    public sealed partial class AddFan : pb::IMessage<AddFan>
        , pb::IBufferMessage
    {
      /// <summary>
      /// Stays null until parsing or merging meets a field this class does not know.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Presence mask for the scalar fields: bit 1 Active, 2 Force, 4 Falloff, 8 PullTowardsPoint,
      /// 16 CurveMinDist, 32 CurveMaxDist, 64 FanType, 128 ConeStartRadius, 256 ConeEndRadius, 512
      /// ConeLength, 1024 EntityHandle; strings and vectors track presence by null instead.
      /// </summary>
      private int _hasBits0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<AddFan> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::CUserMsg_ParticleManager.Descriptor.NestedTypes[37]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public AddFan() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public AddFan(AddFan other) : this() {
        // Copying the mask keeps the copy's set/unset state identical to the source, not just its
        // values.
        _hasBits0 = other._hasBits0;
        active_ = other.active_;
        // Vector sub-messages are cloned, so changing the copy's bounds or origin leaves the
        // source untouched; a null stays null, so an unset vector stays unset.
        boundsMins_ = other.boundsMins_ != null ? other.boundsMins_.Clone() : null;
        boundsMaxs_ = other.boundsMaxs_ != null ? other.boundsMaxs_.Clone() : null;
        fanOrigin_ = other.fanOrigin_ != null ? other.fanOrigin_.Clone() : null;
        fanOriginOffset_ = other.fanOriginOffset_ != null ? other.fanOriginOffset_.Clone() : null;
        fanDirection_ = other.fanDirection_ != null ? other.fanDirection_.Clone() : null;
        // Floats, bools and integers are value types, so plain assignment copies them.
        force_ = other.force_;
        fanForceCurve_ = other.fanForceCurve_;
        falloff_ = other.falloff_;
        pullTowardsPoint_ = other.pullTowardsPoint_;
        curveMinDist_ = other.curveMinDist_;
        curveMaxDist_ = other.curveMaxDist_;
        fanType_ = other.fanType_;
        coneStartRadius_ = other.coneStartRadius_;
        coneEndRadius_ = other.coneEndRadius_;
        coneLength_ = other.coneLength_;
        entityHandle_ = other.entityHandle_;
        // Strings are immutable, so sharing the reference is enough.
        attachmentName_ = other.attachmentName_;
        // Clones the unknown-field set as well; a null set stays null.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public AddFan Clone() {
        return new AddFan(this);
      }

      /// <summary>Field number for the "active" field.</summary>
      public const int ActiveFieldNumber = 1;
      private bool active_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Active {
        // The stored value is returned only when bit 1 is set; otherwise the declared default is
        // returned, so an unset field still reads as a value.
        get { if ((_hasBits0 & 1) != 0) { return active_; } else { return ActiveDefaultValue; } }
        set {
          // Setting any value, even the default, marks the field present, so it will be written
          // and counted by CalculateSize.
          _hasBits0 |= 1;
          active_ = value;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasActive {
        get { return (_hasBits0 & 1) != 0; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearActive() {
        // Clears only the presence bit; the stored value stays in active_ but is hidden by the
        // getter until the field is set again.
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "bounds_mins" field.</summary>
      public const int BoundsMinsFieldNumber = 2;
      /// <summary>
      /// Sub-message fields have no presence bit; null means "not set", and the getter returns null
      /// rather than a default vector.
      /// </summary>
      private CMsgVector boundsMins_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public CMsgVector BoundsMins {
        get { return boundsMins_; }
        set {
          boundsMins_ = value;
        }
      }

      /// <summary>Field number for the "bounds_maxs" field.</summary>
      public const int BoundsMaxsFieldNumber = 3;
      private CMsgVector boundsMaxs_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public CMsgVector BoundsMaxs {
        get { return boundsMaxs_; }
        set {
          boundsMaxs_ = value;
        }
      }

      /// <summary>Field number for the "fan_origin" field.</summary>
      public const int FanOriginFieldNumber = 4;
      private CMsgVector fanOrigin_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public CMsgVector FanOrigin {
        get { return fanOrigin_; }
        set {
          fanOrigin_ = value;
        }
      }

      /// <summary>Field number for the "fan_origin_offset" field.</summary>
      public const int FanOriginOffsetFieldNumber = 5;
      private CMsgVector fanOriginOffset_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public CMsgVector FanOriginOffset {
        get { return fanOriginOffset_; }
        set {
          fanOriginOffset_ = value;
        }
      }

      /// <summary>Field number for the "fan_direction" field.</summary>
      public const int FanDirectionFieldNumber = 6;
      private CMsgVector fanDirection_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public CMsgVector FanDirection {
        get { return fanDirection_; }
        set {
          fanDirection_ = value;
        }
      }

      /// <summary>Field number for the "force" field.</summary>
      public const int ForceFieldNumber = 7;
      /// <summary>
      /// Field 7 is a 32-bit float sent as fixed32, so it always takes four bytes after its tag.
      /// </summary>
      private float force_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public float Force {
        get { if ((_hasBits0 & 2) != 0) { return force_; } else { return ForceDefaultValue; } }
        set {
          _hasBits0 |= 2;
          force_ = value;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasForce {
        get { return (_hasBits0 & 2) != 0; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearForce() {
        _hasBits0 &= ~2;
      }

      /// <summary>Field number for the "fan_force_curve" field.</summary>
      public const int FanForceCurveFieldNumber = 8;
      private string fanForceCurve_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string FanForceCurve {
        // While unset the field reads as FanForceCurveDefaultValue, but HasFanForceCurve stays
        // false.
        get { return fanForceCurve_ ?? FanForceCurveDefaultValue; }
        set {
          // Null is rejected here, because null is reserved for "not set"; use ClearFanForceCurve
          // to unset the field.
          fanForceCurve_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasFanForceCurve {
        get { return fanForceCurve_ != null; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearFanForceCurve() {
        // Going back to null restores the default on read and drops the field from the output.
        fanForceCurve_ = null;
      }

      /// <summary>Field number for the "falloff" field.</summary>
      public const int FalloffFieldNumber = 9;
      private bool falloff_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Falloff {
        get { if ((_hasBits0 & 4) != 0) { return falloff_; } else { return FalloffDefaultValue; } }
        set {
          _hasBits0 |= 4;
          falloff_ = value;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasFalloff {
        get { return (_hasBits0 & 4) != 0; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearFalloff() {
        _hasBits0 &= ~4;
      }

      /// <summary>Field number for the "pull_towards_point" field.</summary>
      public const int PullTowardsPointFieldNumber = 10;
      private bool pullTowardsPoint_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool PullTowardsPoint {
        get { if ((_hasBits0 & 8) != 0) { return pullTowardsPoint_; } else { return PullTowardsPointDefaultValue; } }
        set {
          _hasBits0 |= 8;
          pullTowardsPoint_ = value;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasPullTowardsPoint {
        get { return (_hasBits0 & 8) != 0; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearPullTowardsPoint() {
        _hasBits0 &= ~8;
      }

      /// <summary>Field number for the "curve_min_dist" field.</summary>
      public const int CurveMinDistFieldNumber = 11;
      private float curveMinDist_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public float CurveMinDist {
        get { if ((_hasBits0 & 16) != 0) { return curveMinDist_; } else { return CurveMinDistDefaultValue; } }
        set {
          _hasBits0 |= 16;
          curveMinDist_ = value;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasCurveMinDist {
        get { return (_hasBits0 & 16) != 0; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearCurveMinDist() {
        _hasBits0 &= ~16;
      }

      /// <summary>Field number for the "curve_max_dist" field.</summary>
      public const int CurveMaxDistFieldNumber = 12;
      private float curveMaxDist_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public float CurveMaxDist {
        get { if ((_hasBits0 & 32) != 0) { return curveMaxDist_; } else { return CurveMaxDistDefaultValue; } }
        set {
          _hasBits0 |= 32;
          curveMaxDist_ = value;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasCurveMaxDist {
        get { return (_hasBits0 & 32) != 0; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearCurveMaxDist() {
        _hasBits0 &= ~32;
      }

      /// <summary>Field number for the "fan_type" field.</summary>
      public const int FanTypeFieldNumber = 13;
      /// <summary>
      /// Encoded as a varint, so small values take one byte and the largest values up to five
      /// bytes.
      /// </summary>
      private uint fanType_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint FanType {
        get { if ((_hasBits0 & 64) != 0) { return fanType_; } else { return FanTypeDefaultValue; } }
        set {
          _hasBits0 |= 64;
          fanType_ = value;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasFanType {
        get { return (_hasBits0 & 64) != 0; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearFanType() {
        _hasBits0 &= ~64;
      }

      /// <summary>Field number for the "cone_start_radius" field.</summary>
      public const int ConeStartRadiusFieldNumber = 14;
      private float coneStartRadius_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public float ConeStartRadius {
        get { if ((_hasBits0 & 128) != 0) { return coneStartRadius_; } else { return ConeStartRadiusDefaultValue; } }
        set {
          _hasBits0 |= 128;
          coneStartRadius_ = value;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasConeStartRadius {
        get { return (_hasBits0 & 128) != 0; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearConeStartRadius() {
        _hasBits0 &= ~128;
      }

      /// <summary>Field number for the "cone_end_radius" field.</summary>
      public const int ConeEndRadiusFieldNumber = 15;
      private float coneEndRadius_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public float ConeEndRadius {
        get { if ((_hasBits0 & 256) != 0) { return coneEndRadius_; } else { return ConeEndRadiusDefaultValue; } }
        set {
          _hasBits0 |= 256;
          coneEndRadius_ = value;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasConeEndRadius {
        get { return (_hasBits0 & 256) != 0; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearConeEndRadius() {
        _hasBits0 &= ~256;
      }

      /// <summary>Field number for the "cone_length" field.</summary>
      public const int ConeLengthFieldNumber = 16;
      private float coneLength_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public float ConeLength {
        get { if ((_hasBits0 & 512) != 0) { return coneLength_; } else { return ConeLengthDefaultValue; } }
        set {
          _hasBits0 |= 512;
          coneLength_ = value;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasConeLength {
        get { return (_hasBits0 & 512) != 0; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearConeLength() {
        _hasBits0 &= ~512;
      }

      /// <summary>Field number for the "entity_handle" field.</summary>
      public const int EntityHandleFieldNumber = 17;
      /// <summary>
      /// Field 17 is past 15, so on the wire its tag needs two bytes.
      /// </summary>
      private uint entityHandle_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint EntityHandle {
        get { if ((_hasBits0 & 1024) != 0) { return entityHandle_; } else { return EntityHandleDefaultValue; } }
        set {
          _hasBits0 |= 1024;
          entityHandle_ = value;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasEntityHandle {
        get { return (_hasBits0 & 1024) != 0; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearEntityHandle() {
        _hasBits0 &= ~1024;
      }

      /// <summary>Field number for the "attachment_name" field.</summary>
      public const int AttachmentNameFieldNumber = 18;
      private string attachmentName_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string AttachmentName {
        get { return attachmentName_ ?? AttachmentNameDefaultValue; }
        set {
          attachmentName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasAttachmentName {
        get { return attachmentName_ != null; }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearAttachmentName() {
        attachmentName_ = null;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        // A null or non-AddFan argument becomes null through the as cast and compares unequal.
        return Equals(other as AddFan);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(AddFan other) {
        // A null argument is never equal; the same reference is always equal, which skips the
        // field walk.
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compares the getter values, so an unset scalar is compared as its default.
        if (Active != other.Active) return false;
        // object.Equals treats two null vectors as equal and otherwise falls through to
        // CMsgVector's own equality.
        if (!object.Equals(BoundsMins, other.BoundsMins)) return false;
        if (!object.Equals(BoundsMaxs, other.BoundsMaxs)) return false;
        if (!object.Equals(FanOrigin, other.FanOrigin)) return false;
        if (!object.Equals(FanOriginOffset, other.FanOriginOffset)) return false;
        if (!object.Equals(FanDirection, other.FanDirection)) return false;
        // Floats are compared bit for bit, so NaN equals an identical NaN, while 0.0 and -0.0
        // differ; this keeps Equals consistent with the float hashing below.
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Force, other.Force)) return false;
        // String comparison by value; unset strings compare as their defaults.
        if (FanForceCurve != other.FanForceCurve) return false;
        if (Falloff != other.Falloff) return false;
        if (PullTowardsPoint != other.PullTowardsPoint) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(CurveMinDist, other.CurveMinDist)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(CurveMaxDist, other.CurveMaxDist)) return false;
        if (FanType != other.FanType) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ConeStartRadius, other.ConeStartRadius)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ConeEndRadius, other.ConeEndRadius)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ConeLength, other.ConeLength)) return false;
        if (EntityHandle != other.EntityHandle) return false;
        if (AttachmentName != other.AttachmentName) return false;
        // The unknown fields must match as well, so two messages with the same known fields can
        // still differ.
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        // Starts at 1 and XORs in the hash of each present field; fields that are not set add
        // nothing.
        int hash = 1;
        if (HasActive) hash ^= Active.GetHashCode();
        // Hashes only non-null vectors, using CMsgVector's own hash.
        if (boundsMins_ != null) hash ^= BoundsMins.GetHashCode();
        if (boundsMaxs_ != null) hash ^= BoundsMaxs.GetHashCode();
        if (fanOrigin_ != null) hash ^= FanOrigin.GetHashCode();
        if (fanOriginOffset_ != null) hash ^= FanOriginOffset.GetHashCode();
        if (fanDirection_ != null) hash ^= FanDirection.GetHashCode();
        // Uses the same bitwise float comparer as Equals, so floats that compare equal also hash
        // alike.
        if (HasForce) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Force);
        if (HasFanForceCurve) hash ^= FanForceCurve.GetHashCode();
        if (HasFalloff) hash ^= Falloff.GetHashCode();
        if (HasPullTowardsPoint) hash ^= PullTowardsPoint.GetHashCode();
        if (HasCurveMinDist) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(CurveMinDist);
        if (HasCurveMaxDist) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(CurveMaxDist);
        if (HasFanType) hash ^= FanType.GetHashCode();
        if (HasConeStartRadius) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ConeStartRadius);
        if (HasConeEndRadius) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ConeEndRadius);
        if (HasConeLength) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ConeLength);
        if (HasEntityHandle) hash ^= EntityHandle.GetHashCode();
        if (HasAttachmentName) hash ^= AttachmentName.GetHashCode();
        // Unknown fields feed the hash too, matching their role in Equals.
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        // Gives a JSON-style text of the fields, meant for logs and debugging.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(pb::CodedOutputStream output) {
        // Hands off to the buffer-based writer below.
        output.WriteRawMessage(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        // Fields are written in ascending field-number order, and each one only when present; tag
        // 8 is field 1 as a varint, (1 << 3) | 0.
        if (HasActive) {
          output.WriteRawTag(8);
          output.WriteBool(Active);
        }
        if (boundsMins_ != null) {
          // Tag 18 is field 2 as length-delimited, (2 << 3) | 2; WriteMessage puts the vector's
          // length before its bytes.
          output.WriteRawTag(18);
          output.WriteMessage(BoundsMins);
        }
        if (boundsMaxs_ != null) {
          output.WriteRawTag(26);
          output.WriteMessage(BoundsMaxs);
        }
        if (fanOrigin_ != null) {
          output.WriteRawTag(34);
          output.WriteMessage(FanOrigin);
        }
        if (fanOriginOffset_ != null) {
          output.WriteRawTag(42);
          output.WriteMessage(FanOriginOffset);
        }
        if (fanDirection_ != null) {
          output.WriteRawTag(50);
          output.WriteMessage(FanDirection);
        }
        if (HasForce) {
          // Tag 61 is field 7 with wire type 5 (fixed32): (7 << 3) | 5 = 61.
          output.WriteRawTag(61);
          output.WriteFloat(Force);
        }
        if (HasFanForceCurve) {
          output.WriteRawTag(66);
          output.WriteString(FanForceCurve);
        }
        if (HasFalloff) {
          output.WriteRawTag(72);
          output.WriteBool(Falloff);
        }
        if (HasPullTowardsPoint) {
          output.WriteRawTag(80);
          output.WriteBool(PullTowardsPoint);
        }
        if (HasCurveMinDist) {
          output.WriteRawTag(93);
          output.WriteFloat(CurveMinDist);
        }
        if (HasCurveMaxDist) {
          output.WriteRawTag(101);
          output.WriteFloat(CurveMaxDist);
        }
        if (HasFanType) {
          output.WriteRawTag(104);
          output.WriteUInt32(FanType);
        }
        if (HasConeStartRadius) {
          output.WriteRawTag(117);
          output.WriteFloat(ConeStartRadius);
        }
        if (HasConeEndRadius) {
          output.WriteRawTag(125);
          output.WriteFloat(ConeEndRadius);
        }
        if (HasConeLength) {
          // Field 16 as fixed32 gives (16 << 3) | 5 = 133, which no longer fits in seven bits, so
          // it goes out as the two varint bytes 133, 1.
          output.WriteRawTag(133, 1);
          output.WriteFloat(ConeLength);
        }
        if (HasEntityHandle) {
          // Field 17 as a varint gives (17 << 3) | 0 = 136, sent as 136, 1.
          output.WriteRawTag(136, 1);
          output.WriteUInt32(EntityHandle);
        }
        if (HasAttachmentName) {
          output.WriteRawTag(146, 1);
          output.WriteString(AttachmentName);
        }
        // Unknown fields are written last, after all known fields.
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        // Each term is tag bytes plus payload, and must mirror InternalWriteTo exactly.
        int size = 0;
        if (HasActive) {
          // An active flag that is set costs 1 tag byte + 1 value byte = 2 bytes.
          size += 1 + 1;
        }
        if (boundsMins_ != null) {
          // One tag byte plus the length prefix and the encoded vector, all of which
          // ComputeMessageSize includes.
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(BoundsMins);
        }
        if (boundsMaxs_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(BoundsMaxs);
        }
        if (fanOrigin_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(FanOrigin);
        }
        if (fanOriginOffset_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(FanOriginOffset);
        }
        if (fanDirection_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(FanDirection);
        }
        if (HasForce) {
          // A set Force costs 1 + 4 = 5 bytes, whatever its value.
          size += 1 + 4;
        }
        if (HasFanForceCurve) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(FanForceCurve);
        }
        if (HasFalloff) {
          size += 1 + 1;
        }
        if (HasPullTowardsPoint) {
          size += 1 + 1;
        }
        if (HasCurveMinDist) {
          size += 1 + 4;
        }
        if (HasCurveMaxDist) {
          size += 1 + 4;
        }
        if (HasFanType) {
          // Varint width depends on the value: FanType 100 costs 1 + 1, while 300 costs 1 + 2.
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FanType);
        }
        if (HasConeStartRadius) {
          size += 1 + 4;
        }
        if (HasConeEndRadius) {
          size += 1 + 4;
        }
        if (HasConeLength) {
          // Two tag bytes because the field number is 16, plus four float bytes, for six in total.
          size += 2 + 4;
        }
        if (HasEntityHandle) {
          // Two tag bytes plus the varint, so a handle below 128 costs three bytes.
          size += 2 + pb::CodedOutputStream.ComputeUInt32Size(EntityHandle);
        }
        if (HasAttachmentName) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(AttachmentName);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(AddFan other) {
        // A null source leaves this message unchanged.
        if (other == null) {
          return;
        }
        if (other.HasActive) {
          Active = other.Active;
        }
        // Vectors are merged field by field into the existing one rather than replaced; an empty
        // vector is created first if this side has none.
        if (other.boundsMins_ != null) {
          if (boundsMins_ == null) {
            BoundsMins = new global::CMsgVector();
          }
          // After this call this side owns its own vector, and other's vector is not shared.
          BoundsMins.MergeFrom(other.BoundsMins);
        }
        if (other.boundsMaxs_ != null) {
          if (boundsMaxs_ == null) {
            BoundsMaxs = new global::CMsgVector();
          }
          BoundsMaxs.MergeFrom(other.BoundsMaxs);
        }
        if (other.fanOrigin_ != null) {
          if (fanOrigin_ == null) {
            FanOrigin = new global::CMsgVector();
          }
          FanOrigin.MergeFrom(other.FanOrigin);
        }
        if (other.fanOriginOffset_ != null) {
          if (fanOriginOffset_ == null) {
            FanOriginOffset = new global::CMsgVector();
          }
          FanOriginOffset.MergeFrom(other.FanOriginOffset);
        }
        if (other.fanDirection_ != null) {
          if (fanDirection_ == null) {
            FanDirection = new global::CMsgVector();
          }
          FanDirection.MergeFrom(other.FanDirection);
        }
        // A set float overwrites this side's value, even when it is zero.
        if (other.HasForce) {
          Force = other.Force;
        }
        if (other.HasFanForceCurve) {
          FanForceCurve = other.FanForceCurve;
        }
        if (other.HasFalloff) {
          Falloff = other.Falloff;
        }
        if (other.HasPullTowardsPoint) {
          PullTowardsPoint = other.PullTowardsPoint;
        }
        if (other.HasCurveMinDist) {
          CurveMinDist = other.CurveMinDist;
        }
        if (other.HasCurveMaxDist) {
          CurveMaxDist = other.CurveMaxDist;
        }
        if (other.HasFanType) {
          FanType = other.FanType;
        }
        if (other.HasConeStartRadius) {
          ConeStartRadius = other.ConeStartRadius;
        }
        if (other.HasConeEndRadius) {
          ConeEndRadius = other.ConeEndRadius;
        }
        if (other.HasConeLength) {
          ConeLength = other.ConeLength;
        }
        if (other.HasEntityHandle) {
          EntityHandle = other.EntityHandle;
        }
        if (other.HasAttachmentName) {
          AttachmentName = other.AttachmentName;
        }
        // Unknown fields from both sides are combined, not replaced.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        // Reads the encoded bytes into this instance, so fields already set are overwritten only
        // by those present in the input.
        input.ReadRawMessage(this);
      }

    }

  }
}
#endregion


#endregion Designer generated code
