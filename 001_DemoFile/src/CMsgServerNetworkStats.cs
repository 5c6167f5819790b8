/*
 * Holds one server network statistics message, with its nested Port and Player messages, and
 * converts them between object form and the protobuf binary wire format. Each optional scalar
 * keeps its value in a private field plus a presence bit in _hasBits0, and string fields use null
 * to mean absent. Getters, Equals, GetHashCode, CalculateSize, InternalWriteTo and MergeFrom all
 * check that presence. Reading goes through Parser or MergeFrom(CodedInputStream) into
 * InternalMergeFrom, which consumes tags until input ends; writing goes through WriteTo into
 * InternalWriteTo, whose output length CalculateSize must match exactly. Unrecognised tags are
 * kept in _unknownFields so they survive a read-then-write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
  #region Messages (NET_Messages)

  public sealed partial class CMsgServerNetworkStats : pb::IMessage<CMsgServerNetworkStats>
      , pb::IBufferMessage
      {
    /// <summary>
    /// One parser is shared by all callers. Its factory gives the parser a fresh empty message,
    /// which the parser then fills through the merge path, so every parsed message starts with all
    /// presence bits clear and both lists empty.
    /// </summary>
    private static readonly pb::MessageParser<CMsgServerNetworkStats> _parser = new pb::MessageParser<CMsgServerNetworkStats>(() => new CMsgServerNetworkStats());
    /// <summary>
    /// Collects tags this class does not recognise, gathered in the default branch of
    /// InternalMergeFrom. It stays null until such a tag arrives, so every use below either checks
    /// for null or goes through an UnknownFieldSet static helper that takes the possibly-null set.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask for the 23 optional scalar fields, one bit each in declaration order. Bit
    /// value 1 is dedicated, 2 cpu_usage, 4 memory_used_mb, and so on up to 4194304 (2 to the 22nd)
    /// for total_packets_out. A getter returns its backing field only while its bit is set. A
    /// further scalar field must take the next unused bit, and this int has only 32 bits.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Entry point for building a message from bytes or a stream; every call uses the single shared
    /// _parser above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMsgServerNetworkStats> Parser { get { return _parser; } }

    /// <summary>
    /// Finds this message's schema by its position in the message list of the NetmessagesReflection
    /// file descriptor. Port and Player look up their own descriptors as nested types of this one,
    /// so both depend on this lookup.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::NetmessagesReflection.Descriptor.MessageTypes[56]; }
    }

    /// <summary>
    /// Explicit interface form, so code holding only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// A new message has every presence bit clear and both repeated lists empty, so each getter
    /// returns its default until a setter or a parse runs.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgServerNetworkStats() {
      OnConstruction();
    }

    /// <summary>
    /// Partial hook with no body in this part of the class. Under C# rules, a call to a partial
    /// void method that has no implementation is removed, so the call in each constructor does
    /// nothing unless another part of the class supplies a body.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Copies the presence mask together with the backing fields, so a field unset in other stays
    /// unset here even though its stale backing value is copied too. Scalars are copied by value.
    /// The two repeated lists and the unknown-field set are copied through Clone, so this copy owns
    /// new list objects, and Add or Clear on it does not change the lists of other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgServerNetworkStats(CMsgServerNetworkStats other) : this() {
      _hasBits0 = other._hasBits0;
      dedicated_ = other.dedicated_;
      cpuUsage_ = other.cpuUsage_;
      memoryUsedMb_ = other.memoryUsedMb_;
      memoryFreeMb_ = other.memoryFreeMb_;
      uptime_ = other.uptime_;
      spawnCount_ = other.spawnCount_;
      numClients_ = other.numClients_;
      numBots_ = other.numBots_;
      numSpectators_ = other.numSpectators_;
      numTvRelays_ = other.numTvRelays_;
      fps_ = other.fps_;
      ports_ = other.ports_.Clone();
      avgPingMs_ = other.avgPingMs_;
      avgEngineLatencyOut_ = other.avgEngineLatencyOut_;
      avgPacketsOut_ = other.avgPacketsOut_;
      avgPacketsIn_ = other.avgPacketsIn_;
      avgLossOut_ = other.avgLossOut_;
      avgLossIn_ = other.avgLossIn_;
      avgDataOut_ = other.avgDataOut_;
      avgDataIn_ = other.avgDataIn_;
      totalDataIn_ = other.totalDataIn_;
      totalPacketsIn_ = other.totalPacketsIn_;
      totalDataOut_ = other.totalDataOut_;
      totalPacketsOut_ = other.totalPacketsOut_;
      players_ = other.players_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Delegates to the copy constructor, so the result has its own presence mask and its own Ports
    /// and Players lists.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgServerNetworkStats Clone() {
      return new CMsgServerNetworkStats(this);
    }

    /// <summary>Field number for the "dedicated" field.</summary>
    public const int DedicatedFieldNumber = 1;
    /// <summary>
    /// Returned by Dedicated whenever bit 1 is clear, so reading an absent field gives false and
    /// not whatever dedicated_ last held.
    /// </summary>
    private readonly static bool DedicatedDefaultValue = false;

    private bool dedicated_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Dedicated {
      // Reads through the presence bit. After ClearDedicated the getter returns the default even
      // if dedicated_ still holds true.
      get { if ((_hasBits0 & 1) != 0) { return dedicated_; } else { return DedicatedDefaultValue; } }
      set {
        // The setter sets the presence bit before storing the value. So assigning false still
        // makes HasDedicated true and makes InternalWriteTo emit the field with tag 8.
        _hasBits0 |= 1;
        dedicated_ = value;
      }
    }
    /// <summary>Gets whether the "dedicated" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasDedicated {
      // This is the only way to tell an explicit false from an absent field, because the getter
      // returns false in both cases.
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "dedicated" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearDedicated() {
      // Clears only this field's bit and keeps the stale value hidden. For example, a mask of 3
      // (dedicated and cpu_usage present) becomes 2, so cpu_usage stays present.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "cpu_usage" field.</summary>
    public const int CpuUsageFieldNumber = 2;
    private readonly static int CpuUsageDefaultValue = 0;

    private int cpuUsage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CpuUsage {
      // Bit 2 guards cpu_usage. On the wire the value is field 2 with tag 16, which is 2 shifted
      // left by 3 with wire type 0 (varint).
      get { if ((_hasBits0 & 2) != 0) { return cpuUsage_; } else { return CpuUsageDefaultValue; } }
      set {
        _hasBits0 |= 2;
        cpuUsage_ = value;
      }
    }
    /// <summary>Gets whether the "cpu_usage" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasCpuUsage {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "cpu_usage" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearCpuUsage() {
      // ANDing with the complement keeps every other bit; for example, a mask of 7 becomes 5,
      // leaving dedicated and memory_used_mb present.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "memory_used_mb" field.</summary>
    public const int MemoryUsedMbFieldNumber = 3;
    private readonly static int MemoryUsedMbDefaultValue = 0;

    private int memoryUsedMb_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MemoryUsedMb {
      // Bit 4 guards memory_used_mb, field 3, tag 24. A negative value is accepted but costs ten
      // bytes on the wire, because int32 varints are sign-extended to 64 bits.
      get { if ((_hasBits0 & 4) != 0) { return memoryUsedMb_; } else { return MemoryUsedMbDefaultValue; } }
      set {
        _hasBits0 |= 4;
        memoryUsedMb_ = value;
      }
    }
    /// <summary>Gets whether the "memory_used_mb" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMemoryUsedMb {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "memory_used_mb" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMemoryUsedMb() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "memory_free_mb" field.</summary>
    public const int MemoryFreeMbFieldNumber = 4;
    private readonly static int MemoryFreeMbDefaultValue = 0;

    private int memoryFreeMb_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MemoryFreeMb {
      // Bit 8 guards memory_free_mb, which is written as field 4 with varint tag 32.
      get { if ((_hasBits0 & 8) != 0) { return memoryFreeMb_; } else { return MemoryFreeMbDefaultValue; } }
      set {
        _hasBits0 |= 8;
        memoryFreeMb_ = value;
      }
    }
    /// <summary>Gets whether the "memory_free_mb" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMemoryFreeMb {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "memory_free_mb" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMemoryFreeMb() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "uptime" field.</summary>
    public const int UptimeFieldNumber = 5;
    private readonly static int UptimeDefaultValue = 0;

    private int uptime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Uptime {
      // Bit 16 guards uptime, which is written as field 5 with varint tag 40.
      get { if ((_hasBits0 & 16) != 0) { return uptime_; } else { return UptimeDefaultValue; } }
      set {
        _hasBits0 |= 16;
        uptime_ = value;
      }
    }
    /// <summary>Gets whether the "uptime" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasUptime {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "uptime" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearUptime() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "spawn_count" field.</summary>
    public const int SpawnCountFieldNumber = 6;
    private readonly static int SpawnCountDefaultValue = 0;

    private int spawnCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SpawnCount {
      // Bit 32 guards spawn_count, which is written as field 6 with varint tag 48.
      get { if ((_hasBits0 & 32) != 0) { return spawnCount_; } else { return SpawnCountDefaultValue; } }
      set {
        _hasBits0 |= 32;
        spawnCount_ = value;
      }
    }
    /// <summary>Gets whether the "spawn_count" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasSpawnCount {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "spawn_count" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSpawnCount() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "num_clients" field.</summary>
    public const int NumClientsFieldNumber = 8;
    private readonly static int NumClientsDefaultValue = 0;

    private int numClients_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NumClients {
      // Bit 64 guards num_clients, field 8, and its tag is also 64 (8 shifted left by 3). The two
      // numbers match only by chance: one is the seventh mask bit and the other is the encoded
      // tag.
      get { if ((_hasBits0 & 64) != 0) { return numClients_; } else { return NumClientsDefaultValue; } }
      set {
        _hasBits0 |= 64;
        numClients_ = value;
      }
    }
    /// <summary>Gets whether the "num_clients" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasNumClients {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "num_clients" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearNumClients() {
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "num_bots" field.</summary>
    public const int NumBotsFieldNumber = 9;
    private readonly static int NumBotsDefaultValue = 0;

    private int numBots_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NumBots {
      // Bit 128 guards num_bots, which is written as field 9 with varint tag 72.
      get { if ((_hasBits0 & 128) != 0) { return numBots_; } else { return NumBotsDefaultValue; } }
      set {
        _hasBits0 |= 128;
        numBots_ = value;
      }
    }
    /// <summary>Gets whether the "num_bots" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasNumBots {
      get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "num_bots" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearNumBots() {
      _hasBits0 &= ~128;
    }

    /// <summary>Field number for the "num_spectators" field.</summary>
    public const int NumSpectatorsFieldNumber = 10;
    private readonly static int NumSpectatorsDefaultValue = 0;

    private int numSpectators_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NumSpectators {
      // Bit 256 guards num_spectators, which is written as field 10 with varint tag 80.
      get { if ((_hasBits0 & 256) != 0) { return numSpectators_; } else { return NumSpectatorsDefaultValue; } }
      set {
        _hasBits0 |= 256;
        numSpectators_ = value;
      }
    }
    /// <summary>Gets whether the "num_spectators" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasNumSpectators {
      get { return (_hasBits0 & 256) != 0; }
    }
    /// <summary>Clears the value of the "num_spectators" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearNumSpectators() {
      _hasBits0 &= ~256;
    }

    /// <summary>Field number for the "num_tv_relays" field.</summary>
    public const int NumTvRelaysFieldNumber = 11;
    private readonly static int NumTvRelaysDefaultValue = 0;

    private int numTvRelays_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NumTvRelays {
      // Bit 512 guards num_tv_relays, which is written as field 11 with varint tag 88.
      get { if ((_hasBits0 & 512) != 0) { return numTvRelays_; } else { return NumTvRelaysDefaultValue; } }
      set {
        _hasBits0 |= 512;
        numTvRelays_ = value;
      }
    }
    /// <summary>Gets whether the "num_tv_relays" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasNumTvRelays {
      get { return (_hasBits0 & 512) != 0; }
    }
    /// <summary>Clears the value of the "num_tv_relays" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearNumTvRelays() {
      _hasBits0 &= ~512;
    }

    /// <summary>Field number for the "fps" field.</summary>
    public const int FpsFieldNumber = 12;
    private readonly static float FpsDefaultValue = 0F;

    private float fps_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Fps {
      // Bit 1024 guards fps. It is field 12 with wire type 5, giving tag 101 (96 plus 5), so the
      // value always takes four fixed bytes.
      get { if ((_hasBits0 & 1024) != 0) { return fps_; } else { return FpsDefaultValue; } }
      set {
        _hasBits0 |= 1024;
        fps_ = value;
      }
    }
    /// <summary>Gets whether the "fps" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasFps {
      get { return (_hasBits0 & 1024) != 0; }
    }
    /// <summary>Clears the value of the "fps" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearFps() {
      _hasBits0 &= ~1024;
    }

    /// <summary>Field number for the "ports" field.</summary>
    public const int PortsFieldNumber = 17;
    /// <summary>
    /// Encodes each Port as a length-delimited submessage under tag 138, which is field 17 shifted
    /// left by 3 plus wire type 2. The same codec is used for reading, writing and sizing, which
    /// keeps the three in agreement.
    /// </summary>
    private static readonly pb::FieldCodec<global::CMsgServerNetworkStats.Types.Port> _repeated_ports_codec
        = pb::FieldCodec.ForMessage(138, global::CMsgServerNetworkStats.Types.Port.Parser);
    /// <summary>
    /// Readonly and initialised here, so it is never null and has no presence bit; an empty list
    /// simply writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::CMsgServerNetworkStats.Types.Port> ports_ = new pbc::RepeatedField<global::CMsgServerNetworkStats.Types.Port>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::CMsgServerNetworkStats.Types.Port> Ports {
      // Returns the live list, not a copy, so edits made through it appear in the next
      // serialisation. There is no setter, so replacing the contents means Clear followed by Add.
      get { return ports_; }
    }

    /// <summary>Field number for the "avg_ping_ms" field.</summary>
    public const int AvgPingMsFieldNumber = 18;
    private readonly static float AvgPingMsDefaultValue = 0F;

    private float avgPingMs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AvgPingMs {
      // Bit 2048 guards avg_ping_ms, field 18. Its tag 149 is above 127, so on the wire it takes
      // two varint bytes, 149 then 1.
      get { if ((_hasBits0 & 2048) != 0) { return avgPingMs_; } else { return AvgPingMsDefaultValue; } }
      set {
        _hasBits0 |= 2048;
        avgPingMs_ = value;
      }
    }
    /// <summary>Gets whether the "avg_ping_ms" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasAvgPingMs {
      get { return (_hasBits0 & 2048) != 0; }
    }
    /// <summary>Clears the value of the "avg_ping_ms" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAvgPingMs() {
      _hasBits0 &= ~2048;
    }

    /// <summary>Field number for the "avg_engine_latency_out" field.</summary>
    public const int AvgEngineLatencyOutFieldNumber = 19;
    private readonly static float AvgEngineLatencyOutDefaultValue = 0F;

    private float avgEngineLatencyOut_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AvgEngineLatencyOut {
      // Bit 4096 guards avg_engine_latency_out, field 19, tag 157 (152 plus wire type 5), written
      // as two tag bytes and four float bytes.
      get { if ((_hasBits0 & 4096) != 0) { return avgEngineLatencyOut_; } else { return AvgEngineLatencyOutDefaultValue; } }
      set {
        _hasBits0 |= 4096;
        avgEngineLatencyOut_ = value;
      }
    }
    /// <summary>Gets whether the "avg_engine_latency_out" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasAvgEngineLatencyOut {
      get { return (_hasBits0 & 4096) != 0; }
    }
    /// <summary>Clears the value of the "avg_engine_latency_out" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAvgEngineLatencyOut() {
      _hasBits0 &= ~4096;
    }

    /// <summary>Field number for the "avg_packets_out" field.</summary>
    public const int AvgPacketsOutFieldNumber = 20;
    private readonly static float AvgPacketsOutDefaultValue = 0F;

    private float avgPacketsOut_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AvgPacketsOut {
      // Bit 8192 guards avg_packets_out, field 20, tag 165, written with a two-byte tag and a
      // four-byte float.
      get { if ((_hasBits0 & 8192) != 0) { return avgPacketsOut_; } else { return AvgPacketsOutDefaultValue; } }
      set {
        _hasBits0 |= 8192;
        avgPacketsOut_ = value;
      }
    }
    /// <summary>Gets whether the "avg_packets_out" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasAvgPacketsOut {
      get { return (_hasBits0 & 8192) != 0; }
    }
    /// <summary>Clears the value of the "avg_packets_out" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAvgPacketsOut() {
      _hasBits0 &= ~8192;
    }

    /// <summary>Field number for the "avg_packets_in" field.</summary>
    public const int AvgPacketsInFieldNumber = 21;
    private readonly static float AvgPacketsInDefaultValue = 0F;

    private float avgPacketsIn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AvgPacketsIn {
      // Bit 16384 guards avg_packets_in, field 21, tag 173, written with a two-byte tag and a
      // four-byte float.
      get { if ((_hasBits0 & 16384) != 0) { return avgPacketsIn_; } else { return AvgPacketsInDefaultValue; } }
      set {
        _hasBits0 |= 16384;
        avgPacketsIn_ = value;
      }
    }
    /// <summary>Gets whether the "avg_packets_in" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasAvgPacketsIn {
      get { return (_hasBits0 & 16384) != 0; }
    }
    /// <summary>Clears the value of the "avg_packets_in" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAvgPacketsIn() {
      _hasBits0 &= ~16384;
    }

    /// <summary>Field number for the "avg_loss_out" field.</summary>
    public const int AvgLossOutFieldNumber = 22;
    private readonly static float AvgLossOutDefaultValue = 0F;

    private float avgLossOut_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AvgLossOut {
      // Bit 32768 guards avg_loss_out, field 22, tag 181, written with a two-byte tag and a
      // four-byte float.
      get { if ((_hasBits0 & 32768) != 0) { return avgLossOut_; } else { return AvgLossOutDefaultValue; } }
      set {
        _hasBits0 |= 32768;
        avgLossOut_ = value;
      }
    }
    /// <summary>Gets whether the "avg_loss_out" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasAvgLossOut {
      get { return (_hasBits0 & 32768) != 0; }
    }
    /// <summary>Clears the value of the "avg_loss_out" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAvgLossOut() {
      _hasBits0 &= ~32768;
    }

    /// <summary>Field number for the "avg_loss_in" field.</summary>
    public const int AvgLossInFieldNumber = 23;
    private readonly static float AvgLossInDefaultValue = 0F;

    private float avgLossIn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AvgLossIn {
      // Bit 65536 guards avg_loss_in, field 23, tag 189, written with a two-byte tag and a
      // four-byte float.
      get { if ((_hasBits0 & 65536) != 0) { return avgLossIn_; } else { return AvgLossInDefaultValue; } }
      set {
        _hasBits0 |= 65536;
        avgLossIn_ = value;
      }
    }
    /// <summary>Gets whether the "avg_loss_in" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasAvgLossIn {
      get { return (_hasBits0 & 65536) != 0; }
    }
    /// <summary>Clears the value of the "avg_loss_in" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAvgLossIn() {
      _hasBits0 &= ~65536;
    }

    /// <summary>Field number for the "avg_data_out" field.</summary>
    public const int AvgDataOutFieldNumber = 24;
    private readonly static float AvgDataOutDefaultValue = 0F;

    private float avgDataOut_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AvgDataOut {
      // Bit 131072 guards avg_data_out, field 24, tag 197, written with a two-byte tag and a
      // four-byte float.
      get { if ((_hasBits0 & 131072) != 0) { return avgDataOut_; } else { return AvgDataOutDefaultValue; } }
      set {
        _hasBits0 |= 131072;
        avgDataOut_ = value;
      }
    }
    /// <summary>Gets whether the "avg_data_out" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasAvgDataOut {
      get { return (_hasBits0 & 131072) != 0; }
    }
    /// <summary>Clears the value of the "avg_data_out" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAvgDataOut() {
      _hasBits0 &= ~131072;
    }

    /// <summary>Field number for the "avg_data_in" field.</summary>
    public const int AvgDataInFieldNumber = 25;
    private readonly static float AvgDataInDefaultValue = 0F;

    private float avgDataIn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AvgDataIn {
      // Bit 262144 guards avg_data_in, field 25, tag 205, written with a two-byte tag and a
      // four-byte float.
      get { if ((_hasBits0 & 262144) != 0) { return avgDataIn_; } else { return AvgDataInDefaultValue; } }
      set {
        _hasBits0 |= 262144;
        avgDataIn_ = value;
      }
    }
    /// <summary>Gets whether the "avg_data_in" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasAvgDataIn {
      get { return (_hasBits0 & 262144) != 0; }
    }
    /// <summary>Clears the value of the "avg_data_in" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAvgDataIn() {
      _hasBits0 &= ~262144;
    }

    /// <summary>Field number for the "total_data_in" field.</summary>
    public const int TotalDataInFieldNumber = 26;
    private readonly static ulong TotalDataInDefaultValue = 0UL;

    private ulong totalDataIn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong TotalDataIn {
      // Bit 524288 guards total_data_in, field 26, varint tag 208. The unsigned 64-bit value takes
      // one to ten bytes depending on its size.
      get { if ((_hasBits0 & 524288) != 0) { return totalDataIn_; } else { return TotalDataInDefaultValue; } }
      set {
        _hasBits0 |= 524288;
        totalDataIn_ = value;
      }
    }
    /// <summary>Gets whether the "total_data_in" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTotalDataIn {
      get { return (_hasBits0 & 524288) != 0; }
    }
    /// <summary>Clears the value of the "total_data_in" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTotalDataIn() {
      _hasBits0 &= ~524288;
    }

    /// <summary>Field number for the "total_packets_in" field.</summary>
    public const int TotalPacketsInFieldNumber = 27;
    private readonly static ulong TotalPacketsInDefaultValue = 0UL;

    private ulong totalPacketsIn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong TotalPacketsIn {
      // Bit 1048576 guards total_packets_in, field 27, varint tag 216.
      get { if ((_hasBits0 & 1048576) != 0) { return totalPacketsIn_; } else { return TotalPacketsInDefaultValue; } }
      set {
        _hasBits0 |= 1048576;
        totalPacketsIn_ = value;
      }
    }
    /// <summary>Gets whether the "total_packets_in" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTotalPacketsIn {
      get { return (_hasBits0 & 1048576) != 0; }
    }
    /// <summary>Clears the value of the "total_packets_in" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTotalPacketsIn() {
      _hasBits0 &= ~1048576;
    }

    /// <summary>Field number for the "total_data_out" field.</summary>
    public const int TotalDataOutFieldNumber = 28;
    private readonly static ulong TotalDataOutDefaultValue = 0UL;

    private ulong totalDataOut_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong TotalDataOut {
      // Bit 2097152 guards total_data_out, field 28, varint tag 224.
      get { if ((_hasBits0 & 2097152) != 0) { return totalDataOut_; } else { return TotalDataOutDefaultValue; } }
      set {
        _hasBits0 |= 2097152;
        totalDataOut_ = value;
      }
    }
    /// <summary>Gets whether the "total_data_out" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTotalDataOut {
      get { return (_hasBits0 & 2097152) != 0; }
    }
    /// <summary>Clears the value of the "total_data_out" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTotalDataOut() {
      _hasBits0 &= ~2097152;
    }

    /// <summary>Field number for the "total_packets_out" field.</summary>
    public const int TotalPacketsOutFieldNumber = 29;
    private readonly static ulong TotalPacketsOutDefaultValue = 0UL;

    private ulong totalPacketsOut_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong TotalPacketsOut {
      // Bit 4194304 guards total_packets_out, field 29, varint tag 232. It is the highest mask bit
      // in use.
      get { if ((_hasBits0 & 4194304) != 0) { return totalPacketsOut_; } else { return TotalPacketsOutDefaultValue; } }
      set {
        _hasBits0 |= 4194304;
        totalPacketsOut_ = value;
      }
    }
    /// <summary>Gets whether the "total_packets_out" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTotalPacketsOut {
      get { return (_hasBits0 & 4194304) != 0; }
    }
    /// <summary>Clears the value of the "total_packets_out" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTotalPacketsOut() {
      _hasBits0 &= ~4194304;
    }

    /// <summary>Field number for the "players" field.</summary>
    public const int PlayersFieldNumber = 30;
    /// <summary>
    /// Encodes each Player as a length-delimited submessage under tag 242, which is field 30
    /// shifted left by 3 plus wire type 2. It is shared by parsing, writing and sizing.
    /// </summary>
    private static readonly pb::FieldCodec<global::CMsgServerNetworkStats.Types.Player> _repeated_players_codec
        = pb::FieldCodec.ForMessage(242, global::CMsgServerNetworkStats.Types.Player.Parser);
    /// <summary>
    /// Like ports_, this list is never null and has no presence bit; players are kept in the order
    /// they were added or read.
    /// </summary>
    private readonly pbc::RepeatedField<global::CMsgServerNetworkStats.Types.Player> players_ = new pbc::RepeatedField<global::CMsgServerNetworkStats.Types.Player>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::CMsgServerNetworkStats.Types.Player> Players {
      get { return players_; }
    }

    /// <summary>
    /// Any argument that is not a CMsgServerNetworkStats, including null, becomes null through the
    /// as cast and so compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CMsgServerNetworkStats);
    }

    /// <summary>
    /// Compares through the public getters, so presence itself is not compared: an unset field
    /// equals one set explicitly to its default. Float fields are compared by bit pattern, so NaN
    /// matches an identical NaN, while 0 and -0 differ. Both lists must match element by element in
    /// the same order, and the unknown fields must match too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMsgServerNetworkStats other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing an instance with itself returns at once, without walking the fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Dedicated != other.Dedicated) return false;
      if (CpuUsage != other.CpuUsage) return false;
      if (MemoryUsedMb != other.MemoryUsedMb) return false;
      if (MemoryFreeMb != other.MemoryFreeMb) return false;
      if (Uptime != other.Uptime) return false;
      if (SpawnCount != other.SpawnCount) return false;
      if (NumClients != other.NumClients) return false;
      if (NumBots != other.NumBots) return false;
      if (NumSpectators != other.NumSpectators) return false;
      if (NumTvRelays != other.NumTvRelays) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Fps, other.Fps)) return false;
      // RepeatedField equality depends on order, so the same ports listed in a different order
      // make the messages unequal.
      if(!ports_.Equals(other.ports_)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AvgPingMs, other.AvgPingMs)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AvgEngineLatencyOut, other.AvgEngineLatencyOut)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AvgPacketsOut, other.AvgPacketsOut)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AvgPacketsIn, other.AvgPacketsIn)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AvgLossOut, other.AvgLossOut)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AvgLossIn, other.AvgLossIn)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AvgDataOut, other.AvgDataOut)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AvgDataIn, other.AvgDataIn)) return false;
      if (TotalDataIn != other.TotalDataIn) return false;
      if (TotalPacketsIn != other.TotalPacketsIn) return false;
      if (TotalDataOut != other.TotalDataOut) return false;
      if (TotalPacketsOut != other.TotalPacketsOut) return false;
      if(!players_.Equals(other.players_)) return false;
      // The static object.Equals treats two null sets as equal and a null set and a non-null set
      // as unequal. So any stray unknown tag on one side alone breaks equality.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each present scalar, both lists and any unknown fields;
    /// absent scalars add nothing. The result changes whenever a field changes, so a message must
    /// not be mutated while it is a key in a dictionary or set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HasDedicated) hash ^= Dedicated.GetHashCode();
      if (HasCpuUsage) hash ^= CpuUsage.GetHashCode();
      if (HasMemoryUsedMb) hash ^= MemoryUsedMb.GetHashCode();
      if (HasMemoryFreeMb) hash ^= MemoryFreeMb.GetHashCode();
      if (HasUptime) hash ^= Uptime.GetHashCode();
      if (HasSpawnCount) hash ^= SpawnCount.GetHashCode();
      if (HasNumClients) hash ^= NumClients.GetHashCode();
      if (HasNumBots) hash ^= NumBots.GetHashCode();
      if (HasNumSpectators) hash ^= NumSpectators.GetHashCode();
      if (HasNumTvRelays) hash ^= NumTvRelays.GetHashCode();
      if (HasFps) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Fps);
      hash ^= ports_.GetHashCode();
      if (HasAvgPingMs) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AvgPingMs);
      if (HasAvgEngineLatencyOut) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AvgEngineLatencyOut);
      if (HasAvgPacketsOut) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AvgPacketsOut);
      if (HasAvgPacketsIn) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AvgPacketsIn);
      if (HasAvgLossOut) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AvgLossOut);
      if (HasAvgLossIn) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AvgLossIn);
      if (HasAvgDataOut) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AvgDataOut);
      if (HasAvgDataIn) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AvgDataIn);
      if (HasTotalDataIn) hash ^= TotalDataIn.GetHashCode();
      if (HasTotalPacketsIn) hash ^= TotalPacketsIn.GetHashCode();
      if (HasTotalDataOut) hash ^= TotalDataOut.GetHashCode();
      if (HasTotalPacketsOut) hash ^= TotalPacketsOut.GetHashCode();
      hash ^= players_.GetHashCode();
      // The unknown-field set is still null when the input carried no unrecognised tags, so it is
      // hashed only when present.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the message through JsonFormatter's diagnostic form. It is meant for logs and
    /// debugging, not as a wire format.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Hands the stream to WriteRawMessage, which drives InternalWriteTo below through the
    /// IBufferMessage interface.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes present fields in ascending field-number order, each as a pre-encoded tag followed by
    /// its value, and then appends any unknown fields unchanged. Absent scalars and empty lists
    /// write nothing, so a fresh message serialises to zero bytes. Ports are written between fps
    /// and avg_ping_ms because field 17 falls between 12 and 18.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasDedicated) {
        // Tag 8 is field 1 with wire type 0; the bool follows as a single varint byte, 0 or 1.
        output.WriteRawTag(8);
        output.WriteBool(Dedicated);
      }
      if (HasCpuUsage) {
        output.WriteRawTag(16);
        output.WriteInt32(CpuUsage);
      }
      if (HasMemoryUsedMb) {
        output.WriteRawTag(24);
        output.WriteInt32(MemoryUsedMb);
      }
      if (HasMemoryFreeMb) {
        output.WriteRawTag(32);
        output.WriteInt32(MemoryFreeMb);
      }
      if (HasUptime) {
        output.WriteRawTag(40);
        output.WriteInt32(Uptime);
      }
      if (HasSpawnCount) {
        output.WriteRawTag(48);
        output.WriteInt32(SpawnCount);
      }
      if (HasNumClients) {
        // Field numbers jump from 6 to 8 here, so num_clients gets tag 64 rather than 56.
        output.WriteRawTag(64);
        output.WriteInt32(NumClients);
      }
      if (HasNumBots) {
        output.WriteRawTag(72);
        output.WriteInt32(NumBots);
      }
      if (HasNumSpectators) {
        output.WriteRawTag(80);
        output.WriteInt32(NumSpectators);
      }
      if (HasNumTvRelays) {
        output.WriteRawTag(88);
        output.WriteInt32(NumTvRelays);
      }
      if (HasFps) {
        // Tag 101 is field 12 with wire type 5, so WriteFloat emits exactly four little-endian
        // bytes, whatever the value.
        output.WriteRawTag(101);
        output.WriteFloat(Fps);
      }
      // Emits one length-prefixed record with tag 138 for each Port, in list order; an empty list
      // emits nothing.
      ports_.WriteTo(ref output, _repeated_ports_codec);
      if (HasAvgPingMs) {
        // Field numbers above 15 need a two-byte tag. 18 shifted left by 3, plus 5, is 149, which
        // in varint form is 0x95 then 0x01 and is written here as 149, 1.
        output.WriteRawTag(149, 1);
        output.WriteFloat(AvgPingMs);
      }
      if (HasAvgEngineLatencyOut) {
        output.WriteRawTag(157, 1);
        output.WriteFloat(AvgEngineLatencyOut);
      }
      if (HasAvgPacketsOut) {
        output.WriteRawTag(165, 1);
        output.WriteFloat(AvgPacketsOut);
      }
      if (HasAvgPacketsIn) {
        output.WriteRawTag(173, 1);
        output.WriteFloat(AvgPacketsIn);
      }
      if (HasAvgLossOut) {
        output.WriteRawTag(181, 1);
        output.WriteFloat(AvgLossOut);
      }
      if (HasAvgLossIn) {
        output.WriteRawTag(189, 1);
        output.WriteFloat(AvgLossIn);
      }
      if (HasAvgDataOut) {
        output.WriteRawTag(197, 1);
        output.WriteFloat(AvgDataOut);
      }
      if (HasAvgDataIn) {
        output.WriteRawTag(205, 1);
        output.WriteFloat(AvgDataIn);
      }
      if (HasTotalDataIn) {
        // Tag 208, 1 is field 26 with wire type 0. The value is written as an unsigned varint, so
        // 300 takes two bytes and the largest ulong takes ten.
        output.WriteRawTag(208, 1);
        output.WriteUInt64(TotalDataIn);
      }
      if (HasTotalPacketsIn) {
        output.WriteRawTag(216, 1);
        output.WriteUInt64(TotalPacketsIn);
      }
      if (HasTotalDataOut) {
        output.WriteRawTag(224, 1);
        output.WriteUInt64(TotalDataOut);
      }
      if (HasTotalPacketsOut) {
        output.WriteRawTag(232, 1);
        output.WriteUInt64(TotalPacketsOut);
      }
      // Emits one length-prefixed record with tag 242 for each Player, after every scalar field.
      players_.WriteTo(ref output, _repeated_players_codec);
      // Unknown fields come last, as raw tag and value bytes in the order they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must return exactly the number of bytes InternalWriteTo emits, because the library uses it
    /// to size buffers and length prefixes. Any change to one method needs the same change in the
    /// other. Each present field adds its tag length (one byte for fields up to 15, two bytes for
    /// fields 16 to 29 here) plus its value length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasDedicated) {
        // One tag byte plus one value byte, because a bool always encodes as a single-byte varint.
        size += 1 + 1;
      }
      if (HasCpuUsage) {
        // ComputeInt32Size gives the varint length: 100 takes 1 byte, 300 takes 2, and any
        // negative number takes 10. So a CpuUsage of 300 adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CpuUsage);
      }
      if (HasMemoryUsedMb) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MemoryUsedMb);
      }
      if (HasMemoryFreeMb) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MemoryFreeMb);
      }
      if (HasUptime) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Uptime);
      }
      if (HasSpawnCount) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpawnCount);
      }
      if (HasNumClients) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumClients);
      }
      if (HasNumBots) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumBots);
      }
      if (HasNumSpectators) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumSpectators);
      }
      if (HasNumTvRelays) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumTvRelays);
      }
      if (HasFps) {
        // A float is fixed32, so fps always adds 5: one tag byte and four value bytes.
        size += 1 + 4;
      }
      // The codec counts each element's two-byte tag, its length prefix and its body. A Port whose
      // own size is 6 therefore adds 2 + 1 + 6 = 9.
      size += ports_.CalculateSize(_repeated_ports_codec);
      if (HasAvgPingMs) {
        // Two tag bytes (149, 1) plus four float bytes; each float field numbered 18 to 25 adds 6.
        size += 2 + 4;
      }
      if (HasAvgEngineLatencyOut) {
        size += 2 + 4;
      }
      if (HasAvgPacketsOut) {
        size += 2 + 4;
      }
      if (HasAvgPacketsIn) {
        size += 2 + 4;
      }
      if (HasAvgLossOut) {
        size += 2 + 4;
      }
      if (HasAvgLossIn) {
        size += 2 + 4;
      }
      if (HasAvgDataOut) {
        size += 2 + 4;
      }
      if (HasAvgDataIn) {
        size += 2 + 4;
      }
      if (HasTotalDataIn) {
        // Two tag bytes plus the unsigned varint length, so a TotalDataIn of 1000 adds 2 + 2 = 4.
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(TotalDataIn);
      }
      if (HasTotalPacketsIn) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(TotalPacketsIn);
      }
      if (HasTotalDataOut) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(TotalDataOut);
      }
      if (HasTotalPacketsOut) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(TotalPacketsOut);
      }
      // Players are counted the same way as ports: a two-byte tag (242, 1), a length prefix and
      // each Player's CalculateSize.
      size += players_.CalculateSize(_repeated_players_codec);
      if (_unknownFields != null) {
        // Unknown fields count their stored bytes, so a message that was parsed and then written
        // keeps its original size for those tags.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this message. Each scalar present in other overwrites the value here and
    /// sets its bit, while scalars absent in other leave this message untouched. Ports and Players
    /// are appended, not replaced, so merging the same message twice doubles both lists. A null
    /// other changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMsgServerNetworkStats other) {
      if (other == null) {
        return;
      }
      if (other.HasDedicated) {
        Dedicated = other.Dedicated;
      }
      if (other.HasCpuUsage) {
        CpuUsage = other.CpuUsage;
      }
      if (other.HasMemoryUsedMb) {
        MemoryUsedMb = other.MemoryUsedMb;
      }
      if (other.HasMemoryFreeMb) {
        MemoryFreeMb = other.MemoryFreeMb;
      }
      if (other.HasUptime) {
        Uptime = other.Uptime;
      }
      if (other.HasSpawnCount) {
        SpawnCount = other.SpawnCount;
      }
      if (other.HasNumClients) {
        NumClients = other.NumClients;
      }
      if (other.HasNumBots) {
        NumBots = other.NumBots;
      }
      if (other.HasNumSpectators) {
        NumSpectators = other.NumSpectators;
      }
      if (other.HasNumTvRelays) {
        NumTvRelays = other.NumTvRelays;
      }
      if (other.HasFps) {
        Fps = other.Fps;
      }
      // Appends the ports of other after the existing ones. To replace the list instead, call
      // Ports.Clear first.
      ports_.Add(other.ports_);
      if (other.HasAvgPingMs) {
        AvgPingMs = other.AvgPingMs;
      }
      if (other.HasAvgEngineLatencyOut) {
        AvgEngineLatencyOut = other.AvgEngineLatencyOut;
      }
      if (other.HasAvgPacketsOut) {
        AvgPacketsOut = other.AvgPacketsOut;
      }
      if (other.HasAvgPacketsIn) {
        AvgPacketsIn = other.AvgPacketsIn;
      }
      if (other.HasAvgLossOut) {
        AvgLossOut = other.AvgLossOut;
      }
      if (other.HasAvgLossIn) {
        AvgLossIn = other.AvgLossIn;
      }
      if (other.HasAvgDataOut) {
        AvgDataOut = other.AvgDataOut;
      }
      if (other.HasAvgDataIn) {
        AvgDataIn = other.AvgDataIn;
      }
      if (other.HasTotalDataIn) {
        TotalDataIn = other.TotalDataIn;
      }
      if (other.HasTotalPacketsIn) {
        TotalPacketsIn = other.TotalPacketsIn;
      }
      if (other.HasTotalDataOut) {
        TotalDataOut = other.TotalDataOut;
      }
      if (other.HasTotalPacketsOut) {
        TotalPacketsOut = other.TotalPacketsOut;
      }
      players_.Add(other.players_);
      // The static helper returns the combined set, which can be a new object when this side was
      // null, so the result must be stored back.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Merges instead of replacing: fields already set stay as they are unless the input carries
    /// them again. ReadRawMessage routes the stream into InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tag after tag until ReadTag returns 0 at the end of input, then switches on the full
    /// tag value, which packs field number and wire type together. A known field number that
    /// arrives with another wire type falls to the default branch and is kept as unknown. When a
    /// field appears twice, the later value wins, because each case simply calls the setter.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unrecognised tags are stored in _unknownFields rather than dropped, so a parse
          // followed by a write keeps them.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Going through the setter both stores the value and sets presence bit 1, which is
            // what makes the field appear again on write.
            Dedicated = input.ReadBool();
            break;
          }
          case 16: {
            CpuUsage = input.ReadInt32();
            break;
          }
          case 24: {
            MemoryUsedMb = input.ReadInt32();
            break;
          }
          case 32: {
            MemoryFreeMb = input.ReadInt32();
            break;
          }
          case 40: {
            Uptime = input.ReadInt32();
            break;
          }
          case 48: {
            SpawnCount = input.ReadInt32();
            break;
          }
          case 64: {
            NumClients = input.ReadInt32();
            break;
          }
          case 72: {
            NumBots = input.ReadInt32();
            break;
          }
          case 80: {
            NumSpectators = input.ReadInt32();
            break;
          }
          case 88: {
            NumTvRelays = input.ReadInt32();
            break;
          }
          case 101: {
            // Case 101 expects four fixed bytes, which ReadFloat consumes as a little-endian
            // float.
            Fps = input.ReadFloat();
            break;
          }
          case 138: {
            // Each occurrence of tag 138 carries one length-delimited Port, which the codec parses
            // and appends. Ports build up in wire order, and duplicates are kept.
            ports_.AddEntriesFrom(ref input, _repeated_ports_codec);
            break;
          }
          case 149: {
            // ReadTag has already decoded the two bytes 149, 1 into 149, so every case from here
            // on uses the plain tag number.
            AvgPingMs = input.ReadFloat();
            break;
          }
          case 157: {
            AvgEngineLatencyOut = input.ReadFloat();
            break;
          }
          case 165: {
            AvgPacketsOut = input.ReadFloat();
            break;
          }
          case 173: {
            AvgPacketsIn = input.ReadFloat();
            break;
          }
          case 181: {
            AvgLossOut = input.ReadFloat();
            break;
          }
          case 189: {
            AvgLossIn = input.ReadFloat();
            break;
          }
          case 197: {
            AvgDataOut = input.ReadFloat();
            break;
          }
          case 205: {
            AvgDataIn = input.ReadFloat();
            break;
          }
          case 208: {
            // Tag 208 is field 26 with wire type 0; ReadUInt64 accepts the full 64-bit range.
            TotalDataIn = input.ReadUInt64();
            break;
          }
          case 216: {
            TotalPacketsIn = input.ReadUInt64();
            break;
          }
          case 224: {
            TotalDataOut = input.ReadUInt64();
            break;
          }
          case 232: {
            TotalPacketsOut = input.ReadUInt64();
            break;
          }
          case 242: {
            // Tag 242 is field 30 with wire type 2; each occurrence parses one Player and appends
            // it to players_.
            players_.AddEntriesFrom(ref input, _repeated_players_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the CMsgServerNetworkStats message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      public sealed partial class Port : pb::IMessage<Port>
          , pb::IBufferMessage
          {
        /// <summary>
        /// Supplies an empty Port for each record with tag 138 that the outer message reads through
        /// its ports codec.
        /// </summary>
        private static readonly pb::MessageParser<Port> _parser = new pb::MessageParser<Port>(() => new Port());
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Only bit 1 is used, for the port number; the name tracks presence through null instead.
        /// </summary>
        private int _hasBits0;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Port> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Resolved as the first nested type of the outer descriptor, so it depends on
          // CMsgServerNetworkStats.Descriptor.
          get { return global::CMsgServerNetworkStats.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Port() {
          OnConstruction();
        }

        partial void OnConstruction();

        /// <summary>
        /// Strings are immutable in .NET, so sharing name_ with other is enough for an independent
        /// copy; the presence bit of port travels with the mask.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Port(Port other) : this() {
          _hasBits0 = other._hasBits0;
          port_ = other.port_;
          name_ = other.name_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Port Clone() {
          return new Port(this);
        }

        /// <summary>Field number for the "port" field.</summary>
        public const int Port_FieldNumber = 1;
        private readonly static int Port_DefaultValue = 0;

        private int port_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Port_ {
          // Bit 1 guards the port number, written as field 1 with varint tag 8. A negative value
          // would take ten bytes.
          get { if ((_hasBits0 & 1) != 0) { return port_; } else { return Port_DefaultValue; } }
          set {
            _hasBits0 |= 1;
            port_ = value;
          }
        }
        /// <summary>Gets whether the "port" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasPort_ {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "port" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearPort_() {
          _hasBits0 &= ~1;
        }

        /// <summary>Field number for the "name" field.</summary>
        public const int NameFieldNumber = 2;
        private readonly static string NameDefaultValue = "";

        private string name_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Name {
          // Absence is a null backing field, not a bit. The getter substitutes NameDefaultValue,
          // so callers never get null back.
          get { return name_ ?? NameDefaultValue; }
          set {
            // CheckNotNull throws ArgumentNullException for null, so ClearName is the only way to
            // make the field absent again.
            name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "name" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasName {
          // Any non-null string makes this true, however short it is, because presence depends
          // only on the backing field being non-null.
          get { return name_ != null; }
        }
        /// <summary>Clears the value of the "name" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearName() {
          name_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Port);
        }

        /// <summary>
        /// Compares the port number and the name through their getters, then the unknown fields. An
        /// absent field therefore equals one set explicitly to its default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Port other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Port_ != other.Port_) return false;
          // In C#, != on strings compares values ordinally, not references, so two equal names
          // read from different buffers match.
          if (Name != other.Name) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// XORs the hashes of the present fields into a seed of 1; absent fields add nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (HasPort_) hash ^= Port_.GetHashCode();
          if (HasName) hash ^= Name.GetHashCode();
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
          // Writes the port first, then the name, then any unknown fields, following field-number
          // order.
          if (HasPort_) {
            output.WriteRawTag(8);
            output.WriteInt32(Port_);
          }
          if (HasName) {
            // Tag 18 is field 2 with wire type 2. WriteString emits the UTF-8 byte length as a
            // varint and then the bytes.
            output.WriteRawTag(18);
            output.WriteString(Name);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (HasPort_) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Port_);
          }
          if (HasName) {
            // Counts the length prefix plus the UTF-8 bytes, so a name of five ASCII characters
            // adds 1 + 1 + 5 = 7.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// Overwrites only the fields present in other; a null other is ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Port other) {
          if (other == null) {
            return;
          }
          if (other.HasPort_) {
            Port_ = other.Port_;
          }
          if (other.HasName) {
            Name = other.Name;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        /// <summary>
        /// Same tag loop as the outer message. The input here is already limited to one Port's
        /// length-delimited bytes, so ReadTag returns 0 at the end of that Port and not at the end
        /// of the outer message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                Port_ = input.ReadInt32();
                break;
              }
              case 18: {
                // ReadString decodes the length-prefixed UTF-8 bytes, and going through the Name
                // setter makes HasName true.
                Name = input.ReadString();
                break;
              }
            }
          }
        }

      }

      public sealed partial class Player : pb::IMessage<Player>
          , pb::IBufferMessage
          {
        /// <summary>
        /// Supplies an empty Player for each record with tag 242 that the outer message reads
        /// through its players codec.
        /// </summary>
        private static readonly pb::MessageParser<Player> _parser = new pb::MessageParser<Player>(() => new Player());
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Bits are assigned in declaration order to the non-string fields: 1 steamid, 2
        /// ping_avg_ms, 4 packet_loss_pct, 8 is_bot, 16 loss_in, 32 loss_out, 64 engine_latency_ms.
        /// remote_addr uses null instead of a bit.
        /// </summary>
        private int _hasBits0;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Player> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::CMsgServerNetworkStats.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Player() {
          OnConstruction();
        }

        partial void OnConstruction();

        /// <summary>
        /// Copies the mask and every backing field, including stale values behind clear bits; the
        /// string is shared, which is enough for an immutable type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Player(Player other) : this() {
          _hasBits0 = other._hasBits0;
          steamid_ = other.steamid_;
          remoteAddr_ = other.remoteAddr_;
          pingAvgMs_ = other.pingAvgMs_;
          packetLossPct_ = other.packetLossPct_;
          isBot_ = other.isBot_;
          lossIn_ = other.lossIn_;
          lossOut_ = other.lossOut_;
          engineLatencyMs_ = other.engineLatencyMs_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Player Clone() {
          return new Player(this);
        }

        /// <summary>Field number for the "steamid" field.</summary>
        public const int SteamidFieldNumber = 1;
        private readonly static ulong SteamidDefaultValue = 0UL;

        private ulong steamid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ulong Steamid {
          // Bit 1 guards Steamid, field 1, varint tag 8; the unsigned value takes one to ten
          // bytes.
          get { if ((_hasBits0 & 1) != 0) { return steamid_; } else { return SteamidDefaultValue; } }
          set {
            _hasBits0 |= 1;
            steamid_ = value;
          }
        }
        /// <summary>Gets whether the "steamid" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasSteamid {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "steamid" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearSteamid() {
          _hasBits0 &= ~1;
        }

        /// <summary>Field number for the "remote_addr" field.</summary>
        public const int RemoteAddrFieldNumber = 2;
        private readonly static string RemoteAddrDefaultValue = "";

        private string remoteAddr_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string RemoteAddr {
          // Presence is tracked by null, and the getter falls back to RemoteAddrDefaultValue while
          // the field is absent.
          get { return remoteAddr_ ?? RemoteAddrDefaultValue; }
          set {
            // A null assignment throws, so ClearRemoteAddr is the way to make the field absent.
            remoteAddr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "remote_addr" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasRemoteAddr {
          get { return remoteAddr_ != null; }
        }
        /// <summary>Clears the value of the "remote_addr" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearRemoteAddr() {
          remoteAddr_ = null;
        }

        /// <summary>Field number for the "ping_avg_ms" field.</summary>
        public const int PingAvgMsFieldNumber = 4;
        private readonly static int PingAvgMsDefaultValue = 0;

        private int pingAvgMs_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PingAvgMs {
          // Bit 2 guards PingAvgMs even though it is field 4: bits follow declaration order among
          // the non-string fields, not field numbers. It is written with varint tag 32.
          get { if ((_hasBits0 & 2) != 0) { return pingAvgMs_; } else { return PingAvgMsDefaultValue; } }
          set {
            _hasBits0 |= 2;
            pingAvgMs_ = value;
          }
        }
        /// <summary>Gets whether the "ping_avg_ms" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasPingAvgMs {
          get { return (_hasBits0 & 2) != 0; }
        }
        /// <summary>Clears the value of the "ping_avg_ms" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearPingAvgMs() {
          _hasBits0 &= ~2;
        }

        /// <summary>Field number for the "packet_loss_pct" field.</summary>
        public const int PacketLossPctFieldNumber = 5;
        private readonly static float PacketLossPctDefaultValue = 0F;

        private float packetLossPct_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float PacketLossPct {
          // Bit 4 guards packet_loss_pct, field 5. Its tag is 45 (40 plus wire type 5), so it
          // takes four fixed bytes.
          get { if ((_hasBits0 & 4) != 0) { return packetLossPct_; } else { return PacketLossPctDefaultValue; } }
          set {
            _hasBits0 |= 4;
            packetLossPct_ = value;
          }
        }
        /// <summary>Gets whether the "packet_loss_pct" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasPacketLossPct {
          get { return (_hasBits0 & 4) != 0; }
        }
        /// <summary>Clears the value of the "packet_loss_pct" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearPacketLossPct() {
          _hasBits0 &= ~4;
        }

        /// <summary>Field number for the "is_bot" field.</summary>
        public const int IsBotFieldNumber = 6;
        private readonly static bool IsBotDefaultValue = false;

        private bool isBot_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsBot {
          // Bit 8 guards is_bot, field 6, varint tag 48.
          get { if ((_hasBits0 & 8) != 0) { return isBot_; } else { return IsBotDefaultValue; } }
          set {
            _hasBits0 |= 8;
            isBot_ = value;
          }
        }
        /// <summary>Gets whether the "is_bot" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasIsBot {
          get { return (_hasBits0 & 8) != 0; }
        }
        /// <summary>Clears the value of the "is_bot" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearIsBot() {
          _hasBits0 &= ~8;
        }

        /// <summary>Field number for the "loss_in" field.</summary>
        public const int LossInFieldNumber = 7;
        private readonly static float LossInDefaultValue = 0F;

        private float lossIn_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float LossIn {
          // Bit 16 guards loss_in, field 7, fixed32 tag 61 (56 plus 5).
          get { if ((_hasBits0 & 16) != 0) { return lossIn_; } else { return LossInDefaultValue; } }
          set {
            _hasBits0 |= 16;
            lossIn_ = value;
          }
        }
        /// <summary>Gets whether the "loss_in" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasLossIn {
          get { return (_hasBits0 & 16) != 0; }
        }
        /// <summary>Clears the value of the "loss_in" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearLossIn() {
          _hasBits0 &= ~16;
        }

        /// <summary>Field number for the "loss_out" field.</summary>
        public const int LossOutFieldNumber = 8;
        private readonly static float LossOutDefaultValue = 0F;

        private float lossOut_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float LossOut {
          // Bit 32 guards loss_out, field 8, fixed32 tag 69 (64 plus 5).
          get { if ((_hasBits0 & 32) != 0) { return lossOut_; } else { return LossOutDefaultValue; } }
          set {
            _hasBits0 |= 32;
            lossOut_ = value;
          }
        }
        /// <summary>Gets whether the "loss_out" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasLossOut {
          get { return (_hasBits0 & 32) != 0; }
        }
        /// <summary>Clears the value of the "loss_out" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearLossOut() {
          _hasBits0 &= ~32;
        }

        /// <summary>Field number for the "engine_latency_ms" field.</summary>
        public const int EngineLatencyMsFieldNumber = 9;
        private readonly static int EngineLatencyMsDefaultValue = 0;

        private int engineLatencyMs_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int EngineLatencyMs {
          // Bit 64 guards engine_latency_ms, field 9, varint tag 72.
          get { if ((_hasBits0 & 64) != 0) { return engineLatencyMs_; } else { return EngineLatencyMsDefaultValue; } }
          set {
            _hasBits0 |= 64;
            engineLatencyMs_ = value;
          }
        }
        /// <summary>Gets whether the "engine_latency_ms" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasEngineLatencyMs {
          get { return (_hasBits0 & 64) != 0; }
        }
        /// <summary>Clears the value of the "engine_latency_ms" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearEngineLatencyMs() {
          _hasBits0 &= ~64;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Player);
        }

        /// <summary>
        /// Integers, the bool and the string compare by value, and floats by bit pattern, all
        /// through the getters. Presence is not compared, and unknown fields must match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Player other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Steamid != other.Steamid) return false;
          if (RemoteAddr != other.RemoteAddr) return false;
          if (PingAvgMs != other.PingAvgMs) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(PacketLossPct, other.PacketLossPct)) return false;
          if (IsBot != other.IsBot) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(LossIn, other.LossIn)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(LossOut, other.LossOut)) return false;
          if (EngineLatencyMs != other.EngineLatencyMs) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Each present field is XORed into a seed of 1, floats through their bit-pattern hash;
        /// absent fields add nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (HasSteamid) hash ^= Steamid.GetHashCode();
          if (HasRemoteAddr) hash ^= RemoteAddr.GetHashCode();
          if (HasPingAvgMs) hash ^= PingAvgMs.GetHashCode();
          if (HasPacketLossPct) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(PacketLossPct);
          if (HasIsBot) hash ^= IsBot.GetHashCode();
          if (HasLossIn) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(LossIn);
          if (HasLossOut) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(LossOut);
          if (HasEngineLatencyMs) hash ^= EngineLatencyMs.GetHashCode();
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

        /// <summary>
        /// Writes the present fields in field-number order (1, 2, 4 to 9) and then the unknown
        /// fields. A Player with nothing set writes no bytes, but it still appears in the outer
        /// list as an empty length-delimited record.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (HasSteamid) {
            output.WriteRawTag(8);
            output.WriteUInt64(Steamid);
          }
          if (HasRemoteAddr) {
            output.WriteRawTag(18);
            output.WriteString(RemoteAddr);
          }
          if (HasPingAvgMs) {
            output.WriteRawTag(32);
            output.WriteInt32(PingAvgMs);
          }
          if (HasPacketLossPct) {
            output.WriteRawTag(45);
            output.WriteFloat(PacketLossPct);
          }
          if (HasIsBot) {
            output.WriteRawTag(48);
            output.WriteBool(IsBot);
          }
          if (HasLossIn) {
            output.WriteRawTag(61);
            output.WriteFloat(LossIn);
          }
          if (HasLossOut) {
            output.WriteRawTag(69);
            output.WriteFloat(LossOut);
          }
          if (HasEngineLatencyMs) {
            output.WriteRawTag(72);
            output.WriteInt32(EngineLatencyMs);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        /// <summary>
        /// Every Player field number is at most 15, so every tag is one byte. For example, a Player
        /// holding only a steamid of 1 and is_bot comes to 2 + 2 = 4 bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (HasSteamid) {
            size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Steamid);
          }
          if (HasRemoteAddr) {
            // One tag byte, plus the varint length prefix, plus the UTF-8 bytes of the address
            // string.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(RemoteAddr);
          }
          if (HasPingAvgMs) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(PingAvgMs);
          }
          if (HasPacketLossPct) {
            // One tag byte plus four fixed float bytes, so each of the three float fields adds 5.
            size += 1 + 4;
          }
          if (HasIsBot) {
            size += 1 + 1;
          }
          if (HasLossIn) {
            size += 1 + 4;
          }
          if (HasLossOut) {
            size += 1 + 4;
          }
          if (HasEngineLatencyMs) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(EngineLatencyMs);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// Copies only the fields present in other and merges the unknown fields; a null other
        /// changes nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Player other) {
          if (other == null) {
            return;
          }
          if (other.HasSteamid) {
            Steamid = other.Steamid;
          }
          if (other.HasRemoteAddr) {
            RemoteAddr = other.RemoteAddr;
          }
          if (other.HasPingAvgMs) {
            PingAvgMs = other.PingAvgMs;
          }
          if (other.HasPacketLossPct) {
            PacketLossPct = other.PacketLossPct;
          }
          if (other.HasIsBot) {
            IsBot = other.IsBot;
          }
          if (other.HasLossIn) {
            LossIn = other.LossIn;
          }
          if (other.HasLossOut) {
            LossOut = other.LossOut;
          }
          if (other.HasEngineLatencyMs) {
            EngineLatencyMs = other.EngineLatencyMs;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        /// <summary>
        /// Reads tags until the end of this Player's bytes. Each known tag calls the matching
        /// setter, so a repeated field keeps its last value, and anything else is kept in
        /// _unknownFields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                Steamid = input.ReadUInt64();
                break;
              }
              case 18: {
                RemoteAddr = input.ReadString();
                break;
              }
              case 32: {
                PingAvgMs = input.ReadInt32();
                break;
              }
              case 45: {
                // Tag 45 is field 5 with wire type 5; ReadFloat consumes four little-endian bytes.
                PacketLossPct = input.ReadFloat();
                break;
              }
              case 48: {
                IsBot = input.ReadBool();
                break;
              }
              case 61: {
                LossIn = input.ReadFloat();
                break;
              }
              case 69: {
                LossOut = input.ReadFloat();
                break;
              }
              case 72: {
                // Tag 72 is field 9 with wire type 0; ReadInt32 reads the varint and keeps its low
                // 32 bits as a signed value.
                EngineLatencyMs = input.ReadInt32();
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

#endregion Messages (NET_Messages)

#endregion Designer generated code
