/*
 * Holds six optional unsigned 32-bit values (A, B, C, D, Bits, Token) and moves them to and from
 * the protobuf wire format. Each property records whether it is set in one bit of _hasBits0, and
 * copying, hashing, sizing, writing and merging all consult those bits, so only fields that were
 * actually set are written or carried over. WriteTo and MergeFrom(CodedInputStream) hand off to
 * the library, which calls back into InternalWriteTo and InternalMergeFrom. CalculateSize must
 * count exactly the bytes InternalWriteTo emits, so both must change together. Tags the parser
 * does not recognise are kept in _unknownFields and written back after the known fields.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

public sealed class IpAddressMask : pb::IMessage<IpAddressMask>
    , pb::IBufferMessage
{
  /// <summary>
  /// One parser is shared by all callers; its factory builds a fresh empty message for every parse,
  /// so parsed instances never share state.
  /// </summary>
  private static readonly pb::MessageParser<IpAddressMask> _parser = new pb::MessageParser<IpAddressMask>(() => new IpAddressMask());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits, one per field: 1 = A, 2 = B, 4 = C, 8 = D, 16 = Bits, 32 = Token. Zero means
  /// nothing is set; a new instance starts there.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pb::MessageParser<IpAddressMask> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[17]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public IpAddressMask() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public IpAddressMask(IpAddressMask other) : this() {
    // The presence bits are copied together with the raw backing values, so a field cleared in the
    // source stays unset in the copy even though its old value comes along. The unknown fields are
    // cloned, so the copy does not share that set with the source.
    _hasBits0 = other._hasBits0;
    a_ = other.a_;
    b_ = other.b_;
    c_ = other.c_;
    d_ = other.d_;
    bits_ = other.bits_;
    token_ = other.token_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public IpAddressMask Clone() {
    return new IpAddressMask(this);
  }

  /// <summary>Field number for the "a" field.</summary>
  public const int AFieldNumber = 1;
  private static readonly uint ADefaultValue = 0U;

  private uint a_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint A {
    // When the bit is off this returns 0, not a_, so a field that was cleared reads 0 even though
    // a_ still holds its last value.
    get { if ((_hasBits0 & 1) != 0) { return a_; } else { return ADefaultValue; } }
    set {
      _hasBits0 |= 1;
      a_ = value;
    }
  }
  /// <summary>Gets whether the "a" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasA {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "a" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearA() {
    // Only the presence bit is dropped; a_ keeps its old value, but the getter hides it and the
    // writer, sizer and merger all skip the field.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "b" field.</summary>
  public const int BFieldNumber = 2;
  private static readonly uint BDefaultValue = 0U;

  private uint b_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint B {
    get { if ((_hasBits0 & 2) != 0) { return b_; } else { return BDefaultValue; } }
    set {
      _hasBits0 |= 2;
      b_ = value;
    }
  }
  /// <summary>Gets whether the "b" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasB {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "b" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearB() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "c" field.</summary>
  public const int CFieldNumber = 3;
  private static readonly uint CDefaultValue = 0U;

  private uint c_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint C {
    get { if ((_hasBits0 & 4) != 0) { return c_; } else { return CDefaultValue; } }
    set {
      _hasBits0 |= 4;
      c_ = value;
    }
  }
  /// <summary>Gets whether the "c" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasC {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "c" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearC() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "d" field.</summary>
  public const int DFieldNumber = 4;
  private static readonly uint DDefaultValue = 0U;

  private uint d_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint D {
    get { if ((_hasBits0 & 8) != 0) { return d_; } else { return DDefaultValue; } }
    set {
      _hasBits0 |= 8;
      d_ = value;
    }
  }
  /// <summary>Gets whether the "d" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasD {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "d" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearD() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "bits" field.</summary>
  public const int BitsFieldNumber = 5;
  private static readonly uint BitsDefaultValue = 0U;

  private uint bits_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint Bits {
    get { if ((_hasBits0 & 16) != 0) { return bits_; } else { return BitsDefaultValue; } }
    set {
      _hasBits0 |= 16;
      bits_ = value;
    }
  }
  /// <summary>Gets whether the "bits" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasBits {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "bits" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearBits() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "token" field.</summary>
  public const int TokenFieldNumber = 6;
  private static readonly uint TokenDefaultValue = 0U;

  private uint token_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint Token {
    get { if ((_hasBits0 & 32) != 0) { return token_; } else { return TokenDefaultValue; } }
    set {
      _hasBits0 |= 32;
      token_ = value;
    }
  }
  /// <summary>Gets whether the "token" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasToken {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "token" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearToken() {
    _hasBits0 &= ~32;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override bool Equals(object other) {
    return Equals(other as IpAddressMask);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Equals(IpAddressMask other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Values are compared through the getters and presence is not compared, so an unset field and
    // a field explicitly set to 0 count as equal.
    if (A != other.A) return false;
    if (B != other.B) return false;
    if (C != other.C) return false;
    if (D != other.D) return false;
    if (Bits != other.Bits) return false;
    if (Token != other.Token) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override int GetHashCode() {
    int hash = 1;
    // Only set fields are mixed in. A field set to 0 adds 0 to the XOR, so it hashes the same as
    // an unset one, which keeps the hash in step with Equals.
    if (HasA) hash ^= A.GetHashCode();
    if (HasB) hash ^= B.GetHashCode();
    if (HasC) hash ^= C.GetHashCode();
    if (HasD) hash ^= D.GetHashCode();
    if (HasBits) hash ^= Bits.GetHashCode();
    if (HasToken) hash ^= Token.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void WriteTo(pb::CodedOutputStream output) {
    // The library serialises through InternalWriteTo below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasA) {
      // Each tag byte is (field number << 3) | wire type 0 (varint). For example, field 1 gives 8
      // and field 6 gives 48.
      output.WriteRawTag(8);
      output.WriteUInt32(A);
    }
    if (HasB) {
      output.WriteRawTag(16);
      output.WriteUInt32(B);
    }
    if (HasC) {
      output.WriteRawTag(24);
      output.WriteUInt32(C);
    }
    if (HasD) {
      output.WriteRawTag(32);
      output.WriteUInt32(D);
    }
    if (HasBits) {
      output.WriteRawTag(40);
      output.WriteUInt32(Bits);
    }
    if (HasToken) {
      output.WriteRawTag(48);
      output.WriteUInt32(Token);
    }
    // Unrecognised fields go after the known ones, so they survive a parse-then-write round trip.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public int CalculateSize() {
    int size = 0;
    if (HasA) {
      // Every field number is below 16, so each tag costs 1 byte, plus a varint of 1 to 5 bytes.
      // For example, A = 300 takes 1 + 2 = 3 bytes, and A = 0 (when set) takes 1 + 1 = 2.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(A);
    }
    if (HasB) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(B);
    }
    if (HasC) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(C);
    }
    if (HasD) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(D);
    }
    if (HasBits) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Bits);
    }
    if (HasToken) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Token);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(IpAddressMask other) {
    // A null source merges nothing and leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // Only fields set in the source overwrite this instance. Going through the setter also turns
    // on the local presence bit.
    if (other.HasA) {
      A = other.A;
    }
    if (other.HasB) {
      B = other.B;
    }
    if (other.HasC) {
      C = other.C;
    }
    if (other.HasD) {
      D = other.D;
    }
    if (other.HasBits) {
      Bits = other.Bits;
    }
    if (other.HasToken) {
      Token = other.Token;
    }
    // The source's unknown fields are combined into this instance's set, which stays null if both
    // are null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        default:
          // Any tag not matched below goes to _unknownFields rather than being dropped. This
          // includes a known field number arriving with a different wire type.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // If a field appears more than once in the input, each read overwrites the last, so the
          // final occurrence wins.
          A = input.ReadUInt32();
          break;
        }
        case 16: {
          B = input.ReadUInt32();
          break;
        }
        case 24: {
          C = input.ReadUInt32();
          break;
        }
        case 32: {
          D = input.ReadUInt32();
          break;
        }
        case 40: {
          Bits = input.ReadUInt32();
          break;
        }
        case 48: {
          Token = input.ReadUInt32();
          break;
        }
      }
    }
  }

}
