/*
 * Reads and writes a player's statistic-change notice in the protocol-buffer wire format. The
 * notice has an optional version, a repeated list of nested Stat entries (each an index and a
 * delta), an optional entity handle and an optional checksum. Scalar presence lives in the
 * _hasBits0 bitmask, so a field counts as set only after its setter runs, and getters return zero
 * for unset fields. Parsing runs through Parser or MergeFrom into the tag loop of
 * InternalMergeFrom, and writing runs through WriteTo into InternalWriteTo. CalculateSize must
 * agree byte for byte with what InternalWriteTo emits, and Clone, Equals and GetHashCode read the
 * same presence bits and unknown-field set.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Implements IMessage for the stream-based API and IBufferMessage so the library can call the
/// ref-context write and parse methods directly.
/// </summary>
public sealed class CCSUsrMsg_PlayerStatsUpdate : pb::IMessage<CCSUsrMsg_PlayerStatsUpdate>
    , pb::IBufferMessage
{
  /// <summary>
  /// One parser is shared by all callers, and its factory makes an empty instance for the parse
  /// routines to fill, so a parsed message starts with no presence bits set.
  /// </summary>
  private static readonly pb::MessageParser<CCSUsrMsg_PlayerStatsUpdate> _parser = new pb::MessageParser<CCSUsrMsg_PlayerStatsUpdate>(() => new CCSUsrMsg_PlayerStatsUpdate());
  /// <summary>
  /// Holds fields whose tags this class does not handle. It stays null until such a field is read
  /// or merged, and it is written after the known fields so a round trip keeps them.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bitmask: bit 1 is version, bit 2 is ehandle and bit 4 is crc. The stats list has no
  /// bit, and an empty list simply writes nothing.
  /// </summary>
  private int _hasBits0;

  /// <summary>Field number for the "version" field.</summary>
  public const int VersionFieldNumber = 1;
  private int version_;

  /// <summary>Field number for the "stats" field.</summary>
  public const int StatsFieldNumber = 4;

  /// <summary>Field number for the "ehandle" field.</summary>
  public const int EhandleFieldNumber = 5;
  private uint ehandle_;

  /// <summary>Field number for the "crc" field.</summary>
  public const int CrcFieldNumber = 6;
  private int crc_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CCSUsrMsg_PlayerStatsUpdate> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Picks this message's descriptor by its position among the message types of the
    // Cstrike15UsermessagesReflection descriptor, so the index has to match that order.
    get { return global::Cstrike15UsermessagesReflection.Descriptor.MessageTypes[32]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CCSUsrMsg_PlayerStatsUpdate() {
  }

  /// <summary>
  /// Copies the presence bits along with the values, so a field cleared in the source stays cleared
  /// in the copy. The stats list and unknown fields get their own containers, so adding to the
  /// copy's list leaves the source's list unchanged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CCSUsrMsg_PlayerStatsUpdate(CCSUsrMsg_PlayerStatsUpdate other) : this() {
    _hasBits0 = other._hasBits0;
    version_ = other.version_;
    stats_ = other.stats_.Clone();
    ehandle_ = other.ehandle_;
    crc_ = other.crc_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CCSUsrMsg_PlayerStatsUpdate Clone() {
    return new CCSUsrMsg_PlayerStatsUpdate(this);
  }

  private static readonly int VersionDefaultValue = 0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Version {
    // Returns the stored value only while bit 1 is set. After ClearVersion the old number still
    // sits in version_ but reads as 0.
    get { if ((_hasBits0 & 1) != 0) { return version_; } else { return VersionDefaultValue; } }
    set {
      _hasBits0 |= 1;
      version_ = value;
    }
  }
  /// <summary>Gets whether the "version" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasVersion {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "version" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearVersion() {
    // Only the bit is cleared, so HasVersion turns false and the field is left out of writes,
    // size, hash and merges.
    _hasBits0 &= ~1;
  }

  /// <summary>
  /// Tag 34 is field 4 with wire type 2 (4 &lt;&lt; 3 | 2), so each Stat is written as a
  /// length-prefixed nested message.
  /// </summary>
  private static readonly pb::FieldCodec<global::CCSUsrMsg_PlayerStatsUpdate.Types.Stat> _repeated_stats_codec
      = pb::FieldCodec.ForMessage(34, global::CCSUsrMsg_PlayerStatsUpdate.Types.Stat.Parser);
  /// <summary>
  /// The field is readonly, so callers change the contents through Stats but cannot replace the
  /// list, and it is never null.
  /// </summary>
  private readonly pbc::RepeatedField<global::CCSUsrMsg_PlayerStatsUpdate.Types.Stat> stats_ = new pbc::RepeatedField<global::CCSUsrMsg_PlayerStatsUpdate.Types.Stat>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::CCSUsrMsg_PlayerStatsUpdate.Types.Stat> Stats {
    get { return stats_; }
  }

  private static readonly uint EhandleDefaultValue = 0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Ehandle {
    // Same presence scheme as Version, using bit 2. An unsigned value, so it never reads as
    // negative.
    get { if ((_hasBits0 & 2) != 0) { return ehandle_; } else { return EhandleDefaultValue; } }
    set {
      _hasBits0 |= 2;
      ehandle_ = value;
    }
  }
  /// <summary>Gets whether the "ehandle" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasEhandle {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "ehandle" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearEhandle() {
    _hasBits0 &= ~2;
  }

  private static readonly int CrcDefaultValue = 0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Crc {
    // Same presence scheme using bit 4. A checksum of 0 that was set still counts as present and
    // is written.
    get { if ((_hasBits0 & 4) != 0) { return crc_; } else { return CrcDefaultValue; } }
    set {
      _hasBits0 |= 4;
      crc_ = value;
    }
  }
  /// <summary>Gets whether the "crc" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasCrc {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "crc" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearCrc() {
    _hasBits0 &= ~4;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CCSUsrMsg_PlayerStatsUpdate);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CCSUsrMsg_PlayerStatsUpdate other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares through the getters, so an unset Version equals a Version set to 0. The hash stays
    // consistent with this because 0.GetHashCode() is 0.
    if (Version != other.Version) return false;
    // List equality goes element by element in order, so the same stats in a different order make
    // the messages unequal.
    if(!stats_.Equals(other.stats_)) return false;
    if (Ehandle != other.Ehandle) return false;
    if (Crc != other.Crc) return false;
    // Unknown fields count too: two messages with equal known values but different unrecognised
    // data are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // XORs in only set fields plus the list and unknown fields. Example: with only Version 0 set,
    // the hash stays 1 ^ 0 ^ list hash, the same as with Version unset.
    int hash = 1;
    if (HasVersion) hash ^= Version.GetHashCode();
    hash ^= stats_.GetHashCode();
    if (HasEhandle) hash ^= Ehandle.GetHashCode();
    if (HasCrc) hash ^= Crc.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Gives JSON-style text of the message for logging and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands the message to the stream, which calls InternalWriteTo with a write context.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields go out in field-number order, and tag 8 is field 1 as a varint (1 << 3 | 0). A
    // Version of -1 takes ten bytes after the tag because negative int32 values are sign-extended
    // to 64 bits.
    if (HasVersion) {
      output.WriteRawTag(8);
      output.WriteInt32(Version);
    }
    // Writes one tag-34 record per element, and an empty list writes nothing.
    stats_.WriteTo(ref output, _repeated_stats_codec);
    if (HasEhandle) {
      // Tag 40 is field 5 as a varint (5 << 3).
      output.WriteRawTag(40);
      output.WriteUInt32(Ehandle);
    }
    if (HasCrc) {
      // Tag 48 is field 6 as a varint (6 << 3). A negative checksum costs ten bytes, like Version.
      output.WriteRawTag(48);
      output.WriteInt32(Crc);
    }
    if (_unknownFields != null) {
      // Unrecognised fields read earlier are written back last, after the known ones.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Must match InternalWriteTo exactly. Each scalar costs one tag byte plus its varint length:
    // Version 300 costs 1 + 2 = 3 bytes, and Crc -1 costs 1 + 10 = 11.
    int size = 0;
    if (HasVersion) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version);
    }
    // For each Stat this counts the tag byte, the length prefix and the nested body.
    size += stats_.CalculateSize(_repeated_stats_codec);
    if (HasEhandle) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Ehandle);
    }
    if (HasCrc) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Crc);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CCSUsrMsg_PlayerStatsUpdate other) {
    // A null source is ignored rather than throwing.
    if (other == null) {
      return;
    }
    // Only set fields overwrite, so a source with Version unset leaves this message's Version as
    // it was.
    if (other.HasVersion) {
      Version = other.Version;
    }
    // Stats are appended, not replaced, so merging the same source twice doubles its entries.
    stats_.Add(other.stats_);
    if (other.HasEhandle) {
      Ehandle = other.Ehandle;
    }
    if (other.HasCrc) {
      Crc = other.Crc;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    // Parses into this instance and merges into any values already there, so a clean parse needs a
    // fresh instance.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. Fields may come in any order
    // or repeat, and the last value read for a scalar wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not matched below, including a known field number with an unexpected wire
          // type, is kept in the unknown set instead of failing the parse.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Version = input.ReadInt32();
          break;
        }
        case 34: {
          // Reads one length-prefixed Stat for each tag-34 record and appends it to the list.
          stats_.AddEntriesFrom(ref input, _repeated_stats_codec);
          break;
        }
        case 40: {
          Ehandle = input.ReadUInt32();
          break;
        }
        case 48: {
          Crc = input.ReadInt32();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the CCSUsrMsg_PlayerStatsUpdate message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Types {
    /// <summary>
    /// One statistic change with an optional index and delta. It uses the same presence-bit scheme
    /// as the outer message, with bit 1 for idx and bit 2 for delta.
    /// </summary>
    public sealed class Stat : pb::IMessage<Stat>
        , pb::IBufferMessage
    {
      private static readonly pb::MessageParser<Stat> _parser = new pb::MessageParser<Stat>(() => new Stat());
      private pb::UnknownFieldSet _unknownFields;
      private int _hasBits0;

      /// <summary>Field number for the "idx" field.</summary>
      public const int IdxFieldNumber = 1;
      private int idx_;

      /// <summary>Field number for the "delta" field.</summary>
      public const int DeltaFieldNumber = 2;
      private int delta_;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pb::MessageParser<Stat> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pbr::MessageDescriptor Descriptor {
        // Takes the first nested type of the outer message's descriptor.
        get { return global::CCSUsrMsg_PlayerStatsUpdate.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Stat() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Stat(Stat other) : this() {
        // Copies presence bits with the values, so unset fields stay unset in the copy.
        _hasBits0 = other._hasBits0;
        idx_ = other.idx_;
        delta_ = other.delta_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Stat Clone() {
        return new Stat(this);
      }

      private static readonly int IdxDefaultValue = 0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int Idx {
        // Reads idx_ only while bit 1 is set, and otherwise returns 0.
        get { if ((_hasBits0 & 1) != 0) { return idx_; } else { return IdxDefaultValue; } }
        set {
          _hasBits0 |= 1;
          idx_ = value;
        }
      }
      /// <summary>Gets whether the "idx" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool HasIdx {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "idx" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void ClearIdx() {
        _hasBits0 &= ~1;
      }

      private static readonly int DeltaDefaultValue = 0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int Delta {
        // Reads delta_ only while bit 2 is set. A set Delta may be negative.
        get { if ((_hasBits0 & 2) != 0) { return delta_; } else { return DeltaDefaultValue; } }
        set {
          _hasBits0 |= 2;
          delta_ = value;
        }
      }
      /// <summary>Gets whether the "delta" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool HasDelta {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the "delta" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void ClearDelta() {
        _hasBits0 &= ~2;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as Stat);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(Stat other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compares through the getters, so an unset Idx equals an Idx set to 0.
        if (Idx != other.Idx) return false;
        if (Delta != other.Delta) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        // Hashes only set fields. Because 0 hashes to 0, a field set to 0 and an unset field give
        // the same hash, which matches Equals.
        int hash = 1;
        if (HasIdx) hash ^= Idx.GetHashCode();
        if (HasDelta) hash ^= Delta.GetHashCode();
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
        if (HasIdx) {
          // Tag 8 is field 1 and tag 16 is field 2, both varints. A Delta of -5 takes ten bytes
          // after its tag.
          output.WriteRawTag(8);
          output.WriteInt32(Idx);
        }
        if (HasDelta) {
          output.WriteRawTag(16);
          output.WriteInt32(Delta);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        // Must match InternalWriteTo: Idx 3 with Delta 1 gives (1 + 1) + (1 + 1) = 4 bytes.
        int size = 0;
        if (HasIdx) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Idx);
        }
        if (HasDelta) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Delta);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(Stat other) {
        // A null source is ignored.
        if (other == null) {
          return;
        }
        if (other.HasIdx) {
          Idx = other.Idx;
        }
        if (other.HasDelta) {
          Delta = other.Delta;
        }
        // Unknown fields from both sides are combined, not replaced.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(pb::CodedInputStream input) {
        input.ReadRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // Stops when ReadTag returns 0, at the end of this Stat's length-limited body.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Unmatched tags are kept as unknown fields instead of failing the parse.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              Idx = input.ReadInt32();
              break;
            }
            case 16: {
              Delta = input.ReadInt32();
              break;
            }
          }
        }
      }
    }
  }
  #endregion

}

#endregion


#endregion Designer generated code
