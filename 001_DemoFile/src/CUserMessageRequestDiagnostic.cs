/*
 * Represents a diagnostics request as a list of Diagnostic entries and converts it to and from the
 * Protocol Buffers binary wire format. Each Diagnostic holds thirteen optional fields: numbers,
 * two strings and a byte string. Numeric fields record whether they are set in a shared bit mask,
 * while the string and byte fields use null to mean unset. Public WriteTo and MergeFrom hand the
 * stream to the library, which calls back into InternalWriteTo and InternalMergeFrom.
 * CalculateSize must count exactly the bytes InternalWriteTo emits. Unrecognised fields met while
 * reading are kept in _unknownFields and written back out, so a read-then-write round trip does
 * not lose them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
  public sealed partial class CUserMessageRequestDiagnostic : pb::IMessage<CUserMessageRequestDiagnostic>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared by all callers; its factory builds a fresh empty message for every parse, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<CUserMessageRequestDiagnostic> _parser = new pb::MessageParser<CUserMessageRequestDiagnostic>(() => new CUserMessageRequestDiagnostic());
    /// <summary>
    /// Stays null until an unrecognised field is read or merged in; null means none, so every use
    /// below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CUserMessageRequestDiagnostic> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the message type list of
      // UsermessagesReflection.Descriptor, so this position has to stay in step with the order of
      // that list.
      get { return global::UsermessagesReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUserMessageRequestDiagnostic() {
    }

    /// <summary>
    /// Copy constructor used by Clone; afterwards changes to the copy's list or unknown fields do
    /// not show up in the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUserMessageRequestDiagnostic(CUserMessageRequestDiagnostic other) : this() {
      // Clone builds a new RepeatedField, so the copy gets its own list instead of sharing the
      // original's.
      diagnostics_ = other.diagnostics_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUserMessageRequestDiagnostic Clone() {
      return new CUserMessageRequestDiagnostic(this);
    }

    /// <summary>Field number for the "diagnostics" field.</summary>
    public const int DiagnosticsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (field number 1 &lt;&lt; 3) | wire type 2, meaning length-delimited; each entry is
    /// written as its own tagged, length-prefixed record.
    /// </summary>
    private static readonly pb::FieldCodec<global::CUserMessageRequestDiagnostic.Types.Diagnostic> _repeated_diagnostics_codec
        = pb::FieldCodec.ForMessage(10, global::CUserMessageRequestDiagnostic.Types.Diagnostic.Parser);
    /// <summary>
    /// Readonly and never null; callers change the list through the Diagnostics getter, because
    /// there is no setter that could replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::CUserMessageRequestDiagnostic.Types.Diagnostic> diagnostics_ = new pbc::RepeatedField<global::CUserMessageRequestDiagnostic.Types.Diagnostic>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::CUserMessageRequestDiagnostic.Types.Diagnostic> Diagnostics {
      get { return diagnostics_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload then returns false.
      return Equals(other as CUserMessageRequestDiagnostic);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CUserMessageRequestDiagnostic other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are equal only if they have the same count and equal entries in the same order;
      // each pair is compared with Diagnostic.Equals.
      if(!diagnostics_.Equals(other.diagnostics_)) return false;
      // The static object.Equals treats two null unknown-field sets as equal and one null against
      // one non-null as unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Unknown fields are mixed in only when present, matching the null-means-none rule.
      int hash = 1;
      hash ^= diagnostics_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the library's JSON text for debugging output, not the binary format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The library's output stream calls back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // An empty list writes nothing. Otherwise each entry is written as tag 10, its length, then
      // its own encoded fields, in list order.
      diagnostics_.WriteTo(ref output, _repeated_diagnostics_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Counts tag, length prefix and body for every entry, so the total matches what
      // InternalWriteTo emits. An empty list adds 0.
      size += diagnostics_.CalculateSize(_repeated_diagnostics_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merging appends and never replaces. Existing entries stay first, other's entries follow, and
    /// duplicates are kept; a null argument changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CUserMessageRequestDiagnostic other) {
      if (other == null) {
        return;
      }
      // Adds the same Diagnostic objects that other holds; it does not clone them.
      diagnostics_.Add(other.diagnostics_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library's input stream calls back into InternalMergeFrom below, so reading into a
      // message that already has entries appends to it.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the end of this message's bounds, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      if(tag == 10) {
          // Reads one length-delimited entry and appends it. A list spread over several tag-10
          // records therefore builds up in wire order.
          diagnostics_.AddEntriesFrom(ref input, _repeated_diagnostics_codec);
          continue;
        }
        // Any other tag is kept verbatim in the unknown fields so it is written back out
        // unchanged.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
      }
    }
    #region Nested types
    /// <summary>Container for nested types declared in the CUserMessageRequestDiagnostic message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      public sealed partial class Diagnostic : pb::IMessage<Diagnostic>
          , pb::IBufferMessage
      {
        /// <summary>
        /// Same pattern as the outer parser: each parse starts from a new Diagnostic with every
        /// field unset.
        /// </summary>
        private static readonly pb::MessageParser<Diagnostic> _parser = new pb::MessageParser<Diagnostic>(() => new Diagnostic());
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Presence bits for the numeric fields: 1 Index, 2 Offset, 4 Param, 8 Length, 16 Type, 32
        /// Base, 64 Range, 128 Extent, 256 Detail, 512 Context. Name, Alias and Vardetail use null
        /// instead.
        /// </summary>
        private int _hasBits0;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Diagnostic> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // The nested message descriptor is the first nested type of the outer descriptor.
          get { return global::CUserMessageRequestDiagnostic.Descriptor.NestedTypes[0]; }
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
          // Copying the bit mask together with the backing fields keeps presence the same. A field
          // cleared in other stays unset here even though its stale backing value is copied too.
          _hasBits0 = other._hasBits0;
          index_ = other.index_;
          offset_ = other.offset_;
          param_ = other.param_;
          length_ = other.length_;
          type_ = other.type_;
          base_ = other.base_;
          range_ = other.range_;
          extent_ = other.extent_;
          detail_ = other.detail_;
          name_ = other.name_;
          // Strings and ByteString are immutable, so sharing the references cannot let one
          // instance change the other.
          alias_ = other.alias_;
          vardetail_ = other.vardetail_;
          context_ = other.context_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Diagnostic Clone() {
          return new Diagnostic(this);
        }

        /// <summary>Field number for the "index" field.</summary>
        public const int IndexFieldNumber = 1;
        private readonly static int IndexDefaultValue = 0;

        private int index_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Index {
          // While bit 1 is clear the getter returns 0 whatever index_ holds. For example, after
          // Index = 7 then ClearIndex(), Index reads 0 and HasIndex is false.
          get { if ((_hasBits0 & 1) != 0) { return index_; } else { return IndexDefaultValue; } }
          set {
            // Any assignment marks the field present, even 0, so an explicit Index = 0 is still
            // written to the wire and HasIndex turns true.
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
          // Only the presence bit is cleared; index_ keeps its old value, but the getter, Equals,
          // the hash and writing all ignore it.
          _hasBits0 &= ~1;
        }

        /// <summary>Field number for the "offset" field.</summary>
        public const int OffsetFieldNumber = 2;
        private readonly static long OffsetDefaultValue = 0L;

        private long offset_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long Offset {
          // Same presence rule as Index, using bit 2; unset reads as 0L.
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
        private readonly static int ParamDefaultValue = 0;

        private int param_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Param {
          // Bit 4 guards Param. Assigning marks it present, and ClearParam below hides the stored
          // value.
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
        private readonly static int LengthDefaultValue = 0;

        private int length_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Length {
          // Bit 8 guards Length, and the same set/clear rules apply.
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

        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 5;
        private readonly static int TypeDefaultValue = 0;

        private int type_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Type {
          // Bit 16 guards Type. The property name is used as it stands; it holds a plain int, not
          // a System.Type.
          get { if ((_hasBits0 & 16) != 0) { return type_; } else { return TypeDefaultValue; } }
          set {
            _hasBits0 |= 16;
            type_ = value;
          }
        }
        /// <summary>Gets whether the "type" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasType {
          get { return (_hasBits0 & 16) != 0; }
        }
        /// <summary>Clears the value of the "type" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearType() {
          _hasBits0 &= ~16;
        }

        /// <summary>Field number for the "base" field.</summary>
        public const int BaseFieldNumber = 6;
        private readonly static long BaseDefaultValue = 0L;

        private long base_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long Base {
          // Bit 32 guards Base; unset reads as 0L.
          get { if ((_hasBits0 & 32) != 0) { return base_; } else { return BaseDefaultValue; } }
          set {
            _hasBits0 |= 32;
            base_ = value;
          }
        }
        /// <summary>Gets whether the "base" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasBase {
          get { return (_hasBits0 & 32) != 0; }
        }
        /// <summary>Clears the value of the "base" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearBase() {
          _hasBits0 &= ~32;
        }

        /// <summary>Field number for the "range" field.</summary>
        public const int RangeFieldNumber = 7;
        private readonly static long RangeDefaultValue = 0L;

        private long range_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long Range {
          // Bit 64 guards Range.
          get { if ((_hasBits0 & 64) != 0) { return range_; } else { return RangeDefaultValue; } }
          set {
            _hasBits0 |= 64;
            range_ = value;
          }
        }
        /// <summary>Gets whether the "range" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasRange {
          get { return (_hasBits0 & 64) != 0; }
        }
        /// <summary>Clears the value of the "range" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearRange() {
          _hasBits0 &= ~64;
        }

        /// <summary>Field number for the "extent" field.</summary>
        public const int ExtentFieldNumber = 8;
        private readonly static long ExtentDefaultValue = 0L;

        private long extent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long Extent {
          // Bit 128 guards Extent.
          get { if ((_hasBits0 & 128) != 0) { return extent_; } else { return ExtentDefaultValue; } }
          set {
            _hasBits0 |= 128;
            extent_ = value;
          }
        }
        /// <summary>Gets whether the "extent" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasExtent {
          get { return (_hasBits0 & 128) != 0; }
        }
        /// <summary>Clears the value of the "extent" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearExtent() {
          _hasBits0 &= ~128;
        }

        /// <summary>Field number for the "detail" field.</summary>
        public const int DetailFieldNumber = 9;
        private readonly static long DetailDefaultValue = 0L;

        private long detail_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long Detail {
          // Bit 256 guards Detail, the last of the 64-bit fields.
          get { if ((_hasBits0 & 256) != 0) { return detail_; } else { return DetailDefaultValue; } }
          set {
            _hasBits0 |= 256;
            detail_ = value;
          }
        }
        /// <summary>Gets whether the "detail" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasDetail {
          get { return (_hasBits0 & 256) != 0; }
        }
        /// <summary>Clears the value of the "detail" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearDetail() {
          _hasBits0 &= ~256;
        }

        /// <summary>Field number for the "name" field.</summary>
        public const int NameFieldNumber = 10;
        private readonly static string NameDefaultValue = "";

        private string name_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Name {
          // A null backing field means unset, and the getter then returns the empty string; it
          // never returns null.
          get { return name_ ?? NameDefaultValue; }
          set {
            // CheckNotNull throws ArgumentNullException on null, so assigning null cannot unset
            // the field; use ClearName for that. Assigning an empty string marks it present.
            name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "name" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasName {
          // Presence is judged by null only, so a field set to the empty string counts as present
          // and is written.
          get { return name_ != null; }
        }
        /// <summary>Clears the value of the "name" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearName() {
          // Resetting to null is what makes it unset again; unlike the numeric fields, no stale
          // value remains.
          name_ = null;
        }

        /// <summary>Field number for the "alias" field.</summary>
        public const int AliasFieldNumber = 11;
        private readonly static string AliasDefaultValue = "";

        private string alias_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Alias {
          // Same null-means-unset rule as Name.
          get { return alias_ ?? AliasDefaultValue; }
          set {
            // Null is rejected here as well; ClearAlias is the way to unset.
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

        /// <summary>Field number for the "vardetail" field.</summary>
        public const int VardetailFieldNumber = 12;
        private readonly static pb::ByteString VardetailDefaultValue = pb::ByteString.Empty;

        private pb::ByteString vardetail_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pb::ByteString Vardetail {
          // Unset reads as ByteString.Empty rather than null.
          get { return vardetail_ ?? VardetailDefaultValue; }
          set {
            // Null is rejected; ClearVardetail is the way to unset.
            vardetail_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "vardetail" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasVardetail {
          get { return vardetail_ != null; }
        }
        /// <summary>Clears the value of the "vardetail" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearVardetail() {
          vardetail_ = null;
        }

        /// <summary>Field number for the "context" field.</summary>
        public const int ContextFieldNumber = 13;
        private readonly static int ContextDefaultValue = 0;

        private int context_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Context {
          // Context uses bit 512, the tenth bit, even though its field number is 13. The three
          // string and byte fields in between take no bits.
          get { if ((_hasBits0 & 512) != 0) { return context_; } else { return ContextDefaultValue; } }
          set {
            _hasBits0 |= 512;
            context_ = value;
          }
        }
        /// <summary>Gets whether the "context" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasContext {
          get { return (_hasBits0 & 512) != 0; }
        }
        /// <summary>Clears the value of the "context" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearContext() {
          _hasBits0 &= ~512;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          // Any object that is not a Diagnostic, including null, compares unequal.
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
          // Comparison goes through the getters, so an unset field and one set explicitly to its
          // default compare equal. For example, unset Index and Index = 0 both read 0 here.
          if (Index != other.Index) return false;
          if (Offset != other.Offset) return false;
          if (Param != other.Param) return false;
          if (Length != other.Length) return false;
          if (Type != other.Type) return false;
          if (Base != other.Base) return false;
          if (Range != other.Range) return false;
          if (Extent != other.Extent) return false;
          if (Detail != other.Detail) return false;
          // String != compares contents, not references.
          if (Name != other.Name) return false;
          if (Alias != other.Alias) return false;
          // ByteString overloads != to compare byte contents, so two separate instances holding
          // the same bytes are equal.
          if (Vardetail != other.Vardetail) return false;
          if (Context != other.Context) return false;
          // The entries are equal only if their unknown fields also match, with null matching
          // null.
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Only present fields are mixed in by XOR. A numeric field set to 0 adds
          // 0.GetHashCode(), which is 0, so it hashes the same as unset, in line with Equals.
          int hash = 1;
          if (HasIndex) hash ^= Index.GetHashCode();
          if (HasOffset) hash ^= Offset.GetHashCode();
          if (HasParam) hash ^= Param.GetHashCode();
          if (HasLength) hash ^= Length.GetHashCode();
          if (HasType) hash ^= Type.GetHashCode();
          if (HasBase) hash ^= Base.GetHashCode();
          if (HasRange) hash ^= Range.GetHashCode();
          if (HasExtent) hash ^= Extent.GetHashCode();
          if (HasDetail) hash ^= Detail.GetHashCode();
          if (HasName) hash ^= Name.GetHashCode();
          if (HasAlias) hash ^= Alias.GetHashCode();
          if (HasVardetail) hash ^= Vardetail.GetHashCode();
          if (HasContext) hash ^= Context.GetHashCode();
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
          // Fields are written in field-number order, each only when present. Tag 8 is (field 1 <<
          // 3) | wire type 0, a varint.
          if (HasIndex) {
            output.WriteRawTag(8);
            output.WriteInt32(Index);
          }
          if (HasOffset) {
            // 16 is (2 << 3) | 0. Offset is written as a 64-bit varint.
            output.WriteRawTag(16);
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
          if (HasType) {
            output.WriteRawTag(40);
            output.WriteInt32(Type);
          }
          if (HasBase) {
            // 48 is (6 << 3) | 0. Base, Range, Extent and Detail follow with 56, 64 and 72, in
            // steps of 8 per field number.
            output.WriteRawTag(48);
            output.WriteInt64(Base);
          }
          if (HasRange) {
            output.WriteRawTag(56);
            output.WriteInt64(Range);
          }
          if (HasExtent) {
            output.WriteRawTag(64);
            output.WriteInt64(Extent);
          }
          if (HasDetail) {
            output.WriteRawTag(72);
            output.WriteInt64(Detail);
          }
          if (HasName) {
            // 82 is (10 << 3) | 2. Strings are length-delimited: the UTF-8 byte count, then the
            // bytes.
            output.WriteRawTag(82);
            output.WriteString(Name);
          }
          if (HasAlias) {
            output.WriteRawTag(90);
            output.WriteString(Alias);
          }
          if (HasVardetail) {
            output.WriteRawTag(98);
            // 98 is (12 << 3) | 2. The bytes are written raw behind a length prefix.
            output.WriteBytes(Vardetail);
          }
          if (HasContext) {
            // 104 is (13 << 3) | 0, the largest tag here. It is still below 128, so every tag in
            // this message fits in one byte.
            output.WriteRawTag(104);
            output.WriteInt32(Context);
          }
          if (_unknownFields != null) {
            // Unknown fields go last, after all known fields, in the order they were read.
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // The result must equal the bytes InternalWriteTo emits, so each condition here mirrors
          // one there.
          int size = 0;
          if (HasIndex) {
            // 1 byte of tag plus the varint. Index = 300 needs 2 varint bytes, for 3 in all, and a
            // negative int32 is sign-extended to 10 varint bytes, for 11.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
          }
          if (HasOffset) {
            // A 64-bit varint takes 1 to 10 bytes. Offset = 1 costs 1 + 1 = 2.
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(Offset);
          }
          if (HasParam) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param);
          }
          if (HasLength) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Length);
          }
          if (HasType) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
          }
          if (HasBase) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(Base);
          }
          if (HasRange) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(Range);
          }
          if (HasExtent) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(Extent);
          }
          if (HasDetail) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(Detail);
          }
          if (HasName) {
            // ComputeStringSize counts the length prefix plus the UTF-8 bytes. Name = "ab" costs 1
            // + (1 + 2) = 4, and an empty but present Name still costs 2.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
          }
          if (HasAlias) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Alias);
          }
          if (HasVardetail) {
            // Same as strings: length prefix plus byte count.
            size += 1 + pb::CodedOutputStream.ComputeBytesSize(Vardetail);
          }
          if (HasContext) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Context);
          }
          if (_unknownFields != null) {
            // Unknown fields are counted at their stored encoded size.
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Diagnostic other) {
          // A null argument leaves this entry unchanged.
          if (other == null) {
            return;
          }
          // Only fields present in other overwrite this one; fields unset in other never clear
          // values here. The setters also mark each copied field present.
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
          if (other.HasType) {
            Type = other.Type;
          }
          if (other.HasBase) {
            Base = other.Base;
          }
          if (other.HasRange) {
            Range = other.Range;
          }
          if (other.HasExtent) {
            Extent = other.Extent;
          }
          if (other.HasDetail) {
            Detail = other.Detail;
          }
          if (other.HasName) {
            // The setter's null check cannot fail here, because HasName guarantees a non-null
            // value.
            Name = other.Name;
          }
          if (other.HasAlias) {
            Alias = other.Alias;
          }
          if (other.HasVardetail) {
            Vardetail = other.Vardetail;
          }
          if (other.HasContext) {
            Context = other.Context;
          }
          // Unknown fields from other are combined with this entry's own rather than replacing
          // them.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          // Reads into this existing entry, so fields already set and absent from the input keep
          // their values.
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // Reads tags until 0, the end of this entry's bounds.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                // In C# the position of default in a switch does not matter; it runs only for tags
                // not matched below, which are then kept as unknown fields.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                // Assigning through the setter sets the presence bit. If the tag appears twice,
                // the later value wins.
                Index = input.ReadInt32();
                break;
              }
              case 16: {
                // Read as a 64-bit varint to match WriteInt64; the other long fields follow the
                // same pattern.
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
              case 40: {
                Type = input.ReadInt32();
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
                Extent = input.ReadInt64();
                break;
              }
              case 72: {
                Detail = input.ReadInt64();
                break;
              }
              case 82: {
                // ReadString decodes the length-prefixed UTF-8; a repeated tag 82 replaces the
                // earlier Name.
                Name = input.ReadString();
                break;
              }
              case 90: {
                Alias = input.ReadString();
                break;
              }
              case 98: {
                // Raw bytes are kept as a ByteString without interpretation, and a later
                // occurrence replaces an earlier one.
                Vardetail = input.ReadBytes();
                break;
              }
              case 104: {
                // Tag 104 is the last known field; anything beyond it goes to the default branch.
                Context = input.ReadInt32();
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
