/*
 * Holds a matchmaking reply that describes a reserved game server, and converts it to and from the
 * protobuf wire format. The five numeric fields record whether they are set as bits in _hasBits0.
 * The two strings count as set when non-null, and so do the two nested messages. The getters, Has*
 * properties, CalculateSize, InternalWriteTo, MergeFrom and GetHashCode all read these same
 * markers. Parsing goes through Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, and
 * writing goes through WriteTo into InternalWriteTo, whose field conditions CalculateSize mirrors.
 * Unrecognised tags are kept in _unknownFields and written back out, so a parse followed by a
 * write does not drop them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

  /// <summary>
  /// CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve
  /// </summary>
  public sealed class CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve : pb::IMessage<CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Stays null until an unrecognised field is read or merged in; every use of it checks for null
    /// first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Shared parser whose factory builds an empty instance for each parse, which InternalMergeFrom
    /// then fills.
    /// </summary>
    private static readonly pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve> _parser = new pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve>(() => new CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve());

    /// <summary>
    /// Presence bits: 1 serverid, 2 direct_udp_ip, 4 direct_udp_port, 8 reservationid, 16
    /// gs_location_id. Strings and nested messages are not tracked here.
    /// </summary>
    private int _hasBits0;

    /// <summary>Field number for the "serverid" field.</summary>
    public const int ServeridFieldNumber = 1;
    private static readonly ulong ServeridDefaultValue = 0UL;

    private ulong serverid_;

    /// <summary>Field number for the "direct_udp_ip" field.</summary>
    public const int DirectUdpIpFieldNumber = 2;
    private static readonly uint DirectUdpIpDefaultValue = 0;

    private uint directUdpIp_;

    /// <summary>Field number for the "direct_udp_port" field.</summary>
    public const int DirectUdpPortFieldNumber = 3;
    private static readonly uint DirectUdpPortDefaultValue = 0;

    private uint directUdpPort_;

    /// <summary>Field number for the "reservationid" field.</summary>
    public const int ReservationidFieldNumber = 4;
    private static readonly ulong ReservationidDefaultValue = 0UL;

    private ulong reservationid_;

    /// <summary>Field number for the "reservation" field.</summary>
    public const int ReservationFieldNumber = 5;
    /// <summary>
    /// Null means absent. There is no bit or Has property for this field, so null is its only
    /// "unset" state.
    /// </summary>
    private CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve reservation_;

    /// <summary>Field number for the "map" field.</summary>
    public const int MapFieldNumber = 6;
    private static readonly string MapDefaultValue = "";

    private string map_;

    /// <summary>Field number for the "server_address" field.</summary>
    public const int ServerAddressFieldNumber = 7;
    private static readonly string ServerAddressDefaultValue = "";

    private string serverAddress_;

    /// <summary>Field number for the "gs_ping" field.</summary>
    public const int GsPingFieldNumber = 8;
    /// <summary>
    /// Null means absent, the same as reservation_.
    /// </summary>
    private DataCenterPing gsPing_;

    /// <summary>Field number for the "gs_location_id" field.</summary>
    public const int GsLocationIdFieldNumber = 9;
    private static readonly uint GsLocationIdDefaultValue = 0;

    private uint gsLocationId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in the message list of the Cstrike15Gcmessages file descriptor.
      get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[37]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Copying _hasBits0 keeps which fields are set, not just their
    /// values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve(CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve other) : this() {
      _hasBits0 = other._hasBits0;
      serverid_ = other.serverid_;
      directUdpIp_ = other.directUdpIp_;
      directUdpPort_ = other.directUdpPort_;
      reservationid_ = other.reservationid_;
      // Nested messages are cloned so the copy and the source do not share mutable state; strings
      // are immutable and can be shared.
      reservation_ = other.reservation_ != null ? other.reservation_.Clone() : null;
      map_ = other.map_;
      serverAddress_ = other.serverAddress_;
      gsPing_ = other.gsPing_ != null ? other.gsPing_.Clone() : null;
      gsLocationId_ = other.gsLocationId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve Clone() {
      return new CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve(this);
    }

    /// <summary>Field number for the "serverid" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Serverid {
      // When the bit is clear the getter returns 0, even if serverid_ still holds an earlier
      // value.
      get { if ((_hasBits0 & 1) != 0) { return serverid_; } else { return ServeridDefaultValue; } }
      set {
        _hasBits0 |= 1;
        serverid_ = value;
      }
    }
    /// <summary>Gets whether the "serverid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasServerid {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "serverid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearServerid() {
      // Only clears the presence bit. The stale value stays in serverid_ but is hidden by the
      // getter and skipped when writing.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "direct_udp_ip" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint DirectUdpIp {
      get { if ((_hasBits0 & 2) != 0) { return directUdpIp_; } else { return DirectUdpIpDefaultValue; } }
      set {
        _hasBits0 |= 2;
        directUdpIp_ = value;
      }
    }
    /// <summary>Gets whether the "direct_udp_ip" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasDirectUdpIp {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "direct_udp_ip" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearDirectUdpIp() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "direct_udp_port" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint DirectUdpPort {
      get { if ((_hasBits0 & 4) != 0) { return directUdpPort_; } else { return DirectUdpPortDefaultValue; } }
      set {
        _hasBits0 |= 4;
        directUdpPort_ = value;
      }
    }
    /// <summary>Gets whether the "direct_udp_port" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasDirectUdpPort {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "direct_udp_port" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearDirectUdpPort() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "reservationid" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Reservationid {
      get { if ((_hasBits0 & 8) != 0) { return reservationid_; } else { return ReservationidDefaultValue; } }
      set {
        _hasBits0 |= 8;
        reservationid_ = value;
      }
    }
    /// <summary>Gets whether the "reservationid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasReservationid {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "reservationid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearReservationid() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "reservation" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve Reservation {
      // May return null. Assigning null makes the field absent, which also removes it from output
      // and equality.
      get { return reservation_; }
      set {
        reservation_ = value;
      }
    }

    /// <summary>Field number for the "map" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Map {
      // Reads as "" when unset; use HasMap to tell unset apart from an explicit empty string.
      get { return map_ ?? MapDefaultValue; }
      set {
        // Null is rejected with an exception; call ClearMap to unset the field instead.
        map_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "map" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMap {
      // An empty string still counts as set, so it is written to the wire.
      get { return map_ != null; }
    }
    /// <summary>Clears the value of the "map" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMap() {
      map_ = null;
    }

    /// <summary>Field number for the "server_address" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ServerAddress {
      get { return serverAddress_ ?? ServerAddressDefaultValue; }
      set {
        serverAddress_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "server_address" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasServerAddress {
      get { return serverAddress_ != null; }
    }
    /// <summary>Clears the value of the "server_address" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearServerAddress() {
      serverAddress_ = null;
    }

    /// <summary>Field number for the "gs_ping" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DataCenterPing GsPing {
      get { return gsPing_; }
      set {
        gsPing_ = value;
      }
    }

    /// <summary>Field number for the "gs_location_id" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GsLocationId {
      get { if ((_hasBits0 & 16) != 0) { return gsLocationId_; } else { return GsLocationIdDefaultValue; } }
      set {
        _hasBits0 |= 16;
        gsLocationId_ = value;
      }
    }
    /// <summary>Gets whether the "gs_location_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasGsLocationId {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "gs_location_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearGsLocationId() {
      _hasBits0 &= ~16;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any non-matching type becomes null through the as cast and therefore compares unequal.
      return Equals(other as CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getters, so a field that is unset equals one explicitly set to its
      // default. For example, unset Serverid equals Serverid = 0.
      if (Serverid != other.Serverid) return false;
      if (DirectUdpIp != other.DirectUdpIp) return false;
      if (DirectUdpPort != other.DirectUdpPort) return false;
      if (Reservationid != other.Reservationid) return false;
      // object.Equals treats two nulls as equal and otherwise defers to the nested message's own
      // Equals.
      if (!object.Equals(Reservation, other.Reservation)) return false;
      if (Map != other.Map) return false;
      if (ServerAddress != other.ServerAddress) return false;
      if (!object.Equals(GsPing, other.GsPing)) return false;
      if (GsLocationId != other.GsLocationId) return false;
      // Unknown fields take part in equality, so two messages with the same known values but
      // different unrecognised data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs in only the fields that are set, starting from 1.
      int hash = 1;
      if (HasServerid) hash ^= Serverid.GetHashCode();
      if (HasDirectUdpIp) hash ^= DirectUdpIp.GetHashCode();
      if (HasDirectUdpPort) hash ^= DirectUdpPort.GetHashCode();
      if (HasReservationid) hash ^= Reservationid.GetHashCode();
      if (reservation_ != null) hash ^= Reservation.GetHashCode();
      if (HasMap) hash ^= Map.GetHashCode();
      if (HasServerAddress) hash ^= ServerAddress.GetHashCode();
      if (gsPing_ != null) hash ^= GsPing.GetHashCode();
      if (HasGsLocationId) hash ^= GsLocationId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON text for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the library, which calls InternalWriteTo below through IBufferMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is (field number << 3) | wire type. Varint fields use wire type 0, so serverid is
      // 1 << 3 = 8. Fields are written in field-number order.
      if (HasServerid) {
        output.WriteRawTag(8);
        output.WriteUInt64(Serverid);
      }
      if (HasDirectUdpIp) {
        output.WriteRawTag(16);
        output.WriteUInt32(DirectUdpIp);
      }
      if (HasDirectUdpPort) {
        output.WriteRawTag(24);
        output.WriteUInt32(DirectUdpPort);
      }
      if (HasReservationid) {
        output.WriteRawTag(32);
        output.WriteUInt64(Reservationid);
      }
      // Length-delimited wire type 2 gives tag (5 << 3) | 2 = 42. The nested message is written
      // with a length prefix.
      if (reservation_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Reservation);
      }
      if (HasMap) {
        output.WriteRawTag(50);
        output.WriteString(Map);
      }
      if (HasServerAddress) {
        output.WriteRawTag(58);
        output.WriteString(ServerAddress);
      }
      if (gsPing_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(GsPing);
      }
      if (HasGsLocationId) {
        output.WriteRawTag(72);
        output.WriteUInt32(GsLocationId);
      }
      // Unrecognised fields read earlier are emitted after the known ones, which keeps them
      // through a round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each tag costs 1 byte because every field number here is at most 9, so every tag is below
      // 128 and fits one varint byte. For example, Serverid = 300 needs a 2-byte varint, giving 1
      // + 2 = 3 bytes.
      int size = 0;
      if (HasServerid) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serverid);
      }
      if (HasDirectUdpIp) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DirectUdpIp);
      }
      if (HasDirectUdpPort) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DirectUdpPort);
      }
      if (HasReservationid) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Reservationid);
      }
      if (reservation_ != null) {
        // ComputeMessageSize counts the nested message's body plus its length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Reservation);
      }
      if (HasMap) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Map);
      }
      if (HasServerAddress) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerAddress);
      }
      if (gsPing_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GsPing);
      }
      if (HasGsLocationId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GsLocationId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMsgGCCStrike15_v2_MatchmakingGC2ClientReserve other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.HasServerid) {
        // Scalars and strings set in other overwrite this message's values; fields unset in other
        // are left alone.
        Serverid = other.Serverid;
      }
      if (other.HasDirectUdpIp) {
        DirectUdpIp = other.DirectUdpIp;
      }
      if (other.HasDirectUdpPort) {
        DirectUdpPort = other.DirectUdpPort;
      }
      if (other.HasReservationid) {
        Reservationid = other.Reservationid;
      }
      // Nested messages are merged field by field rather than replaced. An empty instance is
      // created first when this side has none.
      if (other.reservation_ != null) {
        if (reservation_ == null) {
          Reservation = new global::CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve();
        }
        Reservation.MergeFrom(other.Reservation);
      }
      if (other.HasMap) {
        Map = other.Map;
      }
      if (other.HasServerAddress) {
        ServerAddress = other.ServerAddress;
      }
      if (other.gsPing_ != null) {
        if (gsPing_ == null) {
          GsPing = new global::DataCenterPing();
        }
        GsPing.MergeFrom(other.GsPing);
      }
      if (other.HasGsLocationId) {
        GsLocationId = other.GsLocationId;
      }
      // Unknown fields from both messages are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Hands off to the library, which calls InternalMergeFrom below with a parse context.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A tag of 0 means the end of the input or of the enclosing length-delimited block, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below, including a known field number with an unexpected wire
            // type, is kept in _unknownFields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // A field that appears more than once keeps the last value read, and the setter marks
            // it present.
            Serverid = input.ReadUInt64();
            break;
          }
          case 16: {
            DirectUdpIp = input.ReadUInt32();
            break;
          }
          case 24: {
            DirectUdpPort = input.ReadUInt32();
            break;
          }
          case 32: {
            Reservationid = input.ReadUInt64();
            break;
          }
          case 42: {
            if (reservation_ == null) {
              Reservation = new global::CMsgGCCStrike15_v2_MatchmakingGC2ServerReserve();
            }
            // A repeated occurrence of field 5 merges into the existing nested message instead of
            // replacing it.
            input.ReadMessage(Reservation);
            break;
          }
          case 50: {
            Map = input.ReadString();
            break;
          }
          case 58: {
            ServerAddress = input.ReadString();
            break;
          }
          case 66: {
            // Creates the nested message on first sight; later occurrences of tag 66 merge into
            // it.
            if (gsPing_ == null) {
              GsPing = new global::DataCenterPing();
            }
            input.ReadMessage(GsPing);
            break;
          }
          case 72: {
            GsLocationId = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }


#endregion Designer generated code
