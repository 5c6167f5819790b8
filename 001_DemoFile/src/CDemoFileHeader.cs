/*
 * Holds the header record of a demo file and moves it to and from the protobuf binary wire format.
 * Fifteen optional fields each track whether they are set: strings count as set when they are
 * non-null, and the int and bool fields each own one bit in _hasBits0. Parsing runs through
 * InternalMergeFrom and writing through InternalWriteTo, and CalculateSize must count exactly the
 * bytes the writer emits. Copy, merge, equality and hashing all read the same presence state. Tags
 * the reader does not recognize are kept and written back out, so they survive a read-then-write
 * round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Demo File Header
/// </summary>
public sealed class CDemoFileHeader : pb::IMessage<CDemoFileHeader>
    , pb::IBufferMessage
{
    /// <summary>
    /// One shared parser serves every caller. Its factory makes a fresh empty header for each
    /// parse, so parsed instances never share state.
    /// </summary>
    private static readonly pb::MessageParser<CDemoFileHeader> _parser = new pb::MessageParser<CDemoFileHeader>(() => new CDemoFileHeader());
    /// <summary>
    /// Holds fields read with tags this class does not list. It stays null until one appears, and
    /// its contents are written after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the non-string fields: 1 patch_version, 2 fullpackets_version, 4
    /// allow_clientside_entities, 8 allow_clientside_particles, 16 build_num, 32 server_start_tick.
    /// String fields mark presence by being non-null, so they take no bit.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Entry point for reading a header. Parser.ParseFrom creates a new instance through the
    /// factory above and fills it via InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<CDemoFileHeader> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor comes from the shared reflection data, not from this class.
      // Reflection-based tools, such as the JSON formatter behind ToString, read field names from
      // it.
      get { return global::DemoReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // This explicit interface form lets code that holds only an IMessage reach the same static
      // descriptor.
      get { return Descriptor; }
    }

    /// <summary>
    /// A new header has every field unset, with all bits clear and all strings null, so every
    /// getter returns its default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public CDemoFileHeader() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CDemoFileHeader(CDemoFileHeader other) : this() {
      // The bits are copied with the values so every Has property on the copy answers as it does
      // on the source. Copying the values alone would leave the int and bool fields reading as
      // defaults.
      _hasBits0 = other._hasBits0;
      // Strings are immutable, so copying the references gives the copy its own values.
      demoFileStamp_ = other.demoFileStamp_;
      patchVersion_ = other.patchVersion_;
      serverName_ = other.serverName_;
      clientName_ = other.clientName_;
      mapName_ = other.mapName_;
      gameDirectory_ = other.gameDirectory_;
      fullpacketsVersion_ = other.fullpacketsVersion_;
      allowClientsideEntities_ = other.allowClientsideEntities_;
      allowClientsideParticles_ = other.allowClientsideParticles_;
      addons_ = other.addons_;
      demoVersionName_ = other.demoVersionName_;
      demoVersionGuid_ = other.demoVersionGuid_;
      buildNum_ = other.buildNum_;
      game_ = other.game_;
      serverStartTick_ = other.serverStartTick_;
      // Unknown fields are cloned rather than shared, so merging more input into the copy leaves
      // the source's set as it was.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CDemoFileHeader Clone() {
      // Copies through the copy constructor, which carries the presence state across as well.
      return new CDemoFileHeader(this);
    }

    /// <summary>Field number for the "demo_file_stamp" field.</summary>
    public const int DemoFileStampFieldNumber = 1;
    /// <summary>
    /// This value is returned while demo_file_stamp is unset, so the getter never yields null.
    /// </summary>
    private static readonly string DemoFileStampDefaultValue = "";

    /// <summary>
    /// Null means unset. Any non-null value, even an empty one, counts as set and is written out.
    /// </summary>
    private string demoFileStamp_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string DemoFileStamp {
      get { return demoFileStamp_ ?? DemoFileStampDefaultValue; }
      set {
        // Null is refused with an exception, so the only way back to unset is ClearDemoFileStamp.
        demoFileStamp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "demo_file_stamp" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasDemoFileStamp {
      get { return demoFileStamp_ != null; }
    }
    /// <summary>Clears the value of the "demo_file_stamp" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearDemoFileStamp() {
      // With the field null again, HasDemoFileStamp is false, the getter returns the default, and
      // the field drops out of writing and hashing.
      demoFileStamp_ = null;
    }

    /// <summary>Field number for the "patch_version" field.</summary>
    public const int PatchVersionFieldNumber = 2;
    private static readonly int PatchVersionDefaultValue = 0;

    /// <summary>
    /// This value means something only while bit 1 of _hasBits0 is set. Clearing the field leaves
    /// the old number here, but the getter stops returning it.
    /// </summary>
    private int patchVersion_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int PatchVersion {
      // Example: after PatchVersion = 7 and then ClearPatchVersion(), bit 1 is off, so this
      // returns 0 even though patchVersion_ still holds 7.
      get { if ((_hasBits0 & 1) != 0) { return patchVersion_; } else { return PatchVersionDefaultValue; } }
      set {
        // Any assignment marks the field present, even 0, so an explicit zero is still written out
        // with tag 16.
        _hasBits0 |= 1;
        patchVersion_ = value;
      }
    }
    /// <summary>Gets whether the "patch_version" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasPatchVersion {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "patch_version" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearPatchVersion() {
      // Only the bit is cleared. The stale value stays in patchVersion_ and the getter hides it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "server_name" field.</summary>
    public const int ServerNameFieldNumber = 3;
    private static readonly string ServerNameDefaultValue = "";

    /// <summary>
    /// Uses the same scheme as demo_file_stamp: null means unset, and only Clear restores null.
    /// </summary>
    private string serverName_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string ServerName {
      get { return serverName_ ?? ServerNameDefaultValue; }
      set {
        serverName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "server_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasServerName {
      get { return serverName_ != null; }
    }
    /// <summary>Clears the value of the "server_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearServerName() {
      serverName_ = null;
    }

    /// <summary>Field number for the "client_name" field.</summary>
    public const int ClientNameFieldNumber = 4;
    private static readonly string ClientNameDefaultValue = "";

    private string clientName_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string ClientName {
      get { return clientName_ ?? ClientNameDefaultValue; }
      set {
        clientName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "client_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasClientName {
      get { return clientName_ != null; }
    }
    /// <summary>Clears the value of the "client_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearClientName() {
      clientName_ = null;
    }

    /// <summary>Field number for the "map_name" field.</summary>
    public const int MapNameFieldNumber = 5;
    private static readonly string MapNameDefaultValue = "";

    /// <summary>
    /// The setter rejects null here too, so an empty string is stored and written as a present
    /// field.
    /// </summary>
    private string mapName_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string MapName {
      get { return mapName_ ?? MapNameDefaultValue; }
      set {
        mapName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "map_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasMapName {
      get { return mapName_ != null; }
    }
    /// <summary>Clears the value of the "map_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearMapName() {
      mapName_ = null;
    }

    /// <summary>Field number for the "game_directory" field.</summary>
    public const int GameDirectoryFieldNumber = 6;
    private static readonly string GameDirectoryDefaultValue = "";

    private string gameDirectory_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string GameDirectory {
      get { return gameDirectory_ ?? GameDirectoryDefaultValue; }
      set {
        gameDirectory_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "game_directory" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasGameDirectory {
      get { return gameDirectory_ != null; }
    }
    /// <summary>Clears the value of the "game_directory" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearGameDirectory() {
      gameDirectory_ = null;
    }

    /// <summary>Field number for the "fullpackets_version" field.</summary>
    public const int FullpacketsVersionFieldNumber = 7;
    private static readonly int FullpacketsVersionDefaultValue = 0;

    /// <summary>
    /// Owns bit 2. Each int or bool field needs its own bit, because if two fields shared one,
    /// setting either would mark both present.
    /// </summary>
    private int fullpacketsVersion_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int FullpacketsVersion {
      get { if ((_hasBits0 & 2) != 0) { return fullpacketsVersion_; } else { return FullpacketsVersionDefaultValue; } }
      set {
        _hasBits0 |= 2;
        fullpacketsVersion_ = value;
      }
    }
    /// <summary>Gets whether the "fullpackets_version" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasFullpacketsVersion {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "fullpackets_version" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearFullpacketsVersion() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "allow_clientside_entities" field.</summary>
    public const int AllowClientsideEntitiesFieldNumber = 8;
    private static readonly bool AllowClientsideEntitiesDefaultValue = false;

    /// <summary>
    /// Owns bit 4. While the bit is clear the getter reports false, whatever this field holds.
    /// </summary>
    private bool allowClientsideEntities_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool AllowClientsideEntities {
      get { if ((_hasBits0 & 4) != 0) { return allowClientsideEntities_; } else { return AllowClientsideEntitiesDefaultValue; } }
      set {
        _hasBits0 |= 4;
        allowClientsideEntities_ = value;
      }
    }
    /// <summary>Gets whether the "allow_clientside_entities" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasAllowClientsideEntities {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "allow_clientside_entities" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearAllowClientsideEntities() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "allow_clientside_particles" field.</summary>
    public const int AllowClientsideParticlesFieldNumber = 9;
    private static readonly bool AllowClientsideParticlesDefaultValue = false;

    /// <summary>
    /// Owns bit 8 and follows the same pattern as allow_clientside_entities.
    /// </summary>
    private bool allowClientsideParticles_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool AllowClientsideParticles {
      get { if ((_hasBits0 & 8) != 0) { return allowClientsideParticles_; } else { return AllowClientsideParticlesDefaultValue; } }
      set {
        _hasBits0 |= 8;
        allowClientsideParticles_ = value;
      }
    }
    /// <summary>Gets whether the "allow_clientside_particles" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasAllowClientsideParticles {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "allow_clientside_particles" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearAllowClientsideParticles() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "addons" field.</summary>
    public const int AddonsFieldNumber = 10;
    private static readonly string AddonsDefaultValue = "";

    private string addons_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Addons {
      get { return addons_ ?? AddonsDefaultValue; }
      set {
        addons_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "addons" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasAddons {
      get { return addons_ != null; }
    }
    /// <summary>Clears the value of the "addons" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearAddons() {
      addons_ = null;
    }

    /// <summary>Field number for the "demo_version_name" field.</summary>
    public const int DemoVersionNameFieldNumber = 11;
    private static readonly string DemoVersionNameDefaultValue = "";

    private string demoVersionName_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string DemoVersionName {
      get { return demoVersionName_ ?? DemoVersionNameDefaultValue; }
      set {
        demoVersionName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "demo_version_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasDemoVersionName {
      get { return demoVersionName_ != null; }
    }
    /// <summary>Clears the value of the "demo_version_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearDemoVersionName() {
      demoVersionName_ = null;
    }

    /// <summary>Field number for the "demo_version_guid" field.</summary>
    public const int DemoVersionGuidFieldNumber = 12;
    private static readonly string DemoVersionGuidDefaultValue = "";

    /// <summary>
    /// Held as a plain string. The code checks nothing about its format.
    /// </summary>
    private string demoVersionGuid_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string DemoVersionGuid {
      get { return demoVersionGuid_ ?? DemoVersionGuidDefaultValue; }
      set {
        demoVersionGuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "demo_version_guid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasDemoVersionGuid {
      get { return demoVersionGuid_ != null; }
    }
    /// <summary>Clears the value of the "demo_version_guid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearDemoVersionGuid() {
      demoVersionGuid_ = null;
    }

    /// <summary>Field number for the "build_num" field.</summary>
    public const int BuildNumFieldNumber = 13;
    private static readonly int BuildNumDefaultValue = 0;

    /// <summary>
    /// Owns bit 16.
    /// </summary>
    private int buildNum_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int BuildNum {
      get { if ((_hasBits0 & 16) != 0) { return buildNum_; } else { return BuildNumDefaultValue; } }
      set {
        _hasBits0 |= 16;
        buildNum_ = value;
      }
    }
    /// <summary>Gets whether the "build_num" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasBuildNum {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "build_num" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearBuildNum() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "game" field.</summary>
    public const int GameFieldNumber = 14;
    private static readonly string GameDefaultValue = "";

    private string game_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Game {
      get { return game_ ?? GameDefaultValue; }
      set {
        game_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "game" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasGame {
      get { return game_ != null; }
    }
    /// <summary>Clears the value of the "game" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearGame() {
      game_ = null;
    }

    /// <summary>Field number for the "server_start_tick" field.</summary>
    public const int ServerStartTickFieldNumber = 15;
    private static readonly int ServerStartTickDefaultValue = 0;

    /// <summary>
    /// Owns bit 32, the highest bit in use, so bits above 32 in _hasBits0 are never set.
    /// </summary>
    private int serverStartTick_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int ServerStartTick {
      get { if ((_hasBits0 & 32) != 0) { return serverStartTick_; } else { return ServerStartTickDefaultValue; } }
      set {
        _hasBits0 |= 32;
        serverStartTick_ = value;
      }
    }
    /// <summary>Gets whether the "server_start_tick" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasServerStartTick {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "server_start_tick" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearServerStartTick() {
      _hasBits0 &= ~32;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      // The as cast turns an object of any other type into null, and the typed overload answers
      // null with false.
      return Equals(other as CDemoFileHeader);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(CDemoFileHeader other) {
      // A null argument is never equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference is equal without comparing any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through the getters, so an unset field and one set to its default
      // compare equal. For example, a header with PatchVersion unset equals one with PatchVersion
      // = 0.
      if (DemoFileStamp != other.DemoFileStamp) return false;
      if (PatchVersion != other.PatchVersion) return false;
      if (ServerName != other.ServerName) return false;
      if (ClientName != other.ClientName) return false;
      if (MapName != other.MapName) return false;
      if (GameDirectory != other.GameDirectory) return false;
      if (FullpacketsVersion != other.FullpacketsVersion) return false;
      if (AllowClientsideEntities != other.AllowClientsideEntities) return false;
      if (AllowClientsideParticles != other.AllowClientsideParticles) return false;
      if (Addons != other.Addons) return false;
      if (DemoVersionName != other.DemoVersionName) return false;
      if (DemoVersionGuid != other.DemoVersionGuid) return false;
      if (BuildNum != other.BuildNum) return false;
      if (Game != other.Game) return false;
      if (ServerStartTick != other.ServerStartTick) return false;
      // Static object.Equals treats two null unknown-field sets as equal. Otherwise it compares
      // them through the set's own Equals.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in the hash of each set field, so field order does not
      // change the result and unset fields add nothing.
      int hash = 1;
      if (HasDemoFileStamp) hash ^= DemoFileStamp.GetHashCode();
      if (HasPatchVersion) hash ^= PatchVersion.GetHashCode();
      if (HasServerName) hash ^= ServerName.GetHashCode();
      if (HasClientName) hash ^= ClientName.GetHashCode();
      if (HasMapName) hash ^= MapName.GetHashCode();
      if (HasGameDirectory) hash ^= GameDirectory.GetHashCode();
      if (HasFullpacketsVersion) hash ^= FullpacketsVersion.GetHashCode();
      if (HasAllowClientsideEntities) hash ^= AllowClientsideEntities.GetHashCode();
      if (HasAllowClientsideParticles) hash ^= AllowClientsideParticles.GetHashCode();
      if (HasAddons) hash ^= Addons.GetHashCode();
      if (HasDemoVersionName) hash ^= DemoVersionName.GetHashCode();
      if (HasDemoVersionGuid) hash ^= DemoVersionGuid.GetHashCode();
      if (HasBuildNum) hash ^= BuildNum.GetHashCode();
      if (HasGame) hash ^= Game.GetHashCode();
      if (HasServerStartTick) hash ^= ServerStartTick.GetHashCode();
      // The unknown-field set is mixed in only when at least one unknown field was read or merged.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      // Renders the set fields as JSON for debugging, through the library's diagnostic formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the buffer writer, which calls InternalWriteTo below with a write
      // context over the same output.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each set field is written as a one-byte tag followed by its value, in ascending field
      // number. The tag is the field number shifted left three bits OR the wire type, for example
      // field 1 as a string: 1<<3 | 2 = 10.
      if (HasDemoFileStamp) {
        output.WriteRawTag(10);
        output.WriteString(DemoFileStamp);
      }
      if (HasPatchVersion) {
        // Field 2 is written as a varint: 2<<3 | 0 = 16.
        output.WriteRawTag(16);
        output.WriteInt32(PatchVersion);
      }
      if (HasServerName) {
        output.WriteRawTag(26);
        output.WriteString(ServerName);
      }
      if (HasClientName) {
        output.WriteRawTag(34);
        output.WriteString(ClientName);
      }
      if (HasMapName) {
        output.WriteRawTag(42);
        output.WriteString(MapName);
      }
      if (HasGameDirectory) {
        output.WriteRawTag(50);
        output.WriteString(GameDirectory);
      }
      if (HasFullpacketsVersion) {
        output.WriteRawTag(56);
        output.WriteInt32(FullpacketsVersion);
      }
      if (HasAllowClientsideEntities) {
        // Field 8 is a bool written as a varint: 8<<3 | 0 = 64.
        output.WriteRawTag(64);
        output.WriteBool(AllowClientsideEntities);
      }
      if (HasAllowClientsideParticles) {
        output.WriteRawTag(72);
        output.WriteBool(AllowClientsideParticles);
      }
      if (HasAddons) {
        output.WriteRawTag(82);
        output.WriteString(Addons);
      }
      if (HasDemoVersionName) {
        output.WriteRawTag(90);
        output.WriteString(DemoVersionName);
      }
      if (HasDemoVersionGuid) {
        output.WriteRawTag(98);
        output.WriteString(DemoVersionGuid);
      }
      if (HasBuildNum) {
        output.WriteRawTag(104);
        output.WriteInt32(BuildNum);
      }
      if (HasGame) {
        output.WriteRawTag(114);
        output.WriteString(Game);
      }
      if (HasServerStartTick) {
        // Field 15 gives 15<<3 | 0 = 120. That is the largest tag here and still below 128, so it
        // fits in one byte.
        output.WriteRawTag(120);
        output.WriteInt32(ServerStartTick);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after all known fields, in the order they were kept.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      // This must count the same bytes InternalWriteTo emits, because the library sizes buffers
      // and length prefixes from it. Each guard below mirrors one in the writer.
      int size = 0;
      if (HasDemoFileStamp) {
        // The 1 is the tag byte, which is one byte for every field here because all field numbers
        // are at most 15. ComputeStringSize adds the length prefix and the UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DemoFileStamp);
      }
      if (HasPatchVersion) {
        // ComputeInt32Size counts the varint. A negative int32 is sign-extended and takes 10
        // bytes, so PatchVersion = -1 adds 11 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PatchVersion);
      }
      if (HasServerName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerName);
      }
      if (HasClientName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientName);
      }
      if (HasMapName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapName);
      }
      if (HasGameDirectory) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameDirectory);
      }
      if (HasFullpacketsVersion) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FullpacketsVersion);
      }
      if (HasAllowClientsideEntities) {
        // A bool takes one tag byte plus one value byte, whichever value it holds.
        size += 1 + 1;
      }
      if (HasAllowClientsideParticles) {
        size += 1 + 1;
      }
      if (HasAddons) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Addons);
      }
      if (HasDemoVersionName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DemoVersionName);
      }
      if (HasDemoVersionGuid) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DemoVersionGuid);
      }
      if (HasBuildNum) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuildNum);
      }
      if (HasGame) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Game);
      }
      if (HasServerStartTick) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerStartTick);
      }
      if (_unknownFields != null) {
        // Adds the exact bytes the unknown fields will write back out.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(CDemoFileHeader other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Only fields that are set on other are copied, and each one overwrites the value here.
      // Fields other lacks keep this header's values, and the setters turn on the matching
      // presence bits.
      if (other.HasDemoFileStamp) {
        DemoFileStamp = other.DemoFileStamp;
      }
      if (other.HasPatchVersion) {
        PatchVersion = other.PatchVersion;
      }
      if (other.HasServerName) {
        ServerName = other.ServerName;
      }
      if (other.HasClientName) {
        ClientName = other.ClientName;
      }
      if (other.HasMapName) {
        MapName = other.MapName;
      }
      if (other.HasGameDirectory) {
        GameDirectory = other.GameDirectory;
      }
      if (other.HasFullpacketsVersion) {
        FullpacketsVersion = other.FullpacketsVersion;
      }
      if (other.HasAllowClientsideEntities) {
        AllowClientsideEntities = other.AllowClientsideEntities;
      }
      if (other.HasAllowClientsideParticles) {
        AllowClientsideParticles = other.AllowClientsideParticles;
      }
      if (other.HasAddons) {
        Addons = other.Addons;
      }
      if (other.HasDemoVersionName) {
        DemoVersionName = other.DemoVersionName;
      }
      if (other.HasDemoVersionGuid) {
        DemoVersionGuid = other.DemoVersionGuid;
      }
      if (other.HasBuildNum) {
        BuildNum = other.BuildNum;
      }
      if (other.HasGame) {
        Game = other.Game;
      }
      if (other.HasServerStartTick) {
        ServerStartTick = other.ServerStartTick;
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      // Drives InternalMergeFrom through a parse context over the stream. Values read are merged
      // into this instance, which is not reset first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Each tag read selects one
      // field.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is kept as an unknown field. This includes a known field
            // number sent with another wire type: for example, field 2 sent length-delimited
            // arrives as tag 18 and lands here.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A field seen twice keeps the last value, because each read assigns through the
            // setter and overwrites the earlier one.
            DemoFileStamp = input.ReadString();
            break;
          }
          case 16: {
            // The value is read as a varint int32, and the assignment also sets presence bit 1.
            PatchVersion = input.ReadInt32();
            break;
          }
          case 26: {
            ServerName = input.ReadString();
            break;
          }
          case 34: {
            ClientName = input.ReadString();
            break;
          }
          case 42: {
            MapName = input.ReadString();
            break;
          }
          case 50: {
            GameDirectory = input.ReadString();
            break;
          }
          case 56: {
            FullpacketsVersion = input.ReadInt32();
            break;
          }
          case 64: {
            // Any nonzero varint reads as true, and the assignment sets presence bit 4.
            AllowClientsideEntities = input.ReadBool();
            break;
          }
          case 72: {
            AllowClientsideParticles = input.ReadBool();
            break;
          }
          case 82: {
            Addons = input.ReadString();
            break;
          }
          case 90: {
            DemoVersionName = input.ReadString();
            break;
          }
          case 98: {
            DemoVersionGuid = input.ReadString();
            break;
          }
          case 104: {
            BuildNum = input.ReadInt32();
            break;
          }
          case 114: {
            Game = input.ReadString();
            break;
          }
          case 120: {
            // This is the last known field. Reading it sets bit 32, after which the loop goes on
            // to the next tag.
            ServerStartTick = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

#endregion


#endregion Designer generated code
