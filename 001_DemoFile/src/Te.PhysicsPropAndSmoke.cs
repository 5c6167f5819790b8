/*
 * Holds two message classes that convert temporary-effect records between objects and the protobuf
 * wire format: a physics prop with position, motion, angles, appearance and damage fields, and a
 * smoke effect with a position and a scale. Each class tracks whether a scalar is present with
 * bits in a private int, and tracks whether a nested message is present by whether its reference
 * is null. Parsing enters through the static Parser or MergeFrom(CodedInputStream), which hand off
 * to InternalMergeFrom. Writing enters through WriteTo, which hands off to InternalWriteTo, and
 * CalculateSize predicts the byte count that InternalWriteTo produces. Tags the switch does not
 * know are kept in the unknown-field set and written back out, so a read-then-write round trip
 * keeps them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

#region Messages
/// <summary>
/// Physics-prop effect message with thirteen optional fields; scalars count as present only after a
/// setter or the parser assigns them, and nested vectors or angles count as present only while
/// non-null.
/// </summary>
public sealed class CMsgTEPhysicsProp : pb::IMessage<CMsgTEPhysicsProp>, pb::IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory creates an empty instance for each parse, which
    /// InternalMergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<CMsgTEPhysicsProp> _parser = new pb::MessageParser<CMsgTEPhysicsProp>(() => new CMsgTEPhysicsProp());
    /// <summary>
    /// Holds any tags the parser did not recognise; it stays null until the first unknown tag
    /// arrives, and every use below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the scalar fields: 1 Skin, 2 Flags, 4 Effects, 8 Color, 16 Modelindex, 32
    /// UnusedBreakmodelsnottomake, 64 Scale, 128 Dmgtype.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<CMsgTEPhysicsProp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up entry 22 in the message-type list of TeReflection.Descriptor, so this index must
      // stay in step with that list.
      get { return global::TeReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CMsgTEPhysicsProp() {
    }

    /// <summary>
    /// Copy constructor that makes a deep copy: the nested messages are cloned, so later edits to
    /// the copy's vectors leave the source unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public CMsgTEPhysicsProp(CMsgTEPhysicsProp other) : this() {
      // Copying the presence bits keeps HasX answers the same on both copies, including for fields
      // set explicitly to zero.
      _hasBits0 = other._hasBits0;
      origin_ = other.origin_ != null ? other.origin_.Clone() : null;
      velocity_ = other.velocity_ != null ? other.velocity_.Clone() : null;
      angles_ = other.angles_ != null ? other.angles_.Clone() : null;
      skin_ = other.skin_;
      flags_ = other.flags_;
      effects_ = other.effects_;
      color_ = other.color_;
      modelindex_ = other.modelindex_;
      unusedBreakmodelsnottomake_ = other.unusedBreakmodelsnottomake_;
      scale_ = other.scale_;
      dmgpos_ = other.dmgpos_ != null ? other.dmgpos_.Clone() : null;
      dmgdir_ = other.dmgdir_ != null ? other.dmgdir_.Clone() : null;
      dmgtype_ = other.dmgtype_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CMsgTEPhysicsProp Clone() {
      return new CMsgTEPhysicsProp(this);
    }

    /// <summary>Field number for the "origin" field.</summary>
    public const int OriginFieldNumber = 1;
    /// <summary>
    /// A null reference means the field is absent; there is no HasOrigin, so callers test Origin
    /// against null.
    /// </summary>
    private global::CMsgVector origin_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::CMsgVector Origin {
      get { return origin_; }
      // Nothing stops null here, and assigning null is how a nested field is removed, so it is
      // skipped on write and in the size count.
      set {
        origin_ = value;
      }
    }

    /// <summary>Field number for the "velocity" field.</summary>
    public const int VelocityFieldNumber = 2;
    private global::CMsgVector velocity_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::CMsgVector Velocity {
      get { return velocity_; }
      set {
        velocity_ = value;
      }
    }

    /// <summary>Field number for the "angles" field.</summary>
    public const int AnglesFieldNumber = 3;
    private global::CMsgQAngle angles_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::CMsgQAngle Angles {
      get { return angles_; }
      set {
        angles_ = value;
      }
    }

    /// <summary>Field number for the "skin" field.</summary>
    public const int SkinFieldNumber = 4;
    /// <summary>
    /// Skin returns this value whenever bit 1 is unset, so an unset Skin and a Skin set to 0 read
    /// the same; only HasSkin tells them apart.
    /// </summary>
    private readonly static uint SkinDefaultValue = 0;

    private uint skin_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Skin {
      // The stored skin_ is returned only when bit 1 is set; otherwise the default is returned,
      // whatever skin_ still holds.
      get { if ((_hasBits0 & 1) != 0) { return skin_; } else { return SkinDefaultValue; } }
      set {
        // Any assignment marks the field present, including 0, so even a zero value is written to
        // the wire.
        _hasBits0 |= 1;
        skin_ = value;
      }
    }
    /// <summary>Gets whether the "skin" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasSkin {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "skin" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearSkin() {
      // Only the presence bit is cleared, and skin_ keeps its old number; the getter hides it by
      // returning the default.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "flags" field.</summary>
    public const int FlagsFieldNumber = 5;
    private readonly static uint FlagsDefaultValue = 0;

    private uint flags_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Flags {
      get { if ((_hasBits0 & 2) != 0) { return flags_; } else { return FlagsDefaultValue; } }
      set {
        _hasBits0 |= 2;
        flags_ = value;
      }
    }
    /// <summary>Gets whether the "flags" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasFlags {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "flags" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearFlags() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "effects" field.</summary>
    public const int EffectsFieldNumber = 6;
    private readonly static uint EffectsDefaultValue = 0;

    private uint effects_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Effects {
      get { if ((_hasBits0 & 4) != 0) { return effects_; } else { return EffectsDefaultValue; } }
      set {
        _hasBits0 |= 4;
        effects_ = value;
      }
    }
    /// <summary>Gets whether the "effects" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasEffects {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "effects" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearEffects() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "color" field.</summary>
    public const int ColorFieldNumber = 7;
    private readonly static uint ColorDefaultValue = 0;

    private uint color_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Color {
      get { if ((_hasBits0 & 8) != 0) { return color_; } else { return ColorDefaultValue; } }
      set {
        _hasBits0 |= 8;
        color_ = value;
      }
    }
    /// <summary>Gets whether the "color" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasColor {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "color" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearColor() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "modelindex" field.</summary>
    public const int ModelindexFieldNumber = 8;
    /// <summary>
    /// Modelindex is a 64-bit field carried as fixed64, so it always takes 8 bytes on the wire
    /// whatever its value.
    /// </summary>
    private readonly static ulong ModelindexDefaultValue = 0UL;

    private ulong modelindex_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ulong Modelindex {
      get { if ((_hasBits0 & 16) != 0) { return modelindex_; } else { return ModelindexDefaultValue; } }
      set {
        _hasBits0 |= 16;
        modelindex_ = value;
      }
    }
    /// <summary>Gets whether the "modelindex" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasModelindex {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "modelindex" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearModelindex() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "unusedBreakmodelsnottomake" field.</summary>
    public const int UnusedBreakmodelsnottomakeFieldNumber = 9;
    private readonly static uint UnusedBreakmodelsnottomakeDefaultValue = 0;

    private uint unusedBreakmodelsnottomake_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint UnusedBreakmodelsnottomake {
      get { if ((_hasBits0 & 32) != 0) { return unusedBreakmodelsnottomake_; } else { return UnusedBreakmodelsnottomakeDefaultValue; } }
      set {
        _hasBits0 |= 32;
        unusedBreakmodelsnottomake_ = value;
      }
    }
    /// <summary>Gets whether the "unusedBreakmodelsnottomake" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasUnusedBreakmodelsnottomake {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "unusedBreakmodelsnottomake" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearUnusedBreakmodelsnottomake() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "scale" field.</summary>
    public const int ScaleFieldNumber = 10;
    /// <summary>
    /// Scale is a float stored as 4 fixed bytes and guarded by bit 64.
    /// </summary>
    private readonly static float ScaleDefaultValue = 0F;

    private float scale_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public float Scale {
      get { if ((_hasBits0 & 64) != 0) { return scale_; } else { return ScaleDefaultValue; } }
      set {
        _hasBits0 |= 64;
        scale_ = value;
      }
    }
    /// <summary>Gets whether the "scale" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasScale {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "scale" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearScale() {
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "dmgpos" field.</summary>
    public const int DmgposFieldNumber = 11;
    private global::CMsgVector dmgpos_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::CMsgVector Dmgpos {
      get { return dmgpos_; }
      set {
        dmgpos_ = value;
      }
    }

    /// <summary>Field number for the "dmgdir" field.</summary>
    public const int DmgdirFieldNumber = 12;
    private global::CMsgVector dmgdir_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::CMsgVector Dmgdir {
      get { return dmgdir_; }
      set {
        dmgdir_ = value;
      }
    }

    /// <summary>Field number for the "dmgtype" field.</summary>
    public const int DmgtypeFieldNumber = 13;
    /// <summary>
    /// Dmgtype is signed and sent as a plain varint, so a negative value such as -1 takes ten bytes
    /// on the wire.
    /// </summary>
    private readonly static int DmgtypeDefaultValue = 0;

    private int dmgtype_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Dmgtype {
      get { if ((_hasBits0 & 128) != 0) { return dmgtype_; } else { return DmgtypeDefaultValue; } }
      set {
        _hasBits0 |= 128;
        dmgtype_ = value;
      }
    }
    /// <summary>Gets whether the "dmgtype" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasDmgtype {
      get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "dmgtype" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearDmgtype() {
      _hasBits0 &= ~128;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as CMsgTEPhysicsProp);
    }

    /// <summary>
    /// Compares field by field through the public getters, so an unset scalar and one set to its
    /// default compare equal; unknown fields must match too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(CMsgTEPhysicsProp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null vectors as equal and a null against a non-null vector as
      // unequal; otherwise it calls the vector's own Equals.
      if (!object.Equals(Origin, other.Origin)) return false;
      if (!object.Equals(Velocity, other.Velocity)) return false;
      if (!object.Equals(Angles, other.Angles)) return false;
      if (Skin != other.Skin) return false;
      if (Flags != other.Flags) return false;
      if (Effects != other.Effects) return false;
      if (Color != other.Color) return false;
      if (Modelindex != other.Modelindex) return false;
      if (UnusedBreakmodelsnottomake != other.UnusedBreakmodelsnottomake) return false;
      // Compares the float bit patterns rather than with ==, so NaN equals an identical NaN, and
      // 0.0 and -0.0 are not equal.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Scale, other.Scale)) return false;
      if (!object.Equals(Dmgpos, other.Dmgpos)) return false;
      if (!object.Equals(Dmgdir, other.Dmgdir)) return false;
      if (Dmgtype != other.Dmgtype) return false;
      // Two null unknown-field sets are equal, so messages parsed without any stray tags still
      // match.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // XORs each present field's hash into a seed of 1, which makes the result independent of
      // field order; an unset field adds nothing.
      int hash = 1;
      if (origin_ != null) hash ^= Origin.GetHashCode();
      if (velocity_ != null) hash ^= Velocity.GetHashCode();
      if (angles_ != null) hash ^= Angles.GetHashCode();
      if (HasSkin) hash ^= Skin.GetHashCode();
      if (HasFlags) hash ^= Flags.GetHashCode();
      if (HasEffects) hash ^= Effects.GetHashCode();
      if (HasColor) hash ^= Color.GetHashCode();
      if (HasModelindex) hash ^= Modelindex.GetHashCode();
      if (HasUnusedBreakmodelsnottomake) hash ^= UnusedBreakmodelsnottomake.GetHashCode();
      // Uses the same bitwise comparer as Equals so that equal Scale values always hash the same.
      if (HasScale) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Scale);
      if (dmgpos_ != null) hash ^= Dmgpos.GetHashCode();
      if (dmgdir_ != null) hash ^= Dmgdir.GetHashCode();
      if (HasDmgtype) hash ^= Dmgtype.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Public entry point: WriteRawMessage sends the stream back to InternalWriteTo below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    /// <summary>
    /// Writes the present fields in ascending field-number order, each as a tag byte followed by
    /// its payload, and writes any unknown fields last.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (origin_ != null) {
        // Tag 10 is field 1 shifted left three bits with wire type 2 (length-delimited);
        // WriteMessage writes a length prefix and then the vector's bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Origin);
      }
      if (velocity_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Velocity);
      }
      if (angles_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Angles);
      }
      if (HasSkin) {
        // Tag 37 is 4<<3 plus wire type 5, so Skin goes out as four little-endian bytes rather
        // than as a varint.
        output.WriteRawTag(37);
        output.WriteFixed32(Skin);
      }
      if (HasFlags) {
        // Tag 40 is 5<<3 with wire type 0, so Flags is a varint and small values take fewer bytes.
        output.WriteRawTag(40);
        output.WriteUInt32(Flags);
      }
      if (HasEffects) {
        output.WriteRawTag(48);
        output.WriteUInt32(Effects);
      }
      if (HasColor) {
        // Tag 61 is 7<<3 plus 5, so Color is a fixed 4-byte field like Skin.
        output.WriteRawTag(61);
        output.WriteFixed32(Color);
      }
      if (HasModelindex) {
        // Tag 65 is 8<<3 plus wire type 1 (fixed64), which gives one tag byte and eight payload
        // bytes.
        output.WriteRawTag(65);
        output.WriteFixed64(Modelindex);
      }
      if (HasUnusedBreakmodelsnottomake) {
        output.WriteRawTag(72);
        output.WriteUInt32(UnusedBreakmodelsnottomake);
      }
      if (HasScale) {
        // Tag 85 is 10<<3 plus 5; the float is written as its 4-byte IEEE representation.
        output.WriteRawTag(85);
        output.WriteFloat(Scale);
      }
      if (dmgpos_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(Dmgpos);
      }
      if (dmgdir_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(Dmgdir);
      }
      if (HasDmgtype) {
        // Tag 104 is 13<<3 with wire type 0, the varint form that the Dmgtype field comment
        // describes.
        output.WriteRawTag(104);
        output.WriteInt32(Dmgtype);
      }
      if (_unknownFields != null) {
        // Writes the unknown tags back out with their original encoding, so data from a newer
        // schema survives re-serialising.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (origin_ != null) {
        // ComputeMessageSize counts the length prefix plus the nested body; an empty vector costs
        // 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Origin);
      }
      if (velocity_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Velocity);
      }
      if (angles_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Angles);
      }
      if (HasSkin) {
        // One tag byte plus four fixed bytes for a fixed32 value, whatever the number.
        size += 1 + 4;
      }
      if (HasFlags) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Flags);
      }
      if (HasEffects) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Effects);
      }
      if (HasColor) {
        size += 1 + 4;
      }
      if (HasModelindex) {
        // One tag byte plus eight fixed bytes gives 9 for Modelindex.
        size += 1 + 8;
      }
      if (HasUnusedBreakmodelsnottomake) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UnusedBreakmodelsnottomake);
      }
      if (HasScale) {
        size += 1 + 4;
      }
      if (dmgpos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Dmgpos);
      }
      if (dmgdir_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Dmgdir);
      }
      if (HasDmgtype) {
        // ComputeInt32Size returns 10 for negatives, so Dmgtype = -1 adds 11 bytes and Dmgtype = 5
        // adds 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dmgtype);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(CMsgTEPhysicsProp other) {
      if (other == null) {
        return;
      }
      if (other.origin_ != null) {
        // Creates an empty target before merging, so this message never shares the other message's
        // vector instance.
        if (origin_ == null) {
          Origin = new global::CMsgVector();
        }
        Origin.MergeFrom(other.Origin);
      }
      if (other.velocity_ != null) {
        if (velocity_ == null) {
          Velocity = new global::CMsgVector();
        }
        Velocity.MergeFrom(other.Velocity);
      }
      if (other.angles_ != null) {
        if (angles_ == null) {
          Angles = new global::CMsgQAngle();
        }
        Angles.MergeFrom(other.Angles);
      }
      // Goes through the public setter so the presence bit is set as well as the value.
      if (other.HasSkin) {
        Skin = other.Skin;
      }
      if (other.HasFlags) {
        Flags = other.Flags;
      }
      if (other.HasEffects) {
        Effects = other.Effects;
      }
      if (other.HasColor) {
        Color = other.Color;
      }
      if (other.HasModelindex) {
        Modelindex = other.Modelindex;
      }
      if (other.HasUnusedBreakmodelsnottomake) {
        UnusedBreakmodelsnottomake = other.UnusedBreakmodelsnottomake;
      }
      if (other.HasScale) {
        Scale = other.Scale;
      }
      if (other.dmgpos_ != null) {
        if (dmgpos_ == null) {
          Dmgpos = new global::CMsgVector();
        }
        Dmgpos.MergeFrom(other.Dmgpos);
      }
      if (other.dmgdir_ != null) {
        if (dmgdir_ == null) {
          Dmgdir = new global::CMsgVector();
        }
        Dmgdir.MergeFrom(other.Dmgdir);
      }
      if (other.HasDmgtype) {
        Dmgtype = other.Dmgtype;
      }
      // Appends the other message's unknown fields to this one's, creating the set if it is
      // needed.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the enclosing length-limited message,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: {
            // Stores the unrecognised field in _unknownFields, which the library creates on first
            // use; its payload is consumed so that parsing stays aligned.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          }
          case 10: {
            // When the same nested tag appears twice, the second occurrence is merged into the
            // first instance instead of replacing it.
            if (origin_ == null) {
              Origin = new global::CMsgVector();
            }
            input.ReadMessage(Origin);
            break;
          }
          case 18: {
            if (velocity_ == null) {
              Velocity = new global::CMsgVector();
            }
            input.ReadMessage(Velocity);
            break;
          }
          case 26: {
            if (angles_ == null) {
              Angles = new global::CMsgQAngle();
            }
            input.ReadMessage(Angles);
            break;
          }
          case 37: {
            // For scalars the last occurrence wins, because each read overwrites the value through
            // the setter.
            Skin = input.ReadFixed32();
            break;
          }
          case 40: {
            Flags = input.ReadUInt32();
            break;
          }
          case 48: {
            Effects = input.ReadUInt32();
            break;
          }
          case 61: {
            Color = input.ReadFixed32();
            break;
          }
          case 65: {
            // Reads exactly eight bytes, matching the fixed64 encoding that tag 65 declares.
            Modelindex = input.ReadFixed64();
            break;
          }
          case 72: {
            UnusedBreakmodelsnottomake = input.ReadUInt32();
            break;
          }
          case 85: {
            // Reads four bytes as a float and sets presence bit 64.
            Scale = input.ReadFloat();
            break;
          }
          case 90: {
            if (dmgpos_ == null) {
              Dmgpos = new global::CMsgVector();
            }
            input.ReadMessage(Dmgpos);
            break;
          }
          case 98: {
            if (dmgdir_ == null) {
              Dmgdir = new global::CMsgVector();
            }
            input.ReadMessage(Dmgdir);
            break;
          }
          case 104: {
            // ReadInt32 reads a varint and keeps the low 32 bits, so a ten-byte negative encoding
            // comes back as the original value.
            Dmgtype = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

/// <summary>
/// Smoke effect message with an optional vector Origin, whose presence is shown by null, and an
/// optional Scale, whose presence is shown by bit 1.
/// </summary>
public sealed class CMsgTESmoke : pb::IMessage<CMsgTESmoke>, pb::IBufferMessage
{
    private static readonly pb::MessageParser<CMsgTESmoke> _parser = new pb::MessageParser<CMsgTESmoke>(() => new CMsgTESmoke());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Only bit 1 is used here, and it marks Scale as present.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<CMsgTESmoke> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 23 of the message-type list of TeReflection.Descriptor, next to the physics-prop
      // entry.
      get { return global::TeReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CMsgTESmoke() {
    }

    /// <summary>
    /// Deep copy: Origin is cloned, and the presence bit and unknown fields are carried across.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public CMsgTESmoke(CMsgTESmoke other) : this() {
      _hasBits0 = other._hasBits0;
      origin_ = other.origin_ != null ? other.origin_.Clone() : null;
      scale_ = other.scale_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CMsgTESmoke Clone() {
      return new CMsgTESmoke(this);
    }

    /// <summary>Field number for the "origin" field.</summary>
    public const int OriginFieldNumber = 1;
    private global::CMsgVector origin_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::CMsgVector Origin {
      get { return origin_; }
      set {
        origin_ = value;
      }
    }

    /// <summary>Field number for the "scale" field.</summary>
    public const int ScaleFieldNumber = 2;
    private readonly static float ScaleDefaultValue = 0F;

    private float scale_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public float Scale {
      // Returns 0 when Scale is unset, so HasScale is the only way to tell an unset value from an
      // explicit 0.
      get { if ((_hasBits0 & 1) != 0) { return scale_; } else { return ScaleDefaultValue; } }
      set {
        _hasBits0 |= 1;
        scale_ = value;
      }
    }
    /// <summary>Gets whether the "scale" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasScale {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "scale" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearScale() {
      // Clears only the presence bit; scale_ keeps its old value, but the getter no longer returns
      // it.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as CMsgTESmoke);
    }

    /// <summary>
    /// Same rules as the physics prop: null vectors are compared by reference, Scale is compared
    /// bitwise, and unknown fields must match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(CMsgTESmoke other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Origin, other.Origin)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Scale, other.Scale)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (origin_ != null) hash ^= Origin.GetHashCode();
      // An unset Scale adds nothing to the hash, so a message holding only Origin hashes the same
      // as its Origin XORed with 1.
      if (HasScale) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Scale);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    /// <summary>
    /// Writes Origin first and then Scale, and always puts unknown fields at the end.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (origin_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Origin);
      }
      if (HasScale) {
        // Tag 21 is 2<<3 plus 5: field 2 carried as a fixed 32-bit float.
        output.WriteRawTag(21);
        output.WriteFloat(Scale);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (origin_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Origin);
      }
      if (HasScale) {
        // A message with only Scale set is 5 bytes: the tag 0x15 followed by four float bytes.
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A null argument is ignored; Origin is merged into a fresh or existing vector, and Scale is
    /// copied only when it is present in the other message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(CMsgTESmoke other) {
      if (other == null) {
        return;
      }
      if (other.origin_ != null) {
        if (origin_ == null) {
          Origin = new global::CMsgVector();
        }
        Origin.MergeFrom(other.Origin);
      }
      if (other.HasScale) {
        Scale = other.Scale;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    /// <summary>
    /// Same loop as the physics prop: tag 10 merges into Origin, tag 21 sets Scale, and anything
    /// else is kept as an unknown field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: {
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          }
          case 10: {
            if (origin_ == null) {
              Origin = new global::CMsgVector();
            }
            input.ReadMessage(Origin);
            break;
          }
          case 21: {
            // A repeated tag 21 overwrites the earlier Scale, so the last value in the stream
            // wins.
            Scale = input.ReadFloat();
            break;
          }
        }
      }
    }
  }
  #endregion
#endregion Designer generated code
