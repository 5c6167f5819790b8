/*
 * Holds four optional 32-bit integer fields for a tournament match and converts them to and from
 * the protobuf wire format. Each property setter records presence in the _hasBits0 bitmask.
 * Serialization, size calculation, merging and hashing all consult that mask, so only fields that
 * were set are written or copied. Parsing goes through MergeFrom into InternalMergeFrom, which
 * routes each tag to a setter and keeps unrecognized fields in _unknownFields so they are written
 * back out. CalculateSize and InternalWriteTo walk the same fields under the same conditions, so a
 * change to one must be mirrored in the other.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Tournament match metadata
/// </summary>
public sealed partial class TournamentMatchSetup : pb::IMessage<TournamentMatchSetup>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser; each parse builds a fresh instance through the parameterless constructor, so
  /// OnConstruction runs before any field is read.
  /// </summary>
  private static readonly pb::MessageParser<TournamentMatchSetup> _parser = new pb::MessageParser<TournamentMatchSetup>(() => new TournamentMatchSetup());
  /// <summary>
  /// Fields read from input that this type does not recognize; stays null until one arrives, and is
  /// then merged, compared, hashed, sized and re-written alongside the known fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence mask with one bit per field: 1 for event_id, 2 for team_id_ct, 4 for team_id_t and 8
  /// for event_stage_id. A getter returns its backing field only when its bit is set.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<TournamentMatchSetup> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this message's descriptor by its position in the file-level message list, so the
    // index must match where this message sits in that list.
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[15]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TournamentMatchSetup() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TournamentMatchSetup(TournamentMatchSetup other) : this() {
    // Copies the mask together with the backing values, so a field cleared in other stays unset in
    // the copy even though its stale backing value is copied as well.
    _hasBits0 = other._hasBits0;
    eventId_ = other.eventId_;
    teamIdCt_ = other.teamIdCt_;
    teamIdT_ = other.teamIdT_;
    eventStageId_ = other.eventStageId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TournamentMatchSetup Clone() {
    return new TournamentMatchSetup(this);
  }

  /// <summary>Field number for the "event_id" field.</summary>
  public const int EventIdFieldNumber = 1;
  private static readonly int EventIdDefaultValue = 0;

  private int eventId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int EventId {
    // An unset field reads as 0, exactly like a field set to 0; HasEventId is the only way to tell
    // the two apart.
    get { if ((_hasBits0 & 1) != 0) { return eventId_; } else { return EventIdDefaultValue; } }
    set {
      // Any assignment, including 0, marks the field present, so it will be serialized.
      _hasBits0 |= 1;
      eventId_ = value;
    }
  }
  /// <summary>Gets whether the "event_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEventId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "event_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEventId() {
    // Clears only the presence bit; the old value stays in eventId_ but is hidden by the getter
    // and skipped when writing.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "team_id_ct" field.</summary>
  public const int TeamIdCtFieldNumber = 2;
  private static readonly int TeamIdCtDefaultValue = 0;

  private int teamIdCt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TeamIdCt {
    get { if ((_hasBits0 & 2) != 0) { return teamIdCt_; } else { return TeamIdCtDefaultValue; } }
    set {
      _hasBits0 |= 2;
      teamIdCt_ = value;
    }
  }
  /// <summary>Gets whether the "team_id_ct" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTeamIdCt {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "team_id_ct" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTeamIdCt() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "team_id_t" field.</summary>
  public const int TeamIdTFieldNumber = 3;
  private static readonly int TeamIdTDefaultValue = 0;

  private int teamIdT_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TeamIdT {
    get { if ((_hasBits0 & 4) != 0) { return teamIdT_; } else { return TeamIdTDefaultValue; } }
    set {
      _hasBits0 |= 4;
      teamIdT_ = value;
    }
  }
  /// <summary>Gets whether the "team_id_t" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTeamIdT {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "team_id_t" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTeamIdT() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "event_stage_id" field.</summary>
  public const int EventStageIdFieldNumber = 4;
  private static readonly int EventStageIdDefaultValue = 0;

  private int eventStageId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int EventStageId {
    get { if ((_hasBits0 & 8) != 0) { return eventStageId_; } else { return EventStageIdDefaultValue; } }
    set {
      _hasBits0 |= 8;
      eventStageId_ = value;
    }
  }
  /// <summary>Gets whether the "event_stage_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEventStageId {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "event_stage_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEventStageId() {
    _hasBits0 &= ~8;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as TournamentMatchSetup);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(TournamentMatchSetup other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares through the getters, so an unset field and a field set to 0 count as equal;
    // presence itself is not compared.
    if (EventId != other.EventId) return false;
    if (TeamIdCt != other.TeamIdCt) return false;
    if (TeamIdT != other.TeamIdT) return false;
    if (EventStageId != other.EventStageId) return false;
    // Unknown fields must match too, so two messages with identical known fields but different
    // unrecognized data are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // An unset field and a field set to 0 both leave the hash unchanged, because 0.GetHashCode()
    // is 0, which keeps hashing consistent with Equals.
    if (HasEventId) hash ^= EventId.GetHashCode();
    if (HasTeamIdCt) hash ^= TeamIdCt.GetHashCode();
    if (HasTeamIdT) hash ^= TeamIdT.GetHashCode();
    if (HasEventStageId) hash ^= EventStageId.GetHashCode();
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
    // Delegates to InternalWriteTo through the stream's buffer-based writing path.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasEventId) {
      // Tag 8 is field 1 with the varint wire type, (1 << 3) | 0; tags 16, 24 and 32 follow the
      // same rule for fields 2 to 4.
      output.WriteRawTag(8);
      output.WriteInt32(EventId);
    }
    if (HasTeamIdCt) {
      output.WriteRawTag(16);
      output.WriteInt32(TeamIdCt);
    }
    if (HasTeamIdT) {
      output.WriteRawTag(24);
      output.WriteInt32(TeamIdT);
    }
    if (HasEventStageId) {
      output.WriteRawTag(32);
      output.WriteInt32(EventStageId);
    }
    if (_unknownFields != null) {
      // Unknown fields are written after the known ones, so re-serializing keeps data this type
      // cannot interpret.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasEventId) {
      // One byte for the tag, since every field number here is below 16, plus the value's varint
      // length. For example, EventId 300 gives 1 + 2 = 3 bytes, while any negative value takes 10
      // bytes as a varint.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EventId);
    }
    if (HasTeamIdCt) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamIdCt);
    }
    if (HasTeamIdT) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamIdT);
    }
    if (HasEventStageId) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EventStageId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(TournamentMatchSetup other) {
    // A null source is ignored rather than throwing.
    if (other == null) {
      return;
    }
    // Only fields set in other overwrite this message; fields unset there keep their current
    // values here.
    if (other.HasEventId) {
      EventId = other.EventId;
    }
    if (other.HasTeamIdCt) {
      TeamIdCt = other.TeamIdCt;
    }
    if (other.HasTeamIdT) {
      TeamIdT = other.TeamIdT;
    }
    if (other.HasEventStageId) {
      EventStageId = other.EventStageId;
    }
    // Combines both sets of unrecognized fields, so data unknown to either message survives the
    // merge.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Parses into this existing instance, so fields already set stay unless the input carries them
    // again.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not listed is stored as an unknown field instead of failing, including a known
          // field number that arrives with a different wire type.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // Assigning through the setter marks the field present; if the same tag appears more
          // than once, the last value read wins.
          EventId = input.ReadInt32();
          break;
        }
        case 16: {
          TeamIdCt = input.ReadInt32();
          break;
        }
        case 24: {
          TeamIdT = input.ReadInt32();
          break;
        }
        case 32: {
          EventStageId = input.ReadInt32();
          break;
        }
      }
    }
  }
}
#endregion
#endregion
