/*
 * Holds one weapon-sound record (entity index, three origin coordinates, a sound name, a game
 * timestamp and a soundscape id) and converts it to and from the protobuf wire form. Each numeric
 * field's presence is one bit in _hasBits0, while the string's presence is a non-null sound_.
 * Every getter, Has/Clear member, equality check, size count, writer and merge consults that
 * presence. Parsing enters through Parser or MergeFrom(CodedInputStream) and runs
 * InternalMergeFrom, while writing enters through WriteTo and runs InternalWriteTo. CalculateSize
 * must count exactly the bytes that writer emits, and tags the reader does not recognise are kept
 * in _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class CCSUsrMsg_WeaponSound : pb::IMessage<CCSUsrMsg_WeaponSound>
    , pb::IBufferMessage
{
  /// <summary>
  /// The factory lambda gives every parse a fresh, empty instance, so values from one parsed
  /// message never carry into the next.
  /// </summary>
  private static readonly pb::MessageParser<CCSUsrMsg_WeaponSound> _parser = new pb::MessageParser<CCSUsrMsg_WeaponSound>(() => new CCSUsrMsg_WeaponSound());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the numeric fields: 1 entidx, 2 origin_x, 4 origin_y, 8 origin_z, 16
  /// game_timestamp, 32 source_soundscapeid. Sound has no bit because its presence is sound_ being
  /// non-null.
  /// </summary>
  private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CCSUsrMsg_WeaponSound> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 is this message's position in the descriptor's list of message types.
      get { return global::Cstrike15UsermessagesReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CCSUsrMsg_WeaponSound() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CCSUsrMsg_WeaponSound(CCSUsrMsg_WeaponSound other) : this() {
      // Copying the bit set together with the raw backing fields reproduces presence exactly,
      // including stale values behind cleared bits that the getters keep hidden.
      _hasBits0 = other._hasBits0;
      entidx_ = other.entidx_;
      originX_ = other.originX_;
      originY_ = other.originY_;
      originZ_ = other.originZ_;
      sound_ = other.sound_;
      gameTimestamp_ = other.gameTimestamp_;
      sourceSoundscapeid_ = other.sourceSoundscapeid_;
      // Unknown fields go through UnknownFieldSet.Clone, so the copy re-serializes with the same
      // unread tags as the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CCSUsrMsg_WeaponSound Clone() {
      return new CCSUsrMsg_WeaponSound(this);
    }

  /// <summary>Field number for the "entidx" field.</summary>
  public const int EntidxFieldNumber = 1;
  /// <summary>
  /// A fresh or cleared message reports Entidx as -1, not 0, so only HasEntidx tells an absent
  /// index from an explicit -1.
  /// </summary>
  private readonly static int EntidxDefaultValue = -1;

  private int entidx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Entidx {
      get { if ((_hasBits0 & 1) != 0) { return entidx_; } else { return EntidxDefaultValue; } }
      set {
        _hasBits0 |= 1;
        entidx_ = value;
      }
    }
    /// <summary>Gets whether the "entidx" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasEntidx {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "entidx" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearEntidx() {
      // Only the presence bit is dropped; entidx_ keeps its old value, but the getter now yields
      // -1 and InternalWriteTo skips the field.
      _hasBits0 &= ~1;
    }

  /// <summary>Field number for the "origin_x" field.</summary>
  public const int OriginXFieldNumber = 2;
  private readonly static float OriginXDefaultValue = 0F;

  private float originX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float OriginX {
      get { if ((_hasBits0 & 2) != 0) { return originX_; } else { return OriginXDefaultValue; } }
      set {
        _hasBits0 |= 2;
        originX_ = value;
      }
    }
    /// <summary>Gets whether the "origin_x" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasOriginX {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "origin_x" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearOriginX() {
      _hasBits0 &= ~2;
    }

  /// <summary>Field number for the "origin_y" field.</summary>
  public const int OriginYFieldNumber = 3;
  private readonly static float OriginYDefaultValue = 0F;

  private float originY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float OriginY {
      get { if ((_hasBits0 & 4) != 0) { return originY_; } else { return OriginYDefaultValue; } }
      set {
        _hasBits0 |= 4;
        originY_ = value;
      }
    }
    /// <summary>Gets whether the "origin_y" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasOriginY {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "origin_y" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearOriginY() {
      _hasBits0 &= ~4;
    }

  /// <summary>Field number for the "origin_z" field.</summary>
  public const int OriginZFieldNumber = 4;
  private readonly static float OriginZDefaultValue = 0F;

  private float originZ_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float OriginZ {
      get { if ((_hasBits0 & 8) != 0) { return originZ_; } else { return OriginZDefaultValue; } }
      set {
        _hasBits0 |= 8;
        originZ_ = value;
      }
    }
    /// <summary>Gets whether the "origin_z" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasOriginZ {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "origin_z" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearOriginZ() {
      _hasBits0 &= ~8;
    }

  /// <summary>Field number for the "sound" field.</summary>
  public const int SoundFieldNumber = 5;
  private readonly static string SoundDefaultValue = "";

  private string sound_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Sound {
      // The null-coalescing fallback means Sound never returns null; an unset field reads as an
      // empty string.
      get { return sound_ ?? SoundDefaultValue; }
      set {
        // Null is rejected with an ArgumentNullException, so ClearSound is the only way back to
        // unset. Assigning an empty string counts as present and is written as a zero-length
        // string.
        sound_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "sound" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasSound {
      get { return sound_ != null; }
    }
    /// <summary>Clears the value of the "sound" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearSound() {
      sound_ = null;
    }

  /// <summary>Field number for the "game_timestamp" field.</summary>
  public const int GameTimestampFieldNumber = 6;
  private readonly static float GameTimestampDefaultValue = 0F;

  private float gameTimestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float GameTimestamp {
      get { if ((_hasBits0 & 16) != 0) { return gameTimestamp_; } else { return GameTimestampDefaultValue; } }
      set {
        _hasBits0 |= 16;
        gameTimestamp_ = value;
      }
    }
    /// <summary>Gets whether the "game_timestamp" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasGameTimestamp {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "game_timestamp" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearGameTimestamp() {
      _hasBits0 &= ~16;
    }

  /// <summary>Field number for the "source_soundscapeid" field.</summary>
  public const int SourceSoundscapeidFieldNumber = 7;
  private readonly static uint SourceSoundscapeidDefaultValue = 0;

  private uint sourceSoundscapeid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint SourceSoundscapeid {
      get { if ((_hasBits0 & 32) != 0) { return sourceSoundscapeid_; } else { return SourceSoundscapeidDefaultValue; } }
      set {
        _hasBits0 |= 32;
        sourceSoundscapeid_ = value;
      }
    }
    /// <summary>Gets whether the "source_soundscapeid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasSourceSoundscapeid {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "source_soundscapeid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearSourceSoundscapeid() {
      _hasBits0 &= ~32;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as-cast turns an object of any other type into null, which the typed overload reports
      // as unequal.
      return Equals(other as CCSUsrMsg_WeaponSound);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CCSUsrMsg_WeaponSound other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through their getters, so an unset field equals one explicitly set to
      // its default; for example, an unset Entidx and Entidx = -1 both read -1.
      if (Entidx != other.Entidx) return false;
      // The bitwise comparer compares raw float bit patterns: two NaNs with identical bits are
      // equal, while 0.0 and -0.0 are not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(OriginX, other.OriginX)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(OriginY, other.OriginY)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(OriginZ, other.OriginZ)) return false;
      if (Sound != other.Sound) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(GameTimestamp, other.GameTimestamp)) return false;
      if (SourceSoundscapeid != other.SourceSoundscapeid) return false;
      // Unknown fields take part, so two messages that differ only in unread tags compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starting from 1, the hash XORs in only the fields that are present; floats are hashed with
      // the same bitwise comparer that Equals uses.
      int hash = 1;
      if (HasEntidx) hash ^= Entidx.GetHashCode();
      if (HasOriginX) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(OriginX);
      if (HasOriginY) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(OriginY);
      if (HasOriginZ) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(OriginZ);
      if (HasSound) hash ^= Sound.GetHashCode();
      if (HasGameTimestamp) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(GameTimestamp);
      if (HasSourceSoundscapeid) hash ^= SourceSoundscapeid.GetHashCode();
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
      // WriteRawMessage routes into InternalWriteTo below through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasEntidx) {
        // Each tag is (field number << 3) | wire type. Here 8 is field 1 as a varint,
        // 21/29/37/53/61 are fields 2, 3, 4, 6 and 7 as fixed 4-byte values (wire type 5), and 42
        // is field 5 length-delimited (5 << 3 | 2 = 42).
        output.WriteRawTag(8);
        output.WriteInt32(Entidx);
      }
      if (HasOriginX) {
        output.WriteRawTag(21);
        output.WriteFloat(OriginX);
      }
      if (HasOriginY) {
        output.WriteRawTag(29);
        output.WriteFloat(OriginY);
      }
      if (HasOriginZ) {
        output.WriteRawTag(37);
        output.WriteFloat(OriginZ);
      }
      if (HasSound) {
        output.WriteRawTag(42);
        output.WriteString(Sound);
      }
      if (HasGameTimestamp) {
        output.WriteRawTag(53);
        output.WriteFloat(GameTimestamp);
      }
      if (HasSourceSoundscapeid) {
        output.WriteRawTag(61);
        output.WriteFixed32(SourceSoundscapeid);
      }
      // Unknown fields are emitted after all known fields, so tags the reader could not place
      // still round-trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Each present field costs one tag byte, since every tag here is below 128, plus its
      // payload; the total has to match InternalWriteTo byte for byte.
      int size = 0;
      if (HasEntidx) {
        // An int32 is a varint, and negative values are sign-extended to ten bytes: Entidx = 5
        // costs 1+1 = 2 bytes, while Entidx = -1 costs 1+10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Entidx);
      }
      if (HasOriginX) {
        // A float is always four bytes on the wire, whatever its value.
        size += 1 + 4;
      }
      if (HasOriginY) {
        size += 1 + 4;
      }
      if (HasOriginZ) {
        size += 1 + 4;
      }
      if (HasSound) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so Sound = "" adds 1+1
        // = 2 and a 3-byte name adds 1+1+3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sound);
      }
      if (HasGameTimestamp) {
        size += 1 + 4;
      }
      if (HasSourceSoundscapeid) {
        // The soundscape id is written as fixed32, so it costs four bytes even when it is 0.
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CCSUsrMsg_WeaponSound other) {
      // A null source is ignored rather than raising an error.
      if (other == null) {
        return;
      }
      // Only fields present in other overwrite this message, and they win even when equal to the
      // default. Absent fields leave the current values and presence untouched.
      if (other.HasEntidx) {
        Entidx = other.Entidx;
      }
      if (other.HasOriginX) {
        OriginX = other.OriginX;
      }
      if (other.HasOriginY) {
        OriginY = other.OriginY;
      }
      if (other.HasOriginZ) {
        OriginZ = other.OriginZ;
      }
      if (other.HasSound) {
        Sound = other.Sound;
      }
      if (other.HasGameTimestamp) {
        GameTimestamp = other.GameTimestamp;
      }
      if (other.HasSourceSoundscapeid) {
        SourceSoundscapeid = other.SourceSoundscapeid;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom, so values already set stay unless the input
      // carries their tag.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. If a field appears more than once
      // in the input, each read overwrites the last, so the final value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags, including a known field number that arrives with a different wire
            // type, are stored in _unknownFields and re-emitted on write.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Entidx = input.ReadInt32();
            break;
          }
          case 21: {
            OriginX = input.ReadFloat();
            break;
          }
          case 29: {
            OriginY = input.ReadFloat();
            break;
          }
          case 37: {
            OriginZ = input.ReadFloat();
            break;
          }
          case 42: {
            // Assigning through the property sets sound_ non-null, which marks the field present.
            Sound = input.ReadString();
            break;
          }
          case 53: {
            GameTimestamp = input.ReadFloat();
            break;
          }
          case 61: {
            // ReadFixed32 reads exactly four bytes, matching WriteFixed32 and the four bytes
            // counted in CalculateSize.
            SourceSoundscapeid = input.ReadFixed32();
            break;
          }
        }
      }
    }

}

#endregion


#endregion Designer generated code
