/*
 * Maps two recorded messages onto the protobuf wire format: a single sub-tick movement step and a
 * note on why a player command was ignored. Each class keeps its values in private backing fields
 * and tracks which optional fields are present, using a bit mask for the numeric and bool fields
 * and a null check for the string. Writing, sizing, equality, hashing and merging all check
 * presence before they use a value. Reading enters through MergeFrom(CodedInputStream), which the
 * library routes back into InternalMergeFrom; writing enters through WriteTo, which routes into
 * InternalWriteTo. CalculateSize has to agree with InternalWriteTo, so the two must be changed
 * together.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
  /// <summary>
  /// Holds seven optional scalar fields whose presence is tracked in _hasBits0. Instances are
  /// mutable, and parsing into an existing instance merges into it.
  /// </summary>
  public sealed class CSubtickMoveStep : pb::IMessage<CSubtickMoveStep>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory creates a fresh empty message for every parse, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<CSubtickMoveStep> _parser = new pb::MessageParser<CSubtickMoveStep>(() => new CSubtickMoveStep());
    /// <summary>
    /// Collects fields whose tags InternalMergeFrom does not handle. It stays null until such a
    /// field is read or merged, and every method checks for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask: bit 1 is Button, 2 is Pressed, 4 is When, 8 is AnalogForwardDelta, 16 is
    /// AnalogLeftDelta, 32 is PitchDelta and 64 is YawDelta. A backing field's value counts only
    /// while its bit is set.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSubtickMoveStep> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
        // Index 1 ties this class to the second message type in the shared reflection descriptor,
        // so the descriptor's message order must not change.
        get { return global::UsercmdReflection.Descriptor.MessageTypes[1]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSubtickMoveStep() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSubtickMoveStep(CSubtickMoveStep other) : this() {
      // Copying the mask keeps presence identical, so a clone writes exactly the same fields as
      // its source.
      _hasBits0 = other._hasBits0;
      button_ = other.button_;
      pressed_ = other.pressed_;
      when_ = other.when_;
      analogForwardDelta_ = other.analogForwardDelta_;
      analogLeftDelta_ = other.analogLeftDelta_;
      pitchDelta_ = other.pitchDelta_;
      yawDelta_ = other.yawDelta_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSubtickMoveStep Clone() {
      return new CSubtickMoveStep(this);
    }

    /// <summary>Field number for the "button" field.</summary>
    public const int ButtonFieldNumber = 1;
    private static readonly ulong ButtonDefaultValue = 0UL;

    private ulong button_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Button {
      // Returns the default 0 while bit 1 is clear, even if button_ still holds an older value
      // left behind by ClearButton.
      get { if ((_hasBits0 & 1) != 0) { return button_; } else { return ButtonDefaultValue; } }
      set {
        // Any assignment marks the field present, including 0, so the field is then written on
        // serialisation.
        _hasBits0 |= 1;
        button_ = value;
      }
    }
    /// <summary>Gets whether the "button" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasButton {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "button" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearButton() {
      // Clears only the presence bit. button_ keeps its old value, but the getter hides it and
      // writing and sizing skip it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "pressed" field.</summary>
    public const int PressedFieldNumber = 2;
    private static readonly bool PressedDefaultValue = false;

    private bool pressed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Pressed {
      get { if ((_hasBits0 & 2) != 0) { return pressed_; } else { return PressedDefaultValue; } }
      set {
        _hasBits0 |= 2;
        pressed_ = value;
      }
    }
    /// <summary>Gets whether the "pressed" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPressed {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "pressed" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPressed() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "when" field.</summary>
    public const int WhenFieldNumber = 3;
    private static readonly float WhenDefaultValue = 0F;

    private float when_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float When {
      get { if ((_hasBits0 & 4) != 0) { return when_; } else { return WhenDefaultValue; } }
      set {
        _hasBits0 |= 4;
        when_ = value;
      }
    }
    /// <summary>Gets whether the "when" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasWhen {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "when" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearWhen() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "analog_forward_delta" field.</summary>
    public const int AnalogForwardDeltaFieldNumber = 4;
    private static readonly float AnalogForwardDeltaDefaultValue = 0F;

    private float analogForwardDelta_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AnalogForwardDelta {
      get { if ((_hasBits0 & 8) != 0) { return analogForwardDelta_; } else { return AnalogForwardDeltaDefaultValue; } }
      set {
        _hasBits0 |= 8;
        analogForwardDelta_ = value;
      }
    }
    /// <summary>Gets whether the "analog_forward_delta" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasAnalogForwardDelta {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "analog_forward_delta" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAnalogForwardDelta() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "analog_left_delta" field.</summary>
    public const int AnalogLeftDeltaFieldNumber = 5;
    private static readonly float AnalogLeftDeltaDefaultValue = 0F;

    private float analogLeftDelta_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AnalogLeftDelta {
      get { if ((_hasBits0 & 16) != 0) { return analogLeftDelta_; } else { return AnalogLeftDeltaDefaultValue; } }
      set {
        _hasBits0 |= 16;
        analogLeftDelta_ = value;
      }
    }
    /// <summary>Gets whether the "analog_left_delta" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasAnalogLeftDelta {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "analog_left_delta" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAnalogLeftDelta() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "pitch_delta" field.</summary>
    public const int PitchDeltaFieldNumber = 8;
    private static readonly float PitchDeltaDefaultValue = 0F;

    private float pitchDelta_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float PitchDelta {
      // Bits follow declaration order, not field numbers, so field 8 uses bit 32 and field 9 uses
      // bit 64.
      get { if ((_hasBits0 & 32) != 0) { return pitchDelta_; } else { return PitchDeltaDefaultValue; } }
      set {
        _hasBits0 |= 32;
        pitchDelta_ = value;
      }
    }
    /// <summary>Gets whether the "pitch_delta" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPitchDelta {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "pitch_delta" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPitchDelta() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "yaw_delta" field.</summary>
    public const int YawDeltaFieldNumber = 9;
    private static readonly float YawDeltaDefaultValue = 0F;

    private float yawDelta_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float YawDelta {
      get { if ((_hasBits0 & 64) != 0) { return yawDelta_; } else { return YawDeltaDefaultValue; } }
      set {
        _hasBits0 |= 64;
        yawDelta_ = value;
      }
    }
    /// <summary>Gets whether the "yaw_delta" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasYawDelta {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "yaw_delta" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearYawDelta() {
      _hasBits0 &= ~64;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Objects of any other type become null through "as" and therefore compare unequal.
      return Equals(other as CSubtickMoveStep);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSubtickMoveStep other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The comparison goes through the getters, so an unset field and a field explicitly set to
      // its default compare equal.
      if (Button != other.Button) return false;
      if (Pressed != other.Pressed) return false;
      // Floats compare by bit pattern: two NaNs with identical bits are equal, while 0.0 and -0.0
      // are not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(When, other.When)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AnalogForwardDelta, other.AnalogForwardDelta)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AnalogLeftDelta, other.AnalogLeftDelta)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(PitchDelta, other.PitchDelta)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(YawDelta, other.YawDelta)) return false;
      // The unknown fields must also match; two null sets count as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only present fields are mixed in, each by XOR, starting from 1.
      int hash = 1;
      if (HasButton) hash ^= Button.GetHashCode();
      if (HasPressed) hash ^= Pressed.GetHashCode();
      if (HasWhen) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(When);
      if (HasAnalogForwardDelta) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AnalogForwardDelta);
      if (HasAnalogLeftDelta) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AnalogLeftDelta);
      if (HasPitchDelta) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(PitchDelta);
      if (HasYawDelta) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(YawDelta);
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
      // The library takes over here and calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasButton) {
        // Tag 8 is (1 << 3) | 0, which is field 1 with the varint wire type.
        output.WriteRawTag(8);
        output.WriteUInt64(Button);
      }
      if (HasPressed) {
        // Tag 16 is (2 << 3) | 0, which is field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteBool(Pressed);
      }
      if (HasWhen) {
        // Tag 29 is (3 << 3) | 5; wire type 5 is a fixed 32-bit value.
        output.WriteRawTag(29);
        output.WriteFloat(When);
      }
      if (HasAnalogForwardDelta) {
        output.WriteRawTag(37);
        output.WriteFloat(AnalogForwardDelta);
      }
      if (HasAnalogLeftDelta) {
        output.WriteRawTag(45);
        output.WriteFloat(AnalogLeftDelta);
      }
      if (HasPitchDelta) {
        // Tag 69 is (8 << 3) | 5. This class defines no fields 6 or 7, so any such fields read in
        // land in the unknown-field set.
        output.WriteRawTag(69);
        output.WriteFloat(PitchDelta);
      }
      if (HasYawDelta) {
        output.WriteRawTag(77);
        output.WriteFloat(YawDelta);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after all known fields, which keeps data this class does not
        // model.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every tag here takes one byte because all field numbers are below 16.
      int size = 0;
      if (HasButton) {
        // The varint length depends on the value. Button = 5 gives 1 + 1 = 2 bytes, Button = 300
        // gives 1 + 2 = 3, and ulong.MaxValue gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Button);
      }
      if (HasPressed) {
        // A bool is encoded as a single varint byte.
        size += 1 + 1;
      }
      if (HasWhen) {
        // A float always takes 4 bytes whatever its value, so each present float adds 5.
        size += 1 + 4;
      }
      if (HasAnalogForwardDelta) {
        size += 1 + 4;
      }
      if (HasAnalogLeftDelta) {
        size += 1 + 4;
      }
      if (HasPitchDelta) {
        size += 1 + 4;
      }
      if (HasYawDelta) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSubtickMoveStep other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Only fields present in other overwrite this message. For example, merging a message that
      // sets only Pressed = true into one holding Button = 3 keeps Button = 3 and sets Pressed.
      if (other.HasButton) {
        Button = other.Button;
      }
      if (other.HasPressed) {
        Pressed = other.Pressed;
      }
      if (other.HasWhen) {
        When = other.When;
      }
      if (other.HasAnalogForwardDelta) {
        AnalogForwardDelta = other.AnalogForwardDelta;
      }
      if (other.HasAnalogLeftDelta) {
        AnalogLeftDelta = other.AnalogLeftDelta;
      }
      if (other.HasPitchDelta) {
        PitchDelta = other.PitchDelta;
      }
      if (other.HasYawDelta) {
        YawDelta = other.YawDelta;
      }
      // Unknown fields from other are added to this message's own set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads to the end of the input, merging into the current values rather than replacing them.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed here goes into the unknown-field set so it round-trips on write.
            // This includes a known field number arriving with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // A repeated occurrence of a field overwrites the earlier one, so the last value read
            // wins.
            Button = input.ReadUInt64();
            break;
          }
          case 16: {
            Pressed = input.ReadBool();
            break;
          }
          case 29: {
            When = input.ReadFloat();
            break;
          }
          case 37: {
            AnalogForwardDelta = input.ReadFloat();
            break;
          }
          case 45: {
            AnalogLeftDelta = input.ReadFloat();
            break;
          }
          case 69: {
            PitchDelta = input.ReadFloat();
            break;
          }
          case 77: {
            YawDelta = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds one optional string field. Presence is tracked by whether the backing string is null, so
  /// no bit mask is needed.
  /// </summary>
  public sealed class CBaseUserCmdExecutionNotes : pb::IMessage<CBaseUserCmdExecutionNotes>
    , pb::IBufferMessage
{
    private static readonly pb::MessageParser<CBaseUserCmdExecutionNotes> _parser = new pb::MessageParser<CBaseUserCmdExecutionNotes>(() => new CBaseUserCmdExecutionNotes());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CBaseUserCmdExecutionNotes> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
        // Index 2 ties this class to the third message type in the same descriptor.
        get { return global::UsercmdReflection.Descriptor.MessageTypes[2]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CBaseUserCmdExecutionNotes() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CBaseUserCmdExecutionNotes(CBaseUserCmdExecutionNotes other) : this() {
      // Strings are immutable, so sharing the reference still leaves the copy independent.
      ignoredReason_ = other.ignoredReason_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CBaseUserCmdExecutionNotes Clone() {
      return new CBaseUserCmdExecutionNotes(this);
    }

    /// <summary>Field number for the "ignored_reason" field.</summary>
    public const int IgnoredReasonFieldNumber = 1;
    private static readonly string IgnoredReasonDefaultValue = "";

    private string ignoredReason_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IgnoredReason {
      // Returns the declared default while the backing field is null.
      get { return ignoredReason_ ?? IgnoredReasonDefaultValue; }
      set {
        // A null value is rejected with ArgumentNullException; ClearIgnoredReason is the way to
        // unset the field.
        ignoredReason_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
      }
    }
    /// <summary>Gets whether the "ignored_reason" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasIgnoredReason {
      // Any non-null value counts as present, and is then written.
      get { return ignoredReason_ != null; }
    }
    /// <summary>Clears the value of the "ignored_reason" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearIgnoredReason() {
      ignoredReason_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CBaseUserCmdExecutionNotes);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CBaseUserCmdExecutionNotes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare ordinally through the getters, so an unset field equals one explicitly set
      // to the default.
      if (IgnoredReason != other.IgnoredReason) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HasIgnoredReason) hash ^= IgnoredReason.GetHashCode();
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
      if (HasIgnoredReason) {
        // Tag 10 is (1 << 3) | 2; wire type 2 is length-delimited.
        output.WriteRawTag(10);
        output.WriteString(IgnoredReason);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasIgnoredReason) {
        // ComputeStringSize counts the UTF-8 byte length plus its varint length prefix, so "abc"
        // gives 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IgnoredReason);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CBaseUserCmdExecutionNotes other) {
      if (other == null) {
        return;
      }
      if (other.HasIgnoredReason) {
        // Copies only when other has the field set, and a present value always overwrites the
        // current one.
        IgnoredReason = other.IgnoredReason;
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
            // Decodes the length-prefixed bytes as UTF-8 and stores them through the setter, which
            // marks the field present.
            IgnoredReason = input.ReadString();
            break;
          }
        }
      }
    }

  }


#endregion
