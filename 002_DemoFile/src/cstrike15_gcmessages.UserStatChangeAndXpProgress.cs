/*
 * Defines two small messages with optional fields: a stat change holding a signed stat id, a
 * signed delta and a flag, and an XP record holding unsigned points and a signed category. Both
 * move to and from the protobuf wire format the same way. Each field's presence lives in one bit
 * of a per-instance _hasBits0. Setters turn their bit on, Clear methods turn it off, and writing,
 * sizing, hashing and merging act only on fields whose bit is on. The library's WriteTo and
 * MergeFrom entry points call back into InternalWriteTo and InternalMergeFrom. CalculateSize must
 * count exactly the bytes InternalWriteTo produces. Unrecognised tags are kept in _unknownFields
 * and emitted again after the known fields.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

public sealed class CMsgCsgoSteamUserStatChange : pb::IMessage<CMsgCsgoSteamUserStatChange>
    , pb::IBufferMessage
{
  /// <summary>
  /// This parser is shared, but its factory creates a new empty message for each parse.
  /// </summary>
  private static readonly pb::MessageParser<CMsgCsgoSteamUserStatChange> _parser = new pb::MessageParser<CMsgCsgoSteamUserStatChange>(() => new CMsgCsgoSteamUserStatChange());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits: 1 = Ecsgosteamuserstat, 2 = Delta, 4 = Absolute.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pb::MessageParser<CMsgCsgoSteamUserStatChange> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[18]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CMsgCsgoSteamUserStatChange() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CMsgCsgoSteamUserStatChange(CMsgCsgoSteamUserStatChange other) : this() {
    // The bit mask is copied along with the raw values, so a cleared field stays unset in the copy
    // despite carrying its old backing value. The unknown fields are cloned, not shared.
    _hasBits0 = other._hasBits0;
    ecsgosteamuserstat_ = other.ecsgosteamuserstat_;
    delta_ = other.delta_;
    absolute_ = other.absolute_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CMsgCsgoSteamUserStatChange Clone() {
    return new CMsgCsgoSteamUserStatChange(this);
  }

  /// <summary>Field number for the "ecsgosteamuserstat" field.</summary>
  public const int EcsgosteamuserstatFieldNumber = 1;
  private static readonly int EcsgosteamuserstatDefaultValue = 0;

  private int ecsgosteamuserstat_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public int Ecsgosteamuserstat {
    // An unset field reads as 0 whatever ecsgosteamuserstat_ holds, for example after
    // ClearEcsgosteamuserstat.
    get { if ((_hasBits0 & 1) != 0) { return ecsgosteamuserstat_; } else { return EcsgosteamuserstatDefaultValue; } }
    set {
      _hasBits0 |= 1;
      ecsgosteamuserstat_ = value;
    }
  }
  /// <summary>Gets whether the "ecsgosteamuserstat" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasEcsgosteamuserstat {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "ecsgosteamuserstat" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearEcsgosteamuserstat() {
    // Only the bit is cleared; the stored value stays but is hidden by the getter and skipped on
    // write and merge.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "delta" field.</summary>
  public const int DeltaFieldNumber = 2;
  private static readonly int DeltaDefaultValue = 0;

  private int delta_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public int Delta {
    get { if ((_hasBits0 & 2) != 0) { return delta_; } else { return DeltaDefaultValue; } }
    set {
      _hasBits0 |= 2;
      delta_ = value;
    }
  }
  /// <summary>Gets whether the "delta" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasDelta {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "delta" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearDelta() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "absolute" field.</summary>
  public const int AbsoluteFieldNumber = 3;
  private static readonly bool AbsoluteDefaultValue = false;

  private bool absolute_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Absolute {
    // Unset reads as false, the same as an explicit false; only HasAbsolute tells the two apart.
    get { if ((_hasBits0 & 4) != 0) { return absolute_; } else { return AbsoluteDefaultValue; } }
    set {
      _hasBits0 |= 4;
      absolute_ = value;
    }
  }
  /// <summary>Gets whether the "absolute" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasAbsolute {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "absolute" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearAbsolute() {
    _hasBits0 &= ~4;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override bool Equals(object other) {
    return Equals(other as CMsgCsgoSteamUserStatChange);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Equals(CMsgCsgoSteamUserStatChange other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Comparison goes through the getters and ignores presence, so an unset Delta equals a Delta
    // explicitly set to 0.
    if (Ecsgosteamuserstat != other.Ecsgosteamuserstat) return false;
    if (Delta != other.Delta) return false;
    if (Absolute != other.Absolute) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override int GetHashCode() {
    int hash = 1;
    // Only set fields are XORed in. A set 0 or false contributes 0, matching the equality rule
    // above.
    if (HasEcsgosteamuserstat) hash ^= Ecsgosteamuserstat.GetHashCode();
    if (HasDelta) hash ^= Delta.GetHashCode();
    if (HasAbsolute) hash ^= Absolute.GetHashCode();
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
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasEcsgosteamuserstat) {
      // Tags are (field number << 3) | 0 for varint, giving 8, 16 and 24 for fields 1 to 3.
      output.WriteRawTag(8);
      output.WriteInt32(Ecsgosteamuserstat);
    }
    if (HasDelta) {
      output.WriteRawTag(16);
      // A negative Int32 is written as a sign-extended 64-bit varint, so it always takes 10 bytes.
      output.WriteInt32(Delta);
    }
    if (HasAbsolute) {
      output.WriteRawTag(24);
      output.WriteBool(Absolute);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public int CalculateSize() {
    int size = 0;
    if (HasEcsgosteamuserstat) {
      // One tag byte plus the varint length. For example, Delta = 5 takes 1 + 1 = 2 bytes, while
      // Delta = -1 takes 1 + 10 = 11 bytes because negatives are sign-extended.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Ecsgosteamuserstat);
    }
    if (HasDelta) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Delta);
    }
    if (HasAbsolute) {
      // A bool is always one tag byte plus one value byte, whatever its value.
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(CMsgCsgoSteamUserStatChange other) {
    // A null source is a no-op.
    if (other == null) {
      return;
    }
    // Only fields the source has set overwrite this instance, so merging an empty message changes
    // nothing.
    if (other.HasEcsgosteamuserstat) {
      Ecsgosteamuserstat = other.Ecsgosteamuserstat;
    }
    if (other.HasDelta) {
      Delta = other.Delta;
    }
    if (other.HasAbsolute) {
      Absolute = other.Absolute;
    }
    // Unknown fields from both sides are combined; the result stays null if neither side has any.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // The loop runs until ReadTag returns 0 at the end of the input.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        default:
          // Unmatched tags, including a known field number with another wire type, are stored
          // rather than discarded.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Ecsgosteamuserstat = input.ReadInt32();
          break;
        }
        case 16: {
          // A repeated field in the input simply overwrites the earlier value, so the last
          // occurrence wins.
          Delta = input.ReadInt32();
          break;
        }
        case 24: {
          Absolute = input.ReadBool();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Carries an unsigned point count and a signed category, each optional and tracked by its own
/// presence bit. It is serialised, sized and merged with the same rules as the stat-change message
/// above.
/// </summary>
public sealed class XpProgressData : pb::IMessage<XpProgressData>
    , pb::IBufferMessage
{
  /// <summary>
  /// The shared parser's factory gives every parse its own fresh instance.
  /// </summary>
  private static readonly pb::MessageParser<XpProgressData> _parser = new pb::MessageParser<XpProgressData>(() => new XpProgressData());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits: 1 = XpPoints, 2 = XpCategory.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pb::MessageParser<XpProgressData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[19]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public XpProgressData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public XpProgressData(XpProgressData other) : this() {
    // The presence mask is copied along with the raw values, so fields cleared in the source
    // remain unset here. The unknown fields are cloned into a separate set.
    _hasBits0 = other._hasBits0;
    xpPoints_ = other.xpPoints_;
    xpCategory_ = other.xpCategory_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public XpProgressData Clone() {
    return new XpProgressData(this);
  }

  /// <summary>Field number for the "xp_points" field.</summary>
  public const int XpPointsFieldNumber = 1;
  private static readonly uint XpPointsDefaultValue = 0U;

  private uint xpPoints_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint XpPoints {
    // An unset field reads as 0 even if xpPoints_ keeps a value left by an earlier set followed by
    // a clear.
    get { if ((_hasBits0 & 1) != 0) { return xpPoints_; } else { return XpPointsDefaultValue; } }
    set {
      _hasBits0 |= 1;
      xpPoints_ = value;
    }
  }
  /// <summary>Gets whether the "xp_points" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasXpPoints {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "xp_points" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearXpPoints() {
    // Clearing drops only the bit; the backing value is left in place but never read, written or
    // merged while the bit is off.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "xp_category" field.</summary>
  public const int XpCategoryFieldNumber = 2;
  private static readonly int XpCategoryDefaultValue = 0;

  private int xpCategory_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public int XpCategory {
    get { if ((_hasBits0 & 2) != 0) { return xpCategory_; } else { return XpCategoryDefaultValue; } }
    set {
      _hasBits0 |= 2;
      xpCategory_ = value;
    }
  }
  /// <summary>Gets whether the "xp_category" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasXpCategory {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "xp_category" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearXpCategory() {
    _hasBits0 &= ~2;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override bool Equals(object other) {
    return Equals(other as XpProgressData);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Equals(XpProgressData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Values are compared through the getters, so unset and explicitly 0 are treated as equal;
    // presence itself is not compared.
    if (XpPoints != other.XpPoints) return false;
    if (XpCategory != other.XpCategory) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override int GetHashCode() {
    int hash = 1;
    // Only set fields enter the XOR, and a set 0 adds 0, so equal messages hash equally.
    if (HasXpPoints) hash ^= XpPoints.GetHashCode();
    if (HasXpCategory) hash ^= XpCategory.GetHashCode();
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
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasXpPoints) {
      // Tag 8 is field 1 as a varint and tag 16 is field 2 as a varint.
      output.WriteRawTag(8);
      output.WriteUInt32(XpPoints);
    }
    if (HasXpCategory) {
      output.WriteRawTag(16);
      // A negative XpCategory is sign-extended on the wire and takes 10 value bytes.
      output.WriteInt32(XpCategory);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public int CalculateSize() {
    int size = 0;
    if (HasXpPoints) {
      // An unsigned varint needs 1 to 5 bytes. For example, XpPoints = 4294967295 takes 1 + 5 = 6
      // bytes, and XpCategory = -1 takes 1 + 10 = 11.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(XpPoints);
    }
    if (HasXpCategory) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(XpCategory);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(XpProgressData other) {
    if (other == null) {
      return;
    }
    // Only the source's set fields are copied in, each turning on the matching local bit through
    // the setter.
    if (other.HasXpPoints) {
      XpPoints = other.XpPoints;
    }
    if (other.HasXpCategory) {
      XpCategory = other.XpCategory;
    }
    // Unknown fields from the source are added to this instance's set, which is created if needed.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // A tag of 0 from ReadTag marks the end of the input and stops parsing.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        default:
          // Tags not handled below, including field 1 or 2 with an unexpected wire type, are
          // preserved in _unknownFields.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // Each read overwrites any earlier value for the field, so the last occurrence in the
          // input wins.
          XpPoints = input.ReadUInt32();
          break;
        }
        case 16: {
          XpCategory = input.ReadInt32();
          break;
        }
      }
    }
  }

}
