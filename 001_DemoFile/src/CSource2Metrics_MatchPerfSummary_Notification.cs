/*
 * Holds one match performance summary and converts it to and from the protobuf binary wire format,
 * using the Google.Protobuf runtime. The outer message carries match-wide values and a list of
 * nested Client messages, and each Client carries its own sub-reports and a list of interval
 * samples. For scalar fields, presence is tracked by bits in _hasBits0. For string and message
 * fields, presence is tracked by a non-null reference. WriteTo, CalculateSize and
 * InternalMergeFrom all use the same field numbers and tags, so a change to one must be matched in
 * the other two. Values that are not set are never written, and unknown tags read from input are
 * kept and written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

/// <summary>
/// Implements IBufferMessage so that the runtime can call InternalWriteTo and InternalMergeFrom
/// directly on span-based contexts. The public WriteTo and MergeFrom methods only forward to those
/// two methods.
/// </summary>
public sealed class CSource2Metrics_MatchPerfSummary_Notification : pb::IMessage<CSource2Metrics_MatchPerfSummary_Notification>, pb::IBufferMessage {

  /// <summary>
  /// A single shared parser builds an empty instance for each parse and then fills it through
  /// InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<CSource2Metrics_MatchPerfSummary_Notification> _parser = new pb::MessageParser<CSource2Metrics_MatchPerfSummary_Notification>(() => new CSource2Metrics_MatchPerfSummary_Notification());
  /// <summary>
  /// This stays null until an unrecognised tag is read or merged in, so every use of it checks for
  /// null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bit 1 marks Appid as set, bit 2 marks ServerBuildId and bit 4 marks ServerPopid. String and
  /// message fields do not use this mask.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CSource2Metrics_MatchPerfSummary_Notification> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The index has to match the position of this message type in the Source2SteamStatsReflection
    // file descriptor. Reflection and JSON formatting depend on it being correct.
    get { return global::Source2SteamStatsReflection.Descriptor.MessageTypes[5]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CSource2Metrics_MatchPerfSummary_Notification() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CSource2Metrics_MatchPerfSummary_Notification(CSource2Metrics_MatchPerfSummary_Notification other) : this() {
    _hasBits0 = other._hasBits0;
    appid_ = other.appid_;
    gameMode_ = other.gameMode_;
    serverBuildId_ = other.serverBuildId_;
    serverPopid_ = other.serverPopid_;
    serverProfile_ = other.serverProfile_ != null ? other.serverProfile_.Clone() : null;
    clients_ = other.clients_.Clone();
    map_ = other.map_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CSource2Metrics_MatchPerfSummary_Notification Clone() {
    return new CSource2Metrics_MatchPerfSummary_Notification(this);
  }

  /// <summary>Field number for the "appid" field.</summary>
  public const int AppidFieldNumber = 1;
  /// <summary>
  /// The getter returns this value while bit 1 is clear, so reading an unset Appid gives 0 and does
  /// not throw.
  /// </summary>
  private static readonly uint AppidDefaultValue = 0;

  private uint appid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Appid {
    // A field that was set to 0 and a field that was never set both read as 0 here. Only HasAppid
    // can tell the two cases apart.
    get { if ((_hasBits0 & 1) != 0) { return appid_; } else { return AppidDefaultValue; } }
    set {
      _hasBits0 |= 1;
      appid_ = value;
    }
  }
  /// <summary>Gets whether the "appid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasAppid {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "appid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearAppid() {
    // This clears only the presence bit and leaves appid_ unchanged. The stale value can't be read
    // back because the getter checks the bit first.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "game_mode" field.</summary>
  public const int GameModeFieldNumber = 2;
  private static readonly string GameModeDefaultValue = "";

  private string gameMode_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string GameMode {
    // A null backing field means the field is absent, and the getter returns "" in that case.
    // Assigning "" makes HasGameMode true, because presence depends on null and not on the
    // contents.
    get { return gameMode_ ?? GameModeDefaultValue; }
    set {
      // Passing null throws an ArgumentNullException. To unset the field, call ClearGameMode
      // instead.
      gameMode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "game_mode" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasGameMode {
    get { return gameMode_ != null; }
  }
  /// <summary>Clears the value of the "game_mode" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearGameMode() {
    gameMode_ = null;
  }

  /// <summary>Field number for the "server_build_id" field.</summary>
  public const int ServerBuildIdFieldNumber = 3;
  private static readonly uint ServerBuildIdDefaultValue = 0;

  private uint serverBuildId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ServerBuildId {
    get { if ((_hasBits0 & 2) != 0) { return serverBuildId_; } else { return ServerBuildIdDefaultValue; } }
    set {
      _hasBits0 |= 2;
      serverBuildId_ = value;
    }
  }
  /// <summary>Gets whether the "server_build_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasServerBuildId {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "server_build_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearServerBuildId() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "server_popid" field.</summary>
  public const int ServerPopidFieldNumber = 4;
  private static readonly uint ServerPopidDefaultValue = 0;

  private uint serverPopid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ServerPopid {
    get { if ((_hasBits0 & 4) != 0) { return serverPopid_; } else { return ServerPopidDefaultValue; } }
    set {
      _hasBits0 |= 4;
      serverPopid_ = value;
    }
  }
  /// <summary>Gets whether the "server_popid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasServerPopid {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "server_popid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearServerPopid() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "server_profile" field.</summary>
  public const int ServerProfileFieldNumber = 10;
  /// <summary>
  /// There is no presence bit for this field. A null reference means absent, and WriteTo,
  /// CalculateSize, MergeFrom and GetHashCode all test it for null.
  /// </summary>
  private global::CMsgSource2VProfLiteReport serverProfile_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CMsgSource2VProfLiteReport ServerProfile {
    get { return serverProfile_; }
    set {
      // Unlike the string setters, this setter accepts null, and assigning null marks the field as
      // absent.
      serverProfile_ = value;
    }
  }

  /// <summary>Field number for the "clients" field.</summary>
  public const int ClientsFieldNumber = 11;
  /// <summary>
  /// The tag is 90, which is field 11 shifted left by 3 and combined with wire type 2. This one
  /// codec both writes every element with that tag and reads every element that carries it.
  /// </summary>
  private static readonly pb::FieldCodec<global::CSource2Metrics_MatchPerfSummary_Notification.Types.Client> _repeated_clients_codec
      = pb::FieldCodec.ForMessage(90, global::CSource2Metrics_MatchPerfSummary_Notification.Types.Client.Parser);
  /// <summary>
  /// The field is readonly and never null. Callers change the list in place through Clients because
  /// there is no setter.
  /// </summary>
  private readonly pbc::RepeatedField<global::CSource2Metrics_MatchPerfSummary_Notification.Types.Client> clients_ = new pbc::RepeatedField<global::CSource2Metrics_MatchPerfSummary_Notification.Types.Client>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CSource2Metrics_MatchPerfSummary_Notification.Types.Client> Clients {
    get { return clients_; }
  }

  /// <summary>Field number for the "map" field.</summary>
  public const int MapFieldNumber = 20;
  private static readonly string MapDefaultValue = "";

  /// <summary>
  /// This works the same way as gameMode_: null means absent, and the getter returns "" in that
  /// case.
  /// </summary>
  private string map_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Map {
    get { return map_ ?? MapDefaultValue; }
    set {
      map_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "map" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMap {
    get { return map_ != null; }
  }
  /// <summary>Clears the value of the "map" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMap() {
    map_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // When other is null or a different type, the cast yields null and the typed overload returns
    // false.
    return Equals(other as CSource2Metrics_MatchPerfSummary_Notification);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CSource2Metrics_MatchPerfSummary_Notification other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The comparison goes through the getters, so an unset Appid and an Appid explicitly set to 0
    // count as equal.
    if (Appid != other.Appid) return false;
    if (GameMode != other.GameMode) return false;
    if (ServerBuildId != other.ServerBuildId) return false;
    if (ServerPopid != other.ServerPopid) return false;
    // object.Equals handles the case where both sides are null, so two messages that both lack a
    // ServerProfile match on this field.
    if (!object.Equals(ServerProfile, other.ServerProfile)) return false;
    // RepeatedField equality compares the two lists element by element, in order.
    if(!clients_.Equals(other.clients_)) return false;
    if (Map != other.Map) return false;
    // Unknown fields take part in equality, so two messages that differ only in unrecognised data
    // are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Only fields that are present contribute to the hash. It starts at 1 and XORs in each field's
    // hash.
    int hash = 1;
    if (HasAppid) hash ^= Appid.GetHashCode();
    if (HasGameMode) hash ^= GameMode.GetHashCode();
    if (HasServerBuildId) hash ^= ServerBuildId.GetHashCode();
    if (HasServerPopid) hash ^= ServerPopid.GetHashCode();
    if (serverProfile_ != null) hash ^= ServerProfile.GetHashCode();
    // The client list always contributes to the hash, even when it is empty.
    hash ^= clients_.GetHashCode();
    if (HasMap) hash ^= Map.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // This returns a JSON rendering meant for diagnostics, not a stable serialisation format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage passes control to InternalWriteTo below through the IBufferMessage
    // interface.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in ascending field-number order, and only when present. An empty message
    // therefore encodes to zero bytes.
    if (HasAppid) {
      // Tag 8 is field 1 with wire type 0 (varint).
      output.WriteRawTag(8);
      output.WriteUInt32(Appid);
    }
    if (HasGameMode) {
      output.WriteRawTag(18);
      output.WriteString(GameMode);
    }
    if (HasServerBuildId) {
      output.WriteRawTag(24);
      output.WriteUInt32(ServerBuildId);
    }
    if (HasServerPopid) {
      // Tag 37 is field 4 with wire type 5. ServerPopid is therefore written as exactly 4
      // little-endian bytes rather than as a varint.
      output.WriteRawTag(37);
      output.WriteFixed32(ServerPopid);
    }
    if (serverProfile_ != null) {
      // Tag 82 is field 10 with wire type 2. WriteMessage writes a length prefix and then the body
      // of the sub-message.
      output.WriteRawTag(82);
      output.WriteMessage(ServerProfile);
    }
    // Each client is written with its own tag 90 followed by a length-prefixed body. Nothing is
    // written when the list is empty.
    clients_.WriteTo(ref output, _repeated_clients_codec);
    if (HasMap) {
      // Field 20 with wire type 2 gives tag 162. That is more than 127, so the varint takes two
      // bytes: 0xA2 first, then 1.
      output.WriteRawTag(162, 1);
      output.WriteString(Map);
    }
    // Unknown fields collected during parsing are written last, so they survive a read-then-write
    // round trip.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Every branch here has to match the bytes that InternalWriteTo produces, because the length
    // prefix written for this message in a parent message is taken from this result.
    int size = 0;
    if (HasAppid) {
      // The 1 counts the single-byte tag. ComputeUInt32Size adds the varint length, which is 1 to
      // 5 bytes depending on the value.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Appid);
    }
    if (HasGameMode) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(GameMode);
    }
    if (HasServerBuildId) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerBuildId);
    }
    if (HasServerPopid) {
      // A fixed32 value always takes one tag byte plus 4 value bytes, so this adds 5 whatever the
      // value is.
      size += 1 + 4;
    }
    if (serverProfile_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServerProfile);
    }
    // The codec adds the tag, the length prefix and the body size for each client, and it adds 0
    // for an empty list.
    size += clients_.CalculateSize(_repeated_clients_codec);
    if (HasMap) {
      // The 2 counts the two-byte tag 162, 1 that InternalWriteTo writes for Map.
      size += 2 + pb::CodedOutputStream.ComputeStringSize(Map);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CSource2Metrics_MatchPerfSummary_Notification other) {
    // Merging null does nothing and does not throw.
    if (other == null) {
      return;
    }
    // A scalar is copied only when it is present in other, so an unset field in other never
    // overwrites a value already held here.
    if (other.HasAppid) {
      Appid = other.Appid;
    }
    if (other.HasGameMode) {
      GameMode = other.GameMode;
    }
    if (other.HasServerBuildId) {
      ServerBuildId = other.ServerBuildId;
    }
    if (other.HasServerPopid) {
      ServerPopid = other.ServerPopid;
    }
    // The sub-message is merged field by field instead of being replaced. An empty instance is
    // created first so that there is something to merge into.
    if (other.serverProfile_ != null) {
      if (serverProfile_ == null) {
        ServerProfile = new global::CMsgSource2VProfLiteReport();
      }
      ServerProfile.MergeFrom(other.ServerProfile);
    }
    // Clients from other are appended after the existing ones and do not replace them.
    clients_.Add(other.clients_);
    if (other.HasMap) {
      Map = other.Map;
    }
    // Unknown fields from both messages are combined. The result stays null only when both sides
    // are null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage passes control to InternalMergeFrom below. Fields that already hold values
    // are overwritten or extended rather than reset.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 when the input ends, which stops the loop. A scalar tag that appears more
    // than once leaves the last value read.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not listed below is kept in _unknownFields instead of being dropped, so the
          // data can be written back out unchanged.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Appid = input.ReadUInt32();
          break;
        }
        case 18: {
          GameMode = input.ReadString();
          break;
        }
        case 24: {
          ServerBuildId = input.ReadUInt32();
          break;
        }
        case 37: {
          // Tag 37 announces fixed32 encoding, so ReadFixed32 has to be used here and not
          // ReadUInt32.
          ServerPopid = input.ReadFixed32();
          break;
        }
        case 82: {
          // When tag 82 appears more than once, each occurrence is merged into the same instance.
          if (serverProfile_ == null) {
            ServerProfile = new global::CMsgSource2VProfLiteReport();
          }
          input.ReadMessage(ServerProfile);
          break;
        }
        case 90: {
          // Each occurrence of tag 90 adds client entries, so clients spread across the stream are
          // collected in the order they are read.
          clients_.AddEntriesFrom(ref input, _repeated_clients_codec);
          break;
        }
        // ReadTag has already decoded the two bytes 0xA2, 1 into 162, so a single-value case is
        // enough for Map.
        case 162: {
          Map = input.ReadString();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the CSource2Metrics_MatchPerfSummary_Notification message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// Holds the data for one client: optional sub-reports, a build number, a Steamid and a list of
    /// interval samples. It uses the same presence, merge and wire rules as the outer message, with
    /// its own hasbits mask.
    /// </summary>
    public sealed class Client : pb::IMessage<Client>, pb::IBufferMessage {

      private static readonly pb::MessageParser<Client> _parser = new pb::MessageParser<Client>(() => new Client());
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Bit 1 marks BuildId as set and bit 2 marks Steamid. The four message fields use null to
      /// mean absent.
      /// </summary>
      private int _hasBits0;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<Client> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // The descriptor is found as the first nested type of the outer message's descriptor, so
        // it depends on Client staying at index 0.
        get { return global::CSource2Metrics_MatchPerfSummary_Notification.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Client() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Client(Client other) : this() {
        // Each non-null sub-message is reproduced through its own Clone, and null ones stay null.
        // PerfSamples is reproduced through RepeatedField.Clone.
        _hasBits0 = other._hasBits0;
        systemSpecs_ = other.systemSpecs_ != null ? other.systemSpecs_.Clone() : null;
        profile_ = other.profile_ != null ? other.profile_.Clone() : null;
        buildId_ = other.buildId_;
        downstreamFlow_ = other.downstreamFlow_ != null ? other.downstreamFlow_.Clone() : null;
        upstreamFlow_ = other.upstreamFlow_ != null ? other.upstreamFlow_.Clone() : null;
        steamid_ = other.steamid_;
        perfSamples_ = other.perfSamples_.Clone();
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Client Clone() {
        return new Client(this);
      }

      /// <summary>Field number for the "system_specs" field.</summary>
      public const int SystemSpecsFieldNumber = 1;
      private global::CMsgSource2SystemSpecs systemSpecs_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::CMsgSource2SystemSpecs SystemSpecs {
        get { return systemSpecs_; }
        set {
          systemSpecs_ = value;
        }
      }

      /// <summary>Field number for the "profile" field.</summary>
      public const int ProfileFieldNumber = 2;
      private global::CMsgSource2VProfLiteReport profile_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::CMsgSource2VProfLiteReport Profile {
        get { return profile_; }
        set {
          profile_ = value;
        }
      }

      /// <summary>Field number for the "build_id" field.</summary>
      public const int BuildIdFieldNumber = 3;
      private static readonly uint BuildIdDefaultValue = 0;

      private uint buildId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint BuildId {
        // While bit 1 is clear, the getter returns 0, so an unset BuildId cannot be told apart
        // from 0 except through HasBuildId.
        get { if ((_hasBits0 & 1) != 0) { return buildId_; } else { return BuildIdDefaultValue; } }
        set {
          _hasBits0 |= 1;
          buildId_ = value;
        }
      }
      /// <summary>Gets whether the "build_id" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasBuildId {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "build_id" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearBuildId() {
        // Only the presence bit is cleared. buildId_ keeps its old value, but the getter stops
        // returning it.
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "downstream_flow" field.</summary>
      public const int DownstreamFlowFieldNumber = 4;
      private global::CMsgSource2NetworkFlowQuality downstreamFlow_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::CMsgSource2NetworkFlowQuality DownstreamFlow {
        get { return downstreamFlow_; }
        set {
          downstreamFlow_ = value;
        }
      }

      /// <summary>Field number for the "upstream_flow" field.</summary>
      public const int UpstreamFlowFieldNumber = 5;
      private global::CMsgSource2NetworkFlowQuality upstreamFlow_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::CMsgSource2NetworkFlowQuality UpstreamFlow {
        get { return upstreamFlow_; }
        set {
          upstreamFlow_ = value;
        }
      }

      /// <summary>Field number for the "steamid" field.</summary>
      public const int SteamidFieldNumber = 10;
      /// <summary>
      /// The getter returns this value while bit 2 is clear. Clearing Steamid also clears only that
      /// bit.
      /// </summary>
      private static readonly ulong SteamidDefaultValue = 0UL;

      private ulong steamid_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public ulong Steamid {
        get { if ((_hasBits0 & 2) != 0) { return steamid_; } else { return SteamidDefaultValue; } }
        set {
          _hasBits0 |= 2;
          steamid_ = value;
        }
      }
      /// <summary>Gets whether the "steamid" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasSteamid {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the "steamid" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearSteamid() {
        _hasBits0 &= ~2;
      }

      /// <summary>Field number for the "perf_samples" field.</summary>
      public const int PerfSamplesFieldNumber = 11;
      /// <summary>
      /// The tag is again 90, for field 11 with wire type 2. This is the same number the outer
      /// message uses for Clients, because each message has its own set of field numbers.
      /// </summary>
      private static readonly pb::FieldCodec<global::CMsgSource2PerfIntervalSample> _repeated_perfSamples_codec
          = pb::FieldCodec.ForMessage(90, global::CMsgSource2PerfIntervalSample.Parser);
      /// <summary>
      /// The list is readonly and never null, and it is changed in place through PerfSamples.
      /// </summary>
      private readonly pbc::RepeatedField<global::CMsgSource2PerfIntervalSample> perfSamples_ = new pbc::RepeatedField<global::CMsgSource2PerfIntervalSample>();
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<global::CMsgSource2PerfIntervalSample> PerfSamples {
        get { return perfSamples_; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as Client);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(Client other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // object.Equals lets two absent sub-messages count as equal. When both are present, the
        // messages' own Equals is used.
        if (!object.Equals(SystemSpecs, other.SystemSpecs)) return false;
        if (!object.Equals(Profile, other.Profile)) return false;
        if (BuildId != other.BuildId) return false;
        if (!object.Equals(DownstreamFlow, other.DownstreamFlow)) return false;
        if (!object.Equals(UpstreamFlow, other.UpstreamFlow)) return false;
        // Steamid is compared through its getter, so an unset Steamid equals one explicitly set to
        // 0.
        if (Steamid != other.Steamid) return false;
        if(!perfSamples_.Equals(other.perfSamples_)) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        // This follows the outer message's scheme: it starts at 1 and XORs in only the fields that
        // are present.
        int hash = 1;
        if (systemSpecs_ != null) hash ^= SystemSpecs.GetHashCode();
        if (profile_ != null) hash ^= Profile.GetHashCode();
        if (HasBuildId) hash ^= BuildId.GetHashCode();
        if (downstreamFlow_ != null) hash ^= DownstreamFlow.GetHashCode();
        if (upstreamFlow_ != null) hash ^= UpstreamFlow.GetHashCode();
        if (HasSteamid) hash ^= Steamid.GetHashCode();
        hash ^= perfSamples_.GetHashCode();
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
        // Tags 10, 18, 34 and 42 are fields 1, 2, 4 and 5 with wire type 2, so each sub-message is
        // written with a length prefix.
        if (systemSpecs_ != null) {
          output.WriteRawTag(10);
          output.WriteMessage(SystemSpecs);
        }
        if (profile_ != null) {
          output.WriteRawTag(18);
          output.WriteMessage(Profile);
        }
        if (HasBuildId) {
          output.WriteRawTag(24);
          output.WriteUInt32(BuildId);
        }
        if (downstreamFlow_ != null) {
          output.WriteRawTag(34);
          output.WriteMessage(DownstreamFlow);
        }
        if (upstreamFlow_ != null) {
          output.WriteRawTag(42);
          output.WriteMessage(UpstreamFlow);
        }
        if (HasSteamid) {
          // Tag 81 is field 10 with wire type 1. Steamid is therefore written as exactly 8
          // little-endian bytes.
          output.WriteRawTag(81);
          output.WriteFixed64(Steamid);
        }
        // Each sample is written as its own tag 90 entry, after all the single-valued fields.
        perfSamples_.WriteTo(ref output, _repeated_perfSamples_codec);
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        // Each message field adds one tag byte plus ComputeMessageSize, which covers both the
        // length prefix and the body.
        if (systemSpecs_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(SystemSpecs);
        }
        if (profile_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Profile);
        }
        if (HasBuildId) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BuildId);
        }
        if (downstreamFlow_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(DownstreamFlow);
        }
        if (upstreamFlow_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(UpstreamFlow);
        }
        if (HasSteamid) {
          // A fixed64 value always takes one tag byte plus 8 value bytes, so this adds 9.
          size += 1 + 8;
        }
        size += perfSamples_.CalculateSize(_repeated_perfSamples_codec);
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(Client other) {
        if (other == null) {
          return;
        }
        // Each sub-message is merged into an existing instance, or into a new empty one, so fields
        // missing from other keep their current values here.
        if (other.systemSpecs_ != null) {
          if (systemSpecs_ == null) {
            SystemSpecs = new global::CMsgSource2SystemSpecs();
          }
          SystemSpecs.MergeFrom(other.SystemSpecs);
        }
        if (other.profile_ != null) {
          if (profile_ == null) {
            Profile = new global::CMsgSource2VProfLiteReport();
          }
          Profile.MergeFrom(other.Profile);
        }
        if (other.HasBuildId) {
          BuildId = other.BuildId;
        }
        if (other.downstreamFlow_ != null) {
          if (downstreamFlow_ == null) {
            DownstreamFlow = new global::CMsgSource2NetworkFlowQuality();
          }
          DownstreamFlow.MergeFrom(other.DownstreamFlow);
        }
        if (other.upstreamFlow_ != null) {
          if (upstreamFlow_ == null) {
            UpstreamFlow = new global::CMsgSource2NetworkFlowQuality();
          }
          UpstreamFlow.MergeFrom(other.UpstreamFlow);
        }
        if (other.HasSteamid) {
          Steamid = other.Steamid;
        }
        // Samples from other are appended after the existing samples.
        perfSamples_.Add(other.perfSamples_);
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        input.ReadRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // The loop runs until ReadTag returns 0 at the end of the input. A sub-message tag that
        // appears more than once merges into the same instance.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              // Unrecognised tags go into _unknownFields and are written back out after
              // PerfSamples.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 10: {
              if (systemSpecs_ == null) {
                SystemSpecs = new global::CMsgSource2SystemSpecs();
              }
              input.ReadMessage(SystemSpecs);
              break;
            }
            case 18: {
              if (profile_ == null) {
                Profile = new global::CMsgSource2VProfLiteReport();
              }
              input.ReadMessage(Profile);
              break;
            }
            case 24: {
              BuildId = input.ReadUInt32();
              break;
            }
            case 34: {
              if (downstreamFlow_ == null) {
                DownstreamFlow = new global::CMsgSource2NetworkFlowQuality();
              }
              input.ReadMessage(DownstreamFlow);
              break;
            }
            case 42: {
              if (upstreamFlow_ == null) {
                UpstreamFlow = new global::CMsgSource2NetworkFlowQuality();
              }
              input.ReadMessage(UpstreamFlow);
              break;
            }
            case 81: {
              // This matches the fixed64 wire type announced by tag 81, so the value is read as
              // exactly 8 bytes.
              Steamid = input.ReadFixed64();
              break;
            }
            case 90: {
              // Each occurrence of tag 90 appends samples in the order they appear in the input.
              perfSamples_.AddEntriesFrom(ref input, _repeated_perfSamples_codec);
              break;
            }
          }
        }
      }

    }

  }
  #endregion

}

#endregion Designer generated code
