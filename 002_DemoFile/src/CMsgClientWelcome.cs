/*
 * Holds one welcome message as protocol buffer fields and converts it to and from the protobuf
 * wire format. Numeric fields track presence in the _hasBits0 bit mask, while bytes, strings and
 * the nested Location use null for "not set", so getters fall back to defaults without marking
 * anything present. Parsing runs through Parser or MergeFrom into InternalMergeFrom, which
 * dispatches on each tag and keeps unrecognised fields in _unknownFields. Writing runs WriteTo
 * into InternalWriteTo, which emits set fields in field-number order and then the unknown fields.
 * CalculateSize must count exactly the bytes InternalWriteTo emits, and Location follows the same
 * pattern for its three fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Sealed message type that implements both the stream-based IMessage API and the span-based
/// IBufferMessage API; the public stream methods hand off to the explicit Internal* members below.
/// </summary>
public sealed class CMsgClientWelcome : pb::IMessage<CMsgClientWelcome>, pb::IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory makes an empty instance for each parse and then merges the input
    /// into it, so a parsed message never shares state with another.
    /// </summary>
    private static readonly pb::MessageParser<CMsgClientWelcome> _parser = new pb::MessageParser<CMsgClientWelcome>(() => new CMsgClientWelcome());
    /// <summary>
    /// Fields read from the wire whose tags this type does not recognise; stays null until one is
    /// seen and is written back out after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask for the numeric fields: bit 1 is Version, 2 is Rtime32GcWelcomeTimestamp, 4 is
    /// Currency and 8 is Balance; the remaining fields mark presence by being non-null instead.
    /// </summary>
    private int _hasBits0;
    public static pb::MessageParser<CMsgClientWelcome> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor
    {
        // Looks up this message's descriptor by position in the reflection descriptor's message
        // list, so the index must match the order in which that descriptor declares its messages.
        get { return GcsdkGcmessagesReflection.Descriptor.MessageTypes[22]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
        get { return Descriptor; }
    }

    public CMsgClientWelcome()
    {
    }

    public CMsgClientWelcome(CMsgClientWelcome other) : this()
    {
        // Copying the mask carries over which numeric fields are set, including ones that were
        // cleared but still hold an old value in their backing field.
        _hasBits0 = other._hasBits0;
        version_ = other.version_;
        gameData_ = other.gameData_;
        // The repeated fields and Location are cloned so that adding to or editing them on the
        // copy does not reach the source; bytes and strings are assigned directly.
        outofdateSubscribedCaches_ = other.outofdateSubscribedCaches_.Clone();
        uptodateSubscribedCaches_ = other.uptodateSubscribedCaches_.Clone();
        location_ = other.location_ != null ? other.location_.Clone() : null;
        gameData2_ = other.gameData2_;
        rtime32GcWelcomeTimestamp_ = other.rtime32GcWelcomeTimestamp_;
        currency_ = other.currency_;
        balance_ = other.balance_;
        balanceUrl_ = other.balanceUrl_;
        txnCountryCode_ = other.txnCountryCode_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CMsgClientWelcome Clone()
    {
        return new CMsgClientWelcome(this);
    }

    public const int VersionFieldNumber = 1;
    private readonly static uint VersionDefaultValue = 0;

    private uint version_;
    public uint Version
    {
        // Reads the stored value only while bit 1 is set; after ClearVersion the old number stays
        // in version_ but the getter returns 0.
        get { if ((_hasBits0 & 1) != 0) { return version_; } else { return VersionDefaultValue; } }
        set
        {
            // Setting any value, including 0, marks the field present so it is written out.
            _hasBits0 |= 1;
            version_ = value;
        }
    }

    public bool HasVersion
    {
        get
        {
            return (_hasBits0 & 1) != 0;
        }
    }

    public void ClearVersion()
    {
        // Only the bit is cleared, so HasVersion turns false and the field is left out of writing,
        // hashing and merging.
        _hasBits0 &= ~1;
    }

    public const int GameDataFieldNumber = 2;
    private readonly static pb::ByteString GameDataDefaultValue = pb::ByteString.Empty;

    private pb::ByteString gameData_;
    public pb::ByteString GameData
    {
        // Null means unset; the getter returns an empty ByteString then, so callers never see
        // null.
        get { return gameData_ ?? GameDataDefaultValue; }
        set
        {
            // Null is rejected with an exception, so ClearGameData is the only way to unset the
            // field; assigning an empty ByteString counts as present and is written with length 0.
            gameData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    public bool HasGameData
    {
        get { return gameData_ != null; }
    }

    public void ClearGameData()
    {
        gameData_ = null;
    }

    public const int OutofdateSubscribedCachesFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2), the length-delimited form each
    /// sub-message entry is written and read with.
    /// </summary>
    private static readonly pb::FieldCodec<global::CMsgSOCacheSubscribed> _repeated_outofdateSubscribedCaches_codec
        = pb::FieldCodec.ForMessage(26, global::CMsgSOCacheSubscribed.Parser);
    /// <summary>
    /// The list is readonly and created up front, so it is never null; callers change it in place
    /// because there is no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::CMsgSOCacheSubscribed> outofdateSubscribedCaches_ = new pbc::RepeatedField<global::CMsgSOCacheSubscribed>();

    public pbc::RepeatedField<global::CMsgSOCacheSubscribed> OutofdateSubscribedCaches
    {
        get { return outofdateSubscribedCaches_; }
    }

    public const int UptodateSubscribedCachesFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2 (4 &lt;&lt; 3 | 2), used for each entry of the up-to-date
    /// list.
    /// </summary>
    private static readonly pb::FieldCodec<global::CMsgSOCacheSubscriptionCheck> _repeated_uptodateSubscribedCaches_codec
        = pb::FieldCodec.ForMessage(34, global::CMsgSOCacheSubscriptionCheck.Parser);
    private readonly pbc::RepeatedField<global::CMsgSOCacheSubscriptionCheck> uptodateSubscribedCaches_ = new pbc::RepeatedField<global::CMsgSOCacheSubscriptionCheck>();

    public pbc::RepeatedField<global::CMsgSOCacheSubscriptionCheck> UptodateSubscribedCaches
    {
        get { return uptodateSubscribedCaches_; }
    }

    public const int LocationFieldNumber = 5;
    private global::CMsgClientWelcome.Types.Location location_;

    /// <summary>
    /// Location has no Has method: a non-null value means present, and assigning null unsets it
    /// without any check.
    /// </summary>
    public global::CMsgClientWelcome.Types.Location Location
    {
        get { return location_; }
        set
        {
            location_ = value;
        }
    }

    public const int GameData2FieldNumber = 6;
    private readonly static pb::ByteString GameData2DefaultValue = pb::ByteString.Empty;

    private pb::ByteString gameData2_;
    public pb::ByteString GameData2
    {
        // Behaves like GameData: null means unset, and the getter substitutes an empty ByteString.
        get { return gameData2_ ?? GameData2DefaultValue; }
        set
        {
            gameData2_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    public bool HasGameData2
    {
        get { return gameData2_ != null; }
    }

    public void ClearGameData2()
    {
        gameData2_ = null;
    }

    public const int Rtime32GcWelcomeTimestampFieldNumber = 7;
    private readonly static uint Rtime32GcWelcomeTimestampDefaultValue = 0;

    private uint rtime32GcWelcomeTimestamp_;
    public uint Rtime32GcWelcomeTimestamp
    {
        // Presence is bit 2 of the mask; when the bit is clear the getter returns 0 whatever the
        // backing field holds.
        get { if ((_hasBits0 & 2) != 0) { return rtime32GcWelcomeTimestamp_; } else { return Rtime32GcWelcomeTimestampDefaultValue; } }
        set
        {
            _hasBits0 |= 2;
            rtime32GcWelcomeTimestamp_ = value;
        }
    }

    public bool HasRtime32GcWelcomeTimestamp
    {
        get
        {
            return (_hasBits0 & 2) != 0;
        }
    }

    public void ClearRtime32GcWelcomeTimestamp()
    {
        _hasBits0 &= ~2;
    }

    public const int CurrencyFieldNumber = 8;
    private readonly static uint CurrencyDefaultValue = 0;

    private uint currency_;
    public uint Currency
    {
        // Presence is bit 4 of the mask, shared with the other numeric fields in _hasBits0.
        get { if ((_hasBits0 & 4) != 0) { return currency_; } else { return CurrencyDefaultValue; } }
        set
        {
            _hasBits0 |= 4;
            currency_ = value;
        }
    }

    public bool HasCurrency
    {
        get
        {
            return (_hasBits0 & 4) != 0;
        }
    }

    public void ClearCurrency()
    {
        _hasBits0 &= ~4;
    }

    public const int BalanceFieldNumber = 9;
    private readonly static uint BalanceDefaultValue = 0;

    private uint balance_;
    public uint Balance
    {
        // Presence is bit 8 of the mask; the value is an unsigned 32-bit number, so it cannot be
        // negative.
        get { if ((_hasBits0 & 8) != 0) { return balance_; } else { return BalanceDefaultValue; } }
        set
        {
            _hasBits0 |= 8;
            balance_ = value;
        }
    }

    public bool HasBalance
    {
        get
        {
            return (_hasBits0 & 8) != 0;
        }
    }

    public void ClearBalance()
    {
        _hasBits0 &= ~8;
    }

    public const int BalanceUrlFieldNumber = 10;
    private readonly static string BalanceUrlDefaultValue = "";

    private string balanceUrl_;
    public string BalanceUrl
    {
        // Null means unset and reads back as an empty string; assigning an empty string still
        // marks the field present.
        get { return balanceUrl_ ?? BalanceUrlDefaultValue; }
        set
        {
            balanceUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    public bool HasBalanceUrl
    {
        get { return balanceUrl_ != null; }
    }

    public void ClearBalanceUrl()
    {
        balanceUrl_ = null;
    }

    public const int TxnCountryCodeFieldNumber = 11;
    private readonly static string TxnCountryCodeDefaultValue = "";

    private string txnCountryCode_;
    public string TxnCountryCode
    {
        get { return txnCountryCode_ ?? TxnCountryCodeDefaultValue; }
        set
        {
            // Null is rejected with an exception like the other string fields; ClearTxnCountryCode
            // unsets it instead.
            txnCountryCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    public bool HasTxnCountryCode
    {
        get { return txnCountryCode_ != null; }
    }

    public void ClearTxnCountryCode()
    {
        txnCountryCode_ = null;
    }

    public override bool Equals(object other)
    {
        // A non-CMsgClientWelcome argument becomes null through the as cast and so compares
        // unequal.
        return Equals(other as CMsgClientWelcome);
    }

    public bool Equals(CMsgClientWelcome other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        // Fields are compared through their getters, so an unset field and a field set to its
        // default value (for example Version unset versus Version = 0) compare equal.
        if (Version != other.Version) return false;
        if (GameData != other.GameData) return false;
        // Repeated fields compare element by element in order, so the same entries in a different
        // order are unequal.
        if(!outofdateSubscribedCaches_.Equals(other.outofdateSubscribedCaches_)) return false;
        if(!uptodateSubscribedCaches_.Equals(other.uptodateSubscribedCaches_)) return false;
        if (!object.Equals(Location, other.Location)) return false;
        if (GameData2 != other.GameData2) return false;
        if (Rtime32GcWelcomeTimestamp != other.Rtime32GcWelcomeTimestamp) return false;
        if (Currency != other.Currency) return false;
        if (Balance != other.Balance) return false;
        if (BalanceUrl != other.BalanceUrl) return false;
        if (TxnCountryCode != other.TxnCountryCode) return false;
        // Unknown fields take part too, so two messages that differ only in unrecognised input are
        // unequal.
        return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode()
    {
        // Starts at 1 and XORs in the hash of each present field, so the result does not depend on
        // the order the fields were set.
        int hash = 1;
        if (HasVersion) hash ^= Version.GetHashCode();
        if (HasGameData) hash ^= GameData.GetHashCode();
        hash ^= outofdateSubscribedCaches_.GetHashCode();
        hash ^= uptodateSubscribedCaches_.GetHashCode();
        // Location has no presence bit, so the null check on the backing field decides whether it
        // contributes.
        if (location_ != null) hash ^= Location.GetHashCode();
        if (HasGameData2) hash ^= GameData2.GetHashCode();
        if (HasRtime32GcWelcomeTimestamp) hash ^= Rtime32GcWelcomeTimestamp.GetHashCode();
        if (HasCurrency) hash ^= Currency.GetHashCode();
        if (HasBalance) hash ^= Balance.GetHashCode();
        if (HasBalanceUrl) hash ^= BalanceUrl.GetHashCode();
        if (HasTxnCountryCode) hash ^= TxnCountryCode.GetHashCode();
        if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    public override string ToString()
    {
        // Produces a JSON rendering meant for diagnostics and logging rather than for
        // round-tripping.
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output)
    {
        // Hands this message to the output stream, which calls InternalWriteTo below with a write
        // context.
        output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
    {
        if (HasVersion) {
            // Each tag byte is the field number shifted left by three ORed with the wire type: 8
            // is field 1 as a varint (1 << 3 | 0).
            output.WriteRawTag(8);
            output.WriteUInt32(Version);
        }
        if (HasGameData) {
            // 18 is field 2 with wire type 2 (2 << 3 | 2), so the bytes are written with a length
            // prefix.
            output.WriteRawTag(18);
            output.WriteBytes(GameData);
        }
        // Each list writes one tagged entry per element through its codec and writes nothing when
        // empty.
        outofdateSubscribedCaches_.WriteTo(ref output, _repeated_outofdateSubscribedCaches_codec);
        uptodateSubscribedCaches_.WriteTo(ref output, _repeated_uptodateSubscribedCaches_codec);
        if (location_ != null) {
            // 42 is field 5 as a length-delimited sub-message (5 << 3 | 2); the nested Location
            // writes its own fields inside that length.
            output.WriteRawTag(42);
            output.WriteMessage(Location);
        }
        if (HasGameData2) {
            output.WriteRawTag(50);
            output.WriteBytes(GameData2);
        }
        if (HasRtime32GcWelcomeTimestamp) {
            // 56 is field 7 as a varint (7 << 3 | 0); 64 and 72 below follow the same rule for
            // fields 8 and 9.
            output.WriteRawTag(56);
            output.WriteUInt32(Rtime32GcWelcomeTimestamp);
        }
        if (HasCurrency) {
            output.WriteRawTag(64);
            output.WriteUInt32(Currency);
        }
        if (HasBalance) {
            output.WriteRawTag(72);
            output.WriteUInt32(Balance);
        }
        if (HasBalanceUrl) {
            // 82 is field 10 with wire type 2 (10 << 3 | 2); 90 below is field 11 the same way.
            output.WriteRawTag(82);
            output.WriteString(BalanceUrl);
        }
        if (HasTxnCountryCode) {
            output.WriteRawTag(90);
            output.WriteString(TxnCountryCode);
        }
        if (_unknownFields != null) {
            // Unknown fields are written last, so a message parsed and written again keeps data
            // this type does not know about.
            _unknownFields.WriteTo(ref output);
        }
    }

    /// <summary>
    /// Must add up exactly what InternalWriteTo writes; a field written in one and not counted in
    /// the other gives a wrong length prefix when this message is nested.
    /// </summary>
    public int CalculateSize()
    {
        int size = 0;
        if (HasVersion) {
            // The leading 1 is the tag byte, which fits in one byte because every field number
            // here is below 16; the varint then takes 1 to 5 bytes, for example 1 + 1 for Version
            // = 100.
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Version);
        }
        if (HasGameData) {
            // ComputeBytesSize includes the length prefix, so an empty GameData that is set still
            // costs 1 + 1 bytes.
            size += 1 + pb::CodedOutputStream.ComputeBytesSize(GameData);
        }
        // The codec counts the tag, the length prefix and the body of every element.
        size += outofdateSubscribedCaches_.CalculateSize(_repeated_outofdateSubscribedCaches_codec);
        size += uptodateSubscribedCaches_.CalculateSize(_repeated_uptodateSubscribedCaches_codec);
        if (location_ != null) {
            // ComputeMessageSize asks the Location for its own CalculateSize and adds the length
            // prefix.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Location);
        }
        if (HasGameData2) {
            size += 1 + pb::CodedOutputStream.ComputeBytesSize(GameData2);
        }
        if (HasRtime32GcWelcomeTimestamp) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rtime32GcWelcomeTimestamp);
        }
        if (HasCurrency) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Currency);
        }
        if (HasBalance) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Balance);
        }
        if (HasBalanceUrl) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(BalanceUrl);
        }
        if (HasTxnCountryCode) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(TxnCountryCode);
        }
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    /// <summary>
    /// Merges field by field: numeric, bytes and string values from other replace ours only when
    /// set there, lists are appended, and Location is merged recursively.
    /// </summary>
    public void MergeFrom(CMsgClientWelcome other)
    {
        // A null argument leaves this message unchanged instead of throwing.
        if (other == null)
        {
            return;
        }
        if (other.HasVersion) {
            // Going through the setter sets our presence bit as well, so a field set in other is
            // set here afterwards.
            Version = other.Version;
        }
        if (other.HasGameData) {
            GameData = other.GameData;
        }
        // Appends rather than replaces: with one entry here and two in other, the list ends with
        // three.
        outofdateSubscribedCaches_.Add(other.outofdateSubscribedCaches_);
        uptodateSubscribedCaches_.Add(other.uptodateSubscribedCaches_);
        if (other.location_ != null) {
            // A Location is created only when other has one and we do not, so an existing Location
            // keeps fields that other's Location leaves unset.
            if (location_ == null) {
                Location = new global::CMsgClientWelcome.Types.Location();
            }
            Location.MergeFrom(other.Location);
        }
        if (other.HasGameData2) {
            GameData2 = other.GameData2;
        }
        if (other.HasRtime32GcWelcomeTimestamp) {
            Rtime32GcWelcomeTimestamp = other.Rtime32GcWelcomeTimestamp;
        }
        if (other.HasCurrency) {
            Currency = other.Currency;
        }
        if (other.HasBalance) {
            Balance = other.Balance;
        }
        if (other.HasBalanceUrl) {
            BalanceUrl = other.BalanceUrl;
        }
        if (other.HasTxnCountryCode) {
            TxnCountryCode = other.TxnCountryCode;
        }
        // Combines both unknown-field sets; stays null when both are null.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input)
    {
        // Hands the stream to ReadRawMessage, which calls InternalMergeFrom below with a parse
        // context, so reading into a non-empty message merges rather than replaces.
        input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
    {
        uint tag;
        // A tag of 0 means the end of the input or of the current length limit, which ends the
        // loop.
        while ((tag = input.ReadTag()) != 0)
        {
            switch(tag) {
                default:
                    // Any tag not listed, including a known field number sent with an unexpected
                    // wire type, is kept in _unknownFields instead of failing the parse.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 8: {
                    // A field that appears more than once keeps its last value, since each
                    // occurrence calls the setter again.
                    Version = input.ReadUInt32();
                    break;
                }
                case 18: {
                    GameData = input.ReadBytes();
                    break;
                }
                case 26: {
                    // Each occurrence of tag 26 adds one entry, so entries spread across the input
                    // all end up in the list.
                    outofdateSubscribedCaches_.AddEntriesFrom(ref input, _repeated_outofdateSubscribedCaches_codec);
                    break;
                }
                case 34: {
                    uptodateSubscribedCaches_.AddEntriesFrom(ref input, _repeated_uptodateSubscribedCaches_codec);
                    break;
                }
                case 42: {
                    // Repeated occurrences of field 5 merge into the same Location instead of
                    // replacing it, as the wire format requires for sub-messages.
                    if (location_ == null) {
                        Location = new global::CMsgClientWelcome.Types.Location();
                    }
                    input.ReadMessage(Location);
                    break;
                }
                case 50: {
                    GameData2 = input.ReadBytes();
                    break;
                }
                case 56: {
                    Rtime32GcWelcomeTimestamp = input.ReadUInt32();
                    break;
                }
                case 64: {
                    Currency = input.ReadUInt32();
                    break;
                }
                case 72: {
                    Balance = input.ReadUInt32();
                    break;
                }
                case 82: {
                    // ReadString decodes UTF-8 and the setter marks the field present, even for an
                    // empty string.
                    BalanceUrl = input.ReadString();
                    break;
                }
                case 90: {
                    TxnCountryCode = input.ReadString();
                    break;
                }
            }
        }
    }
    #region Nested types
    /// <summary>Container for nested types declared in the CMsgClientWelcome message type.</summary>
    public static class Types
    {
        /// <summary>
        /// Nested message holding a latitude, a longitude and a country string; it is parsed,
        /// written, compared and merged the same way as the outer message.
        /// </summary>
        public sealed class Location : pb::IMessage<Location>, pb::IBufferMessage
        {
            private static readonly pb::MessageParser<Location> _parser = new pb::MessageParser<Location>(() => new Location());
            private pb::UnknownFieldSet _unknownFields;
            /// <summary>
            /// Bit 1 marks Latitude as set and bit 2 marks Longitude; Country uses null for unset.
            /// </summary>
            private int _hasBits0;
            public static pb::MessageParser<Location> Parser { get { return _parser; } }

            public static pbr::MessageDescriptor Descriptor
            {
                // Taken from the outer message's nested-type list, so it depends on Location being
                // the first nested type declared there.
                get { return global::CMsgClientWelcome.Descriptor.NestedTypes[0]; }
            }

            pbr::MessageDescriptor pb::IMessage.Descriptor
            {
                get { return Descriptor; }
            }

            public Location()
            {
            }

            public Location(Location other) : this()
            {
                _hasBits0 = other._hasBits0;
                latitude_ = other.latitude_;
                longitude_ = other.longitude_;
                country_ = other.country_;
                // Floats and the string are plain values or immutable, so only the unknown fields
                // need an explicit clone.
                _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            public Location Clone()
            {
                return new Location(this);
            }

            public const int LatitudeFieldNumber = 1;
            private readonly static float LatitudeDefaultValue = 0F;

            private float latitude_;
            public float Latitude
            {
                // Returns 0 while bit 1 is clear, so an unset latitude reads the same as one set
                // to 0.
                get { if ((_hasBits0 & 1) != 0) { return latitude_; } else { return LatitudeDefaultValue; } }
                set
                {
                    _hasBits0 |= 1;
                    latitude_ = value;
                }
            }

            public bool HasLatitude
            {
                get
                {
                    return (_hasBits0 & 1) != 0;
                }
            }

            public void ClearLatitude()
            {
                _hasBits0 &= ~1;
            }

            public const int LongitudeFieldNumber = 2;
            private readonly static float LongitudeDefaultValue = 0F;

            private float longitude_;
            public float Longitude
            {
                // Same pattern on bit 2; ClearLongitude below only drops the bit and leaves the
                // stored float.
                get { if ((_hasBits0 & 2) != 0) { return longitude_; } else { return LongitudeDefaultValue; } }
                set
                {
                    _hasBits0 |= 2;
                    longitude_ = value;
                }
            }

            public bool HasLongitude
            {
                get
                {
                    return (_hasBits0 & 2) != 0;
                }
            }

            public void ClearLongitude()
            {
                _hasBits0 &= ~2;
            }

            public const int CountryFieldNumber = 3;
            private readonly static string CountryDefaultValue = "";

            private string country_;
            public string Country
            {
                get { return country_ ?? CountryDefaultValue; }
                set
                {
                    // Null is rejected with an exception; ClearCountry is the way to unset it.
                    country_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
                }
            }

            public bool HasCountry
            {
                get { return country_ != null; }
            }

            public void ClearCountry()
            {
                country_ = null;
            }

            public override bool Equals(object other)
            {
                return Equals(other as Location);
            }

            public bool Equals(Location other)
            {
                if (ReferenceEquals(other, null))
                {
                    return false;
                }
                if (ReferenceEquals(other, this))
                {
                    return true;
                }
                // Compares the raw float bits, so two NaNs with the same bits are equal and 0.0
                // differs from -0.0, unlike the == operator.
                if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Latitude, other.Latitude)) return false;
                if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Longitude, other.Longitude)) return false;
                if (Country != other.Country) return false;
                return Equals(_unknownFields, other._unknownFields);
            }

            public override int GetHashCode()
            {
                int hash = 1;
                // Hashes the same bit patterns that Equals compares, so values equal under Equals
                // also hash alike.
                if (HasLatitude) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Latitude);
                if (HasLongitude) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Longitude);
                if (HasCountry) hash ^= Country.GetHashCode();
                if (_unknownFields != null) {
                    hash ^= _unknownFields.GetHashCode();
                }
                return hash;
            }

            public override string ToString()
            {
                return pb::JsonFormatter.ToDiagnosticString(this);
            }

            public void WriteTo(pb::CodedOutputStream output)
            {
                output.WriteRawMessage(this);
            }

            void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
            {
                if (HasLatitude) {
                    // 13 is field 1 with wire type 5 (1 << 3 | 5), the fixed 32-bit form, so the
                    // float is written as four little-endian bytes.
                    output.WriteRawTag(13);
                    output.WriteFloat(Latitude);
                }
                if (HasLongitude) {
                    // 21 is field 2 with wire type 5 (2 << 3 | 5); 26 below is field 3 as a
                    // length-delimited string.
                    output.WriteRawTag(21);
                    output.WriteFloat(Longitude);
                }
                if (HasCountry) {
                    output.WriteRawTag(26);
                    output.WriteString(Country);
                }
                if (_unknownFields != null) {
                    _unknownFields.WriteTo(ref output);
                }
            }

            public int CalculateSize()
            {
                int size = 0;
                if (HasLatitude) {
                    // One tag byte plus a fixed four-byte float, so a Location with both
                    // coordinates set and no country takes 10 bytes.
                    size += 1 + 4;
                }
                if (HasLongitude) {
                    size += 1 + 4;
                }
                if (HasCountry) {
                    // One tag byte plus the length prefix and the UTF-8 bytes, for example 1 + 1 +
                    // 2 for a two-letter code.
                    size += 1 + pb::CodedOutputStream.ComputeStringSize(Country);
                }
                if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                }
                return size;
            }

            public void MergeFrom(Location other)
            {
                if (other == null)
                {
                    return;
                }
                // Only set fields from other overwrite ours, so merging a Location that has only a
                // country keeps our coordinates.
                if (other.HasLatitude) {
                    Latitude = other.Latitude;
                }
                if (other.HasLongitude) {
                    Longitude = other.Longitude;
                }
                if (other.HasCountry) {
                    Country = other.Country;
                }
                _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
            }

            public void MergeFrom(pb::CodedInputStream input)
            {
                input.ReadRawMessage(this);
            }

            void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
            {
                uint tag;
                // Stops at tag 0, which the parse context returns at the end of this Location's
                // length-limited region.
                while ((tag = input.ReadTag()) != 0)
                {
                    switch(tag) {
                        default:
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                        case 13: {
                            // Reads four fixed bytes as a float and sets bit 1; a later occurrence
                            // of the field overwrites it.
                            Latitude = input.ReadFloat();
                            break;
                        }
                        case 21: {
                            Longitude = input.ReadFloat();
                            break;
                        }
                        case 26: {
                            // Reads a length-prefixed UTF-8 string; an empty one still counts as
                            // present through the setter.
                            Country = input.ReadString();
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
