/*
 * Holds a client's connection state and converts it to and from the protobuf wire format. The
 * state is made up of an enum state, a spawn count, a server player count, a list of player
 * network ids, a map name and an add-ons string. The three numeric fields record whether they are
 * set through bits 1, 2 and 4 of _hasBits0, and the two strings use null to mean "not set", so an
 * unset field can be told apart from one set to its default. Parsing and writing go through the
 * library's ReadRawMessage and WriteRawMessage, which call back InternalMergeFrom and
 * InternalWriteTo. Only fields that are set are written or counted by CalculateSize, and
 * unrecognised tags are kept in _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed class CNETMsg_SignonState : global::Google.Protobuf.IMessage<CNETMsg_SignonState>, pb::IBufferMessage {
  private static readonly pb::MessageParser<CNETMsg_SignonState> _parser = new pb::MessageParser<CNETMsg_SignonState>(() => new CNETMsg_SignonState());
  private global::Google.Protobuf.UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits: 1 is signon state, 2 is spawn count and 4 is server player count. When a bit is
  /// clear, the matching getter returns the default even if the backing field still holds an older
  /// value.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static global::Google.Protobuf.MessageParser<CNETMsg_SignonState> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::NetworkbasetypesReflection.Descriptor.MessageTypes[14]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CNETMsg_SignonState() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CNETMsg_SignonState(CNETMsg_SignonState other) : this() {
    // Copies the presence bits along with the raw values, so the copy reports the same Has*
    // results.
    _hasBits0 = other._hasBits0;
    signonState_ = other.signonState_;
    spawnCount_ = other.spawnCount_;
    numServerPlayers_ = other.numServerPlayers_;
    // The list is cloned so the copy owns its own list, while strings are immutable so plain
    // assignment is enough for them.
    playersNetworkids_ = other.playersNetworkids_.Clone();
    mapName_ = other.mapName_;
    addons_ = other.addons_;
    _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CNETMsg_SignonState Clone() {
    return new CNETMsg_SignonState(this);
  }

  /// <summary>Field number for the "signon_state" field.</summary>
  public const int SignonStateFieldNumber = 1;
  private readonly static global::SignonState_t SignonStateDefaultValue = global::SignonState_t.SignonstateNone;

  private global::SignonState_t signonState_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::SignonState_t SignonState {
    // For example, after ClearSignonState the getter returns SignonstateNone even though
    // signonState_ still holds the earlier value.
    get { if ((_hasBits0 & 1) != 0) { return signonState_; } else { return SignonStateDefaultValue; } }
    set {
      // Any assignment marks the field present, even assigning the default value, so the field
      // will then be written.
      _hasBits0 |= 1;
      signonState_ = value;
    }
  }
  /// <summary>Gets whether the "signon_state" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSignonState {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "signon_state" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSignonState() {
    // Clears only bit 1 and leaves the stored value in place, where the getter hides it.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "spawn_count" field.</summary>
  public const int SpawnCountFieldNumber = 2;
  private readonly static uint SpawnCountDefaultValue = 0;

  private uint spawnCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint SpawnCount {
    get { if ((_hasBits0 & 2) != 0) { return spawnCount_; } else { return SpawnCountDefaultValue; } }
    set {
      _hasBits0 |= 2;
      spawnCount_ = value;
    }
  }
  /// <summary>Gets whether the "spawn_count" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSpawnCount {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "spawn_count" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSpawnCount() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "num_server_players" field.</summary>
  public const int NumServerPlayersFieldNumber = 3;
  private readonly static uint NumServerPlayersDefaultValue = 0;

  private uint numServerPlayers_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint NumServerPlayers {
    get { if ((_hasBits0 & 4) != 0) { return numServerPlayers_; } else { return NumServerPlayersDefaultValue; } }
    set {
      _hasBits0 |= 4;
      numServerPlayers_ = value;
    }
  }
  /// <summary>Gets whether the "num_server_players" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasNumServerPlayers {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "num_server_players" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearNumServerPlayers() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "players_networkids" field.</summary>
  public const int PlayersNetworkidsFieldNumber = 4;
  /// <summary>
  /// Codec for field 4 using tag 34, which is (4 &lt;&lt; 3) | 2, so each id is written as its own
  /// length-delimited string.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_playersNetworkids_codec
      = pb::FieldCodec.ForString(34);
  /// <summary>
  /// Readonly and never null; callers change its contents through PlayersNetworkids, which has no
  /// setter.
  /// </summary>
  private readonly pbc::RepeatedField<string> playersNetworkids_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> PlayersNetworkids {
    get { return playersNetworkids_; }
  }

  /// <summary>Field number for the "map_name" field.</summary>
  public const int MapNameFieldNumber = 5;
  private readonly static string MapNameDefaultValue = "";

  private string mapName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string MapName {
    // Null means unset, and the getter then returns "", so only HasMapName tells an unset name
    // from an empty one.
    get { return mapName_ ?? MapNameDefaultValue; }
    set {
      // CheckNotNull throws on null, so ClearMapName is the only way to unset the field.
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

  /// <summary>Field number for the "addons" field.</summary>
  public const int AddonsFieldNumber = 6;
  private readonly static string AddonsDefaultValue = "";

  private string addons_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Addons {
    get { return addons_ ?? AddonsDefaultValue; }
    set {
      addons_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "addons" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasAddons {
    get { return addons_ != null; }
  }
  /// <summary>Clears the value of the "addons" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearAddons() {
    addons_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CNETMsg_SignonState);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CNETMsg_SignonState other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares through the getters, so an unset field and one explicitly set to its default
    // compare as equal here.
    if (SignonState != other.SignonState) return false;
    if (SpawnCount != other.SpawnCount) return false;
    if (NumServerPlayers != other.NumServerPlayers) return false;
    // RepeatedField equality compares the two lists element by element, in order.
    if(!playersNetworkids_.Equals(other.playersNetworkids_)) return false;
    if (MapName != other.MapName) return false;
    if (Addons != other.Addons) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Only fields that are present are mixed into the hash.
    if (HasSignonState) hash ^= SignonState.GetHashCode();
    if (HasSpawnCount) hash ^= SpawnCount.GetHashCode();
    if (HasNumServerPlayers) hash ^= NumServerPlayers.GetHashCode();
    hash ^= playersNetworkids_.GetHashCode();
    if (HasMapName) hash ^= MapName.GetHashCode();
    if (HasAddons) hash ^= Addons.GetHashCode();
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
    if (HasSignonState) {
      // Tags 8, 16 and 24 are fields 1 to 3 with varint wire type, and the enum is written as its
      // int value.
      output.WriteRawTag(8);
      output.WriteEnum((int) SignonState);
    }
    if (HasSpawnCount) {
      output.WriteRawTag(16);
      output.WriteUInt32(SpawnCount);
    }
    if (HasNumServerPlayers) {
      output.WriteRawTag(24);
      output.WriteUInt32(NumServerPlayers);
    }
    // Writes each id with its own tag 34, and writes nothing when the list is empty.
    playersNetworkids_.WriteTo(ref output, _repeated_playersNetworkids_codec);
    if (HasMapName) {
      // Tags 42 and 50 are fields 5 and 6 with length-delimited wire type.
      output.WriteRawTag(42);
      output.WriteString(MapName);
    }
    if (HasAddons) {
      output.WriteRawTag(50);
      output.WriteString(Addons);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasSignonState) {
      // Each 1 counts a one-byte tag, and each Compute* call adds the size of the varint or of the
      // length-prefixed string.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SignonState);
    }
    if (HasSpawnCount) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SpawnCount);
    }
    if (HasNumServerPlayers) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NumServerPlayers);
    }
    size += playersNetworkids_.CalculateSize(_repeated_playersNetworkids_codec);
    if (HasMapName) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(MapName);
    }
    if (HasAddons) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Addons);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CNETMsg_SignonState other) {
    if (other == null) {
      return;
    }
    // Only fields that are set in other overwrite values here; fields absent in other leave
    // existing values unchanged.
    if (other.HasSignonState) {
      SignonState = other.SignonState;
    }
    if (other.HasSpawnCount) {
      SpawnCount = other.SpawnCount;
    }
    if (other.HasNumServerPlayers) {
      NumServerPlayers = other.NumServerPlayers;
    }
    // Ids are appended rather than replaced, so merging ["a"] into ["b"] gives ["b", "a"].
    playersNetworkids_.Add(other.playersNetworkids_);
    if (other.HasMapName) {
      MapName = other.MapName;
    }
    if (other.HasAddons) {
      Addons = other.Addons;
    }
    _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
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
        case 8: {
          // The cast does no range check, so an enum number missing from SignonState_t is kept as
          // that raw int value.
          SignonState = (global::SignonState_t) input.ReadEnum();
          break;
        }
        case 16: {
          SpawnCount = input.ReadUInt32();
          break;
        }
        case 24: {
          NumServerPlayers = input.ReadUInt32();
          break;
        }
        case 34: {
          // Each occurrence of tag 34 is appended, so ids accumulate in the order they appear in
          // the input.
          playersNetworkids_.AddEntriesFrom(ref input, _repeated_playersNetworkids_codec);
          break;
        }
        case 42: {
          // A later occurrence of the same field overwrites the earlier one, and it also sets the
          // field present through the setter.
          MapName = input.ReadString();
          break;
        }
        case 50: {
          Addons = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion


#endregion Designer generated code
