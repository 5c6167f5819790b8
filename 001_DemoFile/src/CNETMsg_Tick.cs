/*
 * Holds one per-tick timing report as a protobuf message made of nine uint fields and one string,
 * each with its own presence flag, so an unset field reads as its default but is left out of the
 * wire form. Presence for the uint fields lives in bits of _hasBits0, while the string counts as
 * present whenever its backing field is non-null. Reading enters through Parser or
 * MergeFrom(CodedInputStream) and ends in InternalMergeFrom. Writing enters through WriteTo and
 * ends in InternalWriteTo, and CalculateSize must count exactly the bytes InternalWriteTo emits.
 * Tags the reader does not recognise are kept in _unknownFields and written out again after the
 * known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// generated from proto message CNETMsg_Tick
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class CNETMsg_Tick : pb::IMessage<CNETMsg_Tick>
    , pb::IBufferMessage
{
    /// <summary>
    /// One parser instance is shared by every caller; its factory builds a fresh empty message for
    /// each parse, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<CNETMsg_Tick> _parser = new pb::MessageParser<CNETMsg_Tick>(() => new CNETMsg_Tick());
    /// <summary>
    /// Stays null until an unknown tag is read or merged in, which is why Equals, GetHashCode,
    /// CalculateSize and InternalWriteTo all test it for null before use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the uint fields: 1 Tick, 2 HostComputationtime, 4
    /// HostComputationtimeStdDeviation, 8 LegacyHostLoss, 16 HostUnfilteredFrametime, 32
    /// HltvReplayFlags, 64 ExpectedLongTick, 128 HostFrameDroppedPctX10, 256
    /// HostFrameIrregularArrivalPctX10. ExpectedLongTickReason has no bit here because its null
    /// backing field already marks it unset.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CNETMsg_Tick> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position 11 in NetworkbasetypesReflection's message list, so
      // that position must stay in step with the order of messages in that descriptor.
      get { return global::NetworkbasetypesReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CNETMsg_Tick() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CNETMsg_Tick(CNETMsg_Tick other) : this() {
      // Copying _hasBits0 along with the raw fields carries presence over, so the copy writes
      // exactly the fields the source would write.
      _hasBits0 = other._hasBits0;
      tick_ = other.tick_;
      hostComputationtime_ = other.hostComputationtime_;
      hostComputationtimeStdDeviation_ = other.hostComputationtimeStdDeviation_;
      legacyHostLoss_ = other.legacyHostLoss_;
      hostUnfilteredFrametime_ = other.hostUnfilteredFrametime_;
      hltvReplayFlags_ = other.hltvReplayFlags_;
      expectedLongTick_ = other.expectedLongTick_;
      expectedLongTickReason_ = other.expectedLongTickReason_;
      hostFrameDroppedPctX10_ = other.hostFrameDroppedPctX10_;
      hostFrameIrregularArrivalPctX10_ = other.hostFrameIrregularArrivalPctX10_;
      // The unknown fields are cloned rather than shared, so merging more unknown data into the
      // copy leaves the source's set untouched.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CNETMsg_Tick Clone() {
      return new CNETMsg_Tick(this);
    }

    /// <summary>Field number for the "tick" field.</summary>
    public const int TickFieldNumber = 1;
    private readonly static uint TickDefaultValue = 0;

    private uint tick_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Tick {
      // When bit 1 is clear the getter returns 0 even if tick_ still holds an earlier value,
      // because ClearTick drops only the bit and leaves the stored number in place.
      get { if ((_hasBits0 & 1) != 0) { return tick_; } else { return TickDefaultValue; } }
      set {
        _hasBits0 |= 1;
        tick_ = value;
      }
    }
    /// <summary>Gets whether the "tick" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTick {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "tick" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTick() {
      // Clearing only the presence bit is enough, since the getter, equality, hashing and writing
      // all go through the bit. For example, _hasBits0 of 3 becomes 2, so Tick reads 0 and is
      // skipped on write while HostComputationtime stays set.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "host_computationtime" field.</summary>
    public const int HostComputationtimeFieldNumber = 4;
    private readonly static uint HostComputationtimeDefaultValue = 0;

    private uint hostComputationtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint HostComputationtime {
      get { if ((_hasBits0 & 2) != 0) { return hostComputationtime_; } else { return HostComputationtimeDefaultValue; } }
      set {
        _hasBits0 |= 2;
        hostComputationtime_ = value;
      }
    }
    /// <summary>Gets whether the "host_computationtime" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasHostComputationtime {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "host_computationtime" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearHostComputationtime() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "host_computationtime_std_deviation" field.</summary>
    public const int HostComputationtimeStdDeviationFieldNumber = 5;
    private readonly static uint HostComputationtimeStdDeviationDefaultValue = 0;

    private uint hostComputationtimeStdDeviation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint HostComputationtimeStdDeviation {
      get { if ((_hasBits0 & 4) != 0) { return hostComputationtimeStdDeviation_; } else { return HostComputationtimeStdDeviationDefaultValue; } }
      set {
        _hasBits0 |= 4;
        hostComputationtimeStdDeviation_ = value;
      }
    }
    /// <summary>Gets whether the "host_computationtime_std_deviation" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasHostComputationtimeStdDeviation {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "host_computationtime_std_deviation" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearHostComputationtimeStdDeviation() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "legacy_host_loss" field.</summary>
    public const int LegacyHostLossFieldNumber = 7;
    private readonly static uint LegacyHostLossDefaultValue = 0;

    private uint legacyHostLoss_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LegacyHostLoss {
      get { if ((_hasBits0 & 8) != 0) { return legacyHostLoss_; } else { return LegacyHostLossDefaultValue; } }
      set {
        _hasBits0 |= 8;
        legacyHostLoss_ = value;
      }
    }
    /// <summary>Gets whether the "legacy_host_loss" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasLegacyHostLoss {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "legacy_host_loss" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearLegacyHostLoss() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "host_unfiltered_frametime" field.</summary>
    public const int HostUnfilteredFrametimeFieldNumber = 8;
    private readonly static uint HostUnfilteredFrametimeDefaultValue = 0;

    private uint hostUnfilteredFrametime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint HostUnfilteredFrametime {
      get { if ((_hasBits0 & 16) != 0) { return hostUnfilteredFrametime_; } else { return HostUnfilteredFrametimeDefaultValue; } }
      set {
        _hasBits0 |= 16;
        hostUnfilteredFrametime_ = value;
      }
    }
    /// <summary>Gets whether the "host_unfiltered_frametime" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasHostUnfilteredFrametime {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "host_unfiltered_frametime" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearHostUnfilteredFrametime() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "hltv_replay_flags" field.</summary>
    public const int HltvReplayFlagsFieldNumber = 9;
    private readonly static uint HltvReplayFlagsDefaultValue = 0;

    private uint hltvReplayFlags_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint HltvReplayFlags {
      get { if ((_hasBits0 & 32) != 0) { return hltvReplayFlags_; } else { return HltvReplayFlagsDefaultValue; } }
      set {
        _hasBits0 |= 32;
        hltvReplayFlags_ = value;
      }
    }
    /// <summary>Gets whether the "hltv_replay_flags" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasHltvReplayFlags {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "hltv_replay_flags" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearHltvReplayFlags() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "expected_long_tick" field.</summary>
    public const int ExpectedLongTickFieldNumber = 10;
    private readonly static uint ExpectedLongTickDefaultValue = 0;

    private uint expectedLongTick_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ExpectedLongTick {
      get { if ((_hasBits0 & 64) != 0) { return expectedLongTick_; } else { return ExpectedLongTickDefaultValue; } }
      set {
        _hasBits0 |= 64;
        expectedLongTick_ = value;
      }
    }
    /// <summary>Gets whether the "expected_long_tick" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasExpectedLongTick {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "expected_long_tick" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearExpectedLongTick() {
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "expected_long_tick_reason" field.</summary>
    public const int ExpectedLongTickReasonFieldNumber = 11;
    private readonly static string ExpectedLongTickReasonDefaultValue = "";

    private string expectedLongTickReason_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ExpectedLongTickReason {
      // A null backing field means unset, and the getter then returns the empty default instead of
      // null.
      get { return expectedLongTickReason_ ?? ExpectedLongTickReasonDefaultValue; }
      set {
        // Null is refused here; ClearExpectedLongTickReason is the way to unset the field.
        // Assigning "" marks the field present, so it is then written as an empty string.
        expectedLongTickReason_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "expected_long_tick_reason" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasExpectedLongTickReason {
      get { return expectedLongTickReason_ != null; }
    }
    /// <summary>Clears the value of the "expected_long_tick_reason" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearExpectedLongTickReason() {
      expectedLongTickReason_ = null;
    }

    /// <summary>Field number for the "host_frame_dropped_pct_x10" field.</summary>
    public const int HostFrameDroppedPctX10FieldNumber = 12;
    private readonly static uint HostFrameDroppedPctX10DefaultValue = 0;

    private uint hostFrameDroppedPctX10_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint HostFrameDroppedPctX10 {
      get { if ((_hasBits0 & 128) != 0) { return hostFrameDroppedPctX10_; } else { return HostFrameDroppedPctX10DefaultValue; } }
      set {
        _hasBits0 |= 128;
        hostFrameDroppedPctX10_ = value;
      }
    }
    /// <summary>Gets whether the "host_frame_dropped_pct_x10" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasHostFrameDroppedPctX10 {
      get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "host_frame_dropped_pct_x10" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearHostFrameDroppedPctX10() {
      _hasBits0 &= ~128;
    }

    /// <summary>Field number for the "host_frame_irregular_arrival_pct_x10" field.</summary>
    public const int HostFrameIrregularArrivalPctX10FieldNumber = 13;
    private readonly static uint HostFrameIrregularArrivalPctX10DefaultValue = 0;

    private uint hostFrameIrregularArrivalPctX10_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint HostFrameIrregularArrivalPctX10 {
      get { if ((_hasBits0 & 256) != 0) { return hostFrameIrregularArrivalPctX10_; } else { return HostFrameIrregularArrivalPctX10DefaultValue; } }
      set {
        _hasBits0 |= 256;
        hostFrameIrregularArrivalPctX10_ = value;
      }
    }
    /// <summary>Gets whether the "host_frame_irregular_arrival_pct_x10" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasHostFrameIrregularArrivalPctX10 {
      get { return (_hasBits0 & 256) != 0; }
    }
    /// <summary>Clears the value of the "host_frame_irregular_arrival_pct_x10" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearHostFrameIrregularArrivalPctX10() {
      _hasBits0 &= ~256;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for an object of any other type, and the typed Equals returns
      // false for null.
      return Equals(other as CNETMsg_Tick);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CNETMsg_Tick other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The comparisons go through the getters, so a field that is unset and the same field
      // explicitly set to its default of 0 compare as equal.
      if (Tick != other.Tick) return false;
      if (HostComputationtime != other.HostComputationtime) return false;
      if (HostComputationtimeStdDeviation != other.HostComputationtimeStdDeviation) return false;
      if (LegacyHostLoss != other.LegacyHostLoss) return false;
      if (HostUnfilteredFrametime != other.HostUnfilteredFrametime) return false;
      if (HltvReplayFlags != other.HltvReplayFlags) return false;
      if (ExpectedLongTick != other.ExpectedLongTick) return false;
      if (ExpectedLongTickReason != other.ExpectedLongTickReason) return false;
      if (HostFrameDroppedPctX10 != other.HostFrameDroppedPctX10) return false;
      if (HostFrameIrregularArrivalPctX10 != other.HostFrameIrregularArrivalPctX10) return false;
      // Unknown fields take part in equality, and two messages that both have none (both null)
      // compare equal on this step.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only fields marked present are folded into the hash, so a message with nothing set and no
      // unknown fields always hashes to 1.
      int hash = 1;
      if (HasTick) hash ^= Tick.GetHashCode();
      if (HasHostComputationtime) hash ^= HostComputationtime.GetHashCode();
      if (HasHostComputationtimeStdDeviation) hash ^= HostComputationtimeStdDeviation.GetHashCode();
      if (HasLegacyHostLoss) hash ^= LegacyHostLoss.GetHashCode();
      if (HasHostUnfilteredFrametime) hash ^= HostUnfilteredFrametime.GetHashCode();
      if (HasHltvReplayFlags) hash ^= HltvReplayFlags.GetHashCode();
      if (HasExpectedLongTick) hash ^= ExpectedLongTick.GetHashCode();
      if (HasExpectedLongTickReason) hash ^= ExpectedLongTickReason.GetHashCode();
      if (HasHostFrameDroppedPctX10) hash ^= HostFrameDroppedPctX10.GetHashCode();
      if (HasHostFrameIrregularArrivalPctX10) hash ^= HostFrameIrregularArrivalPctX10.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the diagnostic JSON text of the message, which is also what the debugger display
      // shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage hands the work to InternalWriteTo below through the IBufferMessage
      // interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each raw tag is the field number shifted left three bits ORed with the wire type: Tick is
      // field 1 as a varint (type 0), so 1<<3 | 0 = 8. HostComputationtime, field 4, gives 32 the
      // same way.
      if (HasTick) {
        output.WriteRawTag(8);
        output.WriteUInt32(Tick);
      }
      if (HasHostComputationtime) {
        output.WriteRawTag(32);
        output.WriteUInt32(HostComputationtime);
      }
      if (HasHostComputationtimeStdDeviation) {
        output.WriteRawTag(40);
        output.WriteUInt32(HostComputationtimeStdDeviation);
      }
      if (HasLegacyHostLoss) {
        output.WriteRawTag(56);
        output.WriteUInt32(LegacyHostLoss);
      }
      if (HasHostUnfilteredFrametime) {
        output.WriteRawTag(64);
        output.WriteUInt32(HostUnfilteredFrametime);
      }
      if (HasHltvReplayFlags) {
        output.WriteRawTag(72);
        output.WriteUInt32(HltvReplayFlags);
      }
      if (HasExpectedLongTick) {
        output.WriteRawTag(80);
        output.WriteUInt32(ExpectedLongTick);
      }
      if (HasExpectedLongTickReason) {
        // The string uses wire type 2 (length-delimited), so field 11 gives 11<<3 | 2 = 90, and
        // WriteString emits a length prefix before the UTF-8 bytes.
        output.WriteRawTag(90);
        output.WriteString(ExpectedLongTickReason);
      }
      if (HasHostFrameDroppedPctX10) {
        output.WriteRawTag(96);
        output.WriteUInt32(HostFrameDroppedPctX10);
      }
      if (HasHostFrameIrregularArrivalPctX10) {
        output.WriteRawTag(104);
        output.WriteUInt32(HostFrameIrregularArrivalPctX10);
      }
      if (_unknownFields != null) {
        // Unknown fields are always written after every known field, whatever order they arrived
        // in.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasTick) {
        // Every field number here is at most 15, so each tag fits in one byte, hence the 1 added
        // per field. For example Tick = 300 needs a two-byte varint, giving 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Tick);
      }
      if (HasHostComputationtime) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HostComputationtime);
      }
      if (HasHostComputationtimeStdDeviation) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HostComputationtimeStdDeviation);
      }
      if (HasLegacyHostLoss) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LegacyHostLoss);
      }
      if (HasHostUnfilteredFrametime) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HostUnfilteredFrametime);
      }
      if (HasHltvReplayFlags) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HltvReplayFlags);
      }
      if (HasExpectedLongTick) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ExpectedLongTick);
      }
      if (HasExpectedLongTickReason) {
        // ComputeStringSize counts both the varint length prefix and the UTF-8 bytes, matching
        // what WriteString emits.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ExpectedLongTickReason);
      }
      if (HasHostFrameDroppedPctX10) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HostFrameDroppedPctX10);
      }
      if (HasHostFrameIrregularArrivalPctX10) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HostFrameIrregularArrivalPctX10);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CNETMsg_Tick other) {
      // Merging from null is a no-op instead of an error.
      if (other == null) {
        return;
      }
      // Only fields present in the source are copied; going through the setter also sets this
      // message's presence bit, so a merged field is written even when its value is 0.
      if (other.HasTick) {
        Tick = other.Tick;
      }
      if (other.HasHostComputationtime) {
        HostComputationtime = other.HostComputationtime;
      }
      if (other.HasHostComputationtimeStdDeviation) {
        HostComputationtimeStdDeviation = other.HostComputationtimeStdDeviation;
      }
      if (other.HasLegacyHostLoss) {
        LegacyHostLoss = other.LegacyHostLoss;
      }
      if (other.HasHostUnfilteredFrametime) {
        HostUnfilteredFrametime = other.HostUnfilteredFrametime;
      }
      if (other.HasHltvReplayFlags) {
        HltvReplayFlags = other.HltvReplayFlags;
      }
      if (other.HasExpectedLongTick) {
        ExpectedLongTick = other.ExpectedLongTick;
      }
      if (other.HasExpectedLongTickReason) {
        ExpectedLongTickReason = other.ExpectedLongTickReason;
      }
      if (other.HasHostFrameDroppedPctX10) {
        HostFrameDroppedPctX10 = other.HostFrameDroppedPctX10;
      }
      if (other.HasHostFrameIrregularArrivalPctX10) {
        HostFrameIrregularArrivalPctX10 = other.HostFrameIrregularArrivalPctX10;
      }
      // Unknown fields from both messages are combined rather than replaced, and the result stays
      // null if neither side had any.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage hands the work to InternalMergeFrom below, which merges into this instance
      // instead of resetting it first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 once the input or the current length limit runs out, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is stored instead of dropped, including a known field
            // number that arrives with an unexpected wire type. For example field 1 sent
            // length-delimited has tag 1<<3 | 2 = 10, not 8, so it lands here.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // When a field occurs more than once in the input, the last value read wins, because
            // each case simply assigns through the setter.
            Tick = input.ReadUInt32();
            break;
          }
          case 32: {
            HostComputationtime = input.ReadUInt32();
            break;
          }
          case 40: {
            HostComputationtimeStdDeviation = input.ReadUInt32();
            break;
          }
          case 56: {
            LegacyHostLoss = input.ReadUInt32();
            break;
          }
          case 64: {
            HostUnfilteredFrametime = input.ReadUInt32();
            break;
          }
          case 72: {
            HltvReplayFlags = input.ReadUInt32();
            break;
          }
          case 80: {
            ExpectedLongTick = input.ReadUInt32();
            break;
          }
          case 90: {
            // ReadString decodes the length-prefixed UTF-8 bytes that InternalWriteTo writes under
            // tag 90.
            ExpectedLongTickReason = input.ReadString();
            break;
          }
          case 96: {
            HostFrameDroppedPctX10 = input.ReadUInt32();
            break;
          }
          case 104: {
            HostFrameIrregularArrivalPctX10 = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

#endregion Designer generated code
