/*
 * Holds one connection-status message (a status value, a client-session-need number and four queue
 * counters) and converts it to and from the protobuf wire format. Each field records whether it
 * was set in one bit of a shared bitmask, and every getter, `Has`/`Clear` member, `Equals`,
 * `GetHashCode`, writer, size calculation and merge checks that same bit. Parsing runs through
 * `InternalMergeFrom`, which uses the property setters, so every field read from the wire is
 * marked as present. Writing goes through `InternalWriteTo`, which emits only the fields marked as
 * present. Tags the class does not recognise are kept in `_unknownFields` and written back out
 * after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

#region Messages

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class CMsgConnectionStatus : pb::IMessage<CMsgConnectionStatus>
    , pb::IBufferMessage
{
  /// <summary>
  /// One shared parser; its factory builds an empty instance for each parse, so `Parser.ParseFrom`
  /// always starts from all-unset fields.
  /// </summary>
  private static readonly pb::MessageParser<CMsgConnectionStatus> _parser = new pb::MessageParser<CMsgConnectionStatus>(() => new CMsgConnectionStatus());
  /// <summary>
  /// Stays null until a field this class does not recognise is read or merged in; `GetHashCode`,
  /// `InternalWriteTo` and `CalculateSize` treat null as having no unknown fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bitmask: 1 status, 2 client_session_need, 4 queue_position, 8 queue_size, 16
  /// wait_seconds, 32 estimated_wait_seconds_remaining; a cleared bit makes the getter return the
  /// matching `...DefaultValue`.
  /// </summary>
  private int _hasBits0;

  /// <summary>Field number for the "status" field.</summary>
  public const int StatusFieldNumber = 1;
  /// <summary>
  /// Returned by `Status` while bit 1 is clear, so an unset status reads as `HaveSession`, not as
  /// the enum's zero value.
  /// </summary>
  private static readonly global::GCConnectionStatus StatusDefaultValue = global::GCConnectionStatus.HaveSession;

  private global::GCConnectionStatus status_;

  /// <summary>Field number for the "client_session_need" field.</summary>
  public const int ClientSessionNeedFieldNumber = 2;
  private static readonly uint ClientSessionNeedDefaultValue = 0;

  private uint clientSessionNeed_;

  /// <summary>Field number for the "queue_position" field.</summary>
  public const int QueuePositionFieldNumber = 3;
  private static readonly int QueuePositionDefaultValue = 0;

  private int queuePosition_;

  /// <summary>Field number for the "queue_size" field.</summary>
  public const int QueueSizeFieldNumber = 4;
  private static readonly int QueueSizeDefaultValue = 0;

  private int queueSize_;

  /// <summary>Field number for the "wait_seconds" field.</summary>
  public const int WaitSecondsFieldNumber = 5;
  private static readonly int WaitSecondsDefaultValue = 0;

  private int waitSeconds_;

  /// <summary>Field number for the "estimated_wait_seconds_remaining" field.</summary>
  public const int EstimatedWaitSecondsRemainingFieldNumber = 6;
  private static readonly int EstimatedWaitSecondsRemainingDefaultValue = 0;

  private int estimatedWaitSecondsRemaining_;

  /// <summary>Parser.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgConnectionStatus> Parser { get { return _parser; } }

  /// <summary>Descriptor.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this message's descriptor by position in the file's descriptor list, so the index
    // must follow the order of message types in that list.
    get { return global::GcsdkGcmessagesReflection.Descriptor.MessageTypes[23]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>Constructor.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgConnectionStatus() {
    // Runs the partial hook; with no implementing part the call compiles away, and the copy
    // constructor reaches it through `this()` as well.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgConnectionStatus(CMsgConnectionStatus other) : this() {
    // Copying the bitmask first keeps each field's presence state, so an unset field in the source
    // also reads as unset, with its default value, in the copy.
    _hasBits0 = other._hasBits0;
    status_ = other.status_;
    clientSessionNeed_ = other.clientSessionNeed_;
    queuePosition_ = other.queuePosition_;
    queueSize_ = other.queueSize_;
    waitSeconds_ = other.waitSeconds_;
    estimatedWaitSecondsRemaining_ = other.estimatedWaitSecondsRemaining_;
    // Unknown fields go through `UnknownFieldSet.Clone`, so they are kept in the copy and still
    // count in `Equals` and when the copy is written.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgConnectionStatus Clone() {
    // Uses the copy constructor, so the clone carries the same presence bits, values and unknown
    // fields.
    return new CMsgConnectionStatus(this);
  }

  /// <summary>Field number for the "status" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::GCConnectionStatus Status {
    // Reading never changes presence: an unset status returns the default without setting bit 1.
    get { if ((_hasBits0 & 1) != 0) { return status_; } else { return StatusDefaultValue; } }
    set {
      // Setting any value, the default included, marks the field present, so it will be written;
      // for example, `QueueSize = 0` makes `HasQueueSize` true and adds two bytes to the output.
      _hasBits0 |= 1;
      status_ = value;
    }
  }
  /// <summary>Gets whether the "status" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasStatus {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "status" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearStatus() {
    // Clears only the presence bit; the old value stays in `status_` but the getter and the writer
    // no longer use it.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "client_session_need" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ClientSessionNeed {
    get { if ((_hasBits0 & 2) != 0) { return clientSessionNeed_; } else { return ClientSessionNeedDefaultValue; } }
    set {
      _hasBits0 |= 2;
      clientSessionNeed_ = value;
    }
  }
  /// <summary>Gets whether the "client_session_need" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasClientSessionNeed {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "client_session_need" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearClientSessionNeed() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "queue_position" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int QueuePosition {
    get { if ((_hasBits0 & 4) != 0) { return queuePosition_; } else { return QueuePositionDefaultValue; } }
    set {
      _hasBits0 |= 4;
      queuePosition_ = value;
    }
  }
  /// <summary>Gets whether the "queue_position" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasQueuePosition {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "queue_position" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearQueuePosition() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "queue_size" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int QueueSize {
    get { if ((_hasBits0 & 8) != 0) { return queueSize_; } else { return QueueSizeDefaultValue; } }
    set {
      _hasBits0 |= 8;
      queueSize_ = value;
    }
  }
  /// <summary>Gets whether the "queue_size" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasQueueSize {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "queue_size" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearQueueSize() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "wait_seconds" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int WaitSeconds {
    get { if ((_hasBits0 & 16) != 0) { return waitSeconds_; } else { return WaitSecondsDefaultValue; } }
    set {
      _hasBits0 |= 16;
      waitSeconds_ = value;
    }
  }
  /// <summary>Gets whether the "wait_seconds" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasWaitSeconds {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "wait_seconds" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearWaitSeconds() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "estimated_wait_seconds_remaining" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int EstimatedWaitSecondsRemaining {
    get { if ((_hasBits0 & 32) != 0) { return estimatedWaitSecondsRemaining_; } else { return EstimatedWaitSecondsRemainingDefaultValue; } }
    set {
      _hasBits0 |= 32;
      estimatedWaitSecondsRemaining_ = value;
    }
  }
  /// <summary>Gets whether the "estimated_wait_seconds_remaining" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEstimatedWaitSecondsRemaining {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "estimated_wait_seconds_remaining" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEstimatedWaitSecondsRemaining() {
    _hasBits0 &= ~32;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // A null argument or one of another type becomes null through `as`, and the typed overload
    // then returns false.
    return Equals(other as CMsgConnectionStatus);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgConnectionStatus other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares through the getters, so an unset field is compared by its default value, not by its
    // presence bit.
    if (Status != other.Status) return false;
    if (ClientSessionNeed != other.ClientSessionNeed) return false;
    if (QueuePosition != other.QueuePosition) return false;
    if (QueueSize != other.QueueSize) return false;
    if (WaitSeconds != other.WaitSeconds) return false;
    if (EstimatedWaitSecondsRemaining != other.EstimatedWaitSecondsRemaining) return false;
    // Two null unknown-field sets count as equal here.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each present field; unset fields add nothing, whatever
    // their default value.
    int hash = 1;
    if (HasStatus) hash ^= Status.GetHashCode();
    if (HasClientSessionNeed) hash ^= ClientSessionNeed.GetHashCode();
    if (HasQueuePosition) hash ^= QueuePosition.GetHashCode();
    if (HasQueueSize) hash ^= QueueSize.GetHashCode();
    if (HasWaitSeconds) hash ^= WaitSeconds.GetHashCode();
    if (HasEstimatedWaitSecondsRemaining) hash ^= EstimatedWaitSecondsRemaining.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Gives the JSON diagnostic text from Google.Protobuf, which the debugger display attribute on
    // the class also uses.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands the stream to the buffer-based writer, which ends in `InternalWriteTo`.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in ascending field-number order, and only when their presence bit is set;
    // each tag is the field number shifted left by three with wire type 0 (varint), so field 1
    // gets tag 8.
    if (HasStatus) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Status);
    }
    if (HasClientSessionNeed) {
      output.WriteRawTag(16);
      output.WriteUInt32(ClientSessionNeed);
    }
    if (HasQueuePosition) {
      // `WriteInt32` writes a negative value as a ten-byte varint, so a negative queue position
      // makes the message noticeably longer.
      output.WriteRawTag(24);
      output.WriteInt32(QueuePosition);
    }
    if (HasQueueSize) {
      output.WriteRawTag(32);
      output.WriteInt32(QueueSize);
    }
    if (HasWaitSeconds) {
      output.WriteRawTag(40);
      output.WriteInt32(WaitSeconds);
    }
    if (HasEstimatedWaitSecondsRemaining) {
      output.WriteRawTag(48);
      output.WriteInt32(EstimatedWaitSecondsRemaining);
    }
    // Unknown fields are written after all known fields, in the order they were read.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must match `InternalWriteTo` byte for byte; a change to one needs the same change in the
    // other.
    int size = 0;
    if (HasStatus) {
      // Each tag costs one byte because every field number here is below 16; the varint value adds
      // its own length.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
    }
    if (HasClientSessionNeed) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ClientSessionNeed);
    }
    if (HasQueuePosition) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(QueuePosition);
    }
    if (HasQueueSize) {
      // For example, `QueueSize = 300` takes 1 tag byte plus a 2-byte varint, 3 bytes in total.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(QueueSize);
    }
    if (HasWaitSeconds) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(WaitSeconds);
    }
    if (HasEstimatedWaitSecondsRemaining) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EstimatedWaitSecondsRemaining);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgConnectionStatus other) {
    // Merging in null leaves this message unchanged and does not throw.
    if (other == null) {
      return;
    }
    // Only fields present in `other` overwrite this message's values; unset fields in `other`
    // leave the current values and presence bits as they are.
    if (other.HasStatus) {
      Status = other.Status;
    }
    if (other.HasClientSessionNeed) {
      ClientSessionNeed = other.ClientSessionNeed;
    }
    if (other.HasQueuePosition) {
      QueuePosition = other.QueuePosition;
    }
    if (other.HasQueueSize) {
      QueueSize = other.QueueSize;
    }
    if (other.HasWaitSeconds) {
      WaitSeconds = other.WaitSeconds;
    }
    if (other.HasEstimatedWaitSecondsRemaining) {
      EstimatedWaitSecondsRemaining = other.EstimatedWaitSecondsRemaining;
    }
    // Combines the unknown fields of both messages instead of replacing this message's set.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Hands the stream to the buffer-based reader, which ends in `InternalMergeFrom`; fields
    // already set and not found in the input keep their values.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    #pragma warning disable CS0219, CS0612, CS0618, CS1573
    // A tag of 0 means the input has ended and stops the loop; if a tag appears more than once,
    // its last value wins.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        // Any tag not matched below, including a known field number sent with another wire type,
        // is kept in `_unknownFields` rather than dropped.
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // The number read is cast to the enum without a range check, so a value the enum does
          // not name is kept as it is and set as present.
          Status = (global::GCConnectionStatus) input.ReadEnum();
          break;
        }
        case 16: {
          ClientSessionNeed = input.ReadUInt32();
          break;
        }
        case 24: {
          // Goes through the property setter, so `HasQueuePosition` becomes true even when the
          // value on the wire is 0.
          QueuePosition = input.ReadInt32();
          break;
        }
        case 32: {
          QueueSize = input.ReadInt32();
          break;
        }
        case 40: {
          WaitSeconds = input.ReadInt32();
          break;
        }
        case 48: {
          EstimatedWaitSecondsRemaining = input.ReadInt32();
          break;
        }
      }
    }
    #pragma warning restore CS0219, CS0612, CS0618, CS1573
  }
}

#endregion


#endregion Designer generated code
