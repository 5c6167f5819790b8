/*
 * Holds a batch of sound events as a two-level wire-format message: an outer message with one
 * optional flag and a list of nested entries, each entry carrying up to nineteen optional scalar
 * fields. Every optional field keeps its value in a backing field and its presence in one bit of a
 * private integer, so getters fall back to a default when the bit is clear and writers emit only
 * fields whose bit is set. Parsing runs a tag loop that sends each known tag to its setter and
 * keeps every other tag in an unknown-field set. Writing, sizing, merging, copying and comparing
 * all carry that set along. CalculateSize and the write method must agree byte for byte, because
 * each nested entry is written behind a length prefix taken from its CalculateSize.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Outer message: field 1 is the optional reliable_sound flag and field 2 the repeated list of
/// sounddata_t entries. Implementing IBufferMessage lets the library use the span-based write and
/// parse paths below.
/// </summary>
public sealed class CSVCMsg_Sounds : pb::IMessage<CSVCMsg_Sounds>
    , pb::IBufferMessage
{
    /// <summary>
    /// Holds fields read with tags this class does not recognise. It stays null until one is seen
    /// and is written back out, so re-serialising keeps them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the outer message; only bit value 1 is used, marking reliable_sound as
    /// set.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSVCMsg_Sounds> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the message list of the file-level descriptor,
      // so this index must follow that list's order.
      get { return global::NetmessagesReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_Sounds() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_Sounds(CSVCMsg_Sounds other) : this() {
      // Copying the presence bits along with the values keeps Has* and the getters on the copy
      // answering exactly as on the source.
      _hasBits0 = other._hasBits0;
      reliableSound_ = other.reliableSound_;
      // Clone gives the copy its own list, so adding or removing entries on one message leaves the
      // other's list unchanged.
      sounds_ = other.sounds_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_Sounds Clone() {
      return new CSVCMsg_Sounds(this);
    }

    /// <summary>Field number for the "reliable_sound" field.</summary>
    public const int ReliableSoundFieldNumber = 1;
    /// <summary>
    /// Value the getter returns while the presence bit is clear.
    /// </summary>
    private static readonly bool ReliableSoundDefaultValue = false;

    private bool reliableSound_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ReliableSound {
      // Reading while unset yields false without touching reliableSound_, so a value left behind
      // by ClearReliableSound is hidden rather than erased.
      get { if ((_hasBits0 & 1) != 0) { return reliableSound_; } else { return ReliableSoundDefaultValue; } }
      set {
        // Any assignment, even of false, marks the field present, so it will then be written,
        // counted in CalculateSize and included in the hash.
        _hasBits0 |= 1;
        reliableSound_ = value;
      }
    }
    /// <summary>Gets whether the "reliable_sound" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasReliableSound {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "reliable_sound" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearReliableSound() {
      // Clears only the presence bit; the old value stays in reliableSound_ but is no longer read,
      // written or hashed.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// One sound event. Bit values 1 through 262144 of _hasBits0 mark fields 1 through 19 in
      /// order, so field n uses bit 1 &lt;&lt; (n - 1): field 19 gives 1 &lt;&lt; 18 = 262144.
      /// </summary>
      public sealed class sounddata_t : pb::IMessage<sounddata_t>
          , pb::IBufferMessage {
        private static readonly pb::MessageParser<sounddata_t> _parser = new pb::MessageParser<sounddata_t>(() => new sounddata_t());
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Presence bits for the nineteen fields of this entry, independent of the outer message's
        /// bits.
        /// </summary>
        private int _hasBits0;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<sounddata_t> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // This entry's descriptor is the first nested type of the outer message's descriptor.
          get { return global::CSVCMsg_Sounds.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public sounddata_t() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public sounddata_t(sounddata_t other) : this() {
          // Copies the presence bits together with every backing field, including values hidden by
          // a Clear call, so the copy behaves identically.
          _hasBits0 = other._hasBits0;
          originX_ = other.originX_;
          originY_ = other.originY_;
          originZ_ = other.originZ_;
          volume_ = other.volume_;
          delayValue_ = other.delayValue_;
          sequenceNumber_ = other.sequenceNumber_;
          entityIndex_ = other.entityIndex_;
          channel_ = other.channel_;
          pitch_ = other.pitch_;
          flags_ = other.flags_;
          soundNum_ = other.soundNum_;
          soundNumHandle_ = other.soundNumHandle_;
          speakerEntity_ = other.speakerEntity_;
          randomSeed_ = other.randomSeed_;
          soundLevel_ = other.soundLevel_;
          isSentence_ = other.isSentence_;
          isAmbient_ = other.isAmbient_;
          guid_ = other.guid_;
          soundResourceId_ = other.soundResourceId_;
          // Unknown fields go through the library's clone, so the copy writes them out too.
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public sounddata_t Clone() {
          return new sounddata_t(this);
        }

        /// <summary>Field number for the "origin_x" field.</summary>
        public const int OriginXFieldNumber = 1;
        private static readonly int OriginXDefaultValue = 0;

        private int originX_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int OriginX {
          // An unset coordinate reads as 0, the same as an explicit 0; only HasOriginX tells them
          // apart.
          get { if ((_hasBits0 & 1) != 0) { return originX_; } else { return OriginXDefaultValue; } }
          set {
            _hasBits0 |= 1;
            originX_ = value;
          }
        }
        /// <summary>Gets whether the "origin_x" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasOriginX {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "origin_x" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearOriginX() {
          _hasBits0 &= ~1;
        }

        /// <summary>Field number for the "origin_y" field.</summary>
        public const int OriginYFieldNumber = 2;
        private static readonly int OriginYDefaultValue = 0;

        private int originY_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int OriginY {
          get { if ((_hasBits0 & 2) != 0) { return originY_; } else { return OriginYDefaultValue; } }
          set {
            _hasBits0 |= 2;
            originY_ = value;
          }
        }
        /// <summary>Gets whether the "origin_y" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasOriginY {
          get { return (_hasBits0 & 2) != 0; }
        }
        /// <summary>Clears the value of the "origin_y" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearOriginY() {
          _hasBits0 &= ~2;
        }

        /// <summary>Field number for the "origin_z" field.</summary>
        public const int OriginZFieldNumber = 3;
        private static readonly int OriginZDefaultValue = 0;

        private int originZ_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int OriginZ {
          get { if ((_hasBits0 & 4) != 0) { return originZ_; } else { return OriginZDefaultValue; } }
          set {
            _hasBits0 |= 4;
            originZ_ = value;
          }
        }
        /// <summary>Gets whether the "origin_z" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasOriginZ {
          get { return (_hasBits0 & 4) != 0; }
        }
        /// <summary>Clears the value of the "origin_z" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearOriginZ() {
          _hasBits0 &= ~4;
        }

        /// <summary>Field number for the "volume" field.</summary>
        public const int VolumeFieldNumber = 4;
        private static readonly uint VolumeDefaultValue = 0;

        private uint volume_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Volume {
          // Volume is unsigned and sent as a plain varint, so values up to 127 take one byte.
          get { if ((_hasBits0 & 8) != 0) { return volume_; } else { return VolumeDefaultValue; } }
          set {
            _hasBits0 |= 8;
            volume_ = value;
          }
        }
        /// <summary>Gets whether the "volume" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasVolume {
          get { return (_hasBits0 & 8) != 0; }
        }
        /// <summary>Clears the value of the "volume" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearVolume() {
          _hasBits0 &= ~8;
        }

        /// <summary>Field number for the "delay_value" field.</summary>
        public const int DelayValueFieldNumber = 5;
        private static readonly float DelayValueDefaultValue = 0F;

        private float delayValue_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float DelayValue {
          // The delay is a float and always travels as a fixed four-byte value, whatever its
          // magnitude.
          get { if ((_hasBits0 & 16) != 0) { return delayValue_; } else { return DelayValueDefaultValue; } }
          set {
            _hasBits0 |= 16;
            delayValue_ = value;
          }
        }
        /// <summary>Gets whether the "delay_value" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasDelayValue {
          get { return (_hasBits0 & 16) != 0; }
        }
        /// <summary>Clears the value of the "delay_value" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearDelayValue() {
          _hasBits0 &= ~16;
        }

        /// <summary>Field number for the "sequence_number" field.</summary>
        public const int SequenceNumberFieldNumber = 6;
        private static readonly int SequenceNumberDefaultValue = 0;

        private int sequenceNumber_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SequenceNumber {
          get { if ((_hasBits0 & 32) != 0) { return sequenceNumber_; } else { return SequenceNumberDefaultValue; } }
          set {
            _hasBits0 |= 32;
            sequenceNumber_ = value;
          }
        }
        /// <summary>Gets whether the "sequence_number" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasSequenceNumber {
          get { return (_hasBits0 & 32) != 0; }
        }
        /// <summary>Clears the value of the "sequence_number" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearSequenceNumber() {
          _hasBits0 &= ~32;
        }

        /// <summary>Field number for the "entity_index" field.</summary>
        public const int EntityIndexFieldNumber = 7;
        /// <summary>
        /// Unlike the other fields, an unset entity index reads as -1 rather than 0. Code testing
        /// for -1 therefore cannot tell an absent index from one explicitly set to -1 without
        /// HasEntityIndex.
        /// </summary>
        private static readonly int EntityIndexDefaultValue = -1;

        private int entityIndex_;
        /// <summary>
        /// INVALID_ENTITY_REFERENCE == 0xFFFFFFFF when unsigned
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int EntityIndex {
          get { if ((_hasBits0 & 64) != 0) { return entityIndex_; } else { return EntityIndexDefaultValue; } }
          set {
            _hasBits0 |= 64;
            entityIndex_ = value;
          }
        }
        /// <summary>Gets whether the "entity_index" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasEntityIndex {
          get { return (_hasBits0 & 64) != 0; }
        }
        /// <summary>Clears the value of the "entity_index" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearEntityIndex() {
          _hasBits0 &= ~64;
        }

        /// <summary>Field number for the "channel" field.</summary>
        public const int ChannelFieldNumber = 8;
        private static readonly int ChannelDefaultValue = 0;

        private int channel_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Channel {
          get { if ((_hasBits0 & 128) != 0) { return channel_; } else { return ChannelDefaultValue; } }
          set {
            _hasBits0 |= 128;
            channel_ = value;
          }
        }
        /// <summary>Gets whether the "channel" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasChannel {
          get { return (_hasBits0 & 128) != 0; }
        }
        /// <summary>Clears the value of the "channel" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearChannel() {
          _hasBits0 &= ~128;
        }

        /// <summary>Field number for the "pitch" field.</summary>
        public const int PitchFieldNumber = 9;
        private static readonly int PitchDefaultValue = 0;

        private int pitch_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Pitch {
          get { if ((_hasBits0 & 256) != 0) { return pitch_; } else { return PitchDefaultValue; } }
          set {
            _hasBits0 |= 256;
            pitch_ = value;
          }
        }
        /// <summary>Gets whether the "pitch" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasPitch {
          get { return (_hasBits0 & 256) != 0; }
        }
        /// <summary>Clears the value of the "pitch" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearPitch() {
          _hasBits0 &= ~256;
        }

        /// <summary>Field number for the "flags" field.</summary>
        public const int FlagsFieldNumber = 10;
        private static readonly int FlagsDefaultValue = 0;

        private int flags_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Flags {
          get { if ((_hasBits0 & 512) != 0) { return flags_; } else { return FlagsDefaultValue; } }
          set {
            _hasBits0 |= 512;
            flags_ = value;
          }
        }
        /// <summary>Gets whether the "flags" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasFlags {
          get { return (_hasBits0 & 512) != 0; }
        }
        /// <summary>Clears the value of the "flags" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearFlags() {
          _hasBits0 &= ~512;
        }

        /// <summary>Field number for the "sound_num" field.</summary>
        public const int SoundNumFieldNumber = 11;
        private static readonly uint SoundNumDefaultValue = 0;

        private uint soundNum_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint SoundNum {
          get { if ((_hasBits0 & 1024) != 0) { return soundNum_; } else { return SoundNumDefaultValue; } }
          set {
            _hasBits0 |= 1024;
            soundNum_ = value;
          }
        }
        /// <summary>Gets whether the "sound_num" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasSoundNum {
          get { return (_hasBits0 & 1024) != 0; }
        }
        /// <summary>Clears the value of the "sound_num" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearSoundNum() {
          _hasBits0 &= ~1024;
        }

        /// <summary>Field number for the "sound_num_handle" field.</summary>
        public const int SoundNumHandleFieldNumber = 12;
        private static readonly uint SoundNumHandleDefaultValue = 0;

        private uint soundNumHandle_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint SoundNumHandle {
          // SoundNumHandle is the one 32-bit field sent as fixed four bytes rather than as a
          // varint, so its size never depends on its value.
          get { if ((_hasBits0 & 2048) != 0) { return soundNumHandle_; } else { return SoundNumHandleDefaultValue; } }
          set {
            _hasBits0 |= 2048;
            soundNumHandle_ = value;
          }
        }
        /// <summary>Gets whether the "sound_num_handle" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasSoundNumHandle {
          get { return (_hasBits0 & 2048) != 0; }
        }
        /// <summary>Clears the value of the "sound_num_handle" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearSoundNumHandle() {
          _hasBits0 &= ~2048;
        }

        /// <summary>Field number for the "speaker_entity" field.</summary>
        public const int SpeakerEntityFieldNumber = 13;
        private static readonly int SpeakerEntityDefaultValue = 0;

        private int speakerEntity_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SpeakerEntity {
          get { if ((_hasBits0 & 4096) != 0) { return speakerEntity_; } else { return SpeakerEntityDefaultValue; } }
          set {
            _hasBits0 |= 4096;
            speakerEntity_ = value;
          }
        }
        /// <summary>Gets whether the "speaker_entity" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasSpeakerEntity {
          get { return (_hasBits0 & 4096) != 0; }
        }
        /// <summary>Clears the value of the "speaker_entity" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearSpeakerEntity() {
          _hasBits0 &= ~4096;
        }

        /// <summary>Field number for the "random_seed" field.</summary>
        public const int RandomSeedFieldNumber = 14;
        private static readonly int RandomSeedDefaultValue = 0;

        private int randomSeed_;
        /// <summary>
        /// 32 bit random seed
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int RandomSeed {
          // Sent as an int32 varint, so a seed with the top bit set, like any negative int32,
          // costs ten bytes on the wire.
          get { if ((_hasBits0 & 8192) != 0) { return randomSeed_; } else { return RandomSeedDefaultValue; } }
          set {
            _hasBits0 |= 8192;
            randomSeed_ = value;
          }
        }
        /// <summary>Gets whether the "random_seed" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasRandomSeed {
          get { return (_hasBits0 & 8192) != 0; }
        }
        /// <summary>Clears the value of the "random_seed" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearRandomSeed() {
          _hasBits0 &= ~8192;
        }

        /// <summary>Field number for the "sound_level" field.</summary>
        public const int SoundLevelFieldNumber = 15;
        private static readonly int SoundLevelDefaultValue = 0;

        private int soundLevel_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SoundLevel {
          get { if ((_hasBits0 & 16384) != 0) { return soundLevel_; } else { return SoundLevelDefaultValue; } }
          set {
            _hasBits0 |= 16384;
            soundLevel_ = value;
          }
        }
        /// <summary>Gets whether the "sound_level" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasSoundLevel {
          get { return (_hasBits0 & 16384) != 0; }
        }
        /// <summary>Clears the value of the "sound_level" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearSoundLevel() {
          _hasBits0 &= ~16384;
        }

        /// <summary>Field number for the "is_sentence" field.</summary>
        public const int IsSentenceFieldNumber = 16;
        private static readonly bool IsSentenceDefaultValue = false;

        private bool isSentence_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsSentence {
          // Like every bool here, it reads as false when unset, and an explicit false still counts
          // as present.
          get { if ((_hasBits0 & 32768) != 0) { return isSentence_; } else { return IsSentenceDefaultValue; } }
          set {
            _hasBits0 |= 32768;
            isSentence_ = value;
          }
        }
        /// <summary>Gets whether the "is_sentence" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasIsSentence {
          get { return (_hasBits0 & 32768) != 0; }
        }
        /// <summary>Clears the value of the "is_sentence" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearIsSentence() {
          _hasBits0 &= ~32768;
        }

        /// <summary>Field number for the "is_ambient" field.</summary>
        public const int IsAmbientFieldNumber = 17;
        private static readonly bool IsAmbientDefaultValue = false;

        private bool isAmbient_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsAmbient {
          get { if ((_hasBits0 & 65536) != 0) { return isAmbient_; } else { return IsAmbientDefaultValue; } }
          set {
            _hasBits0 |= 65536;
            isAmbient_ = value;
          }
        }
        /// <summary>Gets whether the "is_ambient" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasIsAmbient {
          get { return (_hasBits0 & 65536) != 0; }
        }
        /// <summary>Clears the value of the "is_ambient" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearIsAmbient() {
          _hasBits0 &= ~65536;
        }

        /// <summary>Field number for the "guid" field.</summary>
        public const int GuidFieldNumber = 18;
        private static readonly uint GuidDefaultValue = 0;

        private uint guid_;
        /// <summary>
        /// 32 bit ent guid
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Guid {
          // Unsigned varint: values up to 127 take one byte, so the field then takes three bytes
          // with its two-byte tag.
          get { if ((_hasBits0 & 131072) != 0) { return guid_; } else { return GuidDefaultValue; } }
          set {
            _hasBits0 |= 131072;
            guid_ = value;
          }
        }
        /// <summary>Gets whether the "guid" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasGuid {
          get { return (_hasBits0 & 131072) != 0; }
        }
        /// <summary>Clears the value of the "guid" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearGuid() {
          _hasBits0 &= ~131072;
        }

        /// <summary>Field number for the "sound_resource_id" field.</summary>
        public const int SoundResourceIdFieldNumber = 19;
        private static readonly ulong SoundResourceIdDefaultValue = 0UL;

        private ulong soundResourceId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong SoundResourceId {
          // Always eight bytes on the wire, as fixed64, regardless of value.
          get { if ((_hasBits0 & 262144) != 0) { return soundResourceId_; } else { return SoundResourceIdDefaultValue; } }
          set {
            _hasBits0 |= 262144;
            soundResourceId_ = value;
          }
        }
        /// <summary>Gets whether the "sound_resource_id" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasSoundResourceId {
          get { return (_hasBits0 & 262144) != 0; }
        }
        /// <summary>Clears the value of the "sound_resource_id" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearSoundResourceId() {
          _hasBits0 &= ~262144;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          // Any object that is not a sounddata_t, including null, becomes null through the as cast
          // and so compares unequal.
          return Equals(other as sounddata_t);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(sounddata_t other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          // The same instance short-circuits the field-by-field check.
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Fields are compared through their getters, so an unset field and one explicitly set to
          // its default compare equal; an unset EntityIndex equals an explicit -1.
          if (OriginX != other.OriginX) return false;
          if (OriginY != other.OriginY) return false;
          if (OriginZ != other.OriginZ) return false;
          if (Volume != other.Volume) return false;
          // The float is compared by its bit pattern, so two NaNs with identical bits are equal,
          // while 0.0 and -0.0 are not.
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(DelayValue, other.DelayValue)) return false;
          if (SequenceNumber != other.SequenceNumber) return false;
          if (EntityIndex != other.EntityIndex) return false;
          if (Channel != other.Channel) return false;
          if (Pitch != other.Pitch) return false;
          if (Flags != other.Flags) return false;
          if (SoundNum != other.SoundNum) return false;
          if (SoundNumHandle != other.SoundNumHandle) return false;
          if (SpeakerEntity != other.SpeakerEntity) return false;
          if (RandomSeed != other.RandomSeed) return false;
          if (SoundLevel != other.SoundLevel) return false;
          if (IsSentence != other.IsSentence) return false;
          if (IsAmbient != other.IsAmbient) return false;
          if (Guid != other.Guid) return false;
          if (SoundResourceId != other.SoundResourceId) return false;
          // Unknown fields must match too; the static object.Equals accepts null on either side
          // and treats two nulls as equal.
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Starts from 1 and XORs in the hash of each field whose presence bit is set, so unset
          // fields contribute nothing.
          int hash = 1;
          if (HasOriginX) hash ^= OriginX.GetHashCode();
          if (HasOriginY) hash ^= OriginY.GetHashCode();
          if (HasOriginZ) hash ^= OriginZ.GetHashCode();
          if (HasVolume) hash ^= Volume.GetHashCode();
          // Hashed by bit pattern, to stay consistent with the bitwise float comparison in Equals.
          if (HasDelayValue) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(DelayValue);
          if (HasSequenceNumber) hash ^= SequenceNumber.GetHashCode();
          if (HasEntityIndex) hash ^= EntityIndex.GetHashCode();
          if (HasChannel) hash ^= Channel.GetHashCode();
          if (HasPitch) hash ^= Pitch.GetHashCode();
          if (HasFlags) hash ^= Flags.GetHashCode();
          if (HasSoundNum) hash ^= SoundNum.GetHashCode();
          if (HasSoundNumHandle) hash ^= SoundNumHandle.GetHashCode();
          if (HasSpeakerEntity) hash ^= SpeakerEntity.GetHashCode();
          if (HasRandomSeed) hash ^= RandomSeed.GetHashCode();
          if (HasSoundLevel) hash ^= SoundLevel.GetHashCode();
          if (HasIsSentence) hash ^= IsSentence.GetHashCode();
          if (HasIsAmbient) hash ^= IsAmbient.GetHashCode();
          if (HasGuid) hash ^= Guid.GetHashCode();
          if (HasSoundResourceId) hash ^= SoundResourceId.GetHashCode();
          // Unknown fields contribute only when at least one was read.
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          // The text form is the library's diagnostic JSON rendering of the message.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Delegates to the span-based InternalWriteTo below through the library's write context.
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Fields are written in ascending field-number order, each only when its presence bit is
          // set. Each tag byte is the field number shifted left by three, ORed with the wire type:
          // field 1 as a varint gives 8.
          if (HasOriginX) {
            output.WriteRawTag(8);
            // Zigzag encoding keeps small negative coordinates short: -3 maps to 5 and takes one
            // byte, so the field costs two bytes with its tag.
            output.WriteSInt32(OriginX);
          }
          if (HasOriginY) {
            output.WriteRawTag(16);
            output.WriteSInt32(OriginY);
          }
          if (HasOriginZ) {
            output.WriteRawTag(24);
            output.WriteSInt32(OriginZ);
          }
          if (HasVolume) {
            output.WriteRawTag(32);
            output.WriteUInt32(Volume);
          }
          if (HasDelayValue) {
            // Tag 45 is 5 << 3 | 5, wire type 5 being fixed 32-bit, so the float follows as
            // exactly four bytes.
            output.WriteRawTag(45);
            output.WriteFloat(DelayValue);
          }
          if (HasSequenceNumber) {
            output.WriteRawTag(48);
            output.WriteInt32(SequenceNumber);
          }
          if (HasEntityIndex) {
            // Written as a plain int32 varint, so -1 is sign-extended to ten bytes, giving eleven
            // bytes with the tag.
            output.WriteRawTag(56);
            output.WriteInt32(EntityIndex);
          }
          if (HasChannel) {
            output.WriteRawTag(64);
            output.WriteInt32(Channel);
          }
          if (HasPitch) {
            output.WriteRawTag(72);
            output.WriteInt32(Pitch);
          }
          if (HasFlags) {
            output.WriteRawTag(80);
            output.WriteInt32(Flags);
          }
          if (HasSoundNum) {
            output.WriteRawTag(88);
            output.WriteUInt32(SoundNum);
          }
          if (HasSoundNumHandle) {
            // Tag 101 is 12 << 3 | 5, matching the fixed four-byte write that follows.
            output.WriteRawTag(101);
            output.WriteFixed32(SoundNumHandle);
          }
          if (HasSpeakerEntity) {
            output.WriteRawTag(104);
            output.WriteInt32(SpeakerEntity);
          }
          if (HasRandomSeed) {
            output.WriteRawTag(112);
            output.WriteInt32(RandomSeed);
          }
          if (HasSoundLevel) {
            output.WriteRawTag(120);
            output.WriteInt32(SoundLevel);
          }
          if (HasIsSentence) {
            // Field numbers from 16 up need a two-byte tag: 16 << 3 = 128, which as a varint is
            // the bytes 128 and 1.
            output.WriteRawTag(128, 1);
            output.WriteBool(IsSentence);
          }
          if (HasIsAmbient) {
            output.WriteRawTag(136, 1);
            output.WriteBool(IsAmbient);
          }
          if (HasGuid) {
            output.WriteRawTag(144, 1);
            output.WriteUInt32(Guid);
          }
          if (HasSoundResourceId) {
            // Tag 153 is 19 << 3 | 1, wire type 1 being fixed 64-bit, sent as the two varint bytes
            // 153 and 1.
            output.WriteRawTag(153, 1);
            output.WriteFixed64(SoundResourceId);
          }
          // Unknown fields are appended after all known ones, so their position among the known
          // fields in the input is not kept.
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // Sums the tag and value bytes for the same fields InternalWriteTo writes. Any change to
          // one method needs the same change in the other, or the length prefix written for this
          // entry will not match its bytes.
          int size = 0;
          if (HasOriginX) {
            // One tag byte plus the length of the zigzag varint.
            size += 1 + pb::CodedOutputStream.ComputeSInt32Size(OriginX);
          }
          if (HasOriginY) {
            size += 1 + pb::CodedOutputStream.ComputeSInt32Size(OriginY);
          }
          if (HasOriginZ) {
            size += 1 + pb::CodedOutputStream.ComputeSInt32Size(OriginZ);
          }
          if (HasVolume) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Volume);
          }
          if (HasDelayValue) {
            // One tag byte plus a fixed four-byte float.
            size += 1 + 4;
          }
          if (HasSequenceNumber) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(SequenceNumber);
          }
          if (HasEntityIndex) {
            // For -1 this adds 1 + 10 = 11 bytes, matching the sign-extended write.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(EntityIndex);
          }
          if (HasChannel) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Channel);
          }
          if (HasPitch) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pitch);
          }
          if (HasFlags) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Flags);
          }
          if (HasSoundNum) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SoundNum);
          }
          if (HasSoundNumHandle) {
            // One tag byte plus the fixed four bytes of SoundNumHandle.
            size += 1 + 4;
          }
          if (HasSpeakerEntity) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpeakerEntity);
          }
          if (HasRandomSeed) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomSeed);
          }
          if (HasSoundLevel) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(SoundLevel);
          }
          if (HasIsSentence) {
            // Two tag bytes plus one byte for the bool value.
            size += 2 + 1;
          }
          if (HasIsAmbient) {
            size += 2 + 1;
          }
          if (HasGuid) {
            // Example: Guid = 300 needs a two-byte varint, so the field adds 2 + 2 = 4 bytes.
            size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Guid);
          }
          if (HasSoundResourceId) {
            // Two tag bytes plus the fixed eight-byte value.
            size += 2 + 8;
          }
          if (_unknownFields != null) {
            // Unknown fields add their own encoded size, tags included.
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(sounddata_t other) {
          // Merging from null leaves this entry unchanged.
          if (other == null) {
            return;
          }
          // Only fields present in other overwrite this entry's values. Fields other lacks keep
          // their current value and presence here.
          if (other.HasOriginX) {
            OriginX = other.OriginX;
          }
          if (other.HasOriginY) {
            OriginY = other.OriginY;
          }
          if (other.HasOriginZ) {
            OriginZ = other.OriginZ;
          }
          if (other.HasVolume) {
            Volume = other.Volume;
          }
          if (other.HasDelayValue) {
            DelayValue = other.DelayValue;
          }
          if (other.HasSequenceNumber) {
            SequenceNumber = other.SequenceNumber;
          }
          if (other.HasEntityIndex) {
            EntityIndex = other.EntityIndex;
          }
          if (other.HasChannel) {
            Channel = other.Channel;
          }
          if (other.HasPitch) {
            Pitch = other.Pitch;
          }
          if (other.HasFlags) {
            Flags = other.Flags;
          }
          if (other.HasSoundNum) {
            SoundNum = other.SoundNum;
          }
          if (other.HasSoundNumHandle) {
            SoundNumHandle = other.SoundNumHandle;
          }
          if (other.HasSpeakerEntity) {
            SpeakerEntity = other.SpeakerEntity;
          }
          if (other.HasRandomSeed) {
            RandomSeed = other.RandomSeed;
          }
          if (other.HasSoundLevel) {
            SoundLevel = other.SoundLevel;
          }
          if (other.HasIsSentence) {
            IsSentence = other.IsSentence;
          }
          if (other.HasIsAmbient) {
            IsAmbient = other.IsAmbient;
          }
          if (other.HasGuid) {
            Guid = other.Guid;
          }
          if (other.HasSoundResourceId) {
            SoundResourceId = other.SoundResourceId;
          }
          // Unknown fields from other are added to this entry's set.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          // Delegates to InternalMergeFrom through the library's parse context. Reading into an
          // existing entry merges into it rather than replacing it.
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
          // nested entry, which ends the loop.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              // Any tag not listed, including a known field number arriving with a different wire
              // type, is stored as an unknown field rather than rejected.
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                // Each setter marks its field present; if a tag repeats, the last value read wins.
                OriginX = input.ReadSInt32();
                break;
              }
              case 16: {
                OriginY = input.ReadSInt32();
                break;
              }
              case 24: {
                OriginZ = input.ReadSInt32();
                break;
              }
              case 32: {
                Volume = input.ReadUInt32();
                break;
              }
              // Case labels are whole tags, so 45 matches field 5 only when it is sent as fixed
              // 32-bit.
              case 45: {
                DelayValue = input.ReadFloat();
                break;
              }
              case 48: {
                SequenceNumber = input.ReadInt32();
                break;
              }
              case 56: {
                EntityIndex = input.ReadInt32();
                break;
              }
              case 64: {
                Channel = input.ReadInt32();
                break;
              }
              case 72: {
                Pitch = input.ReadInt32();
                break;
              }
              case 80: {
                Flags = input.ReadInt32();
                break;
              }
              case 88: {
                SoundNum = input.ReadUInt32();
                break;
              }
              case 101: {
                SoundNumHandle = input.ReadFixed32();
                break;
              }
              case 104: {
                SpeakerEntity = input.ReadInt32();
                break;
              }
              case 112: {
                RandomSeed = input.ReadInt32();
                break;
              }
              case 120: {
                SoundLevel = input.ReadInt32();
                break;
              }
              // Two-byte tags from field 16 on arrive here as their decoded varint values, 128
              // through 153.
              case 128: {
                IsSentence = input.ReadBool();
                break;
              }
              case 136: {
                IsAmbient = input.ReadBool();
                break;
              }
              case 144: {
                Guid = input.ReadUInt32();
                break;
              }
              case 153: {
                SoundResourceId = input.ReadFixed64();
                break;
              }
            }
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<Types.sounddata_t> Sounds {
      // There is only a getter, so the list itself cannot be replaced; callers add, remove or
      // clear entries on the returned list.
      get { return sounds_; }
    }

    /// <summary>
    /// The factory creates an empty message for the parser to fill.
    /// </summary>
    private static readonly pb::MessageParser<CSVCMsg_Sounds> _parser = new pb::MessageParser<CSVCMsg_Sounds>(() => new CSVCMsg_Sounds());
    /// <summary>
    /// Starts empty and is readonly, so Sounds is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::CSVCMsg_Sounds.Types.sounddata_t> sounds_ = new pbc::RepeatedField<global::CSVCMsg_Sounds.Types.sounddata_t>();
    /// <summary>Field number for the "sounds" field.</summary>
    public const int SoundsFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 with wire type 2, tag 18 = 2 &lt;&lt; 3 | 2. Each entry is written as a
    /// length-prefixed nested message and parsed with sounddata_t.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::CSVCMsg_Sounds.Types.sounddata_t> _repeated_sounds_codec
        = pb::FieldCodec.ForMessage(18, global::CSVCMsg_Sounds.Types.sounddata_t.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Non-matching types and null become null through the cast and compare unequal.
      return Equals(other as CSVCMsg_Sounds);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSVCMsg_Sounds other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared through the getter, so an unset flag and an explicit false match.
      if (ReliableSound != other.ReliableSound) return false;
      // List equality compares entries pairwise in order using sounddata_t.Equals, so the same
      // events in a different order make the messages unequal.
      if(!sounds_.Equals(other.sounds_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a set flag contributes to the hash.
      if (HasReliableSound) hash ^= ReliableSound.GetHashCode();
      // The list's hash is always included, even when the list is empty.
      hash ^= sounds_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // The text form is the library's diagnostic JSON rendering, nested entries included.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Delegates to the span-based InternalWriteTo below through the library's write context.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasReliableSound) {
        // Field 1 as a varint bool: tag 8 = 1 << 3 | 0.
        output.WriteRawTag(8);
        output.WriteBool(ReliableSound);
      }
      // Each entry is written with tag 18, then its CalculateSize as the length prefix, then its
      // own bytes; an empty list writes nothing.
      sounds_.WriteTo(ref output, _repeated_sounds_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors InternalWriteTo for the outer message, so any change to one needs the same change
      // in the other.
      int size = 0;
      if (HasReliableSound) {
        // One tag byte plus one byte for the bool.
        size += 1 + 1;
      }
      // Each entry adds one tag byte, the varint length of its size, and the size itself: an entry
      // of 10 bytes adds 1 + 1 + 10 = 12.
      size += sounds_.CalculateSize(_repeated_sounds_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSVCMsg_Sounds other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.HasReliableSound) {
        ReliableSound = other.ReliableSound;
      }
      // Entries from other are appended after this message's own entries; none are matched against
      // or replace existing ones.
      sounds_.Add(other.sounds_);
      // Unknown fields from other are added to this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reading into an existing message appends to Sounds, and overwrites ReliableSound only if
      // the input carries it.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A zero tag marks the end of the input, or of this message when it is itself nested.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are kept, so writing the message again reproduces them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // A repeated tag 8 overwrites the earlier value.
            ReliableSound = input.ReadBool();
            break;
          }
          case 18: {
            // Each tag 18 carries one length-prefixed entry, which is parsed and appended in
            // stream order.
            sounds_.AddEntriesFrom(ref input, _repeated_sounds_codec);
            break;
          }
        }
      }
    }
}
#endregion

#endregion Designer generated code
