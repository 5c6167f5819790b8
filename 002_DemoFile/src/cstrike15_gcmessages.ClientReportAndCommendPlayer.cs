/*
 * Two message classes hold a player-report request and a player-commendation request, and each
 * tracks which fields are set with bit flags packed into one int. A setter turns its field's bit
 * on. A getter returns the stored value only while that bit is on and otherwise returns zero or
 * false. A Clear method turns the bit off and leaves the stored value in place. Writing emits only
 * the present fields in field-number order, then any preserved unknown fields, and CalculateSize
 * must count exactly the bytes InternalWriteTo emits. Parsing goes from the shared Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which loops over tags until the input ends.
 */
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;


/// <summary>
/// Nine optional scalar fields numbered 1 to 9, each with its own bit in _hasBits0, so field n uses
/// bit 1 &lt;&lt; (n - 1): field 1 is bit 1 and field 9 is bit 256.
/// </summary>
public sealed class CMsgGCCStrike15_v2_ClientReportPlayer : IMessage<CMsgGCCStrike15_v2_ClientReportPlayer>, IBufferMessage
{
    /// <summary>
    /// One parser is shared by all callers; for every parse it builds a fresh empty instance
    /// through the lambda and fills it through MergeFrom.
    /// </summary>
    private static readonly MessageParser<CMsgGCCStrike15_v2_ClientReportPlayer> _parser =
        new MessageParser<CMsgGCCStrike15_v2_ClientReportPlayer>(() => new CMsgGCCStrike15_v2_ClientReportPlayer());

    /// <summary>
    /// Getters return these values while a field's presence bit is off; all are zero or false, the
    /// defaults of their wire types.
    /// </summary>
    private static readonly uint AccountIdDefaultValue = 0u;
    private static readonly uint RptAimbotDefaultValue = 0u;
    private static readonly uint RptWallhackDefaultValue = 0u;
    private static readonly uint RptSpeedhackDefaultValue = 0u;
    private static readonly uint RptTeamharmDefaultValue = 0u;
    private static readonly uint RptTextabuseDefaultValue = 0u;
    private static readonly uint RptVoiceabuseDefaultValue = 0u;
    private static readonly ulong MatchIdDefaultValue = 0ul;
    private static readonly bool ReportFromDemoDefaultValue = false;

    /// <summary>
    /// A wire tag is the field number shifted left three bits plus the wire type, so field 8 as a
    /// varint becomes 8 &lt;&lt; 3 | 0 = 64, the value used in the write and read switches below.
    /// </summary>
    public const int AccountIdFieldNumber = 1;
    public const int RptAimbotFieldNumber = 2;
    public const int RptWallhackFieldNumber = 3;
    public const int RptSpeedhackFieldNumber = 4;
    public const int RptTeamharmFieldNumber = 5;
    public const int RptTextabuseFieldNumber = 6;
    public const int RptVoiceabuseFieldNumber = 7;
    public const int MatchIdFieldNumber = 8;
    public const int ReportFromDemoFieldNumber = 9;

    /// <summary>
    /// Holds fields whose tags the read switch does not handle; it stays null until the first such
    /// field arrives and is written back after the known fields.
    /// </summary>
    private UnknownFieldSet? _unknownFields;
    /// <summary>
    /// Presence flags for the nine fields; only bits 1 through 256 are used. Backing fields below
    /// keep their last value even after a Clear call, so reads must go through the getters to
    /// respect presence.
    /// </summary>
    private int _hasBits0;
    private uint accountId_;
    private uint rptAimbot_;
    private uint rptWallhack_;
    private uint rptSpeedhack_;
    private uint rptTeamharm_;
    private uint rptTextabuse_;
    private uint rptVoiceabuse_;
    private ulong matchId_;
    private bool reportFromDemo_;

    [DebuggerNonUserCode] public static MessageParser<CMsgGCCStrike15_v2_ClientReportPlayer> Parser => _parser;

