/*
 * Holds one server-info protobuf message for a recorded match and converts it between its
 * in-memory form and the protobuf wire format. Scalar fields record presence in the bit mask
 * _hasBits0, string and bytes fields use null to mean absent, and the nested session configuration
 * counts as present when it is non-null. Parsing enters through Parser or
 * MergeFrom(CodedInputStream), which hands control to InternalMergeFrom. Serialization enters
 * through WriteTo, which reaches InternalWriteTo, and CalculateSize must predict exactly the bytes
 * InternalWriteTo emits. The copy constructor, Equals, GetHashCode, both writers and both merges
 * each walk the same field list, so a new field has to be added to every one of them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

  /// <summary>
  /// Sealed message type that implements both the classic IMessage contract and IBufferMessage, so
  /// the library can read and write it through the span-based ParseContext and WriteContext paths
  /// below.
  /// </summary>
  public sealed class CSVCMsg_ServerInfo : pb::IMessage<CSVCMsg_ServerInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory builds a fresh empty instance for every parse, so parsed
    /// messages never share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<CSVCMsg_ServerInfo> _parser = new pb::MessageParser<CSVCMsg_ServerInfo>(() => new CSVCMsg_ServerInfo());
    /// <summary>
    /// Holds fields whose tags match no case in InternalMergeFrom, so they survive a
    /// read-then-write round trip; it stays null until the first such field is met.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the nine scalar fields: 1 protocol, 2 server_count, 4 is_dedicated, 8
    /// is_hltv, 16 c_os, 32 max_clients, 64 max_classes, 128 player_slot, 256 tick_interval. A
    /// getter returns the field's default whenever its bit is clear, whatever value the backing
    /// field still holds.
    /// </summary>
    private int _hasBits0;
    /// <summary>
    /// Entry point for building new instances from bytes or streams; each call starts from an empty
    /// message and fills it through InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSVCMsg_ServerInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 selects this type's entry in the message list of the generated file descriptor,
      // so it has to match the message's position in that schema.
      get { return global::NetmessagesReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_ServerInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_ServerInfo(CSVCMsg_ServerInfo other) : this() {
      // Copying the bit mask first gives the copy exactly the same presence state as the source,
      // including scalar fields explicitly set to their defaults.
      _hasBits0 = other._hasBits0;
      protocol_ = other.protocol_;
      serverCount_ = other.serverCount_;
      isDedicated_ = other.isDedicated_;
      isHltv_ = other.isHltv_;
      cOs_ = other.cOs_;
      maxClients_ = other.maxClients_;
      maxClasses_ = other.maxClasses_;
      playerSlot_ = other.playerSlot_;
      tickInterval_ = other.tickInterval_;
      gameDir_ = other.gameDir_;
      mapName_ = other.mapName_;
      skyName_ = other.skyName_;
      hostName_ = other.hostName_;
      addonName_ = other.addonName_;
      // Only the nested configuration is deep-copied, so editing it through the copy cannot change
      // the source; strings and ByteString values are immutable and can be shared. A null source
      // stays null, so absence carries over.
      gameSessionConfig_ = other.gameSessionConfig_ != null ? other.gameSessionConfig_.Clone() : null;
      gameSessionManifest_ = other.gameSessionManifest_;
      // Unknown fields are cloned as well, so both messages re-emit them independently.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSVCMsg_ServerInfo Clone() {
      // Delegates to the copy constructor, so the clone carries the same presence bits, a separate
      // nested configuration and its own unknown fields.
      return new CSVCMsg_ServerInfo(this);
    }

    /// <summary>Field number for the "protocol" field.</summary>
    public const int ProtocolFieldNumber = 1;
    private static readonly int ProtocolDefaultValue = 0;

    private int protocol_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Protocol {
      // After ClearProtocol this returns 0 again even though protocol_ still holds the last value,
      // because only bit 1 of the mask is cleared.
      get { if ((_hasBits0 & 1) != 0) { return protocol_; } else { return ProtocolDefaultValue; } }
      set {
        // Any assignment marks the field present, even an assignment of 0, so the value will then
        // be written to the wire.
        _hasBits0 |= 1;
        protocol_ = value;
      }
    }
    /// <summary>Gets whether the "protocol" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasProtocol {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "protocol" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearProtocol() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "server_count" field.</summary>
    public const int ServerCountFieldNumber = 2;
    private static readonly int ServerCountDefaultValue = 0;

    private int serverCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerCount {
      get { if ((_hasBits0 & 2) != 0) { return serverCount_; } else { return ServerCountDefaultValue; } }
      set {
        _hasBits0 |= 2;
        serverCount_ = value;
      }
    }
    /// <summary>Gets whether the "server_count" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasServerCount {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "server_count" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearServerCount() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "is_dedicated" field.</summary>
    public const int IsDedicatedFieldNumber = 3;
    private static readonly bool IsDedicatedDefaultValue = false;

    private bool isDedicated_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsDedicated {
      get { if ((_hasBits0 & 4) != 0) { return isDedicated_; } else { return IsDedicatedDefaultValue; } }
      set {
        _hasBits0 |= 4;
        isDedicated_ = value;
      }
    }
    /// <summary>Gets whether the "is_dedicated" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasIsDedicated {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "is_dedicated" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearIsDedicated() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "is_hltv" field.</summary>
    public const int IsHltvFieldNumber = 4;
    private static readonly bool IsHltvDefaultValue = false;

    private bool isHltv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsHltv {
      get { if ((_hasBits0 & 8) != 0) { return isHltv_; } else { return IsHltvDefaultValue; } }
      set {
        _hasBits0 |= 8;
        isHltv_ = value;
      }
    }
    /// <summary>Gets whether the "is_hltv" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasIsHltv {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "is_hltv" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearIsHltv() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "c_os" field.</summary>
    public const int COsFieldNumber = 6;
    private static readonly int COsDefaultValue = 0;

    private int cOs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int COs {
      get { if ((_hasBits0 & 16) != 0) { return cOs_; } else { return COsDefaultValue; } }
      set {
        _hasBits0 |= 16;
        cOs_ = value;
      }
    }
    /// <summary>Gets whether the "c_os" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasCOs {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "c_os" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearCOs() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "max_clients" field.</summary>
    public const int MaxClientsFieldNumber = 10;
    private static readonly int MaxClientsDefaultValue = 0;

    private int maxClients_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxClients {
      get { if ((_hasBits0 & 32) != 0) { return maxClients_; } else { return MaxClientsDefaultValue; } }
      set {
        _hasBits0 |= 32;
        maxClients_ = value;
      }
    }
    /// <summary>Gets whether the "max_clients" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMaxClients {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "max_clients" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMaxClients() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "max_classes" field.</summary>
    public const int MaxClassesFieldNumber = 11;
    private static readonly int MaxClassesDefaultValue = 0;

    private int maxClasses_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxClasses {
      get { if ((_hasBits0 & 64) != 0) { return maxClasses_; } else { return MaxClassesDefaultValue; } }
      set {
        _hasBits0 |= 64;
        maxClasses_ = value;
      }
    }
    /// <summary>Gets whether the "max_classes" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMaxClasses {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "max_classes" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMaxClasses() {
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "player_slot" field.</summary>
    public const int PlayerSlotFieldNumber = 12;
    /// <summary>
    /// An unset player slot reads as -1 rather than 0, so slot 0 can be told apart from no slot by
    /// value as well as through HasPlayerSlot.
    /// </summary>
    private static readonly int PlayerSlotDefaultValue = -1;

    private int playerSlot_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerSlot {
      get { if ((_hasBits0 & 128) != 0) { return playerSlot_; } else { return PlayerSlotDefaultValue; } }
      set {
        _hasBits0 |= 128;
        playerSlot_ = value;
      }
    }
    /// <summary>Gets whether the "player_slot" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPlayerSlot {
      get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "player_slot" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPlayerSlot() {
      _hasBits0 &= ~128;
    }

    /// <summary>Field number for the "tick_interval" field.</summary>
    public const int TickIntervalFieldNumber = 13;
    private static readonly float TickIntervalDefaultValue = 0F;

    private float tickInterval_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TickInterval {
      // Returns 0 until a value is set; a float stored here is later written as exactly four
      // bytes, whatever its value.
      get { if ((_hasBits0 & 256) != 0) { return tickInterval_; } else { return TickIntervalDefaultValue; } }
      set {
        _hasBits0 |= 256;
        tickInterval_ = value;
      }
    }
    /// <summary>Gets whether the "tick_interval" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTickInterval {
      get { return (_hasBits0 & 256) != 0; }
    }
    /// <summary>Clears the value of the "tick_interval" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTickInterval() {
      _hasBits0 &= ~256;
    }

    /// <summary>Field number for the "game_dir" field.</summary>
    public const int GameDirFieldNumber = 14;
    private static readonly string GameDirDefaultValue = "";

    private string gameDir_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GameDir {
      // An absent string reads as empty, so a caller that needs to tell empty from absent must use
      // HasGameDir.
      get { return gameDir_ ?? GameDirDefaultValue; }
      set {
        // Passing null throws from CheckNotNull, and ClearGameDir is the only way back to absent.
        // An empty string set here still counts as present and gets written. MapName, SkyName,
        // HostName, AddonName and GameSessionManifest follow the same rules.
        gameDir_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "game_dir" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasGameDir {
      // Presence for string fields is this null test itself, so none of them uses a bit in
      // _hasBits0.
      get { return gameDir_ != null; }
    }
    /// <summary>Clears the value of the "game_dir" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearGameDir() {
      gameDir_ = null;
    }

    /// <summary>Field number for the "map_name" field.</summary>
    public const int MapNameFieldNumber = 15;
    private static readonly string MapNameDefaultValue = "";

    private string mapName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MapName {
      get { return mapName_ ?? MapNameDefaultValue; }
      set {
        mapName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "map_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMapName {
      get { return mapName_ != null; }
    }
    /// <summary>Clears the value of the "map_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMapName() {
      mapName_ = null;
    }

    /// <summary>Field number for the "sky_name" field.</summary>
    public const int SkyNameFieldNumber = 16;
    private static readonly string SkyNameDefaultValue = "";

    private string skyName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SkyName {
      get { return skyName_ ?? SkyNameDefaultValue; }
      set {
        skyName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "sky_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasSkyName {
      get { return skyName_ != null; }
    }
    /// <summary>Clears the value of the "sky_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSkyName() {
      skyName_ = null;
    }

    /// <summary>Field number for the "host_name" field.</summary>
    public const int HostNameFieldNumber = 17;
    private static readonly string HostNameDefaultValue = "";

    private string hostName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HostName {
      get { return hostName_ ?? HostNameDefaultValue; }
      set {
        hostName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "host_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasHostName {
      get { return hostName_ != null; }
    }
    /// <summary>Clears the value of the "host_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearHostName() {
      hostName_ = null;
    }

    /// <summary>Field number for the "addon_name" field.</summary>
    public const int AddonNameFieldNumber = 18;
    private static readonly string AddonNameDefaultValue = "";

    private string addonName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AddonName {
      get { return addonName_ ?? AddonNameDefaultValue; }
      set {
        addonName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "addon_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasAddonName {
      get { return addonName_ != null; }
    }
    /// <summary>Clears the value of the "addon_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAddonName() {
      addonName_ = null;
    }

    /// <summary>Field number for the "game_session_config" field.</summary>
    public const int GameSessionConfigFieldNumber = 19;

    /// <summary>
    /// The nested configuration has no Has or Clear member: null means absent, and assigning null
    /// is accepted and removes it. The getter returns the live instance, so changes made through it
    /// change this message.
    /// </summary>
    private global::CSVCMsg_GameSessionConfiguration gameSessionConfig_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CSVCMsg_GameSessionConfiguration GameSessionConfig {
      get { return gameSessionConfig_; }
      set {
        gameSessionConfig_ = value;
      }
    }

    /// <summary>Field number for the "game_session_manifest" field.</summary>
    public const int GameSessionManifestFieldNumber = 20;
    private static readonly pb::ByteString GameSessionManifestDefaultValue = pb::ByteString.Empty;

    private pb::ByteString gameSessionManifest_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString GameSessionManifest {
      // An absent manifest reads as an empty ByteString rather than null, so callers can read its
      // length without a null check.
      get { return gameSessionManifest_ ?? GameSessionManifestDefaultValue; }
      set {
        gameSessionManifest_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "game_session_manifest" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasGameSessionManifest {
      get { return gameSessionManifest_ != null; }
    }
    /// <summary>Clears the value of the "game_session_manifest" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearGameSessionManifest() {
      gameSessionManifest_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The cast yields null for any object of another type, and the typed overload turns that
      // null into false.
      return Equals(other as CSVCMsg_ServerInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSVCMsg_ServerInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparisons use the getters, so an unset field equals one explicitly set to its default:
      // Protocol unset and Protocol set to 0 both read 0 and compare equal.
      if (Protocol != other.Protocol) return false;
      if (ServerCount != other.ServerCount) return false;
      if (IsDedicated != other.IsDedicated) return false;
      if (IsHltv != other.IsHltv) return false;
      if (COs != other.COs) return false;
      if (MaxClients != other.MaxClients) return false;
      if (MaxClasses != other.MaxClasses) return false;
      if (PlayerSlot != other.PlayerSlot) return false;
      // Floats are compared by bit pattern, so two NaNs with identical bits are equal, while 0.0
      // and -0.0 are not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TickInterval, other.TickInterval)) return false;
      if (GameDir != other.GameDir) return false;
      if (MapName != other.MapName) return false;
      if (SkyName != other.SkyName) return false;
      if (HostName != other.HostName) return false;
      if (AddonName != other.AddonName) return false;
      // object.Equals treats two nulls as equal and otherwise defers to the nested message's own
      // Equals.
      if (!object.Equals(GameSessionConfig, other.GameSessionConfig)) return false;
      if (GameSessionManifest != other.GameSessionManifest) return false;
      // Unknown fields take part in equality, so two messages that differ only in unrecognised
      // data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field; absent fields contribute nothing
      // to the result.
      int hash = 1;
      if (HasProtocol) hash ^= Protocol.GetHashCode();
      if (HasServerCount) hash ^= ServerCount.GetHashCode();
      if (HasIsDedicated) hash ^= IsDedicated.GetHashCode();
      if (HasIsHltv) hash ^= IsHltv.GetHashCode();
      if (HasCOs) hash ^= COs.GetHashCode();
      if (HasMaxClients) hash ^= MaxClients.GetHashCode();
      if (HasMaxClasses) hash ^= MaxClasses.GetHashCode();
      if (HasPlayerSlot) hash ^= PlayerSlot.GetHashCode();
      // Hashing the float by bit pattern keeps it in line with the bitwise comparison used in
      // Equals.
      if (HasTickInterval) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TickInterval);
      if (HasGameDir) hash ^= GameDir.GetHashCode();
      if (HasMapName) hash ^= MapName.GetHashCode();
      if (HasSkyName) hash ^= SkyName.GetHashCode();
      if (HasHostName) hash ^= HostName.GetHashCode();
      if (HasAddonName) hash ^= AddonName.GetHashCode();
      if (gameSessionConfig_ != null) hash ^= GameSessionConfig.GetHashCode();
      if (HasGameSessionManifest) hash ^= GameSessionManifest.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the library's JSON diagnostic text, meant for logging and debugging rather than
      // as a stable format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The library wraps the stream in a WriteContext and calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes each present field as a tag and then its value, in ascending field-number order. A
      // tag is the field number times 8 plus the wire type: 8 is field 1 as varint (1*8+0), 109 is
      // field 13 as fixed32 (13*8+5), and 114 is field 14 as length-delimited (14*8+2).
      if (HasProtocol) {
        output.WriteRawTag(8);
        output.WriteInt32(Protocol);
      }
      if (HasServerCount) {
        output.WriteRawTag(16);
        output.WriteInt32(ServerCount);
      }
      if (HasIsDedicated) {
        output.WriteRawTag(24);
        output.WriteBool(IsDedicated);
      }
      if (HasIsHltv) {
        output.WriteRawTag(32);
        output.WriteBool(IsHltv);
      }
      if (HasCOs) {
        output.WriteRawTag(48);
        output.WriteInt32(COs);
      }
      if (HasMaxClients) {
        output.WriteRawTag(80);
        output.WriteInt32(MaxClients);
      }
      if (HasMaxClasses) {
        output.WriteRawTag(88);
        output.WriteInt32(MaxClasses);
      }
      if (HasPlayerSlot) {
        output.WriteRawTag(96);
        // A negative slot is written as a sign-extended varint, so -1 takes ten bytes after its
        // tag.
        output.WriteInt32(PlayerSlot);
      }
      if (HasTickInterval) {
        output.WriteRawTag(109);
        output.WriteFloat(TickInterval);
      }
      if (HasGameDir) {
        output.WriteRawTag(114);
        output.WriteString(GameDir);
      }
      if (HasMapName) {
        output.WriteRawTag(122);
        output.WriteString(MapName);
      }
      if (HasSkyName) {
        // Field 16 as length-delimited gives 16*8+2 = 130, which needs more than seven bits, so
        // the tag is written as the two varint bytes 130 and 1. Fields 16 to 20 all need two tag
        // bytes.
        output.WriteRawTag(130, 1);
        output.WriteString(SkyName);
      }
      if (HasHostName) {
        output.WriteRawTag(138, 1);
        output.WriteString(HostName);
      }
      if (HasAddonName) {
        output.WriteRawTag(146, 1);
        output.WriteString(AddonName);
      }
      if (gameSessionConfig_ != null) {
        output.WriteRawTag(154, 1);
        // The nested configuration is written with a length prefix before its own fields; a null
        // configuration writes nothing at all.
        output.WriteMessage(GameSessionConfig);
      }
      if (HasGameSessionManifest) {
        output.WriteRawTag(162, 1);
        output.WriteBytes(GameSessionManifest);
      }
      // Unknown fields always go last, after every known field, whatever their position in the
      // input that was parsed.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors InternalWriteTo field by field, and the two must agree exactly, because buffers
      // for serialization are sized from this result.
      int size = 0;
      if (HasProtocol) {
        // One tag byte plus the varint length of the value: Protocol 300 needs two varint bytes,
        // so the field costs 3 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Protocol);
      }
      if (HasServerCount) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerCount);
      }
      if (HasIsDedicated) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (HasIsHltv) {
        size += 1 + 1;
      }
      if (HasCOs) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(COs);
      }
      if (HasMaxClients) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxClients);
      }
      if (HasMaxClasses) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxClasses);
      }
      if (HasPlayerSlot) {
        // ComputeInt32Size counts a negative value as ten bytes, so a present slot of -1 costs 11
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerSlot);
      }
      if (HasTickInterval) {
        // One tag byte plus four fixed bytes for the float.
        size += 1 + 4;
      }
      if (HasGameDir) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so GameDir "abc" costs
        // 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameDir);
      }
      if (HasMapName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapName);
      }
      if (HasSkyName) {
        // Two tag bytes here, matching the 130, 1 tag written above, so SkyName "abc" costs 2 + 1
        // + 3 = 6 bytes.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SkyName);
      }
      if (HasHostName) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(HostName);
      }
      if (HasAddonName) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(AddonName);
      }
      if (gameSessionConfig_ != null) {
        // ComputeMessageSize covers the nested message's length prefix and its own CalculateSize.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GameSessionConfig);
      }
      if (HasGameSessionManifest) {
        size += 2 + pb::CodedOutputStream.ComputeBytesSize(GameSessionManifest);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSVCMsg_ServerInfo other) {
      // Merging from null leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only fields present in other overwrite fields here; fields absent there keep their current
      // values. The assignments go through the setters, so they also set the matching presence
      // bits.
      if (other.HasProtocol) {
        Protocol = other.Protocol;
      }
      if (other.HasServerCount) {
        ServerCount = other.ServerCount;
      }
      if (other.HasIsDedicated) {
        IsDedicated = other.IsDedicated;
      }
      if (other.HasIsHltv) {
        IsHltv = other.IsHltv;
      }
      if (other.HasCOs) {
        COs = other.COs;
      }
      if (other.HasMaxClients) {
        MaxClients = other.MaxClients;
      }
      if (other.HasMaxClasses) {
        MaxClasses = other.MaxClasses;
      }
      if (other.HasPlayerSlot) {
        PlayerSlot = other.PlayerSlot;
      }
      if (other.HasTickInterval) {
        TickInterval = other.TickInterval;
      }
      if (other.HasGameDir) {
        GameDir = other.GameDir;
      }
      if (other.HasMapName) {
        MapName = other.MapName;
      }
      if (other.HasSkyName) {
        SkyName = other.SkyName;
      }
      if (other.HasHostName) {
        HostName = other.HostName;
      }
      if (other.HasAddonName) {
        AddonName = other.AddonName;
      }
      if (other.gameSessionConfig_ != null) {
        // Creates an empty configuration when this message has none and then merges into it, so
        // nested fields already set here but absent in other survive, and the instance held by
        // other is never shared.
        if (gameSessionConfig_ == null) {
          GameSessionConfig = new global::CSVCMsg_GameSessionConfiguration();
        }
        GameSessionConfig.MergeFrom(other.GameSessionConfig);
      }
      if (other.HasGameSessionManifest) {
        GameSessionManifest = other.GameSessionManifest;
      }
      // Unknown fields from other are added to this message's set, creating it when needed.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads into the existing state rather than resetting it, so fields already set stay unless
      // the input carries new values for them.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop. Each tag arrives as the full decoded value, so a two-byte tag on the wire
      // shows up here as a single number such as 130.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            // Any tag with no case, including a known field number sent with another wire type, is
            // kept as an unknown field instead of failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // When a field appears more than once, the last value read wins, and each setter marks
            // the field present.
            Protocol = input.ReadInt32();
            break;
          }
          case 16: {
            ServerCount = input.ReadInt32();
            break;
          }
          case 24: {
            IsDedicated = input.ReadBool();
            break;
          }
          case 32: {
            IsHltv = input.ReadBool();
            break;
          }
          case 48: {
            COs = input.ReadInt32();
            break;
          }
          case 80: {
            MaxClients = input.ReadInt32();
            break;
          }
          case 88: {
            MaxClasses = input.ReadInt32();
            break;
          }
          case 96: {
            PlayerSlot = input.ReadInt32();
            break;
          }
          case 109: {
            // Tag 109 is field 13 with wire type 5, so the value is read as four fixed bytes.
            TickInterval = input.ReadFloat();
            break;
          }
          case 114: {
            GameDir = input.ReadString();
            break;
          }
          case 122: {
            MapName = input.ReadString();
            break;
          }
          case 130: {
            // Tag 130 is field 16 as length-delimited, the first of the two-byte tags.
            SkyName = input.ReadString();
            break;
          }
          case 138: {
            HostName = input.ReadString();
            break;
          }
          case 146: {
            AddonName = input.ReadString();
            break;
          }
          case 154: {
            // Every repeat of field 19 merges into the same nested instance instead of replacing
            // it.
            if (gameSessionConfig_ == null) {
              GameSessionConfig = new global::CSVCMsg_GameSessionConfiguration();
            }
            input.ReadMessage(GameSessionConfig);
            break;
          }
          case 162: {
            // The bytes are read as an immutable ByteString and replace any manifest that is
            // already set.
            GameSessionManifest = input.ReadBytes();
            break;
          }
        }
      }
    }
  }
#endregion
