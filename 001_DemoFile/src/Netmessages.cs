/*
 * Two protocol buffer message classes hold decoded replay messages. The first carries a
 * reliability flag, an entry count and an opaque entity byte payload. The second describes a
 * string table by name, entry count, user-data sizing, flags and a byte payload that may be
 * compressed. Each class records which fields were actually present: a private bit mask covers
 * scalar fields, and null covers string and byte fields. Every getter, writer, sizer and merger
 * consults that presence. Decoding enters through the static Parser or MergeFrom(CodedInputStream)
 * and reaches InternalMergeFrom, while encoding goes from WriteTo through the library to
 * InternalWriteTo; unrecognised tags are kept and written back, so a decode-then-encode pass
 * preserves them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
/// <summary>
/// Holds one temporary-entities message. Presence of Reliable and NumEntries lives in _hasBits0,
/// while EntityData counts as present whenever its reference is non-null.
/// </summary>
public sealed class CSVCMsg_TempEntities : pb::IMessage<CSVCMsg_TempEntities>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory lambda gives each parse a fresh empty instance, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<CSVCMsg_TempEntities> _parser = new pb::MessageParser<CSVCMsg_TempEntities>(() => new CSVCMsg_TempEntities());
    /// <summary>
    /// Fields read with unrecognised tags; stays null until one appears and is written back after
    /// the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask: bit value 1 marks Reliable as set and 2 marks NumEntries; EntityData does not
    /// use it.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSVCMsg_TempEntities> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 33 of the reflection descriptor's message list, so this index has to match
      // where this message sits in that list.
      get { return global::NetmessagesReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_TempEntities() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_TempEntities(CSVCMsg_TempEntities other) : this() {
      // Copies the presence mask along with the raw values, so the copy reports the same Has
      // results. The ByteString reference is shared, which is harmless because ByteString is
      // immutable, while the unknown field set is cloned.
      _hasBits0 = other._hasBits0;
      reliable_ = other.reliable_;
      numEntries_ = other.numEntries_;
      entityData_ = other.entityData_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_TempEntities Clone() {
      return new CSVCMsg_TempEntities(this);
    }

    /// <summary>Field number for the "reliable" field.</summary>
    public const int ReliableFieldNumber = 1;
    private readonly static bool ReliableDefaultValue = false;

    private bool reliable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Reliable {
      // Returns the stored value only when bit 1 is set; after ClearReliable the old value stays
      // in reliable_, but the getter reports false.
      get { if ((_hasBits0 & 1) != 0) { return reliable_; } else { return ReliableDefaultValue; } }
      set {
        _hasBits0 |= 1;
        reliable_ = value;
      }
    }
    /// <summary>Gets whether the "reliable" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasReliable {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "reliable" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearReliable() {
      // Clearing only drops the presence bit; the stale value remains, and the getter, encoder and
      // sizer all skip it because they check the bit first.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "num_entries" field.</summary>
    public const int NumEntriesFieldNumber = 2;
    private readonly static int NumEntriesDefaultValue = 0;

    private int numEntries_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NumEntries {
      // Bit 2 governs this field. An unset field reads as 0, so a caller who must tell a real 0
      // from absence has to check HasNumEntries.
      get { if ((_hasBits0 & 2) != 0) { return numEntries_; } else { return NumEntriesDefaultValue; } }
      set {
        _hasBits0 |= 2;
        numEntries_ = value;
      }
    }
    /// <summary>Gets whether the "num_entries" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasNumEntries {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "num_entries" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearNumEntries() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "entity_data" field.</summary>
    public const int EntityDataFieldNumber = 3;
    private readonly static pb::ByteString EntityDataDefaultValue = pb::ByteString.Empty;

    private pb::ByteString entityData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString EntityData {
      // An absent payload reads as the empty ByteString rather than null, so callers can use
      // Length without a null check. HasEntityData still tells absence apart from an explicitly
      // set empty payload.
      get { return entityData_ ?? EntityDataDefaultValue; }
      set {
        // Null is rejected with an exception; ClearEntityData is the way to remove the field.
        entityData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "entity_data" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEntityData {
      get { return entityData_ != null; }
    }
    /// <summary>Clears the value of the "entity_data" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEntityData() {
      entityData_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CSVCMsg_TempEntities);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSVCMsg_TempEntities other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getters field by field, stopping at the first mismatch. The
      // ByteString comparison checks content rather than reference.
      if (Reliable != other.Reliable) return false;
      if (NumEntries != other.NumEntries) return false;
      if (EntityData != other.EntityData) return false;
      // Unknown fields take part too: two messages with equal known fields still differ if one
      // kept extra unrecognised data.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each field whose presence is recorded, then the
      // unknown field set.
      int hash = 1;
      if (HasReliable) hash ^= Reliable.GetHashCode();
      if (HasNumEntries) hash ^= NumEntries.GetHashCode();
      if (HasEntityData) hash ^= EntityData.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for debugging and logging, not for wire transfer.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the library, which calls InternalWriteTo below through the
      // IBufferMessage interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order and only when present. Each tag is the field
      // number times 8 plus the wire type: 8 is field 1 as a varint, 16 is field 2 as a varint,
      // and 26 is field 3 length-delimited (3 times 8 plus 2).
      if (HasReliable) {
        output.WriteRawTag(8);
        output.WriteBool(Reliable);
      }
      if (HasNumEntries) {
        output.WriteRawTag(16);
        output.WriteInt32(NumEntries);
      }
      if (HasEntityData) {
        output.WriteRawTag(26);
        output.WriteBytes(EntityData);
      }
      // Unrecognised fields read earlier are appended last, so a read-then-write cycle keeps them.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly what InternalWriteTo emits, field for field, so a change to either
      // method has to be mirrored in the other.
      int size = 0;
      if (HasReliable) {
        // One tag byte plus one byte for the bool varint.
        size += 1 + 1;
      }
      if (HasNumEntries) {
        // One tag byte plus the varint length of the value. For 300 the value takes 2 bytes,
        // giving 3; a negative value is sign-extended to 64 bits and takes 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumEntries);
      }
      if (HasEntityData) {
        // ComputeBytesSize covers the length prefix plus the payload, so a 200-byte payload costs
        // 1 tag + 2 length + 200 = 203.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(EntityData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSVCMsg_TempEntities other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only fields present in other overwrite this message, and absent ones leave current values
      // alone. Assigning through the setters also sets the matching presence bits.
      if (other.HasReliable) {
        Reliable = other.Reliable;
      }
      if (other.HasNumEntries) {
        NumEntries = other.NumEntries;
      }
      if (other.HasEntityData) {
        EntityData = other.EntityData;
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library runs InternalMergeFrom below, so existing values remain unless the input
      // carries their tags.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the message or current limit, which ends the loop. A field
      // that appears more than once is simply overwritten, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is stored in the unknown set rather than rejected. That includes
            // a known field number sent with a different wire type, because its tag differs.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Reliable = input.ReadBool();
            break;
          }
          case 16: {
            NumEntries = input.ReadInt32();
            break;
          }
          case 26: {
            // The setter marks the field present even for an empty payload, so HasEntityData
            // becomes true.
            EntityData = input.ReadBytes();
            break;
          }
        }
      }
    }

}

/// <summary>
/// Describes one string table. Seven scalar fields share _hasBits0, while Name and StringData use
/// null for absence.
/// </summary>
public sealed class CSVCMsg_CreateStringTable : pb::IMessage<CSVCMsg_CreateStringTable>
    , pb::IBufferMessage
{
    private static readonly pb::MessageParser<CSVCMsg_CreateStringTable> _parser = new pb::MessageParser<CSVCMsg_CreateStringTable>(() => new CSVCMsg_CreateStringTable());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask: 1 NumEntries, 2 UserDataFixedSize, 4 UserDataSize, 8 UserDataSizeBits, 16
    /// Flags, 32 DataCompressed, 64 UsingVarintBitcounts. These bit values differ from the other
    /// class, so they must not be carried across.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSVCMsg_CreateStringTable> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 34 of the same descriptor list; it must stay aligned with this message's position
      // there.
      get { return global::NetmessagesReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_CreateStringTable() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_CreateStringTable(CSVCMsg_CreateStringTable other) : this() {
      // Copies the raw values and the mask together; copying values without the mask would make
      // the copy report them as unset. The unknown field set is cloned.
      _hasBits0 = other._hasBits0;
      name_ = other.name_;
      numEntries_ = other.numEntries_;
      userDataFixedSize_ = other.userDataFixedSize_;
      userDataSize_ = other.userDataSize_;
      userDataSizeBits_ = other.userDataSizeBits_;
      flags_ = other.flags_;
      stringData_ = other.stringData_;
      dataCompressed_ = other.dataCompressed_;
      usingVarintBitcounts_ = other.usingVarintBitcounts_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_CreateStringTable Clone() {
      return new CSVCMsg_CreateStringTable(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    private readonly static string NameDefaultValue = "";

    private string name_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      // A missing name reads as the empty string; HasName distinguishes that from an explicitly
      // empty name.
      get { return name_ ?? NameDefaultValue; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasName {
      get { return name_ != null; }
    }
    /// <summary>Clears the value of the "name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearName() {
      name_ = null;
    }

    /// <summary>Field number for the "num_entries" field.</summary>
    public const int NumEntriesFieldNumber = 2;
    private readonly static int NumEntriesDefaultValue = 0;

    private int numEntries_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NumEntries {
      get { if ((_hasBits0 & 1) != 0) { return numEntries_; } else { return NumEntriesDefaultValue; } }
      set {
        _hasBits0 |= 1;
        numEntries_ = value;
      }
    }
    /// <summary>Gets whether the "num_entries" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasNumEntries {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "num_entries" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearNumEntries() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "userDataFixedSize" field.</summary>
    public const int UserDataFixedSizeFieldNumber = 3;
    private readonly static bool UserDataFixedSizeDefaultValue = false;

    private bool userDataFixedSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UserDataFixedSize {
      get { if ((_hasBits0 & 2) != 0) { return userDataFixedSize_; } else { return UserDataFixedSizeDefaultValue; } }
      set {
        _hasBits0 |= 2;
        userDataFixedSize_ = value;
      }
    }
    /// <summary>Gets whether the "userDataFixedSize" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasUserDataFixedSize {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "userDataFixedSize" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearUserDataFixedSize() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "userDataSize" field.</summary>
    public const int UserDataSizeFieldNumber = 4;
    private readonly static int UserDataSizeDefaultValue = 0;

    private int userDataSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserDataSize {
      get { if ((_hasBits0 & 4) != 0) { return userDataSize_; } else { return UserDataSizeDefaultValue; } }
      set {
        _hasBits0 |= 4;
        userDataSize_ = value;
      }
    }
    /// <summary>Gets whether the "userDataSize" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasUserDataSize {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "userDataSize" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearUserDataSize() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "userDataSizeBits" field.</summary>
    public const int UserDataSizeBitsFieldNumber = 5;
    private readonly static int UserDataSizeBitsDefaultValue = 0;

    private int userDataSizeBits_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserDataSizeBits {
      // UserDataSizeBits uses bit value 8. Each property's bit must be unique within _hasBits0, or
      // setting one field would mark another as present.
      get { if ((_hasBits0 & 8) != 0) { return userDataSizeBits_; } else { return UserDataSizeBitsDefaultValue; } }
      set {
        _hasBits0 |= 8;
        userDataSizeBits_ = value;
      }
    }
    /// <summary>Gets whether the "userDataSizeBits" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasUserDataSizeBits {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "userDataSizeBits" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearUserDataSizeBits() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "flags" field.</summary>
    public const int FlagsFieldNumber = 6;
    private readonly static int FlagsDefaultValue = 0;

    private int flags_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Flags {
      // Flags is kept as a plain int; no flag values are interpreted here.
      get { if ((_hasBits0 & 16) != 0) { return flags_; } else { return FlagsDefaultValue; } }
      set {
        _hasBits0 |= 16;
        flags_ = value;
      }
    }
    /// <summary>Gets whether the "flags" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasFlags {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "flags" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearFlags() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "string_data" field.</summary>
    public const int StringDataFieldNumber = 7;
    private readonly static pb::ByteString StringDataDefaultValue = pb::ByteString.Empty;

    private pb::ByteString stringData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString StringData {
      // StringData holds the table bytes as received; this class neither decompresses them nor
      // checks them against DataCompressed.
      get { return stringData_ ?? StringDataDefaultValue; }
      set {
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

    /// <summary>Field number for the "data_compressed" field.</summary>
    public const int DataCompressedFieldNumber = 9;
    /// <summary>
    /// Field numbers jump from 7 to 9 here. A field 8 on the wire has no case in InternalMergeFrom
    /// and ends up in the unknown fields.
    /// </summary>
    private readonly static bool DataCompressedDefaultValue = false;

    private bool dataCompressed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DataCompressed {
      get { if ((_hasBits0 & 32) != 0) { return dataCompressed_; } else { return DataCompressedDefaultValue; } }
      set {
        _hasBits0 |= 32;
        dataCompressed_ = value;
      }
    }
    /// <summary>Gets whether the "data_compressed" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasDataCompressed {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "data_compressed" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearDataCompressed() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "using_varint_bitcounts" field.</summary>
    public const int UsingVarintBitcountsFieldNumber = 10;
    private readonly static bool UsingVarintBitcountsDefaultValue = false;

    private bool usingVarintBitcounts_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UsingVarintBitcounts {
      get { if ((_hasBits0 & 64) != 0) { return usingVarintBitcounts_; } else { return UsingVarintBitcountsDefaultValue; } }
      set {
        _hasBits0 |= 64;
        usingVarintBitcounts_ = value;
      }
    }
    /// <summary>Gets whether the "using_varint_bitcounts" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasUsingVarintBitcounts {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "using_varint_bitcounts" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearUsingVarintBitcounts() {
      _hasBits0 &= ~64;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CSVCMsg_CreateStringTable);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSVCMsg_CreateStringTable other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each field is compared through its getter in declaration order, stopping at the first
      // mismatch; unknown fields are compared last.
      if (Name != other.Name) return false;
      if (NumEntries != other.NumEntries) return false;
      if (UserDataFixedSize != other.UserDataFixedSize) return false;
      if (UserDataSize != other.UserDataSize) return false;
      if (UserDataSizeBits != other.UserDataSizeBits) return false;
      if (Flags != other.Flags) return false;
      if (StringData != other.StringData) return false;
      if (DataCompressed != other.DataCompressed) return false;
      if (UsingVarintBitcounts != other.UsingVarintBitcounts) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Uses the same XOR scheme as the other class, covering each present field and the unknown
      // set.
      int hash = 1;
      if (HasName) hash ^= Name.GetHashCode();
      if (HasNumEntries) hash ^= NumEntries.GetHashCode();
      if (HasUserDataFixedSize) hash ^= UserDataFixedSize.GetHashCode();
      if (HasUserDataSize) hash ^= UserDataSize.GetHashCode();
      if (HasUserDataSizeBits) hash ^= UserDataSizeBits.GetHashCode();
      if (HasFlags) hash ^= Flags.GetHashCode();
      if (HasStringData) hash ^= StringData.GetHashCode();
      if (HasDataCompressed) hash ^= DataCompressed.GetHashCode();
      if (HasUsingVarintBitcounts) hash ^= UsingVarintBitcounts.GetHashCode();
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
      // Tags for this message are 10 for name (1 times 8 plus 2, length-delimited), then 16, 24,
      // 32, 40 and 48 for fields 2 to 6 as varints. String_data takes 58 (7 times 8 plus 2), and
      // fields 9 and 10 take 72 and 80 as varints.
      if (HasName) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (HasNumEntries) {
        output.WriteRawTag(16);
        output.WriteInt32(NumEntries);
      }
      if (HasUserDataFixedSize) {
        output.WriteRawTag(24);
        output.WriteBool(UserDataFixedSize);
      }
      if (HasUserDataSize) {
        output.WriteRawTag(32);
        output.WriteInt32(UserDataSize);
      }
      if (HasUserDataSizeBits) {
        output.WriteRawTag(40);
        output.WriteInt32(UserDataSizeBits);
      }
      if (HasFlags) {
        output.WriteRawTag(48);
        output.WriteInt32(Flags);
      }
      if (HasStringData) {
        output.WriteRawTag(58);
        output.WriteBytes(StringData);
      }
      if (HasDataCompressed) {
        output.WriteRawTag(72);
        output.WriteBool(DataCompressed);
      }
      if (HasUsingVarintBitcounts) {
        output.WriteRawTag(80);
        output.WriteBool(UsingVarintBitcounts);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasName) {
        // ComputeStringSize counts the UTF-8 bytes plus their length prefix, so a 10-character
        // ASCII name costs 1 + 1 + 10 = 12.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (HasNumEntries) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumEntries);
      }
      if (HasUserDataFixedSize) {
        size += 1 + 1;
      }
      if (HasUserDataSize) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserDataSize);
      }
      if (HasUserDataSizeBits) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserDataSizeBits);
      }
      if (HasFlags) {
        // Flags is encoded as int32, so a value with the top bit set is negative and costs 1 + 10
        // = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Flags);
      }
      if (HasStringData) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(StringData);
      }
      if (HasDataCompressed) {
        // Each present bool adds exactly 2 bytes, tag and value.
        size += 1 + 1;
      }
      if (HasUsingVarintBitcounts) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSVCMsg_CreateStringTable other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Present fields of other replace this message's values one by one, and presence bits follow
      // through the setters. Absent fields of other never clear anything here.
      if (other.HasName) {
        Name = other.Name;
      }
      if (other.HasNumEntries) {
        NumEntries = other.NumEntries;
      }
      if (other.HasUserDataFixedSize) {
        UserDataFixedSize = other.UserDataFixedSize;
      }
      if (other.HasUserDataSize) {
        UserDataSize = other.UserDataSize;
      }
      if (other.HasUserDataSizeBits) {
        UserDataSizeBits = other.UserDataSizeBits;
      }
      if (other.HasFlags) {
        Flags = other.Flags;
      }
      if (other.HasStringData) {
        StringData = other.StringData;
      }
      if (other.HasDataCompressed) {
        DataCompressed = other.DataCompressed;
      }
      if (other.HasUsingVarintBitcounts) {
        UsingVarintBitcounts = other.UsingVarintBitcounts;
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
      // Same loop as the other class: reads tags until ReadTag gives 0, and a repeated field
      // overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unlisted tags, including field 8 and known fields with a mismatched wire type, are
            // kept as unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 16: {
            NumEntries = input.ReadInt32();
            break;
          }
          case 24: {
            UserDataFixedSize = input.ReadBool();
            break;
          }
          case 32: {
            UserDataSize = input.ReadInt32();
            break;
          }
          case 40: {
            UserDataSizeBits = input.ReadInt32();
            break;
          }
          case 48: {
            Flags = input.ReadInt32();
            break;
          }
          case 58: {
            // The payload is stored exactly as read; nothing here decompresses it, whatever
            // DataCompressed says.
            StringData = input.ReadBytes();
            break;
          }
          case 72: {
            DataCompressed = input.ReadBool();
            break;
          }
          case 80: {
            UsingVarintBitcounts = input.ReadBool();
            break;
          }
        }
      }
    }

}

#endregion
