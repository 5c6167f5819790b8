/*
 * Holds two protocol-buffer messages as plain field sets, each able to parse itself from the
 * binary wire format, write itself back, merge in another instance, deep-clone itself and compare.
 * Scalar fields record whether they were set in a per-class bit mask, and the one string field
 * does this by being null or not. Getters, writers, size calculation, hashing and merging
 * therefore act only on fields that were set, while getters of unset fields return fixed defaults.
 * The public WriteTo and MergeFrom(CodedInputStream) hand off to the library's buffer path, which
 * calls the explicit IBufferMessage methods that switch on wire tags. Tags no case recognises are
 * kept in an unknown-field set and written back after the known fields, so a parse-then-write
 * round trip keeps them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;


/// <summary>
/// Message with seven optional unsigned fields. Each field owns one bit in _hasBits0, from 1 for
/// StoreItemHash up to 64 for Uniqueid, and that bit is the only record of whether the field was
/// set.
/// </summary>
public sealed class CMsgCStrike15Welcome : IMessage<CMsgCStrike15Welcome>, IMessage, IEquatable<CMsgCStrike15Welcome>, IDeepCloneable<CMsgCStrike15Welcome>, IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory builds a fresh empty instance for each parse, so parsed messages
    /// never share state.
    /// </summary>
    private static readonly MessageParser<CMsgCStrike15Welcome> _parser = new MessageParser<CMsgCStrike15Welcome>(() => new CMsgCStrike15Welcome());

    /// <summary>
    /// Values the getters return while a field's presence bit is clear. The backing field is not
    /// consulted in that case.
    /// </summary>
    private static readonly uint StoreItemHashDefaultValue = 0u;
    private static readonly uint TimeplayedconsecutivelyDefaultValue = 0u;
    private static readonly uint TimeFirstPlayedDefaultValue = 0u;
    private static readonly uint LastTimePlayedDefaultValue = 0u;
    private static readonly uint LastIpAddressDefaultValue = 0u;
    private static readonly ulong GscookieidDefaultValue = 0ul;
    private static readonly ulong UniqueidDefaultValue = 0ul;

    /// <summary>
    /// Holds fields read from the wire that match no case in InternalMergeFrom. It stays null until
    /// one appears and is written back unchanged after the known fields.
    /// </summary>
    private UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask: a field counts as present once assigned, even when assigned zero, so a set
    /// zero is still written while an unset field is skipped.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Each field number fixes its wire tag, which is the number shifted left three bits with the
    /// wire type in the low bits; field 5 as a varint (type 0) gives 5 &lt;&lt; 3 = 40.
    /// </summary>
    public const int StoreItemHashFieldNumber = 5;
    private uint storeItemHash_;
    public const int TimeplayedconsecutivelyFieldNumber = 6;
    private uint timeplayedconsecutively_;
    public const int TimeFirstPlayedFieldNumber = 10;
    private uint timeFirstPlayed_;
    public const int LastTimePlayedFieldNumber = 12;
    private uint lastTimePlayed_;
    public const int LastIpAddressFieldNumber = 13;
    private uint lastIpAddress_;
    /// <summary>
    /// Field numbers above 15 give tags of 128 or more, which need two varint bytes; 18 &lt;&lt; 3
    /// is 144, which goes on the wire as the bytes 144 and 1.
    /// </summary>
    public const int GscookieidFieldNumber = 18;
    private ulong gscookieid_;
    public const int UniqueidFieldNumber = 19;
    private ulong uniqueid_;

    [DebuggerNonUserCode]
    public static MessageParser<CMsgCStrike15Welcome> Parser => _parser;

    /// <summary>
    /// Fetches the descriptor by position from the shared reflection data. The binary read and
    /// write methods below never use it; the JSON formatter in ToString relies on it.
    /// </summary>
    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor => Cstrike15GcmessagesReflection.Descriptor.MessageTypes[91];

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor => Descriptor;

    [DebuggerNonUserCode]
    public CMsgCStrike15Welcome()
    {
    }

    /// <summary>
    /// Used by Clone. Copying the value-type fields, the presence mask and a cloned unknown-field
    /// set gives a copy that later changes to either object do not affect.
    /// </summary>
    [DebuggerNonUserCode]
    public CMsgCStrike15Welcome(CMsgCStrike15Welcome other) : this()
    {
        _hasBits0 = other._hasBits0;
        storeItemHash_ = other.storeItemHash_;
        timeplayedconsecutively_ = other.timeplayedconsecutively_;
        timeFirstPlayed_ = other.timeFirstPlayed_;
        lastTimePlayed_ = other.lastTimePlayed_;
        lastIpAddress_ = other.lastIpAddress_;
        gscookieid_ = other.gscookieid_;
        uniqueid_ = other.uniqueid_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public CMsgCStrike15Welcome Clone()
    {
        return new CMsgCStrike15Welcome(this);
    }

    [DebuggerNonUserCode]
    public uint StoreItemHash
    {
        // A cleared field reads as the default even though its backing field still holds the old
        // value, because only the bit decides.
        get => (_hasBits0 & 1) != 0 ? storeItemHash_ : StoreItemHashDefaultValue;
        set
        {
            _hasBits0 |= 1;
            storeItemHash_ = value;
        }
    }

    [DebuggerNonUserCode]
    public bool HasStoreItemHash => (_hasBits0 & 1) != 0;

    [DebuggerNonUserCode]
    public void ClearStoreItemHash()
    {
        // Clears only the presence bit. The stored value remains but is hidden by the getter and
        // skipped when writing.
        _hasBits0 &= ~1;
    }

    [DebuggerNonUserCode]
    public uint Timeplayedconsecutively
    {
        get => (_hasBits0 & 2) != 0 ? timeplayedconsecutively_ : TimeplayedconsecutivelyDefaultValue;
        set
        {
            _hasBits0 |= 2;
            timeplayedconsecutively_ = value;
        }
    }

    [DebuggerNonUserCode]
    public bool HasTimeplayedconsecutively => (_hasBits0 & 2) != 0;

    [DebuggerNonUserCode]
    public void ClearTimeplayedconsecutively()
    {
        _hasBits0 &= ~2;
    }

    [DebuggerNonUserCode]
    public uint TimeFirstPlayed
    {
        get => (_hasBits0 & 4) != 0 ? timeFirstPlayed_ : TimeFirstPlayedDefaultValue;
        set
        {
            _hasBits0 |= 4;
            timeFirstPlayed_ = value;
        }
    }

    [DebuggerNonUserCode]
    public bool HasTimeFirstPlayed => (_hasBits0 & 4) != 0;

    [DebuggerNonUserCode]
    public void ClearTimeFirstPlayed()
    {
        _hasBits0 &= ~4;
    }

    [DebuggerNonUserCode]
    public uint LastTimePlayed
    {
        get => (_hasBits0 & 8) != 0 ? lastTimePlayed_ : LastTimePlayedDefaultValue;
        set
        {
            _hasBits0 |= 8;
            lastTimePlayed_ = value;
        }
    }

    [DebuggerNonUserCode]
    public bool HasLastTimePlayed => (_hasBits0 & 8) != 0;

    [DebuggerNonUserCode]
    public void ClearLastTimePlayed()
    {
        _hasBits0 &= ~8;
    }

    [DebuggerNonUserCode]
    public uint LastIpAddress
    {
        get => (_hasBits0 & 16) != 0 ? lastIpAddress_ : LastIpAddressDefaultValue;
        set
        {
            _hasBits0 |= 16;
            lastIpAddress_ = value;
        }
    }

    [DebuggerNonUserCode]
    public bool HasLastIpAddress => (_hasBits0 & 16) != 0;

    [DebuggerNonUserCode]
    public void ClearLastIpAddress()
    {
        _hasBits0 &= ~16;
    }

    [DebuggerNonUserCode]
    public ulong Gscookieid
    {
        get => (_hasBits0 & 32) != 0 ? gscookieid_ : GscookieidDefaultValue;
        set
        {
            _hasBits0 |= 32;
            gscookieid_ = value;
        }
    }

    [DebuggerNonUserCode]
    public bool HasGscookieid => (_hasBits0 & 32) != 0;

    [DebuggerNonUserCode]
    public void ClearGscookieid()
    {
        _hasBits0 &= ~32;
    }

    [DebuggerNonUserCode]
    public ulong Uniqueid
    {
        get => (_hasBits0 & 64) != 0 ? uniqueid_ : UniqueidDefaultValue;
        set
        {
            _hasBits0 |= 64;
            uniqueid_ = value;
        }
    }

    [DebuggerNonUserCode]
    public bool HasUniqueid => (_hasBits0 & 64) != 0;

    [DebuggerNonUserCode]
    public void ClearUniqueid()
    {
        _hasBits0 &= ~64;
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other)
    {
        return Equals(other as CMsgCStrike15Welcome);
    }

    /// <summary>
    /// Compares through the getters, so an unset field equals one explicitly set to its default
    /// value; unknown fields must match as well.
    /// </summary>
    [DebuggerNonUserCode]
    public bool Equals(CMsgCStrike15Welcome other)
    {
        if (ReferenceEquals(other, null)) return false;
        if (ReferenceEquals(other, this)) return true;
        if (StoreItemHash != other.StoreItemHash) return false;
        if (Timeplayedconsecutively != other.Timeplayedconsecutively) return false;
        if (TimeFirstPlayed != other.TimeFirstPlayed) return false;
        if (LastTimePlayed != other.LastTimePlayed) return false;
        if (LastIpAddress != other.LastIpAddress) return false;
        if (Gscookieid != other.Gscookieid) return false;
        if (Uniqueid != other.Uniqueid) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode()
    {
        // Starts from 1 and XORs in only the fields whose presence bit is set, plus the unknown
        // fields when any exist.
        int hash = 1;
        if (HasStoreItemHash) hash ^= StoreItemHash.GetHashCode();
        if (HasTimeplayedconsecutively) hash ^= Timeplayedconsecutively.GetHashCode();
        if (HasTimeFirstPlayed) hash ^= TimeFirstPlayed.GetHashCode();
        if (HasLastTimePlayed) hash ^= LastTimePlayed.GetHashCode();
        if (HasLastIpAddress) hash ^= LastIpAddress.GetHashCode();
        if (HasGscookieid) hash ^= Gscookieid.GetHashCode();
        if (HasUniqueid) hash ^= Uniqueid.GetHashCode();
        if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString()
    {
        return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output)
    {
        // The library's raw message writer calls InternalWriteTo below with a buffer context; this
        // is the only route by which it runs.
        output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        // Fields are written in ascending field number, each as tag then varint value, and only
        // when present.
        if (HasStoreItemHash)
        {
            output.WriteRawTag(40);
            output.WriteUInt32(StoreItemHash);
        }
        if (HasTimeplayedconsecutively)
        {
            output.WriteRawTag(48);
            output.WriteUInt32(Timeplayedconsecutively);
        }
        if (HasTimeFirstPlayed)
        {
            output.WriteRawTag(80);
            output.WriteUInt32(TimeFirstPlayed);
        }
        if (HasLastTimePlayed)
        {
            output.WriteRawTag(96);
            output.WriteUInt32(LastTimePlayed);
        }
        if (HasLastIpAddress)
        {
            output.WriteRawTag(104);
            output.WriteUInt32(LastIpAddress);
        }
        if (HasGscookieid)
        {
            // Field 18 takes a two-byte tag; the reader decodes these bytes back into the single
            // value 144.
            output.WriteRawTag(144, 1);
            output.WriteUInt64(Gscookieid);
        }
        if (HasUniqueid)
        {
            output.WriteRawTag(152, 1);
            output.WriteUInt64(Uniqueid);
        }
        // Unknown fields go last, so they follow all known fields in the output.
        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    [DebuggerNonUserCode]
    public int CalculateSize()
    {
        // Adds tag bytes plus varint length for each present field. It must stay in step with
        // InternalWriteTo so the reported length equals the bytes actually written.
        int size = 0;
        if (HasStoreItemHash) size += 1 + CodedOutputStream.ComputeUInt32Size(StoreItemHash);
        if (HasTimeplayedconsecutively) size += 1 + CodedOutputStream.ComputeUInt32Size(Timeplayedconsecutively);
        if (HasTimeFirstPlayed) size += 1 + CodedOutputStream.ComputeUInt32Size(TimeFirstPlayed);
        if (HasLastTimePlayed) size += 1 + CodedOutputStream.ComputeUInt32Size(LastTimePlayed);
        if (HasLastIpAddress) size += 1 + CodedOutputStream.ComputeUInt32Size(LastIpAddress);
        // The extra tag byte for fields 18 and 19 shows here; a Gscookieid of 300 needs a two-byte
        // varint, so it costs 2 + 2 = 4 bytes.
        if (HasGscookieid) size += 2 + CodedOutputStream.ComputeUInt64Size(Gscookieid);
        if (HasUniqueid) size += 2 + CodedOutputStream.ComputeUInt64Size(Uniqueid);
        if (_unknownFields != null) size += _unknownFields.CalculateSize();
        return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CMsgCStrike15Welcome other)
    {
        // A null argument merges nothing. Only fields present in other overwrite, and fields set
        // here but absent from other are kept.
        if (other == null) return;
        if (other.HasStoreItemHash) StoreItemHash = other.StoreItemHash;
        if (other.HasTimeplayedconsecutively) Timeplayedconsecutively = other.Timeplayedconsecutively;
        if (other.HasTimeFirstPlayed) TimeFirstPlayed = other.TimeFirstPlayed;
        if (other.HasLastTimePlayed) LastTimePlayed = other.LastTimePlayed;
        if (other.HasLastIpAddress) LastIpAddress = other.LastIpAddress;
        if (other.HasGscookieid) Gscookieid = other.Gscookieid;
        if (other.HasUniqueid) Uniqueid = other.Uniqueid;
        // Unknown fields from both sides are combined rather than replaced.
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input)
    {
        // Feeds InternalMergeFrom through the raw reader. Values already in this instance are
        // merged into and not reset first.
        input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        // ReadTag returns 0 at the end of the input or current length limit, which ends the loop.
        // Each case must consume exactly its field's value so the next tag lines up.
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                // Any tag not listed, including a known field number sent with a different wire
                // type, is kept in the unknown fields rather than rejected.
                default:
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 40:
                    // A field that occurs more than once in the input is simply assigned again, so
                    // the last occurrence wins.
                    StoreItemHash = input.ReadUInt32();
                    break;
                case 48:
                    Timeplayedconsecutively = input.ReadUInt32();
                    break;
                case 80:
                    TimeFirstPlayed = input.ReadUInt32();
                    break;
                case 96:
                    LastTimePlayed = input.ReadUInt32();
                    break;
                case 104:
                    LastIpAddress = input.ReadUInt32();
                    break;
                // ReadTag returns the decoded tag value, so the two wire bytes 144 and 1 arrive
                // here as 144.
                case 144:
                    Gscookieid = input.ReadUInt64();
                    break;
                case 152:
                    Uniqueid = input.ReadUInt64();
                    break;
            }
        }
    }
}

/// <summary>
/// Message with a string, a signed int, two unsigned ints and a repeated string list. ValueName's
/// presence is non-null versus null, the next three fields use bits 1, 2 and 4 of _hasBits0, and
/// the list tracks only its contents.
/// </summary>
public sealed class CMsgGCCStrike15_v2_ClientVarValueNotificationInfo : IMessage<CMsgGCCStrike15_v2_ClientVarValueNotificationInfo>, IMessage, IEquatable<CMsgGCCStrike15_v2_ClientVarValueNotificationInfo>, IDeepCloneable<CMsgGCCStrike15_v2_ClientVarValueNotificationInfo>, IBufferMessage
{
    private static readonly MessageParser<CMsgGCCStrike15_v2_ClientVarValueNotificationInfo> _parser = new MessageParser<CMsgGCCStrike15_v2_ClientVarValueNotificationInfo>(() => new CMsgGCCStrike15_v2_ClientVarValueNotificationInfo());

    private static readonly string ValueNameDefaultValue = "";
    private static readonly int ValueIntDefaultValue = 0;
    private static readonly uint ServerAddrDefaultValue = 0u;
    private static readonly uint ServerPortDefaultValue = 0u;
    /// <summary>
    /// Codec for the repeated strings with tag 42, which is field 5 with the length-delimited wire
    /// type 2 (5 &lt;&lt; 3 | 2). Each entry is written as its own tag, length and UTF-8 bytes.
    /// </summary>
    private static readonly FieldCodec<string> _repeated_chokedBlocks_codec = FieldCodec.ForString(42u);

    private UnknownFieldSet _unknownFields;
    private int _hasBits0;

    public const int ValueNameFieldNumber = 1;
    private string valueName_;
    public const int ValueIntFieldNumber = 2;
    private int valueInt_;
    public const int ServerAddrFieldNumber = 3;
    private uint serverAddr_;
    public const int ServerPortFieldNumber = 4;
    private uint serverPort_;
    public const int ChokedBlocksFieldNumber = 5;
    /// <summary>
    /// Created with the instance and never replaced except in the copy constructor. The property
    /// hands out this same list, so callers edit it in place and it is never null.
    /// </summary>
    private readonly RepeatedField<string> chokedBlocks_ = new RepeatedField<string>();

    [DebuggerNonUserCode]
    public static MessageParser<CMsgGCCStrike15_v2_ClientVarValueNotificationInfo> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor => Cstrike15GcmessagesReflection.Descriptor.MessageTypes[92];

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor => Descriptor;

    [DebuggerNonUserCode]
    public CMsgGCCStrike15_v2_ClientVarValueNotificationInfo()
    {
    }

    /// <summary>
    /// The list is copied with RepeatedField.Clone, so the clone's list can be changed
    /// independently. The strings themselves are shared, which has no visible effect since strings
    /// are immutable.
    /// </summary>
    [DebuggerNonUserCode]
    public CMsgGCCStrike15_v2_ClientVarValueNotificationInfo(CMsgGCCStrike15_v2_ClientVarValueNotificationInfo other) : this()
    {
        _hasBits0 = other._hasBits0;
        valueName_ = other.valueName_;
        valueInt_ = other.valueInt_;
        serverAddr_ = other.serverAddr_;
        serverPort_ = other.serverPort_;
        chokedBlocks_ = other.chokedBlocks_.Clone();
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public CMsgGCCStrike15_v2_ClientVarValueNotificationInfo Clone()
    {
        return new CMsgGCCStrike15_v2_ClientVarValueNotificationInfo(this);
    }

    [DebuggerNonUserCode]
    public string ValueName
    {
        get => valueName_ ?? ValueNameDefaultValue;
        // Null is rejected, which keeps null meaning absent; ClearValueName is the only way back
        // to unset.
        set => valueName_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode]
    public bool HasValueName => valueName_ != null;

    [DebuggerNonUserCode]
    public void ClearValueName()
    {
        valueName_ = null;
    }

    [DebuggerNonUserCode]
    public int ValueInt
    {
        // Bit 1 here belongs to ValueInt; each class numbers its own presence bits from 1.
        get => (_hasBits0 & 1) != 0 ? valueInt_ : ValueIntDefaultValue;
        set
        {
            _hasBits0 |= 1;
            valueInt_ = value;
        }
    }

    [DebuggerNonUserCode]
    public bool HasValueInt => (_hasBits0 & 1) != 0;

    [DebuggerNonUserCode]
    public void ClearValueInt()
    {
        _hasBits0 &= ~1;
    }

    [DebuggerNonUserCode]
    public uint ServerAddr
    {
        get => (_hasBits0 & 2) != 0 ? serverAddr_ : ServerAddrDefaultValue;
        set
        {
            _hasBits0 |= 2;
            serverAddr_ = value;
        }
    }

    [DebuggerNonUserCode]
    public bool HasServerAddr => (_hasBits0 & 2) != 0;

    [DebuggerNonUserCode]
    public void ClearServerAddr()
    {
        _hasBits0 &= ~2;
    }

    [DebuggerNonUserCode]
    public uint ServerPort
    {
        get => (_hasBits0 & 4) != 0 ? serverPort_ : ServerPortDefaultValue;
        set
        {
            _hasBits0 |= 4;
            serverPort_ = value;
        }
    }

    [DebuggerNonUserCode]
    public bool HasServerPort => (_hasBits0 & 4) != 0;

    [DebuggerNonUserCode]
    public void ClearServerPort()
    {
        _hasBits0 &= ~4;
    }

    [DebuggerNonUserCode]
    public RepeatedField<string> ChokedBlocks => chokedBlocks_;

    [DebuggerNonUserCode]
    public override bool Equals(object other)
    {
        return Equals(other as CMsgGCCStrike15_v2_ClientVarValueNotificationInfo);
    }

    [DebuggerNonUserCode]
    public bool Equals(CMsgGCCStrike15_v2_ClientVarValueNotificationInfo other)
    {
        if (ReferenceEquals(other, null)) return false;
        if (ReferenceEquals(other, this)) return true;
        if (ValueName != other.ValueName) return false;
        if (ValueInt != other.ValueInt) return false;
        if (ServerAddr != other.ServerAddr) return false;
        if (ServerPort != other.ServerPort) return false;
        // RepeatedField equality compares count and elements in order, so the same entries in
        // another order are not equal.
        if (!chokedBlocks_.Equals(other.chokedBlocks_)) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode()
    {
        int hash = 1;
        if (HasValueName) hash ^= ValueName.GetHashCode();
        if (HasValueInt) hash ^= ValueInt.GetHashCode();
        if (HasServerAddr) hash ^= ServerAddr.GetHashCode();
        if (HasServerPort) hash ^= ServerPort.GetHashCode();
        // The list always contributes to the hash, even when empty, because it has no presence
        // bit.
        hash ^= chokedBlocks_.GetHashCode();
        if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString()
    {
        return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        // Fields 1 to 4 each use a one-byte tag: 10 is field 1 length-delimited, and 16, 24 and 32
        // are fields 2, 3 and 4 as varints.
        if (HasValueName)
        {
            output.WriteRawTag(10);
            output.WriteString(ValueName);
        }
        if (HasValueInt)
        {
            output.WriteRawTag(16);
            // WriteInt32 sign-extends negative values to 64 bits, so -1 takes ten varint bytes.
            // ComputeInt32Size counts the same ten.
            output.WriteInt32(ValueInt);
        }
        if (HasServerAddr)
        {
            output.WriteRawTag(24);
            output.WriteUInt32(ServerAddr);
        }
        if (HasServerPort)
        {
            output.WriteRawTag(32);
            output.WriteUInt32(ServerPort);
        }
        // Writes every entry with tag 42 after the scalar fields. An empty list writes nothing.
        chokedBlocks_.WriteTo(ref output, _repeated_chokedBlocks_codec);
        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    [DebuggerNonUserCode]
    public int CalculateSize()
    {
        int size = 0;
        if (HasValueName) size += 1 + CodedOutputStream.ComputeStringSize(ValueName);
        if (HasValueInt) size += 1 + CodedOutputStream.ComputeInt32Size(ValueInt);
        if (HasServerAddr) size += 1 + CodedOutputStream.ComputeUInt32Size(ServerAddr);
        if (HasServerPort) size += 1 + CodedOutputStream.ComputeUInt32Size(ServerPort);
        // Each entry costs one tag byte plus its length prefix plus its bytes; a three-character
        // ASCII entry costs 1 + 1 + 3 = 5.
        size += chokedBlocks_.CalculateSize(_repeated_chokedBlocks_codec);
        if (_unknownFields != null) size += _unknownFields.CalculateSize();
        return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CMsgGCCStrike15_v2_ClientVarValueNotificationInfo other)
    {
        if (other == null) return;
        if (other.HasValueName) ValueName = other.ValueName;
        if (other.HasValueInt) ValueInt = other.ValueInt;
        if (other.HasServerAddr) ServerAddr = other.ServerAddr;
        if (other.HasServerPort) ServerPort = other.ServerPort;
        // Entries from other are appended after the existing ones. Unlike the scalars, lists
        // concatenate, so merging the same message twice duplicates its entries.
        chokedBlocks_.Add((IEnumerable<string>)other.chokedBlocks_);
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                default:
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 10:
                    // ReadString decodes a length-prefixed UTF-8 value; as with the setter, a
                    // later occurrence replaces an earlier one.
                    ValueName = input.ReadString();
                    break;
                case 16:
                    ValueInt = input.ReadInt32();
                    break;
                case 24:
                    ServerAddr = input.ReadUInt32();
                    break;
                case 32:
                    ServerPort = input.ReadUInt32();
                    break;
                case 42:
                    // Appends each occurrence of tag 42 to the list, so repeated entries
                    // accumulate instead of replacing one another.
                    chokedBlocks_.AddEntriesFrom(ref input, _repeated_chokedBlocks_codec);
                    break;
            }
        }
    }
}
