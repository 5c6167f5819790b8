/*
 * Holds two optional signed counters, a press-to-release value and a total-keys-down count, and
 * converts them to and from the protobuf wire format. Each field records presence in its own bit
 * of _hasBits0. Serialization runs from WriteTo into InternalWriteTo, and parsing runs from Parser
 * or MergeFrom(CodedInputStream) into InternalMergeFrom, which uses the setters so parsed fields
 * are marked present. Tags it does not recognise are kept in _unknownFields and appended after the
 * known fields on output.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class CCSUsrMsg_CounterStrafe : pb::IMessage<CCSUsrMsg_CounterStrafe>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<CCSUsrMsg_CounterStrafe> _parser = new pb::MessageParser<CCSUsrMsg_CounterStrafe>(() => new CCSUsrMsg_CounterStrafe());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bit 1 marks PressToReleaseNs as set and bit 2 marks TotalKeysDown.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CCSUsrMsg_CounterStrafe> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Cstrike15UsermessagesReflection.Descriptor.MessageTypes[70]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CCSUsrMsg_CounterStrafe() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CCSUsrMsg_CounterStrafe(CCSUsrMsg_CounterStrafe other) : this() {
    _hasBits0 = other._hasBits0;
    // Backing values are copied with their bits, including stale values behind cleared bits, which
    // the getters hide.
    pressToReleaseNs_ = other.pressToReleaseNs_;
    totalKeysDown_ = other.totalKeysDown_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CCSUsrMsg_CounterStrafe Clone() {
    return new CCSUsrMsg_CounterStrafe(this);
  }

  /// <summary>Field number for the "press_to_release_ns" field.</summary>
  public const int PressToReleaseNsFieldNumber = 1;
  private readonly static int PressToReleaseNsDefaultValue = 0;

  private int pressToReleaseNs_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int PressToReleaseNs {
    // An unset field reads as 0, the same as one explicitly set to 0; HasPressToReleaseNs tells
    // the two apart.
    get { if ((_hasBits0 & 1) != 0) { return pressToReleaseNs_; } else { return PressToReleaseNsDefaultValue; } }
    set {
      _hasBits0 |= 1;
      pressToReleaseNs_ = value;
    }
  }
  /// <summary>Gets whether the "press_to_release_ns" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPressToReleaseNs {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "press_to_release_ns" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPressToReleaseNs() {
    // Clearing drops only the bit; the old number stays in the backing field but is no longer
    // read, compared or written.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "total_keys_down" field.</summary>
  public const int TotalKeysDownFieldNumber = 2;
  private readonly static int TotalKeysDownDefaultValue = 0;

  private int totalKeysDown_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TotalKeysDown {
    get { if ((_hasBits0 & 2) != 0) { return totalKeysDown_; } else { return TotalKeysDownDefaultValue; } }
    set {
      _hasBits0 |= 2;
      totalKeysDown_ = value;
    }
  }
  /// <summary>Gets whether the "total_keys_down" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTotalKeysDown {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "total_keys_down" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTotalKeysDown() {
    _hasBits0 &= ~2;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CCSUsrMsg_CounterStrafe);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CCSUsrMsg_CounterStrafe other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compared through the getters, so an unset field and one set to 0 are equal here.
    if (PressToReleaseNs != other.PressToReleaseNs) return false;
    if (TotalKeysDown != other.TotalKeysDown) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Zero hashes to 0, so a present 0 leaves the hash the same as an absent field.
    if (HasPressToReleaseNs) hash ^= PressToReleaseNs.GetHashCode();
    if (HasTotalKeysDown) hash ^= TotalKeysDown.GetHashCode();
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
    if (HasPressToReleaseNs) {
      // Tag 8 is field 1 with wire type 0 (varint).
      output.WriteRawTag(8);
      output.WriteInt32(PressToReleaseNs);
    }
    if (HasTotalKeysDown) {
      // Tag 16 is field 2 with wire type 0 (varint).
      output.WriteRawTag(16);
      output.WriteInt32(TotalKeysDown);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasPressToReleaseNs) {
      // Int32 varints sign-extend negatives: TotalKeysDown 2 costs 1 + 1 = 2 bytes, while
      // PressToReleaseNs -1 costs 1 + 10 = 11 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PressToReleaseNs);
    }
    if (HasTotalKeysDown) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalKeysDown);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CCSUsrMsg_CounterStrafe other) {
    // A null source is a no-op; otherwise only the fields present in other are copied over.
    if (other == null) {
      return;
    }
    if (other.HasPressToReleaseNs) {
      PressToReleaseNs = other.PressToReleaseNs;
    }
    if (other.HasTotalKeysDown) {
      TotalKeysDown = other.TotalKeysDown;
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
    // Stops when ReadTag returns 0, at the end of the input or the current limit.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unknown tags are stored so they survive a later write.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // Repeated occurrences overwrite each other, so the last value read is kept.
          PressToReleaseNs = input.ReadInt32();
          break;
        }
        case 16: {
          TotalKeysDown = input.ReadInt32();
          break;
        }
      }
    }
  }
}
#endregion

#endregion Designer generated code
