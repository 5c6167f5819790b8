/*
 * Three message types for entity events carry a force impulse, a spark effect and an angle
 * correction, and each also holds a nested entity message; each converts itself to and from the
 * protobuf binary wire format. Reading runs MergeFrom(CodedInputStream) to ReadRawMessage to
 * InternalMergeFrom, which loops over tags and routes each one to a field or to the unknown-field
 * set. Writing runs WriteTo to WriteRawMessage to InternalWriteTo, and CalculateSize must predict
 * exactly the bytes InternalWriteTo emits. Nested messages count as present when non-null, while
 * scalar fields record presence in a private bit mask, so an unset scalar reads as its default and
 * is not written. Cloning and merging copy nested messages deeply, and unrecognised fields are
 * kept and written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

#region Messages
/// <summary>
/// Holds an impulse vector and an entity message, both optional sub-messages whose presence is
/// simply whether the reference is null; there is no has-bit mask here, so clearing a field means
/// assigning null.
/// </summary>
public sealed class CEntityMessagePropagateForce : pb::IMessage<CEntityMessagePropagateForce>
    , pb::IBufferMessage
{
    /// <summary>
    /// One shared parser; its factory returns a fresh empty instance for every parse, so parsed
    /// messages never share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<CEntityMessagePropagateForce> _parser = new pb::MessageParser<CEntityMessagePropagateForce>(() => new CEntityMessagePropagateForce());
    /// <summary>
    /// Collects fields whose tags this type does not recognise; stays null until the first one
    /// arrives, and is written after the known fields so a read-then-write round trip keeps them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "impulse" field.</summary>
    public const int ImpulseFieldNumber = 1;
    private global::CMsgVector impulse_;

    /// <summary>Field number for the "entity_msg" field.</summary>
    public const int EntityMsgFieldNumber = 2;
    private global::CEntityMsg entityMsg_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CEntityMessagePropagateForce> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
        // The descriptor is looked up by this type's position in the message list of
        // UsermessagesReflection.Descriptor, so the index must keep matching that list's order.
        get { return global::UsermessagesReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEntityMessagePropagateForce() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEntityMessagePropagateForce(CEntityMessagePropagateForce other) : this() {
      // Deep copy: each present sub-message is cloned, so later edits to the copy's impulse or
      // entity message never reach the source; null stays null.
      impulse_ = other.impulse_ != null ? other.impulse_.Clone() : null;
      entityMsg_ = other.entityMsg_ != null ? other.entityMsg_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEntityMessagePropagateForce Clone() {
      return new CEntityMessagePropagateForce(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CMsgVector Impulse {
      get { return impulse_; }
      set {
        // The setter stores the reference as given without copying, so a caller that keeps the
        // object shares it with this message, and a later MergeFrom into this message changes that
        // shared object too.
        impulse_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CEntityMsg EntityMsg {
      get { return entityMsg_; }
      set {
        entityMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The cast yields null for any object of another type, which the typed overload then turns
      // into false.
      return Equals(other as CEntityMessagePropagateForce);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CEntityMessagePropagateForce other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise defers to the sub-message's own
      // Equals, so the comparison is by content, not by identity.
      if (!object.Equals(Impulse, other.Impulse)) return false;
      if (!object.Equals(EntityMsg, other.EntityMsg)) return false;
      // Unknown fields take part in equality, so two messages with the same known values but
      // different unrecognised data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present part; absent sub-messages contribute
      // nothing.
      int hash = 1;
      if (impulse_ != null) hash ^= Impulse.GetHashCode();
      if (entityMsg_ != null) hash ^= EntityMsg.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging; it is not meant as an exchange
      // format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the library's buffer path, which calls InternalWriteTo below; WriteTo
      // holds no encoding logic of its own.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (impulse_ != null) {
        // Tag 10 is field 1 shifted left three bits with wire type 2 (length-delimited): (1 << 3)
        // | 2; WriteMessage then writes the sub-message's length followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Impulse);
      }
      if (entityMsg_ != null) {
        // Tag 18 is (2 << 3) | 2, field 2 as a length-delimited sub-message.
        output.WriteRawTag(18);
        output.WriteMessage(EntityMsg);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (impulse_ != null) {
        // One byte for the tag, because field numbers up to 15 fit a single-byte tag, plus what
        // ComputeMessageSize returns for the length prefix and body; this must agree with
        // InternalWriteTo, or the length prefix written for an enclosing message would be wrong.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Impulse);
      }
      if (entityMsg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntityMsg);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CEntityMessagePropagateForce other) {
      if (other == null) {
        return;
      }
      if (other.impulse_ != null) {
        // When this message lacks the sub-message, an empty one is created first so the source's
        // fields merge into it; an existing sub-message is merged field by field rather than
        // replaced, so fields the source leaves unset keep their current values.
        if (impulse_ == null) {
          Impulse = new global::CMsgVector();
        }
        Impulse.MergeFrom(other.Impulse);
      }
      if (other.entityMsg_ != null) {
        if (entityMsg_ == null) {
          EntityMsg = new global::CEntityMsg();
        }
        EntityMsg.MergeFrom(other.EntityMsg);
      }
      // Unknown fields from both sides are combined; when both are null the result stays null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Feeds the stream through the library's buffer path, which ends in InternalMergeFrom;
      // fields already set here are overwritten or merged, not reset first.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // sub-message, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below, including a known field number arriving with an
            // unexpected wire type, is stored in the unknown-field set rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 appears more than once in the input, the later occurrence merges into the
            // sub-message built by the earlier one instead of replacing it.
            if (impulse_ == null) {
              Impulse = new global::CMsgVector();
            }
            input.ReadMessage(Impulse);
            break;
          }
          case 18: {
            if (entityMsg_ == null) {
              EntityMsg = new global::CEntityMsg();
            }
            input.ReadMessage(EntityMsg);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Describes a spark effect with an origin vector, an entity index, radius, color, beam count,
  /// thickness, duration and an entity message; the six scalars track presence in _hasBits0, and
  /// the two sub-messages use null for absence.
  /// </summary>
  public sealed class CEntityMessageDoSpark : pb::IMessage<CEntityMessageDoSpark>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CEntityMessageDoSpark> _parser = new pb::MessageParser<CEntityMessageDoSpark>(() => new CEntityMessageDoSpark());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask for the six scalars: bit 1 is entityindex, 2 radius, 4 color, 8 beams, 16
    /// thick and 32 duration; a clear bit makes the getter return the field's default and keeps the
    /// field off the wire.
    /// </summary>
    private int _hasBits0;

    /// <summary>Field number for the "origin" field.</summary>
    public const int OriginFieldNumber = 1;
    private global::CMsgVector origin_;

    /// <summary>Field number for the "entityindex" field.</summary>
    public const int EntityindexFieldNumber = 2;
    /// <summary>
    /// Unlike the other scalars, an unset entityindex reads as -1, not 0, so the getter returns -1
    /// both when the field is absent and when -1 was sent; HasEntityindex tells the two cases
    /// apart.
    /// </summary>
    private readonly static int EntityindexDefaultValue = -1;

    private int entityindex_;

    /// <summary>Field number for the "radius" field.</summary>
    public const int RadiusFieldNumber = 3;
    private readonly static float RadiusDefaultValue = 0F;

    private float radius_;

    /// <summary>Field number for the "color" field.</summary>
    public const int ColorFieldNumber = 4;
    private readonly static uint ColorDefaultValue = 0;

    private uint color_;

    /// <summary>Field number for the "beams" field.</summary>
    public const int BeamsFieldNumber = 5;
    private readonly static uint BeamsDefaultValue = 0;

    private uint beams_;

    /// <summary>Field number for the "thick" field.</summary>
    public const int ThickFieldNumber = 6;
    private readonly static float ThickDefaultValue = 0F;

    private float thick_;

    /// <summary>Field number for the "duration" field.</summary>
    public const int DurationFieldNumber = 7;
    private readonly static float DurationDefaultValue = 0F;

    private float duration_;

    /// <summary>Field number for the "entity_msg" field.</summary>
    public const int EntityMsgFieldNumber = 8;
    private global::CEntityMsg entityMsg_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CEntityMessageDoSpark> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UsermessagesReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEntityMessageDoSpark() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEntityMessageDoSpark(CEntityMessageDoSpark other) : this() {
      // The mask is copied along with the raw values, so the copy reports exactly the same fields
      // as set, including stale raw values left behind by a Clear call.
      _hasBits0 = other._hasBits0;
      origin_ = other.origin_ != null ? other.origin_.Clone() : null;
      entityindex_ = other.entityindex_;
      radius_ = other.radius_;
      color_ = other.color_;
      beams_ = other.beams_;
      thick_ = other.thick_;
      duration_ = other.duration_;
      entityMsg_ = other.entityMsg_ != null ? other.entityMsg_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEntityMessageDoSpark Clone() {
      return new CEntityMessageDoSpark(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CMsgVector Origin {
      get { return origin_; }
      set {
        origin_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Entityindex {
      // The getter checks the bit, not the stored value, so after ClearEntityindex it returns -1
      // even though entityindex_ still holds the old number.
      get { if ((_hasBits0 & 1) != 0) { return entityindex_; } else { return EntityindexDefaultValue; } }
      set {
        // Any assignment sets the bit, even assigning the default; for example, setting
        // Entityindex = -1 makes HasEntityindex true, and the field is then written to the wire.
        _hasBits0 |= 1;
        entityindex_ = value;
      }
    }
    /// <summary>Gets whether the "entityindex" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEntityindex {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "entityindex" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEntityindex() {
      // Only the bit is cleared; entityindex_ keeps its old value, which stays hidden until a
      // setter overwrites it.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Radius {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Color {
      // Bit 4 guards color, an unsigned 32-bit value that reads as 0 when unset.
      get { if ((_hasBits0 & 4) != 0) { return color_; } else { return ColorDefaultValue; } }
      set {
        _hasBits0 |= 4;
        color_ = value;
      }
    }
    /// <summary>Gets whether the "color" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasColor {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "color" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearColor() {
      _hasBits0 &= ~4;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Beams {
      get { if ((_hasBits0 & 8) != 0) { return beams_; } else { return BeamsDefaultValue; } }
      set {
        _hasBits0 |= 8;
        beams_ = value;
      }
    }
    /// <summary>Gets whether the "beams" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasBeams {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "beams" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearBeams() {
      _hasBits0 &= ~8;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Thick {
      // Bit 16 guards thick and bit 32 guards duration below; a new scalar field would need the
      // next unused bit, 64.
      get { if ((_hasBits0 & 16) != 0) { return thick_; } else { return ThickDefaultValue; } }
      set {
        _hasBits0 |= 16;
        thick_ = value;
      }
    }
    /// <summary>Gets whether the "thick" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasThick {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "thick" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearThick() {
      _hasBits0 &= ~16;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Duration {
      get { if ((_hasBits0 & 32) != 0) { return duration_; } else { return DurationDefaultValue; } }
      set {
        _hasBits0 |= 32;
        duration_ = value;
      }
    }
    /// <summary>Gets whether the "duration" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasDuration {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "duration" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearDuration() {
      _hasBits0 &= ~32;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CEntityMsg EntityMsg {
      get { return entityMsg_; }
      set {
        entityMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CEntityMessageDoSpark);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CEntityMessageDoSpark other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared through their getters, so an unset field compares as its default
      // value; the has-bits themselves are not compared.
      if (!object.Equals(Origin, other.Origin)) return false;
      if (Entityindex != other.Entityindex) return false;
      // Floats are compared by their bit patterns, so two NaN values with identical bits are
      // equal, while 0.0 and -0.0 are not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Radius, other.Radius)) return false;
      if (Color != other.Color) return false;
      if (Beams != other.Beams) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Thick, other.Thick)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Duration, other.Duration)) return false;
      if (!object.Equals(EntityMsg, other.EntityMsg)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (origin_ != null) hash ^= Origin.GetHashCode();
      // Only set scalars are mixed into the hash, each through XOR, with floats hashed by bit
      // pattern to match the comparer used in Equals.
      if (HasEntityindex) hash ^= Entityindex.GetHashCode();
      if (HasRadius) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Radius);
      if (HasColor) hash ^= Color.GetHashCode();
      if (HasBeams) hash ^= Beams.GetHashCode();
      if (HasThick) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Thick);
      if (HasDuration) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Duration);
      if (entityMsg_ != null) hash ^= EntityMsg.GetHashCode();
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
      // Fields are written in field-number order, each only when its bit is set or its sub-message
      // is non-null.
      if (origin_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Origin);
      }
      if (HasEntityindex) {
        // Tag 16 is (2 << 3) | 0, a varint; WriteInt32 sign-extends negative values, so a set
        // entityindex of -1 takes ten bytes.
        output.WriteRawTag(16);
        output.WriteInt32(Entityindex);
      }
      if (HasRadius) {
        // Tag 29 is (3 << 3) | 5; wire type 5 is a fixed four-byte value, which is how floats are
        // encoded.
        output.WriteRawTag(29);
        output.WriteFloat(Radius);
      }
      if (HasColor) {
        // Tag 37 is (4 << 3) | 5, so color is written as fixed32 and always takes four bytes
        // whatever its value, unlike beams below.
        output.WriteRawTag(37);
        output.WriteFixed32(Color);
      }
      if (HasBeams) {
        // Tag 40 is (5 << 3) | 0, so beams is a varint whose length grows with the value.
        output.WriteRawTag(40);
        output.WriteUInt32(Beams);
      }
      if (HasThick) {
        // Tags 53 and 61 are (6 << 3) | 5 and (7 << 3) | 5, the fixed four-byte floats thick and
        // duration.
        output.WriteRawTag(53);
        output.WriteFloat(Thick);
      }
      if (HasDuration) {
        output.WriteRawTag(61);
        output.WriteFloat(Duration);
      }
      if (entityMsg_ != null) {
        // Tag 66 is (8 << 3) | 2, the length-delimited entity message.
        output.WriteRawTag(66);
        output.WriteMessage(EntityMsg);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (origin_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Origin);
      }
      if (HasEntityindex) {
        // For example, Entityindex = 5 costs 1 + 1 = 2 bytes, while Entityindex = -1 costs 1 + 10
        // = 11 bytes, because negative int32 values are encoded as ten-byte varints.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Entityindex);
      }
      if (HasRadius) {
        // Float and fixed32 fields always cost one tag byte plus four value bytes, whatever the
        // value.
        size += 1 + 4;
      }
      if (HasColor) {
        size += 1 + 4;
      }
      if (HasBeams) {
        // Varint length depends on the value: Beams = 100 fits in one byte, giving 2, while Beams
        // = 300 needs two bytes, giving 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Beams);
      }
      if (HasThick) {
        size += 1 + 4;
      }
      if (HasDuration) {
        size += 1 + 4;
      }
      if (entityMsg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntityMsg);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CEntityMessageDoSpark other) {
      if (other == null) {
        return;
      }
      if (other.origin_ != null) {
        if (origin_ == null) {
          Origin = new global::CMsgVector();
        }
        Origin.MergeFrom(other.Origin);
      }
      // A scalar is copied only when the source has it set, so an unset field in the source never
      // overwrites a value here; the copy goes through the setter, which also sets the bit.
      if (other.HasEntityindex) {
        Entityindex = other.Entityindex;
      }
      if (other.HasRadius) {
        Radius = other.Radius;
      }
      if (other.HasColor) {
        Color = other.Color;
      }
      if (other.HasBeams) {
        Beams = other.Beams;
      }
      if (other.HasThick) {
        Thick = other.Thick;
      }
      if (other.HasDuration) {
        Duration = other.Duration;
      }
      if (other.entityMsg_ != null) {
        if (entityMsg_ == null) {
          EntityMsg = new global::CEntityMsg();
        }
        EntityMsg.MergeFrom(other.EntityMsg);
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
          case 10: {
            if (origin_ == null) {
              Origin = new global::CMsgVector();
            }
            input.ReadMessage(Origin);
            break;
          }
          case 16: {
            // Going through the property setter marks the field as present; if the tag repeats,
            // the last value read wins, whereas sub-messages merge.
            Entityindex = input.ReadInt32();
            break;
          }
          case 29: {
            Radius = input.ReadFloat();
            break;
          }
          case 37: {
            Color = input.ReadFixed32();
            break;
          }
          case 40: {
            Beams = input.ReadUInt32();
            break;
          }
          case 53: {
            Thick = input.ReadFloat();
            break;
          }
          case 61: {
            Duration = input.ReadFloat();
            break;
          }
          case 66: {
            if (entityMsg_ == null) {
              EntityMsg = new global::CEntityMsg();
            }
            input.ReadMessage(EntityMsg);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries an angle correction made of a relative flag, an angle sub-message and an entity
  /// message; only the flag uses the presence mask, at bit 1.
  /// </summary>
  public sealed class CEntityMessageFixAngle : pb::IMessage<CEntityMessageFixAngle>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CEntityMessageFixAngle> _parser = new pb::MessageParser<CEntityMessageFixAngle>(() => new CEntityMessageFixAngle());
    private pb::UnknownFieldSet _unknownFields;
    private int _hasBits0;

    /// <summary>Field number for the "relative" field.</summary>
    public const int RelativeFieldNumber = 1;
    /// <summary>
    /// An unset relative reads as false; HasRelative distinguishes that case from an explicit
    /// false.
    /// </summary>
    private readonly static bool RelativeDefaultValue = false;

    private bool relative_;

    /// <summary>Field number for the "angle" field.</summary>
    public const int AngleFieldNumber = 2;
    private global::CMsgQAngle angle_;

    /// <summary>Field number for the "entity_msg" field.</summary>
    public const int EntityMsgFieldNumber = 3;
    private global::CEntityMsg entityMsg_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CEntityMessageFixAngle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UsermessagesReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEntityMessageFixAngle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEntityMessageFixAngle(CEntityMessageFixAngle other) : this() {
      _hasBits0 = other._hasBits0;
      relative_ = other.relative_;
      // The angle is cloned rather than shared, so the copy and the source can be edited
      // independently.
      angle_ = other.angle_ != null ? other.angle_.Clone() : null;
      entityMsg_ = other.entityMsg_ != null ? other.entityMsg_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEntityMessageFixAngle Clone() {
      return new CEntityMessageFixAngle(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Relative {
      get { if ((_hasBits0 & 1) != 0) { return relative_; } else { return RelativeDefaultValue; } }
      set {
        _hasBits0 |= 1;
        relative_ = value;
      }
    }
    /// <summary>Gets whether the "relative" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasRelative {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "relative" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearRelative() {
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CMsgQAngle Angle {
      get { return angle_; }
      set {
        angle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CEntityMsg EntityMsg {
      get { return entityMsg_; }
      set {
        entityMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CEntityMessageFixAngle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CEntityMessageFixAngle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Relative is compared by getter value, so an unset flag equals one explicitly set to false.
      if (Relative != other.Relative) return false;
      if (!object.Equals(Angle, other.Angle)) return false;
      if (!object.Equals(EntityMsg, other.EntityMsg)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The flag's hash is mixed in only when the flag is set, matching the write path, which also
      // skips an unset flag.
      if (HasRelative) hash ^= Relative.GetHashCode();
      if (angle_ != null) hash ^= Angle.GetHashCode();
      if (entityMsg_ != null) hash ^= EntityMsg.GetHashCode();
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
      if (HasRelative) {
        // Tag 8 is (1 << 3) | 0, a varint; a bool is written as a single byte, 0 or 1.
        output.WriteRawTag(8);
        output.WriteBool(Relative);
      }
      if (angle_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Angle);
      }
      if (entityMsg_ != null) {
        // Tag 26 is (3 << 3) | 2, the length-delimited entity message; here it is field 3, while
        // the other two classes use fields 2 and 8.
        output.WriteRawTag(26);
        output.WriteMessage(EntityMsg);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasRelative) {
        // One tag byte plus one value byte, since WriteBool always emits a single byte.
        size += 1 + 1;
      }
      if (angle_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Angle);
      }
      if (entityMsg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntityMsg);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CEntityMessageFixAngle other) {
      if (other == null) {
        return;
      }
      // Only a set flag is copied, so merging a source whose flag is unset leaves this message's
      // flag and its has-bit as they were.
      if (other.HasRelative) {
        Relative = other.Relative;
      }
      if (other.angle_ != null) {
        if (angle_ == null) {
          // An empty angle is created only when this message has none; otherwise the source's
          // angle is merged into the existing one, keeping any components the source leaves unset.
          Angle = new global::CMsgQAngle();
        }
        Angle.MergeFrom(other.Angle);
      }
      if (other.entityMsg_ != null) {
        if (entityMsg_ == null) {
          EntityMsg = new global::CEntityMsg();
        }
        EntityMsg.MergeFrom(other.EntityMsg);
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
            // Any nonzero varint reads as true, and the setter marks the flag as present even when
            // false is read.
            Relative = input.ReadBool();
            break;
          }
          case 18: {
            if (angle_ == null) {
              Angle = new global::CMsgQAngle();
            }
            input.ReadMessage(Angle);
            break;
          }
          case 26: {
            if (entityMsg_ == null) {
              EntityMsg = new global::CEntityMsg();
            }
            input.ReadMessage(EntityMsg);
            break;
          }
        }
      }
    }

  }

#endregion


#endregion Designer generated code
