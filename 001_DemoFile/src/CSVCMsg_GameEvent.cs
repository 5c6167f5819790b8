/*
 * Holds one game event as a protobuf message: an event name, a numeric id and a list of key_t
 * entries, each carrying a type number and up to seven typed value fields. Bytes enter through
 * Parser or MergeFrom(CodedInputStream), which run InternalMergeFrom to route each wire tag to a
 * property setter. Bytes leave through WriteTo, which runs InternalWriteTo; CalculateSize must
 * count exactly the bytes InternalWriteTo emits. Presence is tracked per field: strings are unset
 * while their backing field is null, and scalars are unset while their bit in _hasBits0 is clear.
 * Serialization, equality and hashing all consult that presence state.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;


#region Messages
/// <summary>
/// Implements IBufferMessage as well as IMessage, so the protobuf runtime can parse and write it
/// through span-based contexts instead of stream calls.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
public sealed class CSVCMsg_GameEvent : pb::IMessage<CSVCMsg_GameEvent>
    , pb::IBufferMessage
{
    /// <summary>
    /// Holds tags this class does not recognise, so they survive a parse and re-serialize round
    /// trip; stays null until the first unknown tag arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence flags for scalar fields; bit value 1 marks Eventid as set. The string field needs
    /// no bit because null already means unset.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<CSVCMsg_GameEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor
    {
        // Looks the descriptor up by position, so the index must stay in step with this message's
        // place among the messages registered in NetworkbasetypesReflection.
        get { return global::NetworkbasetypesReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
        get { return Descriptor; }
    }

    /// <summary>
    /// Shared parser whose factory creates an empty instance and then merges the input bytes into
    /// it.
    /// </summary>
    private static readonly pb::MessageParser<CSVCMsg_GameEvent> _parser = new pb::MessageParser<CSVCMsg_GameEvent>(() => new CSVCMsg_GameEvent());
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2), meaning each key is a length-prefixed
    /// nested message; the same codec serves sizing, writing and reading keys_.
    /// </summary>
    private static readonly pb::FieldCodec<global::CSVCMsg_GameEvent.Types.key_t> _repeated_keys_codec
        = pb::FieldCodec.ForMessage(26, global::CSVCMsg_GameEvent.Types.key_t.Parser);
    /// <summary>
    /// Readonly and created up front, so Keys is never null and callers change its contents rather
    /// than replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::CSVCMsg_GameEvent.Types.key_t> keys_ = new pbc::RepeatedField<global::CSVCMsg_GameEvent.Types.key_t>();

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CSVCMsg_GameEvent()
    {
    }

    /// <summary>
    /// Copy constructor used by Clone; it copies presence bits and values together so the copy
    /// reports the same Has* results as the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public CSVCMsg_GameEvent(CSVCMsg_GameEvent other) : this()
    {
        _hasBits0 = other._hasBits0;
        eventName_ = other.eventName_;
        eventid_ = other.eventid_;
        // Clones the list, so adding or removing keys on the copy does not affect the source list.
        keys_ = other.keys_.Clone();
        // Clone returns null when the source has no unknown fields, which keeps the copy's field
        // null too.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CSVCMsg_GameEvent Clone()
    {
        return new CSVCMsg_GameEvent(this);
    }

    /// <summary>Field number for the "event_name" field.</summary>
    public const int EventNameFieldNumber = 1;
    /// <summary>
    /// Returned by EventName when nothing is set, so readers get an empty string instead of null.
    /// </summary>
    private readonly static string EventNameDefaultValue = "";

    private string eventName_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string EventName
    {
        // Falls back to the empty default while unset, so the getter alone cannot tell an unset
        // name from an explicitly empty one; use HasEventName for that.
        get { return eventName_ ?? EventNameDefaultValue; }
        set
        {
            // Null is rejected with an exception; the only way back to the unset state is
            // ClearEventName.
            eventName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }
    /// <summary>Gets whether the "event_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasEventName
    {
        get { return eventName_ != null; }
    }
    /// <summary>Clears the value of the "event_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearEventName()
    {
        // Null marks the name as absent, so InternalWriteTo and CalculateSize both skip field 1.
        eventName_ = null;
    }

    /// <summary>Field number for the "eventid" field.</summary>
    public const int EventidFieldNumber = 2;
    private readonly static int EventidDefaultValue = 0;

    private int eventid_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Eventid
    {
        // While bit 1 is clear, the stored eventid_ is ignored and 0 is returned, even if a value
        // lingers after ClearEventid.
        get { if ((_hasBits0 & 1) != 0) { return eventid_; } else { return EventidDefaultValue; } }
        set
        {
            // Setting marks the field present even when the value is 0, so a set 0 is still
            // written to the wire.
            _hasBits0 |= 1;
            eventid_ = value;
        }
    }
    /// <summary>Gets whether the "eventid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasEventid
    {
        get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "eventid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearEventid()
    {
        // Only the bit is cleared; eventid_ keeps its old value, which the getter hides.
        _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "keys" field.</summary>
    public const int KeysFieldNumber = 3;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::RepeatedField<global::CSVCMsg_GameEvent.Types.key_t> Keys
    {
        // No setter: callers edit the returned list in place.
        get { return keys_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other)
    {
        // A non-CSVCMsg_GameEvent argument becomes null through the as cast and so compares
        // unequal.
        return Equals(other as CSVCMsg_GameEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(CSVCMsg_GameEvent other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        // Compares through the getters, so an unset field and one explicitly set to its default
        // count as equal here.
        if (EventName != other.EventName) return false;
        if (Eventid != other.Eventid) return false;
        // RepeatedField equality compares element by element in order, so the same keys in a
        // different order are not equal.
        if(!keys_.Equals(other.keys_)) return false;
        // The static object.Equals treats two null sets as equal and otherwise defers to
        // UnknownFieldSet.Equals.
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode()
    {
        // Starts from 1 and XORs in only the fields marked present, plus the keys list and any
        // unknown fields.
        int hash = 1;
        if (HasEventName) hash ^= EventName.GetHashCode();
        if (HasEventid) hash ^= Eventid.GetHashCode();
        hash ^= keys_.GetHashCode();
        if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString()
    {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output)
    {
    // Passes the stream into the runtime, which calls InternalWriteTo below with a WriteContext.
    output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
    {
      // Fields go out in field-number order, then the keys, then unknown fields last.
      if (HasEventName) {
        // Tag 10 is field 1 with wire type 2 (1 << 3 | 2): the string is written as a length
        // prefix followed by its UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(EventName);
      }
      if (HasEventid) {
        // Tag 16 is field 2 with wire type 0 (varint). A negative id is sign-extended and takes 10
        // bytes.
        output.WriteRawTag(16);
        output.WriteInt32(Eventid);
      }
      // Writes each key as tag 26 plus a length prefix and the key's own bytes; an empty list
      // writes nothing.
      keys_.WriteTo(ref output, _repeated_keys_codec);
      // Re-emits unrecognised tags exactly as they were read, so round trips keep them.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize()
    {
        // Must total exactly the bytes InternalWriteTo produces, since an enclosing message uses
        // this value as the length prefix.
        int size = 0;
        if (HasEventName) {
            // One byte for tag 10 plus the length varint and the UTF-8 bytes; for example, a
            // four-letter ASCII name costs 1 + (1 + 4) = 6 bytes.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(EventName);
        }
        if (HasEventid) {
            // One byte for tag 16 plus the varint; for example, Eventid 300 needs two varint
            // bytes, so 3 bytes in total, while any negative id costs 1 + 10.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Eventid);
        }
        // Counts, for every key, one tag byte, its length varint and its own CalculateSize.
        size += keys_.CalculateSize(_repeated_keys_codec);
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(CSVCMsg_GameEvent other)
    {
        // A null source is ignored rather than rejected.
        if (other == null)
        {
            return;
        }
        if (other.HasEventName) {
            // Set scalars and strings in other overwrite this instance's values; fields unset in
            // other leave the current values untouched.
            EventName = other.EventName;
        }
        if (other.HasEventid) {
            Eventid = other.Eventid;
        }
        // Keys are appended after the existing ones, not replaced, so merging twice duplicates the
        // entries.
        keys_.Add(other.keys_);
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input)
    {
    // Routes the stream through the runtime into InternalMergeFrom; the result is merged into the
    // current contents, not substituted for them.
    input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
    {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current nested-message limit, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0)
      {
        switch(tag) {
          default:
            // Any tag not matched below, including a known field number with an unexpected wire
            // type, is kept as an unknown field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // If field 1 appears more than once, the last value read wins, because each read
          // overwrites through the setter.
          case 10: {
            EventName = input.ReadString();
            break;
          }
          // Reading through the setter also sets bit 1, so a parsed 0 reports HasEventid as true.
          case 16: {
            Eventid = input.ReadInt32();
            break;
          }
          // Each occurrence of tag 26 parses one length-delimited key and appends it to the list.
          case 26: {
            keys_.AddEntriesFrom(ref input, _repeated_keys_codec);
            break;
          }
        }
      }
    }
    #region Nested types
    /// <summary>Container for nested types declared in the CSVCMsg_GameEvent message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static class Types {
      /// <summary>
      /// One typed value inside a game event: Type carries a number, and any of the seven val_*
      /// fields may be present; nothing in this class ties a Type value to a particular val_*
      /// field, so several can be set at once.
      /// </summary>
      public sealed class key_t : pb::IMessage<key_t>
          , pb::IBufferMessage
      {
          /// <summary>
          /// Unrecognised tags from this key's bytes, preserved for re-serialization; null until
          /// one arrives.
          /// </summary>
          private pb::UnknownFieldSet _unknownFields;
          /// <summary>
          /// Presence bits: 1 Type, 2 ValFloat, 4 ValLong, 8 ValShort, 16 ValByte, 32 ValBool, 64
          /// ValUint64; ValString uses null for absence instead.
          /// </summary>
          private int _hasBits0;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<key_t> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            // Resolved as the first nested type of the parent message's descriptor.
            get { return global::CSVCMsg_GameEvent.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        private static readonly pb::MessageParser<key_t> _parser = new pb::MessageParser<key_t>(() => new key_t());

        [global::System.Diagnostics.DebuggerNonUserCode]
        public key_t()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public key_t(key_t other) : this()
        {
            // Copies the presence bits with the values so the clone reports the same Has* results;
            // all fields are value types or immutable strings.
            _hasBits0 = other._hasBits0;
            type_ = other.type_;
            valString_ = other.valString_;
            valFloat_ = other.valFloat_;
            valLong_ = other.valLong_;
            valShort_ = other.valShort_;
            valByte_ = other.valByte_;
            valBool_ = other.valBool_;
            valUint64_ = other.valUint64_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public key_t Clone()
        {
            return new key_t(this);
        }

        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 1;
        private readonly static int TypeDefaultValue = 0;

        private int type_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int Type
        {
            get { if ((_hasBits0 & 1) != 0) { return type_; } else { return TypeDefaultValue; } }
            set
            {
                _hasBits0 |= 1;
                type_ = value;
            }
        }
        /// <summary>Gets whether the "type" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool HasType
        {
            get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "type" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearType()
        {
            _hasBits0 &= ~1;
        }

        /// <summary>Field number for the "val_string" field.</summary>
        public const int ValStringFieldNumber = 2;
        private readonly static string ValStringDefaultValue = "";

        /// <summary>
        /// Null means absent; the getter substitutes the empty default.
        /// </summary>
        private string valString_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public string ValString
        {
            get { return valString_ ?? ValStringDefaultValue; }
            set
            {
                // Null is rejected with an exception; ClearValString is the way to unset.
                valString_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        /// <summary>Gets whether the "val_string" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool HasValString
        {
            get { return valString_ != null; }
        }
        /// <summary>Clears the value of the "val_string" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearValString()
        {
            valString_ = null;
        }

        /// <summary>Field number for the "val_float" field.</summary>
        public const int ValFloatFieldNumber = 3;
        private readonly static float ValFloatDefaultValue = 0F;

        private float valFloat_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public float ValFloat
        {
            // Returns 0 while bit 2 is clear, whatever valFloat_ still holds.
            get { if ((_hasBits0 & 2) != 0) { return valFloat_; } else { return ValFloatDefaultValue; } }
            set
            {
                _hasBits0 |= 2;
                valFloat_ = value;
            }
        }
        /// <summary>Gets whether the "val_float" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool HasValFloat
        {
            get { return (_hasBits0 & 2) != 0; }
        }
        /// <summary>Clears the value of the "val_float" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearValFloat()
        {
            _hasBits0 &= ~2;
        }

        /// <summary>Field number for the "val_long" field.</summary>
        public const int ValLongFieldNumber = 4;
        private readonly static int ValLongDefaultValue = 0;

        /// <summary>
        /// Stored and sent as a 32-bit int in field 4 despite its name.
        /// </summary>
        private int valLong_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int ValLong
        {
            get { if ((_hasBits0 & 4) != 0) { return valLong_; } else { return ValLongDefaultValue; } }
            set
            {
                _hasBits0 |= 4;
                valLong_ = value;
            }
        }
        /// <summary>Gets whether the "val_long" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool HasValLong
        {
            get { return (_hasBits0 & 4) != 0; }
        }
        /// <summary>Clears the value of the "val_long" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearValLong()
        {
            _hasBits0 &= ~4;
        }

        /// <summary>Field number for the "val_short" field.</summary>
        public const int ValShortFieldNumber = 5;
        private readonly static int ValShortDefaultValue = 0;

        /// <summary>
        /// Also a 32-bit int on the wire, field 5; nothing here restricts it to a narrower range.
        /// </summary>
        private int valShort_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int ValShort
        {
            get { if ((_hasBits0 & 8) != 0) { return valShort_; } else { return ValShortDefaultValue; } }
            set
            {
                _hasBits0 |= 8;
                valShort_ = value;
            }
        }
        /// <summary>Gets whether the "val_short" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool HasValShort
        {
            get { return (_hasBits0 & 8) != 0; }
        }
        /// <summary>Clears the value of the "val_short" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearValShort()
        {
            _hasBits0 &= ~8;
        }

        /// <summary>Field number for the "val_byte" field.</summary>
        public const int ValByteFieldNumber = 6;
        private readonly static int ValByteDefaultValue = 0;

        /// <summary>
        /// Also a 32-bit int on the wire, field 6; values above 255 or below 0 are kept as given.
        /// </summary>
        private int valByte_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int ValByte
        {
            get { if ((_hasBits0 & 16) != 0) { return valByte_; } else { return ValByteDefaultValue; } }
            set
            {
                _hasBits0 |= 16;
                valByte_ = value;
            }
        }
        /// <summary>Gets whether the "val_byte" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool HasValByte
        {
            get { return (_hasBits0 & 16) != 0; }
        }
        /// <summary>Clears the value of the "val_byte" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearValByte()
        {
            _hasBits0 &= ~16;
        }

        /// <summary>Field number for the "val_bool" field.</summary>
        public const int ValBoolFieldNumber = 7;
        private readonly static bool ValBoolDefaultValue = false;

        /// <summary>
        /// Bit 32 marks presence, so an explicit false is still written.
        /// </summary>
        private bool valBool_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool ValBool
        {
            get { if ((_hasBits0 & 32) != 0) { return valBool_; } else { return ValBoolDefaultValue; } }
            set
            {
                _hasBits0 |= 32;
                valBool_ = value;
            }
        }
        /// <summary>Gets whether the "val_bool" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool HasValBool
        {
            get { return (_hasBits0 & 32) != 0; }
        }
        /// <summary>Clears the value of the "val_bool" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearValBool()
        {
            _hasBits0 &= ~32;
        }

        /// <summary>Field number for the "val_uint64" field.</summary>
        public const int ValUint64FieldNumber = 8;
        private readonly static ulong ValUint64DefaultValue = 0UL;

        /// <summary>
        /// Field 8, written as an unsigned varint: values up to 127 take one byte and the largest
        /// values take ten.
        /// </summary>
        private ulong valUint64_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public ulong ValUint64
        {
            get { if ((_hasBits0 & 64) != 0) { return valUint64_; } else { return ValUint64DefaultValue; } }
            set
            {
                _hasBits0 |= 64;
                valUint64_ = value;
            }
        }
        /// <summary>Gets whether the "val_uint64" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool HasValUint64
        {
            get { return (_hasBits0 & 64) != 0; }
        }
        /// <summary>Clears the value of the "val_uint64" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearValUint64()
        {
            _hasBits0 &= ~64;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as key_t);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(key_t other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (Type != other.Type) return false;
            if (ValString != other.ValString) return false;
            // Floats are compared by bit pattern, so NaN equals NaN when the bits match, while 0.0
            // and -0.0 differ.
            if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ValFloat, other.ValFloat)) return false;
            if (ValLong != other.ValLong) return false;
            if (ValShort != other.ValShort) return false;
            if (ValByte != other.ValByte) return false;
            if (ValBool != other.ValBool) return false;
            if (ValUint64 != other.ValUint64) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            if (HasType) hash ^= Type.GetHashCode();
            if (HasValString) hash ^= ValString.GetHashCode();
            // Hashes the float by bit pattern too, consistent with the comparison in Equals.
            if (HasValFloat) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ValFloat);
            if (HasValLong) hash ^= ValLong.GetHashCode();
            if (HasValShort) hash ^= ValShort.GetHashCode();
            if (HasValByte) hash ^= ValByte.GetHashCode();
            if (HasValBool) hash ^= ValBool.GetHashCode();
            if (HasValUint64) hash ^= ValUint64.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output)
        {
        output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
          if (HasType) {
            // Tag 8 is field 1 with wire type 0 (varint); the tags below follow the same rule,
            // field number << 3 | wire type.
            output.WriteRawTag(8);
            output.WriteInt32(Type);
          }
          if (HasValString) {
            // Tag 18 is field 2 with wire type 2: a length prefix followed by the UTF-8 bytes.
            output.WriteRawTag(18);
            output.WriteString(ValString);
          }
          if (HasValFloat) {
            // Tag 29 is field 3 with wire type 5: the float is written as four little-endian
            // bytes.
            output.WriteRawTag(29);
            output.WriteFloat(ValFloat);
          }
          if (HasValLong) {
            // Tags 32, 40 and 48 carry fields 4, 5 and 6 as varints; negative values are
            // sign-extended to 10 bytes.
            output.WriteRawTag(32);
            output.WriteInt32(ValLong);
          }
          if (HasValShort) {
            output.WriteRawTag(40);
            output.WriteInt32(ValShort);
          }
          if (HasValByte) {
            output.WriteRawTag(48);
            output.WriteInt32(ValByte);
          }
          if (HasValBool) {
            // Tag 56 is field 7 as a varint: a single byte, 0 or 1.
            output.WriteRawTag(56);
            output.WriteBool(ValBool);
          }
          if (HasValUint64) {
            output.WriteRawTag(64);
            // Tag 64 is field 8 with wire type 0 (varint).
            output.WriteUInt64(ValUint64);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Must match InternalWriteTo byte for byte, since the parent writes this count as the
            // key's length prefix.
            int size = 0;
            if (HasType) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
            }
            if (HasValString) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(ValString);
            }
            if (HasValFloat) {
                // Fixed size: one tag byte plus four float bytes.
                size += 1 + 4;
            }
            if (HasValLong) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(ValLong);
            }
            if (HasValShort) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(ValShort);
            }
            if (HasValByte) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(ValByte);
            }
            if (HasValBool) {
                // One tag byte plus one byte for the bool.
                size += 1 + 1;
            }
            if (HasValUint64) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ValUint64);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(key_t other)
        {
            // A null source changes nothing.
            if (other == null)
            {
                return;
            }
            // Only fields present in other are copied, and each copy also sets the matching
            // presence bit here.
            if (other.HasType) {
                Type = other.Type;
            }
            if (other.HasValString) {
                ValString = other.ValString;
            }
            if (other.HasValFloat) {
                ValFloat = other.ValFloat;
            }
            if (other.HasValLong) {
                ValLong = other.ValLong;
            }
            if (other.HasValShort) {
                ValShort = other.ValShort;
            }
            if (other.HasValByte) {
                ValByte = other.ValByte;
            }
            if (other.HasValBool) {
                ValBool = other.ValBool;
            }
            if (other.HasValUint64) {
                ValUint64 = other.ValUint64;
            }
            // Unknown fields from both sides are combined, so neither set is lost.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input)
        {
        // Parses through the runtime into InternalMergeFrom; when called on an existing key, the
        // fields read overwrite the current ones.
        input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
          uint tag;
          // Stops at tag 0, which the runtime returns at the end of this key's length-limited
          // bytes.
          while ((tag = input.ReadTag()) != 0)
          {
            switch(tag) {
              default:
                // Unmatched tags, including a known field sent with a different wire type, are
                // preserved as unknown fields.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                Type = input.ReadInt32();
                break;
              }
              case 18: {
                ValString = input.ReadString();
                break;
              }
              // Reads four fixed bytes as a float; going through the setter marks bit 2 present.
              case 29: {
                ValFloat = input.ReadFloat();
                break;
              }
              case 32: {
                ValLong = input.ReadInt32();
                break;
              }
              case 40: {
                ValShort = input.ReadInt32();
                break;
              }
              case 48: {
                ValByte = input.ReadInt32();
                break;
              }
              // Any nonzero varint reads as true.
              case 56: {
                ValBool = input.ReadBool();
                break;
              }
              // Reads an unsigned varint into field 8 and sets bit 64.
              case 64: {
                ValUint64 = input.ReadUInt64();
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
