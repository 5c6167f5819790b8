/*
 * Holds one match draft record as a protocol buffer message and converts it to and from the wire
 * format. Twelve optional scalars track presence through bits in _hasBits0, while the draft
 * entries and the seven vote lists are repeated fields that are always present and may be empty.
 * InternalMergeFrom parses tags, InternalWriteTo writes them, and CalculateSize must count exactly
 * the bytes InternalWriteTo emits, so the three must change together. Tags that are not recognized
 * are kept in _unknownFields, so a parse-then-write round trip keeps them. The nested Entry type
 * follows the same pattern with two fields and is parsed and written through the drafts codec.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class CDataGCCStrike15_v2_TournamentMatchDraft : pb::IMessage<CDataGCCStrike15_v2_TournamentMatchDraft>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser; its factory calls the public constructor, so every parsed instance also runs
  /// OnConstruction before any field is read.
  /// </summary>
  private static readonly pb::MessageParser<CDataGCCStrike15_v2_TournamentMatchDraft> _parser = new pb::MessageParser<CDataGCCStrike15_v2_TournamentMatchDraft>(() => new CDataGCCStrike15_v2_TournamentMatchDraft());
  /// <summary>
  /// Stays null until a parse or merge meets a tag this type does not handle; Equals, GetHashCode,
  /// CalculateSize and InternalWriteTo all include it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// One presence bit per optional scalar, in field order: 1 EventId, 2 EventStageId, 4 TeamId0, 8
  /// TeamId1, 16 MapsCount, 32 MapsCurrent, 64 TeamIdStart, 128 TeamIdVeto1, 256 TeamIdPickn, 512
  /// VotePhase, 1024 VotePhaseStart, 2048 VotePhaseLength. Repeated fields have no bit.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CDataGCCStrike15_v2_TournamentMatchDraft> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Reflection metadata comes from the shared file descriptor by position; Entry's descriptor is
    // reached through this one's nested types.
    get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[33]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CDataGCCStrike15_v2_TournamentMatchDraft() {
    // OnConstruction is a partial hook, and the call does nothing unless another part of the class
    // implements it.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CDataGCCStrike15_v2_TournamentMatchDraft(CDataGCCStrike15_v2_TournamentMatchDraft other) : this() {
    // Presence bits are copied as a whole, so a field cleared in the source stays cleared in the
    // copy even though its old backing value is copied too.
    _hasBits0 = other._hasBits0;
    eventId_ = other.eventId_;
    eventStageId_ = other.eventStageId_;
    teamId0_ = other.teamId0_;
    teamId1_ = other.teamId1_;
    mapsCount_ = other.mapsCount_;
    mapsCurrent_ = other.mapsCurrent_;
    teamIdStart_ = other.teamIdStart_;
    teamIdVeto1_ = other.teamIdVeto1_;
    teamIdPickn_ = other.teamIdPickn_;
    // Each list is cloned so the copy never shares a list with the source; for message elements
    // such as Entry, RepeatedField.Clone also clones each element.
    drafts_ = other.drafts_.Clone();
    voteMapid0_ = other.voteMapid0_.Clone();
    voteMapid1_ = other.voteMapid1_.Clone();
    voteMapid2_ = other.voteMapid2_.Clone();
    voteMapid3_ = other.voteMapid3_.Clone();
    voteMapid4_ = other.voteMapid4_.Clone();
    voteMapid5_ = other.voteMapid5_.Clone();
    voteStartingSide_ = other.voteStartingSide_.Clone();
    votePhase_ = other.votePhase_;
    votePhaseStart_ = other.votePhaseStart_;
    votePhaseLength_ = other.votePhaseLength_;
    // A null unknown-field set stays null in the copy.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CDataGCCStrike15_v2_TournamentMatchDraft Clone() {
    // Delegates to the copy constructor, so the presence bits, lists and unknown fields are all
    // duplicated.
    return new CDataGCCStrike15_v2_TournamentMatchDraft(this);
  }

  public const int EventIdFieldNumber = 1;
  private static readonly int EventIdDefaultValue = 0;
  private int eventId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int EventId {
    // The getter checks the presence bit, not the stored value: after EventId = 7 and then
    // ClearEventId(), eventId_ still holds 7, but the getter returns 0.
    get { return (_hasBits0 & 1) != 0 ? eventId_ : EventIdDefaultValue; }
    set {
      // Any assignment marks the field present, including 0, so an explicit zero is written to the
      // wire while an unset field is not.
      _hasBits0 |= 1;
      eventId_ = value;
    }
  }
  /// <summary>Gets whether the "eventid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEventId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "eventid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEventId() {
    // Only the bit is cleared; the stale value in eventId_ is hidden by the getter and skipped by
    // InternalWriteTo and CalculateSize.
    _hasBits0 &= ~1;
  }

  public const int EventStageIdFieldNumber = 2;
  private static readonly int EventStageIdDefaultValue = 0;
  private int eventStageId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int EventStageId {
    // Uses presence bit 2, with the same get, set and clear pattern as EventId.
    get { return (_hasBits0 & 2) != 0 ? eventStageId_ : EventStageIdDefaultValue; }
    set {
      _hasBits0 |= 2;
      eventStageId_ = value;
    }
  }
  /// <summary>Gets whether the "eventstageid" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEventStageId {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "eventstageid" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEventStageId() {
    _hasBits0 &= ~2;
  }

  public const int TeamId0FieldNumber = 3;
  private static readonly int TeamId0DefaultValue = 0;
  private int teamId0_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TeamId0 {
    // Presence bit 4; setting it to 0 still counts as present.
    get { return (_hasBits0 & 4) != 0 ? teamId0_ : TeamId0DefaultValue; }
    set {
      _hasBits0 |= 4;
      teamId0_ = value;
    }
  }
  /// <summary>Gets whether the "teamid0" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTeamId0 {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "teamid0" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTeamId0() {
    _hasBits0 &= ~4;
  }

  public const int TeamId1FieldNumber = 4;
  private static readonly int TeamId1DefaultValue = 0;
  private int teamId1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TeamId1 {
    // Presence bit 8.
    get { return (_hasBits0 & 8) != 0 ? teamId1_ : TeamId1DefaultValue; }
    set {
      _hasBits0 |= 8;
      teamId1_ = value;
    }
  }
  /// <summary>Gets whether the "teamid1" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTeamId1 {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "teamid1" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTeamId1() {
    _hasBits0 &= ~8;
  }

  public const int MapsCountFieldNumber = 5;
  private static readonly int MapsCountDefaultValue = 0;
  private int mapsCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MapsCount {
    // Presence bit 16.
    get { return (_hasBits0 & 16) != 0 ? mapsCount_ : MapsCountDefaultValue; }
    set {
      _hasBits0 |= 16;
      mapsCount_ = value;
    }
  }
  /// <summary>Gets whether the "mapscount" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMapsCount {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "mapscount" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMapsCount() {
    _hasBits0 &= ~16;
  }

  public const int MapsCurrentFieldNumber = 6;
  private static readonly int MapsCurrentDefaultValue = 0;
  private int mapsCurrent_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MapsCurrent {
    // Presence bit 32.
    get { return (_hasBits0 & 32) != 0 ? mapsCurrent_ : MapsCurrentDefaultValue; }
    set {
      _hasBits0 |= 32;
      mapsCurrent_ = value;
    }
  }
  /// <summary>Gets whether the "mapscurrent" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMapsCurrent {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "mapscurrent" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMapsCurrent() {
    _hasBits0 &= ~32;
  }

  public const int TeamIdStartFieldNumber = 7;
  private static readonly int TeamIdStartDefaultValue = 0;
  private int teamIdStart_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TeamIdStart {
    // Presence bit 64.
    get { return (_hasBits0 & 64) != 0 ? teamIdStart_ : TeamIdStartDefaultValue; }
    set {
      _hasBits0 |= 64;
      teamIdStart_ = value;
    }
  }
  /// <summary>Gets whether the "teamidstart" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTeamIdStart {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "teamidstart" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTeamIdStart() {
    _hasBits0 &= ~64;
  }

  public const int TeamIdVeto1FieldNumber = 8;
  private static readonly int TeamIdVeto1DefaultValue = 0;
  private int teamIdVeto1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TeamIdVeto1 {
    // Presence bit 128.
    get { return (_hasBits0 & 128) != 0 ? teamIdVeto1_ : TeamIdVeto1DefaultValue; }
    set {
      _hasBits0 |= 128;
      teamIdVeto1_ = value;
    }
  }
  /// <summary>Gets whether the "teamidveto1" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTeamIdVeto1 {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "teamidveto1" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTeamIdVeto1() {
    _hasBits0 &= ~128;
  }

  public const int TeamIdPicknFieldNumber = 9;
  private static readonly int TeamIdPicknDefaultValue = 0;
  private int teamIdPickn_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TeamIdPickn {
    // Presence bit 256, the last bit before the repeated fields; the scalars after them continue
    // at 512.
    get { return (_hasBits0 & 256) != 0 ? teamIdPickn_ : TeamIdPicknDefaultValue; }
    set {
      _hasBits0 |= 256;
      teamIdPickn_ = value;
    }
  }
  /// <summary>Gets whether the "teamidpickn" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTeamIdPickn {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "teamidpickn" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTeamIdPickn() {
    _hasBits0 &= ~256;
  }

  public const int DraftsFieldNumber = 10;
  /// <summary>
  /// Codec tag 82 is field 10 shifted left by 3 with wire type 2 (length-delimited), so each Entry
  /// is written as its own length-prefixed record under that tag.
  /// </summary>
  private static readonly pb::FieldCodec<global::CDataGCCStrike15_v2_TournamentMatchDraft.Types.Entry> _repeated_drafts_codec
      = pb::FieldCodec.ForMessage(82, global::CDataGCCStrike15_v2_TournamentMatchDraft.Types.Entry.Parser);
  /// <summary>
  /// Read-only and never null: callers change the contents through Drafts but cannot replace the
  /// list itself.
  /// </summary>
  private readonly pbc::RepeatedField<global::CDataGCCStrike15_v2_TournamentMatchDraft.Types.Entry> drafts_ = new pbc::RepeatedField<global::CDataGCCStrike15_v2_TournamentMatchDraft.Types.Entry>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CDataGCCStrike15_v2_TournamentMatchDraft.Types.Entry> Drafts {
    get { return drafts_; }
  }

  public const int VoteMapid0FieldNumber = 11;
  /// <summary>
  /// Tag 88 is field 11 with wire type 0 (varint), so this list is written unpacked, with one tag
  /// before each value; parsing still accepts the packed form.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_voteMapid0_codec
      = pb::FieldCodec.ForInt32(88);
  private readonly pbc::RepeatedField<int> voteMapid0_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> VoteMapid0 {
    get { return voteMapid0_; }
  }

  public const int VoteMapid1FieldNumber = 12;
  private static readonly pb::FieldCodec<int> _repeated_voteMapid1_codec
      = pb::FieldCodec.ForInt32(96);
  private readonly pbc::RepeatedField<int> voteMapid1_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> VoteMapid1 {
    get { return voteMapid1_; }
  }

  public const int VoteMapid2FieldNumber = 13;
  private static readonly pb::FieldCodec<int> _repeated_voteMapid2_codec
      = pb::FieldCodec.ForInt32(104);
  private readonly pbc::RepeatedField<int> voteMapid2_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> VoteMapid2 {
    get { return voteMapid2_; }
  }

  public const int VoteMapid3FieldNumber = 14;
  private static readonly pb::FieldCodec<int> _repeated_voteMapid3_codec
      = pb::FieldCodec.ForInt32(112);
  private readonly pbc::RepeatedField<int> voteMapid3_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> VoteMapid3 {
    get { return voteMapid3_; }
  }

  public const int VoteMapid4FieldNumber = 15;
  private static readonly pb::FieldCodec<int> _repeated_voteMapid4_codec
      = pb::FieldCodec.ForInt32(120);
  private readonly pbc::RepeatedField<int> voteMapid4_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> VoteMapid4 {
    get { return voteMapid4_; }
  }

  public const int VoteMapid5FieldNumber = 16;
  private static readonly pb::FieldCodec<int> _repeated_voteMapid5_codec
      = pb::FieldCodec.ForInt32(128);
  private readonly pbc::RepeatedField<int> voteMapid5_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> VoteMapid5 {
    get { return voteMapid5_; }
  }

  public const int VoteStartingSideFieldNumber = 17;
  private static readonly pb::FieldCodec<int> _repeated_voteStartingSide_codec
      = pb::FieldCodec.ForInt32(136);
  private readonly pbc::RepeatedField<int> voteStartingSide_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> VoteStartingSide {
    get { return voteStartingSide_; }
  }

  public const int VotePhaseFieldNumber = 18;
  private static readonly int VotePhaseDefaultValue = 0;
  private int votePhase_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int VotePhase {
    // Presence bit 512, the first scalar after the repeated fields.
    get { return (_hasBits0 & 512) != 0 ? votePhase_ : VotePhaseDefaultValue; }
    set {
      _hasBits0 |= 512;
      votePhase_ = value;
    }
  }
  /// <summary>Gets whether the "votephase" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasVotePhase {
    get { return (_hasBits0 & 512) != 0; }
  }
  /// <summary>Clears the value of the "votephase" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearVotePhase() {
    _hasBits0 &= ~512;
  }

  public const int VotePhaseStartFieldNumber = 19;
  private static readonly float VotePhaseStartDefaultValue = 0F;
  private float votePhaseStart_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float VotePhaseStart {
    // Presence bit 1024; the value is a 32-bit float sent as fixed 4 bytes.
    get { return (_hasBits0 & 1024) != 0 ? votePhaseStart_ : VotePhaseStartDefaultValue; }
    set {
      _hasBits0 |= 1024;
      votePhaseStart_ = value;
    }
  }
  /// <summary>Gets whether the "votephasestart" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasVotePhaseStart {
    get { return (_hasBits0 & 1024) != 0; }
  }
  /// <summary>Clears the value of the "votephasestart" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearVotePhaseStart() {
    _hasBits0 &= ~1024;
  }

  public const int VotePhaseLengthFieldNumber = 20;
  private static readonly float VotePhaseLengthDefaultValue = 0F;
  private float votePhaseLength_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float VotePhaseLength {
    // Presence bit 2048, the highest bit this message uses.
    get { return (_hasBits0 & 2048) != 0 ? votePhaseLength_ : VotePhaseLengthDefaultValue; }
    set {
      _hasBits0 |= 2048;
      votePhaseLength_ = value;
    }
  }
  /// <summary>Gets whether the "votephaselength" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasVotePhaseLength {
    get { return (_hasBits0 & 2048) != 0; }
  }
  /// <summary>Clears the value of the "votephaselength" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearVotePhaseLength() {
    _hasBits0 &= ~2048;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as-cast turns an object of any other type into null, which the typed overload treats as
    // not equal.
    return Equals(other as CDataGCCStrike15_v2_TournamentMatchDraft);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CDataGCCStrike15_v2_TournamentMatchDraft other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Scalars are compared through their getters, so presence itself is not compared: an unset
    // EventId and one set to 0 both read as 0 here.
    if (EventId != other.EventId) return false;
    if (EventStageId != other.EventStageId) return false;
    if (TeamId0 != other.TeamId0) return false;
    if (TeamId1 != other.TeamId1) return false;
    if (MapsCount != other.MapsCount) return false;
    if (MapsCurrent != other.MapsCurrent) return false;
    if (TeamIdStart != other.TeamIdStart) return false;
    if (TeamIdVeto1 != other.TeamIdVeto1) return false;
    if (TeamIdPickn != other.TeamIdPickn) return false;
    // Lists compare by count and then element by element in order, so [3, 5] and [5, 3] are
    // different; Entry elements compare by their own Equals.
    if(!drafts_.Equals(other.drafts_)) return false;
    if(!voteMapid0_.Equals(other.voteMapid0_)) return false;
    if(!voteMapid1_.Equals(other.voteMapid1_)) return false;
    if(!voteMapid2_.Equals(other.voteMapid2_)) return false;
    if(!voteMapid3_.Equals(other.voteMapid3_)) return false;
    if(!voteMapid4_.Equals(other.voteMapid4_)) return false;
    if(!voteMapid5_.Equals(other.voteMapid5_)) return false;
    if(!voteStartingSide_.Equals(other.voteStartingSide_)) return false;
    if (VotePhase != other.VotePhase) return false;
    // Floats are compared by their bit patterns, so a NaN equals a NaN with identical bits, and
    // 0.0 differs from -0.0.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(VotePhaseStart, other.VotePhaseStart)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(VotePhaseLength, other.VotePhaseLength)) return false;
    // The static object.Equals returns true when both sets are null, false when only one is null,
    // and otherwise defers to UnknownFieldSet.Equals.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in each present field; int.GetHashCode returns the value
    // itself, so TeamId0 = 5 and TeamId1 = 5 together cancel out and leave the hash unchanged.
    int hash = 1;
    if (HasEventId) hash ^= EventId.GetHashCode();
    if (HasEventStageId) hash ^= EventStageId.GetHashCode();
    if (HasTeamId0) hash ^= TeamId0.GetHashCode();
    if (HasTeamId1) hash ^= TeamId1.GetHashCode();
    if (HasMapsCount) hash ^= MapsCount.GetHashCode();
    if (HasMapsCurrent) hash ^= MapsCurrent.GetHashCode();
    if (HasTeamIdStart) hash ^= TeamIdStart.GetHashCode();
    if (HasTeamIdVeto1) hash ^= TeamIdVeto1.GetHashCode();
    if (HasTeamIdPickn) hash ^= TeamIdPickn.GetHashCode();
    hash ^= drafts_.GetHashCode();
    hash ^= voteMapid0_.GetHashCode();
    hash ^= voteMapid1_.GetHashCode();
    hash ^= voteMapid2_.GetHashCode();
    hash ^= voteMapid3_.GetHashCode();
    hash ^= voteMapid4_.GetHashCode();
    hash ^= voteMapid5_.GetHashCode();
    hash ^= voteStartingSide_.GetHashCode();
    if (HasVotePhase) hash ^= VotePhase.GetHashCode();
    // Floats are hashed with the same bitwise comparer used by Equals, so values that compare
    // equal hash alike.
    if (HasVotePhaseStart) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(VotePhaseStart);
    if (HasVotePhaseLength) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(VotePhaseLength);
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces diagnostic JSON text for logging and debugging, not the binary form.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage goes through the IBufferMessage interface into InternalWriteTo below.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in field-number order, and only when present; tag 8 is field 1 with wire
    // type 0, followed by the value as a varint.
    if (HasEventId) {
      output.WriteRawTag(8);
      output.WriteInt32(EventId);
    }
    if (HasEventStageId) {
      output.WriteRawTag(16);
      output.WriteInt32(EventStageId);
    }
    if (HasTeamId0) {
      output.WriteRawTag(24);
      output.WriteInt32(TeamId0);
    }
    if (HasTeamId1) {
      output.WriteRawTag(32);
      output.WriteInt32(TeamId1);
    }
    if (HasMapsCount) {
      output.WriteRawTag(40);
      output.WriteInt32(MapsCount);
    }
    if (HasMapsCurrent) {
      output.WriteRawTag(48);
      output.WriteInt32(MapsCurrent);
    }
    if (HasTeamIdStart) {
      output.WriteRawTag(56);
      output.WriteInt32(TeamIdStart);
    }
    if (HasTeamIdVeto1) {
      output.WriteRawTag(64);
      output.WriteInt32(TeamIdVeto1);
    }
    if (HasTeamIdPickn) {
      output.WriteRawTag(72);
      output.WriteInt32(TeamIdPickn);
    }
    // Each repeated field writes nothing when empty; the codec decides whether tags are repeated
    // per element.
    drafts_.WriteTo(ref output, _repeated_drafts_codec);
    voteMapid0_.WriteTo(ref output, _repeated_voteMapid0_codec);
    voteMapid1_.WriteTo(ref output, _repeated_voteMapid1_codec);
    voteMapid2_.WriteTo(ref output, _repeated_voteMapid2_codec);
    voteMapid3_.WriteTo(ref output, _repeated_voteMapid3_codec);
    voteMapid4_.WriteTo(ref output, _repeated_voteMapid4_codec);
    voteMapid5_.WriteTo(ref output, _repeated_voteMapid5_codec);
    voteStartingSide_.WriteTo(ref output, _repeated_voteStartingSide_codec);
    if (HasVotePhase) {
      // Field 18 as a varint gives tag 144, whose varint encoding is two bytes: 144 (low seven
      // bits 16 with the continuation bit set) followed by 1.
      output.WriteRawTag(144, 1);
      output.WriteInt32(VotePhase);
    }
    if (HasVotePhaseStart) {
      // Tag 157 is field 19 with wire type 5 (fixed 32-bit), encoded as bytes 157 and 1, followed
      // by the float's 4 bytes.
      output.WriteRawTag(157, 1);
      output.WriteFloat(VotePhaseStart);
    }
    if (HasVotePhaseLength) {
      // Tag 165 is field 20 with wire type 5, encoded as bytes 165 and 1.
      output.WriteRawTag(165, 1);
      output.WriteFloat(VotePhaseLength);
    }
    // Retained unknown fields are always written last, after every known field, whatever position
    // they had in the parsed input.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Each present field from 1 to 9 adds a one-byte tag plus its varint size; for example,
    // EventId = 300 adds 1 + 2 = 3 bytes, and a negative value always takes 10 value bytes.
    int size = 0;
    if (HasEventId) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EventId);
    }
    if (HasEventStageId) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EventStageId);
    }
    if (HasTeamId0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamId0);
    }
    if (HasTeamId1) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamId1);
    }
    if (HasMapsCount) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapsCount);
    }
    if (HasMapsCurrent) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapsCurrent);
    }
    if (HasTeamIdStart) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamIdStart);
    }
    if (HasTeamIdVeto1) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamIdVeto1);
    }
    if (HasTeamIdPickn) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamIdPickn);
    }
    // Each list's codec adds the tag and value sizes for all of its elements and adds 0 when the
    // list is empty.
    size += drafts_.CalculateSize(_repeated_drafts_codec);
    size += voteMapid0_.CalculateSize(_repeated_voteMapid0_codec);
    size += voteMapid1_.CalculateSize(_repeated_voteMapid1_codec);
    size += voteMapid2_.CalculateSize(_repeated_voteMapid2_codec);
    size += voteMapid3_.CalculateSize(_repeated_voteMapid3_codec);
    size += voteMapid4_.CalculateSize(_repeated_voteMapid4_codec);
    size += voteMapid5_.CalculateSize(_repeated_voteMapid5_codec);
    size += voteStartingSide_.CalculateSize(_repeated_voteStartingSide_codec);
    if (HasVotePhase) {
      // The tag for field 18 takes 2 bytes, as written by InternalWriteTo.
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(VotePhase);
    }
    if (HasVotePhaseStart) {
      // 2 tag bytes plus 4 fixed bytes for the float, whatever the float's value.
      size += 2 + 4;
    }
    if (HasVotePhaseLength) {
      size += 2 + 4;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CDataGCCStrike15_v2_TournamentMatchDraft other) {
    // Merging null changes nothing.
    if (other == null) {
      return;
    }
    // Only fields present in other overwrite this message; fields absent there leave the current
    // values and presence bits untouched.
    if (other.HasEventId) {
      EventId = other.EventId;
    }
    if (other.HasEventStageId) {
      EventStageId = other.EventStageId;
    }
    if (other.HasTeamId0) {
      TeamId0 = other.TeamId0;
    }
    if (other.HasTeamId1) {
      TeamId1 = other.TeamId1;
    }
    if (other.HasMapsCount) {
      MapsCount = other.MapsCount;
    }
    if (other.HasMapsCurrent) {
      MapsCurrent = other.MapsCurrent;
    }
    if (other.HasTeamIdStart) {
      TeamIdStart = other.TeamIdStart;
    }
    if (other.HasTeamIdVeto1) {
      TeamIdVeto1 = other.TeamIdVeto1;
    }
    if (other.HasTeamIdPickn) {
      TeamIdPickn = other.TeamIdPickn;
    }
    // Repeated fields are appended, not replaced: merging a message with drafts [A] into one with
    // [B] yields [B, A].
    drafts_.Add(other.drafts_);
    voteMapid0_.Add(other.voteMapid0_);
    voteMapid1_.Add(other.voteMapid1_);
    voteMapid2_.Add(other.voteMapid2_);
    voteMapid3_.Add(other.voteMapid3_);
    voteMapid4_.Add(other.voteMapid4_);
    voteMapid5_.Add(other.voteMapid5_);
    voteStartingSide_.Add(other.voteStartingSide_);
    if (other.HasVotePhase) {
      VotePhase = other.VotePhase;
    }
    if (other.HasVotePhaseStart) {
      VotePhaseStart = other.VotePhaseStart;
    }
    if (other.HasVotePhaseLength) {
      VotePhaseLength = other.VotePhaseLength;
    }
    // Unknown fields from both sides are combined into this message's set.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage goes into InternalMergeFrom and merges into the current state, so scalars are
    // overwritten and lists are appended to rather than cleared first.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or the current length limit, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed below, including a known field number sent with a different wire
          // type, is kept as an unknown field instead of failing the parse.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // If a scalar appears more than once, each read overwrites the last, so the final value
          // wins; the setter also marks it present.
          EventId = input.ReadInt32();
          break;
        }
        case 16: {
          EventStageId = input.ReadInt32();
          break;
        }
        case 24: {
          TeamId0 = input.ReadInt32();
          break;
        }
        case 32: {
          TeamId1 = input.ReadInt32();
          break;
        }
        case 40: {
          MapsCount = input.ReadInt32();
          break;
        }
        case 48: {
          MapsCurrent = input.ReadInt32();
          break;
        }
        case 56: {
          TeamIdStart = input.ReadInt32();
          break;
        }
        case 64: {
          TeamIdVeto1 = input.ReadInt32();
          break;
        }
        case 72: {
          TeamIdPickn = input.ReadInt32();
          break;
        }
        case 82: {
          // Each occurrence of tag 82 reads one length-prefixed Entry and appends it.
          drafts_.AddEntriesFrom(ref input, _repeated_drafts_codec);
          break;
        }
        // Tag 90 is field 11 in packed form (wire type 2) and 88 is the unpacked form; both feed
        // the same list, so either encoding parses.
        case 90:
        case 88: {
          voteMapid0_.AddEntriesFrom(ref input, _repeated_voteMapid0_codec);
          break;
        }
        case 98:
        case 96: {
          voteMapid1_.AddEntriesFrom(ref input, _repeated_voteMapid1_codec);
          break;
        }
        case 106:
        case 104: {
          voteMapid2_.AddEntriesFrom(ref input, _repeated_voteMapid2_codec);
          break;
        }
        case 114:
        case 112: {
          voteMapid3_.AddEntriesFrom(ref input, _repeated_voteMapid3_codec);
          break;
        }
        case 122:
        case 120: {
          voteMapid4_.AddEntriesFrom(ref input, _repeated_voteMapid4_codec);
          break;
        }
        // ReadTag returns the full decoded tag, so the two-byte tags for fields 16 and up arrive
        // here as single values such as 130 and 128.
        case 130:
        case 128: {
          voteMapid5_.AddEntriesFrom(ref input, _repeated_voteMapid5_codec);
          break;
        }
        case 138:
        case 136: {
          voteStartingSide_.AddEntriesFrom(ref input, _repeated_voteStartingSide_codec);
          break;
        }
        case 144: {
          VotePhase = input.ReadInt32();
          break;
        }
        // Tag 157 reads exactly 4 bytes as a float; field 19 sent with any other wire type goes to
        // the unknown fields.
        case 157: {
          VotePhaseStart = input.ReadFloat();
          break;
        }
        case 165: {
          VotePhaseLength = input.ReadFloat();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the CDataGCCStrike15_v2_TournamentMatchDraft message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    public sealed partial class Entry : pb::IMessage<Entry>
        , pb::IBufferMessage
    {
      /// <summary>
      /// Entry is the element type of Drafts, pairing a map identifier with a team identifier and
      /// using its own presence bits.
      /// </summary>
      private static readonly pb::MessageParser<Entry> _parser = new pb::MessageParser<Entry>(() => new Entry());
      /// <summary>
      /// As in the outer message, this holds unrecognized tags and stays null until one is seen.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Bit 1 marks Mapid as present and bit 2 marks TeamIdCt.
      /// </summary>
      private int _hasBits0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<Entry> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Entry is the first nested type of the outer message's descriptor.
        get { return global::CDataGCCStrike15_v2_TournamentMatchDraft.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Entry() {
        OnConstruction();
      }

      partial void OnConstruction();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Entry(Entry other) : this() {
        // Copies the presence bits and both backing values together, so cleared fields stay
        // cleared in the copy.
        _hasBits0 = other._hasBits0;
        mapid_ = other.mapid_;
        teamIdCt_ = other.teamIdCt_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Entry Clone() {
        return new Entry(this);
      }

      public const int MapidFieldNumber = 1;
      private static readonly int MapidDefaultValue = 0;
      private int mapid_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Mapid {
        // Returns 0 when the field is unset, even if a stale value remains after ClearMapid.
        get { return (_hasBits0 & 1) != 0 ? mapid_ : MapidDefaultValue; }
        set {
          // Assigning any value, including 0, marks the field present, so it is written out.
          _hasBits0 |= 1;
          mapid_ = value;
        }
      }
      /// <summary>Gets whether the "mapid" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasMapid {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "mapid" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearMapid() {
        // Clears only the presence bit; the stale value in mapid_ is hidden by the getter.
        _hasBits0 &= ~1;
      }

      public const int TeamIdCtFieldNumber = 2;
      private static readonly int TeamIdCtDefaultValue = 0;
      private int teamIdCt_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int TeamIdCt {
        // Presence bit 2, with the same rules as Mapid.
        get { return (_hasBits0 & 2) != 0 ? teamIdCt_ : TeamIdCtDefaultValue; }
        set {
          _hasBits0 |= 2;
          teamIdCt_ = value;
        }
      }
      /// <summary>Gets whether the "teamidct" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasTeamIdCt {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the "teamidct" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearTeamIdCt() {
        _hasBits0 &= ~2;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as Entry);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(Entry other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compares through the getters, so an unset field equals one set to 0.
        if (Mapid != other.Mapid) return false;
        if (TeamIdCt != other.TeamIdCt) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // Only present fields are XORed into the starting value of 1.
        if (HasMapid) hash ^= Mapid.GetHashCode();
        if (HasTeamIdCt) hash ^= TeamIdCt.GetHashCode();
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
        // Tag 8 is field 1 as a varint and tag 16 is field 2; absent fields are skipped entirely.
        if (HasMapid) {
          output.WriteRawTag(8);
          output.WriteInt32(Mapid);
        }
        if (HasTeamIdCt) {
          output.WriteRawTag(16);
          output.WriteInt32(TeamIdCt);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        // One tag byte plus the varint length per present field, matching InternalWriteTo; for
        // example, Mapid = 5 takes 2 bytes.
        if (HasMapid) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Mapid);
        }
        if (HasTeamIdCt) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamIdCt);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(Entry other) {
        // Null is ignored; otherwise only fields present in other overwrite this Entry's fields.
        if (other == null) {
          return;
        }
        if (other.HasMapid) {
          Mapid = other.Mapid;
        }
        if (other.HasTeamIdCt) {
          TeamIdCt = other.TeamIdCt;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        // Reads fields into this existing Entry, overwriting any field that appears in the input.
        input.ReadRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // Reads until ReadTag returns 0, which happens at the end of this Entry's length-limited
        // bytes when it is parsed as a drafts element.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Unrecognized tags are kept so that a write after parsing keeps them.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              Mapid = input.ReadInt32();
              break;
            }
            case 16: {
              TeamIdCt = input.ReadInt32();
              break;
            }
          }
        }
      }

    }

  }
  #endregion

}

#endregion Messages

#endregion Designer generated code
