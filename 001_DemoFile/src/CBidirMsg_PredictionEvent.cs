/*
 * Holds one prediction event as four optional protobuf fields and converts it to and from the
 * protobuf wire format. Presence is tracked by bits in _hasBits0 for the three integer fields, and
 * by a null check for the byte field. The parser and MergeFrom(CodedInputStream) decode bytes into
 * an instance through InternalMergeFrom. WriteTo and CalculateSize encode only the fields that are
 * present, plus any preserved unknown fields. Clone, Equals and MergeFrom give value semantics
 * when instances are copied or combined.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
#pragma warning disable 1591, 0612, 3021, 8981
/// <summary>Prediction event message exchanged in both directions.</summary>
public sealed class CBidirMsg_PredictionEvent : pb::IMessage<CBidirMsg_PredictionEvent>, pb::IBufferMessage {
  #region Static properties
  /// <summary>Field number for the "event_id" field.</summary>
  public const int EventIdFieldNumber = 1;
  /// <summary>Field number for the "event_data" field.</summary>
  public const int EventDataFieldNumber = 2;
  /// <summary>Field number for the "sync_type" field.</summary>
  public const int SyncTypeFieldNumber = 3;
  /// <summary>Field number for the "sync_val_uint32" field.</summary>
  public const int SyncValUint32FieldNumber = 4;
  #endregion
  #region Fields
  /// <summary>
  /// Holds fields with tags this class does not recognise, so that writing the message out again
  /// keeps them; stays null until one is seen.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits: 1 marks EventId, 2 marks SyncType and 4 marks SyncValUint32. EventData is not
  /// tracked here.
  /// </summary>
  private int _hasBits0;
  private uint eventId_;
  /// <summary>
  /// A null value means event_data is unset; the getter then returns an empty ByteString.
  /// </summary>
  private pb::ByteString eventData_;
  private uint syncType_;
  private uint syncValUint32_;
  #endregion
  #region Static fields
  /// <summary>
  /// Shared by every caller; each parse gets a fresh instance from the factory lambda.
  /// </summary>
  private static readonly pb::MessageParser<CBidirMsg_PredictionEvent> _parser = new pb::MessageParser<CBidirMsg_PredictionEvent>(() => new CBidirMsg_PredictionEvent());
  private static readonly uint EventIdDefaultValue = 0;
  private static readonly pb::ByteString EventDataDefaultValue = pb::ByteString.Empty;
  private static readonly uint SyncTypeDefaultValue = 0;
  private static readonly uint SyncValUint32DefaultValue = 0;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pb::MessageParser<CBidirMsg_PredictionEvent> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::NetmessagesReflection.Descriptor.MessageTypes[55]; }
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  #endregion
  #region Constructors
  [global::System.Diagnostics.DebuggerNonUserCode]
  public CBidirMsg_PredictionEvent() {
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  public CBidirMsg_PredictionEvent(CBidirMsg_PredictionEvent other) : this() {
    // Copying the bit mask together with the raw values keeps presence identical. The ByteString
    // reference is shared, which works because ByteString is immutable.
    _hasBits0 = other._hasBits0;
    eventId_ = other.eventId_;
    eventData_ = other.eventData_;
    syncType_ = other.syncType_;
    syncValUint32_ = other.syncValUint32_;
    // The unknown field set is mutable, so it is cloned rather than shared.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  public CBidirMsg_PredictionEvent Clone() {
    return new CBidirMsg_PredictionEvent(this);
  }
  #endregion
  #region Properties
  /// <summary>Gets or sets the event_id field value.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint EventId {
    // When bit 1 is clear, the getter returns the default 0, even if eventId_ still holds an older
    // value.
    get { return (_hasBits0 & 1) != 0 ? eventId_ : EventIdDefaultValue; }
    set {
      _hasBits0 |= 1;
      eventId_ = value;
    }
  }
  /// <summary>Gets whether the event_id field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasEventId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the event_id field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearEventId() {
    // Only the presence bit is cleared; eventId_ keeps its value but is no longer read or written.
    _hasBits0 &= ~1;
  }
  /// <summary>Gets or sets the event_data field value.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public pb::ByteString EventData {
    // For an unset field the getter falls back to an empty ByteString, so callers never receive
    // null.
    get { return eventData_ ?? EventDataDefaultValue; }
    set {
      // Null is rejected here because null is reserved to mean "unset"; use ClearEventData to
      // unset the field.
      eventData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the event_data field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasEventData {
    get { return eventData_ != null; }
  }
  /// <summary>Clears the value of the event_data field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearEventData() {
    eventData_ = null;
  }
  /// <summary>Gets or sets the sync_type field value.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint SyncType {
    get { return (_hasBits0 & 2) != 0 ? syncType_ : SyncTypeDefaultValue; }
    set {
      _hasBits0 |= 2;
      syncType_ = value;
    }
  }
  /// <summary>Gets whether the sync_type field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasSyncType {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the sync_type field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearSyncType() {
    _hasBits0 &= ~2;
  }
  /// <summary>Gets or sets the sync_val_uint32 field value.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint SyncValUint32 {
    get { return (_hasBits0 & 4) != 0 ? syncValUint32_ : SyncValUint32DefaultValue; }
    set {
      _hasBits0 |= 4;
      syncValUint32_ = value;
    }
  }
  /// <summary>Gets whether the sync_val_uint32 field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasSyncValUint32 {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the sync_val_uint32 field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearSyncValUint32() {
    _hasBits0 &= ~4;
  }
  #endregion
  #region Methods
  [global::System.Diagnostics.DebuggerNonUserCode]
  public override bool Equals(object other) {
    // A cast that fails gives null, so objects of any other type compare unequal.
    return Equals(other as CBidirMsg_PredictionEvent);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Equals(CBidirMsg_PredictionEvent other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared through their getters, so an unset field compares as its default value.
    // ByteString's operators compare contents, not references.
    if (EventId != other.EventId) return false;
    if (EventData != other.EventData) return false;
    if (SyncType != other.SyncType) return false;
    if (SyncValUint32 != other.SyncValUint32) return false;
    // Uses the static object.Equals, so two null unknown-field sets count as equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override int GetHashCode() {
    // Only fields marked present are mixed into the hash.
    int hash = 1;
    if (HasEventId) hash ^= EventId.GetHashCode();
    if (HasEventData) hash ^= EventData.GetHashCode();
    if (HasSyncType) hash ^= SyncType.GetHashCode();
    if (HasSyncValUint32) hash ^= SyncValUint32.GetHashCode();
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
    // Passes control to InternalWriteTo through the buffer-based writer.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each tag packs the field number and wire type as (number << 3) | type. For example, field 1
    // as a varint gives 8, and field 2 as length-delimited data gives 18. Fields are written in
    // field-number order.
    if (HasEventId) {
      output.WriteRawTag(8);
      output.WriteUInt32(EventId);
    }
    if (HasEventData) {
      output.WriteRawTag(18);
      output.WriteBytes(EventData);
    }
    if (HasSyncType) {
      output.WriteRawTag(24);
      output.WriteUInt32(SyncType);
    }
    if (HasSyncValUint32) {
      output.WriteRawTag(32);
      output.WriteUInt32(SyncValUint32);
    }
    // Unknown fields go last, so bytes that were not understood still survive a read-then-write
    // round trip.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public int CalculateSize() {
    int size = 0;
    if (HasEventId) {
      // Field numbers below 16 fit in a one-byte tag, which is the 1 added here. For EventId =
      // 300, the varint takes 2 bytes, so this field adds 3 bytes in total.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EventId);
    }
    if (HasEventData) {
      // ComputeBytesSize counts the length prefix as well as the payload.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(EventData);
    }
    if (HasSyncType) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SyncType);
    }
    if (HasSyncValUint32) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SyncValUint32);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(CBidirMsg_PredictionEvent other) {
    // Merging from null leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // Only fields present on the other message overwrite this one; absent fields keep their
    // current values.
    if (other.HasEventId) {
      EventId = other.EventId;
    }
    if (other.HasEventData) {
      EventData = other.EventData;
    }
    if (other.HasSyncType) {
      SyncType = other.SyncType;
    }
    if (other.HasSyncValUint32) {
      SyncValUint32 = other.SyncValUint32;
    }
    // Unknown fields from both messages are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(pb::CodedInputStream input) {
    // Passes control to InternalMergeFrom through the buffer-based parser; existing values are
    // overwritten or kept, not reset.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. If a field appears more than
    // once, the last value read wins.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        // Any unrecognised tag is stored as unknown, including a known field number sent with a
        // different wire type (for example 10 for field 1).
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // Each setter also sets the field's presence, so a value of 0 read from the wire still
        // counts as present.
        case 8: {
          EventId = input.ReadUInt32();
          break;
        }
        case 18: {
          EventData = input.ReadBytes();
          break;
        }
        case 24: {
          SyncType = input.ReadUInt32();
          break;
        }
        case 32: {
          SyncValUint32 = input.ReadUInt32();
          break;
        }
      }
    }
  }
  #endregion

  #region Nested types
  /// <summary>Container for nested types declared in the CBidirMsg_PredictionEvent message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public static class Types {
    /// <summary>
    /// SyncType stores a raw uint rather than this enum, so values other than 0 (StTick) and 1
    /// (StUserCmdNum) are kept and passed through unchanged.
    /// </summary>
    public enum ESyncType {
      [pbr::OriginalName("ST_Tick")] StTick = 0,
      [pbr::OriginalName("ST_UserCmdNum")] StUserCmdNum = 1,
    }

  }
  #endregion
}

#endregion
