/*
 * Holds one player input command as a protobuf message and converts it to and from the binary wire
 * format. Most scalar fields record presence in the bit mask _hasBits0, so a getter returns a
 * default until its setter runs, and the Has and Clear members read and reset that bit. Nested
 * messages and MoveCrc mark presence by being non-null instead. Parsing runs through
 * InternalMergeFrom, which dispatches on each wire tag and keeps unrecognised tags in
 * _unknownFields. InternalWriteTo emits only present fields in field-number order, CalculateSize
 * must add up exactly the bytes it writes, and equality, hashing, cloning and merging all walk the
 * same field set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

/// <summary>
/// Implements IBufferMessage so the library can parse and serialize through the span-based
/// ParseContext and WriteContext paths; the public WriteTo and MergeFrom(CodedInputStream) only
/// hand off to those paths.
/// </summary>
public sealed class CBaseUserCmdPB : pb::IMessage<CBaseUserCmdPB>
    , pb::IBufferMessage
{
  /// <summary>
  /// One parser shared by all callers; its factory yields a fresh empty instance for each parse, so
  /// parsed messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<CBaseUserCmdPB> _parser = new pb::MessageParser<CBaseUserCmdPB>(() => new CBaseUserCmdPB());
  /// <summary>
  /// Holds fields whose tags this class does not handle; it stays null until the first such field
  /// is read, and it is written back after all known fields so unrecognised data survives a
  /// parse-and-write round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence mask for the scalar fields: bit values 1 through 8192 belong to LegacyCommandNumber,
  /// ClientTick, Forwardmove, Leftmove, Upmove, Impulse, Weaponselect, RandomSeed, Mousedx,
  /// Mousedy, PawnEntityHandle, PredictionOffsetTicksX256, ConsumedServerAngleChanges and CmdFlags,
  /// in that order. A new scalar field needs an unused bit.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CBaseUserCmdPB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 3 selects the fourth message type in the file descriptor held by UsercmdReflection;
    // reflection-based code such as the JSON formatter used by ToString reads field names and
    // numbers from this descriptor.
    get { return UsercmdReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Lets code holding only the IMessage interface reach the same static descriptor.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CBaseUserCmdPB() {
  }

  /// <summary>
  /// Deep copy: nested messages, the unknown-field set and each subtick step are cloned, so changes
  /// to the copy never reach other; MoveCrc shares the same ByteString reference, which is
  /// immutable.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CBaseUserCmdPB(CBaseUserCmdPB other) : this() {
    // Copying the whole mask keeps each field's set or unset state identical to other, including
    // fields that hold their default value.
    _hasBits0 = other._hasBits0;
    legacyCommandNumber_ = other.legacyCommandNumber_;
    clientTick_ = other.clientTick_;
    predictionOffsetTicksX256_ = other.predictionOffsetTicksX256_;
    // A null nested message stays null, so the null checks in WriteTo, Equals and GetHashCode see
    // the same presence as in other.
    buttonsPb_ = other.buttonsPb_ != null ? other.buttonsPb_.Clone() : null;
    viewangles_ = other.viewangles_ != null ? other.viewangles_.Clone() : null;
    forwardmove_ = other.forwardmove_;
    leftmove_ = other.leftmove_;
    upmove_ = other.upmove_;
    impulse_ = other.impulse_;
    weaponselect_ = other.weaponselect_;
    randomSeed_ = other.randomSeed_;
    mousedx_ = other.mousedx_;
    mousedy_ = other.mousedy_;
    pawnEntityHandle_ = other.pawnEntityHandle_;
    // subtickMoves_ is readonly and initialised at its declaration, so it is never null and is
    // cloned without a check.
    subtickMoves_ = other.subtickMoves_.Clone();
    moveCrc_ = other.moveCrc_;
    consumedServerAngleChanges_ = other.consumedServerAngleChanges_;
    cmdFlags_ = other.cmdFlags_;
    executionNotes_ = other.executionNotes_ != null ? other.executionNotes_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CBaseUserCmdPB Clone() {
    // Goes through the copy constructor, so a clone has the same deep-copy behaviour.
    return new CBaseUserCmdPB(this);
  }

  /// <summary>Field number for the "legacy_command_number" field.</summary>
  public const int LegacyCommandNumberFieldNumber = 1;
  /// <summary>
  /// Returned by the getter while bit 1 is clear; ClearLegacyCommandNumber only masks the bit off
  /// and leaves the backing field as it was.
  /// </summary>
  private readonly static int LegacyCommandNumberDefaultValue = 0;

  private int legacyCommandNumber_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int LegacyCommandNumber {
    get { if ((_hasBits0 & 1) != 0) { return legacyCommandNumber_; } else { return LegacyCommandNumberDefaultValue; } }
    set {
      _hasBits0 |= 1;
      legacyCommandNumber_ = value;
    }
  }
  /// <summary>Gets whether the "legacy_command_number" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasLegacyCommandNumber {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "legacy_command_number" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearLegacyCommandNumber() {
    // Example: after this call on a message holding 42, legacyCommandNumber_ still holds 42, but
    // LegacyCommandNumber returns 0 and the field is no longer written, because bit 1 is off.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "client_tick" field.</summary>
  public const int ClientTickFieldNumber = 2;
  private readonly static int ClientTickDefaultValue = 0;

  private int clientTick_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ClientTick {
    get { if ((_hasBits0 & 2) != 0) { return clientTick_; } else { return ClientTickDefaultValue; } }
    set {
      _hasBits0 |= 2;
      clientTick_ = value;
    }
  }
  /// <summary>Gets whether the "client_tick" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasClientTick {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "client_tick" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearClientTick() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "prediction_offset_ticks_x256" field.</summary>
  public const int PredictionOffsetTicksX256FieldNumber = 17;
  /// <summary>
  /// Declared third but numbered 17, so on the wire it needs a two-byte tag and is written after
  /// PawnEntityHandle.
  /// </summary>
  private readonly static uint PredictionOffsetTicksX256DefaultValue = 0;

  private uint predictionOffsetTicksX256_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint PredictionOffsetTicksX256 {
    get { if ((_hasBits0 & 2048) != 0) { return predictionOffsetTicksX256_; } else { return PredictionOffsetTicksX256DefaultValue; } }
    set {
      _hasBits0 |= 2048;
      predictionOffsetTicksX256_ = value;
    }
  }
  /// <summary>Gets whether the "prediction_offset_ticks_x256" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPredictionOffsetTicksX256 {
    get { return (_hasBits0 & 2048) != 0; }
  }
  /// <summary>Clears the value of the "prediction_offset_ticks_x256" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPredictionOffsetTicksX256() {
    _hasBits0 &= ~2048;
  }

  /// <summary>Field number for the "buttons_pb" field.</summary>
  public const int ButtonsPbFieldNumber = 3;
  /// <summary>
  /// Presence for a nested message is the reference itself: assigning null removes the field from
  /// output, equality and hashing, and there is no Has or Clear member.
  /// </summary>
  private CInButtonStatePB buttonsPb_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CInButtonStatePB ButtonsPb {
    // Returns the stored instance, not a copy, so mutating it changes this message.
    get { return buttonsPb_; }
    set {
      buttonsPb_ = value;
    }
  }

  /// <summary>Field number for the "viewangles" field.</summary>
  public const int ViewanglesFieldNumber = 4;
  private CMsgQAngle viewangles_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgQAngle Viewangles {
    get { return viewangles_; }
    set {
      viewangles_ = value;
    }
  }

  /// <summary>Field number for the "forwardmove" field.</summary>
  public const int ForwardmoveFieldNumber = 5;
  /// <summary>
  /// Floats are set or unset like the integers; a value explicitly set to 0 is still written,
  /// taking 5 bytes.
  /// </summary>
  private readonly static float ForwardmoveDefaultValue = 0F;

  private float forwardmove_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Forwardmove {
    get { if ((_hasBits0 & 4) != 0) { return forwardmove_; } else { return ForwardmoveDefaultValue; } }
    set {
      _hasBits0 |= 4;
      forwardmove_ = value;
    }
  }
  /// <summary>Gets whether the "forwardmove" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasForwardmove {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "forwardmove" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearForwardmove() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "leftmove" field.</summary>
  public const int LeftmoveFieldNumber = 6;
  private readonly static float LeftmoveDefaultValue = 0F;

  private float leftmove_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Leftmove {
    get { if ((_hasBits0 & 8) != 0) { return leftmove_; } else { return LeftmoveDefaultValue; } }
    set {
      _hasBits0 |= 8;
      leftmove_ = value;
    }
  }
  /// <summary>Gets whether the "leftmove" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasLeftmove {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "leftmove" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearLeftmove() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "upmove" field.</summary>
  public const int UpmoveFieldNumber = 7;
  private readonly static float UpmoveDefaultValue = 0F;

  private float upmove_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Upmove {
    get { if ((_hasBits0 & 16) != 0) { return upmove_; } else { return UpmoveDefaultValue; } }
    set {
      _hasBits0 |= 16;
      upmove_ = value;
    }
  }
  /// <summary>Gets whether the "upmove" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasUpmove {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "upmove" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearUpmove() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "impulse" field.</summary>
  public const int ImpulseFieldNumber = 8;
  private readonly static int ImpulseDefaultValue = 0;

  private int impulse_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Impulse {
    get { if ((_hasBits0 & 32) != 0) { return impulse_; } else { return ImpulseDefaultValue; } }
    set {
      _hasBits0 |= 32;
      impulse_ = value;
    }
  }
  /// <summary>Gets whether the "impulse" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasImpulse {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "impulse" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearImpulse() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "weaponselect" field.</summary>
  public const int WeaponselectFieldNumber = 9;
  private readonly static int WeaponselectDefaultValue = 0;

  private int weaponselect_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Weaponselect {
    get { if ((_hasBits0 & 64) != 0) { return weaponselect_; } else { return WeaponselectDefaultValue; } }
    set {
      _hasBits0 |= 64;
      weaponselect_ = value;
    }
  }
  /// <summary>Gets whether the "weaponselect" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasWeaponselect {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "weaponselect" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearWeaponselect() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "random_seed" field.</summary>
  public const int RandomSeedFieldNumber = 10;
  private readonly static int RandomSeedDefaultValue = 0;

  private int randomSeed_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RandomSeed {
    get { if ((_hasBits0 & 128) != 0) { return randomSeed_; } else { return RandomSeedDefaultValue; } }
    set {
      _hasBits0 |= 128;
      randomSeed_ = value;
    }
  }
  /// <summary>Gets whether the "random_seed" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRandomSeed {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "random_seed" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRandomSeed() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "mousedx" field.</summary>
  public const int MousedxFieldNumber = 11;
  private readonly static int MousedxDefaultValue = 0;

  private int mousedx_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Mousedx {
    get { if ((_hasBits0 & 256) != 0) { return mousedx_; } else { return MousedxDefaultValue; } }
    set {
      _hasBits0 |= 256;
      mousedx_ = value;
    }
  }
  /// <summary>Gets whether the "mousedx" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMousedx {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "mousedx" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMousedx() {
    _hasBits0 &= ~256;
  }

  /// <summary>Field number for the "mousedy" field.</summary>
  public const int MousedyFieldNumber = 12;
  private readonly static int MousedyDefaultValue = 0;

  private int mousedy_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Mousedy {
    get { if ((_hasBits0 & 512) != 0) { return mousedy_; } else { return MousedyDefaultValue; } }
    set {
      _hasBits0 |= 512;
      mousedy_ = value;
    }
  }
  /// <summary>Gets whether the "mousedy" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMousedy {
    get { return (_hasBits0 & 512) != 0; }
  }
  /// <summary>Clears the value of the "mousedy" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMousedy() {
    _hasBits0 &= ~512;
  }

  /// <summary>Field number for the "pawn_entity_handle" field.</summary>
  public const int PawnEntityHandleFieldNumber = 14;
  /// <summary>
  /// Unlike every other scalar here, the unset default is not zero, so a fresh message returns
  /// 16777215 from PawnEntityHandle.
  /// </summary>
  private readonly static uint PawnEntityHandleDefaultValue = 16777215;

  private uint pawnEntityHandle_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint PawnEntityHandle {
    get { if ((_hasBits0 & 1024) != 0) { return pawnEntityHandle_; } else { return PawnEntityHandleDefaultValue; } }
    set {
      _hasBits0 |= 1024;
      pawnEntityHandle_ = value;
    }
  }
  /// <summary>Gets whether the "pawn_entity_handle" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPawnEntityHandle {
    get { return (_hasBits0 & 1024) != 0; }
  }
  /// <summary>Clears the value of the "pawn_entity_handle" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPawnEntityHandle() {
    _hasBits0 &= ~1024;
  }

  /// <summary>Field number for the "subtick_moves" field.</summary>
  public const int SubtickMovesFieldNumber = 18;
  /// <summary>
  /// Tag 146 is field 18 with wire type 2 (length-delimited), since 18 × 8 + 2 = 146; the codec
  /// writes this tag before each element and parses elements with CSubtickMoveStep.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::CSubtickMoveStep> _repeated_subtickMoves_codec
      = pb::FieldCodec.ForMessage(146, global::CSubtickMoveStep.Parser);
  /// <summary>
  /// Repeated fields have no presence bit: an empty list counts as absent and writes nothing.
  /// </summary>
  private readonly pbc::RepeatedField<global::CSubtickMoveStep> subtickMoves_ = new pbc::RepeatedField<global::CSubtickMoveStep>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CSubtickMoveStep> SubtickMoves {
    // Only a getter exists: callers add, remove or clear entries on the returned list instead of
    // replacing it.
    get { return subtickMoves_; }
  }

  /// <summary>Field number for the "move_crc" field.</summary>
  public const int MoveCrcFieldNumber = 19;
  /// <summary>
  /// Read when the field is unset, so an explicitly set empty byte string and an unset field look
  /// the same through the getter but differ in HasMoveCrc and in the output.
  /// </summary>
  private readonly static pb::ByteString MoveCrcDefaultValue = pb::ByteString.Empty;

  private pb::ByteString moveCrc_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pb::ByteString MoveCrc {
    get { return moveCrc_ ?? MoveCrcDefaultValue; }
    set {
      // Null is rejected because null is the marker for unset; ClearMoveCrc is the way to remove
      // the value.
      moveCrc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "move_crc" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMoveCrc {
    // Presence is tracked by the reference rather than by a bit in _hasBits0.
    get { return moveCrc_ != null; }
  }
  /// <summary>Clears the value of the "move_crc" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMoveCrc() {
    moveCrc_ = null;
  }

  /// <summary>Field number for the "consumed_server_angle_changes" field.</summary>
  public const int ConsumedServerAngleChangesFieldNumber = 20;
  private readonly static uint ConsumedServerAngleChangesDefaultValue = 0;

  private uint consumedServerAngleChanges_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ConsumedServerAngleChanges {
    get { if ((_hasBits0 & 4096) != 0) { return consumedServerAngleChanges_; } else { return ConsumedServerAngleChangesDefaultValue; } }
    set {
      _hasBits0 |= 4096;
      consumedServerAngleChanges_ = value;
    }
  }
  /// <summary>Gets whether the "consumed_server_angle_changes" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasConsumedServerAngleChanges {
    get { return (_hasBits0 & 4096) != 0; }
  }
  /// <summary>Clears the value of the "consumed_server_angle_changes" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearConsumedServerAngleChanges() {
    _hasBits0 &= ~4096;
  }

  /// <summary>Field number for the "cmd_flags" field.</summary>
  public const int CmdFlagsFieldNumber = 21;
  private readonly static int CmdFlagsDefaultValue = 0;

  private int cmdFlags_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CmdFlags {
    get { if ((_hasBits0 & 8192) != 0) { return cmdFlags_; } else { return CmdFlagsDefaultValue; } }
    set {
      _hasBits0 |= 8192;
      cmdFlags_ = value;
    }
  }
  /// <summary>Gets whether the "cmd_flags" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasCmdFlags {
    get { return (_hasBits0 & 8192) != 0; }
  }
  /// <summary>Clears the value of the "cmd_flags" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearCmdFlags() {
    _hasBits0 &= ~8192;
  }

  /// <summary>Field number for the "execution_notes" field.</summary>
  public const int ExecutionNotesFieldNumber = 22;
  /// <summary>
  /// Same presence rule as ButtonsPb; the field number is above 15, so it is written with a
  /// two-byte tag.
  /// </summary>
  private CBaseUserCmdExecutionNotes executionNotes_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CBaseUserCmdExecutionNotes ExecutionNotes {
    get { return executionNotes_; }
    set {
      executionNotes_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as-cast turns an object of any other type into null, which the typed overload answers
    // with false.
    return Equals(other as CBaseUserCmdPB);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CBaseUserCmdPB other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // The same instance short-circuits before the field-by-field walk.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Scalars are compared through their getters, so an unset field is compared as its default
    // value.
    if (LegacyCommandNumber != other.LegacyCommandNumber) return false;
    if (ClientTick != other.ClientTick) return false;
    if (PredictionOffsetTicksX256 != other.PredictionOffsetTicksX256) return false;
    // object.Equals handles null on either side and otherwise calls the nested message's own
    // Equals, so two absent nested messages compare equal.
    if (!object.Equals(ButtonsPb, other.ButtonsPb)) return false;
    if (!object.Equals(Viewangles, other.Viewangles)) return false;
    // Floats are compared by bit pattern, so two NaNs with the same bits are equal and 0.0 differs
    // from -0.0, unlike the == operator.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Forwardmove, other.Forwardmove)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Leftmove, other.Leftmove)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Upmove, other.Upmove)) return false;
    if (Impulse != other.Impulse) return false;
    if (Weaponselect != other.Weaponselect) return false;
    if (RandomSeed != other.RandomSeed) return false;
    if (Mousedx != other.Mousedx) return false;
    if (Mousedy != other.Mousedy) return false;
    if (PawnEntityHandle != other.PawnEntityHandle) return false;
    // Lists are compared element by element, and order matters.
    if(!subtickMoves_.Equals(other.subtickMoves_)) return false;
    // ByteString's == operator compares contents, not references.
    if (MoveCrc != other.MoveCrc) return false;
    if (ConsumedServerAngleChanges != other.ConsumedServerAngleChanges) return false;
    if (CmdFlags != other.CmdFlags) return false;
    if (!object.Equals(ExecutionNotes, other.ExecutionNotes)) return false;
    // Unknown fields count too, so two messages that differ only in unrecognised data are not
    // equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each present field; XOR makes the result independent of
    // the order in which fields are visited.
    int hash = 1;
    if (HasLegacyCommandNumber) hash ^= LegacyCommandNumber.GetHashCode();
    if (HasClientTick) hash ^= ClientTick.GetHashCode();
    if (HasPredictionOffsetTicksX256) hash ^= PredictionOffsetTicksX256.GetHashCode();
    if (buttonsPb_ != null) hash ^= ButtonsPb.GetHashCode();
    if (viewangles_ != null) hash ^= Viewangles.GetHashCode();
    // Uses the same bitwise float comparer as Equals, so hashing treats NaN and signed zero the
    // same way.
    if (HasForwardmove) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Forwardmove);
    if (HasLeftmove) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Leftmove);
    if (HasUpmove) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Upmove);
    if (HasImpulse) hash ^= Impulse.GetHashCode();
    if (HasWeaponselect) hash ^= Weaponselect.GetHashCode();
    if (HasRandomSeed) hash ^= RandomSeed.GetHashCode();
    if (HasMousedx) hash ^= Mousedx.GetHashCode();
    if (HasMousedy) hash ^= Mousedy.GetHashCode();
    if (HasPawnEntityHandle) hash ^= PawnEntityHandle.GetHashCode();
    // Hashed without a presence check because the list is never null.
    hash ^= subtickMoves_.GetHashCode();
    if (HasMoveCrc) hash ^= MoveCrc.GetHashCode();
    if (HasConsumedServerAngleChanges) hash ^= ConsumedServerAngleChanges.GetHashCode();
    if (HasCmdFlags) hash ^= CmdFlags.GetHashCode();
    if (executionNotes_ != null) hash ^= ExecutionNotes.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces diagnostic JSON through the descriptor; the text is for logs and debugging, not the
    // binary format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage ends up in InternalWriteTo below; callers that need the size up front use
    // CalculateSize.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each present field is written as a tag followed by its value. A tag is the field number
    // times 8 plus the wire type, written as a varint; for example, ClientTick is field 2 with
    // varint type 0, giving 16.
    if (HasLegacyCommandNumber) {
      output.WriteRawTag(8);
      output.WriteInt32(LegacyCommandNumber);
    }
    if (HasClientTick) {
      output.WriteRawTag(16);
      output.WriteInt32(ClientTick);
    }
    if (buttonsPb_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(ButtonsPb);
    }
    if (viewangles_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(Viewangles);
    }
    if (HasForwardmove) {
      // Tag 45 is field 5 with wire type 5 (fixed 32-bit), so the float is written as four raw
      // bytes rather than as a varint.
      output.WriteRawTag(45);
      output.WriteFloat(Forwardmove);
    }
    if (HasLeftmove) {
      output.WriteRawTag(53);
      output.WriteFloat(Leftmove);
    }
    if (HasUpmove) {
      output.WriteRawTag(61);
      output.WriteFloat(Upmove);
    }
    if (HasImpulse) {
      output.WriteRawTag(64);
      output.WriteInt32(Impulse);
    }
    if (HasWeaponselect) {
      output.WriteRawTag(72);
      output.WriteInt32(Weaponselect);
    }
    if (HasRandomSeed) {
      output.WriteRawTag(80);
      output.WriteInt32(RandomSeed);
    }
    if (HasMousedx) {
      output.WriteRawTag(88);
      output.WriteInt32(Mousedx);
    }
    if (HasMousedy) {
      output.WriteRawTag(96);
      output.WriteInt32(Mousedy);
    }
    if (HasPawnEntityHandle) {
      output.WriteRawTag(112);
      output.WriteUInt32(PawnEntityHandle);
    }
    // Fields are emitted by ascending field number, so field 17 follows field 14 here even though
    // it is declared earlier in the class.
    if (HasPredictionOffsetTicksX256) {
      // Field 17 with varint type gives 136, which does not fit in one varint byte, so it is
      // written as the bytes 136 then 1.
      output.WriteRawTag(136, 1);
      output.WriteUInt32(PredictionOffsetTicksX256);
    }
    // Writes one tag-146 record per subtick step, and nothing when the list is empty.
    subtickMoves_.WriteTo(ref output, _repeated_subtickMoves_codec);
    if (HasMoveCrc) {
      output.WriteRawTag(154, 1);
      output.WriteBytes(MoveCrc);
    }
    if (HasConsumedServerAngleChanges) {
      output.WriteRawTag(160, 1);
      output.WriteUInt32(ConsumedServerAngleChanges);
    }
    if (HasCmdFlags) {
      output.WriteRawTag(168, 1);
      output.WriteInt32(CmdFlags);
    }
    if (executionNotes_ != null) {
      output.WriteRawTag(178, 1);
      output.WriteMessage(ExecutionNotes);
    }
    // Unknown fields always go last, after all known fields, wherever they appeared in the input.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must count exactly the bytes InternalWriteTo emits, field by field under the same presence
    // checks; the leading 1 or 2 in each sum is the tag length, 2 for field numbers 16 and up.
    int size = 0;
    if (HasLegacyCommandNumber) {
      // ComputeInt32Size gives the varint length; a negative int32 is sign-extended to 64 bits and
      // takes 10 bytes, so LegacyCommandNumber = -1 adds 11 bytes in total.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(LegacyCommandNumber);
    }
    if (HasClientTick) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClientTick);
    }
    if (HasPredictionOffsetTicksX256) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(PredictionOffsetTicksX256);
    }
    if (buttonsPb_ != null) {
      // A message size includes its length prefix plus the nested message's own CalculateSize.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ButtonsPb);
    }
    if (viewangles_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Viewangles);
    }
    if (HasForwardmove) {
      // One tag byte plus four fixed bytes, whatever the float value.
      size += 1 + 4;
    }
    if (HasLeftmove) {
      size += 1 + 4;
    }
    if (HasUpmove) {
      size += 1 + 4;
    }
    if (HasImpulse) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Impulse);
    }
    if (HasWeaponselect) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Weaponselect);
    }
    if (HasRandomSeed) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomSeed);
    }
    if (HasMousedx) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Mousedx);
    }
    if (HasMousedy) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Mousedy);
    }
    if (HasPawnEntityHandle) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PawnEntityHandle);
    }
    // Adds, per element, the two-byte tag 146, a length prefix and the element's own size.
    size += subtickMoves_.CalculateSize(_repeated_subtickMoves_codec);
    if (HasMoveCrc) {
      // ComputeBytesSize includes the length prefix; for example, a 4-byte MoveCrc adds 2 + 1 + 4
      // = 7 bytes.
      size += 2 + pb::CodedOutputStream.ComputeBytesSize(MoveCrc);
    }
    if (HasConsumedServerAngleChanges) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(ConsumedServerAngleChanges);
    }
    if (HasCmdFlags) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(CmdFlags);
    }
    if (executionNotes_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ExecutionNotes);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CBaseUserCmdPB other) {
    // Merging from null does nothing instead of failing.
    if (other == null) {
      return;
    }
    // Only fields set in other overwrite this message; fields unset in other leave this message's
    // values and presence bits untouched.
    if (other.HasLegacyCommandNumber) {
      LegacyCommandNumber = other.LegacyCommandNumber;
    }
    if (other.HasClientTick) {
      ClientTick = other.ClientTick;
    }
    if (other.HasPredictionOffsetTicksX256) {
      PredictionOffsetTicksX256 = other.PredictionOffsetTicksX256;
    }
    // A nested message is merged field by field into the existing instance, which is created first
    // if absent, so fields set only here survive.
    if (other.buttonsPb_ != null) {
      if (buttonsPb_ == null) {
        ButtonsPb = new global::CInButtonStatePB();
      }
      ButtonsPb.MergeFrom(other.ButtonsPb);
    }
    if (other.viewangles_ != null) {
      if (viewangles_ == null) {
        Viewangles = new global::CMsgQAngle();
      }
      Viewangles.MergeFrom(other.Viewangles);
    }
    if (other.HasForwardmove) {
      Forwardmove = other.Forwardmove;
    }
    if (other.HasLeftmove) {
      Leftmove = other.Leftmove;
    }
    if (other.HasUpmove) {
      Upmove = other.Upmove;
    }
    if (other.HasImpulse) {
      Impulse = other.Impulse;
    }
    if (other.HasWeaponselect) {
      Weaponselect = other.Weaponselect;
    }
    if (other.HasRandomSeed) {
      RandomSeed = other.RandomSeed;
    }
    if (other.HasMousedx) {
      Mousedx = other.Mousedx;
    }
    if (other.HasMousedy) {
      Mousedy = other.Mousedy;
    }
    if (other.HasPawnEntityHandle) {
      PawnEntityHandle = other.PawnEntityHandle;
    }
    // Subtick steps are appended, not replaced: merging a message with 3 steps into one with 2
    // leaves 5.
    subtickMoves_.Add(other.subtickMoves_);
    if (other.HasMoveCrc) {
      // The bytes are replaced whole; ByteString is immutable, so the reference is shared.
      MoveCrc = other.MoveCrc;
    }
    if (other.HasConsumedServerAngleChanges) {
      ConsumedServerAngleChanges = other.ConsumedServerAngleChanges;
    }
    if (other.HasCmdFlags) {
      CmdFlags = other.CmdFlags;
    }
    if (other.executionNotes_ != null) {
      if (executionNotes_ == null) {
        ExecutionNotes = new global::CBaseUserCmdExecutionNotes();
      }
      ExecutionNotes.MergeFrom(other.ExecutionNotes);
    }
    // Unknown fields from other are added to this message's set, which is created if needed.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Runs InternalMergeFrom on the stream's contents; reading into a non-empty message merges
    // instead of resetting, so a clean parse needs a fresh instance.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop; every value goes through the
    // public setters, so presence bits are set even for values equal to the default.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not matched below, including a known field number arriving with another wire
          // type, is stored instead of dropped and written back by InternalWriteTo.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // A repeated occurrence of a scalar tag overwrites the earlier one, so the last value in
          // the input wins.
          LegacyCommandNumber = input.ReadInt32();
          break;
        }
        case 16: {
          ClientTick = input.ReadInt32();
          break;
        }
        case 26: {
          // Reuses an existing nested message, so repeated occurrences of tag 26 merge into one
          // instance.
          if (buttonsPb_ == null) {
            ButtonsPb = new global::CInButtonStatePB();
          }
          input.ReadMessage(ButtonsPb);
          break;
        }
        case 34: {
          if (viewangles_ == null) {
            Viewangles = new global::CMsgQAngle();
          }
          input.ReadMessage(Viewangles);
          break;
        }
        case 45: {
          Forwardmove = input.ReadFloat();
          break;
        }
        case 53: {
          Leftmove = input.ReadFloat();
          break;
        }
        case 61: {
          Upmove = input.ReadFloat();
          break;
        }
        case 64: {
          Impulse = input.ReadInt32();
          break;
        }
        case 72: {
          Weaponselect = input.ReadInt32();
          break;
        }
        case 80: {
          RandomSeed = input.ReadInt32();
          break;
        }
        case 88: {
          Mousedx = input.ReadInt32();
          break;
        }
        case 96: {
          Mousedy = input.ReadInt32();
          break;
        }
        case 112: {
          PawnEntityHandle = input.ReadUInt32();
          break;
        }
        // ReadTag returns the decoded tag value, not raw bytes, so the two-byte encoding 136, 1
        // written above arrives here as 136.
        case 136: {
          PredictionOffsetTicksX256 = input.ReadUInt32();
          break;
        }
        case 146: {
          // Each tag-146 record appends one step to the end of the list.
          subtickMoves_.AddEntriesFrom(ref input, _repeated_subtickMoves_codec);
          break;
        }
        case 154: {
          // A later occurrence replaces the bytes wholesale.
          MoveCrc = input.ReadBytes();
          break;
        }
        case 160: {
          ConsumedServerAngleChanges = input.ReadUInt32();
          break;
        }
        case 168: {
          CmdFlags = input.ReadInt32();
          break;
        }
        case 178: {
          // Same reuse rule as ButtonsPb: repeated tag-178 records merge into one
          // CBaseUserCmdExecutionNotes.
          if (executionNotes_ == null) {
            ExecutionNotes = new global::CBaseUserCmdExecutionNotes();
          }
          input.ReadMessage(ExecutionNotes);
          break;
        }
      }
    }
  }
}

#endregion
