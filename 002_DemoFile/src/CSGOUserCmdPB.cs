/*
 * Holds one player's per-tick command as a protobuf message and converts it to and from the wire
 * format. The base command and the input-history entries are stored as message objects. Six
 * optional scalars (two attack start indexes and four flags) sit in plain fields, and bits in
 * _hasBits0 record which of them are present. Parsing runs from MergeFrom(CodedInputStream) into
 * InternalMergeFrom, which dispatches on each wire tag. Writing runs from WriteTo into
 * InternalWriteTo, which emits only present fields, and CalculateSize must make the same choices
 * byte for byte; unrecognized fields are kept and written back after the known ones.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
#region Messages
/// <summary>
/// Implements IBufferMessage so the library can parse and write it through span-based contexts as
/// well as streams.
/// </summary>
public sealed class CSGOUserCmdPB : pb::IMessage<CSGOUserCmdPB>, pb::IBufferMessage {
  /// <summary>
  /// Shared parser whose factory makes an empty instance that parsing then fills through MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<CSGOUserCmdPB> _parser = new pb::MessageParser<CSGOUserCmdPB>(() => new CSGOUserCmdPB());
  /// <summary>
  /// Fields whose tags this type does not recognize; stays null until one arrives, and is written
  /// back unchanged.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits: 1 attack1 index, 2 attack2 index, 4 left-hand, 8 body-shot fx, 16 head-shot fx,
  /// 32 kill ragdolls. A clear bit makes the getter return the declared default and keeps the field
  /// out of the output.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CSGOUserCmdPB> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Takes entry 3 of the message list in CsUsercmdReflection's file descriptor, so it depends on
    // that descriptor's message order.
    get { return global::CsUsercmdReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CSGOUserCmdPB() {
  }

  /// <summary>
  /// Deep copy: the base command and the history list are cloned, so changing the copy leaves the
  /// source untouched. Presence bits and scalar fields are copied as they stand, including values
  /// left behind under cleared bits.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CSGOUserCmdPB(CSGOUserCmdPB other) : this() {
    _hasBits0 = other._hasBits0;
    base_ = other.base_ != null ? other.base_.Clone() : null;
    inputHistory_ = other.inputHistory_.Clone();
    attack1StartHistoryIndex_ = other.attack1StartHistoryIndex_;
    attack2StartHistoryIndex_ = other.attack2StartHistoryIndex_;
    leftHandDesired_ = other.leftHandDesired_;
    isPredictingBodyShotFx_ = other.isPredictingBodyShotFx_;
    isPredictingHeadShotFx_ = other.isPredictingHeadShotFx_;
    isPredictingKillRagdolls_ = other.isPredictingKillRagdolls_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CSGOUserCmdPB Clone() {
    return new CSGOUserCmdPB(this);
  }

  /// <summary>Field number for the "base" field.</summary>
  public const int BaseFieldNumber = 1;
  /// <summary>
  /// Null until set or parsed; a null base is skipped by hashing, sizing and writing.
  /// </summary>
  private global::CBaseUserCmdPB base_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CBaseUserCmdPB Base {
    get { return base_; }
    set {
      base_ = value;
    }
  }

  /// <summary>Field number for the "input_history" field.</summary>
  public const int InputHistoryFieldNumber = 2;
  /// <summary>
  /// Codec for tag 18, which is field number 2 shifted left three bits plus wire type 2
  /// (length-delimited), so each entry is written as its own tagged, length-prefixed message.
  /// </summary>
  private static readonly pb::FieldCodec<global::CSGOInputHistoryEntryPB> _repeated_inputHistory_codec
      = pb::FieldCodec.ForMessage(18, global::CSGOInputHistoryEntryPB.Parser);
  /// <summary>
  /// Readonly and never null; there is no setter, so callers change the list in place.
  /// </summary>
  private readonly pbc::RepeatedField<global::CSGOInputHistoryEntryPB> inputHistory_ = new pbc::RepeatedField<global::CSGOInputHistoryEntryPB>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CSGOInputHistoryEntryPB> InputHistory {
    get { return inputHistory_; }
  }

  /// <summary>Field number for the "attack1_start_history_index" field.</summary>
  public const int Attack1StartHistoryIndexFieldNumber = 6;
  /// <summary>
  /// Returned while bit 1 is clear, so an unset attack1 index reads as -1, not 0.
  /// </summary>
  private readonly static int Attack1StartHistoryIndexDefaultValue = -1;

  private int attack1StartHistoryIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Attack1StartHistoryIndex {
    get { if ((_hasBits0 & 1) != 0) { return attack1StartHistoryIndex_; } else { return Attack1StartHistoryIndexDefaultValue; } }
    set {
      _hasBits0 |= 1;
      attack1StartHistoryIndex_ = value;
    }
  }
  /// <summary>Gets whether the "attack1_start_history_index" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasAttack1StartHistoryIndex {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "attack1_start_history_index" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearAttack1StartHistoryIndex() {
    // Only the bit is cleared; the old value stays in the field, but the getter hides it and
    // writing skips it.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "attack2_start_history_index" field.</summary>
  public const int Attack2StartHistoryIndexFieldNumber = 7;
  /// <summary>
  /// Same scheme as attack1 under bit 2; an unset index reads as -1.
  /// </summary>
  private readonly static int Attack2StartHistoryIndexDefaultValue = -1;

  private int attack2StartHistoryIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Attack2StartHistoryIndex {
    get { if ((_hasBits0 & 2) != 0) { return attack2StartHistoryIndex_; } else { return Attack2StartHistoryIndexDefaultValue; } }
    set {
      _hasBits0 |= 2;
      attack2StartHistoryIndex_ = value;
    }
  }
  /// <summary>Gets whether the "attack2_start_history_index" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasAttack2StartHistoryIndex {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "attack2_start_history_index" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearAttack2StartHistoryIndex() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "left_hand_desired" field.</summary>
  public const int LeftHandDesiredFieldNumber = 9;
  /// <summary>
  /// Under bit 4 an unset flag reads false, just like one set to false; only HasLeftHandDesired
  /// tells the two apart.
  /// </summary>
  private readonly static bool LeftHandDesiredDefaultValue = false;

  private bool leftHandDesired_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool LeftHandDesired {
    get { if ((_hasBits0 & 4) != 0) { return leftHandDesired_; } else { return LeftHandDesiredDefaultValue; } }
    set {
      _hasBits0 |= 4;
      leftHandDesired_ = value;
    }
  }
  /// <summary>Gets whether the "left_hand_desired" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasLeftHandDesired {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "left_hand_desired" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearLeftHandDesired() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "is_predicting_body_shot_fx" field.</summary>
  public const int IsPredictingBodyShotFxFieldNumber = 11;
  /// <summary>
  /// Bits 8, 16 and 32 for the three prediction flags follow the same pattern as LeftHandDesired.
  /// </summary>
  private readonly static bool IsPredictingBodyShotFxDefaultValue = false;

  private bool isPredictingBodyShotFx_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsPredictingBodyShotFx {
    get { if ((_hasBits0 & 8) != 0) { return isPredictingBodyShotFx_; } else { return IsPredictingBodyShotFxDefaultValue; } }
    set {
      _hasBits0 |= 8;
      isPredictingBodyShotFx_ = value;
    }
  }
  /// <summary>Gets whether the "is_predicting_body_shot_fx" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasIsPredictingBodyShotFx {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "is_predicting_body_shot_fx" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearIsPredictingBodyShotFx() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "is_predicting_head_shot_fx" field.</summary>
  public const int IsPredictingHeadShotFxFieldNumber = 12;
  private readonly static bool IsPredictingHeadShotFxDefaultValue = false;

  private bool isPredictingHeadShotFx_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsPredictingHeadShotFx {
    get { if ((_hasBits0 & 16) != 0) { return isPredictingHeadShotFx_; } else { return IsPredictingHeadShotFxDefaultValue; } }
    set {
      _hasBits0 |= 16;
      isPredictingHeadShotFx_ = value;
    }
  }
  /// <summary>Gets whether the "is_predicting_head_shot_fx" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasIsPredictingHeadShotFx {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "is_predicting_head_shot_fx" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearIsPredictingHeadShotFx() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "is_predicting_kill_ragdolls" field.</summary>
  public const int IsPredictingKillRagdollsFieldNumber = 13;
  private readonly static bool IsPredictingKillRagdollsDefaultValue = false;

  private bool isPredictingKillRagdolls_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsPredictingKillRagdolls {
    get { if ((_hasBits0 & 32) != 0) { return isPredictingKillRagdolls_; } else { return IsPredictingKillRagdollsDefaultValue; } }
    set {
      _hasBits0 |= 32;
      isPredictingKillRagdolls_ = value;
    }
  }
  /// <summary>Gets whether the "is_predicting_kill_ragdolls" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasIsPredictingKillRagdolls {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "is_predicting_kill_ragdolls" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearIsPredictingKillRagdolls() {
    _hasBits0 &= ~32;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // A null or a non-CSGOUserCmdPB object becomes null through the cast and so compares unequal.
    return Equals(other as CSGOUserCmdPB);
  }

  /// <summary>
  /// Compares through the getters, so an unset scalar counts as its default. The base command is
  /// compared with its own Equals, the history element by element, and unknown fields last.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CSGOUserCmdPB other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Base, other.Base)) return false;
    if(!inputHistory_.Equals(other.inputHistory_)) return false;
    if (Attack1StartHistoryIndex != other.Attack1StartHistoryIndex) return false;
    if (Attack2StartHistoryIndex != other.Attack2StartHistoryIndex) return false;
    if (LeftHandDesired != other.LeftHandDesired) return false;
    if (IsPredictingBodyShotFx != other.IsPredictingBodyShotFx) return false;
    if (IsPredictingHeadShotFx != other.IsPredictingHeadShotFx) return false;
    if (IsPredictingKillRagdolls != other.IsPredictingKillRagdolls) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts from 1 and XORs in the base, the history, each scalar whose presence bit is set, then
    // unknown fields.
    int hash = 1;
    if (base_ != null) hash ^= Base.GetHashCode();
    hash ^= inputHistory_.GetHashCode();
    if (HasAttack1StartHistoryIndex) hash ^= Attack1StartHistoryIndex.GetHashCode();
    if (HasAttack2StartHistoryIndex) hash ^= Attack2StartHistoryIndex.GetHashCode();
    if (HasLeftHandDesired) hash ^= LeftHandDesired.GetHashCode();
    if (HasIsPredictingBodyShotFx) hash ^= IsPredictingBodyShotFx.GetHashCode();
    if (HasIsPredictingHeadShotFx) hash ^= IsPredictingHeadShotFx.GetHashCode();
    if (HasIsPredictingKillRagdolls) hash ^= IsPredictingKillRagdolls.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON through the library's diagnostic formatter, for debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands the stream to the library, which calls back into InternalWriteTo.
    output.WriteRawMessage(this);
  }

  /// <summary>
  /// Writes fields in ascending field-number order (1, 2, 6, 7, 9, 11, 12, 13), followed by unknown
  /// fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (base_ != null) {
      // Tag 10 is field 1 with wire type 2: 1 << 3 | 2.
      output.WriteRawTag(10);
      output.WriteMessage(Base);
    }
    // Writes each history entry with its own tag 18; an empty list writes nothing.
    inputHistory_.WriteTo(ref output, _repeated_inputHistory_codec);
    if (HasAttack1StartHistoryIndex) {
      // Tag 48 is 6 << 3 with varint wire type 0; tags 56, 72, 88, 96 and 104 below are fields 7,
      // 9, 11, 12 and 13 built the same way.
      output.WriteRawTag(48);
      output.WriteInt32(Attack1StartHistoryIndex);
    }
    if (HasAttack2StartHistoryIndex) {
      output.WriteRawTag(56);
      output.WriteInt32(Attack2StartHistoryIndex);
    }
    if (HasLeftHandDesired) {
      output.WriteRawTag(72);
      output.WriteBool(LeftHandDesired);
    }
    if (HasIsPredictingBodyShotFx) {
      output.WriteRawTag(88);
      output.WriteBool(IsPredictingBodyShotFx);
    }
    if (HasIsPredictingHeadShotFx) {
      output.WriteRawTag(96);
      output.WriteBool(IsPredictingHeadShotFx);
    }
    if (HasIsPredictingKillRagdolls) {
      output.WriteRawTag(104);
      output.WriteBool(IsPredictingKillRagdolls);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (base_ != null) {
      // One byte for tag 10, plus the nested message's length prefix and body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Base);
    }
    size += inputHistory_.CalculateSize(_repeated_inputHistory_codec);
    if (HasAttack1StartHistoryIndex) {
      // A negative int32 is sign-extended to ten varint bytes, so an index set to -1 costs 1 + 10
      // = 11 bytes, while 5 costs 1 + 1 = 2.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Attack1StartHistoryIndex);
    }
    if (HasAttack2StartHistoryIndex) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Attack2StartHistoryIndex);
    }
    if (HasLeftHandDesired) {
      // One tag byte plus a one-byte bool varint.
      size += 1 + 1;
    }
    if (HasIsPredictingBodyShotFx) {
      size += 1 + 1;
    }
    if (HasIsPredictingHeadShotFx) {
      size += 1 + 1;
    }
    if (HasIsPredictingKillRagdolls) {
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CSGOUserCmdPB other) {
    // A null source is ignored; no exception is thrown.
    if (other == null) {
      return;
    }
    // The nested base commands merge field by field instead of being replaced; an empty one is
    // created first if this side has none.
    if (other.base_ != null) {
      if (base_ == null) {
        Base = new global::CBaseUserCmdPB();
      }
      Base.MergeFrom(other.Base);
    }
    // Entries from other are appended after the existing ones, so merging the same message twice
    // duplicates them.
    inputHistory_.Add(other.inputHistory_);
    // Scalars are copied only when set in other, and the setter also sets the presence bit here.
    if (other.HasAttack1StartHistoryIndex) {
      Attack1StartHistoryIndex = other.Attack1StartHistoryIndex;
    }
    if (other.HasAttack2StartHistoryIndex) {
      Attack2StartHistoryIndex = other.Attack2StartHistoryIndex;
    }
    if (other.HasLeftHandDesired) {
      LeftHandDesired = other.LeftHandDesired;
    }
    if (other.HasIsPredictingBodyShotFx) {
      IsPredictingBodyShotFx = other.IsPredictingBodyShotFx;
    }
    if (other.HasIsPredictingHeadShotFx) {
      IsPredictingHeadShotFx = other.IsPredictingHeadShotFx;
    }
    if (other.HasIsPredictingKillRagdolls) {
      IsPredictingKillRagdolls = other.IsPredictingKillRagdolls;
    }
    // Unknown fields from both sides are combined, not replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the message, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Any unmatched tag is stored in _unknownFields instead of failing, including a known
        // field number with another wire type (field 6 as wire type 2 gives tag 50).
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // A repeated field 1 merges into the existing base command instead of replacing it.
          if (base_ == null) {
            Base = new global::CBaseUserCmdPB();
          }
          input.ReadMessage(Base);
          break;
        }
        case 18: {
          // Adds the entries read here; repeated occurrences of tag 18 accumulate in order.
          inputHistory_.AddEntriesFrom(ref input, _repeated_inputHistory_codec);
          break;
        }
        case 48: {
          // A later occurrence of the same scalar tag overwrites the earlier value, and the setter
          // marks the field present even when the value equals the default.
          Attack1StartHistoryIndex = input.ReadInt32();
          break;
        }
        case 56: {
          Attack2StartHistoryIndex = input.ReadInt32();
          break;
        }
        case 72: {
          LeftHandDesired = input.ReadBool();
          break;
        }
        case 88: {
          IsPredictingBodyShotFx = input.ReadBool();
          break;
        }
        case 96: {
          IsPredictingHeadShotFx = input.ReadBool();
          break;
        }
        case 104: {
          IsPredictingKillRagdolls = input.ReadBool();
          break;
        }
      }
    }
  }

}

#endregion
