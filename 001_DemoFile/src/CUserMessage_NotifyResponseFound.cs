/*
 * Holds one message that reports a matched dialogue response, and converts it to and from the
 * protobuf wire format. Parsing starts at Parser or MergeFrom(CodedInputStream), which hand the
 * bytes to InternalMergeFrom. That loop dispatches on each wire tag into typed properties, seven
 * repeated lists and an unknown-field set. Writing goes the other way: CalculateSize and
 * InternalWriteTo walk the same fields in field-number order, and the two must agree byte for
 * byte. The two int fields record presence in bits of _hasBits0, and the strings record it by
 * being non-null, so Has*, Clear* and the defaults all depend on that shared state. The nested
 * Criteria type follows the same rules for one uint and one string.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class CUserMessage_NotifyResponseFound : pb::IMessage<CUserMessage_NotifyResponseFound>
    , pb::IBufferMessage
    {
  /// <summary>
  /// One parser is shared by all reads. Its factory builds an empty instance, which parsing then
  /// fills through InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<CUserMessage_NotifyResponseFound> _parser = new pb::MessageParser<CUserMessage_NotifyResponseFound>(() => new CUserMessage_NotifyResponseFound());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the two int fields: bit value 1 marks EntIndex as set and bit value 2 marks
  /// SpeakResult. The string fields use no bits here.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CUserMessage_NotifyResponseFound> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this message's schema by its position, 51, in the message types of
    // UsermessagesReflection.Descriptor. The index must match where this type sits in that list.
    get { return global::UsermessagesReflection.Descriptor.MessageTypes[51]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CUserMessage_NotifyResponseFound() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CUserMessage_NotifyResponseFound(CUserMessage_NotifyResponseFound other) : this() {
    // The presence bits are copied along with the values, so the copy reports Has* exactly as the
    // source does.
    _hasBits0 = other._hasBits0;
    entIndex_ = other.entIndex_;
    // Strings are immutable in .NET, so sharing the same string references with the source still
    // gives an independent copy.
    ruleName_ = other.ruleName_;
    responseValue_ = other.responseValue_;
    responseConcept_ = other.responseConcept_;
    // Each repeated field gets its own list through Clone, so adding to or clearing a list on the
    // copy leaves the source's lists as they were.
    criteria_ = other.criteria_.Clone();
    intCriteriaNames_ = other.intCriteriaNames_.Clone();
    intCriteriaValues_ = other.intCriteriaValues_.Clone();
    floatCriteriaNames_ = other.floatCriteriaNames_.Clone();
    floatCriteriaValues_ = other.floatCriteriaValues_.Clone();
    symbolCriteriaNames_ = other.symbolCriteriaNames_.Clone();
    symbolCriteriaValues_ = other.symbolCriteriaValues_.Clone();
    speakResult_ = other.speakResult_;
    // Unrecognised tags are copied as well, so the copy writes them back out just as the source
    // would.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CUserMessage_NotifyResponseFound Clone() {
    // Returns a new instance built by the copy constructor, with its own lists and presence bits.
    return new CUserMessage_NotifyResponseFound(this);
  }

  /// <summary>Field number for the "ent_index" field.</summary>
  public const int EntIndexFieldNumber = 1;
  /// <summary>
  /// EntIndex reports this value while bit 1 is clear, so an unset field reads as -1 rather than 0.
  /// Only HasEntIndex tells an unset field apart from an explicit -1.
  /// </summary>
  private readonly static int EntIndexDefaultValue = -1;

  private int entIndex_;
  /// <summary>
  ///  Source ent
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int EntIndex {
    get { if ((_hasBits0 & 1) != 0) { return entIndex_; } else { return EntIndexDefaultValue; } }
    set {
      // Setting any value, even -1, marks the field present, and from then on it is written to
      // output.
      _hasBits0 |= 1;
      entIndex_ = value;
    }
  }
  /// <summary>Gets whether the "ent_index" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEntIndex {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "ent_index" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEntIndex() {
    // Only the presence bit is dropped. entIndex_ keeps the old number, but the getter hides it
    // and returns -1 until a new value is set.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "rule_name" field.</summary>
  public const int RuleNameFieldNumber = 2;
  private readonly static string RuleNameDefaultValue = "";

  private string ruleName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string RuleName {
    // A null backing field means unset, and the getter then returns the empty string, so callers
    // never get null from this property.
    get { return ruleName_ ?? RuleNameDefaultValue; }
    set {
      // CheckNotNull throws on null. To unset the field, call ClearRuleName. An empty string set
      // here still counts as present and is written out.
      ruleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "rule_name" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRuleName {
    get { return ruleName_ != null; }
  }
  /// <summary>Clears the value of the "rule_name" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRuleName() {
    ruleName_ = null;
  }

  /// <summary>Field number for the "response_value" field.</summary>
  public const int ResponseValueFieldNumber = 3;
  private readonly static string ResponseValueDefaultValue = "";

  private string responseValue_;
  /// <summary>
  ///  Name of the response
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ResponseValue {
    get { return responseValue_ ?? ResponseValueDefaultValue; }
    set {
      responseValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "response_value" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasResponseValue {
    get { return responseValue_ != null; }
  }
  /// <summary>Clears the value of the "response_value" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearResponseValue() {
    responseValue_ = null;
  }

  /// <summary>Field number for the "response_concept" field.</summary>
  public const int ResponseConceptFieldNumber = 4;
  private readonly static string ResponseConceptDefaultValue = "";

  private string responseConcept_;
  /// <summary>
  ///  Concept of the response
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ResponseConcept {
    get { return responseConcept_ ?? ResponseConceptDefaultValue; }
    set {
      responseConcept_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "response_concept" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasResponseConcept {
    get { return responseConcept_ != null; }
  }
  /// <summary>Clears the value of the "response_concept" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearResponseConcept() {
    responseConcept_ = null;
  }

  /// <summary>Field number for the "criteria" field.</summary>
  public const int CriteriaFieldNumber = 5;
  /// <summary>
  /// Tag 42 is field 5 with wire type 2 (5 &lt;&lt; 3 | 2), so each Criteria entry is written as
  /// its own length-prefixed submessage.
  /// </summary>
  private static readonly pb::FieldCodec<global::CUserMessage_NotifyResponseFound.Types.Criteria> _repeated_criteria_codec
      = pb::FieldCodec.ForMessage(42, global::CUserMessage_NotifyResponseFound.Types.Criteria.Parser);
  private readonly pbc::RepeatedField<global::CUserMessage_NotifyResponseFound.Types.Criteria> criteria_ = new pbc::RepeatedField<global::CUserMessage_NotifyResponseFound.Types.Criteria>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CUserMessage_NotifyResponseFound.Types.Criteria> Criteria {
    get { return criteria_; }
  }

  /// <summary>Field number for the "int_criteria_names" field.</summary>
  public const int IntCriteriaNamesFieldNumber = 6;
  /// <summary>
  /// Tag 50 is field 6 with wire type 2 (6 &lt;&lt; 3 | 2), so the list is written as one packed
  /// block. For values [1, 300] that is tag 50, a length of 3 (1 byte for 1, 2 bytes for 300), then
  /// the varints: 5 bytes in all.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_intCriteriaNames_codec
      = pb::FieldCodec.ForUInt32(50);
  /// <summary>
  /// Nothing in this class ties a names list to its values list. Their lengths are never compared,
  /// so any pairing by index is left to the code that reads the message.
  /// </summary>
  private readonly pbc::RepeatedField<uint> intCriteriaNames_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> IntCriteriaNames {
    get { return intCriteriaNames_; }
  }

  /// <summary>Field number for the "int_criteria_values" field.</summary>
  public const int IntCriteriaValuesFieldNumber = 7;
  /// <summary>
  /// Tag 58 is field 7, packed. A negative value inside the block still takes 10 varint bytes,
  /// because int32 values are sign-extended to 64 bits.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_intCriteriaValues_codec
      = pb::FieldCodec.ForInt32(58);
  private readonly pbc::RepeatedField<int> intCriteriaValues_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> IntCriteriaValues {
    get { return intCriteriaValues_; }
  }

  /// <summary>Field number for the "float_criteria_names" field.</summary>
  public const int FloatCriteriaNamesFieldNumber = 8;
  private static readonly pb::FieldCodec<uint> _repeated_floatCriteriaNames_codec
      = pb::FieldCodec.ForUInt32(66);
  private readonly pbc::RepeatedField<uint> floatCriteriaNames_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> FloatCriteriaNames {
    get { return floatCriteriaNames_; }
  }

  /// <summary>Field number for the "float_criteria_values" field.</summary>
  public const int FloatCriteriaValuesFieldNumber = 9;
  /// <summary>
  /// Tag 77 is field 9 with wire type 5 (9 &lt;&lt; 3 | 5), a fixed 32-bit value, so this list is
  /// written unpacked. Three floats cost 3 × (1 tag byte + 4 bytes) = 15 bytes.
  /// </summary>
  private static readonly pb::FieldCodec<float> _repeated_floatCriteriaValues_codec
      = pb::FieldCodec.ForFloat(77);
  private readonly pbc::RepeatedField<float> floatCriteriaValues_ = new pbc::RepeatedField<float>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<float> FloatCriteriaValues {
    get { return floatCriteriaValues_; }
  }

  /// <summary>Field number for the "symbol_criteria_names" field.</summary>
  public const int SymbolCriteriaNamesFieldNumber = 10;
  /// <summary>
  /// Tag 82 is field 10, packed (10 &lt;&lt; 3 | 2), and is written the same way as the int
  /// criteria names.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_symbolCriteriaNames_codec
      = pb::FieldCodec.ForUInt32(82);
  private readonly pbc::RepeatedField<uint> symbolCriteriaNames_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> SymbolCriteriaNames {
    get { return symbolCriteriaNames_; }
  }

  /// <summary>Field number for the "symbol_criteria_values" field.</summary>
  public const int SymbolCriteriaValuesFieldNumber = 11;
  /// <summary>
  /// Tag 90 is field 11, packed (11 &lt;&lt; 3 | 2).
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_symbolCriteriaValues_codec
      = pb::FieldCodec.ForUInt32(90);
  private readonly pbc::RepeatedField<uint> symbolCriteriaValues_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> SymbolCriteriaValues {
    get { return symbolCriteriaValues_; }
  }

  /// <summary>Field number for the "speak_result" field.</summary>
  public const int SpeakResultFieldNumber = 12;
  /// <summary>
  /// SpeakResult uses presence bit 2 and reads as 0 while unset.
  /// </summary>
  private readonly static int SpeakResultDefaultValue = 0;

  private int speakResult_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SpeakResult {
    get { if ((_hasBits0 & 2) != 0) { return speakResult_; } else { return SpeakResultDefaultValue; } }
    set {
      _hasBits0 |= 2;
      speakResult_ = value;
    }
  }
  /// <summary>Gets whether the "speak_result" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSpeakResult {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "speak_result" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSpeakResult() {
    // Only bit 2 is cleared. The stored number stays in speakResult_ but the getter hides it.
    _hasBits0 &= ~2;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as cast gives null for any other type, and the typed Equals then returns false.
    return Equals(other as CUserMessage_NotifyResponseFound);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CUserMessage_NotifyResponseFound other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Scalars are compared through their getters, so an unset field and one set to its default
    // value compare equal.
    if (EntIndex != other.EntIndex) return false;
    if (RuleName != other.RuleName) return false;
    if (ResponseValue != other.ResponseValue) return false;
    if (ResponseConcept != other.ResponseConcept) return false;
    // List comparison covers length, order and each element, so the same criteria in a different
    // order make the messages unequal.
    if(!criteria_.Equals(other.criteria_)) return false;
    if(!intCriteriaNames_.Equals(other.intCriteriaNames_)) return false;
    if(!intCriteriaValues_.Equals(other.intCriteriaValues_)) return false;
    if(!floatCriteriaNames_.Equals(other.floatCriteriaNames_)) return false;
    if(!floatCriteriaValues_.Equals(other.floatCriteriaValues_)) return false;
    if(!symbolCriteriaNames_.Equals(other.symbolCriteriaNames_)) return false;
    if(!symbolCriteriaValues_.Equals(other.symbolCriteriaValues_)) return false;
    if (SpeakResult != other.SpeakResult) return false;
    // Unknown fields take part too, so two messages that differ only in unrecognised tags are
    // unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Each field is mixed in with XOR, so the order of these steps does not change the result.
    // Scalar fields are mixed in only when present.
    int hash = 1;
    if (HasEntIndex) hash ^= EntIndex.GetHashCode();
    if (HasRuleName) hash ^= RuleName.GetHashCode();
    if (HasResponseValue) hash ^= ResponseValue.GetHashCode();
    if (HasResponseConcept) hash ^= ResponseConcept.GetHashCode();
    hash ^= criteria_.GetHashCode();
    hash ^= intCriteriaNames_.GetHashCode();
    hash ^= intCriteriaValues_.GetHashCode();
    hash ^= floatCriteriaNames_.GetHashCode();
    hash ^= floatCriteriaValues_.GetHashCode();
    hash ^= symbolCriteriaNames_.GetHashCode();
    hash ^= symbolCriteriaValues_.GetHashCode();
    if (HasSpeakResult) hash ^= SpeakResult.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON text for logging and debugging. This text is not the wire form.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields go out in field-number order, each as a one-byte tag followed by its value; tag 8 is
    // field 1 as a varint (1 << 3 | 0). An unset field is skipped entirely, so the default -1
    // costs nothing unless it was set explicitly.
    if (HasEntIndex) {
      output.WriteRawTag(8);
      output.WriteInt32(EntIndex);
    }
    if (HasRuleName) {
      output.WriteRawTag(18);
      output.WriteString(RuleName);
    }
    if (HasResponseValue) {
      output.WriteRawTag(26);
      output.WriteString(ResponseValue);
    }
    if (HasResponseConcept) {
      output.WriteRawTag(34);
      output.WriteString(ResponseConcept);
    }
    // An empty list writes nothing. The codec's tag decides whether a list is written packed or as
    // one tag per element.
    criteria_.WriteTo(ref output, _repeated_criteria_codec);
    intCriteriaNames_.WriteTo(ref output, _repeated_intCriteriaNames_codec);
    intCriteriaValues_.WriteTo(ref output, _repeated_intCriteriaValues_codec);
    floatCriteriaNames_.WriteTo(ref output, _repeated_floatCriteriaNames_codec);
    floatCriteriaValues_.WriteTo(ref output, _repeated_floatCriteriaValues_codec);
    symbolCriteriaNames_.WriteTo(ref output, _repeated_symbolCriteriaNames_codec);
    symbolCriteriaValues_.WriteTo(ref output, _repeated_symbolCriteriaValues_codec);
    if (HasSpeakResult) {
      // Tag 96 is field 12 as a varint (12 << 3 | 0).
      output.WriteRawTag(96);
      output.WriteInt32(SpeakResult);
    }
    if (_unknownFields != null) {
      // Unrecognised fields gathered while parsing are written last, after all known fields.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // The total must equal exactly the bytes InternalWriteTo produces, so change both together
    // when a field or its encoding changes. Every tag in this message is below 128, so each costs
    // the single byte added below.
    int size = 0;
    if (HasEntIndex) {
      // A set EntIndex of -1 costs 1 + 10 = 11 bytes, because negative int32 values are encoded as
      // 10-byte varints.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EntIndex);
    }
    if (HasRuleName) {
      // ComputeStringSize includes the length prefix, so a 5-character ASCII name costs 1 + 1 + 5
      // = 7 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(RuleName);
    }
    if (HasResponseValue) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ResponseValue);
    }
    if (HasResponseConcept) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ResponseConcept);
    }
    // Each repeated size includes its tags and, for packed lists, the length prefix. An empty list
    // adds 0.
    size += criteria_.CalculateSize(_repeated_criteria_codec);
    size += intCriteriaNames_.CalculateSize(_repeated_intCriteriaNames_codec);
    size += intCriteriaValues_.CalculateSize(_repeated_intCriteriaValues_codec);
    size += floatCriteriaNames_.CalculateSize(_repeated_floatCriteriaNames_codec);
    size += floatCriteriaValues_.CalculateSize(_repeated_floatCriteriaValues_codec);
    size += symbolCriteriaNames_.CalculateSize(_repeated_symbolCriteriaNames_codec);
    size += symbolCriteriaValues_.CalculateSize(_repeated_symbolCriteriaValues_codec);
    if (HasSpeakResult) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpeakResult);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CUserMessage_NotifyResponseFound other) {
    // Merging null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // A scalar is copied only when it is present in other, so a field unset there never overwrites
    // a value here. When both are set, other's value wins.
    if (other.HasEntIndex) {
      EntIndex = other.EntIndex;
    }
    if (other.HasRuleName) {
      RuleName = other.RuleName;
    }
    if (other.HasResponseValue) {
      ResponseValue = other.ResponseValue;
    }
    if (other.HasResponseConcept) {
      ResponseConcept = other.ResponseConcept;
    }
    // Repeated fields are appended, not replaced: IntCriteriaNames [1] merged with [2, 3] gives
    // [1, 2, 3]. Merging the same message twice adds its entries twice.
    criteria_.Add(other.criteria_);
    intCriteriaNames_.Add(other.intCriteriaNames_);
    intCriteriaValues_.Add(other.intCriteriaValues_);
    floatCriteriaNames_.Add(other.floatCriteriaNames_);
    floatCriteriaValues_.Add(other.floatCriteriaValues_);
    symbolCriteriaNames_.Add(other.symbolCriteriaNames_);
    symbolCriteriaValues_.Add(other.symbolCriteriaValues_);
    if (other.HasSpeakResult) {
      SpeakResult = other.SpeakResult;
    }
    // Unknown fields from both messages are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Parsing reuses this instance: scalars found in the input overwrite existing ones, and list
    // entries are appended to those already here.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 when the input, or the current submessage's length limit, runs out, and
    // that ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not listed goes to _unknownFields, including a known field number with an
          // unexpected wire type, so it is written back unchanged.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // If a scalar field appears twice in the input, the later value wins.
          EntIndex = input.ReadInt32();
          break;
        }
        case 18: {
          RuleName = input.ReadString();
          break;
        }
        case 26: {
          ResponseValue = input.ReadString();
          break;
        }
        case 34: {
          ResponseConcept = input.ReadString();
          break;
        }
        case 42: {
          // Each tag 42 carries one length-prefixed Criteria, which is parsed with Criteria.Parser
          // and appended.
          criteria_.AddEntriesFrom(ref input, _repeated_criteria_codec);
          break;
        }
        // Repeated numbers are accepted in both forms. Tag 48 (6 << 3 | 0) is one unpacked value
        // and tag 50 (6 << 3 | 2) is a packed block; AddEntriesFrom reads whichever arrives.
        case 48:
        case 50: {
          intCriteriaNames_.AddEntriesFrom(ref input, _repeated_intCriteriaNames_codec);
          break;
        }
        case 56:
        case 58: {
          intCriteriaValues_.AddEntriesFrom(ref input, _repeated_intCriteriaValues_codec);
          break;
        }
        case 64:
        case 66: {
          floatCriteriaNames_.AddEntriesFrom(ref input, _repeated_floatCriteriaNames_codec);
          break;
        }
        // For floats the pair is 74, packed (9 << 3 | 2), and 77, a single fixed 32-bit value (9
        // << 3 | 5). Output always uses 77, one tag per element.
        case 74:
        case 77: {
          floatCriteriaValues_.AddEntriesFrom(ref input, _repeated_floatCriteriaValues_codec);
          break;
        }
        case 80:
        case 82: {
          symbolCriteriaNames_.AddEntriesFrom(ref input, _repeated_symbolCriteriaNames_codec);
          break;
        }
        case 88:
        case 90: {
          symbolCriteriaValues_.AddEntriesFrom(ref input, _repeated_symbolCriteriaValues_codec);
          break;
        }
        case 96: {
          // The value goes through the setter, so bit 2 is set and HasSpeakResult becomes true
          // even when the value read is 0.
          SpeakResult = input.ReadInt32();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the CUserMessage_NotifyResponseFound message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    public sealed partial class Criteria : pb::IMessage<Criteria>
        , pb::IBufferMessage
        {
      /// <summary>
      /// Criteria follows the same presence, merge and write rules as the outer message, with one
      /// uint and one string.
      /// </summary>
      private static readonly pb::MessageParser<Criteria> _parser = new pb::MessageParser<Criteria>(() => new Criteria());
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Bit value 1 marks NameSymbol as present. Value records its presence by being non-null
      /// instead.
      /// </summary>
      private int _hasBits0;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<Criteria> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // The schema is the first nested type of the outer message's descriptor.
        get { return global::CUserMessage_NotifyResponseFound.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Criteria() {
        OnConstruction();
      }

      partial void OnConstruction();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Criteria(Criteria other) : this() {
        _hasBits0 = other._hasBits0;
        nameSymbol_ = other.nameSymbol_;
        value_ = other.value_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Criteria Clone() {
        return new Criteria(this);
      }

      /// <summary>Field number for the "name_symbol" field.</summary>
      public const int NameSymbolFieldNumber = 1;
      /// <summary>
      /// NameSymbol reads as 0 while unset. Only HasNameSymbol tells an explicit 0 apart from an
      /// unset field.
      /// </summary>
      private readonly static uint NameSymbolDefaultValue = 0;

      private uint nameSymbol_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint NameSymbol {
        get { if ((_hasBits0 & 1) != 0) { return nameSymbol_; } else { return NameSymbolDefaultValue; } }
        set {
          _hasBits0 |= 1;
          nameSymbol_ = value;
        }
      }
      /// <summary>Gets whether the "name_symbol" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasNameSymbol {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "name_symbol" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearNameSymbol() {
        // Only the bit is cleared. The old number stays in nameSymbol_ but the getter hides it.
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "value" field.</summary>
      public const int ValueFieldNumber = 2;
      private readonly static string ValueDefaultValue = "";

      private string value_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string Value {
        get { return value_ ?? ValueDefaultValue; }
        set {
          // CheckNotNull throws on null. To unset the field, call ClearValue. An empty string
          // still counts as present.
          value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "value" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasValue {
        get { return value_ != null; }
      }
      /// <summary>Clears the value of the "value" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearValue() {
        value_ = null;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as Criteria);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(Criteria other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Both sides are read through the getters, so an unset field and one set to its default
        // compare equal.
        if (NameSymbol != other.NameSymbol) return false;
        if (Value != other.Value) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        if (HasNameSymbol) hash ^= NameSymbol.GetHashCode();
        if (HasValue) hash ^= Value.GetHashCode();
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
        if (HasNameSymbol) {
          // Tag 8 is field 1 as a varint. Tag 18 is field 2, length-delimited (2 << 3 | 2).
          output.WriteRawTag(8);
          output.WriteUInt32(NameSymbol);
        }
        if (HasValue) {
          output.WriteRawTag(18);
          output.WriteString(Value);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (HasNameSymbol) {
          // A NameSymbol of 300 costs 1 + 2 = 3 bytes. Unsigned values never take the 10-byte form
          // that a negative EntIndex does.
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NameSymbol);
        }
        if (HasValue) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Value);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(Criteria other) {
        if (other == null) {
          return;
        }
        // As in the outer MergeFrom, only fields present in other overwrite the values here.
        if (other.HasNameSymbol) {
          NameSymbol = other.NameSymbol;
        }
        if (other.HasValue) {
          Value = other.Value;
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
        // Reading stops at the end of this Criteria's bytes. When it is nested, the parent's
        // length prefix sets that limit.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              // Unexpected tags are kept, so they survive a parse-and-write round trip.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              NameSymbol = input.ReadUInt32();
              break;
            }
            case 18: {
              Value = input.ReadString();
              break;
            }
          }
        }
      }
    }
  }
  #endregion
}
#endregion Messages
#endregion Designer generated code
