/*
 * Models a message made of an optional flag and a list of nested per-entity records, and moves it
 * to and from the protocol buffer wire format. Each class keeps an int of presence bits beside its
 * backing fields, so getters, Has properties, Clear methods, equality, hashing, sizing, writing
 * and merging all decide per field whether it was set. Serialization goes through the library's
 * buffer interface: the public WriteTo and MergeFrom(CodedInputStream) hand off to InternalWriteTo
 * and InternalMergeFrom, and the outer message uses the same path for every nested entry through a
 * message codec. CalculateSize must match InternalWriteTo byte for byte, and tags the code does
 * not recognize are kept and written back out after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class CCSUsrMsg_ProcessSpottedEntityUpdate : pb::IMessage<CCSUsrMsg_ProcessSpottedEntityUpdate>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory gives each parse a fresh, empty message, so parsed results never
  /// share field state with one another.
  /// </summary>
  private static readonly pb::MessageParser<CCSUsrMsg_ProcessSpottedEntityUpdate> _parser = new pb::MessageParser<CCSUsrMsg_ProcessSpottedEntityUpdate>(() => new CCSUsrMsg_ProcessSpottedEntityUpdate());
  /// <summary>
  /// Holds fields read with tags InternalMergeFrom does not know; it stays null until such a field
  /// arrives, which is why every use checks for null or goes through the static UnknownFieldSet
  /// helpers.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits: bit 1 marks new_update as set, because the bool backing field alone cannot tell
  /// an explicit false from an absent field.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CCSUsrMsg_ProcessSpottedEntityUpdate> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looked up by position in the shared reflection class's list of message types, so it relies
    // on that list keeping its order.
    get { return global::Cstrike15UsermessagesReflection.Descriptor.MessageTypes[17]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CCSUsrMsg_ProcessSpottedEntityUpdate() {
    // Runs the partial OnConstruction hook; with no implementing part the call does nothing.
    OnConstruction();
  }

  partial void OnConstruction();

  /// <summary>
  /// Copies the presence bits along with the backing field so the copy reports the same Has values;
  /// the list and the unknown-field set are cloned rather than shared, so adding or removing
  /// entries in one message leaves the other's list alone.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CCSUsrMsg_ProcessSpottedEntityUpdate(CCSUsrMsg_ProcessSpottedEntityUpdate other) : this() {
    _hasBits0 = other._hasBits0;
    newUpdate_ = other.newUpdate_;
    entityUpdates_ = other.entityUpdates_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// Returns a new message through the copy constructor, with the same values and presence bits.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CCSUsrMsg_ProcessSpottedEntityUpdate Clone() {
    return new CCSUsrMsg_ProcessSpottedEntityUpdate(this);
  }

  /// <summary>Field number for the "new_update" field.</summary>
  public const int NewUpdateFieldNumber = 1;
  /// <summary>
  /// Value NewUpdate reports while its presence bit is clear.
  /// </summary>
  private static readonly bool NewUpdateDefaultValue = false;

  private bool newUpdate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool NewUpdate {
    // An unset field reads as the default, not as the backing field; after NewUpdate = true and
    // then ClearNewUpdate(), NewUpdate returns false although newUpdate_ still holds true.
    get { if ((_hasBits0 & 1) != 0) { return newUpdate_; } else { return NewUpdateDefaultValue; } }
    set {
      // Setting any value, false included, marks the field present, so it will be written on
      // serialization.
      _hasBits0 |= 1;
      newUpdate_ = value;
    }
  }
  /// <summary>Gets whether the "new_update" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasNewUpdate {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "new_update" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearNewUpdate() {
    // Only clears the presence bit; the old backing value remains but is hidden by the getter and
    // skipped by writing, sizing and merging.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "entity_updates" field.</summary>
  public const int EntityUpdatesFieldNumber = 2;
  /// <summary>
  /// Codec for each list element: 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2), so every entry
  /// is written as that tag, a length prefix and the nested message bytes.
  /// </summary>
  private static readonly pb::FieldCodec<global::CCSUsrMsg_ProcessSpottedEntityUpdate.Types.SpottedEntityUpdate> _repeated_entityUpdates_codec
      = pb::FieldCodec.ForMessage(18, global::CCSUsrMsg_ProcessSpottedEntityUpdate.Types.SpottedEntityUpdate.Parser);
  /// <summary>
  /// Readonly list created once and never null; callers change its contents through EntityUpdates
  /// but can never replace it.
  /// </summary>
  private readonly pbc::RepeatedField<global::CCSUsrMsg_ProcessSpottedEntityUpdate.Types.SpottedEntityUpdate> entityUpdates_ = new pbc::RepeatedField<global::CCSUsrMsg_ProcessSpottedEntityUpdate.Types.SpottedEntityUpdate>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CCSUsrMsg_ProcessSpottedEntityUpdate.Types.SpottedEntityUpdate> EntityUpdates {
    get { return entityUpdates_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Anything not of this type becomes null through the cast and so compares unequal in the typed
    // overload.
    return Equals(other as CCSUsrMsg_ProcessSpottedEntityUpdate);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CCSUsrMsg_ProcessSpottedEntityUpdate other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares through the getter, so an unset new_update and one explicitly set to false count as
    // equal.
    if (NewUpdate != other.NewUpdate) return false;
    // List equality is element by element in order, using each SpottedEntityUpdate's own Equals.
    if(!entityUpdates_.Equals(other.entityUpdates_)) return false;
    // Static object.Equals: two null unknown-field sets are equal, one null and one not are
    // unequal, otherwise the sets are compared.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in new_update only when present, then the list and any unknown fields.
    int hash = 1;
    if (HasNewUpdate) hash ^= NewUpdate.GetHashCode();
    hash ^= entityUpdates_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as diagnostic JSON text through the library formatter, for logging and
    // debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Goes through the buffer-based writer, which ends up in InternalWriteTo below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Written only when present: tag 8 is field 1 with varint wire type (1 << 3 | 0), followed by
    // the bool as a single byte, 0 or 1.
    if (HasNewUpdate) {
      output.WriteRawTag(8);
      output.WriteBool(NewUpdate);
    }
    // Writes entries in list order, each with tag 18 and a length prefix; an empty list writes
    // nothing.
    entityUpdates_.WriteTo(ref output, _repeated_entityUpdates_codec);
    // Unknown fields go last, so a parse and write round trip keeps them but places them after the
    // known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasNewUpdate) {
      // One tag byte plus one value byte, so a message holding only NewUpdate = true is exactly 2
      // bytes long.
      size += 1 + 1;
    }
    // Each entry counts its tag byte, its varint length prefix and its own CalculateSize.
    size += entityUpdates_.CalculateSize(_repeated_entityUpdates_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CCSUsrMsg_ProcessSpottedEntityUpdate other) {
    // A null source leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Only a field present in the source overwrites this one, so merging an empty message changes
    // nothing.
    if (other.HasNewUpdate) {
      NewUpdate = other.NewUpdate;
    }
    // Entries are appended after the existing ones, never matched by entity; merging a message
    // with 2 entries into one with 3 gives 5.
    entityUpdates_.Add(other.entityUpdates_);
    // Combines unknown fields from both messages; the helper copes with either side being null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads into this instance, so fields already set keep their values unless the input sets them
    // again.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Reads until ReadTag returns 0, which marks the end of the input or of the current
    // length-limited message.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any unlisted tag, including a known field number sent with another wire type (tag 10
          // is field 1 as length-delimited), is stored as an unknown field instead of being
          // dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // If field 1 appears more than once, the last value read wins, since the setter simply
          // overwrites.
          NewUpdate = input.ReadBool();
          break;
        }
        case 18: {
          // Each occurrence of tag 18 parses one more nested entry and appends it, so entries
          // spread across the stream all end up in the list.
          entityUpdates_.AddEntriesFrom(ref input, _repeated_entityUpdates_codec);
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the CCSUsrMsg_ProcessSpottedEntityUpdate message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    public sealed partial class SpottedEntityUpdate : pb::IMessage<SpottedEntityUpdate>
        , pb::IBufferMessage
    {
      /// <summary>
      /// Parser for a single entity record; the outer message's codec uses it for every entry it
      /// reads.
      /// </summary>
      private static readonly pb::MessageParser<SpottedEntityUpdate> _parser = new pb::MessageParser<SpottedEntityUpdate>(() => new SpottedEntityUpdate());
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Presence bits, one power of two per field: 1 entity_idx, 2 class_id, 4 origin_x, 8
      /// origin_y, 16 origin_z, 32 angle_y, 64 defuser, 128 playerHasDefuser, 256 playerHasC4.
      /// </summary>
      private int _hasBits0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<SpottedEntityUpdate> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Found as the first nested type of the outer message's descriptor.
        get { return global::CCSUsrMsg_ProcessSpottedEntityUpdate.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public SpottedEntityUpdate() {
        OnConstruction();
      }

      partial void OnConstruction();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public SpottedEntityUpdate(SpottedEntityUpdate other) : this() {
        // Copies all nine backing fields along with the bits, cleared ones included; values behind
        // a clear bit stay hidden by the getters.
        _hasBits0 = other._hasBits0;
        entityIdx_ = other.entityIdx_;
        classId_ = other.classId_;
        originX_ = other.originX_;
        originY_ = other.originY_;
        originZ_ = other.originZ_;
        angleY_ = other.angleY_;
        defuser_ = other.defuser_;
        playerHasDefuser_ = other.playerHasDefuser_;
        playerHasC4_ = other.playerHasC4_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public SpottedEntityUpdate Clone() {
        return new SpottedEntityUpdate(this);
      }

      /// <summary>Field number for the "entity_idx" field.</summary>
      public const int EntityIdxFieldNumber = 1;
      /// <summary>
      /// Unset entity_idx reads as -1 rather than 0; every other field of this record defaults to 0
      /// or false.
      /// </summary>
      private static readonly int EntityIdxDefaultValue = -1;

      private int entityIdx_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int EntityIdx {
        // Setting EntityIdx to -1 still marks it present, so it is written even though it equals
        // the default.
        get { if ((_hasBits0 & 1) != 0) { return entityIdx_; } else { return EntityIdxDefaultValue; } }
        set {
          _hasBits0 |= 1;
          entityIdx_ = value;
        }
      }
      /// <summary>Gets whether the "entity_idx" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasEntityIdx {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "entity_idx" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearEntityIdx() {
        // Like every Clear method here, drops only the presence bit, after which the getter falls
        // back to the default.
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "class_id" field.</summary>
      public const int ClassIdFieldNumber = 2;
      private static readonly int ClassIdDefaultValue = 0;

      private int classId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int ClassId {
        get { if ((_hasBits0 & 2) != 0) { return classId_; } else { return ClassIdDefaultValue; } }
        set {
          _hasBits0 |= 2;
          classId_ = value;
        }
      }
      /// <summary>Gets whether the "class_id" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasClassId {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the "class_id" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearClassId() {
        _hasBits0 &= ~2;
      }

      /// <summary>Field number for the "origin_x" field.</summary>
      public const int OriginXFieldNumber = 3;
      private static readonly int OriginXDefaultValue = 0;

      private int originX_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int OriginX {
        get { if ((_hasBits0 & 4) != 0) { return originX_; } else { return OriginXDefaultValue; } }
        set {
          _hasBits0 |= 4;
          originX_ = value;
        }
      }
      /// <summary>Gets whether the "origin_x" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasOriginX {
        get { return (_hasBits0 & 4) != 0; }
      }
      /// <summary>Clears the value of the "origin_x" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearOriginX() {
        _hasBits0 &= ~4;
      }

      /// <summary>Field number for the "origin_y" field.</summary>
      public const int OriginYFieldNumber = 4;
      private static readonly int OriginYDefaultValue = 0;

      private int originY_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int OriginY {
        get { if ((_hasBits0 & 8) != 0) { return originY_; } else { return OriginYDefaultValue; } }
        set {
          _hasBits0 |= 8;
          originY_ = value;
        }
      }
      /// <summary>Gets whether the "origin_y" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasOriginY {
        get { return (_hasBits0 & 8) != 0; }
      }
      /// <summary>Clears the value of the "origin_y" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearOriginY() {
        _hasBits0 &= ~8;
      }

      /// <summary>Field number for the "origin_z" field.</summary>
      public const int OriginZFieldNumber = 5;
      private static readonly int OriginZDefaultValue = 0;

      private int originZ_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int OriginZ {
        get { if ((_hasBits0 & 16) != 0) { return originZ_; } else { return OriginZDefaultValue; } }
        set {
          _hasBits0 |= 16;
          originZ_ = value;
        }
      }
      /// <summary>Gets whether the "origin_z" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasOriginZ {
        get { return (_hasBits0 & 16) != 0; }
      }
      /// <summary>Clears the value of the "origin_z" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearOriginZ() {
        _hasBits0 &= ~16;
      }

      /// <summary>Field number for the "angle_y" field.</summary>
      public const int AngleYFieldNumber = 6;
      private static readonly int AngleYDefaultValue = 0;

      private int angleY_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int AngleY {
        get { if ((_hasBits0 & 32) != 0) { return angleY_; } else { return AngleYDefaultValue; } }
        set {
          _hasBits0 |= 32;
          angleY_ = value;
        }
      }
      /// <summary>Gets whether the "angle_y" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasAngleY {
        get { return (_hasBits0 & 32) != 0; }
      }
      /// <summary>Clears the value of the "angle_y" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearAngleY() {
        _hasBits0 &= ~32;
      }

      /// <summary>Field number for the "defuser" field.</summary>
      public const int DefuserFieldNumber = 7;
      private static readonly bool DefuserDefaultValue = false;

      private bool defuser_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Defuser {
        get { if ((_hasBits0 & 64) != 0) { return defuser_; } else { return DefuserDefaultValue; } }
        set {
          _hasBits0 |= 64;
          defuser_ = value;
        }
      }
      /// <summary>Gets whether the "defuser" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasDefuser {
        get { return (_hasBits0 & 64) != 0; }
      }
      /// <summary>Clears the value of the "defuser" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearDefuser() {
        _hasBits0 &= ~64;
      }

      /// <summary>Field number for the "playerHasDefuser" field.</summary>
      public const int PlayerHasDefuserFieldNumber = 8;
      private static readonly bool PlayerHasDefuserDefaultValue = false;

      private bool playerHasDefuser_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool PlayerHasDefuser {
        get { if ((_hasBits0 & 128) != 0) { return playerHasDefuser_; } else { return PlayerHasDefuserDefaultValue; } }
        set {
          _hasBits0 |= 128;
          playerHasDefuser_ = value;
        }
      }
      /// <summary>Gets whether the "playerHasDefuser" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasPlayerHasDefuser {
        get { return (_hasBits0 & 128) != 0; }
      }
      /// <summary>Clears the value of the "playerHasDefuser" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearPlayerHasDefuser() {
        _hasBits0 &= ~128;
      }

      /// <summary>Field number for the "playerHasC4" field.</summary>
      public const int PlayerHasC4FieldNumber = 9;
      private static readonly bool PlayerHasC4DefaultValue = false;

      private bool playerHasC4_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool PlayerHasC4 {
        get { if ((_hasBits0 & 256) != 0) { return playerHasC4_; } else { return PlayerHasC4DefaultValue; } }
        set {
          _hasBits0 |= 256;
          playerHasC4_ = value;
        }
      }
      /// <summary>Gets whether the "playerHasC4" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasPlayerHasC4 {
        get { return (_hasBits0 & 256) != 0; }
      }
      /// <summary>Clears the value of the "playerHasC4" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearPlayerHasC4() {
        _hasBits0 &= ~256;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as SpottedEntityUpdate);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(SpottedEntityUpdate other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compares through the getters, so an unset entity_idx equals one explicitly set to -1,
        // and an unset class_id equals one set to 0.
        if (EntityIdx != other.EntityIdx) return false;
        if (ClassId != other.ClassId) return false;
        if (OriginX != other.OriginX) return false;
        if (OriginY != other.OriginY) return false;
        if (OriginZ != other.OriginZ) return false;
        if (AngleY != other.AngleY) return false;
        if (Defuser != other.Defuser) return false;
        if (PlayerHasDefuser != other.PlayerHasDefuser) return false;
        if (PlayerHasC4 != other.PlayerHasC4) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // Only present fields feed the hash, each XORed into a starting value of 1.
        if (HasEntityIdx) hash ^= EntityIdx.GetHashCode();
        if (HasClassId) hash ^= ClassId.GetHashCode();
        if (HasOriginX) hash ^= OriginX.GetHashCode();
        if (HasOriginY) hash ^= OriginY.GetHashCode();
        if (HasOriginZ) hash ^= OriginZ.GetHashCode();
        if (HasAngleY) hash ^= AngleY.GetHashCode();
        if (HasDefuser) hash ^= Defuser.GetHashCode();
        if (HasPlayerHasDefuser) hash ^= PlayerHasDefuser.GetHashCode();
        if (HasPlayerHasC4) hash ^= PlayerHasC4.GetHashCode();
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
        // Tags 8 through 72 in steps of 8 are fields 1 to 9 with varint wire type; fields go out
        // in field-number order and only when present.
        if (HasEntityIdx) {
          output.WriteRawTag(8);
          // WriteInt32 sign-extends negatives to 64 bits, so EntityIdx = -1 takes 10 bytes after
          // its tag.
          output.WriteInt32(EntityIdx);
        }
        if (HasClassId) {
          output.WriteRawTag(16);
          output.WriteInt32(ClassId);
        }
        if (HasOriginX) {
          output.WriteRawTag(24);
          output.WriteInt32(OriginX);
        }
        if (HasOriginY) {
          output.WriteRawTag(32);
          output.WriteInt32(OriginY);
        }
        if (HasOriginZ) {
          output.WriteRawTag(40);
          output.WriteInt32(OriginZ);
        }
        if (HasAngleY) {
          output.WriteRawTag(48);
          output.WriteInt32(AngleY);
        }
        if (HasDefuser) {
          output.WriteRawTag(56);
          output.WriteBool(Defuser);
        }
        if (HasPlayerHasDefuser) {
          output.WriteRawTag(64);
          output.WriteBool(PlayerHasDefuser);
        }
        if (HasPlayerHasC4) {
          output.WriteRawTag(72);
          output.WriteBool(PlayerHasC4);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (HasEntityIdx) {
          // Must agree with WriteInt32: values 0 to 127 take 1 byte, 128 to 16383 take 2 and any
          // negative takes 10, so EntityIdx = -1 adds 1 + 10 = 11 bytes and ClassId = 300 adds 1 +
          // 2 = 3.
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(EntityIdx);
        }
        if (HasClassId) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClassId);
        }
        if (HasOriginX) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(OriginX);
        }
        if (HasOriginY) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(OriginY);
        }
        if (HasOriginZ) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(OriginZ);
        }
        if (HasAngleY) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(AngleY);
        }
        if (HasDefuser) {
          // A bool is always one varint byte, so each present flag adds exactly 2 bytes.
          size += 1 + 1;
        }
        if (HasPlayerHasDefuser) {
          size += 1 + 1;
        }
        if (HasPlayerHasC4) {
          size += 1 + 1;
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(SpottedEntityUpdate other) {
        // A null source is ignored.
        if (other == null) {
          return;
        }
        // Copies only fields the source has set; merging a record with just OriginZ set updates
        // OriginZ and its presence bit and nothing else.
        if (other.HasEntityIdx) {
          EntityIdx = other.EntityIdx;
        }
        if (other.HasClassId) {
          ClassId = other.ClassId;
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
        if (other.HasAngleY) {
          AngleY = other.AngleY;
        }
        if (other.HasDefuser) {
          Defuser = other.Defuser;
        }
        if (other.HasPlayerHasDefuser) {
          PlayerHasDefuser = other.PlayerHasDefuser;
        }
        if (other.HasPlayerHasC4) {
          PlayerHasC4 = other.PlayerHasC4;
        }
        // Combines unknown fields from both records; either side may be null.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        // Reads into this instance through the buffer interface, so existing values survive unless
        // the input repeats their fields.
        input.ReadRawMessage(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // Stops when ReadTag returns 0; when reached through the outer codec that is the end of
        // this entry's length-prefixed bytes, so reading never runs into the next entry.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              // Unrecognized tags are saved, not skipped, and InternalWriteTo writes them back
              // after the known fields.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              // ReadInt32 accepts the 10-byte negative encoding and keeps the low 32 bits, so -1
              // written by WriteInt32 reads back as -1.
              EntityIdx = input.ReadInt32();
              break;
            }
            case 16: {
              ClassId = input.ReadInt32();
              break;
            }
            case 24: {
              OriginX = input.ReadInt32();
              break;
            }
            case 32: {
              OriginY = input.ReadInt32();
              break;
            }
            case 40: {
              OriginZ = input.ReadInt32();
              break;
            }
            case 48: {
              AngleY = input.ReadInt32();
              break;
            }
            case 56: {
              // Any nonzero varint reads as true, not only 1.
              Defuser = input.ReadBool();
              break;
            }
            case 64: {
              PlayerHasDefuser = input.ReadBool();
              break;
            }
            case 72: {
              PlayerHasC4 = input.ReadBool();
              break;
            }
          }
        }
      }

    }

  }
  #endregion

}

#endregion Messages

#endregion Designer generated code
