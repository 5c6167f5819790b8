/*
 * Holds one decal record as a protobuf message and converts it to and from the protobuf wire
 * format. The record has a byte-string signature, nine optional numeric fields and four repeated
 * float lists. The numeric fields record whether they are set as bits in _hasBits0, while the
 * signature counts as set whenever its field is non-null. Getters return a default whenever a
 * field is unset. Parsing enters through Parser or MergeFrom(CodedInputStream), both of which end
 * in InternalMergeFrom, and writing enters through WriteTo, which ends in InternalWriteTo.
 * CalculateSize must count exactly the bytes InternalWriteTo emits, and the copy constructor,
 * MergeFrom, Equals and GetHashCode all walk the same field set, so a field added to one must be
 * added to all.
 */
using System;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;


public sealed class PlayerDecalDigitalSignature : pb::IMessage<PlayerDecalDigitalSignature>, pb::IBufferMessage {
  /// <summary>
  /// The shared parser creates each instance with the parameterless constructor and then fills it
  /// through InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<PlayerDecalDigitalSignature> _parser = new pb::MessageParser<PlayerDecalDigitalSignature>(() => new PlayerDecalDigitalSignature());
  /// <summary>
  /// Collects fields whose tags this type does not handle, so they are written back out unchanged
  /// after a parse; it stays null until such a field is read.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// One bit per optional numeric field: 1 accountid, 2 rtime, 4 tx_defidx, 8 entindex, 16 hitbox,
  /// 32 creationtime, 64 equipslot, 128 trace_id, 256 tint_id.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<PlayerDecalDigitalSignature> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is found by its position in the shared reflection table's message list, so
    // this index has to match that list's order.
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[127]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PlayerDecalDigitalSignature() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PlayerDecalDigitalSignature(PlayerDecalDigitalSignature other) : this() {
    // Copying the whole mask carries over which optional fields are set, so every HasX on the copy
    // answers as it does on the source.
    _hasBits0 = other._hasBits0;
    // ByteString is immutable, so the copy can share the signature reference without the two
    // messages affecting each other.
    signature_ = other.signature_;
    accountid_ = other.accountid_;
    rtime_ = other.rtime_;
    // The float lists are cloned rather than shared, so appending to the copy's list leaves the
    // source's list as it was.
    endpos_ = other.endpos_.Clone();
    startpos_ = other.startpos_.Clone();
    left_ = other.left_.Clone();
    txDefidx_ = other.txDefidx_;
    entindex_ = other.entindex_;
    hitbox_ = other.hitbox_;
    creationtime_ = other.creationtime_;
    equipslot_ = other.equipslot_;
    traceId_ = other.traceId_;
    normal_ = other.normal_.Clone();
    tintId_ = other.tintId_;
    // Unknown fields are cloned as well, so the copy writes out the same extra bytes as the
    // source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PlayerDecalDigitalSignature Clone() {
    return new PlayerDecalDigitalSignature(this);
  }

  /// <summary>Field number for the "signature" field.</summary>
  public const int SignatureFieldNumber = 1;
  private readonly static pb::ByteString SignatureDefaultValue = pb::ByteString.Empty;

