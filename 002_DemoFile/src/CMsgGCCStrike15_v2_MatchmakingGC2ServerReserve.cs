/*
 * Holds one reservation message in the protocol buffer format. It carries player accounts, match
 * and server identifiers, rankings, keys, address masks, tournament data and broadcast settings.
 * Optional scalar fields record presence in the shared _hasBits0 mask, sub-messages use null for
 * absence, and repeated fields are lists that always exist. Parsing runs from the static Parser
 * into InternalMergeFrom, which routes each wire tag to its field and keeps tags it does not
 * recognize. Writing runs from WriteTo into InternalWriteTo, and CalculateSize must predict that
 * byte count exactly. Clone, MergeFrom, Equals and GetHashCode all read the same presence state,
 * so a new field has to be added to every one of them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Implements the buffer interface as well as the plain message interface, so the library can write
/// and parse it through ref contexts instead of going only through streams.
/// </summary>
public sealed class CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve : pb::IMessage<CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve>
    , pb::IBufferMessage
{
  /// <summary>
  /// The factory hands each parse a fresh empty instance, so no lists, presence bits or unknown
  /// fields carry over from one parse to the next.
  /// </summary>
  private static readonly pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve> _parser = new pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve>(() => new CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve());
  /// <summary>
  /// Stays null until InternalMergeFrom meets a tag it does not list. From then on it holds those
  /// fields so that they are written back, counted in the size, compared and hashed.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Each optional scalar owns one bit, assigned in field-number order: 1 game_type, 2 match_id, 4
  /// server_version, 8 encryption_key, 16 encryption_key_pub, 32 tv_master_steamid, 64
  /// tv_relay_steamid, 128 tv_control, 256 flags, 512 socache_control, 1024 match_id_additional. A
  /// new scalar needs a free bit such as 2048. Reusing a bit would tie two fields' presence
  /// together.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Selects this type's descriptor by its position in the reflection list, so the index has to
    // match where this message sits in that list.
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[35]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve(CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve other) : this() {
    // The mask is copied along with the raw values, so the copy reports the same fields as set and
    // unset and its getters return the same results.
    _hasBits0 = other._hasBits0;
    // Clone gives the copy its own list, so adding or removing entries on one message leaves the
    // other's list unchanged.
    accountIds_ = other.accountIds_.Clone();
    gameType_ = other.gameType_;
    matchId_ = other.matchId_;
    serverVersion_ = other.serverVersion_;
    flags_ = other.flags_;
    rankings_ = other.rankings_.Clone();
    encryptionKey_ = other.encryptionKey_;
    encryptionKeyPub_ = other.encryptionKeyPub_;
    partyIds_ = other.partyIds_.Clone();
    whitelist_ = other.whitelist_.Clone();
    tvMasterSteamid_ = other.tvMasterSteamid_;
    // The null check keeps absence as it is. An unset sub-message stays null in the copy instead
    // of becoming an empty message, which would then be written as present.
    tournamentEvent_ = other.tournamentEvent_ != null ? other.tournamentEvent_.Clone() : null;
    tournamentTeams_ = other.tournamentTeams_.Clone();
    tournamentCastersAccountIds_ = other.tournamentCastersAccountIds_.Clone();
    tvRelaySteamid_ = other.tvRelaySteamid_;
    preMatchData_ = other.preMatchData_ != null ? other.preMatchData_.Clone() : null;
    tvControl_ = other.tvControl_;
    opVarValues_ = other.opVarValues_.Clone();
    socacheControl_ = other.socacheControl_;
    teammateColors_ = other.teammateColors_.Clone();
    matchIdAdditional_ = other.matchIdAdditional_;
    clanTags_ = other.clanTags_.Clone();
    // Unknown fields are carried over too, so serializing the copy reproduces the unrecognized
    // tags the source had kept.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve Clone() {
    return new CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve(this);
  }

  /// <summary>Field number for the "account_ids" field.</summary>
  public const int AccountIdsFieldNumber = 1;
  /// <summary>
  /// Tag 8 is (1 &lt;&lt; 3) | 0, meaning field 1 with varint wire type, so each ID is written
  /// under its own tag. The parser also accepts the packed form; see the case for tag 10 in
  /// InternalMergeFrom.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_accountIds_codec
      = pb::FieldCodec.ForUInt32(8);
  /// <summary>
  /// The list is created together with the instance and is readonly, so AccountIds never returns
  /// null. An empty list writes nothing and adds nothing to the size.
  /// </summary>
  private readonly pbc::RepeatedField<uint> accountIds_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> AccountIds {
    get { return accountIds_; }
  }

  /// <summary>Field number for the "game_type" field.</summary>
  public const int GameTypeFieldNumber = 2;
  private readonly static uint GameTypeDefaultValue = 0;

  private uint gameType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint GameType {
    // Returns the default of 0 whenever bit 1 is clear. After ClearGameType the old gameType_
    // value is still stored but is never read, because every reader goes through this getter or
    // HasGameType.
    get { if ((_hasBits0 & 1) != 0) { return gameType_; } else { return GameTypeDefaultValue; } }
    set {
      // Any assignment, including 0, marks the field present. From then on it is written, counted
      // in the size and reported by HasGameType.
      _hasBits0 |= 1;
      gameType_ = value;
    }
  }
  /// <summary>Gets whether the "game_type" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasGameType {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "game_type" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearGameType() {
    // Only the presence bit is dropped and the backing value is left in place. This is harmless
    // because the getter returns the default once the bit is clear.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "match_id" field.</summary>
  public const int MatchIdFieldNumber = 3;
  private readonly static ulong MatchIdDefaultValue = 0UL;

  private ulong matchId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong MatchId {
    // Uses bit 2. The full ulong range is kept, and on the wire it takes 1 to 10 varint bytes.
    get { if ((_hasBits0 & 2) != 0) { return matchId_; } else { return MatchIdDefaultValue; } }
    set {
      _hasBits0 |= 2;
      matchId_ = value;
    }
  }
  /// <summary>Gets whether the "match_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMatchId {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "match_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMatchId() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "server_version" field.</summary>
  public const int ServerVersionFieldNumber = 4;
  private readonly static uint ServerVersionDefaultValue = 0;

  private uint serverVersion_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ServerVersion {
    get { if ((_hasBits0 & 4) != 0) { return serverVersion_; } else { return ServerVersionDefaultValue; } }
    set {
      _hasBits0 |= 4;
      serverVersion_ = value;
    }
  }
  /// <summary>Gets whether the "server_version" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasServerVersion {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "server_version" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearServerVersion() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "flags" field.</summary>
  public const int FlagsFieldNumber = 18;
  private readonly static uint FlagsDefaultValue = 0;

  private uint flags_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Flags {
    // Flags uses bit 256 even though it is declared between server_version and rankings. Bits
    // follow field numbers, and flags is field 18.
    get { if ((_hasBits0 & 256) != 0) { return flags_; } else { return FlagsDefaultValue; } }
    set {
      _hasBits0 |= 256;
      flags_ = value;
    }
  }
  /// <summary>Gets whether the "flags" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasFlags {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "flags" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearFlags() {
    _hasBits0 &= ~256;
  }

  /// <summary>Field number for the "rankings" field.</summary>
  public const int RankingsFieldNumber = 5;
  /// <summary>
  /// Tag 42 is (5 &lt;&lt; 3) | 2, a length-delimited field. Each ranking is written as its own
  /// tagged, length-prefixed sub-message and read back with PlayerRankingInfo.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::PlayerRankingInfo> _repeated_rankings_codec
      = pb::FieldCodec.ForMessage(42, global::PlayerRankingInfo.Parser);
  private readonly pbc::RepeatedField<global::PlayerRankingInfo> rankings_ = new pbc::RepeatedField<global::PlayerRankingInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PlayerRankingInfo> Rankings {
    get { return rankings_; }
  }

  /// <summary>Field number for the "encryption_key" field.</summary>
  public const int EncryptionKeyFieldNumber = 6;
  private readonly static ulong EncryptionKeyDefaultValue = 0UL;

  private ulong encryptionKey_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong EncryptionKey {
    get { if ((_hasBits0 & 8) != 0) { return encryptionKey_; } else { return EncryptionKeyDefaultValue; } }
    set {
      _hasBits0 |= 8;
      encryptionKey_ = value;
    }
  }
  /// <summary>Gets whether the "encryption_key" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEncryptionKey {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "encryption_key" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEncryptionKey() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "encryption_key_pub" field.</summary>
  public const int EncryptionKeyPubFieldNumber = 7;
  private readonly static ulong EncryptionKeyPubDefaultValue = 0UL;

  private ulong encryptionKeyPub_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong EncryptionKeyPub {
    // Uses bit 16. Like every scalar here, it is written only when its bit is set, not when the
    // value is nonzero.
    get { if ((_hasBits0 & 16) != 0) { return encryptionKeyPub_; } else { return EncryptionKeyPubDefaultValue; } }
    set {
      _hasBits0 |= 16;
      encryptionKeyPub_ = value;
    }
  }
  /// <summary>Gets whether the "encryption_key_pub" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEncryptionKeyPub {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "encryption_key_pub" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEncryptionKeyPub() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "party_ids" field.</summary>
  public const int PartyIdsFieldNumber = 8;
  /// <summary>
  /// Tag 64 is (8 &lt;&lt; 3) | 0, so party IDs are written one varint per tag. The packed tag 66
  /// is also accepted when parsing.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_partyIds_codec
      = pb::FieldCodec.ForUInt32(64);
  private readonly pbc::RepeatedField<uint> partyIds_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> PartyIds {
    get { return partyIds_; }
  }

  /// <summary>Field number for the "whitelist" field.</summary>
  public const int WhitelistFieldNumber = 9;
  /// <summary>
  /// Tag 74 is (9 &lt;&lt; 3) | 2. Each address mask is written as a separate length-prefixed
  /// sub-message.
  /// </summary>
  private static readonly pb::FieldCodec<global::IpAddressMask> _repeated_whitelist_codec
      = pb::FieldCodec.ForMessage(74, global::IpAddressMask.Parser);
  private readonly pbc::RepeatedField<global::IpAddressMask> whitelist_ = new pbc::RepeatedField<global::IpAddressMask>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::IpAddressMask> Whitelist {
    get { return whitelist_; }
  }

  /// <summary>Field number for the "tv_master_steamid" field.</summary>
  public const int TvMasterSteamidFieldNumber = 10;
  private readonly static ulong TvMasterSteamidDefaultValue = 0UL;

  private ulong tvMasterSteamid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong TvMasterSteamid {
    get { if ((_hasBits0 & 32) != 0) { return tvMasterSteamid_; } else { return TvMasterSteamidDefaultValue; } }
    set {
      _hasBits0 |= 32;
      tvMasterSteamid_ = value;
    }
  }
  /// <summary>Gets whether the "tv_master_steamid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTvMasterSteamid {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "tv_master_steamid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTvMasterSteamid() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "tournament_event" field.</summary>
  public const int TournamentEventFieldNumber = 11;
  /// <summary>
  /// This field has no presence bit. A non-null reference means it is set, and assigning null
  /// removes it from output, size, equality and hash.
  /// </summary>
  private global::TournamentEvent tournamentEvent_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TournamentEvent TournamentEvent {
    get { return tournamentEvent_; }
    set {
      // Stores the reference as given, so the caller's object is shared rather than copied. Later
      // changes to that object appear in this message.
      tournamentEvent_ = value;
    }
  }

  /// <summary>Field number for the "tournament_teams" field.</summary>
  public const int TournamentTeamsFieldNumber = 12;
  /// <summary>
  /// Tag 98 is (12 &lt;&lt; 3) | 2, so each team is one length-prefixed sub-message.
  /// </summary>
  private static readonly pb::FieldCodec<global::TournamentTeam> _repeated_tournamentTeams_codec
      = pb::FieldCodec.ForMessage(98, global::TournamentTeam.Parser);
  private readonly pbc::RepeatedField<global::TournamentTeam> tournamentTeams_ = new pbc::RepeatedField<global::TournamentTeam>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TournamentTeam> TournamentTeams {
    get { return tournamentTeams_; }
  }

  /// <summary>Field number for the "tournament_casters_account_ids" field.</summary>
  public const int TournamentCastersAccountIdsFieldNumber = 13;
  /// <summary>
  /// Tag 104 is (13 &lt;&lt; 3) | 0, one varint per caster ID. The packed tag 106 is also accepted
  /// when parsing.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_tournamentCastersAccountIds_codec
      = pb::FieldCodec.ForUInt32(104);
  private readonly pbc::RepeatedField<uint> tournamentCastersAccountIds_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> TournamentCastersAccountIds {
    get { return tournamentCastersAccountIds_; }
  }

  /// <summary>Field number for the "tv_relay_steamid" field.</summary>
  public const int TvRelaySteamidFieldNumber = 14;
  private readonly static ulong TvRelaySteamidDefaultValue = 0UL;

  private ulong tvRelaySteamid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong TvRelaySteamid {
    get { if ((_hasBits0 & 64) != 0) { return tvRelaySteamid_; } else { return TvRelaySteamidDefaultValue; } }
    set {
      _hasBits0 |= 64;
      tvRelaySteamid_ = value;
    }
  }
  /// <summary>Gets whether the "tv_relay_steamid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTvRelaySteamid {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "tv_relay_steamid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTvRelaySteamid() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "pre_match_data" field.</summary>
  public const int PreMatchDataFieldNumber = 15;
  /// <summary>
  /// Like the tournament event, presence here is simply a non-null reference, and setting null
  /// clears it.
  /// </summary>
  private global::CPreMatchInfoData preMatchData_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CPreMatchInfoData PreMatchData {
    get { return preMatchData_; }
    set {
      preMatchData_ = value;
    }
  }

  /// <summary>Field number for the "tv_control" field.</summary>
  public const int TvControlFieldNumber = 17;
  private readonly static uint TvControlDefaultValue = 0;

  private uint tvControl_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TvControl {
    // Uses bit 128. Field 17 is the first field whose tag needs two bytes on the wire.
    get { if ((_hasBits0 & 128) != 0) { return tvControl_; } else { return TvControlDefaultValue; } }
    set {
      _hasBits0 |= 128;
      tvControl_ = value;
    }
  }
  /// <summary>Gets whether the "tv_control" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTvControl {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "tv_control" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTvControl() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "op_var_values" field.</summary>
  public const int OpVarValuesFieldNumber = 19;
  /// <summary>
  /// Tag 154 is (19 &lt;&lt; 3) | 2. It is 128 or more, so its varint encoding takes two bytes.
  /// </summary>
  private static readonly pb::FieldCodec<global::OperationalVarValue> _repeated_opVarValues_codec
      = pb::FieldCodec.ForMessage(154, global::OperationalVarValue.Parser);
  private readonly pbc::RepeatedField<global::OperationalVarValue> opVarValues_ = new pbc::RepeatedField<global::OperationalVarValue>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::OperationalVarValue> OpVarValues {
    get { return opVarValues_; }
  }

  /// <summary>Field number for the "socache_control" field.</summary>
  public const int SocacheControlFieldNumber = 20;
  private readonly static uint SocacheControlDefaultValue = 0;

  private uint socacheControl_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint SocacheControl {
    get { if ((_hasBits0 & 512) != 0) { return socacheControl_; } else { return SocacheControlDefaultValue; } }
    set {
      _hasBits0 |= 512;
      socacheControl_ = value;
    }
  }
  /// <summary>Gets whether the "socache_control" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSocacheControl {
    get { return (_hasBits0 & 512) != 0; }
  }
  /// <summary>Clears the value of the "socache_control" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSocacheControl() {
    _hasBits0 &= ~512;
  }

  /// <summary>Field number for the "teammate_colors" field.</summary>
  public const int TeammateColorsFieldNumber = 21;
  /// <summary>
  /// Tag 168 is (21 &lt;&lt; 3) | 0. Under the standard int32 encoding, a negative color value is
  /// written as a ten-byte varint.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_teammateColors_codec
      = pb::FieldCodec.ForInt32(168);
  private readonly pbc::RepeatedField<int> teammateColors_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> TeammateColors {
    get { return teammateColors_; }
  }

  /// <summary>Field number for the "match_id_additional" field.</summary>
  public const int MatchIdAdditionalFieldNumber = 22;
  private readonly static uint MatchIdAdditionalDefaultValue = 0;

  private uint matchIdAdditional_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MatchIdAdditional {
    // Uses bit 1024, the highest bit currently in use in _hasBits0.
    get { if ((_hasBits0 & 1024) != 0) { return matchIdAdditional_; } else { return MatchIdAdditionalDefaultValue; } }
    set {
      _hasBits0 |= 1024;
      matchIdAdditional_ = value;
    }
  }
  /// <summary>Gets whether the "match_id_additional" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMatchIdAdditional {
    get { return (_hasBits0 & 1024) != 0; }
  }
  /// <summary>Clears the value of the "match_id_additional" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMatchIdAdditional() {
    _hasBits0 &= ~1024;
  }

  /// <summary>Field number for the "clan_tags" field.</summary>
  public const int ClanTagsFieldNumber = 23;
  /// <summary>
  /// Tag 186 is (23 &lt;&lt; 3) | 2. Each tag is written as its own length-prefixed string, and the
  /// list keeps the order in which tags were added.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_clanTags_codec
      = pb::FieldCodec.ForString(186);
  private readonly pbc::RepeatedField<string> clanTags_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> ClanTags {
    get { return clanTags_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as-cast yields null for objects of any other type, and the typed overload returns false
    // for null.
    return Equals(other as CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Repeated fields compare element by element in order. The same IDs in a different order make
    // the messages unequal.
    if(!accountIds_.Equals(other.accountIds_)) return false;
    // Scalars are compared through their getters, so an unset field and one explicitly set to 0
    // compare equal. For example, GameType = 0 on one side and a never-set GameType on the other
    // do not make the messages differ.
    if (GameType != other.GameType) return false;
    if (MatchId != other.MatchId) return false;
    if (ServerVersion != other.ServerVersion) return false;
    if (Flags != other.Flags) return false;
    if(!rankings_.Equals(other.rankings_)) return false;
    if (EncryptionKey != other.EncryptionKey) return false;
    if (EncryptionKeyPub != other.EncryptionKeyPub) return false;
    if(!partyIds_.Equals(other.partyIds_)) return false;
    if(!whitelist_.Equals(other.whitelist_)) return false;
    if (TvMasterSteamid != other.TvMasterSteamid) return false;
    // object.Equals treats two nulls as equal and one null as unequal before it delegates to the
    // sub-message's own Equals.
    if (!object.Equals(TournamentEvent, other.TournamentEvent)) return false;
    if(!tournamentTeams_.Equals(other.tournamentTeams_)) return false;
    if(!tournamentCastersAccountIds_.Equals(other.tournamentCastersAccountIds_)) return false;
    if (TvRelaySteamid != other.TvRelaySteamid) return false;
    if (!object.Equals(PreMatchData, other.PreMatchData)) return false;
    if (TvControl != other.TvControl) return false;
    if(!opVarValues_.Equals(other.opVarValues_)) return false;
    if (SocacheControl != other.SocacheControl) return false;
    if(!teammateColors_.Equals(other.teammateColors_)) return false;
    if (MatchIdAdditional != other.MatchIdAdditional) return false;
    if(!clanTags_.Equals(other.clanTags_)) return false;
    // Unknown fields take part as well, so two messages that differ only in kept unrecognized tags
    // are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= accountIds_.GetHashCode();
    // A scalar is mixed in only when present, which stays consistent with Equals. A present 0 of
    // type uint or ulong hashes to 0 and leaves the XOR unchanged, so "set to 0" and "unset" give
    // the same hash, just as they compare equal.
    if (HasGameType) hash ^= GameType.GetHashCode();
    if (HasMatchId) hash ^= MatchId.GetHashCode();
    if (HasServerVersion) hash ^= ServerVersion.GetHashCode();
    if (HasFlags) hash ^= Flags.GetHashCode();
    hash ^= rankings_.GetHashCode();
    if (HasEncryptionKey) hash ^= EncryptionKey.GetHashCode();
    if (HasEncryptionKeyPub) hash ^= EncryptionKeyPub.GetHashCode();
    hash ^= partyIds_.GetHashCode();
    hash ^= whitelist_.GetHashCode();
    if (HasTvMasterSteamid) hash ^= TvMasterSteamid.GetHashCode();
    // Sub-messages contribute only when non-null, which matches how object.Equals treats null in
    // Equals.
    if (tournamentEvent_ != null) hash ^= TournamentEvent.GetHashCode();
    hash ^= tournamentTeams_.GetHashCode();
    hash ^= tournamentCastersAccountIds_.GetHashCode();
    if (HasTvRelaySteamid) hash ^= TvRelaySteamid.GetHashCode();
    if (preMatchData_ != null) hash ^= PreMatchData.GetHashCode();
    if (HasTvControl) hash ^= TvControl.GetHashCode();
    hash ^= opVarValues_.GetHashCode();
    if (HasSocacheControl) hash ^= SocacheControl.GetHashCode();
    hash ^= teammateColors_.GetHashCode();
    if (HasMatchIdAdditional) hash ^= MatchIdAdditional.GetHashCode();
    hash ^= clanTags_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Formats the message as JSON text through the library's diagnostic formatter. It is meant for
    // logs and debugging output.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage reaches InternalWriteTo through the buffer interface, so stream output and
    // buffer output share a single writer.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in ascending field-number order. That is why flags (18) comes after
    // tv_control (17) here even though it is declared earlier in the class.
    accountIds_.WriteTo(ref output, _repeated_accountIds_codec);
    if (HasGameType) {
      // 16 is (2 << 3) | 0, the single-byte tag for field 2 with varint wire type.
      output.WriteRawTag(16);
      output.WriteUInt32(GameType);
    }
    if (HasMatchId) {
      output.WriteRawTag(24);
      output.WriteUInt64(MatchId);
    }
    if (HasServerVersion) {
      output.WriteRawTag(32);
      output.WriteUInt32(ServerVersion);
    }
    rankings_.WriteTo(ref output, _repeated_rankings_codec);
    if (HasEncryptionKey) {
      output.WriteRawTag(48);
      output.WriteUInt64(EncryptionKey);
    }
    if (HasEncryptionKeyPub) {
      output.WriteRawTag(56);
      output.WriteUInt64(EncryptionKeyPub);
    }
    partyIds_.WriteTo(ref output, _repeated_partyIds_codec);
    whitelist_.WriteTo(ref output, _repeated_whitelist_codec);
    if (HasTvMasterSteamid) {
      output.WriteRawTag(80);
      output.WriteUInt64(TvMasterSteamid);
    }
    if (tournamentEvent_ != null) {
      // 90 is (11 << 3) | 2. WriteMessage then writes the sub-message's length and body.
      output.WriteRawTag(90);
      output.WriteMessage(TournamentEvent);
    }
    tournamentTeams_.WriteTo(ref output, _repeated_tournamentTeams_codec);
    tournamentCastersAccountIds_.WriteTo(ref output, _repeated_tournamentCastersAccountIds_codec);
    if (HasTvRelaySteamid) {
      output.WriteRawTag(112);
      output.WriteUInt64(TvRelaySteamid);
    }
    if (preMatchData_ != null) {
      output.WriteRawTag(122);
      output.WriteMessage(PreMatchData);
    }
    if (HasTvControl) {
      // Field 17's tag is 136, which does not fit in seven bits. Its varint is two bytes: 136 (low
      // bits 8 plus the continuation bit) followed by 1.
      output.WriteRawTag(136, 1);
      output.WriteUInt32(TvControl);
    }
    if (HasFlags) {
      // Field 18's tag is 144, encoded the same way as the two bytes 144 and 1.
      output.WriteRawTag(144, 1);
      output.WriteUInt32(Flags);
    }
    opVarValues_.WriteTo(ref output, _repeated_opVarValues_codec);
    if (HasSocacheControl) {
      output.WriteRawTag(160, 1);
      output.WriteUInt32(SocacheControl);
    }
    teammateColors_.WriteTo(ref output, _repeated_teammateColors_codec);
    if (HasMatchIdAdditional) {
      output.WriteRawTag(176, 1);
      output.WriteUInt32(MatchIdAdditional);
    }
    clanTags_.WriteTo(ref output, _repeated_clanTags_codec);
    // Unknown fields are written last, after every known field, in the form in which they were
    // read.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must equal exactly what InternalWriteTo emits. The library uses this value for length
    // prefixes when the message is nested, so a mismatch corrupts the output.
    int size = 0;
    size += accountIds_.CalculateSize(_repeated_accountIds_codec);
    if (HasGameType) {
      // The 1 is the single-byte tag used by fields 1 to 15. ComputeUInt32Size adds 1 to 5 bytes;
      // for example, GameType 300 costs 1 + 2 = 3 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GameType);
    }
    if (HasMatchId) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MatchId);
    }
    if (HasServerVersion) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerVersion);
    }
    if (HasFlags) {
      // Fields 16 and above use a two-byte tag, so Flags set to 1 costs 2 + 1 = 3 bytes. The order
      // of additions differs from the writer's order, but the total is the same.
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Flags);
    }
    size += rankings_.CalculateSize(_repeated_rankings_codec);
    if (HasEncryptionKey) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EncryptionKey);
    }
    if (HasEncryptionKeyPub) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EncryptionKeyPub);
    }
    size += partyIds_.CalculateSize(_repeated_partyIds_codec);
    size += whitelist_.CalculateSize(_repeated_whitelist_codec);
    if (HasTvMasterSteamid) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TvMasterSteamid);
    }
    if (tournamentEvent_ != null) {
      // ComputeMessageSize counts the length prefix plus the sub-message body, and the leading 1
      // covers tag 90.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TournamentEvent);
    }
    size += tournamentTeams_.CalculateSize(_repeated_tournamentTeams_codec);
    size += tournamentCastersAccountIds_.CalculateSize(_repeated_tournamentCastersAccountIds_codec);
    if (HasTvRelaySteamid) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TvRelaySteamid);
    }
    if (preMatchData_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PreMatchData);
    }
    if (HasTvControl) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(TvControl);
    }
    size += opVarValues_.CalculateSize(_repeated_opVarValues_codec);
    if (HasSocacheControl) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(SocacheControl);
    }
    size += teammateColors_.CalculateSize(_repeated_teammateColors_codec);
    if (HasMatchIdAdditional) {
      // Field 22 also has a two-byte tag, 176 and 1, which matches the writer.
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(MatchIdAdditional);
    }
    size += clanTags_.CalculateSize(_repeated_clanTags_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve other) {
    // Merging from null is a no-op, so callers can pass an optional message without checking it
    // first.
    if (other == null) {
      return;
    }
    // Repeated fields are appended, not replaced. Merging IDs [1, 2] into a message holding [3]
    // gives [3, 1, 2].
    accountIds_.Add(other.accountIds_);
    // A scalar is copied only when it is present in other. Unset fields never overwrite values
    // here, while a present 0 does.
    if (other.HasGameType) {
      GameType = other.GameType;
    }
    if (other.HasMatchId) {
      MatchId = other.MatchId;
    }
    if (other.HasServerVersion) {
      ServerVersion = other.ServerVersion;
    }
    if (other.HasFlags) {
      Flags = other.Flags;
    }
    rankings_.Add(other.rankings_);
    if (other.HasEncryptionKey) {
      EncryptionKey = other.EncryptionKey;
    }
    if (other.HasEncryptionKeyPub) {
      EncryptionKeyPub = other.EncryptionKeyPub;
    }
    partyIds_.Add(other.partyIds_);
    whitelist_.Add(other.whitelist_);
    if (other.HasTvMasterSteamid) {
      TvMasterSteamid = other.TvMasterSteamid;
    }
    // A present sub-message is merged field by field into this one, and an empty target is created
    // first when none exists. The reference is never simply taken over.
    if (other.tournamentEvent_ != null) {
      if (tournamentEvent_ == null) {
        TournamentEvent = new global::TournamentEvent();
      }
      TournamentEvent.MergeFrom(other.TournamentEvent);
    }
    tournamentTeams_.Add(other.tournamentTeams_);
    tournamentCastersAccountIds_.Add(other.tournamentCastersAccountIds_);
    if (other.HasTvRelaySteamid) {
      TvRelaySteamid = other.TvRelaySteamid;
    }
    if (other.preMatchData_ != null) {
      if (preMatchData_ == null) {
        PreMatchData = new global::CPreMatchInfoData();
      }
      PreMatchData.MergeFrom(other.PreMatchData);
    }
    if (other.HasTvControl) {
      TvControl = other.TvControl;
    }
    opVarValues_.Add(other.opVarValues_);
    if (other.HasSocacheControl) {
      SocacheControl = other.SocacheControl;
    }
    teammateColors_.Add(other.teammateColors_);
    if (other.HasMatchIdAdditional) {
      MatchIdAdditional = other.MatchIdAdditional;
    }
    clanTags_.Add(other.clanTags_);
    // Both sets of unknown fields are combined, so nothing either message kept is lost.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage routes into InternalMergeFrom. Reading into a non-empty message therefore
    // appends to its lists and overwrites the scalars that appear in the input.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length-limited sub-message, and
    // that ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Tags not listed below are stored rather than dropped, so re-serializing keeps them.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // 10 is field 1 with wire type 2, the packed form in which one length-prefixed block holds
        // many varints. 8 is a single unpacked value. AddEntriesFrom handles both, so either
        // encoding fills the same list.
        case 10:
        case 8: {
          accountIds_.AddEntriesFrom(ref input, _repeated_accountIds_codec);
          break;
        }
        case 16: {
          // Going through the setter sets the presence bit, so a field that appears on the wire
          // counts as present after parsing, even when its value is 0.
          GameType = input.ReadUInt32();
          break;
        }
        case 24: {
          MatchId = input.ReadUInt64();
          break;
        }
        case 32: {
          ServerVersion = input.ReadUInt32();
          break;
        }
        case 42: {
          // Each occurrence of tag 42 adds one ranking, and the entries build up in wire order.
          rankings_.AddEntriesFrom(ref input, _repeated_rankings_codec);
          break;
        }
        case 48: {
          EncryptionKey = input.ReadUInt64();
          break;
        }
        case 56: {
          EncryptionKeyPub = input.ReadUInt64();
          break;
        }
        // 66 and 64 are the packed and unpacked forms of field 8, and both feed the party ID list.
        case 66:
        case 64: {
          partyIds_.AddEntriesFrom(ref input, _repeated_partyIds_codec);
          break;
        }
        case 74: {
          whitelist_.AddEntriesFrom(ref input, _repeated_whitelist_codec);
          break;
        }
        case 80: {
          TvMasterSteamid = input.ReadUInt64();
          break;
        }
        case 90: {
          // A repeated tag 90 merges into the same object instead of replacing it, which matches
          // MergeFrom's treatment of sub-messages.
          if (tournamentEvent_ == null) {
            TournamentEvent = new global::TournamentEvent();
          }
          input.ReadMessage(TournamentEvent);
          break;
        }
        case 98: {
          tournamentTeams_.AddEntriesFrom(ref input, _repeated_tournamentTeams_codec);
          break;
        }
        // 106 and 104 are the packed and unpacked forms of field 13.
        case 106:
        case 104: {
          tournamentCastersAccountIds_.AddEntriesFrom(ref input, _repeated_tournamentCastersAccountIds_codec);
          break;
        }
        case 112: {
          TvRelaySteamid = input.ReadUInt64();
          break;
        }
        case 122: {
          if (preMatchData_ == null) {
            PreMatchData = new global::CPreMatchInfoData();
          }
          input.ReadMessage(PreMatchData);
          break;
        }
        // 136 here is the whole decoded tag value for field 17. ReadTag has already combined the
        // two raw bytes that the writer emits as 136 and 1.
        case 136: {
          TvControl = input.ReadUInt32();
          break;
        }
        // 144 is field 18 with varint wire type. Flags is read here even though it is declared
        // earlier in the class.
        case 144: {
          Flags = input.ReadUInt32();
          break;
        }
        case 154: {
          opVarValues_.AddEntriesFrom(ref input, _repeated_opVarValues_codec);
          break;
        }
        case 160: {
          SocacheControl = input.ReadUInt32();
          break;
        }
        // 170 and 168 are the packed and unpacked forms of field 21, so colors sent either way end
        // up in one list.
        case 170:
        case 168: {
          teammateColors_.AddEntriesFrom(ref input, _repeated_teammateColors_codec);
          break;
        }
        case 176: {
          MatchIdAdditional = input.ReadUInt32();
          break;
        }
        // Each occurrence of tag 186 appends one string, in the order the strings were read.
        case 186: {
          clanTags_.AddEntriesFrom(ref input, _repeated_clanTags_codec);
          break;
        }
      }
    }
  }
}
#endregion

#endregion
