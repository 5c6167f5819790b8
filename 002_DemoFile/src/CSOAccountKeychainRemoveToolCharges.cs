/*
 * Holds one optional unsigned count, Charges, and moves it between memory and the Google.Protobuf
 * binary encoding. Whether the field is present is kept in bit 1 of _hasBits0, not in the value.
 * As a result, a Charges set to 0 is still written, while an unset one is not. Reading runs from
 * Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, and writing runs from WriteTo into
 * InternalWriteTo. CalculateSize must count exactly the bytes InternalWriteTo emits.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

  public sealed class CSOAccountKeychainRemoveToolCharges : pb::IMessage<CSOAccountKeychainRemoveToolCharges>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CSOAccountKeychainRemoveToolCharges> _parser = new pb::MessageParser<CSOAccountKeychainRemoveToolCharges>(() => new CSOAccountKeychainRemoveToolCharges());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 records whether charges was set. Every getter, writer and size check tests this bit,
    /// not charges_.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSOAccountKeychainRemoveToolCharges> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[106]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSOAccountKeychainRemoveToolCharges() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSOAccountKeychainRemoveToolCharges(CSOAccountKeychainRemoveToolCharges other) : this() {
      // The flags are copied along with the value, so presence carries over. A copy of a message
      // whose charges was cleared stays unset, even though charges_ still holds the old number.
      _hasBits0 = other._hasBits0;
      charges_ = other.charges_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSOAccountKeychainRemoveToolCharges Clone() {
      return new CSOAccountKeychainRemoveToolCharges(this);
    }

    /// <summary>Field number for the "charges" field.</summary>
    public const int ChargesFieldNumber = 1;
    private readonly static uint ChargesDefaultValue = 0;

    private uint charges_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Charges {
      // An unset field reads as 0 whatever charges_ holds, so callers that must tell unset from
      // zero use HasCharges.
      get { if ((_hasBits0 & 1) != 0) { return charges_; } else { return ChargesDefaultValue; } }
      set {
        _hasBits0 |= 1;
        charges_ = value;
      }
    }
    /// <summary>Gets whether the "charges" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasCharges {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "charges" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearCharges() {
      // Only the presence bit is dropped. charges_ keeps its number, but the getter hides it and
      // the writer skips it.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CSOAccountKeychainRemoveToolCharges);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSOAccountKeychainRemoveToolCharges other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getter, so unset and explicitly 0 count as equal, since both read 0.
      if (Charges != other.Charges) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A set 0 hashes as 0 and leaves hash at 1, the same as unset, which keeps hashing in line
      // with Equals.
      if (HasCharges) hash ^= Charges.GetHashCode();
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
      if (HasCharges) {
        // Tag 8 is field number 1 shifted left three bits with wire type 0 (varint): (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteUInt32(Charges);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasCharges) {
        // One byte of tag plus the varint length. Charges = 300 needs 2 varint bytes, so 3 in all,
        // and a set Charges = 0 still costs 2.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Charges);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSOAccountKeychainRemoveToolCharges other) {
      if (other == null) {
        return;
      }
      if (other.HasCharges) {
        // Only a field set in other overwrites this one; an unset one leaves this value and its
        // bit alone.
        Charges = other.Charges;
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
      // ReadTag gives 0 when this message's input is used up, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8, including field 1 sent with another wire type, is kept in
            // _unknownFields and written back by InternalWriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If tag 8 appears more than once, the last value read wins.
            Charges = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }


#endregion Designer generated code
