/*
 * Holds two protobuf messages, one to start matchmaking and one to stop it, each keeping its
 * fields in private backing stores behind properties that track whether a value was set. Scalar
 * presence lives in the bit mask _hasBits0, while the string and the nested tournament message use
 * null to mean unset. Encoding goes through WriteTo, which hands the message to the library, which
 * then calls InternalWriteTo; CalculateSize must add up exactly the bytes InternalWriteTo emits.
 * Parsing runs the other way through MergeFrom(CodedInputStream) into InternalMergeFrom, and any
 * field it has no case for is kept in _unknownFields so it survives a round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

  #region Messages
  public sealed partial class CMsgGCCStrike15_v2_MatchmakingStart : pb::IMessage<CMsgGCCStrike15_v2_MatchmakingStart>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Collects fields the parser met but has no case for; it stays null until the first such field
    /// and is then written back, compared, hashed and merged along with the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Each bit marks one scalar field as set: 1 game_type, 2 client_version, 4 prime_only, 8
    /// tv_control, 16 lobby_id. A cleared bit makes the getter return the default and keeps the
    /// field out of the encoding, even though the backing field keeps its old value.
    /// </summary>
    private int _hasBits0;

    #region Fields

    /// <summary>Field number for the "account_ids" field.</summary>
    public const int AccountIdsFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 8, which is field number 1 shifted left three bits with wire type
    /// 0 (varint); the repeated field uses it to read, size and write its entries.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_accountIds_codec = pb::FieldCodec.ForUInt32(8);
    /// <summary>
    /// Readonly and never null, so callers change the list through AccountIds rather than replacing
    /// it; an empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<uint> accountIds_ = new pbc::RepeatedField<uint>();

    /// <summary>Field number for the "game_type" field.</summary>
    public const int GameTypeFieldNumber = 2;
    private static readonly uint GameTypeDefaultValue = 0;

    private uint gameType_;

    /// <summary>Field number for the "ticket_data" field.</summary>
    public const int TicketDataFieldNumber = 3;
    private static readonly string TicketDataDefaultValue = "";

    /// <summary>
    /// Null means unset; the property never stores null, because its setter rejects it and only
    /// ClearTicketData puts null back.
    /// </summary>
    private string ticketData_;

    /// <summary>Field number for the "client_version" field.</summary>
    public const int ClientVersionFieldNumber = 4;
    private static readonly uint ClientVersionDefaultValue = 0;

    private uint clientVersion_;

    /// <summary>Field number for the "tournament_match" field.</summary>
    public const int TournamentMatchFieldNumber = 5;
    /// <summary>
    /// No presence bit tracks this nested message: null is unset, and any non-null instance, even
    /// an empty one, is encoded.
    /// </summary>
    private global::TournamentMatchSetup tournamentMatch_;

    /// <summary>Field number for the "prime_only" field.</summary>
    public const int PrimeOnlyFieldNumber = 6;
    private static readonly bool PrimeOnlyDefaultValue = false;

    private bool primeOnly_;

    /// <summary>Field number for the "tv_control" field.</summary>
    public const int TvControlFieldNumber = 7;
    private static readonly uint TvControlDefaultValue = 0;

    private uint tvControl_;

    /// <summary>Field number for the "lobby_id" field.</summary>
    public const int LobbyIdFieldNumber = 8;
    private static readonly ulong LobbyIdDefaultValue = 0UL;

    private ulong lobbyId_;
    #endregion

    #region Properties
    /// <summary>
    /// Factory the shared parser calls to get a fresh, empty instance before merging input into it.
    /// </summary>
    private static readonly pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingStart> _parser = new pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingStart>(() => new CMsgGCCStrike15_v2_MatchmakingStart());
    /// <summary>Gets the parser.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingStart> Parser { get { return _parser; } }

    /// <summary>Gets the reflection descriptor for this type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 28 in the reflection descriptor's message list; it has to match where this
      // message sits there, or reflection and diagnostic formatting would describe the wrong type.
      get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> AccountIds {
      get { return accountIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GameType {
      // Example: a new message returns 0 here; after GameType = 5, bit 1 is set and 5 is returned;
      // after ClearGameType the bit is gone and 0 comes back, though gameType_ still holds 5.
      get { if ((_hasBits0 & 1) != 0) { return gameType_; } else { return GameTypeDefaultValue; } }
      set {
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
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TicketData {
      get { return ticketData_ ?? TicketDataDefaultValue; }
      set {
        // Throws ArgumentNullException for null, so ClearTicketData is the only way to mark the
        // field unset.
        ticketData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "ticket_data" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTicketData {
      get { return ticketData_ != null; }
    }
    /// <summary>Clears the value of the "ticket_data" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTicketData() {
      ticketData_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ClientVersion {
      get { if ((_hasBits0 & 2) != 0) { return clientVersion_; } else { return ClientVersionDefaultValue; } }
      set {
        _hasBits0 |= 2;
        clientVersion_ = value;
      }
    }
    /// <summary>Gets whether the "client_version" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasClientVersion {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "client_version" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearClientVersion() {
      _hasBits0 &= ~2;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TournamentMatchSetup TournamentMatch {
      get { return tournamentMatch_; }
      set {
        // Setting null unsets the field; assigning an instance stores the reference, so later
        // changes to that instance show up in this message.
        tournamentMatch_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool PrimeOnly {
      get { if ((_hasBits0 & 4) != 0) { return primeOnly_; } else { return PrimeOnlyDefaultValue; } }
      set {
        _hasBits0 |= 4;
        primeOnly_ = value;
      }
    }
    /// <summary>Gets whether the "prime_only" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPrimeOnly {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "prime_only" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPrimeOnly() {
      _hasBits0 &= ~4;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TvControl {
      get { if ((_hasBits0 & 8) != 0) { return tvControl_; } else { return TvControlDefaultValue; } }
      set {
        _hasBits0 |= 8;
        tvControl_ = value;
      }
    }
    /// <summary>Gets whether the "tv_control" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTvControl {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "tv_control" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTvControl() {
      _hasBits0 &= ~8;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong LobbyId {
      get { if ((_hasBits0 & 16) != 0) { return lobbyId_; } else { return LobbyIdDefaultValue; } }
      set {
        _hasBits0 |= 16;
        lobbyId_ = value;
      }
    }
    /// <summary>Gets whether the "lobby_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasLobbyId {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "lobby_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearLobbyId() {
      _hasBits0 &= ~16;
    }
    #endregion

    #region Methods
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_MatchmakingStart() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_MatchmakingStart(CMsgGCCStrike15_v2_MatchmakingStart other) : this() {
      // Copying the whole mask keeps presence identical to the source, including for fields that
      // were set and later cleared.
      _hasBits0 = other._hasBits0;
      // The list and the nested message are cloned so the copy and the source can change
      // independently; the string reference is shared, since strings are immutable.
      accountIds_ = other.accountIds_.Clone();
      gameType_ = other.gameType_;
      ticketData_ = other.ticketData_;
      clientVersion_ = other.clientVersion_;
      tournamentMatch_ = other.tournamentMatch_ != null ? other.tournamentMatch_.Clone() : null;
      primeOnly_ = other.primeOnly_;
      tvControl_ = other.tvControl_;
      lobbyId_ = other.lobbyId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_MatchmakingStart Clone() {
      return new CMsgGCCStrike15_v2_MatchmakingStart(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CMsgGCCStrike15_v2_MatchmakingStart);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMsgGCCStrike15_v2_MatchmakingStart other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through their properties, so an unset field and one set to its default
      // compare equal; the nested message goes through object.Equals, which also treats two nulls
      // as equal, and unknown fields must match too.
      if(!accountIds_.Equals(other.accountIds_)) return false;
      if (GameType != other.GameType) return false;
      if (TicketData != other.TicketData) return false;
      if (ClientVersion != other.ClientVersion) return false;
      if (!object.Equals(TournamentMatch, other.TournamentMatch)) return false;
      if (PrimeOnly != other.PrimeOnly) return false;
      if (TvControl != other.TvControl) return false;
      if (LobbyId != other.LobbyId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields marked present, so the order in which fields are
      // folded in does not change the result.
      int hash = 1;
      hash ^= accountIds_.GetHashCode();
      if (HasGameType) hash ^= GameType.GetHashCode();
      if (HasTicketData) hash ^= TicketData.GetHashCode();
      if (HasClientVersion) hash ^= ClientVersion.GetHashCode();
      if (tournamentMatch_ != null) hash ^= TournamentMatch.GetHashCode();
      if (HasPrimeOnly) hash ^= PrimeOnly.GetHashCode();
      if (HasTvControl) hash ^= TvControl.GetHashCode();
      if (HasLobbyId) hash ^= LobbyId.GetHashCode();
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
      // Hands the message to the library, which calls InternalWriteTo below with a write context
      // over the stream.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields go out in ascending field number, each only when present; account_ids uses the
      // codec's tag 8, so every id is written with its own tag and varint.
      accountIds_.WriteTo(ref output, _repeated_accountIds_codec);
      if (HasGameType) {
        // 16 is field 2 with wire type 0; likewise 32, 48, 56 and 64 below are fields 4, 6, 7 and
        // 8 as varints.
        output.WriteRawTag(16);
        output.WriteUInt32(GameType);
      }
      if (HasTicketData) {
        // 26 is field 3 with wire type 2, a length-prefixed string; 42 below is field 5, the
        // nested message, also length-prefixed.
        output.WriteRawTag(26);
        output.WriteString(TicketData);
      }
      if (HasClientVersion) {
        output.WriteRawTag(32);
        output.WriteUInt32(ClientVersion);
      }
      if (tournamentMatch_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(TournamentMatch);
      }
      if (HasPrimeOnly) {
        output.WriteRawTag(48);
        output.WriteBool(PrimeOnly);
      }
      if (HasTvControl) {
        output.WriteRawTag(56);
        output.WriteUInt32(TvControl);
      }
      if (HasLobbyId) {
        output.WriteRawTag(64);
        output.WriteUInt64(LobbyId);
      }
      // Unknown fields are appended last, as they were captured, so a message parsed and encoded
      // again keeps data this type does not model.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Has to mirror InternalWriteTo step for step; every tag here costs one byte, since all
      // field numbers are below 16.
      int size = 0;
      size += accountIds_.CalculateSize(_repeated_accountIds_codec);
      if (HasGameType) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GameType);
      }
      if (HasTicketData) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TicketData);
      }
      if (HasClientVersion) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ClientVersion);
      }
      if (tournamentMatch_ != null) {
        // ComputeMessageSize counts the length prefix as well as the nested message's own bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TournamentMatch);
      }
      if (HasPrimeOnly) {
        // One tag byte plus one byte for the bool, which encodes as 0 or 1.
        size += 1 + 1;
      }
      if (HasTvControl) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TvControl);
      }
      if (HasLobbyId) {
        // Example: LobbyId = 300 needs a two-byte varint, so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LobbyId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMsgGCCStrike15_v2_MatchmakingStart other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Ids are appended, not replaced: merging [1, 2] into [3] gives [3, 1, 2].
      accountIds_.Add(other.accountIds_);
      // Scalars and the string are taken from other only when set there, and they go through the
      // setters so the presence bits get set here too.
      if (other.HasGameType) {
        GameType = other.GameType;
      }
      if (other.HasTicketData) {
        TicketData = other.TicketData;
      }
      if (other.HasClientVersion) {
        ClientVersion = other.ClientVersion;
      }
      // The nested message is merged field by field into the existing one, created empty first if
      // absent, instead of being replaced.
      if (other.tournamentMatch_ != null) {
        if (tournamentMatch_ == null) {
          TournamentMatch = new global::TournamentMatchSetup();
        }
        TournamentMatch.MergeFrom(other.TournamentMatch);
      }
      if (other.HasPrimeOnly) {
        PrimeOnly = other.PrimeOnly;
      }
      if (other.HasTvControl) {
        TvControl = other.TvControl;
      }
      if (other.HasLobbyId) {
        LobbyId = other.LobbyId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Hands off to InternalMergeFrom; existing values are merged into, not reset, so parsing
      // into a fresh instance gives a clean result.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag without a case, including a known field number sent with a different wire
            // type, is kept in _unknownFields instead of failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Field 1 is accepted both packed (tag 10, wire type 2) and as one value per tag (tag
          // 8); AddEntriesFrom appends in either case.
          case 10:
          case 8: {
            accountIds_.AddEntriesFrom(ref input, _repeated_accountIds_codec);
            break;
          }
          case 16: {
            // A repeated scalar in the input overwrites the earlier value, so the last occurrence
            // wins; the same holds for the other scalar cases.
            GameType = input.ReadUInt32();
            break;
          }
          case 26: {
            TicketData = input.ReadString();
            break;
          }
          case 32: {
            ClientVersion = input.ReadUInt32();
            break;
          }
          case 42: {
            // A second occurrence of field 5 merges into the message already read rather than
            // replacing it.
            if (tournamentMatch_ == null) {
              TournamentMatch = new global::TournamentMatchSetup();
            }
            input.ReadMessage(TournamentMatch);
            break;
          }
          case 48: {
            PrimeOnly = input.ReadBool();
            break;
          }
          case 56: {
            TvControl = input.ReadUInt32();
            break;
          }
          case 64: {
            LobbyId = input.ReadUInt64();
            break;
          }
        }
      }
    }
    #endregion
  }

  public sealed partial class CMsgGCCStrike15_v2_MatchmakingStop : pb::IMessage<CMsgGCCStrike15_v2_MatchmakingStop>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Only bit 1 is used, and it marks abandon as set.
    /// </summary>
    private int _hasBits0;

    #region Fields

    /// <summary>Field number for the "abandon" field.</summary>
    public const int AbandonFieldNumber = 1;
    private static readonly int AbandonDefaultValue = 0;

    /// <summary>
    /// Signed 32-bit value; it keeps its last value after ClearAbandon, but the getter then returns
    /// 0.
    /// </summary>
    private int abandon_;
    #endregion

    #region Properties
    private static readonly pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingStop> _parser = new pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingStop>(() => new CMsgGCCStrike15_v2_MatchmakingStop());
    /// <summary>Gets the parser.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingStop> Parser { get { return _parser; } }

    /// <summary>Gets the reflection descriptor for this type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 29 in the same reflection descriptor list, which has to match where this message
      // sits there.
      get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Abandon {
      get { if ((_hasBits0 & 1) != 0) { return abandon_; } else { return AbandonDefaultValue; } }
      set {
        _hasBits0 |= 1;
        abandon_ = value;
      }
    }
    /// <summary>Gets whether the "abandon" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasAbandon {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "abandon" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAbandon() {
      _hasBits0 &= ~1;
    }
    #endregion

    #region Methods
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_MatchmakingStop() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_MatchmakingStop(CMsgGCCStrike15_v2_MatchmakingStop other) : this() {
      // Copies the mask with the value, so presence in the copy matches the source exactly.
      _hasBits0 = other._hasBits0;
      abandon_ = other.abandon_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_MatchmakingStop Clone() {
      return new CMsgGCCStrike15_v2_MatchmakingStop(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CMsgGCCStrike15_v2_MatchmakingStop);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMsgGCCStrike15_v2_MatchmakingStop other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared through the property, so an unset abandon equals one explicitly set to 0.
      if (Abandon != other.Abandon) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a set abandon contributes, so an unset message hashes to 1 when it has no unknown
      // fields.
      if (HasAbandon) hash ^= Abandon.GetHashCode();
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
      if (HasAbandon) {
        // Tag 8 is field 1 as a varint; WriteInt32 sign-extends negative values, so any negative
        // abandon takes ten bytes.
        output.WriteRawTag(8);
        output.WriteInt32(Abandon);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasAbandon) {
        // Example: Abandon = 1 gives 1 + 1 = 2 bytes; Abandon = -1 gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Abandon);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMsgGCCStrike15_v2_MatchmakingStop other) {
      if (other == null) {
        return;
      }
      // Copied only when set in other, so merging an empty stop message leaves abandon untouched.
      if (other.HasAbandon) {
        Abandon = other.Abandon;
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
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Unlike account_ids, field 1 here has only the varint tag 8; the same field sent with
          // tag 10 falls to the default case and lands in _unknownFields.
          case 8: {
            Abandon = input.ReadInt32();
            break;
          }
        }
      }
    }
    #endregion
  }

  #endregion


#endregion Designer generated code
