/*
 * Defines four Protocol Buffers message classes: an audio parameter change, voice masks, an empty
 * state request and a rumble command. Each can copy, compare, merge and encode itself. Optional
 * scalar fields record presence in a private bit mask, so a getter returns the default while its
 * bit is off and encoding skips that field. Writing goes through WriteTo, which hands the message
 * to the library and comes back to InternalWriteTo. Reading goes through MergeFrom or Parser,
 * which come back to InternalMergeFrom, and CalculateSize mirrors InternalWriteTo field for field.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class CUserMessageAudioParameter : pb::IMessage<CUserMessageAudioParameter>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory builds a fresh empty message for each parse, so Parser.ParseFrom
    /// never reuses or alters an existing instance.
    /// </summary>
    private static readonly pb::MessageParser<CUserMessageAudioParameter> _parser = new pb::MessageParser<CUserMessageAudioParameter>(() => new CUserMessageAudioParameter());
    /// <summary>
    /// Holds fields read under tags this class does not handle; stays null until one arrives, and
    /// every method checks for null before touching it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits: 1 for parameter_type, 2 for name_hash_code, 4 for value, 8 for int_value; a
    /// field counts as set only while its bit is on, whatever its backing field holds.
    /// </summary>
    private int _hasBits0;
    public static pb::MessageParser<CUserMessageAudioParameter> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the file's message list, so this index has to
      // follow the order of messages in the schema.
      get { return UsermessagesReflection.Descriptor.MessageTypes[17]; }
    }

    /// <summary>
    /// Explicit interface property so code holding a plain IMessage reaches the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CUserMessageAudioParameter() {
    }

    /// <summary>
    /// Copies the presence bits along with the backing fields, so the copy reports the same Has
    /// values; unknown fields go through UnknownFieldSet.Clone.
    /// </summary>
    public CUserMessageAudioParameter(CUserMessageAudioParameter other) : this() {
      _hasBits0 = other._hasBits0;
      parameterType_ = other.parameterType_;
      nameHashCode_ = other.nameHashCode_;
      value_ = other.value_;
      intValue_ = other.intValue_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns a separate instance built by the copy constructor, so setting fields on the clone
    /// leaves this message as it was.
    /// </summary>
    public CUserMessageAudioParameter Clone() {
      return new CUserMessageAudioParameter(this);
    }

    /// <summary>Field number for the "parameter_type" field.</summary>
    public const int ParameterTypeFieldNumber = 1;
    private static readonly uint ParameterTypeDefaultValue = 0;

    private uint parameterType_;
    public uint ParameterType {
      get { if ((_hasBits0 & 1) != 0) { return parameterType_; } else { return ParameterTypeDefaultValue; } }
      set {
        // Any assignment, even of 0, turns the bit on, so an explicit zero is still written to the
        // wire and makes HasParameterType true.
        _hasBits0 |= 1;
        parameterType_ = value;
      }
    }
    /// <summary>Gets whether the "parameter_type" field is set</summary>
    public bool HasParameterType {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "parameter_type" field</summary>
    public void ClearParameterType() {
      // Only the bit is cleared; parameterType_ keeps its old number, which the getter, encoder,
      // hash and merge all ignore from then on.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "name_hash_code" field.</summary>
    public const int NameHashCodeFieldNumber = 2;
    private static readonly uint NameHashCodeDefaultValue = 0U;

    private uint nameHashCode_;
    public uint NameHashCode {
      get { if ((_hasBits0 & 2) != 0) { return nameHashCode_; } else { return NameHashCodeDefaultValue; } }
      set {
        _hasBits0 |= 2;
        nameHashCode_ = value;
      }
    }
    /// <summary>Gets whether the "name_hash_code" field is set</summary>
    public bool HasNameHashCode {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "name_hash_code" field</summary>
    public void ClearNameHashCode() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 3;
    private static readonly float ValueDefaultValue = 0F;

    private float value_;
    public float Value {
      get { if ((_hasBits0 & 4) != 0) { return value_; } else { return ValueDefaultValue; } }
      set {
        _hasBits0 |= 4;
        value_ = value;
      }
    }
    /// <summary>Gets whether the "value" field is set</summary>
    public bool HasValue {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "value" field</summary>
    public void ClearValue() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "int_value" field.</summary>
    public const int IntValueFieldNumber = 4;
    private static readonly uint IntValueDefaultValue = 0U;

    private uint intValue_;
    public uint IntValue {
      get { if ((_hasBits0 & 8) != 0) { return intValue_; } else { return IntValueDefaultValue; } }
      set {
        _hasBits0 |= 8;
        intValue_ = value;
      }
    }
    /// <summary>Gets whether the "int_value" field is set</summary>
    public bool HasIntValue {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "int_value" field</summary>
    public void ClearIntValue() {
      _hasBits0 &= ~8;
    }

    public override bool Equals(object other) {
      return Equals(other as CUserMessageAudioParameter);
    }

    public bool Equals(CUserMessageAudioParameter other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison goes through the getters, so an unset field and a field set to 0 compare equal
      // here.
      if (ParameterType != other.ParameterType) return false;
      if (NameHashCode != other.NameHashCode) return false;
      // Floats are compared by bit pattern, so two NaNs with identical bits are equal while 0.0
      // and -0.0 are not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Value, other.Value)) return false;
      if (IntValue != other.IntValue) return false;
      // Unknown fields take part in equality: two messages with equal known fields still differ if
      // one carries an extra unrecognised tag.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields whose bits are on, then the unknown fields when
      // present.
      int hash = 1;
      if (HasParameterType) hash ^= ParameterType.GetHashCode();
      if (HasNameHashCode) hash ^= NameHashCode.GetHashCode();
      if (HasValue) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Value);
      if (HasIntValue) hash ^= IntValue.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      // Renders the current field values as JSON text for diagnostics.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the message to the library, which calls back into InternalWriteTo with a write
      // context over the stream.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes fields in ascending field number, each only when its bit is on, then appends the
    /// unknown fields, so a message read and written again keeps tags it does not recognise.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasParameterType) {
        // A tag byte is the field number shifted left by three plus the wire type: 8 is field 1 as
        // a varint (1<<3 | 0).
        output.WriteRawTag(8);
        output.WriteUInt32(ParameterType);
      }
      if (HasNameHashCode) {
        output.WriteRawTag(16);
        output.WriteUInt32(NameHashCode);
      }
      if (HasValue) {
        // 29 is field 3 with wire type 5 (3<<3 | 5 = 29), a fixed four-byte float, which is why
        // CalculateSize counts 1 + 4 for it.
        output.WriteRawTag(29);
        output.WriteFloat(Value);
      }
      if (HasIntValue) {
        // 32 is field 4 as a varint (4<<3 | 0).
        output.WriteRawTag(32);
        output.WriteUInt32(IntValue);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must agree byte for byte with InternalWriteTo, because the library sizes buffers and length
    /// prefixes from it. Each present field costs one tag byte plus its value; ParameterType 300
    /// takes 1 + 2 = 3 bytes, since 300 needs two varint bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (HasParameterType) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ParameterType);
      }
      if (HasNameHashCode) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NameHashCode);
      }
      if (HasValue) {
        size += 1 + 4;
      }
      if (HasIntValue) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(IntValue);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields set in other, so fields set here that other leaves unset keep their
    /// values; a null other changes nothing.
    /// </summary>
    public void MergeFrom(CUserMessageAudioParameter other) {
      if (other == null) {
        return;
      }
      if (other.HasParameterType) {
        ParameterType = other.ParameterType;
      }
      if (other.HasNameHashCode) {
        NameHashCode = other.NameHashCode;
      }
      if (other.HasValue) {
        Value = other.Value;
      }
      if (other.HasIntValue) {
        IntValue = other.IntValue;
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      // Delegates to the library, which calls InternalMergeFrom; values read are merged into the
      // existing ones, with no reset first.
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the message's bytes, which ends the loop; when a field
      // number repeats, the later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number sent with another wire
            // type, is stored as an unknown field instead of failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            ParameterType = input.ReadUInt32();
            break;
          }
          case 16: {
            NameHashCode = input.ReadUInt32();
            break;
          }
          case 29: {
            // Reads four little-endian bytes, matching wire type 5 of tag 29.
            Value = input.ReadFloat();
            break;
          }
          case 32: {
            IntValue = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }
  public sealed partial class CUserMessageVoiceMask : pb::IMessage<CUserMessageVoiceMask>
    , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CUserMessageVoiceMask> _parser = new pb::MessageParser<CUserMessageVoiceMask>(() => new CUserMessageVoiceMask());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Only bit 1 is used, for mod_enable; the repeated fields need no bit because an empty list
    /// means absent.
    /// </summary>
    private int _hasBits0;
    public static pb::MessageParser<CUserMessageVoiceMask> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return UsermessagesReflection.Descriptor.MessageTypes[18]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CUserMessageVoiceMask() {
    }

    public CUserMessageVoiceMask(CUserMessageVoiceMask other) : this() {
      _hasBits0 = other._hasBits0;
      // The lists are cloned, not shared, so adding to a copy's masks leaves the source lists
      // unchanged.
      gamerulesMasks_ = other.gamerulesMasks_.Clone();
      banMasks_ = other.banMasks_.Clone();
      modEnable_ = other.modEnable_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CUserMessageVoiceMask Clone() {
      return new CUserMessageVoiceMask(this);
    }

    /// <summary>Field number for the "gamerules_masks" field.</summary>
    public const int GamerulesMasksFieldNumber = 1;
    /// <summary>
    /// The codec's tag 8 is field 1 as a varint, so on write each mask gets its own tag and value
    /// rather than one packed block.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_gamerulesMasks_codec
        = pb::FieldCodec.ForUInt32(8);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers can change the contents but never
    /// replace the list or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<uint> gamerulesMasks_ = new pbc::RepeatedField<uint>();
    public pbc::RepeatedField<uint> GamerulesMasks {
      get { return gamerulesMasks_; }
    }

    /// <summary>Field number for the "ban_masks" field.</summary>
    public const int BanMasksFieldNumber = 2;
    private static readonly pb::FieldCodec<uint> _repeated_banMasks_codec
        = pb::FieldCodec.ForUInt32(16);
    private readonly pbc::RepeatedField<uint> banMasks_ = new pbc::RepeatedField<uint>();
    public pbc::RepeatedField<uint> BanMasks {
      get { return banMasks_; }
    }

    /// <summary>Field number for the "mod_enable" field.</summary>
    public const int ModEnableFieldNumber = 3;
    private static readonly bool ModEnableDefaultValue = false;

    private bool modEnable_;
    public bool ModEnable {
      get { if ((_hasBits0 & 1) != 0) { return modEnable_; } else { return ModEnableDefaultValue; } }
      set {
        _hasBits0 |= 1;
        modEnable_ = value;
      }
    }
    /// <summary>Gets whether the "mod_enable" field is set</summary>
    public bool HasModEnable {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "mod_enable" field</summary>
    public void ClearModEnable() {
      _hasBits0 &= ~1;
    }

    public override bool Equals(object other) {
      return Equals(other as CUserMessageVoiceMask);
    }

    public bool Equals(CUserMessageVoiceMask other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and elements in order, so [1, 2] and [2, 1] differ.
      if(!gamerulesMasks_.Equals(other.gamerulesMasks_)) return false;
      if(!banMasks_.Equals(other.banMasks_)) return false;
      if (ModEnable != other.ModEnable) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Lists are hashed even when empty, unlike the optional bool, which is hashed only when its
      // bit is on.
      hash ^= gamerulesMasks_.GetHashCode();
      hash ^= banMasks_.GetHashCode();
      if (HasModEnable) hash ^= ModEnable.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // An empty list writes nothing; gamerules masks [1, 300] come out as 08 01 08 AC 02, five
      // bytes.
      gamerulesMasks_.WriteTo(ref output, _repeated_gamerulesMasks_codec);
      banMasks_.WriteTo(ref output, _repeated_banMasks_codec);
      if (HasModEnable) {
        // 24 is field 3 as a varint (3<<3), and a bool always takes one byte, hence 1 + 1 in
        // CalculateSize.
        output.WriteRawTag(24);
        output.WriteBool(ModEnable);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // The codec counts each element with its own tag, so these totals match the unpacked form
      // that InternalWriteTo produces.
      size += gamerulesMasks_.CalculateSize(_repeated_gamerulesMasks_codec);
      size += banMasks_.CalculateSize(_repeated_banMasks_codec);
      if (HasModEnable) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CUserMessageVoiceMask other) {
      if (other == null) {
        return;
      }
      // Lists are appended, not replaced: merging [5] into [5] gives [5, 5], with no removal of
      // duplicates.
      gamerulesMasks_.Add(other.gamerulesMasks_);
      banMasks_.Add(other.banMasks_);
      if (other.HasModEnable) {
        ModEnable = other.ModEnable;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 10 is field 1 with wire type 2, a packed length-delimited block, and 8 is a single
          // varint; both reach AddEntriesFrom, which reads either form.
          case 10:
          case 8: {
            gamerulesMasks_.AddEntriesFrom(ref input, _repeated_gamerulesMasks_codec);
            break;
          }
          // Likewise 18 is the packed form and 16 the single-value form of field 2.
          case 18:
          case 16: {
            banMasks_.AddEntriesFrom(ref input, _repeated_banMasks_codec);
            break;
          }
          case 24: {
            ModEnable = input.ReadBool();
            break;
          }
        }
      }
    }

  }
  public sealed partial class CUserMessageRequestState : pb::IMessage<CUserMessageRequestState>
    , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CUserMessageRequestState> _parser = new pb::MessageParser<CUserMessageRequestState>(() => new CUserMessageRequestState());
    /// <summary>
    /// With no declared fields, every tag read lands here, so this set is the message's whole
    /// content.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CUserMessageRequestState> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return UsermessagesReflection.Descriptor.MessageTypes[19]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CUserMessageRequestState() {
    }

    /// <summary>
    /// Copying reduces to cloning the unknown fields, the only state this class holds.
    /// </summary>
    public CUserMessageRequestState(CUserMessageRequestState other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CUserMessageRequestState Clone() {
      return new CUserMessageRequestState(this);
    }

    public override bool Equals(object other) {
      return Equals(other as CUserMessageRequestState);
    }

    public bool Equals(CUserMessageRequestState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal exactly when their unknown fields match; two empty messages are
      // equal because both sets are null.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// An empty message encodes as zero bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CUserMessageRequestState other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Only the default branch exists, so every field is kept as read and written back by
      // InternalWriteTo.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }

  }
  public sealed partial class CUserMessageRumble : pb::IMessage<CUserMessageRumble>
    , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CUserMessageRumble> _parser = new pb::MessageParser<CUserMessageRumble>(() => new CUserMessageRumble());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bits 1, 2 and 4 mark index, data and flags as set.
    /// </summary>
    private int _hasBits0;
    public static pb::MessageParser<CUserMessageRumble> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return UsermessagesReflection.Descriptor.MessageTypes[20]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CUserMessageRumble() {
    }

    public CUserMessageRumble(CUserMessageRumble other) : this() {
      _hasBits0 = other._hasBits0;
      index_ = other.index_;
      data_ = other.data_;
      flags_ = other.flags_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CUserMessageRumble Clone() {
      return new CUserMessageRumble(this);
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 1;
    private static readonly int IndexDefaultValue = 0;

    private int index_;
    public int Index {
      // The field is a signed int32; a negative value sets the bit like any other.
      get { if ((_hasBits0 & 1) != 0) { return index_; } else { return IndexDefaultValue; } }
      set {
        _hasBits0 |= 1;
        index_ = value;
      }
    }
    /// <summary>Gets whether the "index" field is set</summary>
    public bool HasIndex {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "index" field</summary>
    public void ClearIndex() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 2;
    private static readonly int DataDefaultValue = 0;

    private int data_;
    public int Data {
      get { if ((_hasBits0 & 2) != 0) { return data_; } else { return DataDefaultValue; } }
      set {
        _hasBits0 |= 2;
        data_ = value;
      }
    }
    /// <summary>Gets whether the "data" field is set</summary>
    public bool HasData {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "data" field</summary>
    public void ClearData() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "flags" field.</summary>
    public const int FlagsFieldNumber = 3;
    private static readonly int FlagsDefaultValue = 0;

    private int flags_;
    public int Flags {
      get { if ((_hasBits0 & 4) != 0) { return flags_; } else { return FlagsDefaultValue; } }
      set {
        _hasBits0 |= 4;
        flags_ = value;
      }
    }
    /// <summary>Gets whether the "flags" field is set</summary>
    public bool HasFlags {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "flags" field</summary>
    public void ClearFlags() {
      _hasBits0 &= ~4;
    }

    public override bool Equals(object other) {
      return Equals(other as CUserMessageRumble);
    }

    public bool Equals(CUserMessageRumble other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // As in the audio message, unset fields read as 0 here, so an unset Index equals an Index
      // set to 0.
      if (Index != other.Index) return false;
      if (Data != other.Data) return false;
      if (Flags != other.Flags) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (HasIndex) hash ^= Index.GetHashCode();
      if (HasData) hash ^= Data.GetHashCode();
      if (HasFlags) hash ^= Flags.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasIndex) {
        output.WriteRawTag(8);
        // WriteInt32 sign-extends negative numbers to ten-byte varints, so Index = -1 takes 11
        // bytes with its tag.
        output.WriteInt32(Index);
      }
      if (HasData) {
        output.WriteRawTag(16);
        output.WriteInt32(Data);
      }
      if (HasFlags) {
        output.WriteRawTag(24);
        output.WriteInt32(Flags);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must track InternalWriteTo; ComputeInt32Size returns 10 for any negative value, matching
    /// that sign extension, and 1 for values 0 to 127.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (HasIndex) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (HasData) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Data);
      }
      if (HasFlags) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Flags);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Scalars are overwritten only when set in other; nothing is appended, unlike the repeated
    /// masks of CUserMessageVoiceMask.
    /// </summary>
    public void MergeFrom(CUserMessageRumble other) {
      if (other == null) {
        return;
      }
      if (other.HasIndex) {
        Index = other.Index;
      }
      if (other.HasData) {
        Data = other.Data;
      }
      if (other.HasFlags) {
        Flags = other.Flags;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // 8, 16 and 24 are fields 1 to 3 as varints; any other tag, such as 13 for a fixed32 on
      // field 1, goes to the unknown set.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // ReadInt32 keeps the low 32 bits of the varint, so a ten-byte negative reads back as
            // the same value.
            Index = input.ReadInt32();
            break;
          }
          case 16: {
            Data = input.ReadInt32();
            break;
          }
          case 24: {
            Flags = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
#endregion

#endregion Designer generated code
