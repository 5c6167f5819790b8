/*
 * Holds one chunk of voice audio as a protobuf message and converts it between object form and the
 * binary wire format. A single bit mask tracks which scalar fields are set. The byte payload
 * counts as absent when it is null, and the offsets list always exists but may be empty. Getters
 * return a default when a field is unset. Writing walks the set fields in field-number order and
 * appends any unknown fields last, and CalculateSize must count exactly the same bytes. Parsing
 * loops over tags and sends each to its field, so a scalar seen twice keeps the last value and
 * unrecognized fields are kept for re-writing.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
#region Messages
public sealed class CMsgVoiceAudio : pb::IMessage<CMsgVoiceAudio>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory supplies a fresh empty message, so each parse starts from no set
    /// fields.
    /// </summary>
    private static readonly pb::MessageParser<CMsgVoiceAudio> _parser = new pb::MessageParser<CMsgVoiceAudio>(() => new CMsgVoiceAudio());
    /// <summary>
    /// Fields read from the wire whose tags this type does not handle; null until one is seen, then
    /// written back out after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Presence bits for the scalar fields: 1 format, 2 sequence_bytes, 4 section_number, 8
    /// sample_rate, 16 uncompressed_sample_offset, 32 num_packets, 64 voice_level. voice_data has
    /// no bit and counts as present when non-null, and packet_offsets has none at all.
    /// </summary>
    private int _hasBits0;
    public static pb::MessageParser<CMsgVoiceAudio> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::NetmessagesReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CMsgVoiceAudio() {
    }

    /// <summary>
    /// Presence bits are copied along with the values, so a clone gives the same Has* answers. The
    /// ByteString is shared because ByteString is immutable, while the offsets list is cloned so
    /// that adding to one copy leaves the other unchanged.
    /// </summary>
    public CMsgVoiceAudio(CMsgVoiceAudio other) : this() {
      _hasBits0 = other._hasBits0;
      format_ = other.format_;
      voiceData_ = other.voiceData_;
      sequenceBytes_ = other.sequenceBytes_;
      sectionNumber_ = other.sectionNumber_;
      sampleRate_ = other.sampleRate_;
      uncompressedSampleOffset_ = other.uncompressedSampleOffset_;
      numPackets_ = other.numPackets_;
      packetOffsets_ = other.packetOffsets_.Clone();
      voiceLevel_ = other.voiceLevel_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CMsgVoiceAudio Clone() {
      return new CMsgVoiceAudio(this);
    }

    /// <summary>Field number for the "format" field.</summary>
    public const int FormatFieldNumber = 1;
    private static readonly global::VoiceDataFormat_t FormatDefaultValue = global::VoiceDataFormat_t.VoicedataFormatSteam;

    private global::VoiceDataFormat_t format_;
    public global::VoiceDataFormat_t Format {
      // An unset field reads as VoicedataFormatSteam while HasFormat stays false, so only
      // HasFormat tells an absent value from an explicit VoicedataFormatSteam.
      get { if ((_hasBits0 & 1) != 0) { return format_; } else { return FormatDefaultValue; } }
      set {
        _hasBits0 |= 1;
        format_ = value;
      }
    }
    /// <summary>Gets whether the "format" field is set</summary>
    public bool HasFormat {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "format" field</summary>
    public void ClearFormat() {
      // Only the presence bit is cleared; format_ keeps its old value, but the getter hides it and
      // writing skips it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "voice_data" field.</summary>
    public const int VoiceDataFieldNumber = 2;
    private static readonly pb::ByteString VoiceDataDefaultValue = pb::ByteString.Empty;

    private pb::ByteString voiceData_;
    public pb::ByteString VoiceData {
      // An absent payload reads as empty bytes, so this getter never returns null.
      get { return voiceData_ ?? VoiceDataDefaultValue; }
      set {
        // Null is rejected here; ClearVoiceData is the way to make the field absent. Assigning
        // empty bytes still marks the field present.
        voiceData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "voice_data" field is set</summary>
    public bool HasVoiceData {
      get { return voiceData_ != null; }
    }
    /// <summary>Clears the value of the "voice_data" field</summary>
    public void ClearVoiceData() {
      voiceData_ = null;
    }

    /// <summary>Field number for the "sequence_bytes" field.</summary>
    public const int SequenceBytesFieldNumber = 3;
    private static readonly int SequenceBytesDefaultValue = 0;

    private int sequenceBytes_;
    public int SequenceBytes {
      get { if ((_hasBits0 & 2) != 0) { return sequenceBytes_; } else { return SequenceBytesDefaultValue; } }
      set {
        _hasBits0 |= 2;
        sequenceBytes_ = value;
      }
    }
    /// <summary>Gets whether the "sequence_bytes" field is set</summary>
    public bool HasSequenceBytes {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "sequence_bytes" field</summary>
    public void ClearSequenceBytes() {
      // As with the other Clear methods, the stored value is left in place and only the presence
      // bit is dropped.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "section_number" field.</summary>
    public const int SectionNumberFieldNumber = 4;
    private static readonly uint SectionNumberDefaultValue = 0;

    private uint sectionNumber_;
    public uint SectionNumber {
      get { if ((_hasBits0 & 4) != 0) { return sectionNumber_; } else { return SectionNumberDefaultValue; } }
      set {
        _hasBits0 |= 4;
        sectionNumber_ = value;
      }
    }
    /// <summary>Gets whether the "section_number" field is set</summary>
    public bool HasSectionNumber {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "section_number" field</summary>
    public void ClearSectionNumber() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "sample_rate" field.</summary>
    public const int SampleRateFieldNumber = 5;
    private static readonly uint SampleRateDefaultValue = 0;

    private uint sampleRate_;
    public uint SampleRate {
      get { if ((_hasBits0 & 8) != 0) { return sampleRate_; } else { return SampleRateDefaultValue; } }
      set {
        _hasBits0 |= 8;
        sampleRate_ = value;
      }
    }
    /// <summary>Gets whether the "sample_rate" field is set</summary>
    public bool HasSampleRate {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "sample_rate" field</summary>
    public void ClearSampleRate() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "uncompressed_sample_offset" field.</summary>
    public const int UncompressedSampleOffsetFieldNumber = 6;
    private static readonly uint UncompressedSampleOffsetDefaultValue = 0;

    private uint uncompressedSampleOffset_;
    public uint UncompressedSampleOffset {
      get { if ((_hasBits0 & 16) != 0) { return uncompressedSampleOffset_; } else { return UncompressedSampleOffsetDefaultValue; } }
      set {
        _hasBits0 |= 16;
        uncompressedSampleOffset_ = value;
      }
    }
    /// <summary>Gets whether the "uncompressed_sample_offset" field is set</summary>
    public bool HasUncompressedSampleOffset {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "uncompressed_sample_offset" field</summary>
    public void ClearUncompressedSampleOffset() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "num_packets" field.</summary>
    public const int NumPacketsFieldNumber = 7;
    private static readonly uint NumPacketsDefaultValue = 0;

    private uint numPackets_;
    public uint NumPackets {
      get { if ((_hasBits0 & 32) != 0) { return numPackets_; } else { return NumPacketsDefaultValue; } }
      set {
        _hasBits0 |= 32;
        numPackets_ = value;
      }
    }
    /// <summary>Gets whether the "num_packets" field is set</summary>
    public bool HasNumPackets {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "num_packets" field</summary>
    public void ClearNumPackets() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "packet_offsets" field.</summary>
    public const int PacketOffsetsFieldNumber = 8;
    /// <summary>
    /// Codec for tag 66, which is field 8 with wire type 2. The offsets are therefore written
    /// packed: one tag, one length, then each value as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_packetOffsets_codec
        = pb::FieldCodec.ForUInt32(66);
    /// <summary>
    /// Readonly and never null; callers change the list in place, and an empty list adds nothing to
    /// the output.
    /// </summary>
    private readonly pbc::RepeatedField<uint> packetOffsets_ = new pbc::RepeatedField<uint>();
    public pbc::RepeatedField<uint> PacketOffsets {
      get { return packetOffsets_; }
    }

    /// <summary>Field number for the "voice_level" field.</summary>
    public const int VoiceLevelFieldNumber = 9;
    private static readonly float VoiceLevelDefaultValue = 0F;

    private float voiceLevel_;
    public float VoiceLevel {
      get { if ((_hasBits0 & 64) != 0) { return voiceLevel_; } else { return VoiceLevelDefaultValue; } }
      set {
        _hasBits0 |= 64;
        voiceLevel_ = value;
      }
    }
    /// <summary>Gets whether the "voice_level" field is set</summary>
    public bool HasVoiceLevel {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "voice_level" field</summary>
    public void ClearVoiceLevel() {
      _hasBits0 &= ~64;
    }

    public override bool Equals(object other) {
      return Equals(other as CMsgVoiceAudio);
    }

    /// <summary>
    /// Compares through the getters, so unset fields compare as their defaults, and the offsets
    /// lists must match element by element in order.
    /// </summary>
    public bool Equals(CMsgVoiceAudio other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Format != other.Format) return false;
      if (VoiceData != other.VoiceData) return false;
      if (SequenceBytes != other.SequenceBytes) return false;
      if (SectionNumber != other.SectionNumber) return false;
      if (SampleRate != other.SampleRate) return false;
      if (UncompressedSampleOffset != other.UncompressedSampleOffset) return false;
      if (NumPackets != other.NumPackets) return false;
      if(!packetOffsets_.Equals(other.packetOffsets_)) return false;
      // VoiceLevel is compared by bit pattern, so two NaNs with identical bits count as equal
      // while 0.0 and -0.0 do not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(VoiceLevel, other.VoiceLevel)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Mixes in each set field by XOR, and the offsets list always.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (HasFormat) hash ^= Format.GetHashCode();
      if (HasVoiceData) hash ^= VoiceData.GetHashCode();
      if (HasSequenceBytes) hash ^= SequenceBytes.GetHashCode();
      if (HasSectionNumber) hash ^= SectionNumber.GetHashCode();
      if (HasSampleRate) hash ^= SampleRate.GetHashCode();
      if (HasUncompressedSampleOffset) hash ^= UncompressedSampleOffset.GetHashCode();
      if (HasNumPackets) hash ^= NumPackets.GetHashCode();
      hash ^= packetOffsets_.GetHashCode();
      if (HasVoiceLevel) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(VoiceLevel);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Produces JSON-style text for diagnostics, not wire bytes.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type. For example, 8 is
    /// field 1 as a varint, 18 is field 2 length-prefixed, and 77 is field 9 as a 4-byte float
    /// (9*8+5). Any change here must be matched in CalculateSize.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasFormat) {
        output.WriteRawTag(8);
        // The enum goes out as its int value in varint form.
        output.WriteEnum((int) Format);
      }
      if (HasVoiceData) {
        output.WriteRawTag(18);
        output.WriteBytes(VoiceData);
      }
      if (HasSequenceBytes) {
        output.WriteRawTag(24);
        // An int32 is written as a varint, so a negative SequenceBytes takes ten bytes.
        output.WriteInt32(SequenceBytes);
      }
      if (HasSectionNumber) {
        output.WriteRawTag(32);
        output.WriteUInt32(SectionNumber);
      }
      if (HasSampleRate) {
        output.WriteRawTag(40);
        output.WriteUInt32(SampleRate);
      }
      if (HasUncompressedSampleOffset) {
        output.WriteRawTag(48);
        output.WriteUInt32(UncompressedSampleOffset);
      }
      if (HasNumPackets) {
        output.WriteRawTag(56);
        output.WriteUInt32(NumPackets);
      }
      // Writes nothing for an empty list, otherwise one packed record.
      packetOffsets_.WriteTo(ref output, _repeated_packetOffsets_codec);
      if (HasVoiceLevel) {
        output.WriteRawTag(77);
        output.WriteFloat(VoiceLevel);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Each set scalar costs one tag byte plus its value, since field numbers 1 to 9 all fit in a
    /// one-byte tag. For example, a SampleRate of 48000 needs a three-byte varint (it is at least
    /// 16384 and below 2097152), so it adds 4 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (HasFormat) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Format);
      }
      if (HasVoiceData) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(VoiceData);
      }
      if (HasSequenceBytes) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SequenceBytes);
      }
      if (HasSectionNumber) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SectionNumber);
      }
      if (HasSampleRate) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SampleRate);
      }
      if (HasUncompressedSampleOffset) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UncompressedSampleOffset);
      }
      if (HasNumPackets) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NumPackets);
      }
      size += packetOffsets_.CalculateSize(_repeated_packetOffsets_codec);
      if (HasVoiceLevel) {
        // A float is always 4 bytes after its one-byte tag, whatever its value.
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overwrites only the fields that are set on other, so unset fields there never reset ours.
    /// Offsets are appended rather than replaced, so merging the same message twice doubles the
    /// list. A null other changes nothing.
    /// </summary>
    public void MergeFrom(CMsgVoiceAudio other) {
      if (other == null) {
        return;
      }
      if (other.HasFormat) {
        Format = other.Format;
      }
      if (other.HasVoiceData) {
        VoiceData = other.VoiceData;
      }
      if (other.HasSequenceBytes) {
        SequenceBytes = other.SequenceBytes;
      }
      if (other.HasSectionNumber) {
        SectionNumber = other.SectionNumber;
      }
      if (other.HasSampleRate) {
        SampleRate = other.SampleRate;
      }
      if (other.HasUncompressedSampleOffset) {
        UncompressedSampleOffset = other.UncompressedSampleOffset;
      }
      if (other.HasNumPackets) {
        NumPackets = other.NumPackets;
      }
      packetOffsets_.Add(other.packetOffsets_);
      if (other.HasVoiceLevel) {
        VoiceLevel = other.VoiceLevel;
      }
      // Unknown fields from both messages are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input or of the current nested message.
    /// A scalar that appears again overwrites the earlier value, and an unhandled tag is stored in
    /// _unknownFields instead of causing an error.
    /// </summary>
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The raw int is cast with no range check, so a number outside the enum is kept as it
            // is.
            Format = (global::VoiceDataFormat_t) input.ReadEnum();
            break;
          }
          case 18: {
            VoiceData = input.ReadBytes();
            break;
          }
          case 24: {
            SequenceBytes = input.ReadInt32();
            break;
          }
          case 32: {
            SectionNumber = input.ReadUInt32();
            break;
          }
          case 40: {
            SampleRate = input.ReadUInt32();
            break;
          }
          case 48: {
            UncompressedSampleOffset = input.ReadUInt32();
            break;
          }
          case 56: {
            NumPackets = input.ReadUInt32();
            break;
          }
          // Field 8 may arrive packed (66, a length-prefixed run) or as single varints (64). Both
          // forms add to the list, so several runs are joined in order.
          case 66:
          case 64: {
            packetOffsets_.AddEntriesFrom(ref input, _repeated_packetOffsets_codec);
            break;
          }
          case 77: {
            // Reads exactly 4 bytes, matching the 1 + 4 counted in CalculateSize.
            VoiceLevel = input.ReadFloat();
            break;
          }
        }
      }
    }
}

#endregion
