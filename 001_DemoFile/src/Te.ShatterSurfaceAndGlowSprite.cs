/*
 * Defines two protocol buffer message classes, one for a shattered surface and one for a glow
 * sprite, each able to copy, compare, hash, merge and round-trip itself through the binary wire
 * format. Nested positions and angles are held as CMsgVector and CMsgQAngle references, and a null
 * reference means the field is absent. Scalar fields each own one bit in a private presence mask,
 * which drives the Has and Clear members, hashing, sizing and writing. Writing goes through
 * WriteRawMessage into InternalWriteTo, which emits the present fields in field-number order
 * followed by any preserved unknown fields. Reading goes through ReadRawMessage into
 * InternalMergeFrom, which sets fields tag by tag and keeps unrecognised tags for later
 * re-emission.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
/// <summary>
/// Message with four optional nested geometry values (origin, angles, force, force position), three
/// float sizes and three unsigned integers; only fields that are set take up space on the wire.
/// </summary>
public sealed class CMsgTEShatterSurface : pb::IMessage<CMsgTEShatterSurface>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory builds an empty instance for each parse, so Parser.ParseFrom
  /// always starts from a message with no fields set.
  /// </summary>
  private static readonly pb::MessageParser<CMsgTEShatterSurface> _parser = new pb::MessageParser<CMsgTEShatterSurface>(() => new CMsgTEShatterSurface());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence mask for the six scalar fields: bit 1 is width, 2 height, 4 shardsize, 8 surfacetype,
  /// 16 frontcolor and 32 backcolor; for example a value of 5 means only width and shardsize are
  /// set. The four nested fields have no bit and use null instead.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgTEShatterSurface> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks the descriptor up by position in TeReflection's message list, so this index has to
    // stay in step with that list's order.
    get { return TeReflection.Descriptor.MessageTypes[13]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgTEShatterSurface() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgTEShatterSurface(CMsgTEShatterSurface other) : this() {
    // Copying the mask first keeps presence identical, so a cleared field stays cleared in the
    // copy even though its stale backing value is copied too.
    _hasBits0 = other._hasBits0;
    // Nested messages are cloned rather than shared, so changing the copy's Origin or Force never
    // changes the source message.
    origin_ = other.origin_ != null ? other.origin_.Clone() : null;
    angles_ = other.angles_ != null ? other.angles_.Clone() : null;
    force_ = other.force_ != null ? other.force_.Clone() : null;
    forcepos_ = other.forcepos_ != null ? other.forcepos_.Clone() : null;
    width_ = other.width_;
    height_ = other.height_;
    shardsize_ = other.shardsize_;
    surfacetype_ = other.surfacetype_;
    frontcolor_ = other.frontcolor_;
    backcolor_ = other.backcolor_;
    // Unknown fields kept from parsing are cloned as well, so a copy re-serialises to the same
    // bytes as its source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgTEShatterSurface Clone() {
    return new CMsgTEShatterSurface(this);
  }

  /// <summary>Field number for the "origin" field.</summary>
  public const int OriginFieldNumber = 1;
  /// <summary>
  /// No presence bit here: a null reference is the only "unset" marker, and assigning null through
  /// the setter removes the field from output.
  /// </summary>
  private CMsgVector origin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgVector Origin {
    get { return origin_; }
    set {
      origin_ = value;
    }
  }

  /// <summary>Field number for the "angles" field.</summary>
  public const int AnglesFieldNumber = 2;
  private CMsgQAngle angles_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgQAngle Angles {
    get { return angles_; }
    set {
      angles_ = value;
    }
  }

  /// <summary>Field number for the "force" field.</summary>
  public const int ForceFieldNumber = 3;
  private CMsgVector force_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgVector Force {
    get { return force_; }
    set {
      force_ = value;
    }
  }

  /// <summary>Field number for the "forcepos" field.</summary>
  public const int ForceposFieldNumber = 4;
  private CMsgVector forcepos_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgVector Forcepos {
    get { return forcepos_; }
    set {
      forcepos_ = value;
    }
  }

  /// <summary>Field number for the "width" field.</summary>
  public const int WidthFieldNumber = 5;
  private readonly static float WidthDefaultValue = 0F;

  private float width_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Width {
    // When bit 1 is clear the getter returns the default of 0 instead of width_, which may still
    // hold an older value left behind by ClearWidth.
    get { if ((_hasBits0 & 1) != 0) { return width_; } else { return WidthDefaultValue; } }
    set {
      // Any assignment, including 0, marks the field present, so an explicit zero is still written
      // to the wire.
      _hasBits0 |= 1;
      width_ = value;
    }
  }
  /// <summary>Gets whether the "width" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasWidth {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "width" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearWidth() {
    // Only the bit is dropped; width_ keeps its old value, but every reader goes through the mask
    // and ignores it.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "height" field.</summary>
  public const int HeightFieldNumber = 6;
  private readonly static float HeightDefaultValue = 0F;

  private float height_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Height {
    get { if ((_hasBits0 & 2) != 0) { return height_; } else { return HeightDefaultValue; } }
    set {
      _hasBits0 |= 2;
      height_ = value;
    }
  }
  /// <summary>Gets whether the "height" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasHeight {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "height" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearHeight() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "shardsize" field.</summary>
  public const int ShardsizeFieldNumber = 7;
  private readonly static float ShardsizeDefaultValue = 0F;

  private float shardsize_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Shardsize {
    get { if ((_hasBits0 & 4) != 0) { return shardsize_; } else { return ShardsizeDefaultValue; } }
    set {
      _hasBits0 |= 4;
      shardsize_ = value;
    }
  }
  /// <summary>Gets whether the "shardsize" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasShardsize {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "shardsize" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearShardsize() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "surfacetype" field.</summary>
  public const int SurfacetypeFieldNumber = 8;
  private readonly static uint SurfacetypeDefaultValue = 0;

  private uint surfacetype_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Surfacetype {
    // Stored as a varint on the wire, unlike the two colour fields, which use a fixed four-byte
    // encoding.
    get { if ((_hasBits0 & 8) != 0) { return surfacetype_; } else { return SurfacetypeDefaultValue; } }
    set {
      _hasBits0 |= 8;
      surfacetype_ = value;
    }
  }
  /// <summary>Gets whether the "surfacetype" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSurfacetype {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "surfacetype" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSurfacetype() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "frontcolor" field.</summary>
  public const int FrontcolorFieldNumber = 9;
  private readonly static uint FrontcolorDefaultValue = 0;

  private uint frontcolor_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Frontcolor {
    // Bit 16 gates this value; it is written as fixed32, so it always costs four bytes whatever
    // the number.
    get { if ((_hasBits0 & 16) != 0) { return frontcolor_; } else { return FrontcolorDefaultValue; } }
    set {
      _hasBits0 |= 16;
      frontcolor_ = value;
    }
  }
  /// <summary>Gets whether the "frontcolor" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasFrontcolor {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "frontcolor" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearFrontcolor() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "backcolor" field.</summary>
  public const int BackcolorFieldNumber = 10;
  private readonly static uint BackcolorDefaultValue = 0;

  private uint backcolor_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Backcolor {
    get { if ((_hasBits0 & 32) != 0) { return backcolor_; } else { return BackcolorDefaultValue; } }
    set {
      _hasBits0 |= 32;
      backcolor_ = value;
    }
  }
  /// <summary>Gets whether the "backcolor" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasBackcolor {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "backcolor" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearBackcolor() {
    _hasBits0 &= ~32;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Any object that is not a CMsgTEShatterSurface becomes null through the cast and therefore
    // compares unequal.
    return Equals(other as CMsgTEShatterSurface);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgTEShatterSurface other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Nested fields are compared by value through their own Equals, and two nulls count as equal.
    if (!object.Equals(Origin, other.Origin)) return false;
    if (!object.Equals(Angles, other.Angles)) return false;
    if (!object.Equals(Force, other.Force)) return false;
    if (!object.Equals(Forcepos, other.Forcepos)) return false;
    // Floats are compared by bit pattern, so NaN equals an identical NaN while 0.0 and -0.0
    // differ.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Width, other.Width)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Height, other.Height)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Shardsize, other.Shardsize)) return false;
    // Scalars are compared through their getters, so an unset field is compared as its default of
    // 0.
    if (Surfacetype != other.Surfacetype) return false;
    if (Frontcolor != other.Frontcolor) return false;
    if (Backcolor != other.Backcolor) return false;
    // Preserved unknown fields also take part, so two messages with equal known fields but
    // different extra tags are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts from 1 and XORs in each present field, so the order in which fields are mixed does
    // not change the result.
    int hash = 1;
    if (origin_ != null) hash ^= Origin.GetHashCode();
    if (angles_ != null) hash ^= Angles.GetHashCode();
    if (force_ != null) hash ^= Force.GetHashCode();
    if (forcepos_ != null) hash ^= Forcepos.GetHashCode();
    // Float hashes use the same bitwise comparer as Equals, keeping NaN and signed zero handled
    // the same way in both.
    if (HasWidth) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Width);
    if (HasHeight) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Height);
    if (HasShardsize) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Shardsize);
    if (HasSurfacetype) hash ^= Surfacetype.GetHashCode();
    if (HasFrontcolor) hash ^= Frontcolor.GetHashCode();
    if (HasBackcolor) hash ^= Backcolor.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON text meant for logs and debugging, not as wire data.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands off to the buffer-based writer, which calls InternalWriteTo below.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tag 10 is field 1 with wire type 2 (1 << 3 | 2); WriteMessage then emits a length prefix and
    // the nested bytes.
    if (origin_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Origin);
    }
    if (angles_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(Angles);
    }
    if (force_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Force);
    }
    if (forcepos_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(Forcepos);
    }
    if (HasWidth) {
      // Tag 45 is field 5 with wire type 5, four-byte little-endian: 5 << 3 | 5 = 45.
      output.WriteRawTag(45);
      output.WriteFloat(Width);
    }
    if (HasHeight) {
      output.WriteRawTag(53);
      output.WriteFloat(Height);
    }
    if (HasShardsize) {
      output.WriteRawTag(61);
      output.WriteFloat(Shardsize);
    }
    if (HasSurfacetype) {
      // Tag 64 is field 8 with wire type 0 (8 << 3 | 0), so the value that follows is a varint.
      output.WriteRawTag(64);
      output.WriteUInt32(Surfacetype);
    }
    if (HasFrontcolor) {
      // Tags 77 and 85 are fields 9 and 10 with wire type 5: 9 << 3 | 5 = 77 and 10 << 3 | 5 = 85.
      output.WriteRawTag(77);
      output.WriteFixed32(Frontcolor);
    }
    if (HasBackcolor) {
      output.WriteRawTag(85);
      output.WriteFixed32(Backcolor);
    }
    // Unknown fields go last, after all known fields, so bytes kept from parsing survive a round
    // trip.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Has to mirror InternalWriteTo field for field, because callers size buffers from this result
    // before writing.
    int size = 0;
    if (origin_ != null) {
      // One byte for the tag plus the nested size, which ComputeMessageSize reports including its
      // length prefix.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Origin);
    }
    if (angles_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Angles);
    }
    if (force_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Force);
    }
    if (forcepos_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Forcepos);
    }
    if (HasWidth) {
      // One tag byte plus four payload bytes, since floats always take four bytes.
      size += 1 + 4;
    }
    if (HasHeight) {
      size += 1 + 4;
    }
    if (HasShardsize) {
      size += 1 + 4;
    }
    if (HasSurfacetype) {
      // The varint length depends on the value: for example Surfacetype 300 takes 2 bytes, giving
      // 1 + 2 = 3, while values under 128 take 1.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Surfacetype);
    }
    if (HasFrontcolor) {
      size += 1 + 4;
    }
    if (HasBackcolor) {
      size += 1 + 4;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgTEShatterSurface other) {
    // Merging null does nothing; otherwise only fields present in other change this message.
    if (other == null) {
      return;
    }
    // Nested values are merged field by field into an existing instance rather than replaced, and
    // one is created first if this side is null.
    if (other.origin_ != null) {
      if (origin_ == null) {
        Origin = new global::CMsgVector();
      }
      Origin.MergeFrom(other.Origin);
    }
    if (other.angles_ != null) {
      if (angles_ == null) {
        Angles = new global::CMsgQAngle();
      }
      Angles.MergeFrom(other.Angles);
    }
    if (other.force_ != null) {
      if (force_ == null) {
        Force = new global::CMsgVector();
      }
      Force.MergeFrom(other.Force);
    }
    if (other.forcepos_ != null) {
      if (forcepos_ == null) {
        Forcepos = new global::CMsgVector();
      }
      Forcepos.MergeFrom(other.Forcepos);
    }
    // Scalars set in other overwrite this side and set its presence bit; scalars unset in other
    // leave this side untouched.
    if (other.HasWidth) {
      Width = other.Width;
    }
    if (other.HasHeight) {
      Height = other.Height;
    }
    if (other.HasShardsize) {
      Shardsize = other.Shardsize;
    }
    if (other.HasSurfacetype) {
      Surfacetype = other.Surfacetype;
    }
    if (other.HasFrontcolor) {
      Frontcolor = other.Frontcolor;
    }
    if (other.HasBackcolor) {
      Backcolor = other.Backcolor;
    }
    // Unknown fields from both sides are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Hands off to the buffer-based reader, which calls InternalMergeFrom below; existing field
    // values are merged into, not reset.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; each other tag selects one
    // field.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        default:
          // Tags with no matching case are kept in the unknown set together with their payload
          // instead of being dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // A repeated occurrence of a nested field merges into the instance already read, so later
        // bytes add to earlier ones instead of replacing them.
        case 10: {
          if (origin_ == null) {
            Origin = new global::CMsgVector();
          }
          input.ReadMessage(Origin);
          break;
        }
        case 18: {
          if (angles_ == null) {
            Angles = new global::CMsgQAngle();
          }
          input.ReadMessage(Angles);
          break;
        }
        case 26: {
          if (force_ == null) {
            Force = new global::CMsgVector();
          }
          input.ReadMessage(Force);
          break;
        }
        case 34: {
          if (forcepos_ == null) {
            Forcepos = new global::CMsgVector();
          }
          input.ReadMessage(Forcepos);
          break;
        }
        // For scalars a later occurrence of the same tag overwrites the earlier value, so the last
        // one wins.
        case 45: {
          Width = input.ReadFloat();
          break;
        }
        case 53: {
          Height = input.ReadFloat();
          break;
        }
        case 61: {
          Shardsize = input.ReadFloat();
          break;
        }
        // Read as a varint, matching the wire type in tag 64.
        case 64: {
          Surfacetype = input.ReadUInt32();
          break;
        }
        // Read as fixed32, matching wire type 5 in tags 77 and 85.
        case 77: {
          Frontcolor = input.ReadFixed32();
          break;
        }
        case 85: {
          Backcolor = input.ReadFixed32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Message with an optional origin position, two float values (scale and life) and an unsigned
/// brightness, using the same presence, merge and wire rules as the shatter-surface message.
/// </summary>
public sealed class CMsgTEGlowSprite : pb::IMessage<CMsgTEGlowSprite>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<CMsgTEGlowSprite> _parser = new pb::MessageParser<CMsgTEGlowSprite>(() => new CMsgTEGlowSprite());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence mask for the three scalars: bit 1 is scale, 2 life and 4 brightness; origin uses null
  /// instead.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgTEGlowSprite> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Same position-based lookup into TeReflection's message list; the index must stay in step
    // with it.
    get { return TeReflection.Descriptor.MessageTypes[14]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgTEGlowSprite() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgTEGlowSprite(CMsgTEGlowSprite other) : this() {
    // Copies presence bits and stale backing values alike, and clones the origin so the two
    // messages share no mutable state.
    _hasBits0 = other._hasBits0;
    origin_ = other.origin_ != null ? other.origin_.Clone() : null;
    scale_ = other.scale_;
    life_ = other.life_;
    brightness_ = other.brightness_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgTEGlowSprite Clone() {
    return new CMsgTEGlowSprite(this);
  }

  /// <summary>Field number for the "origin" field.</summary>
  public const int OriginFieldNumber = 1;
  /// <summary>
  /// Null means absent; there is no Has or Clear member for this field, and assigning null unsets
  /// it.
  /// </summary>
  private CMsgVector origin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgVector Origin {
    get { return origin_; }
    set {
      origin_ = value;
    }
  }

  /// <summary>Field number for the "scale" field.</summary>
  public const int ScaleFieldNumber = 2;
  private readonly static float ScaleDefaultValue = 0F;

  private float scale_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Scale {
    // Returns 0 when bit 1 is clear, even if ClearScale left an older value in scale_.
    get { if ((_hasBits0 & 1) != 0) { return scale_; } else { return ScaleDefaultValue; } }
    set {
      _hasBits0 |= 1;
      scale_ = value;
    }
  }
  /// <summary>Gets whether the "scale" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasScale {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "scale" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearScale() {
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "life" field.</summary>
  public const int LifeFieldNumber = 3;
  private readonly static float LifeDefaultValue = 0F;

  private float life_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Life {
    get { if ((_hasBits0 & 2) != 0) { return life_; } else { return LifeDefaultValue; } }
    set {
      _hasBits0 |= 2;
      life_ = value;
    }
  }
  /// <summary>Gets whether the "life" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasLife {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "life" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearLife() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "brightness" field.</summary>
  public const int BrightnessFieldNumber = 4;
  private readonly static uint BrightnessDefaultValue = 0;

  private uint brightness_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Brightness {
    get { if ((_hasBits0 & 4) != 0) { return brightness_; } else { return BrightnessDefaultValue; } }
    set {
      _hasBits0 |= 4;
      brightness_ = value;
    }
  }
  /// <summary>Gets whether the "brightness" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasBrightness {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "brightness" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearBrightness() {
    _hasBits0 &= ~4;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CMsgTEGlowSprite);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgTEGlowSprite other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Origin, other.Origin)) return false;
    // Bitwise float comparison: identical NaN bit patterns match, and 0.0 differs from -0.0.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Scale, other.Scale)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Life, other.Life)) return false;
    if (Brightness != other.Brightness) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Only present fields and a non-null origin contribute, XORed into a starting value of 1.
    int hash = 1;
    if (origin_ != null) hash ^= Origin.GetHashCode();
    if (HasScale) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Scale);
    if (HasLife) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Life);
    if (HasBrightness) hash ^= Brightness.GetHashCode();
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
    // Fields are written in field-number order, each only when present; origin uses tag 10 with a
    // length prefix.
    if (origin_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Origin);
    }
    if (HasScale) {
      // Tags 21 and 29 are fields 2 and 3 with wire type 5: 2 << 3 | 5 = 21 and 3 << 3 | 5 = 29.
      output.WriteRawTag(21);
      output.WriteFloat(Scale);
    }
    if (HasLife) {
      output.WriteRawTag(29);
      output.WriteFloat(Life);
    }
    if (HasBrightness) {
      // Tag 32 is field 4 as a varint (4 << 3 | 0), so brightness costs between one and five
      // bytes.
      output.WriteRawTag(32);
      output.WriteUInt32(Brightness);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must agree byte for byte with InternalWriteTo; each float costs a one-byte tag plus four
    // bytes.
    int size = 0;
    if (origin_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Origin);
    }
    if (HasScale) {
      size += 1 + 4;
    }
    if (HasLife) {
      size += 1 + 4;
    }
    if (HasBrightness) {
      // Varint sizing, for example a brightness of 200 takes 2 bytes, so this field adds 1 + 2 =
      // 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Brightness);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgTEGlowSprite other) {
    if (other == null) {
      return;
    }
    // The origin is merged into any existing instance rather than replaced; scalars from other
    // overwrite only when set there.
    if (other.origin_ != null) {
      if (origin_ == null) {
        Origin = new global::CMsgVector();
      }
      Origin.MergeFrom(other.Origin);
    }
    if (other.HasScale) {
      Scale = other.Scale;
    }
    if (other.HasLife) {
      Life = other.Life;
    }
    if (other.HasBrightness) {
      Brightness = other.Brightness;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    // Reads tags until ReadTag returns 0 at the end of input, and unrecognised tags go to the
    // unknown set.
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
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
        // A repeated tag overwrites the earlier float, so the last occurrence in the input wins.
        case 21: {
          Scale = input.ReadFloat();
          break;
        }
        case 29: {
          Life = input.ReadFloat();
          break;
        }
        // Read as a varint to match tag 32; assigning through the property also sets the presence
        // bit.
        case 32: {
          Brightness = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

#endregion
