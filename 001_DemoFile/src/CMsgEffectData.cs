/*
 * Holds one effect record: four optional nested messages for positions and angles, and fifteen
 * optional scalar fields whose presence is tracked one bit each in _hasBits0. Parsing through
 * Parser or MergeFrom turns each tag into a setter call, and the setter marks the field present.
 * InternalWriteTo and CalculateSize emit only present fields and non-null nested messages, so the
 * two must apply the same checks in the same way. The copy constructor, Equals, GetHashCode and
 * MergeFrom also depend on those bits and null checks, so a new field has to be added to each of
 * them and to the parse switch.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed class CMsgEffectData : pb::IMessage<CMsgEffectData>
    , pb::IBufferMessage
{
  /// <summary>
  /// One shared parser for the type. Its factory builds a fresh empty instance for every parse, so
  /// parsed messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<CMsgEffectData> _parser = new pb::MessageParser<CMsgEffectData>(() => new CMsgEffectData());
  /// <summary>
  /// Stays null until a tag that the switch does not recognise is read. The tags kept here are
  /// written back out by InternalWriteTo and counted by CalculateSize.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the scalar fields, from 1 for Entity up to 16384 for Attachmentname, one
  /// doubling per field in field-number order. Nested message fields have no bit; a null reference
  /// marks them absent.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgEffectData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TeReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgEffectData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgEffectData(CMsgEffectData other) : this() {
    // The bits are copied as they stand, so the clone reports the same HasX answers even for
    // backing values that were set and later cleared.
    _hasBits0 = other._hasBits0;
    // Nested messages are deep-cloned, so changing the copy's Origin does not change the
    // original's. A null source stays null.
    origin_ = other.origin_ != null ? other.origin_.Clone() : null;
    start_ = other.start_ != null ? other.start_.Clone() : null;
    normal_ = other.normal_ != null ? other.normal_.Clone() : null;
    angles_ = other.angles_ != null ? other.angles_.Clone() : null;
    entity_ = other.entity_;
    otherentity_ = other.otherentity_;
    scale_ = other.scale_;
    magnitude_ = other.magnitude_;
    radius_ = other.radius_;
    surfaceprop_ = other.surfaceprop_;
    effectindex_ = other.effectindex_;
    damagetype_ = other.damagetype_;
    material_ = other.material_;
    hitbox_ = other.hitbox_;
    color_ = other.color_;
    flags_ = other.flags_;
    attachmentindex_ = other.attachmentindex_;
    effectname_ = other.effectname_;
    attachmentname_ = other.attachmentname_;
    // Unknown fields are cloned too, so both objects can be changed on their own.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgEffectData Clone() {
    return new CMsgEffectData(this);
  }

  /// <summary>
  /// Field 1 with wire type 2 (length-delimited) gives tag (1 &lt;&lt; 3) | 2 = 10, the value used
  /// by InternalWriteTo and the parse switch.
  /// </summary>
  public const int OriginFieldNumber = 1;
  private CMsgVector origin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgVector Origin {
    get { return origin_; }
    set {
      // Assigning null makes the field absent, because presence for nested messages is only the
      // null check.
      origin_ = value;
    }
  }

  public const int StartFieldNumber = 2;
  private CMsgVector start_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgVector Start {
    get { return start_; }
    set {
      start_ = value;
    }
  }

  public const int NormalFieldNumber = 3;
  private CMsgVector normal_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgVector Normal {
    get { return normal_; }
    set {
      normal_ = value;
    }
  }

  public const int AnglesFieldNumber = 4;
  private CMsgQAngle angles_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgQAngle Angles {
    get { return angles_; }
    set {
      angles_ = value;
    }
  }

  public const int EntityFieldNumber = 5;
  /// <summary>
  /// Returned by Entity while bit 1 is clear, so a fresh message reads 16777215 here rather than 0.
  /// </summary>
  private readonly static uint EntityDefaultValue = 16777215;

  private uint entity_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Entity {
    // The getter checks the bit before trusting entity_, so a stale value left by ClearEntity is
    // never returned.
    get { if ((_hasBits0 & 1) != 0) { return entity_; } else { return EntityDefaultValue; } }
    set {
      _hasBits0 |= 1;
      entity_ = value;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEntity {
    get { return (_hasBits0 & 1) != 0; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEntity() {
    // Only the presence bit is cleared and entity_ keeps its old value. After this call reads
    // return the default, and the field is no longer written, hashed or merged.
    _hasBits0 &= ~1;
  }

  public const int OtherentityFieldNumber = 6;
  private readonly static uint OtherentityDefaultValue = 16777215;

  private uint otherentity_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Otherentity {
    get { if ((_hasBits0 & 2) != 0) { return otherentity_; } else { return OtherentityDefaultValue; } }
    set {
      _hasBits0 |= 2;
      otherentity_ = value;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasOtherentity {
    get { return (_hasBits0 & 2) != 0; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearOtherentity() {
    _hasBits0 &= ~2;
  }

  public const int ScaleFieldNumber = 7;
  /// <summary>
  /// Because the default is 0, Scale reading 0 does not show whether the field was sent; HasScale
  /// is the only way to tell.
  /// </summary>
  private readonly static float ScaleDefaultValue = 0F;

  private float scale_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Scale {
    get { if ((_hasBits0 & 4) != 0) { return scale_; } else { return ScaleDefaultValue; } }
    set {
      _hasBits0 |= 4;
      scale_ = value;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasScale {
    get { return (_hasBits0 & 4) != 0; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearScale() {
    _hasBits0 &= ~4;
  }

  public const int MagnitudeFieldNumber = 8;
  private readonly static float MagnitudeDefaultValue = 0F;

  private float magnitude_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Magnitude {
    get { if ((_hasBits0 & 8) != 0) { return magnitude_; } else { return MagnitudeDefaultValue; } }
    set {
      _hasBits0 |= 8;
      magnitude_ = value;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMagnitude {
    get { return (_hasBits0 & 8) != 0; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMagnitude() {
    _hasBits0 &= ~8;
  }

  public const int RadiusFieldNumber = 9;
  private readonly static float RadiusDefaultValue = 0F;

  private float radius_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Radius {
    get { if ((_hasBits0 & 16) != 0) { return radius_; } else { return RadiusDefaultValue; } }
    set {
      _hasBits0 |= 16;
      radius_ = value;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRadius {
    get { return (_hasBits0 & 16) != 0; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRadius() {
    _hasBits0 &= ~16;
  }

  public const int SurfacepropFieldNumber = 10;
  private readonly static uint SurfacepropDefaultValue = 0;

  private uint surfaceprop_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Surfaceprop {
    get { if ((_hasBits0 & 32) != 0) { return surfaceprop_; } else { return SurfacepropDefaultValue; } }
    set {
      _hasBits0 |= 32;
      surfaceprop_ = value;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSurfaceprop {
    get { return (_hasBits0 & 32) != 0; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSurfaceprop() {
    _hasBits0 &= ~32;
  }

  public const int EffectindexFieldNumber = 11;
  private readonly static ulong EffectindexDefaultValue = 0UL;

  /// <summary>
  /// The only 64-bit field. It is written as fixed 8 bytes, not as a varint.
  /// </summary>
  private ulong effectindex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Effectindex {
    get { if ((_hasBits0 & 64) != 0) { return effectindex_; } else { return EffectindexDefaultValue; } }
    set {
      _hasBits0 |= 64;
      effectindex_ = value;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEffectindex {
    get { return (_hasBits0 & 64) != 0; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEffectindex() {
    _hasBits0 &= ~64;
  }

  public const int DamagetypeFieldNumber = 12;
  private readonly static uint DamagetypeDefaultValue = 0;

  private uint damagetype_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Damagetype {
    get { if ((_hasBits0 & 128) != 0) { return damagetype_; } else { return DamagetypeDefaultValue; } }
    set {
      _hasBits0 |= 128;
      damagetype_ = value;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasDamagetype {
    get { return (_hasBits0 & 128) != 0; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearDamagetype() {
    _hasBits0 &= ~128;
  }

  public const int MaterialFieldNumber = 13;
  private readonly static uint MaterialDefaultValue = 0;

  private uint material_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Material {
    get { if ((_hasBits0 & 256) != 0) { return material_; } else { return MaterialDefaultValue; } }
    set {
      _hasBits0 |= 256;
      material_ = value;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMaterial {
    get { return (_hasBits0 & 256) != 0; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMaterial() {
    _hasBits0 &= ~256;
  }

  public const int HitboxFieldNumber = 14;
  private readonly static uint HitboxDefaultValue = 0;

  private uint hitbox_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Hitbox {
    get { if ((_hasBits0 & 512) != 0) { return hitbox_; } else { return HitboxDefaultValue; } }
    set {
      _hasBits0 |= 512;
      hitbox_ = value;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasHitbox {
    get { return (_hasBits0 & 512) != 0; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearHitbox() {
    _hasBits0 &= ~512;
  }

  public const int ColorFieldNumber = 15;
  private readonly static uint ColorDefaultValue = 0;

  private uint color_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Color {
    get { if ((_hasBits0 & 1024) != 0) { return color_; } else { return ColorDefaultValue; } }
    set {
      _hasBits0 |= 1024;
      color_ = value;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasColor {
    get { return (_hasBits0 & 1024) != 0; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearColor() {
    _hasBits0 &= ~1024;
  }

  public const int FlagsFieldNumber = 16;
  private readonly static uint FlagsDefaultValue = 0;

  private uint flags_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Flags {
    get { if ((_hasBits0 & 2048) != 0) { return flags_; } else { return FlagsDefaultValue; } }
    set {
      _hasBits0 |= 2048;
      flags_ = value;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasFlags {
    get { return (_hasBits0 & 2048) != 0; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearFlags() {
    _hasBits0 &= ~2048;
  }

  public const int AttachmentindexFieldNumber = 17;
  private readonly static int AttachmentindexDefaultValue = 0;

  /// <summary>
  /// The only signed scalar. A negative value costs ten bytes on the wire because int32 varints are
  /// sign-extended to 64 bits.
  /// </summary>
  private int attachmentindex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Attachmentindex {
    get { if ((_hasBits0 & 4096) != 0) { return attachmentindex_; } else { return AttachmentindexDefaultValue; } }
    set {
      _hasBits0 |= 4096;
      attachmentindex_ = value;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasAttachmentindex {
    get { return (_hasBits0 & 4096) != 0; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearAttachmentindex() {
    _hasBits0 &= ~4096;
  }

  public const int EffectnameFieldNumber = 18;
  private readonly static uint EffectnameDefaultValue = 0;

  private uint effectname_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Effectname {
    get { if ((_hasBits0 & 8192) != 0) { return effectname_; } else { return EffectnameDefaultValue; } }
    set {
      _hasBits0 |= 8192;
      effectname_ = value;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEffectname {
    get { return (_hasBits0 & 8192) != 0; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEffectname() {
    _hasBits0 &= ~8192;
  }

  public const int AttachmentnameFieldNumber = 19;
  private readonly static uint AttachmentnameDefaultValue = 0;

  private uint attachmentname_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Attachmentname {
    get { if ((_hasBits0 & 16384) != 0) { return attachmentname_; } else { return AttachmentnameDefaultValue; } }
    set {
      _hasBits0 |= 16384;
      attachmentname_ = value;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasAttachmentname {
    get { return (_hasBits0 & 16384) != 0; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearAttachmentname() {
    _hasBits0 &= ~16384;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as cast turns any object of another type into null, which the typed overload treats as
    // unequal.
    return Equals(other as CMsgEffectData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgEffectData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals counts two nulls as equal and one null as unequal; otherwise it uses the
    // nested message's own Equals.
    if (!object.Equals(Origin, other.Origin)) return false;
    if (!object.Equals(Start, other.Start)) return false;
    if (!object.Equals(Normal, other.Normal)) return false;
    if (!object.Equals(Angles, other.Angles)) return false;
    // Scalars are compared through their getters, so presence itself is not compared: an unset
    // Entity equals one explicitly set to 16777215.
    if (Entity != other.Entity) return false;
    if (Otherentity != other.Otherentity) return false;
    // Floats are compared by bit pattern. Two NaNs with identical bits are equal, while 0.0 and
    // -0.0 are not.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Scale, other.Scale)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Magnitude, other.Magnitude)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Radius, other.Radius)) return false;
    if (Surfaceprop != other.Surfaceprop) return false;
    if (Effectindex != other.Effectindex) return false;
    if (Damagetype != other.Damagetype) return false;
    if (Material != other.Material) return false;
    if (Hitbox != other.Hitbox) return false;
    if (Color != other.Color) return false;
    if (Flags != other.Flags) return false;
    if (Attachmentindex != other.Attachmentindex) return false;
    if (Effectname != other.Effectname) return false;
    if (Attachmentname != other.Attachmentname) return false;
    // The static object.Equals is used here, so two null unknown-field sets are equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each present field; absent fields contribute nothing.
    int hash = 1;
    if (origin_ != null) hash ^= Origin.GetHashCode();
    if (start_ != null) hash ^= Start.GetHashCode();
    if (normal_ != null) hash ^= Normal.GetHashCode();
    if (angles_ != null) hash ^= Angles.GetHashCode();
    if (HasEntity) hash ^= Entity.GetHashCode();
    if (HasOtherentity) hash ^= Otherentity.GetHashCode();
    if (HasScale) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Scale);
    if (HasMagnitude) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Magnitude);
    if (HasRadius) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Radius);
    if (HasSurfaceprop) hash ^= Surfaceprop.GetHashCode();
    if (HasEffectindex) hash ^= Effectindex.GetHashCode();
    if (HasDamagetype) hash ^= Damagetype.GetHashCode();
    if (HasMaterial) hash ^= Material.GetHashCode();
    if (HasHitbox) hash ^= Hitbox.GetHashCode();
    if (HasColor) hash ^= Color.GetHashCode();
    if (HasFlags) hash ^= Flags.GetHashCode();
    if (HasAttachmentindex) hash ^= Attachmentindex.GetHashCode();
    if (HasEffectname) hash ^= Effectname.GetHashCode();
    if (HasAttachmentname) hash ^= Attachmentname.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces JSON text for debugging. It is not meant for parsing back.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage hands control to InternalWriteTo through the buffer interface.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (origin_ != null) {
      // Tag 10 is written first, then the nested message's length prefix and bytes.
      output.WriteRawTag(10);
      output.WriteMessage(Origin);
    }
    if (start_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(Start);
    }
    if (normal_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Normal);
    }
    if (angles_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(Angles);
    }
    if (HasEntity) {
      // Tag 45 is (5 << 3) | 5, which marks a fixed 32-bit value: four bytes follow, least
      // significant first.
      output.WriteRawTag(45);
      output.WriteFixed32(Entity);
    }
    if (HasOtherentity) {
      output.WriteRawTag(53);
      output.WriteFixed32(Otherentity);
    }
    if (HasScale) {
      // Tag 61 is (7 << 3) | 5; floats share the 32-bit wire type with the fixed32 fields.
      output.WriteRawTag(61);
      output.WriteFloat(Scale);
    }
    if (HasMagnitude) {
      output.WriteRawTag(69);
      output.WriteFloat(Magnitude);
    }
    if (HasRadius) {
      output.WriteRawTag(77);
      output.WriteFloat(Radius);
    }
    if (HasSurfaceprop) {
      output.WriteRawTag(85);
      output.WriteFixed32(Surfaceprop);
    }
    if (HasEffectindex) {
      // Tag 89 is (11 << 3) | 1, the 64-bit wire type, followed by eight bytes.
      output.WriteRawTag(89);
      output.WriteFixed64(Effectindex);
    }
    if (HasDamagetype) {
      // Tag 96 is (12 << 3) | 0, a varint. For example, Damagetype 300 is written as two bytes,
      // 0xAC 0x02.
      output.WriteRawTag(96);
      output.WriteUInt32(Damagetype);
    }
    if (HasMaterial) {
      output.WriteRawTag(104);
      output.WriteUInt32(Material);
    }
    if (HasHitbox) {
      output.WriteRawTag(112);
      output.WriteUInt32(Hitbox);
    }
    if (HasColor) {
      output.WriteRawTag(120);
      output.WriteUInt32(Color);
    }
    if (HasFlags) {
      // Field 16 gives tag (16 << 3) | 0 = 128. That does not fit in one varint byte, so it is
      // written as the two bytes 128 and 1.
      output.WriteRawTag(128, 1);
      output.WriteUInt32(Flags);
    }
    if (HasAttachmentindex) {
      output.WriteRawTag(136, 1);
      output.WriteInt32(Attachmentindex);
    }
    if (HasEffectname) {
      output.WriteRawTag(144, 1);
      output.WriteUInt32(Effectname);
    }
    if (HasAttachmentname) {
      output.WriteRawTag(152, 1);
      output.WriteUInt32(Attachmentname);
    }
    // Unknown fields are written after all known fields, whatever their original position in the
    // input.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must count exactly the bytes InternalWriteTo emits, with the same presence checks. Length
    // prefixes of enclosing messages rely on this total.
    int size = 0;
    if (origin_ != null) {
      // One byte covers tag 10. ComputeMessageSize adds the nested size plus its own length
      // prefix.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Origin);
    }
    if (start_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Start);
    }
    if (normal_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Normal);
    }
    if (angles_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Angles);
    }
    if (HasEntity) {
      // Fixed32 is always 1 tag byte plus 4 data bytes, whatever the value.
      size += 1 + 4;
    }
    if (HasOtherentity) {
      size += 1 + 4;
    }
    if (HasScale) {
      size += 1 + 4;
    }
    if (HasMagnitude) {
      size += 1 + 4;
    }
    if (HasRadius) {
      size += 1 + 4;
    }
    if (HasSurfaceprop) {
      size += 1 + 4;
    }
    if (HasEffectindex) {
      // Fixed64 costs 1 tag byte plus 8 data bytes.
      size += 1 + 8;
    }
    if (HasDamagetype) {
      // Varint length depends on the value. For example, 300 needs 2 bytes, so the field costs 3
      // in total.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Damagetype);
    }
    if (HasMaterial) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Material);
    }
    if (HasHitbox) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Hitbox);
    }
    if (HasColor) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Color);
    }
    if (HasFlags) {
      // Fields 16 to 19 have two-byte tags, hence 2 instead of 1.
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Flags);
    }
    if (HasAttachmentindex) {
      // A negative Attachmentindex costs 2 + 10 = 12 bytes.
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(Attachmentindex);
    }
    if (HasEffectname) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Effectname);
    }
    if (HasAttachmentname) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Attachmentname);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgEffectData other) {
    // Merging null changes nothing.
    if (other == null) {
      return;
    }
    if (other.origin_ != null) {
      // An existing nested message is merged into, not replaced. Subfields that the other message
      // leaves unset keep their current values.
      if (origin_ == null) {
        Origin = new global::CMsgVector();
      }
      Origin.MergeFrom(other.Origin);
    }
    if (other.start_ != null) {
      if (start_ == null) {
        Start = new global::CMsgVector();
      }
      Start.MergeFrom(other.Start);
    }
    if (other.normal_ != null) {
      if (normal_ == null) {
        Normal = new global::CMsgVector();
      }
      Normal.MergeFrom(other.Normal);
    }
    if (other.angles_ != null) {
      if (angles_ == null) {
        Angles = new global::CMsgQAngle();
      }
      Angles.MergeFrom(other.Angles);
    }
    // A scalar is copied only when the other message has it present. The setter then also sets
    // this message's bit.
    if (other.HasEntity) {
      Entity = other.Entity;
    }
    if (other.HasOtherentity) {
      Otherentity = other.Otherentity;
    }
    if (other.HasScale) {
      Scale = other.Scale;
    }
    if (other.HasMagnitude) {
      Magnitude = other.Magnitude;
    }
    if (other.HasRadius) {
      Radius = other.Radius;
    }
    if (other.HasSurfaceprop) {
      Surfaceprop = other.Surfaceprop;
    }
    if (other.HasEffectindex) {
      Effectindex = other.Effectindex;
    }
    if (other.HasDamagetype) {
      Damagetype = other.Damagetype;
    }
    if (other.HasMaterial) {
      Material = other.Material;
    }
    if (other.HasHitbox) {
      Hitbox = other.Hitbox;
    }
    if (other.HasColor) {
      Color = other.Color;
    }
    if (other.HasFlags) {
      Flags = other.Flags;
    }
    if (other.HasAttachmentindex) {
      Attachmentindex = other.Attachmentindex;
    }
    if (other.HasEffectname) {
      Effectname = other.Effectname;
    }
    if (other.HasAttachmentname) {
      Attachmentname = other.Attachmentname;
    }
    // Unknown fields from both messages are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage passes control to InternalMergeFrom. Parsing therefore merges into the
    // current contents rather than clearing them first.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of input or at the end of the enclosing length limit, which
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not listed lands here, including a known field number sent with another wire
          // type. For example, tag 40 (field 5 as a varint) is kept as unknown and never reaches
          // Entity.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If the same nested field appears twice, the second copy merges into the first instead
          // of replacing it.
          if (origin_ == null) {
            Origin = new global::CMsgVector();
          }
          input.ReadMessage(Origin);
          break;
        }
        case 18: {
          if (start_ == null) {
            Start = new global::CMsgVector();
          }
          input.ReadMessage(Start);
          break;
        }
        case 26: {
          if (normal_ == null) {
            Normal = new global::CMsgVector();
          }
          input.ReadMessage(Normal);
          break;
        }
        case 34: {
          if (angles_ == null) {
            Angles = new global::CMsgQAngle();
          }
          input.ReadMessage(Angles);
          break;
        }
        case 45: {
          // A repeated scalar tag simply overwrites the earlier value, so the last occurrence
          // wins.
          Entity = input.ReadFixed32();
          break;
        }
        case 53: {
          Otherentity = input.ReadFixed32();
          break;
        }
        case 61: {
          Scale = input.ReadFloat();
          break;
        }
        case 69: {
          Magnitude = input.ReadFloat();
          break;
        }
        case 77: {
          Radius = input.ReadFloat();
          break;
        }
        case 85: {
          Surfaceprop = input.ReadFixed32();
          break;
        }
        case 89: {
          Effectindex = input.ReadFixed64();
          break;
        }
        case 96: {
          Damagetype = input.ReadUInt32();
          break;
        }
        case 104: {
          Material = input.ReadUInt32();
          break;
        }
        case 112: {
          Hitbox = input.ReadUInt32();
          break;
        }
        case 120: {
          Color = input.ReadUInt32();
          break;
        }
        case 128: {
          // ReadTag returns the fully decoded varint, so the two bytes 128, 1 arrive here as the
          // single value 128.
          Flags = input.ReadUInt32();
          break;
        }
        case 136: {
          // Reads the sign-extended varint back into a signed int, so negative values written by
          // InternalWriteTo are recovered intact.
          Attachmentindex = input.ReadInt32();
          break;
        }
        case 144: {
          Effectname = input.ReadUInt32();
          break;
        }
        case 152: {
          Attachmentname = input.ReadUInt32();
          break;
        }
      }
    }
  }
}
#endregion
#endregion Designer generated code
