/*
 * Carries one damage prediction: five optional signed integers (command number, pellet index,
 * victim slot, starting health and damage) plus three optional nested messages for a shot
 * position, a shot direction and an aim punch. The integers record presence in bits of _hasBits0;
 * the nested messages count as present when their reference is non-null. Writing runs from WriteTo
 * into InternalWriteTo in ascending field order. Reading runs from Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom. Nested messages are cloned on copy, merged
 * recursively on MergeFrom and filled in place on parse, so repeated occurrences combine instead
 * of replacing one another. Unknown tags are carried along in _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class CCSUsrMsg_DamagePrediction : pb::IMessage<CCSUsrMsg_DamagePrediction>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<CCSUsrMsg_DamagePrediction> _parser = new pb::MessageParser<CCSUsrMsg_DamagePrediction>(() => new CCSUsrMsg_DamagePrediction());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bits 1, 2, 4, 8 and 16 mark CommandNum, PelletIdx, VictimSlot, VictimStartingHealth and
  /// VictimDamage; the three message fields use null instead of a bit.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CCSUsrMsg_DamagePrediction> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Cstrike15UsermessagesReflection.Descriptor.MessageTypes[71]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CCSUsrMsg_DamagePrediction() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CCSUsrMsg_DamagePrediction(CCSUsrMsg_DamagePrediction other) : this() {
    _hasBits0 = other._hasBits0;
    commandNum_ = other.commandNum_;
    pelletIdx_ = other.pelletIdx_;
    victimSlot_ = other.victimSlot_;
    victimStartingHealth_ = other.victimStartingHealth_;
    victimDamage_ = other.victimDamage_;
    // Nested messages are cloned, not shared, so changing a copy's ShootPos, ShootDir or AimPunch
    // leaves the source untouched; a null reference stays null.
    shootPos_ = other.shootPos_ != null ? other.shootPos_.Clone() : null;
    shootDir_ = other.shootDir_ != null ? other.shootDir_.Clone() : null;
    aimPunch_ = other.aimPunch_ != null ? other.aimPunch_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CCSUsrMsg_DamagePrediction Clone() {
    return new CCSUsrMsg_DamagePrediction(this);
  }

  /// <summary>Field number for the "command_num" field.</summary>
  public const int CommandNumFieldNumber = 1;
  private readonly static int CommandNumDefaultValue = 0;

  private int commandNum_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CommandNum {
    // Returns 0 whenever bit 1 is clear, even if commandNum_ holds an older value.
    get { if ((_hasBits0 & 1) != 0) { return commandNum_; } else { return CommandNumDefaultValue; } }
    set {
      _hasBits0 |= 1;
      commandNum_ = value;
    }
  }
  /// <summary>Gets whether the "command_num" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasCommandNum {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "command_num" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearCommandNum() {
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "pellet_idx" field.</summary>
  public const int PelletIdxFieldNumber = 2;
  private readonly static int PelletIdxDefaultValue = 0;

  private int pelletIdx_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int PelletIdx {
    get { if ((_hasBits0 & 2) != 0) { return pelletIdx_; } else { return PelletIdxDefaultValue; } }
    set {
      _hasBits0 |= 2;
      pelletIdx_ = value;
    }
  }
  /// <summary>Gets whether the "pellet_idx" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPelletIdx {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "pellet_idx" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPelletIdx() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "victim_slot" field.</summary>
  public const int VictimSlotFieldNumber = 3;
  private readonly static int VictimSlotDefaultValue = 0;

  private int victimSlot_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int VictimSlot {
    get { if ((_hasBits0 & 4) != 0) { return victimSlot_; } else { return VictimSlotDefaultValue; } }
    set {
      _hasBits0 |= 4;
      victimSlot_ = value;
    }
  }
  /// <summary>Gets whether the "victim_slot" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasVictimSlot {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "victim_slot" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearVictimSlot() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "victim_starting_health" field.</summary>
  public const int VictimStartingHealthFieldNumber = 4;
  private readonly static int VictimStartingHealthDefaultValue = 0;

  private int victimStartingHealth_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int VictimStartingHealth {
    get { if ((_hasBits0 & 8) != 0) { return victimStartingHealth_; } else { return VictimStartingHealthDefaultValue; } }
    set {
      _hasBits0 |= 8;
      victimStartingHealth_ = value;
    }
  }
  /// <summary>Gets whether the "victim_starting_health" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasVictimStartingHealth {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "victim_starting_health" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearVictimStartingHealth() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "victim_damage" field.</summary>
  public const int VictimDamageFieldNumber = 5;
  private readonly static int VictimDamageDefaultValue = 0;

  private int victimDamage_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int VictimDamage {
    // Bit 16 is the fifth presence flag; a sixth scalar field would need bit 32.
    get { if ((_hasBits0 & 16) != 0) { return victimDamage_; } else { return VictimDamageDefaultValue; } }
    set {
      _hasBits0 |= 16;
      victimDamage_ = value;
    }
  }
  /// <summary>Gets whether the "victim_damage" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasVictimDamage {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "victim_damage" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearVictimDamage() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "shoot_pos" field.</summary>
  public const int ShootPosFieldNumber = 6;
  /// <summary>
  /// Presence is the reference itself: null means unset, so no Has or Clear member exists and
  /// callers test for null.
  /// </summary>
  private global::CMsgVector shootPos_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CMsgVector ShootPos {
    get { return shootPos_; }
    set {
      // The setter accepts null, and assigning null is how this field is cleared; the assigned
      // instance is stored by reference, not copied.
      shootPos_ = value;
    }
  }

  /// <summary>Field number for the "shoot_dir" field.</summary>
  public const int ShootDirFieldNumber = 7;
  private global::CMsgQAngle shootDir_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CMsgQAngle ShootDir {
    get { return shootDir_; }
    set {
      shootDir_ = value;
    }
  }

  /// <summary>Field number for the "aim_punch" field.</summary>
  public const int AimPunchFieldNumber = 8;
  private global::CMsgQAngle aimPunch_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CMsgQAngle AimPunch {
    get { return aimPunch_; }
    set {
      aimPunch_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CCSUsrMsg_DamagePrediction);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CCSUsrMsg_DamagePrediction other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (CommandNum != other.CommandNum) return false;
    if (PelletIdx != other.PelletIdx) return false;
    if (VictimSlot != other.VictimSlot) return false;
    if (VictimStartingHealth != other.VictimStartingHealth) return false;
    if (VictimDamage != other.VictimDamage) return false;
    // object.Equals returns true when both are null and otherwise defers to the nested message's
    // own Equals, so a null and a non-null value always differ.
    if (!object.Equals(ShootPos, other.ShootPos)) return false;
    if (!object.Equals(ShootDir, other.ShootDir)) return false;
    if (!object.Equals(AimPunch, other.AimPunch)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Only present scalars are hashed, and a present 0 hashes to 0 like an absent field.
    if (HasCommandNum) hash ^= CommandNum.GetHashCode();
    if (HasPelletIdx) hash ^= PelletIdx.GetHashCode();
    if (HasVictimSlot) hash ^= VictimSlot.GetHashCode();
    if (HasVictimStartingHealth) hash ^= VictimStartingHealth.GetHashCode();
    if (HasVictimDamage) hash ^= VictimDamage.GetHashCode();
    // Nested messages contribute their own hash only when the reference is non-null.
    if (shootPos_ != null) hash ^= ShootPos.GetHashCode();
    if (shootDir_ != null) hash ^= ShootDir.GetHashCode();
    if (aimPunch_ != null) hash ^= AimPunch.GetHashCode();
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
    // Fields are written in ascending field number, and unknown fields last.
    if (HasCommandNum) {
      output.WriteRawTag(8);
      output.WriteInt32(CommandNum);
    }
    if (HasPelletIdx) {
      output.WriteRawTag(16);
      // Tags 16, 24, 32 and 40 are fields 2 to 5 with wire type 0 (varint); a negative value is
      // written as a 10-byte varint.
      output.WriteInt32(PelletIdx);
    }
    if (HasVictimSlot) {
      output.WriteRawTag(24);
      output.WriteInt32(VictimSlot);
    }
    if (HasVictimStartingHealth) {
      output.WriteRawTag(32);
      output.WriteInt32(VictimStartingHealth);
    }
    if (HasVictimDamage) {
      output.WriteRawTag(40);
      output.WriteInt32(VictimDamage);
    }
    if (shootPos_ != null) {
      // Tag 50 is field 6 with wire type 2 (length-delimited); WriteMessage emits the nested
      // message's size before its bytes.
      output.WriteRawTag(50);
      output.WriteMessage(ShootPos);
    }
    if (shootDir_ != null) {
      output.WriteRawTag(58);
      // Tag 58 is field 7 with wire type 2.
      output.WriteMessage(ShootDir);
    }
    if (aimPunch_ != null) {
      output.WriteRawTag(66);
      // Tag 66 is field 8 with wire type 2.
      output.WriteMessage(AimPunch);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasCommandNum) {
      // One tag byte plus the varint: CommandNum 100 costs 1 + 1 = 2 bytes, and VictimDamage -5
      // costs 1 + 10 = 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CommandNum);
    }
    if (HasPelletIdx) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PelletIdx);
    }
    if (HasVictimSlot) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(VictimSlot);
    }
    if (HasVictimStartingHealth) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(VictimStartingHealth);
    }
    if (HasVictimDamage) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(VictimDamage);
    }
    if (shootPos_ != null) {
      // ComputeMessageSize counts the length prefix as well as the nested body, so a nested
      // message whose body is 12 bytes adds 1 + 1 + 12 = 14.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ShootPos);
    }
    if (shootDir_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ShootDir);
    }
    if (aimPunch_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(AimPunch);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CCSUsrMsg_DamagePrediction other) {
    // A null source changes nothing; otherwise present scalars overwrite and absent ones leave
    // existing values alone.
    if (other == null) {
      return;
    }
    if (other.HasCommandNum) {
      CommandNum = other.CommandNum;
    }
    if (other.HasPelletIdx) {
      PelletIdx = other.PelletIdx;
    }
    if (other.HasVictimSlot) {
      VictimSlot = other.VictimSlot;
    }
    if (other.HasVictimStartingHealth) {
      VictimStartingHealth = other.VictimStartingHealth;
    }
    if (other.HasVictimDamage) {
      VictimDamage = other.VictimDamage;
    }
    if (other.shootPos_ != null) {
      // Instead of adopting other's instance, a local one is created if needed and merged into, so
      // this message never shares nested objects with other.
      if (shootPos_ == null) {
        ShootPos = new global::CMsgVector();
      }
      ShootPos.MergeFrom(other.ShootPos);
    }
    if (other.shootDir_ != null) {
      if (shootDir_ == null) {
        ShootDir = new global::CMsgQAngle();
      }
      ShootDir.MergeFrom(other.ShootDir);
    }
    if (other.aimPunch_ != null) {
      if (aimPunch_ == null) {
        AimPunch = new global::CMsgQAngle();
      }
      AimPunch.MergeFrom(other.AimPunch);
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
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognised tags are stored so they are written back out later.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // Scalar tags seen more than once overwrite each other, so the last value wins.
          CommandNum = input.ReadInt32();
          break;
        }
        case 16: {
          PelletIdx = input.ReadInt32();
          break;
        }
        case 24: {
          VictimSlot = input.ReadInt32();
          break;
        }
        case 32: {
          VictimStartingHealth = input.ReadInt32();
          break;
        }
        case 40: {
          VictimDamage = input.ReadInt32();
          break;
        }
        case 50: {
          // An existing nested instance is reused, so a second occurrence of tag 50 merges into
          // the first rather than replacing it.
          if (shootPos_ == null) {
            ShootPos = new global::CMsgVector();
          }
          input.ReadMessage(ShootPos);
          break;
        }
        case 58: {
          // Same reuse as ShootPos: repeated tag 58 data merges into one CMsgQAngle.
          if (shootDir_ == null) {
            ShootDir = new global::CMsgQAngle();
          }
          input.ReadMessage(ShootDir);
          break;
        }
        case 66: {
          // Repeated tag 66 data also merges into the single AimPunch instance.
          if (aimPunch_ == null) {
            AimPunch = new global::CMsgQAngle();
          }
          input.ReadMessage(AimPunch);
          break;
        }
      }
    }
  }
}
#endregion

#endregion Designer generated code
