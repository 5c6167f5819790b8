/*
 * Holds one tournament event record as a protocol buffers message. Each optional field lives in a
 * private field. Numeric fields track presence with a bit in _hasBits0, and string fields track it
 * by being non-null. Parsing runs from MergeFrom(CodedInputStream) into InternalMergeFrom, which
 * sends each wire tag to a property setter, so presence is recorded as values arrive. Writing runs
 * from WriteTo into InternalWriteTo, which emits only present fields in field-number order and
 * then any unknown fields kept from parsing. CalculateSize must match the writer exactly, so the
 * two change together.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

  /// <summary>
  /// Implementing IBufferMessage lets the library parse and write through the ref ParseContext and
  /// WriteContext paths below instead of stream-only methods.
  /// </summary>
  public sealed class TournamentEvent : pb::IMessage<TournamentEvent>, pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser serves all callers, and its factory gives every parse a fresh empty
    /// instance to merge into.
    /// </summary>
    private static readonly pb::MessageParser<TournamentEvent> _parser = new pb::MessageParser<TournamentEvent>(() => new TournamentEvent());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in, so messages without extra data
    /// carry no set. Keeping these fields means a parse-then-write round trip does not drop data
    /// this schema does not name.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the numeric fields: 1 EventId, 2 EventTimeStart, 4 EventTimeEnd, 8
    /// EventPublic, 16 EventStageId, 32 ActiveSectionId. String fields use null instead and take no
    /// bit.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TournamentEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index is this message's position among the message types of that file descriptor, so
      // it depends on declaration order in the schema.
      get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentEvent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentEvent(TournamentEvent other) : this() {
      // Copying the bits carries presence over as well as values. Strings are immutable, so
      // sharing their references is harmless. The unknown field set is cloned so the copy does not
      // share a mutable set with the source.
      _hasBits0 = other._hasBits0;
      eventId_ = other.eventId_;
      eventTag_ = other.eventTag_;
      eventName_ = other.eventName_;
      eventTimeStart_ = other.eventTimeStart_;
      eventTimeEnd_ = other.eventTimeEnd_;
      eventPublic_ = other.eventPublic_;
      eventStageId_ = other.eventStageId_;
      eventStageName_ = other.eventStageName_;
      activeSectionId_ = other.activeSectionId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TournamentEvent Clone() {
      return new TournamentEvent(this);
    }

    /// <summary>Field number for the "event_id" field.</summary>
    public const int EventIdFieldNumber = 1;
    /// <summary>
    /// Returned by the getter whenever bit 1 is clear.
    /// </summary>
    private readonly static int EventIdDefaultValue = 0;

    private int eventId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EventId {
      // Because the getter checks the bit, ClearEventId only has to drop the bit. The old value
      // stays in eventId_ but is never seen again.
      get { if ((_hasBits0 & 1) != 0) { return eventId_; } else { return EventIdDefaultValue; } }
      set {
        // Any assignment marks the field present, even the default. For example, EventId = 0 makes
        // HasEventId true, and the writer then emits tag 8 followed by a single zero byte.
        _hasBits0 |= 1;
        eventId_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEventId {
      get { return (_hasBits0 & 1) != 0; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEventId() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "event_tag" field.</summary>
    public const int EventTagFieldNumber = 2;
    private readonly static string EventTagDefaultValue = "";

    private string eventTag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EventTag {
      // A null field means absent, yet readers always get a string: "" when nothing was set.
      get { return eventTag_ ?? EventTagDefaultValue; }
      set {
        // CheckNotNull rejects null with an ArgumentNullException. The only way to make the field
        // absent again is ClearEventTag.
        eventTag_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEventTag {
      get { return eventTag_ != null; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEventTag() {
      eventTag_ = null;
    }

    /// <summary>Field number for the "event_name" field.</summary>
    public const int EventNameFieldNumber = 3;
    private readonly static string EventNameDefaultValue = "";

    private string eventName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EventName {
      get { return eventName_ ?? EventNameDefaultValue; }
      set {
        eventName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEventName {
      get { return eventName_ != null; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEventName() {
      eventName_ = null;
    }

    /// <summary>Field number for the "event_time_start" field.</summary>
    public const int EventTimeStartFieldNumber = 4;
    private readonly static uint EventTimeStartDefaultValue = 0;

    private uint eventTimeStart_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint EventTimeStart {
      // Same pattern as EventId, but on bit 2.
      get { if ((_hasBits0 & 2) != 0) { return eventTimeStart_; } else { return EventTimeStartDefaultValue; } }
      set {
        _hasBits0 |= 2;
        eventTimeStart_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEventTimeStart {
      get { return (_hasBits0 & 2) != 0; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEventTimeStart() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "event_time_end" field.</summary>
    public const int EventTimeEndFieldNumber = 5;
    private readonly static uint EventTimeEndDefaultValue = 0;

    private uint eventTimeEnd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint EventTimeEnd {
      get { if ((_hasBits0 & 4) != 0) { return eventTimeEnd_; } else { return EventTimeEndDefaultValue; } }
      set {
        _hasBits0 |= 4;
        eventTimeEnd_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEventTimeEnd {
      get { return (_hasBits0 & 4) != 0; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEventTimeEnd() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "event_public" field.</summary>
    public const int EventPublicFieldNumber = 6;
    private readonly static int EventPublicDefaultValue = 0;

    private int eventPublic_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EventPublic {
      // Typed as an int rather than a bool and carried on the wire as an int32 varint.
      get { if ((_hasBits0 & 8) != 0) { return eventPublic_; } else { return EventPublicDefaultValue; } }
      set {
        _hasBits0 |= 8;
        eventPublic_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEventPublic {
      get { return (_hasBits0 & 8) != 0; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEventPublic() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "event_stage_id" field.</summary>
    public const int EventStageIdFieldNumber = 7;
    private readonly static int EventStageIdDefaultValue = 0;

    private int eventStageId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EventStageId {
      get { if ((_hasBits0 & 16) != 0) { return eventStageId_; } else { return EventStageIdDefaultValue; } }
      set {
        _hasBits0 |= 16;
        eventStageId_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEventStageId {
      get { return (_hasBits0 & 16) != 0; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEventStageId() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "event_stage_name" field.</summary>
    public const int EventStageNameFieldNumber = 8;
    private readonly static string EventStageNameDefaultValue = "";

    private string eventStageName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EventStageName {
      get { return eventStageName_ ?? EventStageNameDefaultValue; }
      set {
        eventStageName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEventStageName {
      get { return eventStageName_ != null; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEventStageName() {
      eventStageName_ = null;
    }

    /// <summary>Field number for the "active_section_id" field.</summary>
    public const int ActiveSectionIdFieldNumber = 9;
    private readonly static uint ActiveSectionIdDefaultValue = 0;

    private uint activeSectionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ActiveSectionId {
      get { if ((_hasBits0 & 32) != 0) { return activeSectionId_; } else { return ActiveSectionIdDefaultValue; } }
      set {
        _hasBits0 |= 32;
        activeSectionId_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasActiveSectionId {
      get { return (_hasBits0 & 32) != 0; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearActiveSectionId() {
      _hasBits0 &= ~32;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any object of another type into null, which the typed overload answers
      // with false.
      return Equals(other as TournamentEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TournamentEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison goes through the getters, so a field that is absent and one explicitly set to
      // its default value compare as equal.
      if (EventId != other.EventId) return false;
      if (EventTag != other.EventTag) return false;
      if (EventName != other.EventName) return false;
      if (EventTimeStart != other.EventTimeStart) return false;
      if (EventTimeEnd != other.EventTimeEnd) return false;
      if (EventPublic != other.EventPublic) return false;
      if (EventStageId != other.EventStageId) return false;
      if (EventStageName != other.EventStageName) return false;
      if (ActiveSectionId != other.ActiveSectionId) return false;
      // The static object.Equals treats two null sets as equal and otherwise defers to the set's
      // own equality.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Present fields are XORed in one after another, so the result does not depend on the order
      // in which fields were set.
      int hash = 1;
      if (HasEventId) hash ^= EventId.GetHashCode();
      if (HasEventTag) hash ^= EventTag.GetHashCode();
      if (HasEventName) hash ^= EventName.GetHashCode();
      if (HasEventTimeStart) hash ^= EventTimeStart.GetHashCode();
      if (HasEventTimeEnd) hash ^= EventTimeEnd.GetHashCode();
      if (HasEventPublic) hash ^= EventPublic.GetHashCode();
      if (HasEventStageId) hash ^= EventStageId.GetHashCode();
      if (HasEventStageName) hash ^= EventStageName.GetHashCode();
      if (HasActiveSectionId) hash ^= ActiveSectionId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON-like text meant for debugging, not for exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes back into InternalWriteTo below through a WriteContext.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasEventId) {
        // A tag is (field number << 3) | wire type. Here that is (1 << 3) | 0, which is 8: field 1
        // as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(EventId);
      }
      if (HasEventTag) {
        // (2 << 3) | 2 gives 18, with wire type 2 meaning a length-prefixed UTF-8 string.
        output.WriteRawTag(18);
        output.WriteString(EventTag);
      }
      if (HasEventName) {
        output.WriteRawTag(26);
        output.WriteString(EventName);
      }
      if (HasEventTimeStart) {
        output.WriteRawTag(32);
        output.WriteUInt32(EventTimeStart);
      }
      if (HasEventTimeEnd) {
        output.WriteRawTag(40);
        output.WriteUInt32(EventTimeEnd);
      }
      if (HasEventPublic) {
        output.WriteRawTag(48);
        output.WriteInt32(EventPublic);
      }
      if (HasEventStageId) {
        output.WriteRawTag(56);
        output.WriteInt32(EventStageId);
      }
      if (HasEventStageName) {
        // (8 << 3) | 2 gives 66, the tag for field 8 as a string.
        output.WriteRawTag(66);
        output.WriteString(EventStageName);
      }
      if (HasActiveSectionId) {
        // (9 << 3) | 0 gives 72, the tag for field 9 as a varint.
        output.WriteRawTag(72);
        output.WriteUInt32(ActiveSectionId);
      }
      if (_unknownFields != null) {
        // Unknown fields always follow the known ones, in the order they were kept.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasEventId) {
        // Every tag here is below 128, since field numbers 1 to 9 shift to at most 79 plus wire
        // type. Each tag therefore costs exactly one varint byte, hence the 1 added to each field.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EventId);
      }
      if (HasEventTag) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so a 5-byte ASCII tag
        // costs 1 + 1 + 5 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EventTag);
      }
      if (HasEventName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EventName);
      }
      if (HasEventTimeStart) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EventTimeStart);
      }
      if (HasEventTimeEnd) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EventTimeEnd);
      }
      if (HasEventPublic) {
        // A negative int32 is sign-extended to a 10-byte varint, so -1 here costs 1 + 10 = 11
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EventPublic);
      }
      if (HasEventStageId) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EventStageId);
      }
      if (HasEventStageName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EventStageName);
      }
      if (HasActiveSectionId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ActiveSectionId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TournamentEvent other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only fields present in other overwrite this one, and absent ones leave this message's
      // values alone. Strings are replaced, not joined.
      if (other.HasEventId) {
        EventId = other.EventId;
      }
      if (other.HasEventTag) {
        EventTag = other.EventTag;
      }
      if (other.HasEventName) {
        EventName = other.EventName;
      }
      if (other.HasEventTimeStart) {
        EventTimeStart = other.EventTimeStart;
      }
      if (other.HasEventTimeEnd) {
        EventTimeEnd = other.EventTimeEnd;
      }
      if (other.HasEventPublic) {
        EventPublic = other.EventPublic;
      }
      if (other.HasEventStageId) {
        EventStageId = other.EventStageId;
      }
      if (other.HasEventStageName) {
        EventStageName = other.EventStageName;
      }
      if (other.HasActiveSectionId) {
        ActiveSectionId = other.ActiveSectionId;
      }
      // Appends other's unknown fields to this message's set, creating the set when it is still
      // null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage sets up a ParseContext and calls InternalMergeFrom below.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag yields 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not matched below lands here, including a known field number sent with a
            // different wire type. It is stored rather than skipped, so the writer can emit it
            // again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Assigning through the property sets the presence bit. If the same tag occurs twice,
            // the later value wins.
            EventId = input.ReadInt32();
            break;
          }
          case 18: {
            // The setter's null check never fires here, since ReadString returns a string. An
            // empty string still marks the field present.
            EventTag = input.ReadString();
            break;
          }
          case 26: {
            EventName = input.ReadString();
            break;
          }
          case 32: {
            // Read as an unsigned varint, matching the WriteUInt32 call for tag 32 in the writer.
            EventTimeStart = input.ReadUInt32();
            break;
          }
          case 40: {
            EventTimeEnd = input.ReadUInt32();
            break;
          }
          case 48: {
            EventPublic = input.ReadInt32();
            break;
          }
          case 56: {
            EventStageId = input.ReadInt32();
            break;
          }
          case 66: {
            EventStageName = input.ReadString();
            break;
          }
          case 72: {
            // The last known field. Once the loop ends, every field not seen in the input keeps
            // whatever value it had before the merge.
            ActiveSectionId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

#endregion Designer generated code
