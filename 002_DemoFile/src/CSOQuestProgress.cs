/*
 * Holds three optional unsigned numbers for one quest: its id, points remaining and bonus points.
 * It converts them to and from the Google.Protobuf binary encoding. Each field's presence is one
 * bit of _hasBits0, so a field explicitly set to 0 is still written while an unset one is skipped.
 * Parsing enters through Parser or MergeFrom(CodedInputStream) and ends in InternalMergeFrom.
 * Output goes from WriteTo to InternalWriteTo, with CalculateSize counting the same bytes in the
 * same cases.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

  public sealed class CSOQuestProgress : pb::IMessage<CSOQuestProgress>, pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CSOQuestProgress> _parser = new pb::MessageParser<CSOQuestProgress>(() => new CSOQuestProgress());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence flags, all three fields sharing this one int: 1 for questid, 2 for
    /// points_remaining, 4 for bonus_points.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSOQuestProgress> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[107]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSOQuestProgress() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSOQuestProgress(CSOQuestProgress other) : this() {
      // The flags are copied with the values, so the copy reports the same set and unset fields as
      // the source.
      _hasBits0 = other._hasBits0;
      questid_ = other.questid_;
      pointsRemaining_ = other.pointsRemaining_;
      bonusPoints_ = other.bonusPoints_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSOQuestProgress Clone() {
      return new CSOQuestProgress(this);
    }

    /// <summary>Field number for the "questid" field.</summary>
    public const int QuestidFieldNumber = 1;
    private readonly static uint QuestidDefaultValue = 0;

    private uint questid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Questid {
      // Reads 0 when bit 1 is clear, even if questid_ still holds a number from before
      // ClearQuestid.
      get { if ((_hasBits0 & 1) != 0) { return questid_; } else { return QuestidDefaultValue; } }
      set {
        _hasBits0 |= 1;
        questid_ = value;
      }
    }
    /// <summary>Gets whether the "questid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasQuestid {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "questid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearQuestid() {
      // Clears bit 1 only. ~1 masks out the lowest bit and leaves the flags of the other two
      // fields as they were.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "points_remaining" field.</summary>
    public const int PointsRemainingFieldNumber = 2;
    private readonly static uint PointsRemainingDefaultValue = 0;

    private uint pointsRemaining_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PointsRemaining {
      // Bit 2 guards this field. For example, _hasBits0 = 5 (binary 101) means questid and
      // bonus_points are set, so this reads 0.
      get { if ((_hasBits0 & 2) != 0) { return pointsRemaining_; } else { return PointsRemainingDefaultValue; } }
      set {
        _hasBits0 |= 2;
        pointsRemaining_ = value;
      }
    }
    /// <summary>Gets whether the "points_remaining" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPointsRemaining {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "points_remaining" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPointsRemaining() {
      // ~2 keeps bits 1 and 4, so clearing one field never clears another.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "bonus_points" field.</summary>
    public const int BonusPointsFieldNumber = 3;
    private readonly static uint BonusPointsDefaultValue = 0;

    private uint bonusPoints_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BonusPoints {
      // Bit 4 guards bonus_points, the third field.
      get { if ((_hasBits0 & 4) != 0) { return bonusPoints_; } else { return BonusPointsDefaultValue; } }
      set {
        _hasBits0 |= 4;
        bonusPoints_ = value;
      }
    }
    /// <summary>Gets whether the "bonus_points" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasBonusPoints {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "bonus_points" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearBonusPoints() {
      _hasBits0 &= ~4;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CSOQuestProgress);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSOQuestProgress other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares values through the getters, so an unset field equals one set to 0. Unknown fields
      // must also match.
      if (Questid != other.Questid) return false;
      if (PointsRemaining != other.PointsRemaining) return false;
      if (BonusPoints != other.BonusPoints) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A field set to 0 adds 0 to the XOR, which matches the unset case and so stays consistent
      // with Equals.
      if (HasQuestid) hash ^= Questid.GetHashCode();
      if (HasPointsRemaining) hash ^= PointsRemaining.GetHashCode();
      if (HasBonusPoints) hash ^= BonusPoints.GetHashCode();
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
      if (HasQuestid) {
        // Tags are (field number << 3) | wire type 0: 8 for field 1, 16 for field 2 and 24 for
        // field 3, each followed by a varint.
        output.WriteRawTag(8);
        output.WriteUInt32(Questid);
      }
      if (HasPointsRemaining) {
        output.WriteRawTag(16);
        output.WriteUInt32(PointsRemaining);
      }
      if (HasBonusPoints) {
        output.WriteRawTag(24);
        output.WriteUInt32(BonusPoints);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasQuestid) {
        // Each tag fits in one byte, and a value takes 1 to 5 varint bytes. For example, Questid 5
        // and PointsRemaining 200 give (1+1) + (1+2) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Questid);
      }
      if (HasPointsRemaining) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PointsRemaining);
      }
      if (HasBonusPoints) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BonusPoints);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSOQuestProgress other) {
      // A null other is ignored rather than thrown on.
      if (other == null) {
        return;
      }
      // Fields are copied one by one and only when set in other, so merging an empty message
      // changes no field.
      if (other.HasQuestid) {
        Questid = other.Questid;
      }
      if (other.HasPointsRemaining) {
        PointsRemaining = other.PointsRemaining;
      }
      if (other.HasBonusPoints) {
        BonusPoints = other.BonusPoints;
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
      // The loop stops when ReadTag returns 0 at the end of this message's input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are kept, not dropped, and are written back after the known
            // fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Questid = input.ReadUInt32();
            break;
          }
          // Each setter also sets its bit. If a tag is repeated, the last value read for that
          // field wins.
          case 16: {
            PointsRemaining = input.ReadUInt32();
            break;
          }
          case 24: {
            BonusPoints = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }


#endregion Designer generated code
