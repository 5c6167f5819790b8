/*
 * Defines three message types for fade, shake and directional-shake events, each holding optional
 * fields whose presence is tracked apart from their values. A field's setter stores the value and
 * marks it present. The getter returns zero when the field is unmarked, and the serializer writes
 * only marked fields, so presence, not value, decides what reaches the wire. Reading loops over
 * tags, sends known field tags to the setters, and keeps everything else in an unknown-field set
 * that is written back after the known fields. The directional message nests a shake message and a
 * vector, treats null as absent, and merges into nested instances that already exist.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Fade event with four unsigned fields. Duration, hold_time and flags travel as varints, while
/// color always travels as a fixed four-byte value.
/// </summary>
public sealed class CUserMessageFade : pb::IMessage<CUserMessageFade>
    , pb::IBufferMessage
{
  /// <summary>
  /// Holds fields read with tags this type does not recognise. It stays null until the first such
  /// field is seen, and it is written back out so unrecognised data survives a read and write round
  /// trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// One bit per field: 1 duration, 2 hold_time, 4 flags, 8 color. A cleared bit makes the getter
  /// return 0 and keeps the field off the wire, even though the backing value is left in place.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pb::MessageParser<CUserMessageFade> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this type's descriptor by its position in the message list of the file-level
    // reflection descriptor.
    get { return global::UsermessagesReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageFade() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageFade(CUserMessageFade other) : this() {
    // Copies the presence bits together with the raw values, so a field that is cleared in the
    // source stays cleared in the copy even if its backing value is nonzero.
    _hasBits0 = other._hasBits0;
    duration_ = other.duration_;
    holdTime_ = other.holdTime_;
    flags_ = other.flags_;
    color_ = other.color_;
    // Unknown fields are cloned rather than shared, so later merges into the copy do not reach the
    // source's set.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageFade Clone() {
    return new CUserMessageFade(this);
  }

  /// <summary>
  /// The parser's factory starts every parse from a new, empty message with no presence bits set.
  /// </summary>
  private static readonly pb::MessageParser<CUserMessageFade> _parser = new pb::MessageParser<CUserMessageFade>(() => new CUserMessageFade());

  /// <summary>Field number for the "duration" field.</summary>
  public const int DurationFieldNumber = 1;
  private static readonly uint DurationDefaultValue = 0;

  private uint duration_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint Duration {
    // Example: after ClearDuration, with duration_ still holding 500, this returns 0 because bit 1
    // is off.
    get { return (_hasBits0 & 1) != 0 ? duration_ : DurationDefaultValue; }
    set {
      _hasBits0 |= 1;
      duration_ = value;
    }
  }
  /// <summary>Gets whether the "duration" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasDuration {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "duration" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearDuration() {
    // Only the bit is reset. duration_ keeps its old value, but the getter hides it and
    // serialization skips it until the field is set again.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "hold_time" field.</summary>
  public const int HoldTimeFieldNumber = 2;
  private static readonly uint HoldTimeDefaultValue = 0;

  private uint holdTime_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint HoldTime {
    get { return (_hasBits0 & 2) != 0 ? holdTime_ : HoldTimeDefaultValue; }
    set {
      _hasBits0 |= 2;
      holdTime_ = value;
    }
  }
  /// <summary>Gets whether the "hold_time" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasHoldTime {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "hold_time" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearHoldTime() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "flags" field.</summary>
  public const int FlagsFieldNumber = 3;
  private static readonly uint FlagsDefaultValue = 0;

  private uint flags_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint Flags {
    get { return (_hasBits0 & 4) != 0 ? flags_ : FlagsDefaultValue; }
    set {
      _hasBits0 |= 4;
      flags_ = value;
    }
  }
  /// <summary>Gets whether the "flags" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasFlags {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "flags" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearFlags() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "color" field.</summary>
  public const int ColorFieldNumber = 4;
  private static readonly uint ColorDefaultValue = 0;

  private uint color_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint Color {
    get { return (_hasBits0 & 8) != 0 ? color_ : ColorDefaultValue; }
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

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override bool Equals(object other) {
    return Equals(other as CUserMessageFade);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Equals(CUserMessageFade other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares through the getters, so an unset field and one explicitly set to 0 count as equal
    // here.
    if (Duration != other.Duration) return false;
    if (HoldTime != other.HoldTime) return false;
    if (Flags != other.Flags) return false;
    if (Color != other.Color) return false;
    // Unknown fields take part too, so two messages that differ only in unrecognised data are
    // unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only the fields whose presence bits are set, plus the unknown fields
    // when any exist.
    int hash = 1;
    if (HasDuration) hash ^= Duration.GetHashCode();
    if (HasHoldTime) hash ^= HoldTime.GetHashCode();
    if (HasFlags) hash ^= Flags.GetHashCode();
    if (HasColor) hash ^= Color.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override string ToString() {
    // Renders the message as JSON for diagnostics, not as wire bytes.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands off to InternalWriteTo through the library's buffer-writing path.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in field-number order, each only when its bit is set, so an explicit 0 is
    // still emitted: Duration = 0 produces tag byte 8 followed by a single 0 byte.
    if (HasDuration) {
      // Tag 8 is field 1 with wire type 0 (varint), computed as (1 << 3) | 0.
      output.WriteRawTag(8);
      output.WriteUInt32(Duration);
    }
    if (HasHoldTime) {
      output.WriteRawTag(16);
      output.WriteUInt32(HoldTime);
    }
    if (HasFlags) {
      output.WriteRawTag(24);
      output.WriteUInt32(Flags);
    }
    if (HasColor) {
      // Tag 37 is field 4 with wire type 5, so color goes out as four little-endian bytes whatever
      // its value, unlike the varint fields above.
      output.WriteRawTag(37);
      output.WriteFixed32(Color);
    }
    if (_unknownFields != null) {
      // Unknown fields follow the known ones, which keeps data this type could not interpret.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public int CalculateSize() {
    // Must match exactly what InternalWriteTo emits, because this size becomes the length prefix
    // when a message is nested inside another. Every tag here fits in one byte, which is where
    // each 1 + comes from.
    int size = 0;
    if (HasDuration) {
      // Varint length depends on the value. Duration 300 needs two bytes, so this field adds 3.
      // Any value from 0 to 127 adds 2.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Duration);
    }
    if (HasHoldTime) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HoldTime);
    }
    if (HasFlags) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Flags);
    }
    if (HasColor) {
      // Fixed32 costs one tag byte plus four data bytes, regardless of the color value.
      size += 1 + 4;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(CUserMessageFade other) {
    // A null source is ignored rather than rejected.
    if (other == null) {
      return;
    }
    // Only fields present in other overwrite this message. Fields absent there leave this
    // message's values and presence bits as they were.
    if (other.HasDuration) {
      Duration = other.Duration;
    }
    if (other.HasHoldTime) {
      HoldTime = other.HoldTime;
    }
    if (other.HasFlags) {
      Flags = other.Flags;
    }
    if (other.HasColor) {
      Color = other.Color;
    }
    // Unknown fields from both messages are combined, not replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads into the existing instance, so fields that are already set survive unless the input
    // carries them again.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop. Each case matches the whole tag,
    // field number and wire type together, so a known field number arriving with an unexpected
    // wire type matches no case and goes to the unknown set.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // If a tag appears more than once, each read calls the setter again and the last value
        // wins.
        case 8: {
          Duration = input.ReadUInt32();
          break;
        }
        case 16: {
          HoldTime = input.ReadUInt32();
          break;
        }
        case 24: {
          Flags = input.ReadUInt32();
          break;
        }
        case 37: {
          // Read as fixed32 to match wire type 5 in tag 37.
          Color = input.ReadFixed32();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Shake event with an unsigned command and three floats, tracked by presence bits 1 command, 2
/// amplitude, 4 frequency and 8 duration. Duration here is a float at field 4, unlike the fade
/// message's unsigned duration at field 1.
/// </summary>
public sealed class CUserMessageShake : pb::IMessage<CUserMessageShake>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pb::MessageParser<CUserMessageShake> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::UsermessagesReflection.Descriptor.MessageTypes[5]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageShake() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageShake(CUserMessageShake other) : this() {
    // Bits and raw values are copied together, and the getters mask them the same way as in the
    // fade message.
    _hasBits0 = other._hasBits0;
    command_ = other.command_;
    amplitude_ = other.amplitude_;
    frequency_ = other.frequency_;
    duration_ = other.duration_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageShake Clone() {
    return new CUserMessageShake(this);
  }

  private static readonly pb::MessageParser<CUserMessageShake> _parser = new pb::MessageParser<CUserMessageShake>(() => new CUserMessageShake());

  /// <summary>Field number for the "command" field.</summary>
  public const int CommandFieldNumber = 1;
  private static readonly uint CommandDefaultValue = 0;

  private uint command_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint Command {
    get { return (_hasBits0 & 1) != 0 ? command_ : CommandDefaultValue; }
    set {
      _hasBits0 |= 1;
      command_ = value;
    }
  }
  /// <summary>Gets whether the "command" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasCommand {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "command" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearCommand() {
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "amplitude" field.</summary>
  public const int AmplitudeFieldNumber = 2;
  private static readonly float AmplitudeDefaultValue = 0F;

  private float amplitude_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public float Amplitude {
    // Returns 0F while bit 2 is clear, even if amplitude_ still holds an earlier value.
    get { return (_hasBits0 & 2) != 0 ? amplitude_ : AmplitudeDefaultValue; }
    set {
      _hasBits0 |= 2;
      amplitude_ = value;
    }
  }
  /// <summary>Gets whether the "amplitude" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasAmplitude {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "amplitude" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearAmplitude() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "frequency" field.</summary>
  public const int FrequencyFieldNumber = 3;
  private static readonly float FrequencyDefaultValue = 0F;

  private float frequency_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public float Frequency {
    get { return (_hasBits0 & 4) != 0 ? frequency_ : FrequencyDefaultValue; }
    set {
      _hasBits0 |= 4;
      frequency_ = value;
    }
  }
  /// <summary>Gets whether the "frequency" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasFrequency {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "frequency" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearFrequency() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "duration" field.</summary>
  public const int DurationFieldNumber = 4;
  private static readonly float DurationDefaultValue = 0F;

  private float duration_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public float Duration {
    get { return (_hasBits0 & 8) != 0 ? duration_ : DurationDefaultValue; }
    set {
      _hasBits0 |= 8;
      duration_ = value;
    }
  }
  /// <summary>Gets whether the "duration" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasDuration {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "duration" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearDuration() {
    _hasBits0 &= ~8;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override bool Equals(object other) {
    return Equals(other as CUserMessageShake);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Equals(CUserMessageShake other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Command != other.Command) return false;
    // Floats are compared by bit pattern rather than with ==, so two NaNs with identical bits are
    // equal, while 0.0 and -0.0 are not.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Amplitude, other.Amplitude)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Frequency, other.Frequency)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Duration, other.Duration)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override int GetHashCode() {
    int hash = 1;
    if (HasCommand) hash ^= Command.GetHashCode();
    // Uses the same bitwise comparer as Equals so float hashing agrees with float equality.
    if (HasAmplitude) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Amplitude);
    if (HasFrequency) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Frequency);
    if (HasDuration) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Duration);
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
  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasCommand) {
      output.WriteRawTag(8);
      output.WriteUInt32(Command);
    }
    if (HasAmplitude) {
      // Tag 21 is field 2 with wire type 5. A float is always four bytes, which is why
      // CalculateSize counts 1 + 4 for each float field.
      output.WriteRawTag(21);
      output.WriteFloat(Amplitude);
    }
    if (HasFrequency) {
      // Tag 29 is field 3 with wire type 5.
      output.WriteRawTag(29);
      output.WriteFloat(Frequency);
    }
    if (HasDuration) {
      output.WriteRawTag(37);
      output.WriteFloat(Duration);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public int CalculateSize() {
    int size = 0;
    if (HasCommand) {
      // Command is the only varint here: Command 1 adds 2 bytes and Command 200 adds 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Command);
    }
    if (HasAmplitude) {
      size += 1 + 4;
    }
    if (HasFrequency) {
      size += 1 + 4;
    }
    if (HasDuration) {
      size += 1 + 4;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(CUserMessageShake other) {
    if (other == null) {
      return;
    }
    if (other.HasCommand) {
      Command = other.Command;
    }
    // As in the fade message, only floats marked present in other are copied, so an unset
    // amplitude there never overwrites this one.
    if (other.HasAmplitude) {
      Amplitude = other.Amplitude;
    }
    if (other.HasFrequency) {
      Frequency = other.Frequency;
    }
    if (other.HasDuration) {
      Duration = other.Duration;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Command = input.ReadUInt32();
          break;
        }
        // A float sent with the varint wire type would arrive as tag 16, not 21. It would match no
        // case and be kept as an unknown field, leaving Amplitude unset.
        case 21: {
          Amplitude = input.ReadFloat();
          break;
        }
        case 29: {
          Frequency = input.ReadFloat();
          break;
        }
        case 37: {
          Duration = input.ReadFloat();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Pairs a shake with a direction vector. There is no presence bitmask because both fields are
/// references, and null means absent.
/// </summary>
public sealed class CUserMessageShakeDir : pb::IMessage<CUserMessageShakeDir>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pb::MessageParser<CUserMessageShakeDir> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::UsermessagesReflection.Descriptor.MessageTypes[6]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageShakeDir() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageShakeDir(CUserMessageShakeDir other) : this() {
    // Deep copy: nested messages are cloned, so changes to the copy's Shake or Direction do not
    // reach the source. Null stays null.
    shake_ = other.shake_ != null ? other.shake_.Clone() : null;
    direction_ = other.direction_ != null ? other.direction_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageShakeDir Clone() {
    return new CUserMessageShakeDir(this);
  }

  private static readonly pb::MessageParser<CUserMessageShakeDir> _parser = new pb::MessageParser<CUserMessageShakeDir>(() => new CUserMessageShakeDir());

  /// <summary>Field number for the "shake" field.</summary>
  public const int ShakeFieldNumber = 1;
  /// <summary>
  /// Null until set or read. The setter stores the given reference, so the caller's object is
  /// shared with this message from then on.
  /// </summary>
  private global::CUserMessageShake shake_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public global::CUserMessageShake Shake {
    // Returns null when absent rather than an empty message, so callers check before
    // dereferencing.
    get { return shake_; }
    set {
      shake_ = value;
    }
  }

  /// <summary>Field number for the "direction" field.</summary>
  public const int DirectionFieldNumber = 2;
  private global::CMsgVector direction_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public global::CMsgVector Direction {
    get { return direction_; }
    set {
      direction_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override bool Equals(object other) {
    return Equals(other as CUserMessageShakeDir);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Equals(CUserMessageShakeDir other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals handles nulls: two absent fields are equal, one absent field makes them
    // unequal, and otherwise the nested Equals decides.
    if (!object.Equals(Shake, other.Shake)) return false;
    if (!object.Equals(Direction, other.Direction)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override int GetHashCode() {
    int hash = 1;
    // Nested messages add to the hash only when present.
    if (shake_ != null) hash ^= Shake.GetHashCode();
    if (direction_ != null) hash ^= Direction.GetHashCode();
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
  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (shake_ != null) {
      // Tag 10 is field 1 with wire type 2 (length-delimited). WriteMessage writes the nested
      // message's size first, then its bytes.
      output.WriteRawTag(10);
      output.WriteMessage(Shake);
    }
    if (direction_ != null) {
      output.WriteRawTag(18);
      // Tag 18 is field 2 with the same length-delimited encoding.
      output.WriteMessage(Direction);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public int CalculateSize() {
    int size = 0;
    if (shake_ != null) {
      // Adds one tag byte plus ComputeMessageSize, which covers the length prefix and the nested
      // size. A shake with only Command 1 set is 2 bytes, so this adds 1 + 1 + 2 = 4.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Shake);
    }
    if (direction_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Direction);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(CUserMessageShakeDir other) {
    if (other == null) {
      return;
    }
    // Nested messages are merged field by field, not replaced. If this Shake already has Amplitude
    // set and other's Shake sets only Command, both end up set.
    if (other.shake_ != null) {
      if (shake_ == null) {
        // An empty shake is created first when none exists, so there is something to merge into.
        Shake = new global::CUserMessageShake();
      }
      Shake.MergeFrom(other.Shake);
    }
    if (other.direction_ != null) {
      if (direction_ == null) {
        Direction = new global::CMsgVector();
      }
      // The vector is merged the same way, through its own MergeFrom.
      Direction.MergeFrom(other.Direction);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // A repeated tag 10 merges into the Shake already read instead of replacing it, which
          // matches MergeFrom(other) above.
          if (shake_ == null) {
            Shake = new global::CUserMessageShake();
          }
          // ReadMessage reads the length prefix and confines the nested parse to that many bytes,
          // so the outer loop resumes at the next field.
          input.ReadMessage(Shake);
          break;
        }
        case 18: {
          if (direction_ == null) {
            // Direction is created the first time it is seen and then filled by the nested read.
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
