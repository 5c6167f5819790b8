/*
 * Defines two protobuf message types for decal events and gives each the full message contract:
 * deep copy, value equality and hashing, diagnostic text, size calculation, and reading and
 * writing the binary wire format. CMsgPlaceDecalEvent holds five CMsgVector sub-messages, each
 * present when it is non-null. It also holds ten scalars whose presence is tracked by bits in
 * _hasBits0, so an unset scalar reads back as its default but is left out of the output. Writing
 * runs WriteTo → WriteRawMessage → InternalWriteTo, and reading runs MergeFrom(CodedInputStream) →
 * ReadRawMessage → InternalMergeFrom, which keeps unrecognised fields so they are written back
 * unchanged. CalculateSize must count exactly the bytes InternalWriteTo emits, field by field, for
 * the length prefixes of enclosing messages to be right.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;


using DemoFile;

/// <summary>
/// Decal placement event. Each scalar setter marks its presence bit, and the matching Has property
/// and Clear method test and reset that bit. Clear leaves the stored value in place, but the getter
/// then returns the default again.
/// </summary>
public sealed class CMsgPlaceDecalEvent : pb::IMessage<CMsgPlaceDecalEvent>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory builds a fresh empty instance for every parse, so parsed
    /// messages never share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<CMsgPlaceDecalEvent> _parser = new pb::MessageParser<CMsgPlaceDecalEvent>(() => new CMsgPlaceDecalEvent());
    /// <summary>
    /// Holds fields read from input whose tag matched no case in InternalMergeFrom. It stays null
    /// until the first such field appears and is written back after all known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the scalars: bit 0 Boneindex, 1 Flags, 2 Color, 3 RandomSeed, 4
    /// DecalGroupName, 5 SizeOverride, 6 Entityhandle, 7 MaterialId, 8 SequenceName, 9
    /// Triangleindex. Bits don't follow field numbers; Triangleindex is field 13 yet uses bit 9.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMsgPlaceDecalEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in the schema's message list must be this type; CMsgClearWorldDecalsEvent below
      // reads index 2 the same way.
      get { return global::GameeventsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgPlaceDecalEvent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgPlaceDecalEvent(CMsgPlaceDecalEvent other) : this() {
      // Copying the whole mask carries over which scalars are set, so a field unset in the source
      // still reads as its default in the copy and is still omitted when written.
      _hasBits0 = other._hasBits0;
      // Vectors are cloned rather than shared, so editing the copy's vectors doesn't reach the
      // source; a null stays null, which means the field is absent.
      position_ = other.position_ != null ? other.position_.Clone() : null;
      normal_ = other.normal_ != null ? other.normal_.Clone() : null;
      saxis_ = other.saxis_ != null ? other.saxis_.Clone() : null;
      boneindex_ = other.boneindex_;
      triangleindex_ = other.triangleindex_;
      flags_ = other.flags_;
      color_ = other.color_;
      randomSeed_ = other.randomSeed_;
      decalGroupName_ = other.decalGroupName_;
      sizeOverride_ = other.sizeOverride_;
      entityhandle_ = other.entityhandle_;
      materialId_ = other.materialId_;
      sequenceName_ = other.sequenceName_;
      positionObjectspace_ = other.positionObjectspace_ != null ? other.positionObjectspace_.Clone() : null;
      normalObjectspace_ = other.normalObjectspace_ != null ? other.normalObjectspace_.Clone() : null;
      // Unknown fields are cloned as well, so a copy writes out the same unrecognised bytes as its
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgPlaceDecalEvent Clone() {
      return new CMsgPlaceDecalEvent(this);
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 1;
    /// <summary>
    /// Message-typed field with no presence bit: it counts as present exactly when non-null, and
    /// assigning null drops it from output, equality and hashing.
    /// </summary>
    private CMsgVector position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgVector Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "normal" field.</summary>
    public const int NormalFieldNumber = 2;
    private CMsgVector normal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgVector Normal {
      get { return normal_; }
      set {
        normal_ = value;
      }
    }

    /// <summary>Field number for the "saxis" field.</summary>
    public const int SaxisFieldNumber = 3;
    private CMsgVector saxis_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgVector Saxis {
      get { return saxis_; }
      set {
        saxis_ = value;
      }
    }

    /// <summary>Field number for the "boneindex" field.</summary>
    public const int BoneindexFieldNumber = 4;
    /// <summary>
    /// Value the getter returns whenever bit 0 is clear.
    /// </summary>
    private readonly static int BoneindexDefaultValue = 0;

    private int boneindex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Boneindex {
      // Reads through the presence bit: before any assignment, or after ClearBoneindex, this
      // returns 0 even if boneindex_ still holds an older value.
      get { if ((_hasBits0 & 1) != 0) { return boneindex_; } else { return BoneindexDefaultValue; } }
      set {
        // Any assignment, 0 included, marks the field present, so a value equal to the default is
        // still written.
        _hasBits0 |= 1;
        boneindex_ = value;
      }
    }
    /// <summary>Gets whether the "boneindex" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasBoneindex {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "boneindex" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearBoneindex() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "triangleindex" field.</summary>
    public const int TriangleindexFieldNumber = 13;
    private readonly static int TriangleindexDefaultValue = 0;

    private int triangleindex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Triangleindex {
      // Bit 9 is 1 << 9 = 512 in the mask.
      get { if ((_hasBits0 & (1 << 9)) != 0) { return triangleindex_; } else { return TriangleindexDefaultValue; } }
      set {
        // Setting 512 leaves the other nine scalar bits untouched.
        _hasBits0 |= 1 << 9;
        triangleindex_ = value;
      }
    }
    /// <summary>Gets whether the "triangleindex" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTriangleindex {
      get { return (_hasBits0 & (1 << 9)) != 0; }
    }
    /// <summary>Clears the value of the "triangleindex" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTriangleindex() {
      _hasBits0 &= ~(1 << 9);
    }

    /// <summary>Field number for the "flags" field.</summary>
    public const int FlagsFieldNumber = 5;
    private readonly static uint FlagsDefaultValue = 0;

    private uint flags_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Flags {
      // Bit 1 is value 2.
      get { if ((_hasBits0 & 2) != 0) { return flags_; } else { return FlagsDefaultValue; } }
      set {
        _hasBits0 |= 2;
        flags_ = value;
      }
    }
    /// <summary>Gets whether the "flags" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasFlags {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "flags" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearFlags() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "color" field.</summary>
    public const int ColorFieldNumber = 6;
    private readonly static uint ColorDefaultValue = 0;

    private uint color_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Color {
      // Bit 2 is value 4; an unset colour reads as 0.
      get { if ((_hasBits0 & 4) != 0) { return color_; } else { return ColorDefaultValue; } }
      set {
        _hasBits0 |= 4;
        color_ = value;
      }
    }
    /// <summary>Gets whether the "color" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasColor {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "color" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearColor() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "random_seed" field.</summary>
    public const int RandomSeedFieldNumber = 7;
    private readonly static int RandomSeedDefaultValue = 0;

    private int randomSeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RandomSeed {
      get { if ((_hasBits0 & 8) != 0) { return randomSeed_; } else { return RandomSeedDefaultValue; } }
      set {
        _hasBits0 |= 8;
        randomSeed_ = value;
      }
    }
    /// <summary>Gets whether the "random_seed" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasRandomSeed {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "random_seed" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearRandomSeed() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "decal_group_name" field.</summary>
    public const int DecalGroupNameFieldNumber = 8;
    private readonly static uint DecalGroupNameDefaultValue = 0;

    private uint decalGroupName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint DecalGroupName {
      // Bit 4 is value 16.
      get { if ((_hasBits0 & 16) != 0) { return decalGroupName_; } else { return DecalGroupNameDefaultValue; } }
      set {
        _hasBits0 |= 16;
        decalGroupName_ = value;
      }
    }
    /// <summary>Gets whether the "decal_group_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasDecalGroupName {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "decal_group_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearDecalGroupName() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "size_override" field.</summary>
    public const int SizeOverrideFieldNumber = 9;
    /// <summary>
    /// An unset SizeOverride reads as 0F; only the presence bit (32) tells it apart from one
    /// explicitly set to 0F.
    /// </summary>
    private readonly static float SizeOverrideDefaultValue = 0F;

    private float sizeOverride_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float SizeOverride {
      get { if ((_hasBits0 & 32) != 0) { return sizeOverride_; } else { return SizeOverrideDefaultValue; } }
      set {
        _hasBits0 |= 32;
        sizeOverride_ = value;
      }
    }
    /// <summary>Gets whether the "size_override" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasSizeOverride {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "size_override" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSizeOverride() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "entityhandle" field.</summary>
    public const int EntityhandleFieldNumber = 10;
    /// <summary>
    /// Unlike the other scalars this default is not zero: an unset handle reads as 16777215, while
    /// a handle set to 0 reads 0 and is written out.
    /// </summary>
    private readonly static uint EntityhandleDefaultValue = 16777215;

    private uint entityhandle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Entityhandle {
      get { if ((_hasBits0 & 64) != 0) { return entityhandle_; } else { return EntityhandleDefaultValue; } }
      set {
        _hasBits0 |= 64;
        entityhandle_ = value;
      }
    }
    /// <summary>Gets whether the "entityhandle" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEntityhandle {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "entityhandle" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEntityhandle() {
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "material_id" field.</summary>
    public const int MaterialIdFieldNumber = 11;
    private readonly static ulong MaterialIdDefaultValue = 0UL;

    private ulong materialId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong MaterialId {
      // Bit 7 is value 128, the highest single-byte bit; the two fields after it need 1 << 8 and 1
      // << 9.
      get { if ((_hasBits0 & 128) != 0) { return materialId_; } else { return MaterialIdDefaultValue; } }
      set {
        _hasBits0 |= 128;
        materialId_ = value;
      }
    }
    /// <summary>Gets whether the "material_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMaterialId {
      get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "material_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMaterialId() {
      _hasBits0 &= ~128;
    }

    /// <summary>Field number for the "sequence_name" field.</summary>
    public const int SequenceNameFieldNumber = 12;
    private readonly static uint SequenceNameDefaultValue = 0;

    private uint sequenceName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SequenceName {
      // Bit 8 is 1 << 8 = 256.
      get { if ((_hasBits0 & (1 << 8)) != 0) { return sequenceName_; } else { return SequenceNameDefaultValue; } }
      set {
        _hasBits0 |= 1 << 8;
        sequenceName_ = value;
      }
    }
    /// <summary>Gets whether the "sequence_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasSequenceName {
      get { return (_hasBits0 & (1 << 8)) != 0; }
    }
    /// <summary>Clears the value of the "sequence_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSequenceName() {
      _hasBits0 &= ~(1 << 8);
    }

    /// <summary>Field number for the "position_objectspace" field.</summary>
    public const int PositionObjectspaceFieldNumber = 14;
    /// <summary>
    /// Message-typed like Position, so presence is again tracked by null rather than by a bit.
    /// </summary>
    private CMsgVector positionObjectspace_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgVector PositionObjectspace {
      get { return positionObjectspace_; }
      set {
        positionObjectspace_ = value;
      }
    }

    /// <summary>Field number for the "normal_objectspace" field.</summary>
    public const int NormalObjectspaceFieldNumber = 15;
    private CMsgVector normalObjectspace_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgVector NormalObjectspace {
      get { return normalObjectspace_; }
      set {
        normalObjectspace_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an object of any other type into null, which the typed overload rejects
      // with false.
      return Equals(other as CMsgPlaceDecalEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMsgPlaceDecalEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two null vectors as equal and a single null as unequal, and otherwise
      // defers to CMsgVector's own equality.
      if (!object.Equals(Position, other.Position)) return false;
      if (!object.Equals(Normal, other.Normal)) return false;
      if (!object.Equals(Saxis, other.Saxis)) return false;
      // Scalars compare through their getters, so an unset field is compared as its default value.
      if (Boneindex != other.Boneindex) return false;
      if (Triangleindex != other.Triangleindex) return false;
      if (Flags != other.Flags) return false;
      if (Color != other.Color) return false;
      if (RandomSeed != other.RandomSeed) return false;
      if (DecalGroupName != other.DecalGroupName) return false;
      // Compares the floats' bit patterns, so two NaNs with the same bits are equal and 0.0
      // differs from -0.0, the reverse of what == gives.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SizeOverride, other.SizeOverride)) return false;
      if (Entityhandle != other.Entityhandle) return false;
      if (MaterialId != other.MaterialId) return false;
      if (SequenceName != other.SequenceName) return false;
      if (!object.Equals(PositionObjectspace, other.PositionObjectspace)) return false;
      if (!object.Equals(NormalObjectspace, other.NormalObjectspace)) return false;
      // Static object.Equals also covers the case where one or both unknown-field sets are still
      // null.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present field's hash; null vectors and unset scalars add
      // nothing.
      int hash = 1;
      if (position_ != null) hash ^= Position.GetHashCode();
      if (normal_ != null) hash ^= Normal.GetHashCode();
      if (saxis_ != null) hash ^= Saxis.GetHashCode();
      if (HasBoneindex) hash ^= Boneindex.GetHashCode();
      if (HasTriangleindex) hash ^= Triangleindex.GetHashCode();
      if (HasFlags) hash ^= Flags.GetHashCode();
      if (HasColor) hash ^= Color.GetHashCode();
      if (HasRandomSeed) hash ^= RandomSeed.GetHashCode();
      if (HasDecalGroupName) hash ^= DecalGroupName.GetHashCode();
      // Uses the same bitwise comparer as Equals, so the float's hash follows its bit pattern.
      if (HasSizeOverride) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SizeOverride);
      if (HasEntityhandle) hash ^= Entityhandle.GetHashCode();
      if (HasMaterialId) hash ^= MaterialId.GetHashCode();
      if (HasSequenceName) hash ^= SequenceName.GetHashCode();
      if (positionObjectspace_ != null) hash ^= PositionObjectspace.GetHashCode();
      if (normalObjectspace_ != null) hash ^= NormalObjectspace.GetHashCode();
      // Unknown fields feed the hash too, matching their part in Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns JSON text for logs and debugging, not a form meant to be parsed back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Goes through the buffer-based writer, which ends up in InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each raw tag is the protobuf key (field number << 3) | wire type; 10 = 1 << 3 | 2 means
      // field 1, length-delimited.
      if (position_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Position);
      }
      if (normal_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Normal);
      }
      if (saxis_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Saxis);
      }
      // Scalars are written only when their presence bit is set, in field-number order; 32 = 4 <<
      // 3 | 0, a varint.
      if (HasBoneindex) {
        output.WriteRawTag(32);
        output.WriteInt32(Boneindex);
      }
      if (HasFlags) {
        output.WriteRawTag(40);
        output.WriteUInt32(Flags);
      }
      if (HasColor) {
        // 53 = 6 << 3 | 5: Color goes out as four fixed bytes, not as a varint.
        output.WriteRawTag(53);
        output.WriteFixed32(Color);
      }
      if (HasRandomSeed) {
        output.WriteRawTag(56);
        output.WriteInt32(RandomSeed);
      }
      if (HasDecalGroupName) {
        output.WriteRawTag(64);
        output.WriteUInt32(DecalGroupName);
      }
      if (HasSizeOverride) {
        // 77 = 9 << 3 | 5, a 32-bit float.
        output.WriteRawTag(77);
        output.WriteFloat(SizeOverride);
      }
      if (HasEntityhandle) {
        // 80 = 10 << 3 | 0; an unset handle is skipped, so its 16777215 default is never written.
        output.WriteRawTag(80);
        output.WriteUInt32(Entityhandle);
      }
      if (HasMaterialId) {
        output.WriteRawTag(88);
        output.WriteUInt64(MaterialId);
      }
      if (HasSequenceName) {
        output.WriteRawTag(96);
        output.WriteUInt32(SequenceName);
      }
      // Triangleindex is field 13, so it comes after SequenceName (12) here even though it is
      // declared earlier; 104 = 13 << 3 | 0.
      if (HasTriangleindex) {
        output.WriteRawTag(104);
        output.WriteInt32(Triangleindex);
      }
      // 114 = 14 << 3 | 2 and 122 = 15 << 3 | 2, both length-delimited vectors.
      if (positionObjectspace_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(PositionObjectspace);
      }
      if (normalObjectspace_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(NormalObjectspace);
      }
      // Unrecognised fields read earlier are written after the known ones, so a read followed by a
      // write keeps them.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // All field numbers here are at most 15, so each key fits in one varint byte, which is the 1
      // + on every field. For example, field 15 with wire type 2 gives 122, which is under 128.
      // Order here differs from InternalWriteTo, which doesn't matter for a sum.
      int size = 0;
      if (position_ != null) {
        // ComputeMessageSize counts the vector's length prefix as well as its own bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (normal_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Normal);
      }
      if (saxis_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Saxis);
      }
      if (HasBoneindex) {
        // Varint size of an int32: Boneindex 5 takes 1 byte, 2 in total, while a negative value
        // such as -1 is sign-extended to 64 bits and takes 10 bytes, 11 in total.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Boneindex);
      }
      if (HasTriangleindex) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Triangleindex);
      }
      if (HasFlags) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Flags);
      }
      if (HasColor) {
        // Fixed32 is always 4 bytes, whatever the colour.
        size += 1 + 4;
      }
      if (HasRandomSeed) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomSeed);
      }
      if (HasDecalGroupName) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DecalGroupName);
      }
      if (HasSizeOverride) {
        // A float is likewise always 4 bytes.
        size += 1 + 4;
      }
      if (HasEntityhandle) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Entityhandle);
      }
      if (HasMaterialId) {
        // A ulong varint takes 1 to 10 bytes, depending on how large MaterialId is.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MaterialId);
      }
      if (HasSequenceName) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SequenceName);
      }
      if (positionObjectspace_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PositionObjectspace);
      }
      if (normalObjectspace_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NormalObjectspace);
      }
      // Adds the raw size of any retained unknown fields, which InternalWriteTo also emits.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMsgPlaceDecalEvent other) {
      // A null source is a no-op, not an error.
      if (other == null) {
        return;
      }
      // Vectors merge into the existing sub-message field by field rather than replacing it; a
      // missing target is created first so the merge has somewhere to go.
      if (other.position_ != null) {
        if (position_ == null) {
          Position = new global::CMsgVector();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.normal_ != null) {
        if (normal_ == null) {
          Normal = new global::CMsgVector();
        }
        Normal.MergeFrom(other.Normal);
      }
      if (other.saxis_ != null) {
        if (saxis_ == null) {
          Saxis = new global::CMsgVector();
        }
        Saxis.MergeFrom(other.Saxis);
      }
      // Scalars are copied only when set in the source, so fields unset there never overwrite
      // values here; going through the setter also sets this side's presence bit.
      if (other.HasBoneindex) {
        Boneindex = other.Boneindex;
      }
      if (other.HasTriangleindex) {
        Triangleindex = other.Triangleindex;
      }
      if (other.HasFlags) {
        Flags = other.Flags;
      }
      if (other.HasColor) {
        Color = other.Color;
      }
      if (other.HasRandomSeed) {
        RandomSeed = other.RandomSeed;
      }
      if (other.HasDecalGroupName) {
        DecalGroupName = other.DecalGroupName;
      }
      if (other.HasSizeOverride) {
        SizeOverride = other.SizeOverride;
      }
      if (other.HasEntityhandle) {
        Entityhandle = other.Entityhandle;
      }
      if (other.HasMaterialId) {
        MaterialId = other.MaterialId;
      }
      if (other.HasSequenceName) {
        SequenceName = other.SequenceName;
      }
      if (other.positionObjectspace_ != null) {
        if (positionObjectspace_ == null) {
          PositionObjectspace = new global::CMsgVector();
        }
        PositionObjectspace.MergeFrom(other.PositionObjectspace);
      }
      if (other.normalObjectspace_ != null) {
        if (normalObjectspace_ == null) {
          NormalObjectspace = new global::CMsgVector();
        }
        NormalObjectspace.MergeFrom(other.NormalObjectspace);
      }
      // Combines both unknown-field sets and keeps the result, which may still be null when
      // neither side has any.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Goes through the buffer-based reader into InternalMergeFrom; reading into a message that
      // already holds data merges rather than resetting it.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; fields may arrive in any
      // order, and a repeated field is handled again each time it appears.
      while ((tag = input.ReadTag()) != 0) {
      if(tag == 10) {
        // A repeated Position key merges into the existing vector instead of starting a new one.
        if (position_ == null) {
          Position = new global::CMsgVector();
        }
        input.ReadMessage(Position);
        continue;
      }
      if(tag == 18) {
        if (normal_ == null) {
          Normal = new global::CMsgVector();
        }
        input.ReadMessage(Normal);
        continue;
      }
      if(tag == 26) {
        if (saxis_ == null) {
          Saxis = new global::CMsgVector();
        }
        input.ReadMessage(Saxis);
        continue;
      }
      if(tag == 32) {
        // For scalars the last occurrence wins, since each read overwrites the value through the
        // setter.
        Boneindex = input.ReadInt32();
        continue;
      }
      if(tag == 40) {
        Flags = input.ReadUInt32();
        continue;
      }
      if(tag == 53) {
        // Tag 53 is matched only with wire type 5, so it reads four fixed bytes, mirroring the
        // writer.
        Color = input.ReadFixed32();
        continue;
      }
      if(tag == 56) {
        RandomSeed = input.ReadInt32();
        continue;
      }
      if(tag == 64) {
        DecalGroupName = input.ReadUInt32();
        continue;
      }
      if(tag == 77) {
        SizeOverride = input.ReadFloat();
        continue;
      }
      if(tag == 80) {
        Entityhandle = input.ReadUInt32();
        continue;
      }
      if(tag == 88) {
        MaterialId = input.ReadUInt64();
        continue;
      }
      if(tag == 96) {
        SequenceName = input.ReadUInt32();
        continue;
      }
      if(tag == 104) {
        // Field 13 is checked here in wire order, after field 12, though its presence bit is 9.
        Triangleindex = input.ReadInt32();
        continue;
      }
      if(tag == 114) {
        if (positionObjectspace_ == null) {
          PositionObjectspace = new global::CMsgVector();
        }
        input.ReadMessage(PositionObjectspace);
        continue;
      }
      if(tag == 122) {
        if (normalObjectspace_ == null) {
          NormalObjectspace = new global::CMsgVector();
        }
        input.ReadMessage(NormalObjectspace);
        continue;
      }
      // Any other tag, including a known field number sent with a different wire type, is kept in
      // _unknownFields so it survives a round trip.
      _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
      }
    }

}

/// <summary>
/// Event to clear world decals, with a single optional flags field that uses the same presence-bit,
/// write and read scheme as the placement event.
/// </summary>
public sealed class CMsgClearWorldDecalsEvent : pb::IMessage<CMsgClearWorldDecalsEvent>
    , pb::IBufferMessage
{
    private static readonly pb::MessageParser<CMsgClearWorldDecalsEvent> _parser = new pb::MessageParser<CMsgClearWorldDecalsEvent>(() => new CMsgClearWorldDecalsEvent());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Only bit 0 is used, for Flagstoclear.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMsgClearWorldDecalsEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameeventsReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgClearWorldDecalsEvent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgClearWorldDecalsEvent(CMsgClearWorldDecalsEvent other) : this() {
      // Copies the presence bit along with the value, so an unset field stays unset in the copy.
      _hasBits0 = other._hasBits0;
      flagstoclear_ = other.flagstoclear_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgClearWorldDecalsEvent Clone() {
      return new CMsgClearWorldDecalsEvent(this);
    }

    /// <summary>Field number for the "flagstoclear" field.</summary>
    public const int FlagstoclearFieldNumber = 1;
    private readonly static uint FlagstoclearDefaultValue = 0;

    private uint flagstoclear_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Flagstoclear {
      // An unset field reads as 0, the same as one explicitly set to 0; HasFlagstoclear tells them
      // apart.
      get { if ((_hasBits0 & 1) != 0) { return flagstoclear_; } else { return FlagstoclearDefaultValue; } }
      set {
        _hasBits0 |= 1;
        flagstoclear_ = value;
      }
    }
    /// <summary>Gets whether the "flagstoclear" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasFlagstoclear {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "flagstoclear" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearFlagstoclear() {
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CMsgClearWorldDecalsEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMsgClearWorldDecalsEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared through the getter, so unset counts as 0.
      if (Flagstoclear != other.Flagstoclear) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a set field adds to the hash; the hash starts at 1 as in the placement event.
      if (HasFlagstoclear) hash ^= Flagstoclear.GetHashCode();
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
      if (HasFlagstoclear) {
        // 8 = 1 << 3 | 0, which is field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteUInt32(Flagstoclear);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasFlagstoclear) {
        // For example, a value explicitly set to 0 costs 1 + 1 = 2 bytes, while an unset one costs
        // nothing and is not written.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Flagstoclear);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMsgClearWorldDecalsEvent other) {
      if (other == null) {
        return;
      }
      if (other.HasFlagstoclear) {
        // Overwrites only when the source has the field set, and marks it present here too.
        Flagstoclear = other.Flagstoclear;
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
      while ((tag = input.ReadTag()) != 0) {
      // Only tag 8 is recognised; field 1 with any other wire type falls through to the
      // unknown-field set.
      if(tag == 8) {
        Flagstoclear = input.ReadUInt32();
        continue;
      }
      // Keeps every unrecognised field so it is written back unchanged after Flagstoclear.
      _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
      }
    }

}

#endregion Designer generated code
