/*
 * Holds the explosion and dust effect records read from a replay as mutable objects: each scalar
 * field carries a set-or-unset bit, and each vector field counts as unset while it is null.
 * Parsing enters through Parser or MergeFrom(CodedInputStream), which pass control to
 * InternalMergeFrom. That loop reads one tag at a time and routes it to a property setter, so
 * reading a field also marks it present. Writing runs the other way, from WriteTo into
 * InternalWriteTo, which emits only present fields, and CalculateSize must count exactly the bytes
 * that method writes. Equals, GetHashCode, Clone and both MergeFrom overloads all read the same
 * presence state, so a new field must be added to every one of them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Explosion record with three optional vectors (origin, normal, debris origin) and nine optional
/// scalars; each scalar's presence lives in one bit of _hasBits0.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class CMsgTEExplosion : pb::IMessage<CMsgTEExplosion>
    , pb::IBufferMessage

{
  /// <summary>
  /// One shared parser whose factory makes a fresh empty instance for each parse, so parsed
  /// messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<CMsgTEExplosion> _parser = new pb::MessageParser<CMsgTEExplosion>(() => new CMsgTEExplosion());
  /// <summary>
  /// Collects fields whose tags this class does not recognise, so they survive a parse followed by
  /// a write; it stays null until the first unknown tag arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the scalar fields: 1 flags, 2 radius, 4 magnitude, 8 affect_ragdolls, 16
  /// explosion_type, 32 create_debris, 64 debris_surfaceprop, 128 explosion_type_name. The bits are
  /// not in field-number order, so look up the bit before reusing one.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgTEExplosion> Parser { get { return _parser; } }

  /// <summary>
  /// Looks up the descriptor by position, so index 18 must stay in step with this message's place
  /// in the TeReflection descriptor's message list.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor { get { return global::TeReflection.Descriptor.MessageTypes[18]; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgTEExplosion() {
  }

  /// <summary>
  /// Deep copy: nested vectors are cloned so that later edits to the copy cannot reach the source.
  /// Strings are immutable and shared, and copying _hasBits0 keeps exactly the same fields marked
  /// present.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgTEExplosion(CMsgTEExplosion other) : this() {
    _hasBits0 = other._hasBits0;
    origin_ = other.origin_ != null ? other.origin_.Clone() : null;
    flags_ = other.flags_;
    normal_ = other.normal_ != null ? other.normal_.Clone() : null;
    radius_ = other.radius_;
    magnitude_ = other.magnitude_;
    affectRagdolls_ = other.affectRagdolls_;
    soundName_ = other.soundName_;
    explosionType_ = other.explosionType_;
    explosionTypeName_ = other.explosionTypeName_;
    createDebris_ = other.createDebris_;
    debrisOrigin_ = other.debrisOrigin_ != null ? other.debrisOrigin_.Clone() : null;
    debrisSurfaceprop_ = other.debrisSurfaceprop_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgTEExplosion Clone() {
    return new CMsgTEExplosion(this);
  }

  /// <summary>Field number for the "origin" field.</summary>
  public const int OriginFieldNumber = 1;
  /// <summary>
  /// No presence bit here: null means absent, and the setter accepts null, which clears the field.
  /// </summary>
  private global::CMsgVector origin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CMsgVector Origin {
    get { return origin_; }
    set {
      origin_ = value;
    }
  }

  /// <summary>Field number for the "flags" field.</summary>
  public const int FlagsFieldNumber = 3;
  /// <summary>
  /// Value the getter returns while the presence bit is off, whatever flags_ still holds.
  /// </summary>
  private static readonly uint FlagsDefaultValue = 0;

  private uint flags_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Flags {
    // Reads the field only when bit 1 is on, so a value left in flags_ after ClearFlags stays
    // hidden.
    get { if ((_hasBits0 & 1) != 0) { return flags_; } else { return FlagsDefaultValue; } }
    set {
      _hasBits0 |= 1;
      flags_ = value;
    }
  }
  /// <summary>Gets whether the "flags" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasFlags {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "flags" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearFlags() {
    // Clears only the presence bit and leaves the stored number in place; the getter then reports
    // the default, and setting the field again overwrites the stale value.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "normal" field.</summary>
  public const int NormalFieldNumber = 4;
  private global::CMsgVector normal_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CMsgVector Normal {
    get { return normal_; }
    set {
      normal_ = value;
    }
  }

  /// <summary>Field number for the "radius" field.</summary>
  public const int RadiusFieldNumber = 6;
  private static readonly uint RadiusDefaultValue = 0;

  private uint radius_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Radius {
    get { if ((_hasBits0 & 2) != 0) { return radius_; } else { return RadiusDefaultValue; } }
    set {
      _hasBits0 |= 2;
      radius_ = value;
    }
  }
  /// <summary>Gets whether the "radius" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRadius {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "radius" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRadius() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "magnitude" field.</summary>
  public const int MagnitudeFieldNumber = 7;
  private static readonly uint MagnitudeDefaultValue = 0;

  private uint magnitude_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Magnitude {
    get { if ((_hasBits0 & 4) != 0) { return magnitude_; } else { return MagnitudeDefaultValue; } }
    set {
      _hasBits0 |= 4;
      magnitude_ = value;
    }
  }
  /// <summary>Gets whether the "magnitude" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMagnitude {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "magnitude" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMagnitude() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "affect_ragdolls" field.</summary>
  public const int AffectRagdollsFieldNumber = 9;
  private static readonly bool AffectRagdollsDefaultValue = false;

  private bool affectRagdolls_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool AffectRagdolls {
    get { if ((_hasBits0 & 8) != 0) { return affectRagdolls_; } else { return AffectRagdollsDefaultValue; } }
    set {
      _hasBits0 |= 8;
      affectRagdolls_ = value;
    }
  }
  /// <summary>Gets whether the "affect_ragdolls" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasAffectRagdolls {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "affect_ragdolls" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearAffectRagdolls() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "sound_name" field.</summary>
  public const int SoundNameFieldNumber = 10;
  private static readonly string SoundNameDefaultValue = "";

  /// <summary>
  /// Presence for this field is the reference itself being non-null rather than a bit, so
  /// ClearSoundName sets it back to null.
  /// </summary>
  private string soundName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string SoundName {
    get { return soundName_ ?? SoundNameDefaultValue; }
    set {
      // Rejects null with an exception, so assigning null cannot be used to clear the field;
      // ClearSoundName is the only way.
      soundName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "sound_name" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSoundName {
    get { return soundName_ != null; }
  }
  /// <summary>Clears the value of the "sound_name" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSoundName() {
    soundName_ = null;
  }

  /// <summary>Field number for the "explosion_type" field.</summary>
  public const int ExplosionTypeFieldNumber = 11;
  private static readonly uint ExplosionTypeDefaultValue = 0;

  private uint explosionType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ExplosionType {
    get { if ((_hasBits0 & 16) != 0) { return explosionType_; } else { return ExplosionTypeDefaultValue; } }
    set {
      _hasBits0 |= 16;
      explosionType_ = value;
    }
  }
  /// <summary>Gets whether the "explosion_type" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasExplosionType {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "explosion_type" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearExplosionType() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "explosion_type_name" field.</summary>
  public const int ExplosionTypeNameFieldNumber = 15;
  private static readonly uint ExplosionTypeNameDefaultValue = 0;

  /// <summary>
  /// Uses bit 128 even though its field number, 15, is the highest; bit 64 already belongs to
  /// debris_surfaceprop.
  /// </summary>
  private uint explosionTypeName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ExplosionTypeName {
    get { if ((_hasBits0 & 128) != 0) { return explosionTypeName_; } else { return ExplosionTypeNameDefaultValue; } }
    set {
      _hasBits0 |= 128;
      explosionTypeName_ = value;
    }
  }
  /// <summary>Gets whether the "explosion_type_name" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasExplosionTypeName {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "explosion_type_name" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearExplosionTypeName() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "create_debris" field.</summary>
  public const int CreateDebrisFieldNumber = 12;
  private static readonly bool CreateDebrisDefaultValue = false;

  private bool createDebris_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool CreateDebris {
    get { if ((_hasBits0 & 32) != 0) { return createDebris_; } else { return CreateDebrisDefaultValue; } }
    set {
      _hasBits0 |= 32;
      createDebris_ = value;
    }
  }
  /// <summary>Gets whether the "create_debris" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasCreateDebris {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "create_debris" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearCreateDebris() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "debris_origin" field.</summary>
  public const int DebrisOriginFieldNumber = 13;
  private global::CMsgVector debrisOrigin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CMsgVector DebrisOrigin {
    get { return debrisOrigin_; }
    set {
      debrisOrigin_ = value;
    }
  }

  /// <summary>Field number for the "debris_surfaceprop" field.</summary>
  public const int DebrisSurfacepropFieldNumber = 14;
  private static readonly uint DebrisSurfacepropDefaultValue = 0;

  /// <summary>
  /// Encoded as a fixed 4-byte value rather than a varint, which is why CalculateSize adds a
  /// constant 4 for it.
  /// </summary>
  private uint debrisSurfaceprop_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint DebrisSurfaceprop {
    get { if ((_hasBits0 & 64) != 0) { return debrisSurfaceprop_; } else { return DebrisSurfacepropDefaultValue; } }
    set {
      _hasBits0 |= 64;
      debrisSurfaceprop_ = value;
    }
  }
  /// <summary>Gets whether the "debris_surfaceprop" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasDebrisSurfaceprop {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "debris_surfaceprop" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearDebrisSurfaceprop() {
    _hasBits0 &= ~64;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CMsgTEExplosion);
  }

  /// <summary>
  /// Compares through the public getters, so an unset scalar equals one explicitly set to its
  /// default: Flags unset and Flags = 0 both read 0 and match here.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgTEExplosion other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Nested vectors use object.Equals, which is true when both are null and otherwise defers to
    // CMsgVector's own equality.
    if (!object.Equals(Origin, other.Origin)) return false;
    if (Flags != other.Flags) return false;
    if (!object.Equals(Normal, other.Normal)) return false;
    if (Radius != other.Radius) return false;
    if (Magnitude != other.Magnitude) return false;
    if (AffectRagdolls != other.AffectRagdolls) return false;
    // String == compares by value, and an unset SoundName reads as the default, so it matches any
    // instance whose SoundName reads the same.
    if (SoundName != other.SoundName) return false;
    if (ExplosionType != other.ExplosionType) return false;
    if (ExplosionTypeName != other.ExplosionTypeName) return false;
    if (CreateDebris != other.CreateDebris) return false;
    if (!object.Equals(DebrisOrigin, other.DebrisOrigin)) return false;
    if (DebrisSurfaceprop != other.DebrisSurfaceprop) return false;
    // Unknown fields take part too, so two messages with equal known fields but different
    // unrecognised data are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// XORs in only the fields that are present, so the result depends on which fields are set and
  /// not on the order they were assigned.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (origin_ != null) hash ^= Origin.GetHashCode();
    if (HasFlags) hash ^= Flags.GetHashCode();
    if (normal_ != null) hash ^= Normal.GetHashCode();
    if (HasRadius) hash ^= Radius.GetHashCode();
    if (HasMagnitude) hash ^= Magnitude.GetHashCode();
    if (HasAffectRagdolls) hash ^= AffectRagdolls.GetHashCode();
    if (HasSoundName) hash ^= SoundName.GetHashCode();
    if (HasExplosionType) hash ^= ExplosionType.GetHashCode();
    if (HasExplosionTypeName) hash ^= ExplosionTypeName.GetHashCode();
    if (HasCreateDebris) hash ^= CreateDebris.GetHashCode();
    if (debrisOrigin_ != null) hash ^= DebrisOrigin.GetHashCode();
    if (HasDebrisSurfaceprop) hash ^= DebrisSurfaceprop.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  /// <summary>
  /// Renders the message as diagnostic JSON; the debugger display attribute on the class shows this
  /// same text.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Hands off to the buffer-based path below, so InternalWriteTo is the single place where field
  /// bytes are written.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  /// <summary>
  /// Each tag is (field number &lt;&lt; 3) | wire type. Every field number is under 16, so each tag
  /// fits in a single byte, and fields are written in ascending field-number order.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tag 10 = (1 << 3) | 2: field 1, length-delimited, so WriteMessage writes the vector's byte
    // length before its bytes.
    if (origin_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Origin);
    }
    if (HasFlags) {
      // Tag 24 = (3 << 3) | 0: field 3 as a varint.
      output.WriteRawTag(24);
      output.WriteUInt32(Flags);
    }
    if (normal_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(Normal);
    }
    if (HasRadius) {
      output.WriteRawTag(48);
      output.WriteUInt32(Radius);
    }
    if (HasMagnitude) {
      output.WriteRawTag(56);
      output.WriteUInt32(Magnitude);
    }
    if (HasAffectRagdolls) {
      output.WriteRawTag(72);
      output.WriteBool(AffectRagdolls);
    }
    if (HasSoundName) {
      output.WriteRawTag(82);
      output.WriteString(SoundName);
    }
    if (HasExplosionType) {
      output.WriteRawTag(88);
      output.WriteUInt32(ExplosionType);
    }
    if (HasCreateDebris) {
      output.WriteRawTag(96);
      output.WriteBool(CreateDebris);
    }
    if (debrisOrigin_ != null) {
      output.WriteRawTag(106);
      output.WriteMessage(DebrisOrigin);
    }
    if (HasDebrisSurfaceprop) {
      // Tag 117 = (14 << 3) | 5: field 14 as a fixed 32-bit value, matching ReadFixed32 in the
      // parser.
      output.WriteRawTag(117);
      output.WriteFixed32(DebrisSurfaceprop);
    }
    // Field 15 comes after field 14 so the output stays in field-number order, even though its
    // property is declared earlier.
    if (HasExplosionTypeName) {
      output.WriteRawTag(120);
      output.WriteUInt32(ExplosionTypeName);
    }
    // Unrecognised fields read earlier are written back unchanged after the known ones.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <summary>
  /// Must add up to exactly what InternalWriteTo emits. Each present field costs a one-byte tag
  /// plus its encoded value; for example Radius = 300 needs a two-byte varint, giving 1 + 2 = 3.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (origin_ != null) {
      // ComputeMessageSize includes the length prefix; a 15-byte Origin costs 1 tag + 1 length +
      // 15 = 17 bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Origin);
    }
    if (HasFlags) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Flags);
    }
    if (normal_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Normal);
    }
    if (HasRadius) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Radius);
    }
    if (HasMagnitude) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Magnitude);
    }
    if (HasAffectRagdolls) {
      // A bool is always one varint byte (0 or 1), so its cost is fixed at 1 + 1.
      size += 1 + 1;
    }
    if (HasSoundName) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(SoundName);
    }
    if (HasExplosionType) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ExplosionType);
    }
    if (HasExplosionTypeName) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ExplosionTypeName);
    }
    if (HasCreateDebris) {
      size += 1 + 1;
    }
    if (debrisOrigin_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DebrisOrigin);
    }
    if (HasDebrisSurfaceprop) {
      // A fixed32 value always takes 4 bytes, whatever its value.
      size += 1 + 4;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Overlays the other message onto this one: fields set in other win, fields unset in other are
  /// left as they are, and a null argument changes nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgTEExplosion other) {
    if (other == null) {
      return;
    }
    // Nested vectors are merged field by field into the existing object instead of being replaced;
    // one is created first if this side has none.
    if (other.origin_ != null) {
      if (origin_ == null) {
        Origin = new global::CMsgVector();
      }
      Origin.MergeFrom(other.Origin);
    }
    // Assigning through the setter also turns on the presence bit, so the field counts as present
    // after the merge.
    if (other.HasFlags) {
      Flags = other.Flags;
    }
    if (other.normal_ != null) {
      if (normal_ == null) {
        Normal = new global::CMsgVector();
      }
      Normal.MergeFrom(other.Normal);
    }
    if (other.HasRadius) {
      Radius = other.Radius;
    }
    if (other.HasMagnitude) {
      Magnitude = other.Magnitude;
    }
    if (other.HasAffectRagdolls) {
      AffectRagdolls = other.AffectRagdolls;
    }
    // Copied only when set in other, so an absent SoundName there never wipes a value held here.
    if (other.HasSoundName) {
      SoundName = other.SoundName;
    }
    if (other.HasExplosionType) {
      ExplosionType = other.ExplosionType;
    }
    if (other.HasExplosionTypeName) {
      ExplosionTypeName = other.ExplosionTypeName;
    }
    if (other.HasCreateDebris) {
      CreateDebris = other.CreateDebris;
    }
    if (other.debrisOrigin_ != null) {
      if (debrisOrigin_ == null) {
        DebrisOrigin = new global::CMsgVector();
      }
      DebrisOrigin.MergeFrom(other.DebrisOrigin);
    }
    if (other.HasDebrisSurfaceprop) {
      DebrisSurfaceprop = other.DebrisSurfaceprop;
    }
    // Combines the unknown-field sets of both messages, keeping entries from each.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Parses bytes from the stream into this instance, merging with any fields already set, by way
  /// of InternalMergeFrom.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  /// <summary>
  /// Reads tags until ReadTag returns 0, meaning the input or the current length-limited
  /// sub-message has ended. A scalar seen twice keeps its last value, and a vector seen twice is
  /// merged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Each case label is a full tag, field number and wire type together, so a known field number
    // arriving with a different wire type falls to default.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        // Unrecognised tags are stored with their data rather than skipped, which lets a later
        // write reproduce them.
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // Reuses an existing Origin, so repeated occurrences of field 1 merge into one vector.
        case 10: {
          if (origin_ == null) {
            Origin = new global::CMsgVector();
          }
          input.ReadMessage(Origin);
          break;
        }
        case 24: {
          Flags = input.ReadUInt32();
          break;
        }
        case 34: {
          if (normal_ == null) {
            Normal = new global::CMsgVector();
          }
          input.ReadMessage(Normal);
          break;
        }
        case 48: {
          Radius = input.ReadUInt32();
          break;
        }
        case 56: {
          Magnitude = input.ReadUInt32();
          break;
        }
        case 72: {
          AffectRagdolls = input.ReadBool();
          break;
        }
        case 82: {
          SoundName = input.ReadString();
          break;
        }
        case 88: {
          ExplosionType = input.ReadUInt32();
          break;
        }
        case 96: {
          CreateDebris = input.ReadBool();
          break;
        }
        case 106: {
          if (debrisOrigin_ == null) {
            DebrisOrigin = new global::CMsgVector();
          }
          input.ReadMessage(DebrisOrigin);
          break;
        }
        // Tag 117 carries field 14 as 4 raw bytes, read with ReadFixed32 to match how
        // InternalWriteTo writes it.
        case 117: {
          DebrisSurfaceprop = input.ReadFixed32();
          break;
        }
        // Tag 120 = (15 << 3) | 0: field 15 as a varint; it can arrive in any position in the
        // input.
        case 120: {
          ExplosionTypeName = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Dust record with optional origin and direction vectors and two optional float scalars; the
/// method layout is the same as the explosion record's.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class CMsgTEDust : pb::IMessage<CMsgTEDust>
    , pb::IBufferMessage

{
  private static readonly pb::MessageParser<CMsgTEDust> _parser = new pb::MessageParser<CMsgTEDust>(() => new CMsgTEDust());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits: 1 for size and 2 for speed; the two vectors use null for absence instead.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgTEDust> Parser { get { return _parser; } }

  /// <summary>
  /// Index 19 must stay in step with this message's place in the TeReflection descriptor's message
  /// list.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor { get { return global::TeReflection.Descriptor.MessageTypes[19]; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgTEDust() {
  }

  /// <summary>
  /// Deep copy: both vectors are cloned, and the float values and presence bits are copied as they
  /// are.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgTEDust(CMsgTEDust other) : this() {
    _hasBits0 = other._hasBits0;
    origin_ = other.origin_ != null ? other.origin_.Clone() : null;
    size_ = other.size_;
    speed_ = other.speed_;
    direction_ = other.direction_ != null ? other.direction_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgTEDust Clone() {
    return new CMsgTEDust(this);
  }

  /// <summary>Field number for the "origin" field.</summary>
  public const int OriginFieldNumber = 1;
  private global::CMsgVector origin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CMsgVector Origin {
    get { return origin_; }
    set {
      origin_ = value;
    }
  }

  /// <summary>Field number for the "size" field.</summary>
  public const int SizeFieldNumber = 2;
  private static readonly float SizeDefaultValue = 0F;

  /// <summary>
  /// Holds the value only while bit 1 of _hasBits0 is on; otherwise the getter returns 0F.
  /// </summary>
  private float size_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Size {
    get { if ((_hasBits0 & 1) != 0) { return size_; } else { return SizeDefaultValue; } }
    set {
      _hasBits0 |= 1;
      size_ = value;
    }
  }
  /// <summary>Gets whether the "size" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSize {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "size" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSize() {
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "speed" field.</summary>
  public const int SpeedFieldNumber = 3;
  private static readonly float SpeedDefaultValue = 0F;

  private float speed_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Speed {
    get { if ((_hasBits0 & 2) != 0) { return speed_; } else { return SpeedDefaultValue; } }
    set {
      _hasBits0 |= 2;
      speed_ = value;
    }
  }
  /// <summary>Gets whether the "speed" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSpeed {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "speed" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSpeed() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "direction" field.</summary>
  public const int DirectionFieldNumber = 4;
  /// <summary>
  /// No presence bit: null means absent, and assigning null clears it.
  /// </summary>
  private global::CMsgVector direction_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CMsgVector Direction {
    get { return direction_; }
    set {
      direction_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CMsgTEDust);
  }

  /// <summary>
  /// Floats are compared bit for bit, so two NaNs with identical bits are equal, while 0F and -0F
  /// are not.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgTEDust other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Origin, other.Origin)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Size, other.Size)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Speed, other.Speed)) return false;
    if (!object.Equals(Direction, other.Direction)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Float hashes use the same bitwise comparer as Equals, so equal values always hash alike.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (origin_ != null) hash ^= Origin.GetHashCode();
    if (HasSize) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Size);
    if (HasSpeed) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Speed);
    if (direction_ != null) hash ^= Direction.GetHashCode();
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
  /// Writes in field order origin, size, speed, direction, then any preserved unknown fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (origin_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Origin);
    }
    if (HasSize) {
      // Tag 21 = (2 << 3) | 5: field 2 as a 32-bit float.
      output.WriteRawTag(21);
      output.WriteFloat(Size);
    }
    if (HasSpeed) {
      // Tag 29 = (3 << 3) | 5: field 3 as a 32-bit float.
      output.WriteRawTag(29);
      output.WriteFloat(Speed);
    }
    if (direction_ != null) {
      // Tag 34 = (4 << 3) | 2: field 4, length-delimited.
      output.WriteRawTag(34);
      output.WriteMessage(Direction);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <summary>
  /// Floats have a fixed size, so only the vectors and unknown fields vary in length; with both
  /// vectors absent and both floats set, the total is 5 + 5 = 10.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (origin_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Origin);
    }
    if (HasSize) {
      // One tag byte plus four bytes for the float.
      size += 1 + 4;
    }
    if (HasSpeed) {
      size += 1 + 4;
    }
    if (direction_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Direction);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Same overlay rules as the explosion record: set floats overwrite, and vectors merge into
  /// existing objects.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgTEDust other) {
    if (other == null) {
      return;
    }
    if (other.origin_ != null) {
      if (origin_ == null) {
        Origin = new global::CMsgVector();
      }
      Origin.MergeFrom(other.Origin);
    }
    if (other.HasSize) {
      Size = other.Size;
    }
    if (other.HasSpeed) {
      Speed = other.Speed;
    }
    if (other.direction_ != null) {
      if (direction_ == null) {
        Direction = new global::CMsgVector();
      }
      Direction.MergeFrom(other.Direction);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  /// <summary>
  /// Same tag loop as the explosion record: stops at tag 0 and keeps unknown tags.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          if (origin_ == null) {
            Origin = new global::CMsgVector();
          }
          input.ReadMessage(Origin);
          break;
        }
        // Tag 21 is field 2 as a 4-byte float; the setter also marks size present.
        case 21: {
          Size = input.ReadFloat();
          break;
        }
        case 29: {
          Speed = input.ReadFloat();
          break;
        }
        case 34: {
          if (direction_ == null) {
            Direction = new global::CMsgVector();
          }
          input.ReadMessage(Direction);
          break;
        }
      }
    }
  }

}

#endregion


#endregion Designer generated code
