/*
 * Reads and writes a player's quest-progress notice in the protocol-buffer wire format. It carries
 * four optional fields: the quest number, normal points, bonus points and an event flag. Each
 * field's presence is a bit in _hasBits0 (1, 2, 4 and 8), and getters return 0 or false for fields
 * that are not set. InternalMergeFrom fills fields from a parse context tag by tag, and
 * InternalWriteTo writes only the set ones in field order. CalculateSize has to report exactly the
 * byte count that InternalWriteTo produces.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Implements IMessage for the stream API and IBufferMessage for the ref-context write and parse
/// paths.
/// </summary>
public sealed class CCSUsrMsg_QuestProgress : pb::IMessage<CCSUsrMsg_QuestProgress>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<CCSUsrMsg_QuestProgress> _parser = new pb::MessageParser<CCSUsrMsg_QuestProgress>(() => new CCSUsrMsg_QuestProgress());
  /// <summary>
  /// Stays null until an unrecognised field is read or merged, and it is written back after the
  /// known fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bitmask: 1 is quest_id, 2 is normal_points, 4 is bonus_points and 8 is
  /// is_event_quest.
  /// </summary>
  private int _hasBits0;

  /// <summary>Field number for the "quest_id" field.</summary>
  public const int QuestIdFieldNumber = 1;
  private uint questId_;

  /// <summary>Field number for the "normal_points" field.</summary>
  public const int NormalPointsFieldNumber = 2;
  private uint normalPoints_;

  /// <summary>Field number for the "bonus_points" field.</summary>
  public const int BonusPointsFieldNumber = 3;
  private uint bonusPoints_;

  /// <summary>Field number for the "is_event_quest" field.</summary>
  public const int IsEventQuestFieldNumber = 4;
  private bool isEventQuest_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CCSUsrMsg_QuestProgress> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Selects this message's descriptor by its position among the message types of the
    // Cstrike15UsermessagesReflection descriptor.
    get { return global::Cstrike15UsermessagesReflection.Descriptor.MessageTypes[33]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CCSUsrMsg_QuestProgress() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CCSUsrMsg_QuestProgress(CCSUsrMsg_QuestProgress other) : this() {
    // Copies the presence bits together with the values, so the copy reports the same Has flags as
    // the source.
    _hasBits0 = other._hasBits0;
    questId_ = other.questId_;
    normalPoints_ = other.normalPoints_;
    bonusPoints_ = other.bonusPoints_;
    isEventQuest_ = other.isEventQuest_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CCSUsrMsg_QuestProgress Clone() {
    return new CCSUsrMsg_QuestProgress(this);
  }

  private static readonly uint QuestIdDefaultValue = 0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint QuestId {
    // Returns questId_ only while bit 1 is set, otherwise 0. A set value of 0 still counts as
    // present.
    get { if ((_hasBits0 & 1) != 0) { return questId_; } else { return QuestIdDefaultValue; } }
    set {
      _hasBits0 |= 1;
      questId_ = value;
    }
  }
  /// <summary>Gets whether the "quest_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasQuestId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "quest_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearQuestId() {
    // Clearing drops only the bit, so the stale value stays in questId_ but is no longer read or
    // written.
    _hasBits0 &= ~1;
  }

  private static readonly uint NormalPointsDefaultValue = 0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint NormalPoints {
    get { if ((_hasBits0 & 2) != 0) { return normalPoints_; } else { return NormalPointsDefaultValue; } }
    set {
      _hasBits0 |= 2;
      normalPoints_ = value;
    }
  }
  /// <summary>Gets whether the "normal_points" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasNormalPoints {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "normal_points" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearNormalPoints() {
    _hasBits0 &= ~2;
  }

  private static readonly uint BonusPointsDefaultValue = 0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint BonusPoints {
    get { if ((_hasBits0 & 4) != 0) { return bonusPoints_; } else { return BonusPointsDefaultValue; } }
    set {
      _hasBits0 |= 4;
      bonusPoints_ = value;
    }
  }
  /// <summary>Gets whether the "bonus_points" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasBonusPoints {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "bonus_points" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearBonusPoints() {
    _hasBits0 &= ~4;
  }

  private static readonly bool IsEventQuestDefaultValue = false;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool IsEventQuest {
    // Reads the flag only while bit 8 is set, otherwise false. An explicitly set false is still
    // written.
    get { if ((_hasBits0 & 8) != 0) { return isEventQuest_; } else { return IsEventQuestDefaultValue; } }
    set {
      _hasBits0 |= 8;
      isEventQuest_ = value;
    }
  }
  /// <summary>Gets whether the "is_event_quest" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasIsEventQuest {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "is_event_quest" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearIsEventQuest() {
    _hasBits0 &= ~8;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CCSUsrMsg_QuestProgress);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CCSUsrMsg_QuestProgress other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares through the getters, so an unset field equals one set to its default of 0 or false.
    if (QuestId != other.QuestId) return false;
    if (NormalPoints != other.NormalPoints) return false;
    if (BonusPoints != other.BonusPoints) return false;
    if (IsEventQuest != other.IsEventQuest) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Mixes in only set fields. Because 0 and false hash to 0, a field set to its default gives
    // the same hash as an unset one, which agrees with Equals.
    int hash = 1;
    if (HasQuestId) hash ^= QuestId.GetHashCode();
    if (HasNormalPoints) hash ^= NormalPoints.GetHashCode();
    if (HasBonusPoints) hash ^= BonusPoints.GetHashCode();
    if (HasIsEventQuest) hash ^= IsEventQuest.GetHashCode();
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
    // Tags 8, 16 and 24 are fields 1 to 3 as varints. Unsigned values are not sign-extended, so
    // 4294967295 takes five bytes after its tag.
    if (HasQuestId) {
      output.WriteRawTag(8);
      output.WriteUInt32(QuestId);
    }
    if (HasNormalPoints) {
      output.WriteRawTag(16);
      output.WriteUInt32(NormalPoints);
    }
    if (HasBonusPoints) {
      output.WriteRawTag(24);
      output.WriteUInt32(BonusPoints);
    }
    if (HasIsEventQuest) {
      // Tag 32 is field 4 (4 << 3), and the bool goes out as one varint byte, 0 or 1.
      output.WriteRawTag(32);
      output.WriteBool(IsEventQuest);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Each uint costs one tag byte plus its varint length, so QuestId 127 costs 1 + 1 bytes and
    // 128 costs 1 + 2.
    if (HasQuestId) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(QuestId);
    }
    if (HasNormalPoints) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NormalPoints);
    }
    if (HasBonusPoints) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BonusPoints);
    }
    if (HasIsEventQuest) {
      // A bool always costs one tag byte plus one value byte.
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CCSUsrMsg_QuestProgress other) {
    // A null source is ignored rather than throwing.
    if (other == null) {
      return;
    }
    // Only fields set in the source overwrite this instance, and unset ones leave existing values
    // alone.
    if (other.HasQuestId) {
      QuestId = other.QuestId;
    }
    if (other.HasNormalPoints) {
      NormalPoints = other.NormalPoints;
    }
    if (other.HasBonusPoints) {
      BonusPoints = other.BonusPoints;
    }
    if (other.HasIsEventQuest) {
      IsEventQuest = other.IsEventQuest;
    }
    // Unknown fields from both messages are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    // Merges parsed values into this instance, so a clean parse needs a fresh instance.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop. A repeated tag overwrites the
    // earlier value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags not matched below, including a known number with another wire type, are kept as
          // unknown fields.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          QuestId = input.ReadUInt32();
          break;
        }
        case 16: {
          NormalPoints = input.ReadUInt32();
          break;
        }
        case 24: {
          BonusPoints = input.ReadUInt32();
          break;
        }
        case 32: {
          // Reads the varint and treats any non-zero value as true.
          IsEventQuest = input.ReadBool();
          break;
        }
      }
    }
  }

}

#endregion


#endregion Designer generated code