    /// <summary>
    /// Selects this message's metadata from the shared reflection descriptor by position;
    /// ToString's JSON formatting walks fields through this descriptor.
    /// </summary>
    [DebuggerNonUserCode] public static MessageDescriptor Descriptor => Cstrike15GcmessagesReflection.Descriptor.MessageTypes[46];

    [DebuggerNonUserCode] MessageDescriptor IMessage.Descriptor => Descriptor;

    [DebuggerNonUserCode]
    public CMsgGCCStrike15_v2_ClientReportPlayer()
    {
    }

    /// <summary>
    /// Copies presence bits and raw backing values together, so a field cleared in other still
    /// reads as absent in the copy; unknown fields are cloned so the two instances do not share one
    /// set.
    /// </summary>
    [DebuggerNonUserCode]
    public CMsgGCCStrike15_v2_ClientReportPlayer(CMsgGCCStrike15_v2_ClientReportPlayer other) : this()
    {
        _hasBits0 = other._hasBits0;
        accountId_ = other.accountId_;
        rptAimbot_ = other.rptAimbot_;
        rptWallhack_ = other.rptWallhack_;
        rptSpeedhack_ = other.rptSpeedhack_;
        rptTeamharm_ = other.rptTeamharm_;
        rptTextabuse_ = other.rptTextabuse_;
        rptVoiceabuse_ = other.rptVoiceabuse_;
        matchId_ = other.matchId_;
        reportFromDemo_ = other.reportFromDemo_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Because every field here is a value type, the copy constructor already gives a fully
    /// independent instance.
    /// </summary>
    [DebuggerNonUserCode]
    public CMsgGCCStrike15_v2_ClientReportPlayer Clone() => new CMsgGCCStrike15_v2_ClientReportPlayer(this);

    [DebuggerNonUserCode]
    public uint AccountId
    {
        // After ClearAccountId the old number stays in accountId_ but this getter reads 0 because
        // bit 1 is off.
        get => (_hasBits0 & 1) != 0 ? accountId_ : AccountIdDefaultValue;
        set
        {
            // Setting any value, even 0, marks the field present, so it will be written to the
            // wire and counted by CalculateSize.
            _hasBits0 |= 1;
            accountId_ = value;
        }
    }

    [DebuggerNonUserCode] public bool HasAccountId => (_hasBits0 & 1) != 0;

    /// <summary>
    /// Only clears the bit; the backing value is hidden by the getter rather than reset.
    /// </summary>
    [DebuggerNonUserCode] public void ClearAccountId() => _hasBits0 &= ~1;

    /// <summary>
    /// Same presence pattern as AccountId, with bit 2; the other count fields follow with bits 4,
    /// 8, 16, 32 and 64.
    /// </summary>
    [DebuggerNonUserCode]
    public uint RptAimbot
    {
        get => (_hasBits0 & 2) != 0 ? rptAimbot_ : RptAimbotDefaultValue;
        set
        {
            _hasBits0 |= 2;
            rptAimbot_ = value;
        }
    }

    [DebuggerNonUserCode] public bool HasRptAimbot => (_hasBits0 & 2) != 0;

    [DebuggerNonUserCode] public void ClearRptAimbot() => _hasBits0 &= ~2;

    [DebuggerNonUserCode]
    public uint RptWallhack
    {
        get => (_hasBits0 & 4) != 0 ? rptWallhack_ : RptWallhackDefaultValue;
        set
        {
            _hasBits0 |= 4;
            rptWallhack_ = value;
        }
    }

    [DebuggerNonUserCode] public bool HasRptWallhack => (_hasBits0 & 4) != 0;

    [DebuggerNonUserCode] public void ClearRptWallhack() => _hasBits0 &= ~4;

    [DebuggerNonUserCode]
    public uint RptSpeedhack
    {
        get => (_hasBits0 & 8) != 0 ? rptSpeedhack_ : RptSpeedhackDefaultValue;
        set
        {
            _hasBits0 |= 8;
            rptSpeedhack_ = value;
        }
    }

    [DebuggerNonUserCode] public bool HasRptSpeedhack => (_hasBits0 & 8) != 0;

    [DebuggerNonUserCode] public void ClearRptSpeedhack() => _hasBits0 &= ~8;

    [DebuggerNonUserCode]
    public uint RptTeamharm
    {
        get => (_hasBits0 & 16) != 0 ? rptTeamharm_ : RptTeamharmDefaultValue;
        set
        {
            _hasBits0 |= 16;
            rptTeamharm_ = value;
        }
    }

    [DebuggerNonUserCode] public bool HasRptTeamharm => (_hasBits0 & 16) != 0;

    [DebuggerNonUserCode] public void ClearRptTeamharm() => _hasBits0 &= ~16;

    [DebuggerNonUserCode]
    public uint RptTextabuse
    {
        get => (_hasBits0 & 32) != 0 ? rptTextabuse_ : RptTextabuseDefaultValue;
        set
        {
            _hasBits0 |= 32;
            rptTextabuse_ = value;
        }
    }

    [DebuggerNonUserCode] public bool HasRptTextabuse => (_hasBits0 & 32) != 0;

    [DebuggerNonUserCode] public void ClearRptTextabuse() => _hasBits0 &= ~32;

    [DebuggerNonUserCode]
    public uint RptVoiceabuse
    {
        get => (_hasBits0 & 64) != 0 ? rptVoiceabuse_ : RptVoiceabuseDefaultValue;
        set
        {
            _hasBits0 |= 64;
            rptVoiceabuse_ = value;
        }
    }

    [DebuggerNonUserCode] public bool HasRptVoiceabuse => (_hasBits0 & 64) != 0;

    [DebuggerNonUserCode] public void ClearRptVoiceabuse() => _hasBits0 &= ~64;

    /// <summary>
    /// MatchId is the only 64-bit field in this message and uses bit 128.
    /// </summary>
    [DebuggerNonUserCode]
    public ulong MatchId
    {
        get => (_hasBits0 & 128) != 0 ? matchId_ : MatchIdDefaultValue;
        set
        {
            _hasBits0 |= 128;
            matchId_ = value;
        }
    }

    [DebuggerNonUserCode] public bool HasMatchId => (_hasBits0 & 128) != 0;

    [DebuggerNonUserCode] public void ClearMatchId() => _hasBits0 &= ~128;

    /// <summary>
    /// Bit 256, the ninth bit, is the highest one in use.
    /// </summary>
    [DebuggerNonUserCode]
    public bool ReportFromDemo
    {
        get => (_hasBits0 & 256) != 0 ? reportFromDemo_ : ReportFromDemoDefaultValue;
        set
        {
            _hasBits0 |= 256;
            reportFromDemo_ = value;
        }
    }

    [DebuggerNonUserCode] public bool HasReportFromDemo => (_hasBits0 & 256) != 0;

    [DebuggerNonUserCode] public void ClearReportFromDemo() => _hasBits0 &= ~256;

    [DebuggerNonUserCode]
    public override bool Equals(object? other) => Equals(other as CMsgGCCStrike15_v2_ClientReportPlayer);

    /// <summary>
    /// Compares through the getters, so a field that is absent and a field explicitly set to its
    /// default compare equal; presence itself is not compared.
    /// </summary>
    [DebuggerNonUserCode]
    public bool Equals(CMsgGCCStrike15_v2_ClientReportPlayer? other)
    {
        // A null argument returns false before any field is read.
        if (ReferenceEquals(other, null)) return false;
        if (ReferenceEquals(other, this)) return true;
        if (AccountId != other.AccountId) return false;
        if (RptAimbot != other.RptAimbot) return false;
        if (RptWallhack != other.RptWallhack) return false;
        if (RptSpeedhack != other.RptSpeedhack) return false;
        if (RptTeamharm != other.RptTeamharm) return false;
        if (RptTextabuse != other.RptTextabuse) return false;
        if (RptVoiceabuse != other.RptVoiceabuse) return false;
        if (MatchId != other.MatchId) return false;
        if (ReportFromDemo != other.ReportFromDemo) return false;
        // Unknown fields are compared last; when both sets are null, object.Equals counts them as
        // equal.
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode()
    {
        // Starts at 1 and XORs in the hash of each present field, so absent fields contribute
        // nothing.
        int hash = 1;
        if (HasAccountId) hash ^= AccountId.GetHashCode();
        if (HasRptAimbot) hash ^= RptAimbot.GetHashCode();
        if (HasRptWallhack) hash ^= RptWallhack.GetHashCode();
        if (HasRptSpeedhack) hash ^= RptSpeedhack.GetHashCode();
        if (HasRptTeamharm) hash ^= RptTeamharm.GetHashCode();
        if (HasRptTextabuse) hash ^= RptTextabuse.GetHashCode();
        if (HasRptVoiceabuse) hash ^= RptVoiceabuse.GetHashCode();
        if (HasMatchId) hash ^= MatchId.GetHashCode();
        if (HasReportFromDemo) hash ^= ReportFromDemo.GetHashCode();
        if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    /// <summary>
    /// Produces diagnostic JSON text for logs and debugging, built through the descriptor.
    /// </summary>
    [DebuggerNonUserCode]
    public override string ToString() => JsonFormatter.ToDiagnosticString(this);

    /// <summary>
    /// WriteRawMessage calls back into InternalWriteTo below with a WriteContext over the stream.
    /// </summary>
    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);

    [DebuggerNonUserCode]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        // Tag 8 is field 1 with the varint wire type (1 << 3 | 0); every field below is skipped
        // unless its presence bit is on.
        if (HasAccountId)
        {
            output.WriteRawTag(8);
            output.WriteUInt32(AccountId);
        }
        if (HasRptAimbot)
        {
            output.WriteRawTag(16);
            output.WriteUInt32(RptAimbot);
        }
        if (HasRptWallhack)
        {
            output.WriteRawTag(24);
            output.WriteUInt32(RptWallhack);
        }
        if (HasRptSpeedhack)
        {
            output.WriteRawTag(32);
            output.WriteUInt32(RptSpeedhack);
        }
        if (HasRptTeamharm)
        {
            output.WriteRawTag(40);
            output.WriteUInt32(RptTeamharm);
        }
        if (HasRptTextabuse)
        {
            output.WriteRawTag(48);
            output.WriteUInt32(RptTextabuse);
        }
        if (HasRptVoiceabuse)
        {
            output.WriteRawTag(56);
            output.WriteUInt32(RptVoiceabuse);
        }
        if (HasMatchId)
        {
            // MatchId uses the same varint wire type as the 32-bit counts but can take up to ten
            // bytes for large values.
            output.WriteRawTag(64);
            output.WriteUInt64(MatchId);
        }
        if (HasReportFromDemo)
        {
            // Tag 72 is field 9 as a varint (9 << 3 | 0); a bool is written as a single byte, 0 or
            // 1.
            output.WriteRawTag(72);
            output.WriteBool(ReportFromDemo);
        }
        // Unknown fields go after the known ones, so parsing and rewriting a message keeps data
        // this class does not model.
        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    /// <summary>
    /// Must return exactly the byte count InternalWriteTo produces, because a parent that embeds
    /// this message writes this number as its length prefix. Every tag takes one byte because all
    /// field numbers are below 16.
    /// </summary>
    [DebuggerNonUserCode]
    public int CalculateSize()
    {
        int size = 0;
        // Example: AccountId = 300 needs nine bits, which is a two-byte varint, so this field adds
        // 1 + 2 = 3 bytes.
        if (HasAccountId) size += 1 + CodedOutputStream.ComputeUInt32Size(AccountId);
        if (HasRptAimbot) size += 1 + CodedOutputStream.ComputeUInt32Size(RptAimbot);
        if (HasRptWallhack) size += 1 + CodedOutputStream.ComputeUInt32Size(RptWallhack);
        if (HasRptSpeedhack) size += 1 + CodedOutputStream.ComputeUInt32Size(RptSpeedhack);
        if (HasRptTeamharm) size += 1 + CodedOutputStream.ComputeUInt32Size(RptTeamharm);
        if (HasRptTextabuse) size += 1 + CodedOutputStream.ComputeUInt32Size(RptTextabuse);
        if (HasRptVoiceabuse) size += 1 + CodedOutputStream.ComputeUInt32Size(RptVoiceabuse);
        if (HasMatchId) size += 1 + CodedOutputStream.ComputeUInt64Size(MatchId);
        // A bool always takes one payload byte, so no size computation is needed.
        if (HasReportFromDemo) size += 1 + 1;
        if (_unknownFields != null) size += _unknownFields.CalculateSize();
        return size;
    }

    /// <summary>
    /// Copies only the fields present in other, so fields absent there keep their current values
    /// here; a null argument leaves this message unchanged.
    /// </summary>
    [DebuggerNonUserCode]
    public void MergeFrom(CMsgGCCStrike15_v2_ClientReportPlayer? other)
    {
        if (other == null) return;
        if (other.HasAccountId) AccountId = other.AccountId;
        if (other.HasRptAimbot) RptAimbot = other.RptAimbot;
        if (other.HasRptWallhack) RptWallhack = other.RptWallhack;
        if (other.HasRptSpeedhack) RptSpeedhack = other.RptSpeedhack;
        if (other.HasRptTeamharm) RptTeamharm = other.RptTeamharm;
        if (other.HasRptTextabuse) RptTextabuse = other.RptTextabuse;
        if (other.HasRptVoiceabuse) RptVoiceabuse = other.RptVoiceabuse;
        if (other.HasMatchId) MatchId = other.MatchId;
        if (other.HasReportFromDemo) ReportFromDemo = other.ReportFromDemo;
        // Unknown fields from other are added to this message's set instead of replacing it.
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads into the existing instance without resetting it first, so fields not in the input keep
    /// their values.
    /// </summary>
    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) => input.ReadRawMessage(this);

    [DebuggerNonUserCode]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
        // loop.
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            // A field that appears twice keeps the last value read, since each case simply calls
            // the setter.
            switch (tag)
            {
                case 8:
                    AccountId = input.ReadUInt32();
                    break;
                case 16:
                    RptAimbot = input.ReadUInt32();
                    break;
                case 24:
                    RptWallhack = input.ReadUInt32();
                    break;
                case 32:
                    RptSpeedhack = input.ReadUInt32();
                    break;
                case 40:
                    RptTeamharm = input.ReadUInt32();
                    break;
                case 48:
                    RptTextabuse = input.ReadUInt32();
                    break;
                case 56:
                    RptVoiceabuse = input.ReadUInt32();
                    break;
                case 64:
                    MatchId = input.ReadUInt64();
                    break;
                case 72:
                    ReportFromDemo = input.ReadBool();
                    break;
                // Any other tag is kept as an unknown field instead of being rejected, including a
                // known field number with a different wire type, such as field 1 sent
                // length-delimited as tag 10.
                default:
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}

/// <summary>
/// Four fields with gaps in numbering (1, 8, 9, 10). The scalars use presence bits 1, 2 and 4,
/// while the nested commendation has no bit and counts as present exactly when commendation_ is
/// non-null.
/// </summary>
public sealed class CMsgGCCStrike15_v2_ClientCommendPlayer : IMessage<CMsgGCCStrike15_v2_ClientCommendPlayer>, IBufferMessage
{
    private static readonly MessageParser<CMsgGCCStrike15_v2_ClientCommendPlayer> _parser =
        new MessageParser<CMsgGCCStrike15_v2_ClientCommendPlayer>(() => new CMsgGCCStrike15_v2_ClientCommendPlayer());

    /// <summary>
    /// Values the getters return while a scalar's bit is off; the nested message has no default and
    /// reads as null.
    /// </summary>
    private static readonly uint AccountIdDefaultValue = 0u;
    private static readonly ulong MatchIdDefaultValue = 0ul;
    private static readonly uint TokensDefaultValue = 0u;

    public const int AccountIdFieldNumber = 1;
    public const int MatchIdFieldNumber = 8;
    public const int CommendationFieldNumber = 9;
    public const int TokensFieldNumber = 10;

    private UnknownFieldSet? _unknownFields;
    /// <summary>
    /// Only bits 1, 2 and 4 are used, for AccountId, MatchId and Tokens in that order.
    /// </summary>
    private int _hasBits0;
    private uint accountId_;
    private ulong matchId_;
    /// <summary>
    /// Presence of the nested message is tracked by null alone; no bit is reserved for it.
    /// </summary>
    private PlayerCommendationInfo? commendation_;
    private uint tokens_;

    [DebuggerNonUserCode] public static MessageParser<CMsgGCCStrike15_v2_ClientCommendPlayer> Parser => _parser;

    /// <summary>
    /// Selects this message's metadata from the shared reflection descriptor, the entry right after
    /// the report message's.
    /// </summary>
    [DebuggerNonUserCode] public static MessageDescriptor Descriptor => Cstrike15GcmessagesReflection.Descriptor.MessageTypes[47];

    [DebuggerNonUserCode] MessageDescriptor IMessage.Descriptor => Descriptor;

    [DebuggerNonUserCode]
    public CMsgGCCStrike15_v2_ClientCommendPlayer()
    {
    }

    [DebuggerNonUserCode]
    public CMsgGCCStrike15_v2_ClientCommendPlayer(CMsgGCCStrike15_v2_ClientCommendPlayer other) : this()
    {
        _hasBits0 = other._hasBits0;
        accountId_ = other.accountId_;
        matchId_ = other.matchId_;
        // The nested message is deep-copied with Clone, so later changes to the copy's
        // commendation do not reach the original.
        commendation_ = other.commendation_ != null ? other.commendation_.Clone() : null;
        tokens_ = other.tokens_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public CMsgGCCStrike15_v2_ClientCommendPlayer Clone() => new CMsgGCCStrike15_v2_ClientCommendPlayer(this);

    [DebuggerNonUserCode]
    public uint AccountId
    {
        get => (_hasBits0 & 1) != 0 ? accountId_ : AccountIdDefaultValue;
        set
        {
            _hasBits0 |= 1;
            accountId_ = value;
        }
    }

    [DebuggerNonUserCode] public bool HasAccountId => (_hasBits0 & 1) != 0;

    [DebuggerNonUserCode] public void ClearAccountId() => _hasBits0 &= ~1;

    [DebuggerNonUserCode]
    public ulong MatchId
    {
        // Here MatchId uses bit 2, not bit 128 as in the report message, because the bits are
        // assigned per class in field order.
        get => (_hasBits0 & 2) != 0 ? matchId_ : MatchIdDefaultValue;
        set
        {
            _hasBits0 |= 2;
            matchId_ = value;
        }
    }

    [DebuggerNonUserCode] public bool HasMatchId => (_hasBits0 & 2) != 0;

    [DebuggerNonUserCode] public void ClearMatchId() => _hasBits0 &= ~2;

    /// <summary>
    /// Setting null removes the commendation from output; a non-null value is stored by reference,
    /// not copied.
    /// </summary>
    [DebuggerNonUserCode]
    public PlayerCommendationInfo? Commendation
    {
        get => commendation_;
        set => commendation_ = value;
    }

    [DebuggerNonUserCode]
    public uint Tokens
    {
        // Tokens uses bit 4, the last presence bit in this message.
        get => (_hasBits0 & 4) != 0 ? tokens_ : TokensDefaultValue;
        set
        {
            _hasBits0 |= 4;
            tokens_ = value;
        }
    }

    [DebuggerNonUserCode] public bool HasTokens => (_hasBits0 & 4) != 0;

    [DebuggerNonUserCode] public void ClearTokens() => _hasBits0 &= ~4;

    [DebuggerNonUserCode]
    public override bool Equals(object? other) => Equals(other as CMsgGCCStrike15_v2_ClientCommendPlayer);

    [DebuggerNonUserCode]
    public bool Equals(CMsgGCCStrike15_v2_ClientCommendPlayer? other)
    {
        if (ReferenceEquals(other, null)) return false;
        if (ReferenceEquals(other, this)) return true;
        if (AccountId != other.AccountId) return false;
        if (MatchId != other.MatchId) return false;
        // Nested messages compare by value through their own Equals, and two nulls count as equal.
        if (!Equals(Commendation, other.Commendation)) return false;
        if (Tokens != other.Tokens) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode()
    {
        int hash = 1;
        if (HasAccountId) hash ^= AccountId.GetHashCode();
        if (HasMatchId) hash ^= MatchId.GetHashCode();
        // The nested hash is mixed in only when the commendation is present, matching how the
        // scalars are mixed in only when set.
        if (commendation_ != null) hash ^= commendation_.GetHashCode();
        if (HasTokens) hash ^= Tokens.GetHashCode();
        if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() => JsonFormatter.ToDiagnosticString(this);

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);

    [DebuggerNonUserCode]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        if (HasAccountId)
        {
            output.WriteRawTag(8);
            output.WriteUInt32(AccountId);
        }
        if (HasMatchId)
        {
            output.WriteRawTag(64);
            output.WriteUInt64(MatchId);
        }
        // Tag 74 is field 9 with the length-delimited wire type (9 << 3 | 2); WriteMessage writes
        // the nested size before its bytes.
        if (commendation_ != null)
        {
            output.WriteRawTag(74);
            output.WriteMessage(commendation_);
        }
        if (HasTokens)
        {
            // Tag 80 is field 10 as a varint (10 << 3 | 0) and still fits in one byte.
            output.WriteRawTag(80);
            output.WriteUInt32(Tokens);
        }
        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    [DebuggerNonUserCode]
    public int CalculateSize()
    {
        int size = 0;
        if (HasAccountId) size += 1 + CodedOutputStream.ComputeUInt32Size(AccountId);
        if (HasMatchId) size += 1 + CodedOutputStream.ComputeUInt64Size(MatchId);
        // Adds one tag byte plus the nested length prefix and body, both counted by
        // ComputeMessageSize.
        if (commendation_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(commendation_);
        if (HasTokens) size += 1 + CodedOutputStream.ComputeUInt32Size(Tokens);
        if (_unknownFields != null) size += _unknownFields.CalculateSize();
        return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CMsgGCCStrike15_v2_ClientCommendPlayer? other)
    {
        if (other == null) return;
        if (other.HasAccountId) AccountId = other.AccountId;
        if (other.HasMatchId) MatchId = other.MatchId;
        // Merges into the existing commendation instead of replacing it, creating an empty one
        // first when needed, so nested fields set here and absent in other's commendation survive.
        if (other.commendation_ != null)
        {
            if (commendation_ == null)
            {
                Commendation = new PlayerCommendationInfo();
            }
            // The null-forgiving operator holds because the branch above has just ensured
            // commendation_ is set.
            commendation_!.MergeFrom(other.commendation_);
        }
        if (other.HasTokens) Tokens = other.Tokens;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) => input.ReadRawMessage(this);

    [DebuggerNonUserCode]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                case 8:
                    AccountId = input.ReadUInt32();
                    break;
                case 64:
                    MatchId = input.ReadUInt64();
                    break;
                // Repeated occurrences of field 9 merge into the same nested object rather than
                // replacing it, the same rule MergeFrom(message) follows.
                case 74:
                    if (commendation_ == null)
                    {
                        Commendation = new PlayerCommendationInfo();
                    }
                    // ReadMessage reads the length prefix and limits the nested parse to that many
                    // bytes, so the nested loop stops at its own end.
                    input.ReadMessage(commendation_!);
                    break;
                case 80:
                    Tokens = input.ReadUInt32();
                    break;
                // Unrecognised tags, including a field number reused with another wire type, are
                // kept for re-serialisation rather than rejected.
                default:
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}
