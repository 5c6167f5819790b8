/*
 * Holds one screen-shake event from a recorded match: a command number plus amplitude, frequency
 * and duration floats. Every field is a scalar whose presence lives in a bit of _hasBits0, so the
 * HasX properties tell unset from zero even though the getters return 0 for both. Input flows
 * through Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, and output flows through
 * WriteTo into InternalWriteTo. CalculateSize must predict exactly the bytes InternalWriteTo
 * emits.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed class CCSUsrMsg_Shake : pb::IMessage<CCSUsrMsg_Shake>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory gives each parse a new empty instance.
  /// </summary>
  private static readonly pb::MessageParser<CCSUsrMsg_Shake> _parser = new pb::MessageParser<CCSUsrMsg_Shake>(() => new CCSUsrMsg_Shake());
  /// <summary>
  /// Holds fields with unrecognised tags so they are written back, sized, compared and hashed; it
  /// stays null until one appears.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bit 1 is command, 2 local_amplitude, 4 frequency and 8 duration; no other bits are used.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CCSUsrMsg_Shake> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 5 is this message's position in the shared descriptor's message list, right after the
    // text notice at 4.
    get { return global::Cstrike15UsermessagesReflection.Descriptor.MessageTypes[5]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor
  {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CCSUsrMsg_Shake() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CCSUsrMsg_Shake(CCSUsrMsg_Shake other) : this() {
    // All four fields are value types, so copying the bits and backing fields gives a fully
    // independent copy; only the unknown-field set needs its own clone.
    _hasBits0 = other._hasBits0;
    command_ = other.command_;
    localAmplitude_ = other.localAmplitude_;
    frequency_ = other.frequency_;
    duration_ = other.duration_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CCSUsrMsg_Shake Clone() {
    return new CCSUsrMsg_Shake(this);
  }

  /// <summary>Field number for the "command" field.</summary>
  public const int CommandFieldNumber = 1;
  private readonly static int CommandDefaultValue = 0;

  private int command_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Command {
    // When bit 1 is clear this returns 0 whatever command_ holds, which lets ClearCommand drop
    // only the bit.
    get { if ((_hasBits0 & 1) != 0) { return command_; } else { return CommandDefaultValue; } }
    set {
      _hasBits0 |= 1;
      command_ = value;
    }
  }
  /// <summary>Gets whether the "command" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasCommand {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "command" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearCommand() {
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "local_amplitude" field.</summary>
  public const int LocalAmplitudeFieldNumber = 2;
  private readonly static float LocalAmplitudeDefaultValue = 0F;

  private float localAmplitude_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float LocalAmplitude {
    get { if ((_hasBits0 & 2) != 0) { return localAmplitude_; } else { return LocalAmplitudeDefaultValue; } }
    set {
      _hasBits0 |= 2;
      localAmplitude_ = value;
    }
  }
  /// <summary>Gets whether the "local_amplitude" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasLocalAmplitude {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "local_amplitude" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearLocalAmplitude() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "frequency" field.</summary>
  public const int FrequencyFieldNumber = 3;
  private readonly static float FrequencyDefaultValue = 0F;

  private float frequency_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Frequency {
    get { if ((_hasBits0 & 4) != 0) { return frequency_; } else { return FrequencyDefaultValue; } }
    set {
      _hasBits0 |= 4;
      frequency_ = value;
    }
  }
  /// <summary>Gets whether the "frequency" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasFrequency {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "frequency" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearFrequency() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "duration" field.</summary>
  public const int DurationFieldNumber = 4;
  private readonly static float DurationDefaultValue = 0F;

  private float duration_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Duration {
    get { if ((_hasBits0 & 8) != 0) { return duration_; } else { return DurationDefaultValue; } }
    set {
      _hasBits0 |= 8;
      duration_ = value;
    }
  }
  /// <summary>Gets whether the "duration" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasDuration {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "duration" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearDuration() {
    _hasBits0 &= ~8;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CCSUsrMsg_Shake);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CCSUsrMsg_Shake other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Getters are compared, so an unset command equals a command set to 0.
    if (Command != other.Command) return false;
    // Floats must match in exact bit pattern, so identical NaNs are equal and 0.0 differs from
    // -0.0.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(LocalAmplitude, other.LocalAmplitude)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Frequency, other.Frequency)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Duration, other.Duration)) return false;
    // Unknown fields count too, so messages that differ only in unrecognised input are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // XOR of the hashes of the present fields, seeded with 1; an unset field contributes nothing.
    if (HasCommand) hash ^= Command.GetHashCode();
    if (HasLocalAmplitude) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(LocalAmplitude);
    if (HasFrequency) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Frequency);
    if (HasDuration) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Duration);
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
    // Routes through the buffer path, so InternalWriteTo does the actual writing.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasCommand) {
      // Tag 8 is field 1 as a varint; 21, 29 and 37 are fields 2 to 4 with wire type 5, each
      // followed by four fixed bytes.
      output.WriteRawTag(8);
      output.WriteInt32(Command);
    }
    if (HasLocalAmplitude) {
      output.WriteRawTag(21);
      output.WriteFloat(LocalAmplitude);
    }
    if (HasFrequency) {
      output.WriteRawTag(29);
      output.WriteFloat(Frequency);
    }
    if (HasDuration) {
      output.WriteRawTag(37);
      output.WriteFloat(Duration);
    }
    if (_unknownFields != null) {
      // Unknown fields are appended after the known ones.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasCommand) {
      // One tag byte plus the varint. With all four fields set and Command = 1, the message takes
      // (1 + 1) + 3 × (1 + 4) = 17 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Command);
    }
    if (HasLocalAmplitude) {
      // Fixed size: one tag byte and a four-byte float, whatever the value.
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CCSUsrMsg_Shake other) {
    // A null source is ignored.
    if (other == null) {
      return;
    }
    // Only fields set on the other side overwrite; unset ones leave this message's values alone.
    if (other.HasCommand) {
      Command = other.Command;
    }
    if (other.HasLocalAmplitude) {
      LocalAmplitude = other.LocalAmplitude;
    }
    if (other.HasFrequency) {
      Frequency = other.Frequency;
    }
    if (other.HasDuration) {
      Duration = other.Duration;
    }
    // Unknown fields from both messages are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Merges parsed values into the current ones rather than resetting first.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // A zero tag marks the end of input.
    while ((tag = input.ReadTag()) != 0) {
    // Tags up to 21 cover fields 1 and 2, the rest cover fields 3 and 4; a repeated tag
    // overwrites, so the last value wins.
    if (tag <= 21) {
      if (tag == 8) {
        Command = input.ReadInt32();
        continue;
      }
      if (tag == 21) {
        LocalAmplitude = input.ReadFloat();
        continue;
      }
    } else {
      if (tag == 29) {
        Frequency = input.ReadFloat();
        continue;
      }
      if (tag == 37) {
        Duration = input.ReadFloat();
        continue;
      }
    }
      // Any other tag, including a known field number with an unexpected wire type, is kept in
      // _unknownFields so it survives being written out again.
      _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
    }
  }

}

#endregion

#endregion Designer generated code
