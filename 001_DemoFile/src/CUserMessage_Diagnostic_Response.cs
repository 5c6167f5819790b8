/*
 * Holds a protocol buffer message with a repeated list of nested Diagnostic entries and five
 * optional integer fields, and converts it to and from the protobuf wire format. Reading enters
 * through Parser or MergeFrom(CodedInputStream), which hand control to InternalMergeFrom. Writing
 * enters through WriteTo, which reaches InternalWriteTo, and CalculateSize must agree byte for
 * byte with what InternalWriteTo emits. Each class records which optional numeric fields are
 * present in a single _hasBits0 integer, one bit per field; string and byte fields mark presence
 * by a non-null backing value instead. Tags the code does not recognise are kept in _unknownFields
 * and written back out, so a parse followed by a write keeps them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Outer message. Its Diagnostics list is encoded as field 1, and each element is read back with
/// Diagnostic.Parser through _repeated_diagnostics_codec; the remaining five fields are plain
/// optional integers.
/// </summary>
public sealed class CUserMessage_Diagnostic_Response : pb::IMessage<CUserMessage_Diagnostic_Response>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser for the whole program. Its factory builds a fresh, empty message for every
  /// parse, so parsed instances never share state.
  /// </summary>
  private static readonly pb::MessageParser<CUserMessage_Diagnostic_Response> _parser = new pb::MessageParser<CUserMessage_Diagnostic_Response>(() => new CUserMessage_Diagnostic_Response());
  /// <summary>
  /// Stays null until an unknown tag is read or merged in. Every user checks for null before
  /// writing, sizing or hashing it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the optional scalars: 1 BuildVersion, 2 Instance, 4 StartTime, 8 Osversion,
  /// 16 Platform. A getter returns the field's default whenever its bit is clear, whatever the
  /// backing field holds.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CUserMessage_Diagnostic_Response> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Finds this message's descriptor by its position in the message-type list of
    // UsermessagesReflection.Descriptor, so this index must match that list's order.
    get { return global::UsermessagesReflection.Descriptor.MessageTypes[49]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CUserMessage_Diagnostic_Response() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CUserMessage_Diagnostic_Response(CUserMessage_Diagnostic_Response other) : this() {
    // Presence bits are copied along with the backing fields, so a field that was cleared stays
    // cleared in the copy even though its stale backing value is carried over.
    _hasBits0 = other._hasBits0;
    // Clone gives the copy its own list, so adding or removing entries on one message does not
    // change the other's Diagnostics.
    diagnostics_ = other.diagnostics_.Clone();
    buildVersion_ = other.buildVersion_;
    instance_ = other.instance_;
    startTime_ = other.startTime_;
    osversion_ = other.osversion_;
    platform_ = other.platform_;
    // Unknown fields are cloned as well, so the copy writes out the same unrecognised data as the
    // source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CUserMessage_Diagnostic_Response Clone() {
    return new CUserMessage_Diagnostic_Response(this);
  }

  /// <summary>Field number for the "diagnostics" field.</summary>
  public const int DiagnosticsFieldNumber = 1;
  /// <summary>
  /// Tag 10 is (1 &lt;&lt; 3) | 2, field 1 with the length-delimited wire type. Each Diagnostic is
  /// written as the tag, its byte length, then its body, and is read back through
  /// Diagnostic.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::CUserMessage_Diagnostic_Response.Types.Diagnostic> _repeated_diagnostics_codec
      = pb::FieldCodec.ForMessage(10, global::CUserMessage_Diagnostic_Response.Types.Diagnostic.Parser);
  /// <summary>
  /// Readonly and created together with the message, so Diagnostics is never null; callers change
  /// the list's contents rather than replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<global::CUserMessage_Diagnostic_Response.Types.Diagnostic> diagnostics_ = new pbc::RepeatedField<global::CUserMessage_Diagnostic_Response.Types.Diagnostic>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CUserMessage_Diagnostic_Response.Types.Diagnostic> Diagnostics {
    get { return diagnostics_; }
  }

  /// <summary>Field number for the "build_version" field.</summary>
  public const int BuildVersionFieldNumber = 2;
  private static readonly int BuildVersionDefaultValue = 0;

  private int buildVersion_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BuildVersion {
    // Example: on a new message BuildVersion reads 0 and HasBuildVersion is false. After
    // BuildVersion = 0 it still reads 0, but HasBuildVersion becomes true and the field is then
    // written, hashed and merged.
    get { if ((_hasBits0 & 1) != 0) { return buildVersion_; } else { return BuildVersionDefaultValue; } }
    set {
      _hasBits0 |= 1;
      buildVersion_ = value;
    }
  }
  /// <summary>Gets whether the "build_version" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasBuildVersion {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "build_version" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearBuildVersion() {
    // Only the presence bit is cleared. buildVersion_ keeps its old value, which the getter hides
    // and which is no longer written, sized or merged.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "instance" field.</summary>
  public const int InstanceFieldNumber = 3;
  private static readonly int InstanceDefaultValue = 0;

  private int instance_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Instance {
    // Bit 2 guards Instance the same way bit 1 guards BuildVersion.
    get { if ((_hasBits0 & 2) != 0) { return instance_; } else { return InstanceDefaultValue; } }
    set {
      _hasBits0 |= 2;
      instance_ = value;
    }
  }
  /// <summary>Gets whether the "instance" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasInstance {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "instance" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearInstance() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "start_time" field.</summary>
  public const int StartTimeFieldNumber = 4;
  private static readonly long StartTimeDefaultValue = 0L;

  /// <summary>
  /// The outer message's only 64-bit field, so it is written with WriteInt64 and sized with
  /// ComputeInt64Size rather than the Int32 variants.
  /// </summary>
  private long startTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long StartTime {
    // Bit 4 guards StartTime; when unset the getter returns 0L.
    get { if ((_hasBits0 & 4) != 0) { return startTime_; } else { return StartTimeDefaultValue; } }
    set {
      _hasBits0 |= 4;
      startTime_ = value;
    }
  }
  /// <summary>Gets whether the "start_time" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasStartTime {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "start_time" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearStartTime() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "osversion" field.</summary>
  public const int OsversionFieldNumber = 5;
  private static readonly int OsversionDefaultValue = 0;

  private int osversion_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Osversion {
    // Bit 8 guards Osversion; when unset the getter returns 0.
    get { if ((_hasBits0 & 8) != 0) { return osversion_; } else { return OsversionDefaultValue; } }
    set {
      _hasBits0 |= 8;
      osversion_ = value;
    }
  }
  /// <summary>Gets whether the "osversion" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasOsversion {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "osversion" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearOsversion() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "platform" field.</summary>
  public const int PlatformFieldNumber = 6;
  private static readonly int PlatformDefaultValue = 0;

  private int platform_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Platform {
    // Bit 16 guards Platform, the highest bit the outer message uses.
    get { if ((_hasBits0 & 16) != 0) { return platform_; } else { return PlatformDefaultValue; } }
    set {
      _hasBits0 |= 16;
      platform_ = value;
    }
  }
  /// <summary>Gets whether the "platform" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPlatform {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "platform" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPlatform() {
    _hasBits0 &= ~16;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // An argument that is null or of another type becomes null through 'as', and the typed Equals
    // then returns false.
    return Equals(other as CUserMessage_Diagnostic_Response);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CUserMessage_Diagnostic_Response other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The lists are compared element by element in order, so the same entries in a different order
    // make two messages unequal.
    if(!diagnostics_.Equals(other.diagnostics_)) return false;
    // Fields are compared through their getters, so an absent field equals one explicitly set to
    // its default: absent BuildVersion and BuildVersion = 0 compare equal here.
    if (BuildVersion != other.BuildVersion) return false;
    if (Instance != other.Instance) return false;
    if (StartTime != other.StartTime) return false;
    if (Osversion != other.Osversion) return false;
    if (Platform != other.Platform) return false;
    // The static object.Equals handles null on either side: two null sets match, and one null with
    // one non-null does not.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the list hash and each present field; XOR makes the result
    // independent of the order in which fields are combined.
    int hash = 1;
    hash ^= diagnostics_.GetHashCode();
    // Only present fields contribute, so clearing a field changes the hash even when its getter
    // value stays the same.
    if (HasBuildVersion) hash ^= BuildVersion.GetHashCode();
    if (HasInstance) hash ^= Instance.GetHashCode();
    if (HasStartTime) hash ^= StartTime.GetHashCode();
    if (HasOsversion) hash ^= Osversion.GetHashCode();
    if (HasPlatform) hash ^= Platform.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // JsonFormatter.ToDiagnosticString renders the message as JSON text for logs and debugging; it
    // produces text, not the binary encoding WriteTo emits.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage passes control to InternalWriteTo through the IBufferMessage interface.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Field 1 is written first and an empty list writes nothing; the other fields follow in
    // field-number order.
    diagnostics_.WriteTo(ref output, _repeated_diagnostics_codec);
    if (HasBuildVersion) {
      // Tag 16 is (2 << 3) | 0, field 2 with the varint wire type. Likewise 24, 32, 40 and 48
      // below are fields 3, 4, 5 and 6.
      output.WriteRawTag(16);
      // WriteInt32 sign-extends negative values, so a negative BuildVersion takes ten bytes on the
      // wire.
      output.WriteInt32(BuildVersion);
    }
    if (HasInstance) {
      output.WriteRawTag(24);
      output.WriteInt32(Instance);
    }
    if (HasStartTime) {
      output.WriteRawTag(32);
      output.WriteInt64(StartTime);
    }
    if (HasOsversion) {
      output.WriteRawTag(40);
      output.WriteInt32(Osversion);
    }
    if (HasPlatform) {
      output.WriteRawTag(48);
      output.WriteInt32(Platform);
    }
    // Unknown fields are written after all known ones, which is how data this class cannot
    // interpret survives a round trip.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must equal the number of bytes InternalWriteTo produces, because callers size buffers and
    // length prefixes from it.
    int size = 0;
    // Counts each element's one-byte tag, its length prefix and its body.
    size += diagnostics_.CalculateSize(_repeated_diagnostics_codec);
    if (HasBuildVersion) {
      // The 1 is the one-byte tag. Example: BuildVersion = 300 is the varint AC 02, two bytes, so
      // this adds 3; BuildVersion = -1 adds 1 + 10 = 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuildVersion);
    }
    if (HasInstance) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Instance);
    }
    if (HasStartTime) {
      // The same rule for the 64-bit field: StartTime = 1 adds 1 + 1 = 2, and a negative value
      // adds 1 + 10 = 11.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
    }
    if (HasOsversion) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Osversion);
    }
    if (HasPlatform) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Platform);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CUserMessage_Diagnostic_Response other) {
    // Merging null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Entries from other are appended after the existing ones rather than replacing them, so
    // merging the same message twice doubles the list.
    diagnostics_.Add(other.diagnostics_);
    // Scalars are overwritten only where other has them present; a field absent from other keeps
    // this message's value.
    if (other.HasBuildVersion) {
      BuildVersion = other.BuildVersion;
    }
    if (other.HasInstance) {
      Instance = other.Instance;
    }
    if (other.HasStartTime) {
      StartTime = other.StartTime;
    }
    if (other.HasOsversion) {
      Osversion = other.Osversion;
    }
    if (other.HasPlatform) {
      Platform = other.Platform;
    }
    // Unknown fields from both messages are combined into this message's set.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage reads until the input ends and passes control to InternalMergeFrom; values
    // are merged into the current message, not reset first.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, or of the enclosing length-limited element, which
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag without a case, including a known field number sent with an unexpected wire
          // type, is stored in _unknownFields instead of being rejected.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Each tag-10 occurrence appends to the list, so entries spread across the input all end
          // up in Diagnostics in the order they were read.
          diagnostics_.AddEntriesFrom(ref input, _repeated_diagnostics_codec);
          break;
        }
        case 16: {
          // Assigning through the setter sets the presence bit, so a 0 read from the wire still
          // makes HasBuildVersion true. If the field appears more than once, the last occurrence
          // wins.
          BuildVersion = input.ReadInt32();
          break;
        }
        case 24: {
          Instance = input.ReadInt32();
          break;
        }
        case 32: {
          // Read as a 64-bit varint to match WriteInt64 in InternalWriteTo.
          StartTime = input.ReadInt64();
          break;
        }
        case 40: {
          Osversion = input.ReadInt32();
          break;
        }
        case 48: {
          Platform = input.ReadInt32();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the CUserMessage_Diagnostic_Response message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// One diagnostic entry. Eleven numeric fields share _hasBits0, one bit each: 1 Index, 2
    /// Offset, 4 Param, 8 Length, 16 Base, 32 Range, 64 Type, 128 Context, 256 Control, 512
    /// Augment, 1024 Placebo. Detail, Name, Alias and Backup mark presence by a non-null backing
    /// field instead.
    /// </summary>
    public sealed class Diagnostic : pb::IMessage<Diagnostic>
        , pb::IBufferMessage
    {
      /// <summary>
      /// Also passed to _repeated_diagnostics_codec in the outer class, so every list entry read
      /// from the wire is created by this factory.
      /// </summary>
      private static readonly pb::MessageParser<Diagnostic> _parser = new pb::MessageParser<Diagnostic>(() => new Diagnostic());
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Eleven bits in use, as listed above; bits for string and byte fields are never set.
      /// </summary>
      private int _hasBits0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<Diagnostic> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Resolved through the outer descriptor: this type is the first nested type of
        // CUserMessage_Diagnostic_Response.
        get { return global::CUserMessage_Diagnostic_Response.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Diagnostic() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Diagnostic(Diagnostic other) : this() {
        // Presence bits are copied first so every numeric field in the copy reports set or unset
        // exactly as in the source.
        _hasBits0 = other._hasBits0;
        index_ = other.index_;
        offset_ = other.offset_;
        param_ = other.param_;
        length_ = other.length_;
        // ByteString and string are immutable, so sharing these references with the source still
        // gives an independent copy.
        detail_ = other.detail_;
        base_ = other.base_;
        range_ = other.range_;
        type_ = other.type_;
        name_ = other.name_;
        alias_ = other.alias_;
        backup_ = other.backup_;
        context_ = other.context_;
        control_ = other.control_;
        augment_ = other.augment_;
        placebo_ = other.placebo_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Diagnostic Clone() {
        return new Diagnostic(this);
      }

      /// <summary>Field number for the "index" field.</summary>
      public const int IndexFieldNumber = 1;
      private static readonly int IndexDefaultValue = 0;

      private int index_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Index {
        // Bit 1; Index reads 0 while unset.
        get { if ((_hasBits0 & 1) != 0) { return index_; } else { return IndexDefaultValue; } }
        set {
          _hasBits0 |= 1;
          index_ = value;
        }
      }
      /// <summary>Gets whether the "index" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasIndex {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "index" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearIndex() {
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "offset" field.</summary>
      public const int OffsetFieldNumber = 2;
      private static readonly long OffsetDefaultValue = 0L;

      private long offset_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public long Offset {
        // Bit 2; the first 64-bit field of the entry.
        get { if ((_hasBits0 & 2) != 0) { return offset_; } else { return OffsetDefaultValue; } }
        set {
          _hasBits0 |= 2;
          offset_ = value;
        }
      }
      /// <summary>Gets whether the "offset" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasOffset {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the "offset" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearOffset() {
        _hasBits0 &= ~2;
      }

      /// <summary>Field number for the "param" field.</summary>
      public const int ParamFieldNumber = 3;
      private static readonly int ParamDefaultValue = 0;

      private int param_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Param {
        get { if ((_hasBits0 & 4) != 0) { return param_; } else { return ParamDefaultValue; } }
        set {
          _hasBits0 |= 4;
          param_ = value;
        }
      }
      /// <summary>Gets whether the "param" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasParam {
        get { return (_hasBits0 & 4) != 0; }
      }
      /// <summary>Clears the value of the "param" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearParam() {
        _hasBits0 &= ~4;
      }

      /// <summary>Field number for the "length" field.</summary>
      public const int LengthFieldNumber = 4;
      private static readonly int LengthDefaultValue = 0;

      private int length_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Length {
        get { if ((_hasBits0 & 8) != 0) { return length_; } else { return LengthDefaultValue; } }
        set {
          _hasBits0 |= 8;
          length_ = value;
        }
      }
      /// <summary>Gets whether the "length" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasLength {
        get { return (_hasBits0 & 8) != 0; }
      }
      /// <summary>Clears the value of the "length" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearLength() {
        _hasBits0 &= ~8;
      }

      /// <summary>Field number for the "detail" field.</summary>
      public const int DetailFieldNumber = 5;
      /// <summary>
      /// The getter substitutes ByteString.Empty when unset, so readers never see null; HasDetail
      /// is the only way to tell an empty but present value from an absent one.
      /// </summary>
      private static readonly pb::ByteString DetailDefaultValue = pb::ByteString.Empty;

      private pb::ByteString detail_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pb::ByteString Detail {
        get { return detail_ ?? DetailDefaultValue; }
        set {
          // CheckNotNull throws ArgumentNullException on null, so ClearDetail is the only way to
          // unset the field.
          detail_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "detail" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasDetail {
        // Presence means a non-null reference: assigning ByteString.Empty counts as set and is
        // written as a zero-length field.
        get { return detail_ != null; }
      }
      /// <summary>Clears the value of the "detail" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearDetail() {
        detail_ = null;
      }

      /// <summary>Field number for the "base" field.</summary>
      public const int BaseFieldNumber = 6;
      private static readonly long BaseDefaultValue = 0L;

      private long base_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public long Base {
        // Bit 16 for Base.
        get { if ((_hasBits0 & 16) != 0) { return base_; } else { return BaseDefaultValue; } }
        set {
          _hasBits0 |= 16;
          base_ = value;
        }
      }
      /// <summary>Gets whether the "base" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasBase {
        get { return (_hasBits0 & 16) != 0; }
      }
      /// <summary>Clears the value of the "base" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearBase() {
        _hasBits0 &= ~16;
      }

      /// <summary>Field number for the "range" field.</summary>
      public const int RangeFieldNumber = 7;
      private static readonly long RangeDefaultValue = 0L;

      private long range_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public long Range {
        // Bit 32 for Range.
        get { if ((_hasBits0 & 32) != 0) { return range_; } else { return RangeDefaultValue; } }
        set {
          _hasBits0 |= 32;
          range_ = value;
        }
      }
      /// <summary>Gets whether the "range" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasRange {
        get { return (_hasBits0 & 32) != 0; }
      }
      /// <summary>Clears the value of the "range" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearRange() {
        _hasBits0 &= ~32;
      }

      /// <summary>Field number for the "type" field.</summary>
      public const int TypeFieldNumber = 8;
      private static readonly int TypeDefaultValue = 0;

      private int type_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Type {
        // Bit 64 for Type.
        get { if ((_hasBits0 & 64) != 0) { return type_; } else { return TypeDefaultValue; } }
        set {
          _hasBits0 |= 64;
          type_ = value;
        }
      }
      /// <summary>Gets whether the "type" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasType {
        get { return (_hasBits0 & 64) != 0; }
      }
      /// <summary>Clears the value of the "type" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearType() {
        _hasBits0 &= ~64;
      }

      /// <summary>Field number for the "name" field.</summary>
      public const int NameFieldNumber = 10;
      /// <summary>
      /// Field number 10 follows field 8 with no field 9 here, so a tag for field 9 goes to the
      /// default branch and into _unknownFields.
      /// </summary>
      private static readonly string NameDefaultValue = "";

      private string name_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string Name {
        get { return name_ ?? NameDefaultValue; }
        set {
          // Null is rejected as for Detail; assigning "" counts as set and is written as a
          // zero-length string.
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

      /// <summary>Field number for the "alias" field.</summary>
      public const int AliasFieldNumber = 11;
      private static readonly string AliasDefaultValue = "";

      private string alias_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string Alias {
        get { return alias_ ?? AliasDefaultValue; }
        set {
          // Same null rule as Name; ClearAlias is the only way to make HasAlias false.
          alias_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "alias" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasAlias {
        get { return alias_ != null; }
      }
      /// <summary>Clears the value of the "alias" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearAlias() {
        alias_ = null;
      }

      /// <summary>Field number for the "backup" field.</summary>
      public const int BackupFieldNumber = 12;
      private static readonly pb::ByteString BackupDefaultValue = pb::ByteString.Empty;

      private pb::ByteString backup_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pb::ByteString Backup {
        // Getter falls back to ByteString.Empty like Detail.
        get { return backup_ ?? BackupDefaultValue; }
        set {
          backup_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "backup" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasBackup {
        get { return backup_ != null; }
      }
      /// <summary>Clears the value of the "backup" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearBackup() {
        backup_ = null;
      }

      /// <summary>Field number for the "context" field.</summary>
      public const int ContextFieldNumber = 13;
      private static readonly int ContextDefaultValue = 0;

      private int context_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Context {
        // Bit 128, the first presence bit above the low byte.
        get { if ((_hasBits0 & 128) != 0) { return context_; } else { return ContextDefaultValue; } }
        set {
          _hasBits0 |= 128;
          context_ = value;
        }
      }
      /// <summary>Gets whether the "context" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasContext {
        get { return (_hasBits0 & 128) != 0; }
      }
      /// <summary>Clears the value of the "context" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearContext() {
        _hasBits0 &= ~128;
      }

      /// <summary>Field number for the "control" field.</summary>
      public const int ControlFieldNumber = 14;
      private static readonly long ControlDefaultValue = 0L;

      private long control_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public long Control {
        // Bit 256 for Control.
        get { if ((_hasBits0 & 256) != 0) { return control_; } else { return ControlDefaultValue; } }
        set {
          _hasBits0 |= 256;
          control_ = value;
        }
      }
      /// <summary>Gets whether the "control" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasControl {
        get { return (_hasBits0 & 256) != 0; }
      }
      /// <summary>Clears the value of the "control" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearControl() {
        _hasBits0 &= ~256;
      }

      /// <summary>Field number for the "augment" field.</summary>
      public const int AugmentFieldNumber = 15;
      private static readonly long AugmentDefaultValue = 0L;

      private long augment_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public long Augment {
        // Bit 512 for Augment.
        get { if ((_hasBits0 & 512) != 0) { return augment_; } else { return AugmentDefaultValue; } }
        set {
          _hasBits0 |= 512;
          augment_ = value;
        }
      }
      /// <summary>Gets whether the "augment" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasAugment {
        get { return (_hasBits0 & 512) != 0; }
      }
      /// <summary>Clears the value of the "augment" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearAugment() {
        _hasBits0 &= ~512;
      }

      /// <summary>Field number for the "placebo" field.</summary>
      public const int PlaceboFieldNumber = 16;
      private static readonly long PlaceboDefaultValue = 0L;

      /// <summary>
      /// Field 16 is the first whose tag no longer fits in one byte; see the two-byte tag in
      /// InternalWriteTo and the matching 2 in CalculateSize.
      /// </summary>
      private long placebo_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public long Placebo {
        // Bit 1024, the highest presence bit used by this type.
        get { if ((_hasBits0 & 1024) != 0) { return placebo_; } else { return PlaceboDefaultValue; } }
        set {
          _hasBits0 |= 1024;
          placebo_ = value;
        }
      }
      /// <summary>Gets whether the "placebo" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasPlacebo {
        get { return (_hasBits0 & 1024) != 0; }
      }
      /// <summary>Clears the value of the "placebo" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearPlacebo() {
        _hasBits0 &= ~1024;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        // A null or differently typed argument becomes null and yields false.
        return Equals(other as Diagnostic);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(Diagnostic other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compared through getters, so an absent field equals one set to its default.
        if (Index != other.Index) return false;
        if (Offset != other.Offset) return false;
        if (Param != other.Param) return false;
        if (Length != other.Length) return false;
        // ByteString's == compares contents rather than references; the string comparisons below
        // also compare by value.
        if (Detail != other.Detail) return false;
        if (Base != other.Base) return false;
        if (Range != other.Range) return false;
        if (Type != other.Type) return false;
        if (Name != other.Name) return false;
        if (Alias != other.Alias) return false;
        if (Backup != other.Backup) return false;
        if (Context != other.Context) return false;
        if (Control != other.Control) return false;
        if (Augment != other.Augment) return false;
        if (Placebo != other.Placebo) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        // Same scheme as the outer class: start at 1, XOR in each present field and any unknown
        // fields.
        int hash = 1;
        if (HasIndex) hash ^= Index.GetHashCode();
        if (HasOffset) hash ^= Offset.GetHashCode();
        if (HasParam) hash ^= Param.GetHashCode();
        if (HasLength) hash ^= Length.GetHashCode();
        // Detail hashes by content, so two equal byte sequences give the same contribution.
        if (HasDetail) hash ^= Detail.GetHashCode();
        if (HasBase) hash ^= Base.GetHashCode();
        if (HasRange) hash ^= Range.GetHashCode();
        if (HasType) hash ^= Type.GetHashCode();
        if (HasName) hash ^= Name.GetHashCode();
        if (HasAlias) hash ^= Alias.GetHashCode();
        if (HasBackup) hash ^= Backup.GetHashCode();
        if (HasContext) hash ^= Context.GetHashCode();
        if (HasControl) hash ^= Control.GetHashCode();
        if (HasAugment) hash ^= Augment.GetHashCode();
        if (HasPlacebo) hash ^= Placebo.GetHashCode();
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
        // Fields are written in field-number order; each tag is (field << 3) | wire type, so 8 is
        // field 1 as a varint.
        if (HasIndex) {
          output.WriteRawTag(8);
          output.WriteInt32(Index);
        }
        if (HasOffset) {
          output.WriteRawTag(16);
          // Tag 16 here is field 2 of this type, not the outer BuildVersion; tags only have
          // meaning within their own message.
          output.WriteInt64(Offset);
        }
        if (HasParam) {
          output.WriteRawTag(24);
          output.WriteInt32(Param);
        }
        if (HasLength) {
          output.WriteRawTag(32);
          output.WriteInt32(Length);
        }
        if (HasDetail) {
          // 42 is (5 << 3) | 2, the length-delimited type, so WriteBytes emits a length prefix
          // followed by the bytes.
          output.WriteRawTag(42);
          output.WriteBytes(Detail);
        }
        if (HasBase) {
          output.WriteRawTag(48);
          output.WriteInt64(Base);
        }
        if (HasRange) {
          output.WriteRawTag(56);
          output.WriteInt64(Range);
        }
        if (HasType) {
          output.WriteRawTag(64);
          output.WriteInt32(Type);
        }
        if (HasName) {
          output.WriteRawTag(82);
          // 82 is (10 << 3) | 2; WriteString writes the UTF-8 byte length and then the UTF-8
          // bytes.
          output.WriteString(Name);
        }
        if (HasAlias) {
          output.WriteRawTag(90);
          output.WriteString(Alias);
        }
        if (HasBackup) {
          output.WriteRawTag(98);
          // 98 is (12 << 3) | 2, another length-delimited field.
          output.WriteBytes(Backup);
        }
        if (HasContext) {
          output.WriteRawTag(104);
          // 104 is (13 << 3) | 0; 112 and 120 below are fields 14 and 15 as varints.
          output.WriteInt32(Context);
        }
        if (HasControl) {
          output.WriteRawTag(112);
          output.WriteInt64(Control);
        }
        if (HasAugment) {
          output.WriteRawTag(120);
          output.WriteInt64(Augment);
        }
        if (HasPlacebo) {
          // Tag value 128 = (16 << 3) | 0 exceeds 127, so its varint takes two bytes, 0x80
          // followed by 0x01.
          output.WriteRawTag(128, 1);
          output.WriteInt64(Placebo);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        // Must match InternalWriteTo exactly, because the outer codec writes this value as the
        // entry's length prefix.
        int size = 0;
        if (HasIndex) {
          // The 1 is the one-byte tag used for fields 1 to 15. Example: Index = 5 adds 1 + 1 = 2;
          // Index = -1 adds 1 + 10 = 11.
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
        }
        if (HasOffset) {
          size += 1 + pb::CodedOutputStream.ComputeInt64Size(Offset);
        }
        if (HasParam) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param);
        }
        if (HasLength) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Length);
        }
        if (HasDetail) {
          // ComputeBytesSize counts the length prefix plus the data: a 3-byte Detail adds 1 + 1 +
          // 3 = 5, and an empty but present one adds 1 + 1 = 2.
          size += 1 + pb::CodedOutputStream.ComputeBytesSize(Detail);
        }
        if (HasBase) {
          size += 1 + pb::CodedOutputStream.ComputeInt64Size(Base);
        }
        if (HasRange) {
          size += 1 + pb::CodedOutputStream.ComputeInt64Size(Range);
        }
        if (HasType) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
        }
        if (HasName) {
          // ComputeStringSize uses the UTF-8 byte count, not the character count, so non-ASCII
          // text takes more bytes than characters.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
        }
        if (HasAlias) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Alias);
        }
        if (HasBackup) {
          size += 1 + pb::CodedOutputStream.ComputeBytesSize(Backup);
        }
        if (HasContext) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Context);
        }
        if (HasControl) {
          size += 1 + pb::CodedOutputStream.ComputeInt64Size(Control);
        }
        if (HasAugment) {
          size += 1 + pb::CodedOutputStream.ComputeInt64Size(Augment);
        }
        if (HasPlacebo) {
          // 2 covers the two-byte tag of field 16, matching WriteRawTag(128, 1) above.
          size += 2 + pb::CodedOutputStream.ComputeInt64Size(Placebo);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(Diagnostic other) {
        // Merging null is a no-op.
        if (other == null) {
          return;
        }
        // Each field is copied only where other has it present; absent fields keep this entry's
        // values.
        if (other.HasIndex) {
          Index = other.Index;
        }
        if (other.HasOffset) {
          Offset = other.Offset;
        }
        if (other.HasParam) {
          Param = other.Param;
        }
        if (other.HasLength) {
          Length = other.Length;
        }
        if (other.HasDetail) {
          // Byte and string fields copy the reference, which is enough because both types are
          // immutable.
          Detail = other.Detail;
        }
        if (other.HasBase) {
          Base = other.Base;
        }
        if (other.HasRange) {
          Range = other.Range;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasAlias) {
          Alias = other.Alias;
        }
        if (other.HasBackup) {
          Backup = other.Backup;
        }
        if (other.HasContext) {
          Context = other.Context;
        }
        if (other.HasControl) {
          Control = other.Control;
        }
        if (other.HasAugment) {
          Augment = other.Augment;
        }
        if (other.HasPlacebo) {
          Placebo = other.Placebo;
        }
        // Unknown fields from both entries are combined.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        // Hands off to InternalMergeFrom; an entry read as part of the outer list is bounded by
        // its length prefix.
        input.ReadRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // ReadTag returns 0 at the end of this entry's bytes, which ends the loop without reading
        // into the next entry.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              // Unrecognised tags, including field 9 or a known field with the wrong wire type,
              // are kept in _unknownFields.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              // The setter sets the presence bit; a repeated field keeps the last value read.
              Index = input.ReadInt32();
              break;
            }
            case 16: {
              Offset = input.ReadInt64();
              break;
            }
            case 24: {
              Param = input.ReadInt32();
              break;
            }
            case 32: {
              Length = input.ReadInt32();
              break;
            }
            case 42: {
              // ReadBytes reads a length prefix and then that many bytes.
              Detail = input.ReadBytes();
              break;
            }
            case 48: {
              Base = input.ReadInt64();
              break;
            }
            case 56: {
              Range = input.ReadInt64();
              break;
            }
            case 64: {
              Type = input.ReadInt32();
              break;
            }
            case 82: {
              // ReadString reads a length prefix and decodes that many bytes as UTF-8.
              Name = input.ReadString();
              break;
            }
            case 90: {
              Alias = input.ReadString();
              break;
            }
            case 98: {
              Backup = input.ReadBytes();
              break;
            }
            case 104: {
              Context = input.ReadInt32();
              break;
            }
            case 112: {
              Control = input.ReadInt64();
              break;
            }
            case 120: {
              Augment = input.ReadInt64();
              break;
            }
            case 128: {
              // ReadTag has already decoded the two bytes 0x80 0x01 into 128, so this single case
              // matches field 16.
              Placebo = input.ReadInt64();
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
