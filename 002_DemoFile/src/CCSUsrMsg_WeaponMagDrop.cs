/*
 * Holds a magazine-drop record (entity index, a secondary integer and a server-event flag) and
 * moves it to and from the protobuf wire form. Each field's presence is one bit in _hasBits0, and
 * the getters, equality, hashing, sizing, writing and merging all follow those bits. Reading goes
 * from Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, and writing goes from WriteTo
 * into InternalWriteTo. CalculateSize has to agree with that writer, and unrecognised tags survive
 * in _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class CCSUsrMsg_WeaponMagDrop : pb::IMessage<CCSUsrMsg_WeaponMagDrop>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<CCSUsrMsg_WeaponMagDrop> _parser = new pb::MessageParser<CCSUsrMsg_WeaponMagDrop>(() => new CCSUsrMsg_WeaponMagDrop());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits: 1 entidx, 2 secondary_data, 4 server_event.
  /// </summary>
  private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CCSUsrMsg_WeaponMagDrop> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 is this message's position in the descriptor's list of message types.
      get { return global::Cstrike15UsermessagesReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CCSUsrMsg_WeaponMagDrop() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CCSUsrMsg_WeaponMagDrop(CCSUsrMsg_WeaponMagDrop other) : this() {
      // Copying the bit set with the raw fields reproduces presence exactly; a cleared field may
      // carry a stale value that its getter hides.
      _hasBits0 = other._hasBits0;
      entidx_ = other.entidx_;
      secondaryData_ = other.secondaryData_;
      serverEvent_ = other.serverEvent_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CCSUsrMsg_WeaponMagDrop Clone() {
      return new CCSUsrMsg_WeaponMagDrop(this);
    }

  /// <summary>Field number for the "entidx" field.</summary>
  public const int EntidxFieldNumber = 1;
  /// <summary>
  /// An unset entidx reads as -1, so only HasEntidx tells an absent index from an explicit -1.
  /// </summary>
  private readonly static int EntidxDefaultValue = -1;

  private int entidx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Entidx {
      get { if ((_hasBits0 & 1) != 0) { return entidx_; } else { return EntidxDefaultValue; } }
      set {
        _hasBits0 |= 1;
        entidx_ = value;
      }
    }
    /// <summary>Gets whether the "entidx" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasEntidx {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "entidx" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearEntidx() {
      // Clearing drops only the bit: the getter then yields -1 and InternalWriteTo skips the
      // field, though entidx_ keeps its old value.
      _hasBits0 &= ~1;
    }

  /// <summary>Field number for the "secondary_data" field.</summary>
  public const int SecondaryDataFieldNumber = 2;
  private readonly static int SecondaryDataDefaultValue = 0;

  private int secondaryData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int SecondaryData {
      get { if ((_hasBits0 & 2) != 0) { return secondaryData_; } else { return SecondaryDataDefaultValue; } }
      set {
        _hasBits0 |= 2;
        secondaryData_ = value;
      }
    }
    /// <summary>Gets whether the "secondary_data" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasSecondaryData {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "secondary_data" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearSecondaryData() {
      _hasBits0 &= ~2;
    }

  /// <summary>Field number for the "server_event" field.</summary>
  public const int ServerEventFieldNumber = 3;
  private readonly static bool ServerEventDefaultValue = false;

  private bool serverEvent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool ServerEvent {
      // An unset flag reads as false, so it cannot be told apart from an explicit false except
      // through HasServerEvent.
      get { if ((_hasBits0 & 4) != 0) { return serverEvent_; } else { return ServerEventDefaultValue; } }
      set {
        _hasBits0 |= 4;
        serverEvent_ = value;
      }
    }
    /// <summary>Gets whether the "server_event" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasServerEvent {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "server_event" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearServerEvent() {
      _hasBits0 &= ~4;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CCSUsrMsg_WeaponMagDrop);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CCSUsrMsg_WeaponMagDrop other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparing through getters treats an unset field and one set to its default as equal; for
      // example, an unset Entidx and Entidx = -1 both read -1.
      if (Entidx != other.Entidx) return false;
      if (SecondaryData != other.SecondaryData) return false;
      if (ServerEvent != other.ServerEvent) return false;
      // Unread tags also count toward equality.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Starting from 1, the hash XORs in only the present fields.
      if (HasEntidx) hash ^= Entidx.GetHashCode();
      if (HasSecondaryData) hash ^= SecondaryData.GetHashCode();
      if (HasServerEvent) hash ^= ServerEvent.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasEntidx) {
        // Tags 8, 16 and 24 are fields 1, 2 and 3 with wire type 0 (varint), since (n << 3) | 0
        // gives 8, 16 and 24.
        output.WriteRawTag(8);
        output.WriteInt32(Entidx);
      }
      if (HasSecondaryData) {
        output.WriteRawTag(16);
        output.WriteInt32(SecondaryData);
      }
      if (HasServerEvent) {
        output.WriteRawTag(24);
        // A bool is written as a one-byte varint, 0 or 1.
        output.WriteBool(ServerEvent);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (HasEntidx) {
        // Negative int32 varints take ten bytes, so Entidx = -1 costs 1+10 = 11. SecondaryData =
        // 300 needs two varint bytes because it is at least 128, costing 1+2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Entidx);
      }
      if (HasSecondaryData) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SecondaryData);
      }
      if (HasServerEvent) {
        // One tag byte plus one value byte.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CCSUsrMsg_WeaponMagDrop other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Present fields in other overwrite this message even when they hold defaults; absent ones
      // change nothing.
      if (other.HasEntidx) {
        Entidx = other.Entidx;
      }
      if (other.HasSecondaryData) {
        SecondaryData = other.SecondaryData;
      }
      if (other.HasServerEvent) {
        ServerEvent = other.ServerEvent;
      }
      // Unknown fields from both messages are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at end of input. A tag that repeats overwrites its
      // earlier value, so the last one wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any other tag, including fields 1 to 3 arriving under a different wire type, is kept
            // as an unknown field and written back out later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Entidx = input.ReadInt32();
            break;
          }
          case 16: {
            SecondaryData = input.ReadInt32();
            break;
          }
          case 24: {
            // ReadBool treats any nonzero varint as true.
            ServerEvent = input.ReadBool();
            break;
          }
        }
      }
    }

}

#endregion


#endregion Designer generated code
