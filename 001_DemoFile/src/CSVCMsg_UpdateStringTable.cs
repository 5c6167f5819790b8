/*
 * Three protobuf message classes each hold a set of optional fields, record which ones are
 * present, and read and write them in the protobuf wire format through Google.Protobuf. Scalar
 * fields record presence in bits of a per-instance _hasBits0 integer. Byte fields and the nested
 * audio message record presence as a non-null reference. When a field is absent, its getter
 * returns a per-field default. Parsing starts at the static Parser, which creates an empty
 * instance and lets InternalMergeFrom fill it tag by tag, while WriteTo hands off to
 * InternalWriteTo and CalculateSize predicts the exact byte count of that output. Tags a class
 * does not recognise are kept in _unknownFields and written back after the known fields, so
 * reading and then writing a message keeps them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// String table update message with three optional fields: a table id, a count of changed entries
/// and an opaque byte blob.
/// </summary>
public sealed class CSVCMsg_UpdateStringTable : pb::IMessage<CSVCMsg_UpdateStringTable>
    , pb::IBufferMessage
{
    /// <summary>
    /// A single parser is shared by all callers; its factory hands each parse a fresh empty
    /// instance, which then gets filled through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<CSVCMsg_UpdateStringTable> _parser = new pb::MessageParser<CSVCMsg_UpdateStringTable>(() => new CSVCMsg_UpdateStringTable());
    /// <summary>
    /// Holds fields whose tags this class does not recognise. It stays null until the first such
    /// field arrives, so a message with only known fields allocates nothing here.
    /// </summary>
    private pb::UnknownFieldSet? _unknownFields;
    /// <summary>
    /// Presence bits for the two int fields: bit value 1 for TableId and 2 for NumChangedEntries.
    /// StringData records presence by being non-null, so it uses no bit.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSVCMsg_UpdateStringTable> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
        // Finds the descriptor by its position in the reflection list, so this index has to keep
        // matching the order of that list.
        get { return global::NetmessagesReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_UpdateStringTable() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_UpdateStringTable(CSVCMsg_UpdateStringTable other) : this() {
      // Copying the bits together with the raw backing values keeps presence the same. A field
      // that was cleared on the source still carries its old backing value here, but the cleared
      // bit keeps it hidden.
      _hasBits0 = other._hasBits0;
      tableId_ = other.tableId_;
      numChangedEntries_ = other.numChangedEntries_;
      // ByteString is immutable, so the copy shares the same reference instead of duplicating the
      // bytes.
      stringData_ = other.stringData_;
      // Unknown fields go through UnknownFieldSet.Clone instead of sharing the source's reference;
      // a null set stays null.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_UpdateStringTable Clone() {
      // Delegates to the copy constructor, so Clone and new CSVCMsg_UpdateStringTable(other)
      // always give the same result.
      return new CSVCMsg_UpdateStringTable(this);
    }

    /// <summary>Field number for the "table_id" field.</summary>
    public const int TableIdFieldNumber = 1;
    private readonly static int TableIdDefaultValue = 0;

    private int tableId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TableId {
      // The presence check comes first: after ClearTableId the old tableId_ is still stored, but
      // it reads as 0.
      get { if ((_hasBits0 & 1) != 0) { return tableId_; } else { return TableIdDefaultValue; } }
      set {
        // Any assignment, even of 0, marks the field present, so HasTableId becomes true and the
        // field is written to the wire.
        _hasBits0 |= 1;
        tableId_ = value;
      }
    }
    /// <summary>Gets whether the "table_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTableId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "table_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTableId() {
      // Only the presence bit is cleared. The backing value stays in place and the getter masks
      // it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "num_changed_entries" field.</summary>
    public const int NumChangedEntriesFieldNumber = 2;
    private readonly static int NumChangedEntriesDefaultValue = 0;

    private int numChangedEntries_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NumChangedEntries {
      // Follows the same pattern as TableId, using bit value 2.
      get { if ((_hasBits0 & 2) != 0) { return numChangedEntries_; } else { return NumChangedEntriesDefaultValue; } }
      set {
        _hasBits0 |= 2;
        numChangedEntries_ = value;
      }
    }
    /// <summary>Gets whether the "num_changed_entries" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasNumChangedEntries {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "num_changed_entries" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearNumChangedEntries() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "string_data" field.</summary>
    public const int StringDataFieldNumber = 3;
    /// <summary>
    /// StringData returns this empty ByteString when the field is absent, so only HasStringData
    /// tells an absent blob from an empty one.
    /// </summary>
    private readonly static pb::ByteString StringDataDefaultValue = pb::ByteString.Empty;

    /// <summary>
    /// Null means the field is absent; this reference is the only record of presence for
    /// StringData.
    /// </summary>
    private pb::ByteString? stringData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString StringData {
      // An absent field reads as an empty ByteString, never as null.
      get { return stringData_ ?? StringDataDefaultValue; }
      set {
        // Assigning null throws instead of clearing the field; ClearStringData is the way to
        // remove it.
        stringData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "string_data" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasStringData {
      get { return stringData_ != null; }
    }
    /// <summary>Clears the value of the "string_data" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearStringData() {
      stringData_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object? other) {
      // An object of any other type becomes null through the "as" cast, and the typed overload
      // answers false for null.
      return Equals(other as CSVCMsg_UpdateStringTable);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSVCMsg_UpdateStringTable? other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The comparisons go through the getters, so an absent field and a field set explicitly to
      // its default value compare equal.
      if (TableId != other.TableId) return false;
      if (NumChangedEntries != other.NumChangedEntries) return false;
      if (!object.Equals(StringData, other.StringData)) return false;
      // Unknown fields must match as well; the two-argument static Equals counts two null sets as
      // equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the present fields. An int field set to 0 adds a zero term,
      // so it leaves the hash unchanged.
      int hash = 1;
      if (HasTableId) hash ^= TableId.GetHashCode();
      if (HasNumChangedEntries) hash ^= NumChangedEntries.GetHashCode();
      if (HasStringData) hash ^= StringData.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON-style rendering for logs and debugging, not for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls InternalWriteTo below with a WriteContext over the stream.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes only the present fields, in field-number order, each as a tag followed by its value.
    /// A tag is the field number shifted left three bits, OR'd with the wire type; for example 26 =
    /// (3 &lt;&lt; 3) | 2 marks field 3 as length-delimited bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasTableId) {
        // 8 = (1 << 3) | 0 marks field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(TableId);
      }
      if (HasNumChangedEntries) {
        output.WriteRawTag(16);
        output.WriteInt32(NumChangedEntries);
      }
      if (HasStringData) {
        output.WriteRawTag(26);
        output.WriteBytes(StringData);
      }
      // Unknown fields are written last, after all the known ones, so data that was read but not
      // understood is written back out.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasTableId) {
        // Each tag takes one byte, because field numbers up to 15 fit in a single varint byte. A
        // negative int32 is sign-extended to 10 bytes, so TableId = -1 costs 1 + 10 = 11 bytes,
        // while TableId = 5 costs 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TableId);
      }
      if (HasNumChangedEntries) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumChangedEntries);
      }
      if (HasStringData) {
        // The bytes size includes the varint length prefix: a 300-byte StringData costs 1 tag byte
        // + 2 length bytes + 300 = 303.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(StringData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSVCMsg_UpdateStringTable? other) {
      if (other == null) {
        return;
      }
      if (other.HasTableId) {
        TableId = other.TableId;
      }
      if (other.HasNumChangedEntries) {
        NumChangedEntries = other.NumChangedEntries;
      }
      if (other.HasStringData) {
        StringData = other.StringData;
      }
      // Unknown fields from both sides are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom. Reading merges into the current state without
      // resetting it first, so a clean parse needs a fresh instance.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current message's limit, which ends
      // the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags the switch does not match are stored instead of dropped. This includes a known
            // field number that arrives with a different wire type, since that makes a different
            // tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If the same tag appears again, the setter overwrites the value, so the last
            // occurrence wins.
            TableId = input.ReadInt32();
            break;
          }
          case 16: {
            NumChangedEntries = input.ReadInt32();
            break;
          }
          case 26: {
            StringData = input.ReadBytes();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Voice packet message: an optional nested CMsgVoiceAudio plus eight optional scalar fields. Two
  /// of the scalars, ClientDeprecated and Entity, default to -1 instead of 0.
  /// </summary>
  public sealed class CSVCMsg_VoiceData : pb::IMessage<CSVCMsg_VoiceData>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CSVCMsg_VoiceData> _parser = new pb::MessageParser<CSVCMsg_VoiceData>(() => new CSVCMsg_VoiceData());
    private pb::UnknownFieldSet? _unknownFields;
    /// <summary>
    /// Presence bits for fields 2 to 9 in order: 1 ClientDeprecated, 2 Proximity, 4 Xuid, 8
    /// AudibleMask, 16 Tick, 32 Passthrough, 64 Entity, 128 Caster. Audio has no bit; it is present
    /// when audio_ is non-null.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSVCMsg_VoiceData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::NetmessagesReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_VoiceData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_VoiceData(CSVCMsg_VoiceData other) : this() {
      _hasBits0 = other._hasBits0;
      // Audio is copied through its own Clone instead of sharing the reference, while null stays
      // null. The scalar fields are plain values.
      audio_ = other.audio_ != null ? other.audio_.Clone() : null;
      clientDeprecated_ = other.clientDeprecated_;
      proximity_ = other.proximity_;
      xuid_ = other.xuid_;
      audibleMask_ = other.audibleMask_;
      tick_ = other.tick_;
      passthrough_ = other.passthrough_;
      entity_ = other.entity_;
      caster_ = other.caster_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_VoiceData Clone() {
      return new CSVCMsg_VoiceData(this);
    }

    /// <summary>Field number for the "audio" field.</summary>
    public const int AudioFieldNumber = 1;
    /// <summary>
    /// Null means Audio is absent. The class has no Has or Clear member for this field.
    /// </summary>
    private global::CMsgVoiceAudio? audio_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CMsgVoiceAudio Audio {
      // Can return null even though the property type is not nullable, so callers must check
      // before use. Assigning null removes the field.
      get { return audio_; }
      set {
        audio_ = value;
      }
    }

    /// <summary>Field number for the "client_deprecated" field.</summary>
    public const int ClientDeprecatedFieldNumber = 2;
    /// <summary>
    /// An absent ClientDeprecated reads as -1, not 0.
    /// </summary>
    private readonly static int ClientDeprecatedDefaultValue = -1;

    private int clientDeprecated_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ClientDeprecated {
      // Because the default is -1, an absent field and a field set to -1 both read -1; only
      // HasClientDeprecated tells them apart.
      get { if ((_hasBits0 & 1) != 0) { return clientDeprecated_; } else { return ClientDeprecatedDefaultValue; } }
      set {
        _hasBits0 |= 1;
        clientDeprecated_ = value;
      }
    }
    /// <summary>Gets whether the "client_deprecated" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasClientDeprecated {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "client_deprecated" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearClientDeprecated() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "proximity" field.</summary>
    public const int ProximityFieldNumber = 3;
    private readonly static bool ProximityDefaultValue = false;

    private bool proximity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Proximity {
      // Follows the same presence pattern with bit value 2; an absent field reads false.
      get { if ((_hasBits0 & 2) != 0) { return proximity_; } else { return ProximityDefaultValue; } }
      set {
        _hasBits0 |= 2;
        proximity_ = value;
      }
    }
    /// <summary>Gets whether the "proximity" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasProximity {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "proximity" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearProximity() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "xuid" field.</summary>
    public const int XuidFieldNumber = 4;
    private readonly static ulong XuidDefaultValue = 0UL;

    private ulong xuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Xuid {
      // Xuid is written as fixed64, so it always costs 8 value bytes, whatever its value.
      get { if ((_hasBits0 & 4) != 0) { return xuid_; } else { return XuidDefaultValue; } }
      set {
        _hasBits0 |= 4;
        xuid_ = value;
      }
    }
    /// <summary>Gets whether the "xuid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasXuid {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "xuid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearXuid() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "audible_mask" field.</summary>
    public const int AudibleMaskFieldNumber = 5;
    private readonly static int AudibleMaskDefaultValue = 0;

    private int audibleMask_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AudibleMask {
      // Bit value 8; an absent field reads 0.
      get { if ((_hasBits0 & 8) != 0) { return audibleMask_; } else { return AudibleMaskDefaultValue; } }
      set {
        _hasBits0 |= 8;
        audibleMask_ = value;
      }
    }
    /// <summary>Gets whether the "audible_mask" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasAudibleMask {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "audible_mask" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAudibleMask() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "tick" field.</summary>
    public const int TickFieldNumber = 6;
    private readonly static uint TickDefaultValue = 0;

    private uint tick_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Tick {
      // Bit value 16. Tick is unsigned, so it is written as a plain varint and never takes the
      // 10-byte sign-extended form.
      get { if ((_hasBits0 & 16) != 0) { return tick_; } else { return TickDefaultValue; } }
      set {
        _hasBits0 |= 16;
        tick_ = value;
      }
    }
    /// <summary>Gets whether the "tick" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTick {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "tick" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTick() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "passthrough" field.</summary>
    public const int PassthroughFieldNumber = 7;
    private readonly static int PassthroughDefaultValue = 0;

    private int passthrough_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Passthrough {
      // Bit value 32; an absent field reads 0.
      get { if ((_hasBits0 & 32) != 0) { return passthrough_; } else { return PassthroughDefaultValue; } }
      set {
        _hasBits0 |= 32;
        passthrough_ = value;
      }
    }
    /// <summary>Gets whether the "passthrough" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPassthrough {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "passthrough" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPassthrough() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "entity" field.</summary>
    public const int EntityFieldNumber = 8;
    /// <summary>
    /// An absent Entity reads as -1, not 0.
    /// </summary>
    private readonly static int EntityDefaultValue = -1;

    private int entity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Entity {
      // As with ClientDeprecated, only HasEntity tells an absent Entity from one set to -1.
      get { if ((_hasBits0 & 64) != 0) { return entity_; } else { return EntityDefaultValue; } }
      set {
        _hasBits0 |= 64;
        entity_ = value;
      }
    }
    /// <summary>Gets whether the "entity" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEntity {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "entity" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEntity() {
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "caster" field.</summary>
    public const int CasterFieldNumber = 9;
    private readonly static bool CasterDefaultValue = false;

    private bool caster_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Caster {
      // Bit value 128, the highest bit used in _hasBits0; an absent field reads false.
      get { if ((_hasBits0 & 128) != 0) { return caster_; } else { return CasterDefaultValue; } }
      set {
        _hasBits0 |= 128;
        caster_ = value;
      }
    }
    /// <summary>Gets whether the "caster" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasCaster {
      get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "caster" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearCaster() {
      _hasBits0 &= ~128;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object? other) {
      return Equals(other as CSVCMsg_VoiceData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSVCMsg_VoiceData? other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two null Audio values as equal. A null Audio and a non-null but empty
      // CMsgVoiceAudio are not equal.
      if (!object.Equals(Audio, other.Audio)) return false;
      // Compared through the getter, so an unset ClientDeprecated equals a ClientDeprecated set to
      // -1.
      if (ClientDeprecated != other.ClientDeprecated) return false;
      if (Proximity != other.Proximity) return false;
      if (Xuid != other.Xuid) return false;
      if (AudibleMask != other.AudibleMask) return false;
      if (Tick != other.Tick) return false;
      if (Passthrough != other.Passthrough) return false;
      if (Entity != other.Entity) return false;
      if (Caster != other.Caster) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Audio adds to the hash whenever it is non-null, even if none of its own fields are set.
      if (audio_ != null) hash ^= Audio.GetHashCode();
      if (HasClientDeprecated) hash ^= ClientDeprecated.GetHashCode();
      if (HasProximity) hash ^= Proximity.GetHashCode();
      if (HasXuid) hash ^= Xuid.GetHashCode();
      if (HasAudibleMask) hash ^= AudibleMask.GetHashCode();
      if (HasTick) hash ^= Tick.GetHashCode();
      if (HasPassthrough) hash ^= Passthrough.GetHashCode();
      if (HasEntity) hash ^= Entity.GetHashCode();
      if (HasCaster) hash ^= Caster.GetHashCode();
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
      // Audio is written first, as field 1 with tag 10 = (1 << 3) | 2, which is length-delimited.
      if (audio_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Audio);
      }
      if (HasClientDeprecated) {
        output.WriteRawTag(16);
        output.WriteInt32(ClientDeprecated);
      }
      if (HasProximity) {
        output.WriteRawTag(24);
        output.WriteBool(Proximity);
      }
      if (HasXuid) {
        // 33 = (4 << 3) | 1: wire type 1 is a fixed 64-bit value, which matches ReadFixed64 on the
        // parsing side.
        output.WriteRawTag(33);
        output.WriteFixed64(Xuid);
      }
      if (HasAudibleMask) {
        output.WriteRawTag(40);
        output.WriteInt32(AudibleMask);
      }
      if (HasTick) {
        output.WriteRawTag(48);
        output.WriteUInt32(Tick);
      }
      if (HasPassthrough) {
        output.WriteRawTag(56);
        output.WriteInt32(Passthrough);
      }
      if (HasEntity) {
        output.WriteRawTag(64);
        // 64 = (8 << 3) | 0. A negative Entity such as the default -1 is written as a 10-byte
        // varint when present.
        output.WriteInt32(Entity);
      }
      if (HasCaster) {
        output.WriteRawTag(72);
        output.WriteBool(Caster);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (audio_ != null) {
        // ComputeMessageSize counts the nested message's bytes plus their length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Audio);
      }
      if (HasClientDeprecated) {
        // A ClientDeprecated set to its default of -1 still costs 1 + 10 = 11 bytes, because
        // presence decides whether it is written, not the value.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClientDeprecated);
      }
      if (HasProximity) {
        // A bool costs one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (HasXuid) {
        // Fixed64 costs one tag byte plus eight value bytes for any Xuid.
        size += 1 + 8;
      }
      if (HasAudibleMask) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AudibleMask);
      }
      if (HasTick) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Tick);
      }
      if (HasPassthrough) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Passthrough);
      }
      if (HasEntity) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Entity);
      }
      if (HasCaster) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSVCMsg_VoiceData? other) {
      if (other == null) {
        return;
      }
      // Audio is merged field by field into the existing instance, which is created empty first if
      // missing, instead of being replaced.
      if (other.audio_ != null) {
        if (audio_ == null) {
          Audio = new global::CMsgVoiceAudio();
        }
        Audio.MergeFrom(other.Audio);
      }
      if (other.HasClientDeprecated) {
        ClientDeprecated = other.ClientDeprecated;
      }
      if (other.HasProximity) {
        Proximity = other.Proximity;
      }
      if (other.HasXuid) {
        Xuid = other.Xuid;
      }
      if (other.HasAudibleMask) {
        AudibleMask = other.AudibleMask;
      }
      if (other.HasTick) {
        Tick = other.Tick;
      }
      if (other.HasPassthrough) {
        Passthrough = other.Passthrough;
      }
      if (other.HasEntity) {
        Entity = other.Entity;
      }
      if (other.HasCaster) {
        Caster = other.Caster;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A second Audio on the wire merges into the first one instead of replacing it, unlike
            // the scalar cases where the last value wins.
            if (audio_ == null) {
              Audio = new global::CMsgVoiceAudio();
            }
            input.ReadMessage(Audio);
            break;
          }
          case 16: {
            ClientDeprecated = input.ReadInt32();
            break;
          }
          case 24: {
            Proximity = input.ReadBool();
            break;
          }
          case 33: {
            // Reads exactly 8 little-endian bytes, as protobuf defines for fixed64.
            Xuid = input.ReadFixed64();
            break;
          }
          case 40: {
            AudibleMask = input.ReadInt32();
            break;
          }
          case 48: {
            Tick = input.ReadUInt32();
            break;
          }
          case 56: {
            Passthrough = input.ReadInt32();
            break;
          }
          case 64: {
            Entity = input.ReadInt32();
            break;
          }
          case 72: {
            Caster = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message holding an opaque byte payload and an int key type. It only stores the bytes; nothing
  /// here decrypts them.
  /// </summary>
  public sealed class CSVCMsg_EncryptedData : pb::IMessage<CSVCMsg_EncryptedData>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CSVCMsg_EncryptedData> _parser = new pb::MessageParser<CSVCMsg_EncryptedData>(() => new CSVCMsg_EncryptedData());
    private pb::UnknownFieldSet? _unknownFields;
    /// <summary>
    /// Only KeyType uses a presence bit (value 1); Encrypted is present when encrypted_ is
    /// non-null.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSVCMsg_EncryptedData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::NetmessagesReflection.Descriptor.MessageTypes[37]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_EncryptedData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_EncryptedData(CSVCMsg_EncryptedData other) : this() {
      _hasBits0 = other._hasBits0;
      encrypted_ = other.encrypted_;
      keyType_ = other.keyType_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_EncryptedData Clone() {
      return new CSVCMsg_EncryptedData(this);
    }

    /// <summary>Field number for the "encrypted" field.</summary>
    public const int EncryptedFieldNumber = 1;
    private static readonly pb::ByteString EncryptedDefaultValue = pb::ByteString.Empty;
    private pb::ByteString? encrypted_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Encrypted {
      // An absent payload reads as an empty ByteString, never as null.
      get { return encrypted_ ?? EncryptedDefaultValue; }
      set {
        // Assigning null throws; ClearEncrypted is the way to remove the payload.
        encrypted_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "encrypted" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEncrypted {
      get { return encrypted_ != null; }
    }
    /// <summary>Clears the value of the "encrypted" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEncrypted() {
      encrypted_ = null;
    }

    /// <summary>Field number for the "key_type" field.</summary>
    public const int KeyTypeFieldNumber = 2;
    private readonly static int KeyTypeDefaultValue = 0;

    private int keyType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int KeyType {
      // An absent KeyType reads as 0, so HasKeyType is the only way to tell it from an explicit 0.
      get { if ((_hasBits0 & 1) != 0) { return keyType_; } else { return KeyTypeDefaultValue; } }
      set {
        _hasBits0 |= 1;
        keyType_ = value;
      }
    }
    /// <summary>Gets whether the "key_type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasKeyType {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "key_type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearKeyType() {
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object? other) {
      return Equals(other as CSVCMsg_EncryptedData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSVCMsg_EncryptedData? other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares payload contents through ByteString's inequality operator, using the getter, so
      // an absent payload and an empty one compare equal.
      if (Encrypted != other.Encrypted) return false;
      if (KeyType != other.KeyType) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HasEncrypted) hash ^= Encrypted.GetHashCode();
      if (HasKeyType) hash ^= KeyType.GetHashCode();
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
      if (HasEncrypted) {
        // 10 = (1 << 3) | 2: the payload is written length-delimited.
        output.WriteRawTag(10);
        output.WriteBytes(Encrypted);
      }
      if (HasKeyType) {
        output.WriteRawTag(16);
        output.WriteInt32(KeyType);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasEncrypted) {
        // A 16-byte payload costs 1 tag byte + 1 length byte + 16 = 18 bytes.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Encrypted);
      }
      if (HasKeyType) {
        // For example, KeyType = 2 costs 1 + 1 = 2 bytes, while a negative KeyType costs 1 + 10 =
        // 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(KeyType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSVCMsg_EncryptedData? other) {
      if (other == null) {
        return;
      }
      // Shares the immutable ByteString reference instead of copying the bytes.
      if (other.HasEncrypted) {
        Encrypted = other.Encrypted;
      }
      if (other.HasKeyType) {
        KeyType = other.KeyType;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated tag 10 replaces the earlier payload; the last one wins, so payloads are
            // never concatenated.
            Encrypted = input.ReadBytes();
            break;
          }
          case 16: {
            KeyType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

#endregion

#endregion Designer generated code