  /// <summary>
  /// Null marks the signature as unset; unlike the numeric fields, its presence is not kept in
  /// _hasBits0.
  /// </summary>
  private pb::ByteString signature_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pb::ByteString Signature {
    // An unset signature reads as an empty ByteString, so callers never see null from this getter.
    get { return signature_ ?? SignatureDefaultValue; }
    set {
      // The setter throws ArgumentNullException on null, so ClearSignature is the only way to
      // return the field to unset.
      signature_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "signature" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSignature {
    get { return signature_ != null; }
  }
  /// <summary>Clears the value of the "signature" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSignature() {
    signature_ = null;
  }

  /// <summary>Field number for the "accountid" field.</summary>
  public const int AccountidFieldNumber = 2;
  private readonly static uint AccountidDefaultValue = 0;

  private uint accountid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Accountid {
    // When bit 1 is clear the getter returns 0, even if accountid_ still holds an earlier value
    // such as 42.
    get { if ((_hasBits0 & 1) != 0) { return accountid_; } else { return AccountidDefaultValue; } }
    set {
      _hasBits0 |= 1;
      accountid_ = value;
    }
  }
  /// <summary>Gets whether the "accountid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasAccountid {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "accountid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearAccountid() {
    // Only the presence bit is cleared; the stale value in accountid_ is hidden by the getter
    // rather than erased.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "rtime" field.</summary>
  public const int RtimeFieldNumber = 3;
  private readonly static uint RtimeDefaultValue = 0;

  private uint rtime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Rtime {
    get { if ((_hasBits0 & 2) != 0) { return rtime_; } else { return RtimeDefaultValue; } }
    set {
      _hasBits0 |= 2;
      rtime_ = value;
    }
  }
  /// <summary>Gets whether the "rtime" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRtime {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "rtime" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRtime() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "endpos" field.</summary>
  public const int EndposFieldNumber = 4;
  /// <summary>
  /// Tag 37 is (4 &lt;&lt; 3) | 5, field 4 with the fixed32 wire type, so the list is written
  /// unpacked: three floats cost 3 × (1 tag byte + 4 bytes) = 15 bytes.
  /// </summary>
  private static readonly pb::FieldCodec<float> _repeated_endpos_codec
      = pb::FieldCodec.ForFloat(37);
  /// <summary>
  /// The list is readonly and never null; callers change it in place, since the property has no
  /// setter.
  /// </summary>
  private readonly pbc::RepeatedField<float> endpos_ = new pbc::RepeatedField<float>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<float> Endpos {
    get { return endpos_; }
  }

  /// <summary>Field number for the "startpos" field.</summary>
  public const int StartposFieldNumber = 5;
  /// <summary>
  /// Tag 45 is (5 &lt;&lt; 3) | 5, field 5 as unpacked fixed32 floats.
  /// </summary>
  private static readonly pb::FieldCodec<float> _repeated_startpos_codec
      = pb::FieldCodec.ForFloat(45);
  private readonly pbc::RepeatedField<float> startpos_ = new pbc::RepeatedField<float>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<float> Startpos {
    get { return startpos_; }
  }

  /// <summary>Field number for the "left" field.</summary>
  public const int LeftFieldNumber = 6;
  /// <summary>
  /// Tag 53 is (6 &lt;&lt; 3) | 5, field 6 as unpacked fixed32 floats.
  /// </summary>
  private static readonly pb::FieldCodec<float> _repeated_left_codec
      = pb::FieldCodec.ForFloat(53);
  private readonly pbc::RepeatedField<float> left_ = new pbc::RepeatedField<float>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<float> Left {
    get { return left_; }
  }

  /// <summary>Field number for the "tx_defidx" field.</summary>
  public const int TxDefidxFieldNumber = 7;
  private readonly static uint TxDefidxDefaultValue = 0;

  private uint txDefidx_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TxDefidx {
    get { if ((_hasBits0 & 4) != 0) { return txDefidx_; } else { return TxDefidxDefaultValue; } }
    set {
      _hasBits0 |= 4;
      txDefidx_ = value;
    }
  }
  /// <summary>Gets whether the "tx_defidx" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTxDefidx {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "tx_defidx" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTxDefidx() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "entindex" field.</summary>
  public const int EntindexFieldNumber = 8;
  private readonly static int EntindexDefaultValue = 0;

  private int entindex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Entindex {
    // Returns 0 when bit 8 is clear; this is the only signed numeric field in the record.
    get { if ((_hasBits0 & 8) != 0) { return entindex_; } else { return EntindexDefaultValue; } }
    set {
      _hasBits0 |= 8;
      entindex_ = value;
    }
  }
  /// <summary>Gets whether the "entindex" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEntindex {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "entindex" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEntindex() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "hitbox" field.</summary>
  public const int HitboxFieldNumber = 9;
  private readonly static uint HitboxDefaultValue = 0;

  private uint hitbox_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Hitbox {
    get { if ((_hasBits0 & 16) != 0) { return hitbox_; } else { return HitboxDefaultValue; } }
    set {
      _hasBits0 |= 16;
      hitbox_ = value;
    }
  }
  /// <summary>Gets whether the "hitbox" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasHitbox {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "hitbox" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearHitbox() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "creationtime" field.</summary>
  public const int CreationtimeFieldNumber = 10;
  private readonly static float CreationtimeDefaultValue = 0F;

  private float creationtime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Creationtime {
    // Returns 0F when bit 32 is clear.
    get { if ((_hasBits0 & 32) != 0) { return creationtime_; } else { return CreationtimeDefaultValue; } }
    set {
      _hasBits0 |= 32;
      creationtime_ = value;
    }
  }
  /// <summary>Gets whether the "creationtime" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasCreationtime {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "creationtime" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearCreationtime() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "equipslot" field.</summary>
  public const int EquipslotFieldNumber = 11;
  private readonly static uint EquipslotDefaultValue = 0;

  private uint equipslot_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Equipslot {
    get { if ((_hasBits0 & 64) != 0) { return equipslot_; } else { return EquipslotDefaultValue; } }
    set {
      _hasBits0 |= 64;
      equipslot_ = value;
    }
  }
  /// <summary>Gets whether the "equipslot" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEquipslot {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "equipslot" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEquipslot() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "trace_id" field.</summary>
  public const int TraceIdFieldNumber = 12;
  private readonly static uint TraceIdDefaultValue = 0;

  private uint traceId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TraceId {
    get { if ((_hasBits0 & 128) != 0) { return traceId_; } else { return TraceIdDefaultValue; } }
    set {
      _hasBits0 |= 128;
      traceId_ = value;
    }
  }
  /// <summary>Gets whether the "trace_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTraceId {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "trace_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTraceId() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "normal" field.</summary>
  public const int NormalFieldNumber = 13;
  /// <summary>
  /// Tag 109 is (13 &lt;&lt; 3) | 5, field 13 as unpacked fixed32 floats.
  /// </summary>
  private static readonly pb::FieldCodec<float> _repeated_normal_codec
      = pb::FieldCodec.ForFloat(109);
  private readonly pbc::RepeatedField<float> normal_ = new pbc::RepeatedField<float>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<float> Normal {
    get { return normal_; }
  }

  /// <summary>Field number for the "tint_id" field.</summary>
  public const int TintIdFieldNumber = 14;
  private readonly static uint TintIdDefaultValue = 0;

  private uint tintId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TintId {
    // Bit 256 is the ninth and highest presence bit in use.
    get { if ((_hasBits0 & 256) != 0) { return tintId_; } else { return TintIdDefaultValue; } }
    set {
      _hasBits0 |= 256;
      tintId_ = value;
    }
  }
  /// <summary>Gets whether the "tint_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTintId {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "tint_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTintId() {
    _hasBits0 &= ~256;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as PlayerDecalDigitalSignature);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(PlayerDecalDigitalSignature other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared through their getters, so an unset field equals one explicitly set to
    // its default; ByteString's != compares content, not references.
    if (Signature != other.Signature) return false;
    if (Accountid != other.Accountid) return false;
    if (Rtime != other.Rtime) return false;
    // RepeatedField equality compares length and elements in order.
    if(!endpos_.Equals(other.endpos_)) return false;
    if(!startpos_.Equals(other.startpos_)) return false;
    if(!left_.Equals(other.left_)) return false;
    if (TxDefidx != other.TxDefidx) return false;
    if (Entindex != other.Entindex) return false;
    if (Hitbox != other.Hitbox) return false;
    // Floats are compared by their bit patterns, so two identical NaNs count as equal while 0.0
    // and -0.0 do not.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Creationtime, other.Creationtime)) return false;
    if (Equipslot != other.Equipslot) return false;
    if (TraceId != other.TraceId) return false;
    if(!normal_.Equals(other.normal_)) return false;
    if (TintId != other.TintId) return false;
    // The static object.Equals handles a null unknown-field set on either side.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Each optional field adds to the hash only when it is set; values are combined with XOR
    // starting from 1.
    if (HasSignature) hash ^= Signature.GetHashCode();
    if (HasAccountid) hash ^= Accountid.GetHashCode();
    if (HasRtime) hash ^= Rtime.GetHashCode();
    // The lists are always hashed, including when they are empty.
    hash ^= endpos_.GetHashCode();
    hash ^= startpos_.GetHashCode();
    hash ^= left_.GetHashCode();
    if (HasTxDefidx) hash ^= TxDefidx.GetHashCode();
    if (HasEntindex) hash ^= Entindex.GetHashCode();
    if (HasHitbox) hash ^= Hitbox.GetHashCode();
    if (HasCreationtime) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Creationtime);
    if (HasEquipslot) hash ^= Equipslot.GetHashCode();
    if (HasTraceId) hash ^= TraceId.GetHashCode();
    hash ^= normal_.GetHashCode();
    if (HasTintId) hash ^= TintId.GetHashCode();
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
    // WriteRawMessage hands control to InternalWriteTo below.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in field-number order, each preceded by a one-byte tag equal to (field <<
    // 3) | wire type; for example, 10 is field 1 with the length-delimited type.
    if (HasSignature) {
      output.WriteRawTag(10);
      output.WriteBytes(Signature);
    }
    if (HasAccountid) {
      // Tag 16 is (2 << 3) | 0, field 2 as a varint.
      output.WriteRawTag(16);
      output.WriteUInt32(Accountid);
    }
    if (HasRtime) {
      output.WriteRawTag(24);
      output.WriteUInt32(Rtime);
    }
    // An empty list writes no bytes at all.
    endpos_.WriteTo(ref output, _repeated_endpos_codec);
    startpos_.WriteTo(ref output, _repeated_startpos_codec);
    left_.WriteTo(ref output, _repeated_left_codec);
    if (HasTxDefidx) {
      output.WriteRawTag(56);
      output.WriteUInt32(TxDefidx);
    }
    if (HasEntindex) {
      output.WriteRawTag(64);
      // WriteInt32 sign-extends negatives, so an Entindex of -1 takes ten varint bytes.
      output.WriteInt32(Entindex);
    }
    if (HasHitbox) {
      output.WriteRawTag(72);
      output.WriteUInt32(Hitbox);
    }
    if (HasCreationtime) {
      // Tag 85 is (10 << 3) | 5, field 10 as a fixed 4-byte float.
      output.WriteRawTag(85);
      output.WriteFloat(Creationtime);
    }
    if (HasEquipslot) {
      output.WriteRawTag(88);
      output.WriteUInt32(Equipslot);
    }
    if (HasTraceId) {
      output.WriteRawTag(96);
      output.WriteUInt32(TraceId);
    }
    normal_.WriteTo(ref output, _repeated_normal_codec);
    if (HasTintId) {
      // Tag 112 is (14 << 3) | 0, field 14 as a varint.
      output.WriteRawTag(112);
      output.WriteUInt32(TintId);
    }
    if (_unknownFields != null) {
      // Unknown fields are appended after all known fields.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasSignature) {
      // Every tag is counted as 1 byte, because all field numbers here are 15 or lower and fit in
      // a one-byte tag.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Signature);
    }
    if (HasAccountid) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Accountid);
    }
    if (HasRtime) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rtime);
    }
    // Uses the same codec as the writer, so for unpacked floats an n-element list adds n × 5
    // bytes.
    size += endpos_.CalculateSize(_repeated_endpos_codec);
    size += startpos_.CalculateSize(_repeated_startpos_codec);
    size += left_.CalculateSize(_repeated_left_codec);
    if (HasTxDefidx) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TxDefidx);
    }
    if (HasEntindex) {
      // A negative Entindex counts as 10 varint bytes, giving 11 bytes with its tag.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Entindex);
    }
    if (HasHitbox) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Hitbox);
    }
    if (HasCreationtime) {
      // A float is always 4 bytes, so the size is fixed at 5 including the tag.
      size += 1 + 4;
    }
    if (HasEquipslot) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Equipslot);
    }
    if (HasTraceId) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TraceId);
    }
    size += normal_.CalculateSize(_repeated_normal_codec);
    if (HasTintId) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TintId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(PlayerDecalDigitalSignature other) {
    // Merging from null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Only fields set in the other message overwrite this one; fields unset there keep their
    // current values here.
    if (other.HasSignature) {
      Signature = other.Signature;
    }
    if (other.HasAccountid) {
      Accountid = other.Accountid;
    }
    if (other.HasRtime) {
      Rtime = other.Rtime;
    }
    // Lists are appended rather than replaced: merging endpos [1, 2, 3] into [4] gives [4, 1, 2,
    // 3].
    endpos_.Add(other.endpos_);
    startpos_.Add(other.startpos_);
    left_.Add(other.left_);
    if (other.HasTxDefidx) {
      TxDefidx = other.TxDefidx;
    }
    if (other.HasEntindex) {
      Entindex = other.Entindex;
    }
    if (other.HasHitbox) {
      Hitbox = other.Hitbox;
    }
    if (other.HasCreationtime) {
      Creationtime = other.Creationtime;
    }
    if (other.HasEquipslot) {
      Equipslot = other.Equipslot;
    }
    if (other.HasTraceId) {
      TraceId = other.TraceId;
    }
    normal_.Add(other.normal_);
    if (other.HasTintId) {
      TintId = other.TintId;
    }
    // The unknown-field sets are combined, with either side allowed to be null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage runs InternalMergeFrom, so parsing into an existing instance merges into it
    // rather than resetting it.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not listed below is kept in _unknownFields instead of being dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If a single-valued field appears more than once in the input, the last value read
          // wins.
          Signature = input.ReadBytes();
          break;
        }
        case 16: {
          Accountid = input.ReadUInt32();
          break;
        }
        case 24: {
          Rtime = input.ReadUInt32();
          break;
        }
        // Both the packed form (34, (4 << 3) | 2) and the unpacked form (37) are accepted, so
        // lists encoded either way are read into the same list.
        case 34:
        case 37: {
          endpos_.AddEntriesFrom(ref input, _repeated_endpos_codec);
          break;
        }
        case 42:
        case 45: {
          startpos_.AddEntriesFrom(ref input, _repeated_startpos_codec);
          break;
        }
        case 50:
        case 53: {
          left_.AddEntriesFrom(ref input, _repeated_left_codec);
          break;
        }
        case 56: {
          TxDefidx = input.ReadUInt32();
          break;
        }
        case 64: {
          Entindex = input.ReadInt32();
          break;
        }
        case 72: {
          Hitbox = input.ReadUInt32();
          break;
        }
        case 85: {
          // Creationtime is only accepted with the fixed32 tag 85; any other tag for field 10
          // falls to the default branch.
          Creationtime = input.ReadFloat();
          break;
        }
        case 88: {
          Equipslot = input.ReadUInt32();
          break;
        }
        case 96: {
          TraceId = input.ReadUInt32();
          break;
        }
        // Tag 106 is the packed form and 109 the unpacked form of field 13.
        case 106:
        case 109: {
          normal_.AddEntriesFrom(ref input, _repeated_normal_codec);
          break;
        }
        case 112: {
          TintId = input.ReadUInt32();
          break;
        }
      }
    }
  }
}
