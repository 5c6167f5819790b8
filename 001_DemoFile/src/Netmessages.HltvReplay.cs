/*
 * Two protobuf messages about replay playback live here: CSVCMsg_HltvReplay with eight optional
 * fields and CCLCMsg_HltvReplay with five. Each message keeps its values in private backing fields
 * and records which ones have been set as bits in _hasBits0. When a field's bit is clear, its
 * getter returns that field's default. Parsing runs from Parser or MergeFrom(CodedInputStream)
 * into InternalMergeFrom, which reads tags until the input ends and keeps tags it does not
 * recognize in _unknownFields. Writing runs from WriteTo into InternalWriteTo, and CalculateSize
 * has to count exactly the bytes that InternalWriteTo emits. Clone, MergeFrom(other), Equals and
 * GetHashCode all work from the same presence bits and unknown fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

  #region Messages
  /// <summary>
  /// Holds eight optional scalar fields numbered 1 to 8, and every one of them tracks presence. A
  /// field set to 0 is therefore written to the wire, while a field never set is not written.
  /// </summary>
  public sealed class CSVCMsg_HltvReplay : pb::IMessage<CSVCMsg_HltvReplay>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers. Its factory builds an empty message for parsing to
    /// fill, so a parsed message starts with every presence bit clear, and only fields found in the
    /// input become set.
    /// </summary>
    private static readonly pb::MessageParser<CSVCMsg_HltvReplay> _parser = new pb::MessageParser<CSVCMsg_HltvReplay>(() => new CSVCMsg_HltvReplay());
    /// <summary>
    /// Stays null until a tag this type does not handle is read. Every member that touches it
    /// checks for null first. Once present, its contents are written back out and are counted in
    /// size, equality and hash.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "delay" field.</summary>
    public const int DelayFieldNumber = 1;
    private int delay_;
    private static readonly int DelayDefaultValue = 0;

    /// <summary>Field number for the "primary_target" field.</summary>
    public const int PrimaryTargetFieldNumber = 2;
    private int primaryTarget_;
    /// <summary>
    /// This is the only field here whose default is not 0. Reading PrimaryTarget from a message
    /// that lacks it gives -1, and only HasPrimaryTarget can tell that apart from an explicit -1.
    /// </summary>
    private static readonly int PrimaryTargetDefaultValue = -1;

    /// <summary>Field number for the "replay_stop_at" field.</summary>
    public const int ReplayStopAtFieldNumber = 3;
    private int replayStopAt_;
    private static readonly int ReplayStopAtDefaultValue = 0;

    /// <summary>Field number for the "replay_start_at" field.</summary>
    public const int ReplayStartAtFieldNumber = 4;
    private int replayStartAt_;
    private static readonly int ReplayStartAtDefaultValue = 0;

    /// <summary>Field number for the "replay_slowdown_begin" field.</summary>
    public const int ReplaySlowdownBeginFieldNumber = 5;
    private int replaySlowdownBegin_;
    private static readonly int ReplaySlowdownBeginDefaultValue = 0;

    /// <summary>Field number for the "replay_slowdown_end" field.</summary>
    public const int ReplaySlowdownEndFieldNumber = 6;
    private int replaySlowdownEnd_;
    private static readonly int ReplaySlowdownEndDefaultValue = 0;

    /// <summary>Field number for the "replay_slowdown_rate" field.</summary>
    public const int ReplaySlowdownRateFieldNumber = 7;
    private float replaySlowdownRate_;
    /// <summary>
    /// ReplaySlowdownRate is the only float in this type. It goes on the wire as a fixed 4-byte
    /// value rather than a varint.
    /// </summary>
    private static readonly float ReplaySlowdownRateDefaultValue = 0F;

    /// <summary>Field number for the "reason" field.</summary>
    public const int ReasonFieldNumber = 8;
    private int reason_;
    private static readonly int ReasonDefaultValue = 0;

    /// <summary>
    /// Presence bits: 1 delay, 2 primary target, 4 stop at, 8 start at, 16 slowdown begin, 32
    /// slowdown end, 64 slowdown rate, 128 reason. Getters, Has, Clear, the writer, the size count
    /// and the hash all test these same masks, so they must stay in step.
    /// </summary>
    private int _hasBits0;

    /// <summary>Gets the parser.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSVCMsg_HltvReplay> Parser { get { return _parser; } }

    /// <summary>Gets the reflection descriptor for this type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's descriptor by its position in the file's message list. JsonFormatter,
      // used by ToString, reads field names from this descriptor.
      get { return global::NetmessagesReflection.Descriptor.MessageTypes[57]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_HltvReplay() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_HltvReplay(CSVCMsg_HltvReplay other) : this() {
      // Copies the presence bits together with every backing field, including stale values of
      // cleared fields, which stay hidden behind clear bits. The unknown fields go through
      // UnknownFieldSet.Clone instead of being assigned by reference.
      _hasBits0 = other._hasBits0;
      delay_ = other.delay_;
      primaryTarget_ = other.primaryTarget_;
      replayStopAt_ = other.replayStopAt_;
      replayStartAt_ = other.replayStartAt_;
      replaySlowdownBegin_ = other.replaySlowdownBegin_;
      replaySlowdownEnd_ = other.replaySlowdownEnd_;
      replaySlowdownRate_ = other.replaySlowdownRate_;
      reason_ = other.reason_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_HltvReplay Clone() {
      // Returns a new instance built by the copy constructor above, so the result carries the same
      // presence bits.
      return new CSVCMsg_HltvReplay(this);
    }

    /// <summary>Field number for the "delay" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Delay {
      // The backing value is returned only while bit 1 is set; otherwise the default applies.
      // Setting the field, even to 0, sets the bit, which makes the field written, hashed and
      // merged.
      get { if ((_hasBits0 & 1) != 0) { return delay_; } else { return DelayDefaultValue; } }
      set {
        _hasBits0 |= 1;
        delay_ = value;
      }
    }
    /// <summary>Gets whether the "delay" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasDelay {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "delay" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearDelay() {
      // Clears only the bit. delay_ keeps its old number, but the getter now returns the default
      // in its place, and the writer skips the field.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "primary_target" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PrimaryTarget {
      // Traced: on a fresh message bit 2 is clear, so this returns -1. After PrimaryTarget = 5,
      // _hasBits0 |= 2 and it returns 5. After ClearPrimaryTarget it returns -1 again.
      get { if ((_hasBits0 & 2) != 0) { return primaryTarget_; } else { return PrimaryTargetDefaultValue; } }
      set {
        _hasBits0 |= 2;
        primaryTarget_ = value;
      }
    }
    /// <summary>Gets whether the "primary_target" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPrimaryTarget {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "primary_target" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPrimaryTarget() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "replay_stop_at" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReplayStopAt {
      // Nothing ties ReplayStopAt to ReplayStartAt. Any pair of values, in any order, is stored
      // and written exactly as given.
      get { if ((_hasBits0 & 4) != 0) { return replayStopAt_; } else { return ReplayStopAtDefaultValue; } }
      set {
        _hasBits0 |= 4;
        replayStopAt_ = value;
      }
    }
    /// <summary>Gets whether the "replay_stop_at" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasReplayStopAt {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "replay_stop_at" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearReplayStopAt() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "replay_start_at" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReplayStartAt {
      get { if ((_hasBits0 & 8) != 0) { return replayStartAt_; } else { return ReplayStartAtDefaultValue; } }
      set {
        _hasBits0 |= 8;
        replayStartAt_ = value;
      }
    }
    /// <summary>Gets whether the "replay_start_at" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasReplayStartAt {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "replay_start_at" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearReplayStartAt() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "replay_slowdown_begin" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReplaySlowdownBegin {
      // Bits 16 and 32 gate slowdown begin and slowdown end independently, so either one can be
      // present without the other.
      get { if ((_hasBits0 & 16) != 0) { return replaySlowdownBegin_; } else { return ReplaySlowdownBeginDefaultValue; } }
      set {
        _hasBits0 |= 16;
        replaySlowdownBegin_ = value;
      }
    }
    /// <summary>Gets whether the "replay_slowdown_begin" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasReplaySlowdownBegin {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "replay_slowdown_begin" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearReplaySlowdownBegin() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "replay_slowdown_end" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReplaySlowdownEnd {
      get { if ((_hasBits0 & 32) != 0) { return replaySlowdownEnd_; } else { return ReplaySlowdownEndDefaultValue; } }
      set {
        _hasBits0 |= 32;
        replaySlowdownEnd_ = value;
      }
    }
    /// <summary>Gets whether the "replay_slowdown_end" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasReplaySlowdownEnd {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "replay_slowdown_end" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearReplaySlowdownEnd() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "replay_slowdown_rate" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float ReplaySlowdownRate {
      // 0F is both the default and a value that can be set, so only HasReplaySlowdownRate
      // distinguishes the two cases.
      get { if ((_hasBits0 & 64) != 0) { return replaySlowdownRate_; } else { return ReplaySlowdownRateDefaultValue; } }
      set {
        _hasBits0 |= 64;
        replaySlowdownRate_ = value;
      }
    }
    /// <summary>Gets whether the "replay_slowdown_rate" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasReplaySlowdownRate {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "replay_slowdown_rate" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearReplaySlowdownRate() {
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "reason" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Reason {
      get { if ((_hasBits0 & 128) != 0) { return reason_; } else { return ReasonDefaultValue; } }
      set {
        _hasBits0 |= 128;
        reason_ = value;
      }
    }
    /// <summary>Gets whether the "reason" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasReason {
      get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "reason" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearReason() {
      _hasBits0 &= ~128;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null or an object of any other type into null, and the typed overload
      // reports null as not equal.
      return Equals(other as CSVCMsg_HltvReplay);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSVCMsg_HltvReplay other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison goes through the getters, so presence itself is not compared. For example,
      // Delay unset and Delay set to 0 both read 0 and count as equal here.
      if (Delay != other.Delay) return false;
      if (PrimaryTarget != other.PrimaryTarget) return false;
      if (ReplayStopAt != other.ReplayStopAt) return false;
      if (ReplayStartAt != other.ReplayStartAt) return false;
      if (ReplaySlowdownBegin != other.ReplaySlowdownBegin) return false;
      if (ReplaySlowdownEnd != other.ReplaySlowdownEnd) return false;
      // Floats are compared by bit pattern. A NaN equals a NaN with identical bits, while 0F and
      // -0F differ because their bits differ.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ReplaySlowdownRate, other.ReplaySlowdownRate)) return false;
      if (Reason != other.Reason) return false;
      // The static object.Equals handles null on either side, so two messages that have no unknown
      // fields are equal on this last step.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field whose bit is set. Unset fields add nothing,
      // and XOR makes the result independent of the order of the lines below.
      int hash = 1;
      if (HasDelay) hash ^= Delay.GetHashCode();
      if (HasPrimaryTarget) hash ^= PrimaryTarget.GetHashCode();
      if (HasReplayStopAt) hash ^= ReplayStopAt.GetHashCode();
      if (HasReplayStartAt) hash ^= ReplayStartAt.GetHashCode();
      if (HasReplaySlowdownBegin) hash ^= ReplaySlowdownBegin.GetHashCode();
      if (HasReplaySlowdownEnd) hash ^= ReplaySlowdownEnd.GetHashCode();
      // Uses the same bitwise comparer as Equals, so float hashing follows bit patterns rather
      // than numeric equality.
      if (HasReplaySlowdownRate) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ReplaySlowdownRate);
      if (HasReason) hash ^= Reason.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for diagnostics, using field names from Descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands this message to the stream, which drives InternalWriteTo below through a write
      // context.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each set field is written as a one-byte tag followed by its value, in field-number order.
      // A tag is the field number shifted left three bits plus the wire type: delay gives 1<<3|0 =
      // 8, and slowdown rate gives 7<<3|5 = 61 for a fixed 4-byte float. Unset fields write
      // nothing.
      if (HasDelay) {
        output.WriteRawTag(8);
        output.WriteInt32(Delay);
      }
      if (HasPrimaryTarget) {
        output.WriteRawTag(16);
        output.WriteInt32(PrimaryTarget);
      }
      if (HasReplayStopAt) {
        output.WriteRawTag(24);
        output.WriteInt32(ReplayStopAt);
      }
      if (HasReplayStartAt) {
        output.WriteRawTag(32);
        output.WriteInt32(ReplayStartAt);
      }
      if (HasReplaySlowdownBegin) {
        output.WriteRawTag(40);
        output.WriteInt32(ReplaySlowdownBegin);
      }
      if (HasReplaySlowdownEnd) {
        output.WriteRawTag(48);
        output.WriteInt32(ReplaySlowdownEnd);
      }
      if (HasReplaySlowdownRate) {
        output.WriteRawTag(61);
        output.WriteFloat(ReplaySlowdownRate);
      }
      if (HasReason) {
        output.WriteRawTag(64);
        output.WriteInt32(Reason);
      }
      // Unknown fields are written after all known fields. A read-then-write round trip keeps
      // them, but places them after the known ones.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly what InternalWriteTo writes, branch by branch. Each tag costs one byte
      // because every field number here is below 16.
      int size = 0;
      if (HasDelay) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Delay);
      }
      if (HasPrimaryTarget) {
        // int32 varints sign-extend negative values. PrimaryTarget = -1 therefore costs 1 + 10 =
        // 11 bytes, while PrimaryTarget = 5 costs 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PrimaryTarget);
      }
      if (HasReplayStopAt) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReplayStopAt);
      }
      if (HasReplayStartAt) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReplayStartAt);
      }
      if (HasReplaySlowdownBegin) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReplaySlowdownBegin);
      }
      if (HasReplaySlowdownEnd) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReplaySlowdownEnd);
      }
      if (HasReplaySlowdownRate) {
        // One tag byte plus a fixed 4-byte float, whatever the value, so 5 bytes in total.
        size += 1 + 4;
      }
      if (HasReason) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reason);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSVCMsg_HltvReplay other) {
      // A null source is ignored and leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only fields set in other overwrite this message; everything else keeps its current value
      // and bit. For example, merging {Delay=3} into {Delay=1, Reason=2} gives {Delay=3,
      // Reason=2}.
      if (other.HasDelay) {
        Delay = other.Delay;
      }
      if (other.HasPrimaryTarget) {
        PrimaryTarget = other.PrimaryTarget;
      }
      if (other.HasReplayStopAt) {
        ReplayStopAt = other.ReplayStopAt;
      }
      if (other.HasReplayStartAt) {
        ReplayStartAt = other.ReplayStartAt;
      }
      if (other.HasReplaySlowdownBegin) {
        ReplaySlowdownBegin = other.ReplaySlowdownBegin;
      }
      if (other.HasReplaySlowdownEnd) {
        ReplaySlowdownEnd = other.ReplaySlowdownEnd;
      }
      if (other.HasReplaySlowdownRate) {
        ReplaySlowdownRate = other.ReplaySlowdownRate;
      }
      if (other.HasReason) {
        Reason = other.Reason;
      }
      // Unknown fields from both messages are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Lets the stream drive InternalMergeFrom. Fields already set on this message stay unless
      // the input carries them again.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 once the input or the current length limit is exhausted, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below is kept here rather than dropped. That includes a known
            // field number sent with a different wire type, such as delay arriving as 1<<3|5 = 13.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Assignment through the setter marks the field present. A field that appears twice in
            // the input ends with its later value.
            Delay = input.ReadInt32();
            break;
          }
          case 16: {
            PrimaryTarget = input.ReadInt32();
            break;
          }
          case 24: {
            ReplayStopAt = input.ReadInt32();
            break;
          }
          case 32: {
            ReplayStartAt = input.ReadInt32();
            break;
          }
          case 40: {
            ReplaySlowdownBegin = input.ReadInt32();
            break;
          }
          case 48: {
            ReplaySlowdownEnd = input.ReadInt32();
            break;
          }
          case 61: {
            // Tag 61 matches only the fixed 32-bit encoding of field 7, and ReadFloat consumes
            // exactly 4 bytes.
            ReplaySlowdownRate = input.ReadFloat();
            break;
          }
          case 64: {
            Reason = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds five optional fields: an int request, two float slowdown values, a primary target and a
  /// float event time. It follows the same presence-bit, parse, write and merge scheme as
  /// CSVCMsg_HltvReplay.
  /// </summary>
  public sealed class CCLCMsg_HltvReplay : pb::IMessage<CCLCMsg_HltvReplay>
      , pb::IBufferMessage
  {
    /// <summary>
    /// As in the other type, the factory starts parsing from an empty message with all bits clear.
    /// </summary>
    private static readonly pb::MessageParser<CCLCMsg_HltvReplay> _parser = new pb::MessageParser<CCLCMsg_HltvReplay>(() => new CCLCMsg_HltvReplay());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "request" field.</summary>
    public const int RequestFieldNumber = 1;
    private int request_;
    private static readonly int RequestDefaultValue = 0;

    /// <summary>Field number for the "slowdown_length" field.</summary>
    public const int SlowdownLengthFieldNumber = 2;
    private float slowdownLength_;
    private static readonly float SlowdownLengthDefaultValue = 0F;

    /// <summary>Field number for the "slowdown_rate" field.</summary>
    public const int SlowdownRateFieldNumber = 3;
    private float slowdownRate_;
    private static readonly float SlowdownRateDefaultValue = 0F;

    /// <summary>Field number for the "primary_target" field.</summary>
    public const int PrimaryTargetFieldNumber = 4;
    private int primaryTarget_;
    /// <summary>
    /// An unset primary target again reads as -1, not 0. HasPrimaryTarget separates that case from
    /// an explicit -1.
    /// </summary>
    private static readonly int PrimaryTargetDefaultValue = -1;

    /// <summary>Field number for the "event_time" field.</summary>
    public const int EventTimeFieldNumber = 5;
    private float eventTime_;
    private static readonly float EventTimeDefaultValue = 0F;

    /// <summary>
    /// Presence bits: 1 request, 2 slowdown length, 4 slowdown rate, 8 primary target, 16 event
    /// time. Primary target uses bit 8 here but bit 2 in CSVCMsg_HltvReplay, so masks cannot be
    /// shared between the two types.
    /// </summary>
    private int _hasBits0;

    /// <summary>Gets the parser.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CCLCMsg_HltvReplay> Parser { get { return _parser; } }

    /// <summary>Gets the reflection descriptor for this type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's descriptor by its position in the same file's message list, separate
      // from the other type's entry.
      get { return global::NetmessagesReflection.Descriptor.MessageTypes[58]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCLCMsg_HltvReplay() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCLCMsg_HltvReplay(CCLCMsg_HltvReplay other) : this() {
      // Copies the bits and all backing values, cleared ones included, and the unknown fields via
      // UnknownFieldSet.Clone.
      _hasBits0 = other._hasBits0;
      request_ = other.request_;
      slowdownLength_ = other.slowdownLength_;
      slowdownRate_ = other.slowdownRate_;
      primaryTarget_ = other.primaryTarget_;
      eventTime_ = other.eventTime_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCLCMsg_HltvReplay Clone() {
      return new CCLCMsg_HltvReplay(this);
    }

    /// <summary>Field number for the "request" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Request {
      get { if ((_hasBits0 & 1) != 0) { return request_; } else { return RequestDefaultValue; } }
      set {
        _hasBits0 |= 1;
        request_ = value;
      }
    }
    /// <summary>Gets whether the "request" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasRequest {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "request" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearRequest() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "slowdown_length" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float SlowdownLength {
      // Returns 0F whenever bit 2 is clear, whatever value slowdownLength_ still holds from before
      // a ClearSlowdownLength.
      get { if ((_hasBits0 & 2) != 0) { return slowdownLength_; } else { return SlowdownLengthDefaultValue; } }
      set {
        _hasBits0 |= 2;
        slowdownLength_ = value;
      }
    }
    /// <summary>Gets whether the "slowdown_length" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasSlowdownLength {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "slowdown_length" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSlowdownLength() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "slowdown_rate" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float SlowdownRate {
      get { if ((_hasBits0 & 4) != 0) { return slowdownRate_; } else { return SlowdownRateDefaultValue; } }
      set {
        _hasBits0 |= 4;
        slowdownRate_ = value;
      }
    }
    /// <summary>Gets whether the "slowdown_rate" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasSlowdownRate {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "slowdown_rate" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSlowdownRate() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "primary_target" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PrimaryTarget {
      // Traced: with bit 8 clear this returns -1. After PrimaryTarget = 0 the bit is set and it
      // returns 0, which is then written as tag 32 followed by a one-byte 0.
      get { if ((_hasBits0 & 8) != 0) { return primaryTarget_; } else { return PrimaryTargetDefaultValue; } }
      set {
        _hasBits0 |= 8;
        primaryTarget_ = value;
      }
    }
    /// <summary>Gets whether the "primary_target" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPrimaryTarget {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "primary_target" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPrimaryTarget() {
      // Clears only bit 8; primaryTarget_ keeps its value, which no longer affects reads, writes,
      // hashing or merges.
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "event_time" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float EventTime {
      get { if ((_hasBits0 & 16) != 0) { return eventTime_; } else { return EventTimeDefaultValue; } }
      set {
        _hasBits0 |= 16;
        eventTime_ = value;
      }
    }
    /// <summary>Gets whether the "event_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEventTime {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "event_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEventTime() {
      _hasBits0 &= ~16;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CCLCMsg_HltvReplay);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CCLCMsg_HltvReplay other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // As in the other type, fields are compared through their getters, so an unset field equals
      // one explicitly set to its default.
      if (Request != other.Request) return false;
      // Three of the five fields are floats and are compared by bit pattern, so 0F and -0F count
      // as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SlowdownLength, other.SlowdownLength)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SlowdownRate, other.SlowdownRate)) return false;
      if (PrimaryTarget != other.PrimaryTarget) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(EventTime, other.EventTime)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only fields whose bit is set feed the hash, combined by XOR starting from 1.
      int hash = 1;
      if (HasRequest) hash ^= Request.GetHashCode();
      if (HasSlowdownLength) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SlowdownLength);
      if (HasSlowdownRate) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SlowdownRate);
      if (HasPrimaryTarget) hash ^= PrimaryTarget.GetHashCode();
      if (HasEventTime) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(EventTime);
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
      // Tags here are 8 = 1<<3|0 for request, 21 = 2<<3|5 and 29 = 3<<3|5 for the two fixed-width
      // floats, 32 = 4<<3|0 for primary target and 45 = 5<<3|5 for event time.
      if (HasRequest) {
        output.WriteRawTag(8);
        output.WriteInt32(Request);
      }
      if (HasSlowdownLength) {
        output.WriteRawTag(21);
        output.WriteFloat(SlowdownLength);
      }
      if (HasSlowdownRate) {
        output.WriteRawTag(29);
        output.WriteFloat(SlowdownRate);
      }
      if (HasPrimaryTarget) {
        output.WriteRawTag(32);
        output.WriteInt32(PrimaryTarget);
      }
      if (HasEventTime) {
        output.WriteRawTag(45);
        output.WriteFloat(EventTime);
      }
      // Unknown fields again follow the known ones.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match InternalWriteTo branch by branch. For example, a message with only
      // SlowdownLength and EventTime set sizes to (1 + 4) + (1 + 4) = 10 bytes.
      int size = 0;
      if (HasRequest) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Request);
      }
      if (HasSlowdownLength) {
        size += 1 + 4;
      }
      if (HasSlowdownRate) {
        size += 1 + 4;
      }
      if (HasPrimaryTarget) {
        // A negative primary target such as -1 costs 1 + 10 bytes because of int32 sign extension.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PrimaryTarget);
      }
      if (HasEventTime) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CCLCMsg_HltvReplay other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only fields present in other overwrite this message; fields absent there keep their
      // current values and bits.
      if (other.HasRequest) {
        Request = other.Request;
      }
      if (other.HasSlowdownLength) {
        SlowdownLength = other.SlowdownLength;
      }
      if (other.HasSlowdownRate) {
        SlowdownRate = other.SlowdownRate;
      }
      if (other.HasPrimaryTarget) {
        PrimaryTarget = other.PrimaryTarget;
      }
      if (other.HasEventTime) {
        EventTime = other.EventTime;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input or the current limit. A repeated
      // field keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unlisted tags, including a known field number with an unexpected wire type, such as
            // slowdown length sent as a varint with tag 16, are kept in _unknownFields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Request = input.ReadInt32();
            break;
          }
          case 21: {
            SlowdownLength = input.ReadFloat();
            break;
          }
          case 29: {
            SlowdownRate = input.ReadFloat();
            break;
          }
          case 32: {
            // Tag 32 is field 4 as a varint. The setter marks primary target present, so even a
            // parsed -1 reports HasPrimaryTarget as true.
            PrimaryTarget = input.ReadInt32();
            break;
          }
          case 45: {
            // Tag 45 matches only the fixed 32-bit encoding of field 5, and ReadFloat reads 4
            // bytes.
            EventTime = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  #endregion


#endregion Designer generated code
