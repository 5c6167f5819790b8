/*
 * Holds one entity-update message and its three nested message types, and converts them to and
 * from the protocol buffer wire format. Parsing runs from MergeFrom(CodedInputStream) through
 * ReadRawMessage into InternalMergeFrom, which switches on each wire tag and sets fields through
 * their property setters. Writing runs from WriteTo through WriteRawMessage into InternalWriteTo.
 * CalculateSize has to add up exactly the bytes InternalWriteTo emits. Every type tracks presence
 * the same way: scalar fields use bits in _hasBits0, byte-string and sub-message fields use null,
 * and tags that no case matches are kept in _unknownFields so they are written back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

/// <summary>
/// Top-level message. Each optional field is a backing field plus a presence marker, so a field can
/// be absent, which is different from being set to its default. The two repeated fields are created
/// once and never replaced, so callers change them in place.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class CSVCMsg_PacketEntities : pb::IMessage<CSVCMsg_PacketEntities>
, 
    pb::IBufferMessage
{
  /// <summary>
  /// One shared parser. Its factory gives every parse a fresh empty instance, so no state is
  /// carried from one parse to the next.
  /// </summary>
  private static readonly pb::MessageParser<CSVCMsg_PacketEntities> _parser = new pb::MessageParser<CSVCMsg_PacketEntities>(() => new CSVCMsg_PacketEntities());
  /// <summary>
  /// Stays null until a parse meets a tag the switch does not handle; holds those fields so Clone,
  /// MergeFrom and InternalWriteTo carry them along.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the scalar fields: 1 MaxEntries, 2 UpdatedEntries, 4 LegacyIsDelta, 8
  /// UpdateBaseline, 16 Baseline, 32 DeltaFrom, 64 PendingFullFrame, 128 ActiveSpawngroupHandle,
  /// 256 MaxSpawngroupCreationsequence, 512 LastCmdNumberExecuted, 1024 ServerTick, 2048
  /// HasPvsVisBitsDeprecated, 4096 LastCmdNumberRecvDelta, 8192 CqStarvedCommandTicks, 16384
  /// CqDiscardedCommandTicks. Bits are not in field-number order, so a new field must take an
  /// unused bit, not the next field number.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CSVCMsg_PacketEntities> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this type's descriptor by its position in the message list that
    // NetmessagesReflection builds. JsonFormatter, used by ToString, depends on this descriptor.
    get { return global::NetmessagesReflection.Descriptor.MessageTypes[32]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Readonly and never null. MergeFrom and parsing append to it, and callers read it through
  /// AlternateBaselines.
  /// </summary>
  private readonly pbc::RepeatedField<global::CSVCMsg_PacketEntities.Types.alternate_baseline_t> alternateBaselines_ = new pbc::RepeatedField<global::CSVCMsg_PacketEntities.Types.alternate_baseline_t>();
  /// <summary>
  /// Readonly list of signed values. The codec gives it zigzag encoding and packed form.
  /// </summary>
  private readonly pbc::RepeatedField<int> cmdRecvStatus_ = new pbc::RepeatedField<int>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CSVCMsg_PacketEntities() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CSVCMsg_PacketEntities(CSVCMsg_PacketEntities other) : this() {
    // Copying the bit mask carries presence as well as values, so a field left unset in the source
    // is still unset in the copy.
    _hasBits0 = other._hasBits0;
    maxEntries_ = other.maxEntries_;
    updatedEntries_ = other.updatedEntries_;
    legacyIsDelta_ = other.legacyIsDelta_;
    updateBaseline_ = other.updateBaseline_;
    baseline_ = other.baseline_;
    deltaFrom_ = other.deltaFrom_;
    entityData_ = other.entityData_;
    pendingFullFrame_ = other.pendingFullFrame_;
    activeSpawngroupHandle_ = other.activeSpawngroupHandle_;
    maxSpawngroupCreationsequence_ = other.maxSpawngroupCreationsequence_;
    lastCmdNumberExecuted_ = other.lastCmdNumberExecuted_;
    lastCmdNumberRecvDelta_ = other.lastCmdNumberRecvDelta_;
    serverTick_ = other.serverTick_;
    // Byte strings are immutable, so the copy can share the same instances.
    serializedEntities_ = other.serializedEntities_;
    // The list is cloned so that adding to or removing from the copy's list leaves the source's
    // list as it was.
    alternateBaselines_ = other.alternateBaselines_.Clone();
    hasPvsVisBitsDeprecated_ = other.hasPvsVisBitsDeprecated_;
    cmdRecvStatus_ = other.cmdRecvStatus_.Clone();
    // Sub-messages are cloned, not shared, so the copy can be edited on its own; an absent
    // sub-message stays null.
    nonTransmittedEntities_ = other.nonTransmittedEntities_ != null ? other.nonTransmittedEntities_.Clone() : null;
    cqStarvedCommandTicks_ = other.cqStarvedCommandTicks_;
    cqDiscardedCommandTicks_ = other.cqDiscardedCommandTicks_;
    outofpvsEntityUpdates_ = other.outofpvsEntityUpdates_ != null ? other.outofpvsEntityUpdates_.Clone() : null;
    devPadding_ = other.devPadding_;
    // Unknown fields are cloned as well, so a copy writes out the same bytes the source would.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CSVCMsg_PacketEntities Clone() {
    // Clone goes through the copy constructor, so whatever that constructor copies is all a clone
    // gets.
    return new CSVCMsg_PacketEntities(this);
  }

  /// <summary>Field number for the "max_entries" field.</summary>
  public const int MaxEntriesFieldNumber = 1;
  /// <summary>
  /// What the getter returns while bit 1 is clear, whatever value is stored in maxEntries_.
  /// </summary>
  private readonly static int MaxEntriesDefaultValue = 0;

  private int maxEntries_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int MaxEntries {
    // Presence is decided by the bit, not the value. After ClearMaxEntries the getter returns 0
    // even if maxEntries_ still holds, say, 300.
    get { if ((_hasBits0 & 1) != 0) { return maxEntries_; } else { return MaxEntriesDefaultValue; } }
    set {
      // Setting always marks the field present, even to 0. An explicit 0 is therefore written to
      // the wire, while an unset field is skipped.
      _hasBits0 |= 1;
      maxEntries_ = value;
    }
  }
  /// <summary>Gets whether the "max_entries" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasMaxEntries {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "max_entries" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearMaxEntries() {
    // Only the bit is cleared. The stale value stays in maxEntries_ but nothing reads it until the
    // setter runs again.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "updated_entries" field.</summary>
  public const int UpdatedEntriesFieldNumber = 2;
  private readonly static int UpdatedEntriesDefaultValue = 0;

  private int updatedEntries_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int UpdatedEntries {
    // Same pattern as MaxEntries, using bit 2.
    get { if ((_hasBits0 & 2) != 0) { return updatedEntries_; } else { return UpdatedEntriesDefaultValue; } }
    set {
      _hasBits0 |= 2;
      updatedEntries_ = value;
    }
  }
  /// <summary>Gets whether the "updated_entries" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasUpdatedEntries {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "updated_entries" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearUpdatedEntries() {
    // Clearing bit 2 leaves every other field's presence unchanged, because ~2 keeps all other
    // bits.
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "legacy_is_delta" field.</summary>
  public const int LegacyIsDeltaFieldNumber = 3;
  private readonly static bool LegacyIsDeltaDefaultValue = false;

  private bool legacyIsDelta_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool LegacyIsDelta {
    // Bit 4. When unset this reads false, which cannot be told apart from an explicit false
    // without HasLegacyIsDelta.
    get { if ((_hasBits0 & 4) != 0) { return legacyIsDelta_; } else { return LegacyIsDeltaDefaultValue; } }
    set {
      _hasBits0 |= 4;
      legacyIsDelta_ = value;
    }
  }
  /// <summary>Gets whether the "legacy_is_delta" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasLegacyIsDelta {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "legacy_is_delta" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearLegacyIsDelta() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "update_baseline" field.</summary>
  public const int UpdateBaselineFieldNumber = 4;
  private readonly static bool UpdateBaselineDefaultValue = false;

  private bool updateBaseline_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool UpdateBaseline {
    // Bit 8. Use HasUpdateBaseline to tell absent from false.
    get { if ((_hasBits0 & 8) != 0) { return updateBaseline_; } else { return UpdateBaselineDefaultValue; } }
    set {
      _hasBits0 |= 8;
      updateBaseline_ = value;
    }
  }
  /// <summary>Gets whether the "update_baseline" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasUpdateBaseline {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "update_baseline" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearUpdateBaseline() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "baseline" field.</summary>
  public const int BaselineFieldNumber = 5;
  private readonly static int BaselineDefaultValue = 0;

  private int baseline_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Baseline {
    // Bit 16. A Baseline of 0 counts as present only when the setter or a parse has set it.
    get { if ((_hasBits0 & 16) != 0) { return baseline_; } else { return BaselineDefaultValue; } }
    set {
      _hasBits0 |= 16;
      baseline_ = value;
    }
  }
  /// <summary>Gets whether the "baseline" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasBaseline {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "baseline" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearBaseline() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "delta_from" field.</summary>
  public const int DeltaFromFieldNumber = 6;
  private readonly static int DeltaFromDefaultValue = 0;

  private int deltaFrom_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int DeltaFrom {
    // Bit 32. Written as a plain int32 varint, so a negative value takes 10 bytes on the wire.
    get { if ((_hasBits0 & 32) != 0) { return deltaFrom_; } else { return DeltaFromDefaultValue; } }
    set {
      _hasBits0 |= 32;
      deltaFrom_ = value;
    }
  }
  /// <summary>Gets whether the "delta_from" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasDeltaFrom {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "delta_from" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearDeltaFrom() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "entity_data" field.</summary>
  public const int EntityDataFieldNumber = 7;
  /// <summary>
  /// Returned while entityData_ is null, so readers never get null from EntityData.
  /// </summary>
  private readonly static pb::ByteString EntityDataDefaultValue = pb::ByteString.Empty;

  private pb::ByteString entityData_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pb::ByteString EntityData {
    // For byte strings presence is the null check on the backing field, not a bit in _hasBits0.
    get { return entityData_ ?? EntityDataDefaultValue; }
    set {
      // Assigning null throws. To make the field absent, call ClearEntityData, which sets the
      // backing field to null.
      entityData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "entity_data" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasEntityData {
    // An empty but non-null ByteString still counts as present and is written as a zero-length
    // field.
    get { return entityData_ != null; }
  }
  /// <summary>Clears the value of the "entity_data" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearEntityData() {
    entityData_ = null;
  }

  /// <summary>Field number for the "pending_full_frame" field.</summary>
  public const int PendingFullFrameFieldNumber = 8;
  private readonly static bool PendingFullFrameDefaultValue = false;

  private bool pendingFullFrame_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool PendingFullFrame {
    // Bit 64. This is the eighth scalar field but only the seventh bit, because EntityData between
    // them uses null for presence.
    get { if ((_hasBits0 & 64) != 0) { return pendingFullFrame_; } else { return PendingFullFrameDefaultValue; } }
    set {
      _hasBits0 |= 64;
      pendingFullFrame_ = value;
    }
  }
  /// <summary>Gets whether the "pending_full_frame" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasPendingFullFrame {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "pending_full_frame" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearPendingFullFrame() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "active_spawngroup_handle" field.</summary>
  public const int ActiveSpawngroupHandleFieldNumber = 9;
  private readonly static uint ActiveSpawngroupHandleDefaultValue = 0;

  private uint activeSpawngroupHandle_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint ActiveSpawngroupHandle {
    // Bit 128; an unsigned varint, so values above int.MaxValue keep their value on the wire.
    get { if ((_hasBits0 & 128) != 0) { return activeSpawngroupHandle_; } else { return ActiveSpawngroupHandleDefaultValue; } }
    set {
      _hasBits0 |= 128;
      activeSpawngroupHandle_ = value;
    }
  }
  /// <summary>Gets whether the "active_spawngroup_handle" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasActiveSpawngroupHandle {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "active_spawngroup_handle" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearActiveSpawngroupHandle() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "max_spawngroup_creationsequence" field.</summary>
  public const int MaxSpawngroupCreationsequenceFieldNumber = 10;
  private readonly static uint MaxSpawngroupCreationsequenceDefaultValue = 0;

  private uint maxSpawngroupCreationsequence_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint MaxSpawngroupCreationsequence {
    // Bit 256.
    get { if ((_hasBits0 & 256) != 0) { return maxSpawngroupCreationsequence_; } else { return MaxSpawngroupCreationsequenceDefaultValue; } }
    set {
      _hasBits0 |= 256;
      maxSpawngroupCreationsequence_ = value;
    }
  }
  /// <summary>Gets whether the "max_spawngroup_creationsequence" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasMaxSpawngroupCreationsequence {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "max_spawngroup_creationsequence" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearMaxSpawngroupCreationsequence() {
    _hasBits0 &= ~256;
  }

  /// <summary>Field number for the "last_cmd_number_executed" field.</summary>
  public const int LastCmdNumberExecutedFieldNumber = 11;
  private readonly static uint LastCmdNumberExecutedDefaultValue = 0;

  private uint lastCmdNumberExecuted_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint LastCmdNumberExecuted {
    // Bit 512.
    get { if ((_hasBits0 & 512) != 0) { return lastCmdNumberExecuted_; } else { return LastCmdNumberExecutedDefaultValue; } }
    set {
      _hasBits0 |= 512;
      lastCmdNumberExecuted_ = value;
    }
  }
  /// <summary>Gets whether the "last_cmd_number_executed" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasLastCmdNumberExecuted {
    get { return (_hasBits0 & 512) != 0; }
  }
  /// <summary>Clears the value of the "last_cmd_number_executed" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearLastCmdNumberExecuted() {
    _hasBits0 &= ~512;
  }

  /// <summary>Field number for the "last_cmd_number_recv_delta" field.</summary>
  public const int LastCmdNumberRecvDeltaFieldNumber = 17;
  /// <summary>
  /// Field 17 sits among lower-numbered fields in this class but uses bit 4096, which was assigned
  /// after HasPvsVisBitsDeprecated's 2048.
  /// </summary>
  private readonly static int LastCmdNumberRecvDeltaDefaultValue = 0;

  private int lastCmdNumberRecvDelta_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int LastCmdNumberRecvDelta {
    // Bit 4096. This field is zigzag-encoded on the wire (see InternalWriteTo), so small negative
    // values stay short.
    get { if ((_hasBits0 & 4096) != 0) { return lastCmdNumberRecvDelta_; } else { return LastCmdNumberRecvDeltaDefaultValue; } }
    set {
      _hasBits0 |= 4096;
      lastCmdNumberRecvDelta_ = value;
    }
  }
  /// <summary>Gets whether the "last_cmd_number_recv_delta" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasLastCmdNumberRecvDelta {
    get { return (_hasBits0 & 4096) != 0; }
  }
  /// <summary>Clears the value of the "last_cmd_number_recv_delta" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearLastCmdNumberRecvDelta() {
    _hasBits0 &= ~4096;
  }

  /// <summary>Field number for the "server_tick" field.</summary>
  public const int ServerTickFieldNumber = 12;
  private readonly static uint ServerTickDefaultValue = 0;

  private uint serverTick_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint ServerTick {
    // Bit 1024.
    get { if ((_hasBits0 & 1024) != 0) { return serverTick_; } else { return ServerTickDefaultValue; } }
    set {
      _hasBits0 |= 1024;
      serverTick_ = value;
    }
  }
  /// <summary>Gets whether the "server_tick" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasServerTick {
    get { return (_hasBits0 & 1024) != 0; }
  }
  /// <summary>Clears the value of the "server_tick" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearServerTick() {
    _hasBits0 &= ~1024;
  }

  /// <summary>Field number for the "serialized_entities" field.</summary>
  public const int SerializedEntitiesFieldNumber = 13;
  /// <summary>
  /// Same null-based presence as EntityData: reads as empty while unset.
  /// </summary>
  private readonly static pb::ByteString SerializedEntitiesDefaultValue = pb::ByteString.Empty;

  private pb::ByteString serializedEntities_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pb::ByteString SerializedEntities {
    get { return serializedEntities_ ?? SerializedEntitiesDefaultValue; }
    set {
      // Null is rejected here as well; ClearSerializedEntities is the only way to make the field
      // absent.
      serializedEntities_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "serialized_entities" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasSerializedEntities {
    get { return serializedEntities_ != null; }
  }
  /// <summary>Clears the value of the "serialized_entities" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearSerializedEntities() {
    serializedEntities_ = null;
  }

  /// <summary>Field number for the "alternate_baselines" field.</summary>
  public const int AlternateBaselinesFieldNumber = 15;
  /// <summary>
  /// Element codec for field 15. Each element is written with tag 122, which is (15 &lt;&lt; 3) |
  /// 2, a length-delimited entry, followed by the message's length and bytes.
  /// </summary>
  private static readonly pb::FieldCodec<global::CSVCMsg_PacketEntities.Types.alternate_baseline_t> _repeated_alternateBaselines_codec
      = pb::FieldCodec.ForMessage(122, global::CSVCMsg_PacketEntities.Types.alternate_baseline_t.Parser);
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::CSVCMsg_PacketEntities.Types.alternate_baseline_t> AlternateBaselines {
    // No setter. The list instance is fixed, so callers clear or add elements in place.
    get { return alternateBaselines_; }
  }

  /// <summary>Field number for the "has_pvs_vis_bits_deprecated" field.</summary>
  public const int HasPvsVisBitsDeprecatedFieldNumber = 16;
  private readonly static uint HasPvsVisBitsDeprecatedDefaultValue = 0;

  private uint hasPvsVisBitsDeprecated_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint HasPvsVisBitsDeprecated {
    // Bit 2048. Despite the Has prefix this is a uint value, so its presence test is named
    // HasHasPvsVisBitsDeprecated.
    get { if ((_hasBits0 & 2048) != 0) { return hasPvsVisBitsDeprecated_; } else { return HasPvsVisBitsDeprecatedDefaultValue; } }
    set {
      _hasBits0 |= 2048;
      hasPvsVisBitsDeprecated_ = value;
    }
  }
  /// <summary>Gets whether the "has_pvs_vis_bits_deprecated" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasHasPvsVisBitsDeprecated {
    get { return (_hasBits0 & 2048) != 0; }
  }
  /// <summary>Clears the value of the "has_pvs_vis_bits_deprecated" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearHasPvsVisBitsDeprecated() {
    _hasBits0 &= ~2048;
  }

  /// <summary>Field number for the "cmd_recv_status" field.</summary>
  public const int CmdRecvStatusFieldNumber = 22;
  /// <summary>
  /// Zigzag int32 codec for field 22 with tag 178 = (22 &lt;&lt; 3) | 2, so writing uses the packed
  /// form: one tag, a length, then all values back to back.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_cmdRecvStatus_codec
      = pb::FieldCodec.ForSInt32(178);
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<int> CmdRecvStatus {
    // No setter. Elements are added in place, and parsing appends to this list.
    get { return cmdRecvStatus_; }
  }

  /// <summary>Field number for the "non_transmitted_entities" field.</summary>
  public const int NonTransmittedEntitiesFieldNumber = 19;
  /// <summary>
  /// A sub-message uses null for absence; there is no presence bit and no default instance.
  /// </summary>
  private global::CSVCMsg_PacketEntities.Types.non_transmitted_entities_t nonTransmittedEntities_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::CSVCMsg_PacketEntities.Types.non_transmitted_entities_t NonTransmittedEntities {
    get { return nonTransmittedEntities_; }
    set {
      // Unlike the byte-string setters, this one accepts null, and assigning null makes the field
      // absent.
      nonTransmittedEntities_ = value;
    }
  }

  /// <summary>Field number for the "cq_starved_command_ticks" field.</summary>
  public const int CqStarvedCommandTicksFieldNumber = 20;
  private readonly static uint CqStarvedCommandTicksDefaultValue = 0;

  private uint cqStarvedCommandTicks_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint CqStarvedCommandTicks {
    // Bit 8192.
    get { if ((_hasBits0 & 8192) != 0) { return cqStarvedCommandTicks_; } else { return CqStarvedCommandTicksDefaultValue; } }
    set {
      _hasBits0 |= 8192;
      cqStarvedCommandTicks_ = value;
    }
  }
  /// <summary>Gets whether the "cq_starved_command_ticks" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasCqStarvedCommandTicks {
    get { return (_hasBits0 & 8192) != 0; }
  }
  /// <summary>Clears the value of the "cq_starved_command_ticks" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearCqStarvedCommandTicks() {
    _hasBits0 &= ~8192;
  }

  /// <summary>Field number for the "cq_discarded_command_ticks" field.</summary>
  public const int CqDiscardedCommandTicksFieldNumber = 21;
  private readonly static uint CqDiscardedCommandTicksDefaultValue = 0;

  private uint cqDiscardedCommandTicks_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint CqDiscardedCommandTicks {
    // Bit 16384, the highest bit in use; the next new scalar field would take 32768.
    get { if ((_hasBits0 & 16384) != 0) { return cqDiscardedCommandTicks_; } else { return CqDiscardedCommandTicksDefaultValue; } }
    set {
      _hasBits0 |= 16384;
      cqDiscardedCommandTicks_ = value;
    }
  }
  /// <summary>Gets whether the "cq_discarded_command_ticks" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasCqDiscardedCommandTicks {
    get { return (_hasBits0 & 16384) != 0; }
  }
  /// <summary>Clears the value of the "cq_discarded_command_ticks" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearCqDiscardedCommandTicks() {
    _hasBits0 &= ~16384;
  }

  /// <summary>Field number for the "outofpvs_entity_updates" field.</summary>
  public const int OutofpvsEntityUpdatesFieldNumber = 23;
  /// <summary>
  /// Null means absent, as for NonTransmittedEntities.
  /// </summary>
  private global::CSVCMsg_PacketEntities.Types.outofpvs_entity_updates_t outofpvsEntityUpdates_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::CSVCMsg_PacketEntities.Types.outofpvs_entity_updates_t OutofpvsEntityUpdates {
    get { return outofpvsEntityUpdates_; }
    set {
      // Accepts null, which removes the sub-message from later writes.
      outofpvsEntityUpdates_ = value;
    }
  }

  /// <summary>Field number for the "dev_padding" field.</summary>
  public const int DevPaddingFieldNumber = 999;
  private readonly static pb::ByteString DevPaddingDefaultValue = pb::ByteString.Empty;

  private pb::ByteString devPadding_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pb::ByteString DevPadding {
    // Field 999. Like the other byte strings, it reads as empty while unset.
    get { return devPadding_ ?? DevPaddingDefaultValue; }
    set {
      devPadding_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "dev_padding" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasDevPadding {
    get { return devPadding_ != null; }
  }
  /// <summary>Clears the value of the "dev_padding" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearDevPadding() {
    devPadding_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // A non-message argument or null becomes null through as, and the typed overload returns false
    // for it.
    return Equals(other as CSVCMsg_PacketEntities);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CSVCMsg_PacketEntities other) {
    // Null is never equal, even to a fresh empty message.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Scalars are compared through their getters, so an unset field equals one explicitly set to
    // its default (both read 0, false or empty); presence itself is not compared.
    if (MaxEntries != other.MaxEntries) return false;
    if (UpdatedEntries != other.UpdatedEntries) return false;
    if (LegacyIsDelta != other.LegacyIsDelta) return false;
    if (UpdateBaseline != other.UpdateBaseline) return false;
    if (Baseline != other.Baseline) return false;
    if (DeltaFrom != other.DeltaFrom) return false;
    // ByteString's != compares content, not reference, so two separately read buffers with the
    // same bytes count as equal.
    if (EntityData != other.EntityData) return false;
    if (PendingFullFrame != other.PendingFullFrame) return false;
    if (ActiveSpawngroupHandle != other.ActiveSpawngroupHandle) return false;
    if (MaxSpawngroupCreationsequence != other.MaxSpawngroupCreationsequence) return false;
    if (LastCmdNumberExecuted != other.LastCmdNumberExecuted) return false;
    if (LastCmdNumberRecvDelta != other.LastCmdNumberRecvDelta) return false;
    if (ServerTick != other.ServerTick) return false;
    if (SerializedEntities != other.SerializedEntities) return false;
    // Repeated fields are compared element by element and in order, so the same values in a
    // different order are not equal.
    if(!alternateBaselines_.Equals(other.alternateBaselines_)) return false;
    if (HasPvsVisBitsDeprecated != other.HasPvsVisBitsDeprecated) return false;
    if(!cmdRecvStatus_.Equals(other.cmdRecvStatus_)) return false;
    // object.Equals treats two nulls as equal and null against a set sub-message as unequal;
    // otherwise it calls the sub-message's Equals.
    if (!object.Equals(NonTransmittedEntities, other.NonTransmittedEntities)) return false;
    if (CqStarvedCommandTicks != other.CqStarvedCommandTicks) return false;
    if (CqDiscardedCommandTicks != other.CqDiscardedCommandTicks) return false;
    if (!object.Equals(OutofpvsEntityUpdates, other.OutofpvsEntityUpdates)) return false;
    if (DevPadding != other.DevPadding) return false;
    // The static object.Equals lets two messages with no unknown fields (both null) compare equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Only fields that are present are mixed in, by XOR, so the order in which fields are combined
    // does not change the result.
    int hash = 1;
    if (HasMaxEntries) hash ^= MaxEntries.GetHashCode();
    if (HasUpdatedEntries) hash ^= UpdatedEntries.GetHashCode();
    if (HasLegacyIsDelta) hash ^= LegacyIsDelta.GetHashCode();
    if (HasUpdateBaseline) hash ^= UpdateBaseline.GetHashCode();
    if (HasBaseline) hash ^= Baseline.GetHashCode();
    if (HasDeltaFrom) hash ^= DeltaFrom.GetHashCode();
    if (HasEntityData) hash ^= EntityData.GetHashCode();
    if (HasPendingFullFrame) hash ^= PendingFullFrame.GetHashCode();
    if (HasActiveSpawngroupHandle) hash ^= ActiveSpawngroupHandle.GetHashCode();
    if (HasMaxSpawngroupCreationsequence) hash ^= MaxSpawngroupCreationsequence.GetHashCode();
    if (HasLastCmdNumberExecuted) hash ^= LastCmdNumberExecuted.GetHashCode();
    if (HasLastCmdNumberRecvDelta) hash ^= LastCmdNumberRecvDelta.GetHashCode();
    if (HasServerTick) hash ^= ServerTick.GetHashCode();
    if (HasSerializedEntities) hash ^= SerializedEntities.GetHashCode();
    // The repeated fields are always mixed in. An empty list still adds its own hash value.
    hash ^= alternateBaselines_.GetHashCode();
    if (HasHasPvsVisBitsDeprecated) hash ^= HasPvsVisBitsDeprecated.GetHashCode();
    hash ^= cmdRecvStatus_.GetHashCode();
    // Sub-messages are mixed in only when non-null, matching their null-based presence.
    if (nonTransmittedEntities_ != null) hash ^= NonTransmittedEntities.GetHashCode();
    if (HasCqStarvedCommandTicks) hash ^= CqStarvedCommandTicks.GetHashCode();
    if (HasCqDiscardedCommandTicks) hash ^= CqDiscardedCommandTicks.GetHashCode();
    if (outofpvsEntityUpdates_ != null) hash ^= OutofpvsEntityUpdates.GetHashCode();
    if (HasDevPadding) hash ^= DevPadding.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Renders the message as diagnostic JSON built from Descriptor.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands off to the buffer writer, which calls InternalWriteTo below.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Present fields are written in ascending field-number order, not in the order they are
    // declared. Each tag is (field number << 3) | wire type; for example, 8 is field 1 as a
    // varint.
    if (HasMaxEntries) {
      output.WriteRawTag(8);
      output.WriteInt32(MaxEntries);
    }
    if (HasUpdatedEntries) {
      output.WriteRawTag(16);
      output.WriteInt32(UpdatedEntries);
    }
    if (HasLegacyIsDelta) {
      output.WriteRawTag(24);
      output.WriteBool(LegacyIsDelta);
    }
    if (HasUpdateBaseline) {
      output.WriteRawTag(32);
      output.WriteBool(UpdateBaseline);
    }
    if (HasBaseline) {
      output.WriteRawTag(40);
      output.WriteInt32(Baseline);
    }
    if (HasDeltaFrom) {
      output.WriteRawTag(48);
      output.WriteInt32(DeltaFrom);
    }
    if (HasEntityData) {
      // Tag 58 = (7 << 3) | 2: length-delimited, so the byte length goes before the bytes.
      output.WriteRawTag(58);
      output.WriteBytes(EntityData);
    }
    if (HasPendingFullFrame) {
      output.WriteRawTag(64);
      output.WriteBool(PendingFullFrame);
    }
    if (HasActiveSpawngroupHandle) {
      // Tag 72 = (9 << 3) | 0, followed by an unsigned varint.
      output.WriteRawTag(72);
      output.WriteUInt32(ActiveSpawngroupHandle);
    }
    if (HasMaxSpawngroupCreationsequence) {
      output.WriteRawTag(80);
      output.WriteUInt32(MaxSpawngroupCreationsequence);
    }
    if (HasLastCmdNumberExecuted) {
      output.WriteRawTag(88);
      output.WriteUInt32(LastCmdNumberExecuted);
    }
    if (HasServerTick) {
      output.WriteRawTag(96);
      output.WriteUInt32(ServerTick);
    }
    if (HasSerializedEntities) {
      // Tag 106 = (13 << 3) | 2. Field 14 is not used by this type, so the list for field 15 comes
      // next.
      output.WriteRawTag(106);
      output.WriteBytes(SerializedEntities);
    }
    // Writes each element with its own tag 122 and length; an empty list writes nothing.
    alternateBaselines_.WriteTo(ref output, _repeated_alternateBaselines_codec);
    if (HasHasPvsVisBitsDeprecated) {
      // Tag 128 = (16 << 3) | 0 no longer fits in one varint byte, so it is written as the two
      // bytes 128, 1.
      output.WriteRawTag(128, 1);
      output.WriteUInt32(HasPvsVisBitsDeprecated);
    }
    if (HasLastCmdNumberRecvDelta) {
      output.WriteRawTag(136, 1);
      // Tag 136 = (17 << 3) | 0 as two bytes. Zigzag maps -1 to 1 and 1 to 2, so a value of -1
      // takes one byte here instead of the 10 bytes a plain int32 would need.
      output.WriteSInt32(LastCmdNumberRecvDelta);
    }
    if (nonTransmittedEntities_ != null) {
      // Tag 154 = (19 << 3) | 2. WriteMessage puts the sub-message's size before its bytes.
      output.WriteRawTag(154, 1);
      output.WriteMessage(NonTransmittedEntities);
    }
    if (HasCqStarvedCommandTicks) {
      // Tag 160 = (20 << 3) | 0 in two bytes.
      output.WriteRawTag(160, 1);
      output.WriteUInt32(CqStarvedCommandTicks);
    }
    if (HasCqDiscardedCommandTicks) {
      // Tag 168 = (21 << 3) | 0 in two bytes.
      output.WriteRawTag(168, 1);
      output.WriteUInt32(CqDiscardedCommandTicks);
    }
    // Field 22 goes after field 21 to keep number order. The codec writes tag 178 once, then the
    // packed length and zigzag values; an empty list writes nothing.
    cmdRecvStatus_.WriteTo(ref output, _repeated_cmdRecvStatus_codec);
    if (outofpvsEntityUpdates_ != null) {
      // Tag 186 = (23 << 3) | 2, so the first byte is 186 and the second is 1.
      output.WriteRawTag(186, 1);
      output.WriteMessage(OutofpvsEntityUpdates);
    }
    if (HasDevPadding) {
      // Field 999: tag (999 << 3) | 2 = 7994, written as the varint bytes 186 and 62 (58 + 128,
      // then 7994 >> 7 = 62).
      output.WriteRawTag(186, 62);
      output.WriteBytes(DevPadding);
    }
    if (_unknownFields != null) {
      // Unknown fields go last, exactly as they were captured during parsing.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Every added term must match a write in InternalWriteTo: tag bytes plus the encoded value. If
    // the two disagree, any length prefix built from this size will be wrong.
    int size = 0;
    if (HasMaxEntries) {
      // One tag byte plus the varint length of the value; for example, MaxEntries = 300 needs two
      // varint bytes, so 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxEntries);
    }
    if (HasUpdatedEntries) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(UpdatedEntries);
    }
    if (HasLegacyIsDelta) {
      // A bool is one tag byte plus one value byte, with no call needed.
      size += 1 + 1;
    }
    if (HasUpdateBaseline) {
      size += 1 + 1;
    }
    if (HasBaseline) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Baseline);
    }
    if (HasDeltaFrom) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeltaFrom);
    }
    if (HasEntityData) {
      // ComputeBytesSize counts the length prefix and the data; a 200-byte EntityData gives 1 + (2
      // + 200) = 203.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(EntityData);
    }
    if (HasPendingFullFrame) {
      size += 1 + 1;
    }
    if (HasActiveSpawngroupHandle) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ActiveSpawngroupHandle);
    }
    if (HasMaxSpawngroupCreationsequence) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxSpawngroupCreationsequence);
    }
    if (HasLastCmdNumberExecuted) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastCmdNumberExecuted);
    }
    if (HasLastCmdNumberRecvDelta) {
      // Tag 136 takes two bytes, hence 2 +. ComputeSInt32Size uses the same zigzag form as
      // WriteSInt32.
      size += 2 + pb::CodedOutputStream.ComputeSInt32Size(LastCmdNumberRecvDelta);
    }
    if (HasServerTick) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerTick);
    }
    if (HasSerializedEntities) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(SerializedEntities);
    }
    // The codec adds one tag byte and a length prefix for each element; this is 0 for an empty
    // list.
    size += alternateBaselines_.CalculateSize(_repeated_alternateBaselines_codec);
    if (HasHasPvsVisBitsDeprecated) {
      // Tag 128 is two bytes on the wire.
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(HasPvsVisBitsDeprecated);
    }
    // For the packed list this counts the tag once, then the length varint and all zigzag values;
    // 0 when empty.
    size += cmdRecvStatus_.CalculateSize(_repeated_cmdRecvStatus_codec);
    if (nonTransmittedEntities_ != null) {
      // Two tag bytes for 154, plus the sub-message's size and its length prefix.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(NonTransmittedEntities);
    }
    if (HasCqStarvedCommandTicks) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(CqStarvedCommandTicks);
    }
    if (HasCqDiscardedCommandTicks) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(CqDiscardedCommandTicks);
    }
    if (outofpvsEntityUpdates_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(OutofpvsEntityUpdates);
    }
    if (HasDevPadding) {
      // The two bytes of tag 7994 plus the length prefix and the padding bytes.
      size += 2 + pb::CodedOutputStream.ComputeBytesSize(DevPadding);
    }
    if (_unknownFields != null) {
      // Unknown fields report their own size, including their tags.
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CSVCMsg_PacketEntities other) {
    // Merging null does nothing rather than throwing.
    if (other == null) {
      return;
    }
    // Scalars are copied only when present in other, so an absent field there never resets a value
    // already set here; a present field overwrites it.
    if (other.HasMaxEntries) {
      MaxEntries = other.MaxEntries;
    }
    if (other.HasUpdatedEntries) {
      UpdatedEntries = other.UpdatedEntries;
    }
    if (other.HasLegacyIsDelta) {
      LegacyIsDelta = other.LegacyIsDelta;
    }
    if (other.HasUpdateBaseline) {
      UpdateBaseline = other.UpdateBaseline;
    }
    if (other.HasBaseline) {
      Baseline = other.Baseline;
    }
    if (other.HasDeltaFrom) {
      DeltaFrom = other.DeltaFrom;
    }
    if (other.HasEntityData) {
      // The byte-string instance is shared, which is fine because ByteString is immutable.
      EntityData = other.EntityData;
    }
    if (other.HasPendingFullFrame) {
      PendingFullFrame = other.PendingFullFrame;
    }
    if (other.HasActiveSpawngroupHandle) {
      ActiveSpawngroupHandle = other.ActiveSpawngroupHandle;
    }
    if (other.HasMaxSpawngroupCreationsequence) {
      MaxSpawngroupCreationsequence = other.MaxSpawngroupCreationsequence;
    }
    if (other.HasLastCmdNumberExecuted) {
      LastCmdNumberExecuted = other.LastCmdNumberExecuted;
    }
    if (other.HasLastCmdNumberRecvDelta) {
      LastCmdNumberRecvDelta = other.LastCmdNumberRecvDelta;
    }
    if (other.HasServerTick) {
      ServerTick = other.ServerTick;
    }
    if (other.HasSerializedEntities) {
      SerializedEntities = other.SerializedEntities;
    }
    // Repeated fields are appended, not replaced: merging lists [a] and [b] leaves [a, b].
    alternateBaselines_.Add(other.alternateBaselines_);
    if (other.HasHasPvsVisBitsDeprecated) {
      HasPvsVisBitsDeprecated = other.HasPvsVisBitsDeprecated;
    }
    cmdRecvStatus_.Add(other.cmdRecvStatus_);
    // Sub-messages merge field by field instead of being replaced. A local one is created first if
    // missing, so other's instance is never shared.
    if (other.nonTransmittedEntities_ != null) {
      if (nonTransmittedEntities_ == null) {
        NonTransmittedEntities = new global::CSVCMsg_PacketEntities.Types.non_transmitted_entities_t();
      }
      // Because this merges recursively, a HeaderCount already set here survives when other's
      // sub-message sets only Data.
      NonTransmittedEntities.MergeFrom(other.NonTransmittedEntities);
    }
    if (other.HasCqStarvedCommandTicks) {
      CqStarvedCommandTicks = other.CqStarvedCommandTicks;
    }
    if (other.HasCqDiscardedCommandTicks) {
      CqDiscardedCommandTicks = other.CqDiscardedCommandTicks;
    }
    if (other.outofpvsEntityUpdates_ != null) {
      if (outofpvsEntityUpdates_ == null) {
        OutofpvsEntityUpdates = new global::CSVCMsg_PacketEntities.Types.outofpvs_entity_updates_t();
      }
      // Same create-then-merge steps as NonTransmittedEntities, so other keeps sole ownership of
      // its sub-message.
      OutofpvsEntityUpdates.MergeFrom(other.OutofpvsEntityUpdates);
    }
    if (other.HasDevPadding) {
      DevPadding = other.DevPadding;
    }
    // Unknown fields from both sides are kept, with other's added to this one's.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    // The stream calls back into InternalMergeFrom. Reading into a message that already has data
    // merges into it; it does not reset it.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the message or input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // An unmatched tag is stored with its value instead of being skipped, so it is kept when
          // the message is written again.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // Going through the setter marks bit 1, so a parsed 0 counts as present.
          MaxEntries = input.ReadInt32();
          break;
        }
        case 16: {
          UpdatedEntries = input.ReadInt32();
          break;
        }
        case 24: {
          LegacyIsDelta = input.ReadBool();
          break;
        }
        case 32: {
          UpdateBaseline = input.ReadBool();
          break;
        }
        case 40: {
          Baseline = input.ReadInt32();
          break;
        }
        case 48: {
          DeltaFrom = input.ReadInt32();
          break;
        }
        case 58: {
          // A later occurrence of the same tag overwrites an earlier one, as for all singular
          // fields here.
          EntityData = input.ReadBytes();
          break;
        }
        case 64: {
          PendingFullFrame = input.ReadBool();
          break;
        }
        case 72: {
          ActiveSpawngroupHandle = input.ReadUInt32();
          break;
        }
        case 80: {
          MaxSpawngroupCreationsequence = input.ReadUInt32();
          break;
        }
        case 88: {
          LastCmdNumberExecuted = input.ReadUInt32();
          break;
        }
        case 96: {
          ServerTick = input.ReadUInt32();
          break;
        }
        case 106: {
          SerializedEntities = input.ReadBytes();
          break;
        }
        case 122: {
          // Reads one element per tag 122 and appends it; elements already in the list are kept.
          alternateBaselines_.AddEntriesFrom(ref input, _repeated_alternateBaselines_codec);
          break;
        }
        case 128: {
          // Tags of 128 and above come back from ReadTag as one decoded number, even though they
          // take two bytes on the wire.
          HasPvsVisBitsDeprecated = input.ReadUInt32();
          break;
        }
        case 136: {
          // ReadSInt32 reverses the zigzag mapping used by WriteSInt32.
          LastCmdNumberRecvDelta = input.ReadSInt32();
          break;
        }
        case 154: {
          // When tag 154 appears more than once, each occurrence merges into the same sub-message
          // instead of replacing it.
          if (nonTransmittedEntities_ == null) {
            NonTransmittedEntities = new global::CSVCMsg_PacketEntities.Types.non_transmitted_entities_t();
          }
          // ReadMessage reads the length prefix and parses only that many bytes into the
          // sub-message.
          input.ReadMessage(NonTransmittedEntities);
          break;
        }
        case 160: {
          CqStarvedCommandTicks = input.ReadUInt32();
          break;
        }
        case 168: {
          CqDiscardedCommandTicks = input.ReadUInt32();
          break;
        }
        // 178 is the packed form and 176 = (22 << 3) | 0 is a single unpacked varint. Accepting
        // both lets either encoding parse into the same list.
        case 178:
        case 176: {
          cmdRecvStatus_.AddEntriesFrom(ref input, _repeated_cmdRecvStatus_codec);
          break;
        }
        case 186: {
          // Created when first needed, then merged into, as for tag 154.
          if (outofpvsEntityUpdates_ == null) {
            OutofpvsEntityUpdates = new global::CSVCMsg_PacketEntities.Types.outofpvs_entity_updates_t();
          }
          input.ReadMessage(OutofpvsEntityUpdates);
          break;
        }
        // 7994 is tag 186, 62 read back as one varint: field 999, length-delimited.
        case 7994: {
          DevPadding = input.ReadBytes();
          break;
        }
      }
    }
  }
  #region Nested types
  /// <summary>Container for nested types declared in the CSVCMsg_PacketEntities message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Types {
    /// <summary>
    /// Pairs an entity index with a baseline index. It is stored as the elements of
    /// AlternateBaselines and parsed through the codec with tag 122.
    /// </summary>
    public sealed class alternate_baseline_t : pb::IMessage<alternate_baseline_t>
    , 
        pb::IBufferMessage
    {
      private static readonly pb::MessageParser<alternate_baseline_t> _parser = new pb::MessageParser<alternate_baseline_t>(() => new alternate_baseline_t());
      private pb::UnknownFieldSet _unknownFields;
      private int _hasBits0;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pb::MessageParser<alternate_baseline_t> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pbr::MessageDescriptor Descriptor {
        // First type nested in CSVCMsg_PacketEntities, found by position in NestedTypes.
        get { return global::CSVCMsg_PacketEntities.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public alternate_baseline_t() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public alternate_baseline_t(alternate_baseline_t other) : this() {
        // Copies presence bits together with both values, so unset fields stay unset in the copy.
        _hasBits0 = other._hasBits0;
        entityIndex_ = other.entityIndex_;
        baselineIndex_ = other.baselineIndex_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public alternate_baseline_t Clone() {
        return new alternate_baseline_t(this);
      }

      /// <summary>Field number for the "entity_index" field.</summary>
      public const int EntityIndexFieldNumber = 1;
      private readonly static int EntityIndexDefaultValue = 0;

      private int entityIndex_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int EntityIndex {
        // Bit 1; reads 0 when unset.
        get { if ((_hasBits0 & 1) != 0) { return entityIndex_; } else { return EntityIndexDefaultValue; } }
        set {
          // Marks presence even when the value is 0.
          _hasBits0 |= 1;
          entityIndex_ = value;
        }
      }
      /// <summary>Gets whether the "entity_index" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool HasEntityIndex {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "entity_index" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void ClearEntityIndex() {
        // Only presence is cleared; entityIndex_ keeps its old value.
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "baseline_index" field.</summary>
      public const int BaselineIndexFieldNumber = 2;
      private readonly static int BaselineIndexDefaultValue = 0;

      private int baselineIndex_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int BaselineIndex {
        // Bit 2; reads 0 when unset.
        get { if ((_hasBits0 & 2) != 0) { return baselineIndex_; } else { return BaselineIndexDefaultValue; } }
        set {
          _hasBits0 |= 2;
          baselineIndex_ = value;
        }
      }
      /// <summary>Gets whether the "baseline_index" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool HasBaselineIndex {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the "baseline_index" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void ClearBaselineIndex() {
        _hasBits0 &= ~2;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as alternate_baseline_t);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(alternate_baseline_t other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compared through the getters, so unset equals an explicit 0.
        if (EntityIndex != other.EntityIndex) return false;
        if (BaselineIndex != other.BaselineIndex) return false;
        // Two entries with no unknown fields (both null) compare equal here.
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        int hash = 1;
        // Only present fields affect the hash.
        if (HasEntityIndex) hash ^= EntityIndex.GetHashCode();
        if (HasBaselineIndex) hash ^= BaselineIndex.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void WriteTo(pb::CodedOutputStream output) {
        output.WriteRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (HasEntityIndex) {
          // Tag 8 = (1 << 3) | 0; field 2 uses tag 16 = (2 << 3) | 0.
          output.WriteRawTag(8);
          output.WriteInt32(EntityIndex);
        }
        if (HasBaselineIndex) {
          output.WriteRawTag(16);
          output.WriteInt32(BaselineIndex);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        int size = 0;
        if (HasEntityIndex) {
          // One tag byte plus the varint; a negative index takes 10 value bytes as a plain int32.
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(EntityIndex);
        }
        if (HasBaselineIndex) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaselineIndex);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(alternate_baseline_t other) {
        if (other == null) {
          return;
        }
        if (other.HasEntityIndex) {
          // Only fields present in other overwrite this entry.
          EntityIndex = other.EntityIndex;
        }
        if (other.HasBaselineIndex) {
          BaselineIndex = other.BaselineIndex;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(pb::CodedInputStream input) {
        input.ReadRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // Stops when ReadTag returns 0 at the end of this element's length-delimited bytes.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              // Unknown tags inside an element are kept on that element, not on the outer message.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              EntityIndex = input.ReadInt32();
              break;
            }
            case 16: {
              BaselineIndex = input.ReadInt32();
              break;
            }
          }
        }
      }

    }

    /// <summary>
    /// Sub-message in field 19, holding a header count and a block of bytes. MergeFrom and parsing
    /// in the outer message create it when needed and merge into it.
    /// </summary>
    public sealed class non_transmitted_entities_t : pb::IMessage<non_transmitted_entities_t>
    , 
        pb::IBufferMessage
    {
      private static readonly pb::MessageParser<non_transmitted_entities_t> _parser = new pb::MessageParser<non_transmitted_entities_t>(() => new non_transmitted_entities_t());
      private pb::UnknownFieldSet _unknownFields;
      private int _hasBits0;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pb::MessageParser<non_transmitted_entities_t> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pbr::MessageDescriptor Descriptor {
        // Second nested type, found by position.
        get { return global::CSVCMsg_PacketEntities.Descriptor.NestedTypes[1]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public non_transmitted_entities_t() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public non_transmitted_entities_t(non_transmitted_entities_t other) : this() {
        _hasBits0 = other._hasBits0;
        // Data is immutable, so the copy shares that instance.
        headerCount_ = other.headerCount_;
        data_ = other.data_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public non_transmitted_entities_t Clone() {
        return new non_transmitted_entities_t(this);
      }

      /// <summary>Field number for the "header_count" field.</summary>
      public const int HeaderCountFieldNumber = 1;
      private readonly static int HeaderCountDefaultValue = 0;

      private int headerCount_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int HeaderCount {
        // Bit 1; reads 0 when unset.
        get { if ((_hasBits0 & 1) != 0) { return headerCount_; } else { return HeaderCountDefaultValue; } }
        set {
          _hasBits0 |= 1;
          headerCount_ = value;
        }
      }
      /// <summary>Gets whether the "header_count" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool HasHeaderCount {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "header_count" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void ClearHeaderCount() {
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "data" field.</summary>
      public const int DataFieldNumber = 2;
      /// <summary>
      /// Returned while data_ is null, so Data never reads as null.
      /// </summary>
      private readonly static pb::ByteString DataDefaultValue = pb::ByteString.Empty;

      private pb::ByteString data_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public pb::ByteString Data {
        get { return data_ ?? DataDefaultValue; }
        set {
          // Null is rejected; ClearData makes the field absent.
          data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "data" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool HasData {
        get { return data_ != null; }
      }
      /// <summary>Clears the value of the "data" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void ClearData() {
        data_ = null;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as non_transmitted_entities_t);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(non_transmitted_entities_t other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Data is compared by content through ByteString's operator.
        if (HeaderCount != other.HeaderCount) return false;
        if (Data != other.Data) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        int hash = 1;
        // Only present fields feed the hash.
        if (HasHeaderCount) hash ^= HeaderCount.GetHashCode();
        if (HasData) hash ^= Data.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void WriteTo(pb::CodedOutputStream output) {
        output.WriteRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (HasHeaderCount) {
          // Tag 8 = (1 << 3) | 0, then the int32 varint.
          output.WriteRawTag(8);
          output.WriteInt32(HeaderCount);
        }
        if (HasData) {
          // Tag 18 = (2 << 3) | 2, so a length goes before the bytes.
          output.WriteRawTag(18);
          output.WriteBytes(Data);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        int size = 0;
        if (HasHeaderCount) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeaderCount);
        }
        if (HasData) {
          // One tag byte, plus the length varint and the data length.
          size += 1 + pb::CodedOutputStream.ComputeBytesSize(Data);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(non_transmitted_entities_t other) {
        if (other == null) {
          return;
        }
        // A field absent from other leaves the current value as it is.
        if (other.HasHeaderCount) {
          HeaderCount = other.HeaderCount;
        }
        if (other.HasData) {
          // The ByteString instance is shared, not copied.
          Data = other.Data;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(pb::CodedInputStream input) {
        input.ReadRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // Parses until the end of this sub-message's bytes.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              HeaderCount = input.ReadInt32();
              break;
            }
            case 18: {
              // A repeated tag 18 replaces the earlier bytes; it does not add to them.
              Data = input.ReadBytes();
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Sub-message in field 23, holding a count and a block of bytes, with the same layout and
    /// presence rules as non_transmitted_entities_t.
    /// </summary>
    public sealed class outofpvs_entity_updates_t : pb::IMessage<outofpvs_entity_updates_t>
    , 
        pb::IBufferMessage
    {
      private static readonly pb::MessageParser<outofpvs_entity_updates_t> _parser = new pb::MessageParser<outofpvs_entity_updates_t>(() => new outofpvs_entity_updates_t());
      private pb::UnknownFieldSet _unknownFields;
      private int _hasBits0;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pb::MessageParser<outofpvs_entity_updates_t> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pbr::MessageDescriptor Descriptor {
        // Third nested type, found by position.
        get { return global::CSVCMsg_PacketEntities.Descriptor.NestedTypes[2]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public outofpvs_entity_updates_t() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public outofpvs_entity_updates_t(outofpvs_entity_updates_t other) : this() {
        _hasBits0 = other._hasBits0;
        // Copies count_ and shares the immutable data_.
        count_ = other.count_;
        data_ = other.data_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public outofpvs_entity_updates_t Clone() {
        return new outofpvs_entity_updates_t(this);
      }

      /// <summary>Field number for the "count" field.</summary>
      public const int CountFieldNumber = 1;
      private readonly static int CountDefaultValue = 0;

      private int count_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int Count {
        // Bit 1; reads 0 when unset.
        get { if ((_hasBits0 & 1) != 0) { return count_; } else { return CountDefaultValue; } }
        set {
          _hasBits0 |= 1;
          count_ = value;
        }
      }
      /// <summary>Gets whether the "count" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool HasCount {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "count" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void ClearCount() {
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "data" field.</summary>
      public const int DataFieldNumber = 2;
      private readonly static pb::ByteString DataDefaultValue = pb::ByteString.Empty;

      private pb::ByteString data_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public pb::ByteString Data {
        // Reads as empty while unset; presence is data_ != null.
        get { return data_ ?? DataDefaultValue; }
        set {
          data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "data" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool HasData {
        get { return data_ != null; }
      }
      /// <summary>Clears the value of the "data" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void ClearData() {
        data_ = null;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as outofpvs_entity_updates_t);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(outofpvs_entity_updates_t other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compared through the getters, so an unset Count equals an explicit 0.
        if (Count != other.Count) return false;
        if (Data != other.Data) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        int hash = 1;
        // Only present fields are mixed in.
        if (HasCount) hash ^= Count.GetHashCode();
        if (HasData) hash ^= Data.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void WriteTo(pb::CodedOutputStream output) {
        output.WriteRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (HasCount) {
          // Tag 8 for field 1 as a varint; Data follows with tag 18.
          output.WriteRawTag(8);
          output.WriteInt32(Count);
        }
        if (HasData) {
          output.WriteRawTag(18);
          output.WriteBytes(Data);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        int size = 0;
        // One tag byte plus the varint size of Count.
        if (HasCount) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
        }
        if (HasData) {
          size += 1 + pb::CodedOutputStream.ComputeBytesSize(Data);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(outofpvs_entity_updates_t other) {
        if (other == null) {
          return;
        }
        // Only fields present in other overwrite values here.
        if (other.HasCount) {
          Count = other.Count;
        }
        if (other.HasData) {
          Data = other.Data;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(pb::CodedInputStream input) {
        input.ReadRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // Loops until ReadTag returns 0 at the end of this sub-message's bytes.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              // Unmatched tags are kept on this sub-message and written back after its known
              // fields.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              Count = input.ReadInt32();
              break;
            }
            case 18: {
              Data = input.ReadBytes();
              break;
            }
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
