/*
 * Holds one session-setup message from the replay stream as a mutable object and converts it to
 * and from the protocol buffer wire format. Scalar fields record whether they were set in the bit
 * mask _hasBits0, while string and byte fields use a null reference for unset, so each Has and
 * Clear pair reports and resets presence apart from the value. Parsing runs through Parser or
 * MergeFrom into InternalMergeFrom, which dispatches on each wire tag. Writing runs through
 * WriteTo into InternalWriteTo, and CalculateSize must predict exactly the bytes that writer
 * emits. Equals, GetHashCode, the copy constructor and MergeFrom(other) each walk the same field
 * list, so a field added to one must be added to all of them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Instances hold plain mutable fields with no locking, so a message shared between threads needs
/// outside synchronization or separate copies made with Clone.
/// </summary>
public sealed class CSVCMsg_GameSessionConfiguration : pb::IMessage<CSVCMsg_GameSessionConfiguration>
    , pb::IBufferMessage
{
  /// <summary>
  /// The factory calls the parameterless constructor, so every parse starts from an empty object
  /// with no presence bits set and no aliases.
  /// </summary>
  private static readonly pb::MessageParser<CSVCMsg_GameSessionConfiguration> _parser = new pb::MessageParser<CSVCMsg_GameSessionConfiguration>(() => new CSVCMsg_GameSessionConfiguration());
  /// <summary>
  /// Collects fields whose tags this class does not handle; it stays null until one is read and is
  /// written back out, so a read-then-write round trip keeps content this class cannot interpret.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// One presence bit per scalar field: 1 IsMultiplayer, 2 IsLoadsavegame, 4 IsBackgroundMap, 8
  /// IsHeadless, 16 MinClientLimit, 32 MaxClientLimit, 64 MaxClients, 128 TickInterval, 256
  /// IsLocalonly, 512 IsTransition, 1024 NoSteamServer, 2048 MaxCoord. Bits follow field numbers
  /// rather than declaration order, which is why NoSteamServer (field 19) gets a higher bit than
  /// IsTransition (field 16).
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CSVCMsg_GameSessionConfiguration> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The index picks this message by its position among the schema file's message types, so it
    // has to match that file's order.
    get { return global::NetworkbasetypesReflection.Descriptor.MessageTypes[23]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CSVCMsg_GameSessionConfiguration() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CSVCMsg_GameSessionConfiguration(CSVCMsg_GameSessionConfiguration other) : this() {
    // Copying the mask first carries every scalar presence flag across, so the copy reports the
    // same Has values as the source even for fields holding their defaults.
    _hasBits0 = other._hasBits0;
    isMultiplayer_ = other.isMultiplayer_;
    isLoadsavegame_ = other.isLoadsavegame_;
    isBackgroundMap_ = other.isBackgroundMap_;
    isHeadless_ = other.isHeadless_;
    minClientLimit_ = other.minClientLimit_;
    maxClientLimit_ = other.maxClientLimit_;
    maxClients_ = other.maxClients_;
    tickInterval_ = other.tickInterval_;
    // Strings and ByteString are immutable, so sharing the references keeps the two objects
    // independent, and a null reference carries the unset state across unchanged.
    hostname_ = other.hostname_;
    savegamename_ = other.savegamename_;
    s1Mapname_ = other.s1Mapname_;
    gamemode_ = other.gamemode_;
    serverIpAddress_ = other.serverIpAddress_;
    data_ = other.data_;
    isLocalonly_ = other.isLocalonly_;
    noSteamServer_ = other.noSteamServer_;
    isTransition_ = other.isTransition_;
    previouslevel_ = other.previouslevel_;
    landmarkname_ = other.landmarkname_;
    // The field initializer's empty list is replaced here by a clone, which a constructor may do
    // despite readonly; adding or removing aliases on either object later does not affect the
    // other.
    quantizedFloatEncoderAliases_ = other.quantizedFloatEncoderAliases_.Clone();
    maxCoord_ = other.maxCoord_;
    // Unknown fields are cloned as well, so the copy serializes to the same bytes as its source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CSVCMsg_GameSessionConfiguration Clone() {
    // Goes through the copy constructor, so presence flags, the alias list and unknown fields all
    // come along.
    return new CSVCMsg_GameSessionConfiguration(this);
  }

  /// <summary>Field number for the "is_multiplayer" field.</summary>
  public const int IsMultiplayerFieldNumber = 1;
  /// <summary>
  /// Defaults are only what getters return while the presence bit is clear; they are never written
  /// to the wire.
  /// </summary>
  private static readonly bool IsMultiplayerDefaultValue = false;

  private bool isMultiplayer_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsMultiplayer {
    // Reading an unset field returns the default even when isMultiplayer_ still holds an older
    // value, which is the state ClearIsMultiplayer leaves behind.
    get { if ((_hasBits0 & 1) != 0) { return isMultiplayer_; } else { return IsMultiplayerDefaultValue; } }
    set {
      // Any assignment, false included, sets bit 1, so an explicitly written false is serialized
      // while an untouched field is not.
      _hasBits0 |= 1;
      isMultiplayer_ = value;
    }
  }
  /// <summary>Gets whether the "is_multiplayer" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasIsMultiplayer {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "is_multiplayer" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearIsMultiplayer() {
    // Clearing only drops the bit and leaves isMultiplayer_ in place; the getter hides it and the
    // next set overwrites it.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "is_loadsavegame" field.</summary>
  public const int IsLoadsavegameFieldNumber = 2;
  private static readonly bool IsLoadsavegameDefaultValue = false;

  private bool isLoadsavegame_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsLoadsavegame {
    get { if ((_hasBits0 & 2) != 0) { return isLoadsavegame_; } else { return IsLoadsavegameDefaultValue; } }
    set {
      _hasBits0 |= 2;
      isLoadsavegame_ = value;
    }
  }
  /// <summary>Gets whether the "is_loadsavegame" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasIsLoadsavegame {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "is_loadsavegame" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearIsLoadsavegame() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "is_background_map" field.</summary>
  public const int IsBackgroundMapFieldNumber = 3;
  private static readonly bool IsBackgroundMapDefaultValue = false;

  private bool isBackgroundMap_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsBackgroundMap {
    get { if ((_hasBits0 & 4) != 0) { return isBackgroundMap_; } else { return IsBackgroundMapDefaultValue; } }
    set {
      _hasBits0 |= 4;
      isBackgroundMap_ = value;
    }
  }
  /// <summary>Gets whether the "is_background_map" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasIsBackgroundMap {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "is_background_map" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearIsBackgroundMap() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "is_headless" field.</summary>
  public const int IsHeadlessFieldNumber = 4;
  private static readonly bool IsHeadlessDefaultValue = false;

  private bool isHeadless_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsHeadless {
    get { if ((_hasBits0 & 8) != 0) { return isHeadless_; } else { return IsHeadlessDefaultValue; } }
    set {
      _hasBits0 |= 8;
      isHeadless_ = value;
    }
  }
  /// <summary>Gets whether the "is_headless" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasIsHeadless {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "is_headless" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearIsHeadless() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "min_client_limit" field.</summary>
  public const int MinClientLimitFieldNumber = 5;
  private static readonly uint MinClientLimitDefaultValue = 0;

  private uint minClientLimit_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MinClientLimit {
    // Bit 16; an explicitly set 0 is still written as a one-byte varint, whereas an unset value
    // writes nothing.
    get { if ((_hasBits0 & 16) != 0) { return minClientLimit_; } else { return MinClientLimitDefaultValue; } }
    set {
      _hasBits0 |= 16;
      minClientLimit_ = value;
    }
  }
  /// <summary>Gets whether the "min_client_limit" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMinClientLimit {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "min_client_limit" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMinClientLimit() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "max_client_limit" field.</summary>
  public const int MaxClientLimitFieldNumber = 6;
  private static readonly uint MaxClientLimitDefaultValue = 0;

  private uint maxClientLimit_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MaxClientLimit {
    get { if ((_hasBits0 & 32) != 0) { return maxClientLimit_; } else { return MaxClientLimitDefaultValue; } }
    set {
      _hasBits0 |= 32;
      maxClientLimit_ = value;
    }
  }
  /// <summary>Gets whether the "max_client_limit" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMaxClientLimit {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "max_client_limit" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMaxClientLimit() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "max_clients" field.</summary>
  public const int MaxClientsFieldNumber = 7;
  private static readonly uint MaxClientsDefaultValue = 0;

  private uint maxClients_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MaxClients {
    get { if ((_hasBits0 & 64) != 0) { return maxClients_; } else { return MaxClientsDefaultValue; } }
    set {
      _hasBits0 |= 64;
      maxClients_ = value;
    }
  }
  /// <summary>Gets whether the "max_clients" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMaxClients {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "max_clients" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMaxClients() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "tick_interval" field.</summary>
  public const int TickIntervalFieldNumber = 8;
  private static readonly uint TickIntervalDefaultValue = 0;

  private uint tickInterval_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TickInterval {
    // Bit 128. Unlike the other integers this value travels as fixed32, always four bytes,
    // matching tag 69 in InternalWriteTo and InternalMergeFrom.
    get { if ((_hasBits0 & 128) != 0) { return tickInterval_; } else { return TickIntervalDefaultValue; } }
    set {
      _hasBits0 |= 128;
      tickInterval_ = value;
    }
  }
  /// <summary>Gets whether the "tick_interval" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTickInterval {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "tick_interval" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTickInterval() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "hostname" field.</summary>
  public const int HostnameFieldNumber = 9;
  private static readonly string HostnameDefaultValue = "";

  private string hostname_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Hostname {
    // A null reference means unset; the getter maps it to an empty string, so only HasHostname
    // tells an unset hostname from an explicitly empty one.
    get { return hostname_ ?? HostnameDefaultValue; }
    set {
      // Null is rejected with ArgumentNullException because null is reserved to mean unset; call
      // ClearHostname to unset instead.
      hostname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "hostname" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasHostname {
    get { return hostname_ != null; }
  }
  /// <summary>Clears the value of the "hostname" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearHostname() {
    // Nulling the reference is all of clearing, since string fields keep no presence bit.
    hostname_ = null;
  }

  /// <summary>Field number for the "savegamename" field.</summary>
  public const int SavegamenameFieldNumber = 10;
  private static readonly string SavegamenameDefaultValue = "";

  private string savegamename_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Savegamename {
    get { return savegamename_ ?? SavegamenameDefaultValue; }
    set {
      savegamename_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "savegamename" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSavegamename {
    get { return savegamename_ != null; }
  }
  /// <summary>Clears the value of the "savegamename" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSavegamename() {
    savegamename_ = null;
  }

  /// <summary>Field number for the "s1_mapname" field.</summary>
  public const int S1MapnameFieldNumber = 11;
  private static readonly string S1MapnameDefaultValue = "";

  private string s1Mapname_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string S1Mapname {
    get { return s1Mapname_ ?? S1MapnameDefaultValue; }
    set {
      s1Mapname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "s1_mapname" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasS1Mapname {
    get { return s1Mapname_ != null; }
  }
  /// <summary>Clears the value of the "s1_mapname" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearS1Mapname() {
    s1Mapname_ = null;
  }

  /// <summary>Field number for the "gamemode" field.</summary>
  public const int GamemodeFieldNumber = 12;
  private static readonly string GamemodeDefaultValue = "";

  private string gamemode_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Gamemode {
    get { return gamemode_ ?? GamemodeDefaultValue; }
    set {
      gamemode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "gamemode" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasGamemode {
    get { return gamemode_ != null; }
  }
  /// <summary>Clears the value of the "gamemode" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearGamemode() {
    gamemode_ = null;
  }

  /// <summary>Field number for the "server_ip_address" field.</summary>
  public const int ServerIpAddressFieldNumber = 13;
  private static readonly string ServerIpAddressDefaultValue = "";

  private string serverIpAddress_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ServerIpAddress {
    get { return serverIpAddress_ ?? ServerIpAddressDefaultValue; }
    set {
      serverIpAddress_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "server_ip_address" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasServerIpAddress {
    get { return serverIpAddress_ != null; }
  }
  /// <summary>Clears the value of the "server_ip_address" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearServerIpAddress() {
    serverIpAddress_ = null;
  }

  /// <summary>Field number for the "data" field.</summary>
  public const int DataFieldNumber = 14;
  private static readonly pb::ByteString DataDefaultValue = pb::ByteString.Empty;

  private pb::ByteString data_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pb::ByteString Data {
    // While unset the getter returns ByteString.Empty; set bytes are held as opaque content and
    // never decoded by this class.
    get { return data_ ?? DataDefaultValue; }
    set {
      data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "data" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasData {
    get { return data_ != null; }
  }
  /// <summary>Clears the value of the "data" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearData() {
    data_ = null;
  }

  /// <summary>Field number for the "is_localonly" field.</summary>
  public const int IsLocalonlyFieldNumber = 15;
  private static readonly bool IsLocalonlyDefaultValue = false;

  private bool isLocalonly_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsLocalonly {
    // Bit 256, the first presence bit above the low byte of the mask.
    get { if ((_hasBits0 & 256) != 0) { return isLocalonly_; } else { return IsLocalonlyDefaultValue; } }
    set {
      _hasBits0 |= 256;
      isLocalonly_ = value;
    }
  }
  /// <summary>Gets whether the "is_localonly" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasIsLocalonly {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "is_localonly" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearIsLocalonly() {
    _hasBits0 &= ~256;
  }

  /// <summary>Field number for the "no_steam_server" field.</summary>
  public const int NoSteamServerFieldNumber = 19;
  private static readonly bool NoSteamServerDefaultValue = false;

  private bool noSteamServer_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool NoSteamServer {
    // Field 19 declared ahead of IsTransition (field 16); it uses bit 1024, one above
    // IsTransition's 512, because bits follow field numbers.
    get { if ((_hasBits0 & 1024) != 0) { return noSteamServer_; } else { return NoSteamServerDefaultValue; } }
    set {
      _hasBits0 |= 1024;
      noSteamServer_ = value;
    }
  }
  /// <summary>Gets whether the "no_steam_server" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasNoSteamServer {
    get { return (_hasBits0 & 1024) != 0; }
  }
  /// <summary>Clears the value of the "no_steam_server" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearNoSteamServer() {
    _hasBits0 &= ~1024;
  }

  /// <summary>Field number for the "is_transition" field.</summary>
  public const int IsTransitionFieldNumber = 16;
  private static readonly bool IsTransitionDefaultValue = false;

  private bool isTransition_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsTransition {
    get { if ((_hasBits0 & 512) != 0) { return isTransition_; } else { return IsTransitionDefaultValue; } }
    set {
      _hasBits0 |= 512;
      isTransition_ = value;
    }
  }
  /// <summary>Gets whether the "is_transition" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasIsTransition {
    get { return (_hasBits0 & 512) != 0; }
  }
  /// <summary>Clears the value of the "is_transition" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearIsTransition() {
    _hasBits0 &= ~512;
  }

  /// <summary>Field number for the "previouslevel" field.</summary>
  public const int PreviouslevelFieldNumber = 17;
  private static readonly string PreviouslevelDefaultValue = "";

  private string previouslevel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Previouslevel {
    get { return previouslevel_ ?? PreviouslevelDefaultValue; }
    set {
      previouslevel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "previouslevel" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPreviouslevel {
    get { return previouslevel_ != null; }
  }
  /// <summary>Clears the value of the "previouslevel" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPreviouslevel() {
    previouslevel_ = null;
  }

  /// <summary>Field number for the "landmarkname" field.</summary>
  public const int LandmarknameFieldNumber = 18;
  private static readonly string LandmarknameDefaultValue = "";

  private string landmarkname_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Landmarkname {
    get { return landmarkname_ ?? LandmarknameDefaultValue; }
    set {
      landmarkname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "landmarkname" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasLandmarkname {
    get { return landmarkname_ != null; }
  }
  /// <summary>Clears the value of the "landmarkname" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearLandmarkname() {
    landmarkname_ = null;
  }

  /// <summary>Field number for the "quantized_float_encoder_aliases" field.</summary>
  public const int QuantizedFloatEncoderAliasesFieldNumber = 20;
  /// <summary>
  /// 162 is (20 &lt;&lt; 3) | 2, field 20 with the length-delimited wire type, so each alias is
  /// written as its own tagged, length-prefixed entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::QuantizedFloatEncoderAlias_t> _repeated_quantizedFloatEncoderAliases_codec
      = pb::FieldCodec.ForMessage(162, global::QuantizedFloatEncoderAlias_t.Parser);
  /// <summary>
  /// Created with the object and never reassigned outside the copy constructor, so
  /// QuantizedFloatEncoderAliases is never null and has no presence flag; an empty list simply
  /// writes nothing.
  /// </summary>
  private readonly pbc::RepeatedField<global::QuantizedFloatEncoderAlias_t> quantizedFloatEncoderAliases_ = new pbc::RepeatedField<global::QuantizedFloatEncoderAlias_t>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::QuantizedFloatEncoderAlias_t> QuantizedFloatEncoderAliases {
    get { return quantizedFloatEncoderAliases_; }
  }

  /// <summary>Field number for the "max_coord" field.</summary>
  public const int MaxCoordFieldNumber = 21;
  private static readonly float MaxCoordDefaultValue = 0F;

  private float maxCoord_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float MaxCoord {
    // Bit 2048, the highest bit in use; the getter returns 0 while it is clear.
    get { if ((_hasBits0 & 2048) != 0) { return maxCoord_; } else { return MaxCoordDefaultValue; } }
    set {
      _hasBits0 |= 2048;
      maxCoord_ = value;
    }
  }
  /// <summary>Gets whether the "max_coord" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMaxCoord {
    get { return (_hasBits0 & 2048) != 0; }
  }
  /// <summary>Clears the value of the "max_coord" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMaxCoord() {
    _hasBits0 &= ~2048;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Any object of another type, like null, becomes null through the as cast and therefore
    // compares unequal.
    return Equals(other as CSVCMsg_GameSessionConfiguration);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CSVCMsg_GameSessionConfiguration other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Comparisons go through the getters, so an unset field is compared by its default value, not
    // by its presence bit.
    if (IsMultiplayer != other.IsMultiplayer) return false;
    if (IsLoadsavegame != other.IsLoadsavegame) return false;
    if (IsBackgroundMap != other.IsBackgroundMap) return false;
    if (IsHeadless != other.IsHeadless) return false;
    if (MinClientLimit != other.MinClientLimit) return false;
    if (MaxClientLimit != other.MaxClientLimit) return false;
    if (MaxClients != other.MaxClients) return false;
    if (TickInterval != other.TickInterval) return false;
    if (Hostname != other.Hostname) return false;
    if (Savegamename != other.Savegamename) return false;
    if (S1Mapname != other.S1Mapname) return false;
    if (Gamemode != other.Gamemode) return false;
    if (ServerIpAddress != other.ServerIpAddress) return false;
    // ByteString overloads != to compare contents, so two instances holding the same bytes count
    // as equal.
    if (Data != other.Data) return false;
    if (IsLocalonly != other.IsLocalonly) return false;
    if (NoSteamServer != other.NoSteamServer) return false;
    if (IsTransition != other.IsTransition) return false;
    if (Previouslevel != other.Previouslevel) return false;
    if (Landmarkname != other.Landmarkname) return false;
    // The lists are compared element by element in order, so the same aliases in a different order
    // make the messages unequal.
    if(!quantizedFloatEncoderAliases_.Equals(other.quantizedFloatEncoderAliases_)) return false;
    // MaxCoord is compared by bit pattern: two NaNs with identical bits count as equal, while 0.0
    // and -0.0 differ.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MaxCoord, other.MaxCoord)) return false;
    // Unknown fields take part in equality; the static object.Equals also covers either side
    // having none.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Only set fields feed the hash, each XORed in, so the order in which fields are folded in
    // doesn't change the result.
    int hash = 1;
    if (HasIsMultiplayer) hash ^= IsMultiplayer.GetHashCode();
    if (HasIsLoadsavegame) hash ^= IsLoadsavegame.GetHashCode();
    if (HasIsBackgroundMap) hash ^= IsBackgroundMap.GetHashCode();
    if (HasIsHeadless) hash ^= IsHeadless.GetHashCode();
    if (HasMinClientLimit) hash ^= MinClientLimit.GetHashCode();
    if (HasMaxClientLimit) hash ^= MaxClientLimit.GetHashCode();
    if (HasMaxClients) hash ^= MaxClients.GetHashCode();
    if (HasTickInterval) hash ^= TickInterval.GetHashCode();
    if (HasHostname) hash ^= Hostname.GetHashCode();
    if (HasSavegamename) hash ^= Savegamename.GetHashCode();
    if (HasS1Mapname) hash ^= S1Mapname.GetHashCode();
    if (HasGamemode) hash ^= Gamemode.GetHashCode();
    if (HasServerIpAddress) hash ^= ServerIpAddress.GetHashCode();
    if (HasData) hash ^= Data.GetHashCode();
    if (HasIsLocalonly) hash ^= IsLocalonly.GetHashCode();
    if (HasNoSteamServer) hash ^= NoSteamServer.GetHashCode();
    if (HasIsTransition) hash ^= IsTransition.GetHashCode();
    if (HasPreviouslevel) hash ^= Previouslevel.GetHashCode();
    if (HasLandmarkname) hash ^= Landmarkname.GetHashCode();
    // The list's hash is always folded in because the list has no presence flag.
    hash ^= quantizedFloatEncoderAliases_.GetHashCode();
    if (HasMaxCoord) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MaxCoord);
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON for logs and debugging; it is not the binary form that WriteTo
    // produces.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls back into InternalWriteTo, so all encoding logic lives there.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in field-number order and only when present; each tag byte is (field
    // number << 3) | wire type, so 8 means field 1 as a varint.
    if (HasIsMultiplayer) {
      output.WriteRawTag(8);
      output.WriteBool(IsMultiplayer);
    }
    if (HasIsLoadsavegame) {
      output.WriteRawTag(16);
      output.WriteBool(IsLoadsavegame);
    }
    if (HasIsBackgroundMap) {
      output.WriteRawTag(24);
      output.WriteBool(IsBackgroundMap);
    }
    if (HasIsHeadless) {
      output.WriteRawTag(32);
      output.WriteBool(IsHeadless);
    }
    if (HasMinClientLimit) {
      output.WriteRawTag(40);
      output.WriteUInt32(MinClientLimit);
    }
    if (HasMaxClientLimit) {
      output.WriteRawTag(48);
      output.WriteUInt32(MaxClientLimit);
    }
    if (HasMaxClients) {
      output.WriteRawTag(56);
      output.WriteUInt32(MaxClients);
    }
    if (HasTickInterval) {
      // 69 is (8 << 3) | 5, the fixed32 wire type, so TickInterval takes four bytes however small
      // its value.
      output.WriteRawTag(69);
      output.WriteFixed32(TickInterval);
    }
    if (HasHostname) {
      output.WriteRawTag(74);
      output.WriteString(Hostname);
    }
    if (HasSavegamename) {
      output.WriteRawTag(82);
      output.WriteString(Savegamename);
    }
    if (HasS1Mapname) {
      output.WriteRawTag(90);
      output.WriteString(S1Mapname);
    }
    if (HasGamemode) {
      output.WriteRawTag(98);
      output.WriteString(Gamemode);
    }
    if (HasServerIpAddress) {
      output.WriteRawTag(106);
      output.WriteString(ServerIpAddress);
    }
    if (HasData) {
      output.WriteRawTag(114);
      output.WriteBytes(Data);
    }
    if (HasIsLocalonly) {
      output.WriteRawTag(120);
      output.WriteBool(IsLocalonly);
    }
    if (HasIsTransition) {
      // Field 16 gives tag 128, which no longer fits in one varint byte; 128, 1 is its two-byte
      // varint form, and fields 17 to 21 likewise need two tag bytes.
      output.WriteRawTag(128, 1);
      output.WriteBool(IsTransition);
    }
    if (HasPreviouslevel) {
      output.WriteRawTag(138, 1);
      output.WriteString(Previouslevel);
    }
    if (HasLandmarkname) {
      output.WriteRawTag(146, 1);
      output.WriteString(Landmarkname);
    }
    // NoSteamServer is written here, after field 18, because output follows field numbers, while
    // the other methods list it in declaration order.
    if (HasNoSteamServer) {
      output.WriteRawTag(152, 1);
      output.WriteBool(NoSteamServer);
    }
    // The codec writes tag 162, a length and the body for each alias in list order; an empty list
    // writes nothing.
    quantizedFloatEncoderAliases_.WriteTo(ref output, _repeated_quantizedFloatEncoderAliases_codec);
    if (HasMaxCoord) {
      // 173, 1 encodes (21 << 3) | 5, the fixed32 wire type used for floats, followed by four
      // bytes.
      output.WriteRawTag(173, 1);
      output.WriteFloat(MaxCoord);
    }
    if (_unknownFields != null) {
      // Unknown fields go last, so content read earlier but not understood is kept in the output.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // The total must equal what InternalWriteTo emits, because the library sizes buffers and
    // length prefixes from it; the two methods must change together.
    int size = 0;
    if (HasIsMultiplayer) {
      // One tag byte plus the single byte a bool always takes as a varint.
      size += 1 + 1;
    }
    if (HasIsLoadsavegame) {
      size += 1 + 1;
    }
    if (HasIsBackgroundMap) {
      size += 1 + 1;
    }
    if (HasIsHeadless) {
      size += 1 + 1;
    }
    if (HasMinClientLimit) {
      // Varint length depends on the value: 0 to 127 take one byte and 128 to 16383 take two, so
      // MinClientLimit = 64 costs 1 + 1 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinClientLimit);
    }
    if (HasMaxClientLimit) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxClientLimit);
    }
    if (HasMaxClients) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxClients);
    }
    if (HasTickInterval) {
      // One tag byte plus the fixed four bytes, whatever the value.
      size += 1 + 4;
    }
    if (HasHostname) {
      // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so a five-character ASCII
      // hostname costs 1 + (1 + 5) = 7 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Hostname);
    }
    if (HasSavegamename) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Savegamename);
    }
    if (HasS1Mapname) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(S1Mapname);
    }
    if (HasGamemode) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Gamemode);
    }
    if (HasServerIpAddress) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerIpAddress);
    }
    if (HasData) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Data);
    }
    if (HasIsLocalonly) {
      size += 1 + 1;
    }
    if (HasNoSteamServer) {
      // Fields numbered 16 and above need two tag bytes, hence 2 + 1 here and the leading 2 in the
      // next few fields.
      size += 2 + 1;
    }
    if (HasIsTransition) {
      size += 2 + 1;
    }
    if (HasPreviouslevel) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(Previouslevel);
    }
    if (HasLandmarkname) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(Landmarkname);
    }
    // The codec counts each entry's tag, length prefix and body, giving 0 for an empty list.
    size += quantizedFloatEncoderAliases_.CalculateSize(_repeated_quantizedFloatEncoderAliases_codec);
    if (HasMaxCoord) {
      // Two tag bytes plus the four bytes of the float.
      size += 2 + 4;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CSVCMsg_GameSessionConfiguration other) {
    // Merging from null leaves this object unchanged rather than throwing.
    if (other == null) {
      return;
    }
    // Only fields present in other overwrite this object; fields unset there keep their current
    // values, so merging an empty message changes nothing.
    if (other.HasIsMultiplayer) {
      IsMultiplayer = other.IsMultiplayer;
    }
    if (other.HasIsLoadsavegame) {
      IsLoadsavegame = other.IsLoadsavegame;
    }
    if (other.HasIsBackgroundMap) {
      IsBackgroundMap = other.IsBackgroundMap;
    }
    if (other.HasIsHeadless) {
      IsHeadless = other.IsHeadless;
    }
    if (other.HasMinClientLimit) {
      MinClientLimit = other.MinClientLimit;
    }
    if (other.HasMaxClientLimit) {
      MaxClientLimit = other.MaxClientLimit;
    }
    if (other.HasMaxClients) {
      MaxClients = other.MaxClients;
    }
    if (other.HasTickInterval) {
      TickInterval = other.TickInterval;
    }
    if (other.HasHostname) {
      // The setter both stores the string and marks it present by making the reference non-null.
      Hostname = other.Hostname;
    }
    if (other.HasSavegamename) {
      Savegamename = other.Savegamename;
    }
    if (other.HasS1Mapname) {
      S1Mapname = other.S1Mapname;
    }
    if (other.HasGamemode) {
      Gamemode = other.Gamemode;
    }
    if (other.HasServerIpAddress) {
      ServerIpAddress = other.ServerIpAddress;
    }
    if (other.HasData) {
      Data = other.Data;
    }
    if (other.HasIsLocalonly) {
      IsLocalonly = other.IsLocalonly;
    }
    if (other.HasNoSteamServer) {
      NoSteamServer = other.NoSteamServer;
    }
    if (other.HasIsTransition) {
      IsTransition = other.IsTransition;
    }
    if (other.HasPreviouslevel) {
      Previouslevel = other.Previouslevel;
    }
    if (other.HasLandmarkname) {
      Landmarkname = other.Landmarkname;
    }
    // Aliases are appended, not replaced: merging a message holding 2 into one holding 3 leaves 5.
    quantizedFloatEncoderAliases_.Add(other.quantizedFloatEncoderAliases_);
    if (other.HasMaxCoord) {
      MaxCoord = other.MaxCoord;
    }
    // Unknown fields from both sides are combined rather than one replacing the other.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage calls back into InternalMergeFrom and adds to whatever this object already
    // holds; parse into a fresh instance, as Parser does, to start from nothing.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; tags arrive as decoded
    // varints, so two-byte tags show up as single values such as 128.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Tags not listed below, including a known field sent with an unexpected wire type, are
          // kept in _unknownFields instead of causing an error.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // A field repeated in the input overwrites its earlier value, so the last occurrence
          // read wins.
          IsMultiplayer = input.ReadBool();
          break;
        }
        case 16: {
          IsLoadsavegame = input.ReadBool();
          break;
        }
        case 24: {
          IsBackgroundMap = input.ReadBool();
          break;
        }
        case 32: {
          IsHeadless = input.ReadBool();
          break;
        }
        case 40: {
          MinClientLimit = input.ReadUInt32();
          break;
        }
        case 48: {
          MaxClientLimit = input.ReadUInt32();
          break;
        }
        case 56: {
          MaxClients = input.ReadUInt32();
          break;
        }
        case 69: {
          // Only the fixed32 form of field 8 is accepted here; a varint-encoded field 8 would
          // carry tag 64 and land in the unknown fields.
          TickInterval = input.ReadFixed32();
          break;
        }
        case 74: {
          Hostname = input.ReadString();
          break;
        }
        case 82: {
          Savegamename = input.ReadString();
          break;
        }
        case 90: {
          S1Mapname = input.ReadString();
          break;
        }
        case 98: {
          Gamemode = input.ReadString();
          break;
        }
        case 106: {
          ServerIpAddress = input.ReadString();
          break;
        }
        case 114: {
          // The bytes are kept exactly as read; nothing in this class interprets them.
          Data = input.ReadBytes();
          break;
        }
        case 120: {
          IsLocalonly = input.ReadBool();
          break;
        }
        case 128: {
          // Tag 128 is field 16 as a varint, sent on the wire as the two bytes 128, 1.
          IsTransition = input.ReadBool();
          break;
        }
        case 138: {
          Previouslevel = input.ReadString();
          break;
        }
        case 146: {
          Landmarkname = input.ReadString();
          break;
        }
        case 152: {
          NoSteamServer = input.ReadBool();
          break;
        }
        case 162: {
          // Each tag 162 brings one length-prefixed alias, parsed with
          // QuantizedFloatEncoderAlias_t.Parser and appended, so entries build up across
          // occurrences instead of replacing earlier ones.
          quantizedFloatEncoderAliases_.AddEntriesFrom(ref input, _repeated_quantizedFloatEncoderAliases_codec);
          break;
        }
        case 173: {
          // 173 is field 21 with the fixed32 wire type; ReadFloat turns those four bytes into a
          // float.
          MaxCoord = input.ReadFloat();
          break;
        }
      }
    }
  }
}
#endregion

#endregion Designer generated code
