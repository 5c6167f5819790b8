/*
 * Wraps one voice audio message together with a fixed-width 64-bit Xuid and a tick, and reads and
 * writes them in protobuf form. Audio is a nested CMsgVoiceAudio with no presence bit: null means
 * absent, and writing, sizing, hashing and equality all check for null. Copying deep-clones the
 * nested audio. Merging and parsing both fold new audio into the existing nested instance instead
 * of replacing it.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
#region Messages
public sealed class CCLCMsg_VoiceData : pb::IMessage<CCLCMsg_VoiceData>
    , pb::IBufferMessage
{
    private static readonly pb::MessageParser<CCLCMsg_VoiceData> _parser = new pb::MessageParser<CCLCMsg_VoiceData>(() => new CCLCMsg_VoiceData());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Bit 1 marks Xuid and bit 2 marks Tick; Audio is tracked by null instead.
    /// </summary>
    private int _hasBits0;
    public static pb::MessageParser<CCLCMsg_VoiceData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::NetmessagesReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CCLCMsg_VoiceData() {
    }

    public CCLCMsg_VoiceData(CCLCMsg_VoiceData other) : this() {
      _hasBits0 = other._hasBits0;
      // The nested audio is deep-cloned, so later edits to the copy leave the source unchanged.
      audio_ = other.audio_ != null ? other.audio_.Clone() : null;
      xuid_ = other.xuid_;
      tick_ = other.tick_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CCLCMsg_VoiceData Clone() {
      return new CCLCMsg_VoiceData(this);
    }

    /// <summary>Field number for the "audio" field.</summary>
    public const int AudioFieldNumber = 1;
    private global::CMsgVoiceAudio audio_;
    public global::CMsgVoiceAudio Audio {
      // Returns null when the field is unset, and assigning null clears it.
      get { return audio_; }
      set {
        audio_ = value;
      }
    }

    /// <summary>Field number for the "xuid" field.</summary>
    public const int XuidFieldNumber = 2;
    private static readonly ulong XuidDefaultValue = 0UL;

    private ulong xuid_;
    public ulong Xuid {
      // An unset Xuid reads as 0 while HasXuid stays false.
      get { if ((_hasBits0 & 1) != 0) { return xuid_; } else { return XuidDefaultValue; } }
      set {
        _hasBits0 |= 1;
        xuid_ = value;
      }
    }
    /// <summary>Gets whether the "xuid" field is set</summary>
    public bool HasXuid {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "xuid" field</summary>
    public void ClearXuid() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "tick" field.</summary>
    public const int TickFieldNumber = 3;
    private static readonly uint TickDefaultValue = 0;

    private uint tick_;
    public uint Tick {
      get { if ((_hasBits0 & 2) != 0) { return tick_; } else { return TickDefaultValue; } }
      set {
        _hasBits0 |= 2;
        tick_ = value;
      }
    }
    /// <summary>Gets whether the "tick" field is set</summary>
    public bool HasTick {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "tick" field</summary>
    public void ClearTick() {
      _hasBits0 &= ~2;
    }

    public override bool Equals(object other) {
      return Equals(other as CCLCMsg_VoiceData);
    }

    public bool Equals(CCLCMsg_VoiceData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and otherwise calls CMsgVoiceAudio.Equals.
      if (!object.Equals(Audio, other.Audio)) return false;
      if (Xuid != other.Xuid) return false;
      if (Tick != other.Tick) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (audio_ != null) hash ^= Audio.GetHashCode();
      if (HasXuid) hash ^= Xuid.GetHashCode();
      if (HasTick) hash ^= Tick.GetHashCode();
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

    /// <summary>
    /// Tag 10 is field 1 length-prefixed, 17 is field 2 as a fixed 8 bytes, and 24 is field 3 as a
    /// varint.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (audio_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Audio);
      }
      if (HasXuid) {
        output.WriteRawTag(17);
        output.WriteFixed64(Xuid);
      }
      if (HasTick) {
        output.WriteRawTag(24);
        output.WriteUInt32(Tick);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (audio_ != null) {
        // ComputeMessageSize counts the nested message's bytes plus its length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Audio);
      }
      if (HasXuid) {
        // A fixed64 is always 8 bytes after its one-byte tag.
        size += 1 + 8;
      }
      if (HasTick) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Tick);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CCLCMsg_VoiceData other) {
      if (other == null) {
        return;
      }
      // The nested audio is merged field by field into ours, after creating it if absent. Its set
      // fields override ours and its offsets are appended.
      if (other.audio_ != null) {
        if (audio_ == null) {
          Audio = new global::CMsgVoiceAudio();
        }
        Audio.MergeFrom(other.Audio);
      }
      if (other.HasXuid) {
        Xuid = other.Xuid;
      }
      if (other.HasTick) {
        Tick = other.Tick;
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
          // A repeated audio field merges into the existing instance rather than replacing it,
          // just as MergeFrom does.
          case 10: {
            if (audio_ == null) {
              Audio = new global::CMsgVoiceAudio();
            }
            input.ReadMessage(Audio);
            break;
          }
          case 17: {
            // Reads exactly 8 bytes, matching the 1 + 8 counted in CalculateSize.
            Xuid = input.ReadFixed64();
            break;
          }
          case 24: {
            Tick = input.ReadUInt32();
            break;
          }
        }
      }
    }
}

#endregion
