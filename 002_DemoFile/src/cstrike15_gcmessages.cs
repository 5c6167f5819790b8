/*
 * Defines two protocol-buffer message types, a player and a team that holds a list of players,
 * each able to copy, compare, hash, size, write, merge and parse itself in the binary wire format.
 * Parsing goes through InternalMergeFrom, which reads tags until the input ends, sends each known
 * tag to a property setter and keeps every other field in an UnknownFieldSet. Writing goes through
 * InternalWriteTo, which emits only fields marked present and then the kept unknown fields, so
 * data survives a round trip. CalculateSize must count exactly the bytes InternalWriteTo emits,
 * and the team reuses the player's parser and writer for each nested entry.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
#endregion
/// <summary>
/// Presence is tracked in two ways: the two numeric fields use bits in _hasBits0, and the string
/// fields count as set whenever their backing field is non-null.
/// </summary>
public sealed class TournamentPlayer : pb::IMessage<TournamentPlayer>, pb::IBufferMessage
    , pb::IDeepCloneable<TournamentPlayer>
    , pb::IMessage
    , System.IEquatable<TournamentPlayer>
{
    /// <summary>
    /// Holds every field whose tag InternalMergeFrom does not recognise, so it can be written back
    /// unchanged after the known fields; stays null until such a field appears.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 marks AccountId as set and bit 2 marks PlayerDob; the string fields use no bits.
    /// </summary>
    private int _hasBits0;
    public static pb::MessageParser<TournamentPlayer> Parser { get; } = new pb::MessageParser<TournamentPlayer>(() => new TournamentPlayer());
    /// <summary>
    /// The descriptor is looked up by position in the file's message list, so the index must match
    /// this type's place in that list.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor => Cstrike15GcmessagesReflection.Descriptor.MessageTypes[3];
    pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;
    public TournamentPlayer() {}
    /// <summary>
    /// Strings are immutable, so copying their references is enough; only the unknown-field set
    /// needs its own copy to keep the clone independent.
    /// </summary>
    public TournamentPlayer(TournamentPlayer other) : this() {
        _hasBits0 = other._hasBits0;
        accountId_ = other.accountId_;
        playerNick_ = other.playerNick_;
        playerName_ = other.playerName_;
        playerDob_ = other.playerDob_;
        playerFlag_ = other.playerFlag_;
        playerLocation_ = other.playerLocation_;
        playerDesc_ = other.playerDesc_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }
    public TournamentPlayer Clone() => new TournamentPlayer(this);
    public const int AccountIdFieldNumber = 1;
    private uint accountId_;
    private static readonly uint AccountIdDefaultValue = 0;
    public uint AccountId {
        // Returns the stored value only while bit 1 is set, so after ClearAccountId the getter
        // reads 0 even though accountId_ still holds the old number.
        get { return (_hasBits0 & 1) != 0 ? accountId_ : AccountIdDefaultValue; }
        set {
            _hasBits0 |= 1;
            accountId_ = value;
        }
    }
    /// <summary>
    /// Clearing drops only the presence bit, which removes the field from output, size and hash.
    /// </summary>
    public bool HasAccountId => (_hasBits0 & 1) != 0;    public void ClearAccountId() { _hasBits0 &= ~1; }

    public const int PlayerNickFieldNumber = 2;
    private string playerNick_;
    private static readonly string PlayerNickDefaultValue = "";
    public string PlayerNick {
        get { return playerNick_ ?? PlayerNickDefaultValue; }
        set {
            // Null is rejected, so clearing needs ClearPlayerNick; an empty string still counts as
            // set and is written to the wire.
            playerNick_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
        }
    }
    public bool HasPlayerNick => playerNick_ != null;    public void ClearPlayerNick() { playerNick_ = null; }

    public const int PlayerNameFieldNumber = 3;
    private string playerName_;
    private static readonly string PlayerNameDefaultValue = "";
    public string PlayerName {
        get { return playerName_ ?? PlayerNameDefaultValue; }
        set {
            playerName_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
        }
    }
    public bool HasPlayerName => playerName_ != null;    public void ClearPlayerName() { playerName_ = null; }

    public const int PlayerDobFieldNumber = 4;
    private uint playerDob_;
    private static readonly uint PlayerDobDefaultValue = 0;
    public uint PlayerDob {
        // Uses bit 2 of _hasBits0, separate from AccountId's bit 1, so the two numeric fields can
        // be set and cleared on their own.
        get { return (_hasBits0 & 2) != 0 ? playerDob_ : PlayerDobDefaultValue; }
        set {
            _hasBits0 |= 2;
            playerDob_ = value;
        }
    }
    public bool HasPlayerDob => (_hasBits0 & 2) != 0;    public void ClearPlayerDob() { _hasBits0 &= ~2; }

    public const int PlayerFlagFieldNumber = 5;
    private string playerFlag_;
    private static readonly string PlayerFlagDefaultValue = "";
    public string PlayerFlag {
        get { return playerFlag_ ?? PlayerFlagDefaultValue; }
        set {
            playerFlag_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
        }
    }
    public bool HasPlayerFlag => playerFlag_ != null;    public void ClearPlayerFlag() { playerFlag_ = null; }

    public const int PlayerLocationFieldNumber = 6;
    private string playerLocation_;
    private static readonly string PlayerLocationDefaultValue = "";
    public string PlayerLocation {
        get { return playerLocation_ ?? PlayerLocationDefaultValue; }
        set {
            playerLocation_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
        }
    }
    public bool HasPlayerLocation => playerLocation_ != null;    public void ClearPlayerLocation() { playerLocation_ = null; }

    public const int PlayerDescFieldNumber = 7;
    private string playerDesc_;
    private static readonly string PlayerDescDefaultValue = "";
    public string PlayerDesc {
        get { return playerDesc_ ?? PlayerDescDefaultValue; }
        set {
            playerDesc_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
        }
    }
    public bool HasPlayerDesc => playerDesc_ != null;    public void ClearPlayerDesc() { playerDesc_ = null; }

    public override bool Equals(object other) {
        return Equals(other as TournamentPlayer);
    }
    /// <summary>
    /// Compares field by field through the getters, so an unset field is compared by its default
    /// value, and then compares the kept unknown fields.
    /// </summary>
    public bool Equals(TournamentPlayer other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        if (AccountId != other.AccountId) return false;
        if (PlayerNick != other.PlayerNick) return false;
        if (PlayerName != other.PlayerName) return false;
        if (PlayerDob != other.PlayerDob) return false;
        if (PlayerFlag != other.PlayerFlag) return false;
        if (PlayerLocation != other.PlayerLocation) return false;
        if (PlayerDesc != other.PlayerDesc) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Folds the hash of each set field into the result with XOR, starting from 1; unset fields add
    /// nothing.
    /// </summary>
    public override int GetHashCode() {
        int hash = 1;
        if (HasAccountId) hash ^= AccountId.GetHashCode();
        if (HasPlayerNick) hash ^= PlayerNick.GetHashCode();
        if (HasPlayerName) hash ^= PlayerName.GetHashCode();
        if (HasPlayerDob) hash ^= PlayerDob.GetHashCode();
        if (HasPlayerFlag) hash ^= PlayerFlag.GetHashCode();
        if (HasPlayerLocation) hash ^= PlayerLocation.GetHashCode();
        if (HasPlayerDesc) hash ^= PlayerDesc.GetHashCode();
        if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    /// <summary>
    /// Gives a JSON-style text for debugging, not the binary form.
    /// </summary>
    public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Hands off to the stream, which calls InternalWriteTo below.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
        output.WriteRawMessage(this);
    }
    /// <summary>
    /// Each tag is the field number shifted left three bits, ORed with the wire type: 8 is field 1
    /// as a varint and 18 is field 2 as length-delimited. Fields are written in field-number order,
    /// and unset fields are left out entirely.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasAccountId) {
        output.WriteRawTag(8);
        output.WriteUInt32(AccountId);
      }
      if (HasPlayerNick) {
        output.WriteRawTag(18);
        output.WriteString(PlayerNick);
      }
      if (HasPlayerName) {
        output.WriteRawTag(26);
        output.WriteString(PlayerName);
      }
      if (HasPlayerDob) {
        // Tag 32 is field 4 (4 << 3 = 32) with varint wire type 0.
        output.WriteRawTag(32);
        output.WriteUInt32(PlayerDob);
      }
      if (HasPlayerFlag) {
        output.WriteRawTag(42);
        output.WriteString(PlayerFlag);
      }
      if (HasPlayerLocation) {
        output.WriteRawTag(50);
        output.WriteString(PlayerLocation);
      }
      if (HasPlayerDesc) {
        output.WriteRawTag(58);
        output.WriteString(PlayerDesc);
      }
      // Unknown fields go last, after all known fields, whatever their numbers.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must match InternalWriteTo byte for byte, since the total is used as the length prefix when
    /// this message is nested.
    /// </summary>
    public int CalculateSize() {
        int size = 0;
        if (HasAccountId) {
            // Every field number here is below 16, so its tag fits in one byte; for example
            // AccountId 300 takes a two-byte varint, giving 3 bytes.
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AccountId);
        }
        if (HasPlayerNick) {
            // The string size counts the length prefix plus the UTF-8 bytes, so "abc" costs 1 + 1
            // + 3 = 5 bytes with its tag.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerNick);
        }
        if (HasPlayerName) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
        }
        if (HasPlayerDob) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PlayerDob);
        }
        if (HasPlayerFlag) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerFlag);
        }
        if (HasPlayerLocation) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerLocation);
        }
        if (HasPlayerDesc) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerDesc);
        }
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    /// <summary>
    /// Fields set in other overwrite this one; unset fields in other leave this object's values
    /// untouched, and a null other does nothing.
    /// </summary>
    public void MergeFrom(TournamentPlayer other) {
        if (other == null) {
            return;
        }
        if (other.HasAccountId) {
            AccountId = other.AccountId;
        }
        if (other.HasPlayerNick) {
            PlayerNick = other.PlayerNick;
        }
        if (other.HasPlayerName) {
            PlayerName = other.PlayerName;
        }
        if (other.HasPlayerDob) {
            PlayerDob = other.PlayerDob;
        }
        if (other.HasPlayerFlag) {
            PlayerFlag = other.PlayerFlag;
        }
        if (other.HasPlayerLocation) {
            PlayerLocation = other.PlayerLocation;
        }
        if (other.HasPlayerDesc) {
            PlayerDesc = other.PlayerDesc;
        }
        // Unknown fields from both messages are combined rather than replaced.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
        input.ReadRawMessage(this);
    }
    /// <summary>
    /// Reading the same tag twice leaves the last value, matching a merge of the two occurrences.
    /// </summary>
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // ReadTag returns 0 at the end of the input or of the current nested length, which ends
        // the loop.
        while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                default:
                    // Any tag not matched below, including a known field number sent with a
                    // different wire type, is kept whole instead of dropped.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 8: {
                    AccountId = input.ReadUInt32();
                    break;
                }
                case 18: {
                    PlayerNick = input.ReadString();
                    break;
                }
                case 26: {
                    PlayerName = input.ReadString();
                    break;
                }
                case 32: {
                    PlayerDob = input.ReadUInt32();
                    break;
                }
                case 42: {
                    PlayerFlag = input.ReadString();
                    break;
                }
                case 50: {
                    PlayerLocation = input.ReadString();
                    break;
                }
                case 58: {
                    PlayerDesc = input.ReadString();
                    break;
                }
            }
        }
    }

}
/// <summary>
/// Same layout as the player type, plus a repeated list of players that is always present and never
/// null, so it has no presence check.
/// </summary>
public sealed class TournamentTeam : pb::IMessage<TournamentTeam>, pb::IBufferMessage
    , pb::IDeepCloneable<TournamentTeam>
    , pb::IMessage
    , System.IEquatable<TournamentTeam>
{
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Only bit 1 is used, for TeamId.
    /// </summary>
    private int _hasBits0;
    public static pb::MessageParser<TournamentTeam> Parser { get; } = new pb::MessageParser<TournamentTeam>(() => new TournamentTeam());
    /// <summary>
    /// Looked up by position in the descriptor's message list, like the player type.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor => Cstrike15GcmessagesReflection.Descriptor.MessageTypes[4];
    pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;
    public TournamentTeam() {}
    public TournamentTeam(TournamentTeam other) : this() {
        _hasBits0 = other._hasBits0;
        teamId_ = other.teamId_;
        teamTag_ = other.teamTag_;
        teamFlag_ = other.teamFlag_;
        teamName_ = other.teamName_;
        // The player list is cloned element by element, so editing a cloned team's players does
        // not touch the source.
        players_ = other.players_.Clone();
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }
    public TournamentTeam Clone() => new TournamentTeam(this);
    public const int TeamIdFieldNumber = 1;
    private int teamId_;
    private static readonly int TeamIdDefaultValue = 0;
    /// <summary>
    /// A negative team id is kept as is, but ComputeInt32Size gives 10 bytes for any negative
    /// value, so -1 costs 11 bytes with its tag.
    /// </summary>
    public int TeamId {
        get { return (_hasBits0 & 1) != 0 ? teamId_ : TeamIdDefaultValue; }
        set {
            _hasBits0 |= 1;
            teamId_ = value;
        }
    }
    public bool HasTeamId => (_hasBits0 & 1) != 0;    public void ClearTeamId() { _hasBits0 &= ~1; }

    public const int TeamTagFieldNumber = 2;
    private string teamTag_;
    private static readonly string TeamTagDefaultValue = "";
    public string TeamTag {
        get { return teamTag_ ?? TeamTagDefaultValue; }
        set {
            teamTag_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
        }
    }
    public bool HasTeamTag => teamTag_ != null;    public void ClearTeamTag() { teamTag_ = null; }

    public const int TeamFlagFieldNumber = 3;
    private string teamFlag_;
    private static readonly string TeamFlagDefaultValue = "";
    public string TeamFlag {
        get { return teamFlag_ ?? TeamFlagDefaultValue; }
        set {
            teamFlag_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
        }
    }
    public bool HasTeamFlag => teamFlag_ != null;    public void ClearTeamFlag() { teamFlag_ = null; }

    public const int TeamNameFieldNumber = 4;
    private string teamName_;
    private static readonly string TeamNameDefaultValue = "";
    public string TeamName {
        get { return teamName_ ?? TeamNameDefaultValue; }
        set {
            teamName_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
        }
    }
    public bool HasTeamName => teamName_ != null;    public void ClearTeamName() { teamName_ = null; }

    public const int PlayersFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 (5 &lt;&lt; 3 = 40) plus wire type 2, so each player is written as its own
    /// length-prefixed entry and parsed with the player's Parser.
    /// </summary>
    private static readonly pb::FieldCodec<TournamentPlayer> _repeated_players_codec
        = pb::FieldCodec.ForMessage(42, global::TournamentPlayer.Parser);
    /// <summary>
    /// Readonly, so the list object is never replaced; callers change its contents through Players,
    /// and null entries are not allowed in a RepeatedField.
    /// </summary>
    private readonly pbc::RepeatedField<TournamentPlayer> players_ = new pbc::RepeatedField<TournamentPlayer>();
    public pbc::RepeatedField<TournamentPlayer> Players {
        get { return players_; }
    }

    public override bool Equals(object other) {
        return Equals(other as TournamentTeam);
    }
    public bool Equals(TournamentTeam other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        if (TeamId != other.TeamId) return false;
        if (TeamTag != other.TeamTag) return false;
        if (TeamFlag != other.TeamFlag) return false;
        if (TeamName != other.TeamName) return false;
        // The lists must have the same length and equal players in the same order.
        if(!players_.Equals(other.players_)) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
        int hash = 1;
        if (HasTeamId) hash ^= TeamId.GetHashCode();
        if (HasTeamTag) hash ^= TeamTag.GetHashCode();
        if (HasTeamFlag) hash ^= TeamFlag.GetHashCode();
        if (HasTeamName) hash ^= TeamName.GetHashCode();
        // The list hash is always folded in, even when the list is empty.
        hash ^= players_.GetHashCode();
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
    /// Fields go in field-number order; each player entry follows the scalar fields and comes
    /// before any unknown fields.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasTeamId) {
        output.WriteRawTag(8);
        output.WriteInt32(TeamId);
      }
      if (HasTeamTag) {
        output.WriteRawTag(18);
        output.WriteString(TeamTag);
      }
      if (HasTeamFlag) {
        output.WriteRawTag(26);
        output.WriteString(TeamFlag);
      }
      if (HasTeamName) {
        // Tag 34 is field 4 (4 << 3 = 32) with wire type 2 for a length-delimited string.
        output.WriteRawTag(34);
        output.WriteString(TeamName);
      }
      // Writes one tag-42 entry per player; an empty list writes nothing.
      players_.WriteTo(ref output, _repeated_players_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must agree with InternalWriteTo, since the total becomes this team's length prefix when it
    /// is nested.
    /// </summary>
    public int CalculateSize() {
        int size = 0;
        if (HasTeamId) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamId);
        }
        if (HasTeamTag) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(TeamTag);
        }
        if (HasTeamFlag) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(TeamFlag);
        }
        if (HasTeamName) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(TeamName);
        }
        // Adds each player's tag, length prefix and body; for example two players of 10 bytes each
        // cost 2 × (1 + 1 + 10) = 24 bytes.
        size += players_.CalculateSize(_repeated_players_codec);
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    /// <summary>
    /// Scalar fields set in other overwrite this team's, while players are appended, so merging a
    /// team into itself doubles its list.
    /// </summary>
    public void MergeFrom(TournamentTeam other) {
        if (other == null) {
            return;
        }
        if (other.HasTeamId) {
            TeamId = other.TeamId;
        }
        if (other.HasTeamTag) {
            TeamTag = other.TeamTag;
        }
        if (other.HasTeamFlag) {
            TeamFlag = other.TeamFlag;
        }
        if (other.HasTeamName) {
            TeamName = other.TeamName;
        }
        // Appends the very player objects held by other rather than copies, so both teams then
        // share those players.
        players_.Add(other.players_);
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
        input.ReadRawMessage(this);
    }
    /// <summary>
    /// Each tag-42 entry adds a new player, so a list split across several places in the input is
    /// joined in the order read.
    /// </summary>
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                default:
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 8: {
                    TeamId = input.ReadInt32();
                    break;
                }
                case 18: {
                    TeamTag = input.ReadString();
                    break;
                }
                case 26: {
                    TeamFlag = input.ReadString();
                    break;
                }
                case 34: {
                    TeamName = input.ReadString();
                    break;
                }
                case 42: {
                    // Each entry's length prefix limits the nested read, so a player's fields
                    // cannot spill into the team's following fields.
                    players_.AddEntriesFrom(ref input, _repeated_players_codec);
                    break;
                }
            }
        }
    }

}
