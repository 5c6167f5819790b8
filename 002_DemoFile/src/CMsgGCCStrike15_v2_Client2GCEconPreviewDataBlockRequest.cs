/*
 * Builds a request for an item's preview data block from four unsigned 64-bit parameters and
 * converts it to and from the protobuf wire format. Each parameter has explicit presence tracked
 * in one bit of a shared bit mask, so "set to zero" and "never set" are distinct for writing,
 * sizing and merging even though both read back as zero. Writing, size calculation and merging
 * consult only the presence bits, while equality compares the values returned by the getters.
 * Unknown tags read from the wire are kept and written back after the known fields.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code

using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;


public sealed class CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockRequest : pb::IMessage<CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockRequest>, pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence mask: bit 1 for ParamS, 2 for ParamA, 4 for ParamD, 8 for ParamM; copying it together
  /// with the values keeps presence intact.
  /// </summary>
  private int _hasBits0;

  static readonly pb::MessageParser<CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockRequest> _parser = new pb::MessageParser<CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockRequest>(() => new CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockRequest());
  [DebuggerNonUserCode]
  public static pb::MessageParser<CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockRequest> Parser { get { return _parser; } }

  [DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    // Index into the reflection descriptor's message list, which must match this type's position
    // there.
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[73]; }
  }

  [DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [DebuggerNonUserCode]
  public CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockRequest() {
  }

  [DebuggerNonUserCode]
  public CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockRequest(CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockRequest other) : this() {
    _hasBits0 = other._hasBits0;
    // Plain value copies, since the fields are ulong; unset fields carry their stale values but
    // stay hidden because the copied mask marks them absent.
    paramS_ = other.paramS_;
    paramA_ = other.paramA_;
    paramD_ = other.paramD_;
    paramM_ = other.paramM_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [DebuggerNonUserCode]
  public CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockRequest Clone() {
    return new CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockRequest(this);
  }

  /// <summary>Field number for the "param_s" field.</summary>
  public const int ParamSFieldNumber = 1;
  private readonly static ulong ParamSDefaultValue = 0UL;

  private ulong paramS_;
  [DebuggerNonUserCode]
  public ulong ParamS {
    // When the presence bit is clear the getter returns the default 0 and ignores the stored
    // value, so a cleared field reads as 0 without the backing field being reset.
    get { if ((_hasBits0 & 1) != 0) { return paramS_; } else { return ParamSDefaultValue; } }
    set {
      // Any assignment, even of 0, marks the field present, so it is then written to the wire.
      _hasBits0 |= 1;
      paramS_ = value;
    }
  }
  /// <summary>Gets whether the "param_s" field is set</summary>
  [DebuggerNonUserCode]
  public bool HasParamS {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "param_s" field</summary>
  [DebuggerNonUserCode]
  public void ClearParamS() {
    // Only the presence bit is cleared; the old value stays in paramS_ but cannot be read while
    // the bit is off.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "param_a" field.</summary>
  public const int ParamAFieldNumber = 2;
  private readonly static ulong ParamADefaultValue = 0UL;

  private ulong paramA_;
  [DebuggerNonUserCode]
  public ulong ParamA {
    // Same presence rule as ParamS, using bit 2 of the mask.
    get { if ((_hasBits0 & 2) != 0) { return paramA_; } else { return ParamADefaultValue; } }
    set {
      _hasBits0 |= 2;
      paramA_ = value;
    }
  }
  /// <summary>Gets whether the "param_a" field is set</summary>
  [DebuggerNonUserCode]
  public bool HasParamA {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "param_a" field</summary>
  [DebuggerNonUserCode]
  public void ClearParamA() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "param_d" field.</summary>
  public const int ParamDFieldNumber = 3;
  private readonly static ulong ParamDDefaultValue = 0UL;

  private ulong paramD_;
  [DebuggerNonUserCode]
  public ulong ParamD {
    // Same presence rule as ParamS, using bit 4 of the mask.
    get { if ((_hasBits0 & 4) != 0) { return paramD_; } else { return ParamDDefaultValue; } }
    set {
      _hasBits0 |= 4;
      paramD_ = value;
    }
  }
  /// <summary>Gets whether the "param_d" field is set</summary>
  [DebuggerNonUserCode]
  public bool HasParamD {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "param_d" field</summary>
  [DebuggerNonUserCode]
  public void ClearParamD() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "param_m" field.</summary>
  public const int ParamMFieldNumber = 4;
  private readonly static ulong ParamMDefaultValue = 0UL;

  private ulong paramM_;
  [DebuggerNonUserCode]
  public ulong ParamM {
    // Same presence rule as ParamS, using bit 8 of the mask.
    get { if ((_hasBits0 & 8) != 0) { return paramM_; } else { return ParamMDefaultValue; } }
    set {
      _hasBits0 |= 8;
      paramM_ = value;
    }
  }
  /// <summary>Gets whether the "param_m" field is set</summary>
  [DebuggerNonUserCode]
  public bool HasParamM {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "param_m" field</summary>
  [DebuggerNonUserCode]
  public void ClearParamM() {
    _hasBits0 &= ~8;
  }

  [DebuggerNonUserCode]
  public override bool Equals(object other) {
    return Equals(other as CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockRequest);
  }

  [DebuggerNonUserCode]
  public bool Equals(CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares through the getters, so an unset field equals one explicitly set to 0; presence
    // itself is not compared.
    if (ParamS != other.ParamS) return false;
    if (ParamA != other.ParamA) return false;
    if (ParamD != other.ParamD) return false;
    if (ParamM != other.ParamM) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [DebuggerNonUserCode]
  public override int GetHashCode() {
    int hash = 1;
    // XORs only present values; a field set to 0 adds 0.GetHashCode(), which is 0, so it hashes
    // like an unset one and stays consistent with Equals.
    if (HasParamS) hash ^= ParamS.GetHashCode();
    if (HasParamA) hash ^= ParamA.GetHashCode();
    if (HasParamD) hash ^= ParamD.GetHashCode();
    if (HasParamM) hash ^= ParamM.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [DebuggerNonUserCode]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [DebuggerNonUserCode]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [DebuggerNonUserCode]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasParamS) {
      // Tags 8, 16, 24 and 32 are field numbers 1 to 4 shifted left three bits with wire type 0
      // (varint).
      output.WriteRawTag(8);
      output.WriteUInt64(ParamS);
    }
    if (HasParamA) {
      output.WriteRawTag(16);
      output.WriteUInt64(ParamA);
    }
    if (HasParamD) {
      output.WriteRawTag(24);
      output.WriteUInt64(ParamD);
    }
    if (HasParamM) {
      output.WriteRawTag(32);
      output.WriteUInt64(ParamM);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [DebuggerNonUserCode]
  public int CalculateSize() {
    int size = 0;
    if (HasParamS) {
      // One tag byte plus the varint length, for example ParamS = 300 needs two varint bytes,
      // giving 3 bytes for the field.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ParamS);
    }
    if (HasParamA) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ParamA);
    }
    if (HasParamD) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ParamD);
    }
    if (HasParamM) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ParamM);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [DebuggerNonUserCode]
  public void MergeFrom(CMsgGCCStrike15_v2_Client2GCEconPreviewDataBlockRequest other) {
    if (other == null) {
      return;
    }
    // Copies only the fields the source has set, so an unset source field never overwrites a value
    // already present here.
    if (other.HasParamS) {
      ParamS = other.ParamS;
    }
    if (other.HasParamA) {
      ParamA = other.ParamA;
    }
    if (other.HasParamD) {
      ParamD = other.ParamD;
    }
    if (other.HasParamM) {
      ParamM = other.ParamM;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [DebuggerNonUserCode]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [DebuggerNonUserCode]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      // A field repeated on the wire simply overwrites the earlier value, so the last occurrence
      // wins.
      switch(tag) {
        case 8: {
          ParamS = input.ReadUInt64();
          break;
        }
        case 16: {
          ParamA = input.ReadUInt64();
          break;
        }
        case 24: {
          ParamD = input.ReadUInt64();
          break;
        }
        case 32: {
          ParamM = input.ReadUInt64();
          break;
        }
        default: {
          // Covers unknown field numbers and known fields sent with a different wire type; both
          // are kept as raw data.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        }
      }
    }
  }
}

#endregion
