/*
 * Holds a serialized shared-object cache snapshot as three nested protobuf messages. The outer
 * message carries a file version, a repeated list of Cache entries and a cache-file version. Each
 * Cache holds a type, a 64-bit id, repeated Version pairs (service and version) and repeated
 * TypeCache entries, and each TypeCache holds a type, opaque object byte strings and a service id.
 * Parsing goes through each Parser into InternalMergeFrom, which dispatches on wire tags and
 * recurses into nested messages through the field codecs; writing goes through InternalWriteTo,
 * and CalculateSize mirrors it byte for byte. Scalar presence is tracked in a per-instance
 * _hasBits0 bitmask, and unrecognized fields are kept and written back.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages

/// <summary>
/// Top-level snapshot message; its Caches list owns the Cache instances it holds, and every scalar
/// here is optional with presence tracked separately from its value.
/// </summary>
public sealed class CMsgSerializedSOCache : pb::IMessage<CMsgSerializedSOCache>
    , pb::IBufferMessage
{
  /// <summary>
  /// The factory lambda gives each parse a fresh, empty instance, so parsed messages never share
  /// state.
  /// </summary>
  private static readonly pb::MessageParser<CMsgSerializedSOCache> _parser = new pb::MessageParser<CMsgSerializedSOCache>(() => new CMsgSerializedSOCache());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bit 1 marks file_version as present and bit 2 marks gc_socache_file_version; the repeated
  /// caches field needs no bit because an empty list means absent.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pb::MessageParser<CMsgSerializedSOCache> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is fetched by fixed position from the reflection descriptor's message list,
    // so it depends on that list's ordering.
    get { return global::GcsdkGcmessagesReflection.Descriptor.MessageTypes[35]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CMsgSerializedSOCache() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CMsgSerializedSOCache(CMsgSerializedSOCache other) : this() {
    _hasBits0 = other._hasBits0;
    fileVersion_ = other.fileVersion_;
    caches_ = other.caches_.Clone();
    gcSocacheFileVersion_ = other.gcSocacheFileVersion_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CMsgSerializedSOCache Clone() {
    return new CMsgSerializedSOCache(this);
  }

  /// <summary>Field number for the "file_version" field.</summary>
  public const int FileVersionFieldNumber = 1;
  private static readonly uint FileVersionDefaultValue = 0;

  private uint fileVersion_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint FileVersion {
    // While bit 1 is clear the getter returns 0 even if fileVersion_ still holds an older value,
    // e.g. after FileVersion = 7 and then ClearFileVersion() it reads 0.
    get { if ((_hasBits0 & 1) != 0) { return fileVersion_; } else { return FileVersionDefaultValue; } }
    set {
      // Setting any value, including 0, marks the field present, so an explicit 0 is still written
      // to the wire.
      _hasBits0 |= 1;
      fileVersion_ = value;
    }
  }
  /// <summary>Gets whether the file_version field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasFileVersion {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the file_version field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearFileVersion() {
    // Only the presence bit is dropped; the stale backing value stays but is hidden by the getter
    // and skipped by serialization.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "caches" field.</summary>
  public const int CachesFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2 (length-delimited), (2 &lt;&lt; 3) | 2, so each Cache is
  /// written as its own length-prefixed entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::CMsgSerializedSOCache.Types.Cache> _repeated_caches_codec
      = pb::FieldCodec.ForMessage(18, global::CMsgSerializedSOCache.Types.Cache.Parser);
  /// <summary>
  /// Readonly and exposed without a setter, so callers add or remove entries on this same list
  /// instance instead of replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<global::CMsgSerializedSOCache.Types.Cache> caches_ = new pbc::RepeatedField<global::CMsgSerializedSOCache.Types.Cache>();
  [global::System.Diagnostics.DebuggerNonUserCode]
  public pbc::RepeatedField<global::CMsgSerializedSOCache.Types.Cache> Caches {
    get { return caches_; }
  }

  /// <summary>Field number for the "gc_socache_file_version" field.</summary>
  public const int GcSocacheFileVersionFieldNumber = 3;
  private static readonly uint GcSocacheFileVersionDefaultValue = 0;

  private uint gcSocacheFileVersion_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint GcSocacheFileVersion {
    // Same presence rule as FileVersion but on bit 2, so the two optional scalars can be set and
    // cleared independently.
    get { if ((_hasBits0 & 2) != 0) { return gcSocacheFileVersion_; } else { return GcSocacheFileVersionDefaultValue; } }
    set {
      _hasBits0 |= 2;
      gcSocacheFileVersion_ = value;
    }
  }
  /// <summary>Gets whether the gc_socache_file_version field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasGcSocacheFileVersion {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the gc_socache_file_version field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearGcSocacheFileVersion() {
    _hasBits0 &= ~2;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override bool Equals(object other) {
    // The as-cast turns any other type into null, which the typed overload treats as not equal.
    return Equals(other as CMsgSerializedSOCache);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Equals(CMsgSerializedSOCache other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Comparison goes through the getters, so an unset field and one explicitly set to 0 compare
    // equal even though their Has* values differ.
    if (FileVersion != other.FileVersion) return false;
    // Repeated fields compare element by element in order, so the same caches in a different order
    // make the messages unequal.
    if(!caches_.Equals(other.caches_)) return false;
    if (GcSocacheFileVersion != other.GcSocacheFileVersion) return false;
    // Unknown fields take part in equality, so two messages differing only in unrecognized data
    // are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override int GetHashCode() {
    int hash = 1;
    // A field is mixed in only when present; since 0u hashes to 0, an explicit zero leaves the
    // hash unchanged, which keeps it consistent with Equals.
    if (HasFileVersion) hash ^= FileVersion.GetHashCode();
    hash ^= caches_.GetHashCode();
    if (HasGcSocacheFileVersion) hash ^= GcSocacheFileVersion.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override string ToString() {
    // Produces the protobuf JSON diagnostic form, meant for logging rather than for
    // round-tripping.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void WriteTo(pb::CodedOutputStream output) {
    // Routes through the buffer-based writer, which calls InternalWriteTo below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in ascending field-number order and only when present; tag 8 is field 1
    // as a varint, (1 << 3) | 0.
    if (HasFileVersion) {
      output.WriteRawTag(8);
      output.WriteUInt32(FileVersion);
    }
    // Writes each Cache with tag 18 and a length prefix; an empty list writes nothing.
    caches_.WriteTo(ref output, _repeated_caches_codec);
    if (HasGcSocacheFileVersion) {
      // Tag 24 is field 3 as a varint, (3 << 3) | 0.
      output.WriteRawTag(24);
      output.WriteUInt32(GcSocacheFileVersion);
    }
    // Unknown fields are written last, after all known fields, so data read from a newer schema
    // survives a parse-and-write round trip.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public int CalculateSize() {
    int size = 0;
    if (HasFileVersion) {
      // One byte for the tag plus the varint length of the value, e.g. FileVersion 300 needs 2
      // varint bytes, so 3 bytes in all; this must stay in step with InternalWriteTo.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FileVersion);
    }
    // Includes each element's tag byte, its length prefix and its encoded body.
    size += caches_.CalculateSize(_repeated_caches_codec);
    if (HasGcSocacheFileVersion) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GcSocacheFileVersion);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(CMsgSerializedSOCache other) {
    // Merging from null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only fields present in the source overwrite this instance, so an unset source field never
    // clears a value here.
    if (other.HasFileVersion) {
      FileVersion = other.FileVersion;
    }
    // Caches are appended, not matched by id or type: merging a message with 2 caches into one
    // with 3 leaves 5.
    caches_.Add(other.caches_);
    if (other.HasGcSocacheFileVersion) {
      GcSocacheFileVersion = other.GcSocacheFileVersion;
    }
    // Unknown fields from both sides are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of this message's input, which ends the loop; fields may arrive
    // in any order and any number of times.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not matched below, including a known field number sent with an unexpected wire
          // type, is kept in the unknown-field set instead of being dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // A repeated occurrence of this scalar overwrites the earlier one, so the last value on
          // the wire wins.
          FileVersion = input.ReadUInt32();
          break;
        }
        case 18: {
          // Each tag-18 occurrence parses one nested Cache and appends it to the list.
          caches_.AddEntriesFrom(ref input, _repeated_caches_codec);
          break;
        }
        case 24: {
          GcSocacheFileVersion = input.ReadUInt32();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the CMsgSerializedSOCache message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// One typed bucket of serialized objects inside a Cache; the objects are kept as raw bytes and
    /// are not decoded here.
    /// </summary>
    public sealed class TypeCache : pb::IMessage<TypeCache>
        , pb::IBufferMessage
    {
      private static readonly pb::MessageParser<TypeCache> _parser = new pb::MessageParser<TypeCache>(() => new TypeCache());
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Bit 1 marks type as present and bit 2 marks service_id.
      /// </summary>
      private int _hasBits0;
      [global::System.Diagnostics.DebuggerNonUserCode]
      public static pb::MessageParser<TypeCache> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public static pbr::MessageDescriptor Descriptor {
        // Looked up by position among the outer message's nested types.
        get { return global::CMsgSerializedSOCache.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public TypeCache() {
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public TypeCache(TypeCache other) : this() {
        _hasBits0 = other._hasBits0;
        type_ = other.type_;
        // Cloning the list copies its ByteString references, which is enough because ByteString is
        // immutable.
        objects_ = other.objects_.Clone();
        serviceId_ = other.serviceId_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public TypeCache Clone() {
        return new TypeCache(this);
      }

      /// <summary>Field number for the "type" field.</summary>
      public const int TypeFieldNumber = 1;
      private static readonly uint TypeDefaultValue = 0;

      private uint type_;
      [global::System.Diagnostics.DebuggerNonUserCode]
      public uint Type {
        // Returns 0 while bit 1 is clear, hiding any value left from before ClearType.
        get { if ((_hasBits0 & 1) != 0) { return type_; } else { return TypeDefaultValue; } }
        set {
          _hasBits0 |= 1;
          type_ = value;
        }
      }
      /// <summary>Gets whether the type field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool HasType {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the type field</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      public void ClearType() {
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "objects" field.</summary>
      public const int ObjectsFieldNumber = 2;
      /// <summary>
      /// Each object is written as a separate length-prefixed entry under tag 18, so the list is
      /// never packed into a single blob.
      /// </summary>
      private static readonly pb::FieldCodec<pb::ByteString> _repeated_objects_codec
          = pb::FieldCodec.ForBytes(18);
      /// <summary>
      /// Entries are opaque byte strings; empty ones are allowed and keep their place in the list.
      /// </summary>
      private readonly pbc::RepeatedField<pb::ByteString> objects_ = new pbc::RepeatedField<pb::ByteString>();
      [global::System.Diagnostics.DebuggerNonUserCode]
      public pbc::RepeatedField<pb::ByteString> Objects {
        get { return objects_; }
      }

      /// <summary>Field number for the "service_id" field.</summary>
      public const int ServiceIdFieldNumber = 3;
      private static readonly uint ServiceIdDefaultValue = 0;

      private uint serviceId_;
      [global::System.Diagnostics.DebuggerNonUserCode]
      public uint ServiceId {
        // Returns 0 while bit 2 is clear, whatever serviceId_ holds.
        get { if ((_hasBits0 & 2) != 0) { return serviceId_; } else { return ServiceIdDefaultValue; } }
        set {
          _hasBits0 |= 2;
          serviceId_ = value;
        }
      }
      /// <summary>Gets whether the service_id field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool HasServiceId {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the service_id field</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      public void ClearServiceId() {
        _hasBits0 &= ~2;
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public override bool Equals(object other) {
        return Equals(other as TypeCache);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool Equals(TypeCache other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Unset and explicit-zero values compare equal because the getters both yield 0.
        if (Type != other.Type) return false;
        // Object lists must match in length, order and exact bytes.
        if(!objects_.Equals(other.objects_)) return false;
        if (ServiceId != other.ServiceId) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public override int GetHashCode() {
        int hash = 1;
        if (HasType) hash ^= Type.GetHashCode();
        hash ^= objects_.GetHashCode();
        if (HasServiceId) hash ^= ServiceId.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public void WriteTo(pb::CodedOutputStream output) {
        output.WriteRawMessage(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (HasType) {
          output.WriteRawTag(8);
          output.WriteUInt32(Type);
        }
        // An empty ByteString is still written as a tag followed by a zero length, so it survives
        // a round trip as an entry.
        objects_.WriteTo(ref output, _repeated_objects_codec);
        if (HasServiceId) {
          output.WriteRawTag(24);
          output.WriteUInt32(ServiceId);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public int CalculateSize() {
        int size = 0;
        if (HasType) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Type);
        }
        // Each object costs one tag byte, a varint length and its bytes, e.g. a single 10-byte
        // object adds 1 + 1 + 10 = 12.
        size += objects_.CalculateSize(_repeated_objects_codec);
        if (HasServiceId) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServiceId);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public void MergeFrom(TypeCache other) {
        if (other == null) {
          return;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        // Objects are appended, so merging two caches of the same type concatenates their object
        // lists.
        objects_.Add(other.objects_);
        if (other.HasServiceId) {
          ServiceId = other.ServiceId;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public void MergeFrom(pb::CodedInputStream input) {
        input.ReadRawMessage(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Unrecognized tags are preserved here and written back after the known fields.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              // The last type value on the wire wins.
              Type = input.ReadUInt32();
              break;
            }
            case 18: {
              // Each tag-18 occurrence appends one byte string.
              objects_.AddEntriesFrom(ref input, _repeated_objects_codec);
              break;
            }
            case 24: {
              // The last service_id value on the wire wins.
              ServiceId = input.ReadUInt32();
              break;
            }
          }
        }
      }

    }

    /// <summary>
    /// One cache entry with a type and a 64-bit id, a list of per-service versions and a list of
    /// TypeCache buckets.
    /// </summary>
    public sealed class Cache : pb::IMessage<Cache>
        , pb::IBufferMessage
    {
      private static readonly pb::MessageParser<Cache> _parser = new pb::MessageParser<Cache>(() => new Cache());
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Bit 1 marks type as present and bit 2 marks id; the two repeated lists need no bits.
      /// </summary>
      private int _hasBits0;
      [global::System.Diagnostics.DebuggerNonUserCode]
      public static pb::MessageParser<Cache> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public static pbr::MessageDescriptor Descriptor {
        // Looked up by position among the outer message's nested types, one slot after TypeCache.
        get { return global::CMsgSerializedSOCache.Descriptor.NestedTypes[1]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public Cache() {
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public Cache(Cache other) : this() {
        // Presence bits are copied with the values, and both lists are deep-cloned, so nested
        // Version and TypeCache entries are separate objects in the copy.
        _hasBits0 = other._hasBits0;
        type_ = other.type_;
        id_ = other.id_;
        versions_ = other.versions_.Clone();
        typeCaches_ = other.typeCaches_.Clone();
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public Cache Clone() {
        return new Cache(this);
      }

      /// <summary>Field number for the "type" field.</summary>
      public const int TypeFieldNumber = 1;
      private static readonly uint TypeDefaultValue = 0;

      private uint type_;
      [global::System.Diagnostics.DebuggerNonUserCode]
      public uint Type {
        get { if ((_hasBits0 & 1) != 0) { return type_; } else { return TypeDefaultValue; } }
        set {
          _hasBits0 |= 1;
          type_ = value;
        }
      }
      /// <summary>Gets whether the type field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool HasType {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the type field</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      public void ClearType() {
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "id" field.</summary>
      public const int IdFieldNumber = 2;
      private static readonly ulong IdDefaultValue = 0UL;

      private ulong id_;
      [global::System.Diagnostics.DebuggerNonUserCode]
      public ulong Id {
        // Returns 0 while bit 2 is clear, so a cleared id reads as 0 even though id_ keeps its old
        // value.
        get { if ((_hasBits0 & 2) != 0) { return id_; } else { return IdDefaultValue; } }
        set {
          _hasBits0 |= 2;
          id_ = value;
        }
      }
      /// <summary>Gets whether the id field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool HasId {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the id field</summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      public void ClearId() {
        _hasBits0 &= ~2;
      }

      /// <summary>Field number for the "versions" field.</summary>
      public const int VersionsFieldNumber = 3;
      /// <summary>
      /// Tag 26 is field 3, length-delimited, (3 &lt;&lt; 3) | 2.
      /// </summary>
      private static readonly pb::FieldCodec<global::CMsgSerializedSOCache.Types.Cache.Types.Version> _repeated_versions_codec
          = pb::FieldCodec.ForMessage(26, global::CMsgSerializedSOCache.Types.Cache.Types.Version.Parser);
      private readonly pbc::RepeatedField<global::CMsgSerializedSOCache.Types.Cache.Types.Version> versions_ = new pbc::RepeatedField<global::CMsgSerializedSOCache.Types.Cache.Types.Version>();
      [global::System.Diagnostics.DebuggerNonUserCode]
      public pbc::RepeatedField<global::CMsgSerializedSOCache.Types.Cache.Types.Version> Versions {
        get { return versions_; }
      }

      /// <summary>Field number for the "type_caches" field.</summary>
      public const int TypeCachesFieldNumber = 4;
      /// <summary>
      /// Tag 34 is field 4, length-delimited, (4 &lt;&lt; 3) | 2.
      /// </summary>
      private static readonly pb::FieldCodec<global::CMsgSerializedSOCache.Types.TypeCache> _repeated_typeCaches_codec
          = pb::FieldCodec.ForMessage(34, global::CMsgSerializedSOCache.Types.TypeCache.Parser);
      private readonly pbc::RepeatedField<global::CMsgSerializedSOCache.Types.TypeCache> typeCaches_ = new pbc::RepeatedField<global::CMsgSerializedSOCache.Types.TypeCache>();
      [global::System.Diagnostics.DebuggerNonUserCode]
      public pbc::RepeatedField<global::CMsgSerializedSOCache.Types.TypeCache> TypeCaches {
        get { return typeCaches_; }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public override bool Equals(object other) {
        return Equals(other as Cache);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool Equals(Cache other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (Type != other.Type) return false;
        // Compared through the getters, so an unset id equals an explicit id of 0.
        if (Id != other.Id) return false;
        // Versions and type caches compare element by element in order.
        if(!versions_.Equals(other.versions_)) return false;
        if(!typeCaches_.Equals(other.typeCaches_)) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public override int GetHashCode() {
        int hash = 1;
        if (HasType) hash ^= Type.GetHashCode();
        // The 64-bit id is hashed only when present.
        if (HasId) hash ^= Id.GetHashCode();
        hash ^= versions_.GetHashCode();
        hash ^= typeCaches_.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public void WriteTo(pb::CodedOutputStream output) {
        output.WriteRawMessage(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (HasType) {
          output.WriteRawTag(8);
          output.WriteUInt32(Type);
        }
        if (HasId) {
          // Tag 16 is field 2 as a varint, written as an unsigned 64-bit value.
          output.WriteRawTag(16);
          output.WriteUInt64(Id);
        }
        // Versions are written before type caches, following field-number order; both lists write
        // nothing when empty.
        versions_.WriteTo(ref output, _repeated_versions_codec);
        typeCaches_.WriteTo(ref output, _repeated_typeCaches_codec);
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public int CalculateSize() {
        int size = 0;
        if (HasType) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Type);
        }
        if (HasId) {
          // A 64-bit varint takes 1 to 10 bytes, e.g. an id of 1 adds 2 bytes and an id with its
          // top bit set adds 11.
          size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Id);
        }
        size += versions_.CalculateSize(_repeated_versions_codec);
        size += typeCaches_.CalculateSize(_repeated_typeCaches_codec);
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public void MergeFrom(Cache other) {
        if (other == null) {
          return;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasId) {
          Id = other.Id;
        }
        // Versions are appended without checking the service, so merging can leave several entries
        // for the same service.
        versions_.Add(other.versions_);
        // Type caches are appended too, not merged with existing buckets of the same type.
        typeCaches_.Add(other.typeCaches_);
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      public void MergeFrom(pb::CodedInputStream input) {
        input.ReadRawMessage(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCode]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              Type = input.ReadUInt32();
              break;
            }
            case 16: {
              // The last id on the wire wins.
              Id = input.ReadUInt64();
              break;
            }
            case 26: {
              // Each tag-26 occurrence parses and appends one Version.
              versions_.AddEntriesFrom(ref input, _repeated_versions_codec);
              break;
            }
            case 34: {
              // Each tag-34 occurrence parses and appends one TypeCache.
              typeCaches_.AddEntriesFrom(ref input, _repeated_typeCaches_codec);
              break;
            }
          }
        }
      }

      #region Nested types
      /// <summary>Container for nested types declared in the Cache message type.</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static class Types {
        /// <summary>
        /// A service/version pair inside a Cache; its version field is exposed as Version_.
        /// </summary>
        public sealed class Version : pb::IMessage<Version>
            , pb::IBufferMessage
        {
          private static readonly pb::MessageParser<Version> _parser = new pb::MessageParser<Version>(() => new Version());
          private pb::UnknownFieldSet _unknownFields;
          /// <summary>
          /// Bit 1 marks service as present and bit 2 marks version.
          /// </summary>
          private int _hasBits0;
          [global::System.Diagnostics.DebuggerNonUserCode]
          public static pb::MessageParser<Version> Parser { get { return _parser; } }

          [global::System.Diagnostics.DebuggerNonUserCode]
          public static pbr::MessageDescriptor Descriptor {
            // Looked up as the first nested type of Cache's descriptor.
            get { return global::CMsgSerializedSOCache.Types.Cache.Descriptor.NestedTypes[0]; }
          }

          [global::System.Diagnostics.DebuggerNonUserCode]
          pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
          }

          [global::System.Diagnostics.DebuggerNonUserCode]
          public Version() {
          }

          [global::System.Diagnostics.DebuggerNonUserCode]
          public Version(Version other) : this() {
            // Both scalars and their presence bits are copied; there are no nested lists to clone.
            _hasBits0 = other._hasBits0;
            service_ = other.service_;
            version_ = other.version_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
          }

          [global::System.Diagnostics.DebuggerNonUserCode]
          public Version Clone() {
            return new Version(this);
          }

          /// <summary>Field number for the "service" field.</summary>
          public const int ServiceFieldNumber = 1;
          private static readonly uint ServiceDefaultValue = 0;

          private uint service_;
          [global::System.Diagnostics.DebuggerNonUserCode]
          public uint Service {
            // Returns 0 while bit 1 is clear.
            get { if ((_hasBits0 & 1) != 0) { return service_; } else { return ServiceDefaultValue; } }
            set {
              _hasBits0 |= 1;
              service_ = value;
            }
          }
          /// <summary>Gets whether the service field is set</summary>
          [global::System.Diagnostics.DebuggerNonUserCode]
          public bool HasService {
            get { return (_hasBits0 & 1) != 0; }
          }
          /// <summary>Clears the value of the service field</summary>
          [global::System.Diagnostics.DebuggerNonUserCode]
          public void ClearService() {
            _hasBits0 &= ~1;
          }

          /// <summary>Field number for the "version" field.</summary>
          public const int Version_FieldNumber = 2;
          private static readonly ulong Version_DefaultValue = 0UL;

          private ulong version_;
          [global::System.Diagnostics.DebuggerNonUserCode]
          public ulong Version_ {
            // Returns 0 while bit 2 is clear, whatever version_ holds.
            get { if ((_hasBits0 & 2) != 0) { return version_; } else { return Version_DefaultValue; } }
            set {
              _hasBits0 |= 2;
              version_ = value;
            }
          }
          /// <summary>Gets whether the "version" field is set</summary>
          [global::System.Diagnostics.DebuggerNonUserCode]
          public bool HasVersion_ {
            get { return (_hasBits0 & 2) != 0; }
          }
          /// <summary>Clears the value of the "version" field</summary>
          [global::System.Diagnostics.DebuggerNonUserCode]
          public void ClearVersion_() {
            // Clears only the presence bit; the stale value is hidden from the getter and from
            // serialization.
            _hasBits0 &= ~2;
          }

          [global::System.Diagnostics.DebuggerNonUserCode]
          public override bool Equals(object other) {
            return Equals(other as Version);
          }

          [global::System.Diagnostics.DebuggerNonUserCode]
          public bool Equals(Version other) {
            if (ReferenceEquals(other, null)) {
              return false;
            }
            if (ReferenceEquals(other, this)) {
              return true;
            }
            // Unset and explicit-zero values compare equal through the getters.
            if (Service != other.Service) return false;
            if (Version_ != other.Version_) return false;
            return Equals(_unknownFields, other._unknownFields);
          }

          [global::System.Diagnostics.DebuggerNonUserCode]
          public override int GetHashCode() {
            int hash = 1;
            if (HasService) hash ^= Service.GetHashCode();
            // Mixed into the hash only when present.
            if (HasVersion_) hash ^= Version_.GetHashCode();
            if (_unknownFields != null) {
              hash ^= _unknownFields.GetHashCode();
            }
            return hash;
          }

          [global::System.Diagnostics.DebuggerNonUserCode]
          public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
          }

          [global::System.Diagnostics.DebuggerNonUserCode]
          public void WriteTo(pb::CodedOutputStream output) {
            output.WriteRawMessage(this);
          }

          [global::System.Diagnostics.DebuggerNonUserCode]
          void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            if (HasService) {
              // Tag 8 is field 1 as a varint; service is written before version.
              output.WriteRawTag(8);
              output.WriteUInt32(Service);
            }
            if (HasVersion_) {
              // Tag 16 is field 2 as a varint holding the 64-bit version.
              output.WriteRawTag(16);
              output.WriteUInt64(Version_);
            }
            if (_unknownFields != null) {
              _unknownFields.WriteTo(ref output);
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCode]
          public int CalculateSize() {
            int size = 0;
            if (HasService) {
              size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Service);
            }
            if (HasVersion_) {
              // One tag byte plus a 1 to 10 byte varint, e.g. a version of 200 adds 1 + 2 = 3
              // bytes.
              size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Version_);
            }
            if (_unknownFields != null) {
              size += _unknownFields.CalculateSize();
            }
            return size;
          }

          [global::System.Diagnostics.DebuggerNonUserCode]
          public void MergeFrom(Version other) {
            if (other == null) {
              return;
            }
            if (other.HasService) {
              Service = other.Service;
            }
            if (other.HasVersion_) {
              // Only a present source version overwrites this one.
              Version_ = other.Version_;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
          }

          [global::System.Diagnostics.DebuggerNonUserCode]
          public void MergeFrom(pb::CodedInputStream input) {
            input.ReadRawMessage(this);
          }

          [global::System.Diagnostics.DebuggerNonUserCode]
          void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            // Stops when ReadTag returns 0 at the end of this nested message's bounded input.
            while ((tag = input.ReadTag()) != 0) {
              switch(tag) {
                default:
                  // Unmatched tags are kept in the unknown-field set and written back later.
                  _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                  break;
                case 8: {
                  Service = input.ReadUInt32();
                  break;
                }
                case 16: {
                  // The last version on the wire wins.
                  Version_ = input.ReadUInt64();
                  break;
                }
              }
            }
          }

        }

      }
      #endregion

    }

  }
  #endregion

}

#endregion


#endregion Designer generated code
