/*
 * Holds a player's server report as five unsigned 32-bit counters and a 64-bit match id, each with
 * its own presence bit in _hasBits0, and converts it to and from the protobuf binary form. Setters
 * turn a bit on and Clear methods turn it off. Every getter returns zero while its bit is off, so
 * reading an empty message never fails. WriteTo and the CodedInputStream MergeFrom hand off to the
 * library, which calls back into InternalWriteTo and InternalMergeFrom, and CalculateSize must
 * count exactly the bytes InternalWriteTo emits. Tags the parsing switch does not know are kept in
 * _unknownFields and written out again after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
  #region Messages

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CMsgGCCStrike15_v2_ClientReportServer : pb::IMessage<CMsgGCCStrike15_v2_ClientReportServer>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory builds a fresh empty message for every parse, so parsed results
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<CMsgGCCStrike15_v2_ClientReportServer> _parser = new pb::MessageParser<CMsgGCCStrike15_v2_ClientReportServer>(() => new CMsgGCCStrike15_v2_ClientReportServer());
    /// <summary>
    /// Holds tags this type does not recognise. It stays null until one is read or merged, and
    /// every method checks for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence flags, one bit per field: 1 poorperf, 2 abusivemodels, 4 badmotd, 8 listingabuse,
    /// 16 inventoryabuse, 32 match id.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMsgGCCStrike15_v2_ClientReportServer> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 48 of the file descriptor's message list; reflection and the JSON output of
      // ToString read field names from it.
      get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_ClientReportServer() {
      // A call to a partial method is removed by the compiler unless another part of this partial
      // class gives it a body.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_ClientReportServer(CMsgGCCStrike15_v2_ClientReportServer other) : this() {
      // Copies the presence bits and the raw backing fields exactly as stored. A cleared field's
      // old value is copied as well, but it stays hidden behind its cleared bit.
      _hasBits0 = other._hasBits0;
      rptPoorperf_ = other.rptPoorperf_;
      rptAbusivemodels_ = other.rptAbusivemodels_;
      rptBadmotd_ = other.rptBadmotd_;
      rptListingabuse_ = other.rptListingabuse_;
      rptInventoryabuse_ = other.rptInventoryabuse_;
      matchId_ = other.matchId_;
      // The unknown fields are cloned rather than shared, so merging into the copy leaves the
      // source's set as it was.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgGCCStrike15_v2_ClientReportServer Clone() {
      // Every field is a value type, so the unknown-field set is the only object the copy
      // constructor duplicates.
      return new CMsgGCCStrike15_v2_ClientReportServer(this);
    }

    /// <summary>Field number for the "rpt_poorperf" field.</summary>
    public const int RptPoorperfFieldNumber = 1;
    private readonly static uint RptPoorperfDefaultValue = 0;

    private uint rptPoorperf_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RptPoorperf {
      // Reads through the presence bit. After ClearRptPoorperf the old number is still stored, but
      // the getter answers 0.
      get { if ((_hasBits0 & 1) != 0) { return rptPoorperf_; } else { return RptPoorperfDefaultValue; } }
      set {
        // Setting any value, even 0, marks the field present, so it will be written to the wire.
        _hasBits0 |= 1;
        rptPoorperf_ = value;
      }
    }
    /// <summary>Gets whether the "rpt_poorperf" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasRptPoorperf {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "rpt_poorperf" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearRptPoorperf() {
      // Drops only bit 1. rptPoorperf_ keeps its old value until the next set overwrites it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "rpt_abusivemodels" field.</summary>
    public const int RptAbusivemodelsFieldNumber = 2;
    private readonly static uint RptAbusivemodelsDefaultValue = 0;

    private uint rptAbusivemodels_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RptAbusivemodels {
      get { if ((_hasBits0 & 2) != 0) { return rptAbusivemodels_; } else { return RptAbusivemodelsDefaultValue; } }
      set {
        _hasBits0 |= 2;
        rptAbusivemodels_ = value;
      }
    }
    /// <summary>Gets whether the "rpt_abusivemodels" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasRptAbusivemodels {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "rpt_abusivemodels" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearRptAbusivemodels() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "rpt_badmotd" field.</summary>
    public const int RptBadmotdFieldNumber = 3;
    private readonly static uint RptBadmotdDefaultValue = 0;

    private uint rptBadmotd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RptBadmotd {
      get { if ((_hasBits0 & 4) != 0) { return rptBadmotd_; } else { return RptBadmotdDefaultValue; } }
      set {
        _hasBits0 |= 4;
        rptBadmotd_ = value;
      }
    }
    /// <summary>Gets whether the "rpt_badmotd" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasRptBadmotd {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "rpt_badmotd" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearRptBadmotd() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "rpt_listingabuse" field.</summary>
    public const int RptListingabuseFieldNumber = 4;
    private readonly static uint RptListingabuseDefaultValue = 0;

    private uint rptListingabuse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RptListingabuse {
      get { if ((_hasBits0 & 8) != 0) { return rptListingabuse_; } else { return RptListingabuseDefaultValue; } }
      set {
        _hasBits0 |= 8;
        rptListingabuse_ = value;
      }
    }
    /// <summary>Gets whether the "rpt_listingabuse" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasRptListingabuse {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "rpt_listingabuse" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearRptListingabuse() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "rpt_inventoryabuse" field.</summary>
    public const int RptInventoryabuseFieldNumber = 5;
    private readonly static uint RptInventoryabuseDefaultValue = 0;

    private uint rptInventoryabuse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RptInventoryabuse {
      get { if ((_hasBits0 & 16) != 0) { return rptInventoryabuse_; } else { return RptInventoryabuseDefaultValue; } }
      set {
        _hasBits0 |= 16;
        rptInventoryabuse_ = value;
      }
    }
    /// <summary>Gets whether the "rpt_inventoryabuse" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasRptInventoryabuse {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "rpt_inventoryabuse" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearRptInventoryabuse() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "match_id" field.</summary>
    public const int MatchIdFieldNumber = 8;
    private readonly static ulong MatchIdDefaultValue = 0UL;

    private ulong matchId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong MatchId {
      // Bit 32 guards the only 64-bit field. Field number 8 leaves numbers 6 and 7 unused in this
      // type, so tags for them go to _unknownFields.
      get { if ((_hasBits0 & 32) != 0) { return matchId_; } else { return MatchIdDefaultValue; } }
      set {
        _hasBits0 |= 32;
        matchId_ = value;
      }
    }
    /// <summary>Gets whether the "match_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMatchId {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "match_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMatchId() {
      _hasBits0 &= ~32;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or a different type becomes null through the as cast, and the typed overload then
      // returns false.
      return Equals(other as CMsgGCCStrike15_v2_ClientReportServer);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMsgGCCStrike15_v2_ClientReportServer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getters, so presence is not compared: a field set to 0 equals one
      // never set, and a cleared field compares as zero.
      if (RptPoorperf != other.RptPoorperf) return false;
      if (RptAbusivemodels != other.RptAbusivemodels) return false;
      if (RptBadmotd != other.RptBadmotd) return false;
      if (RptListingabuse != other.RptListingabuse) return false;
      if (RptInventoryabuse != other.RptInventoryabuse) return false;
      if (MatchId != other.MatchId) return false;
      // Static object.Equals treats two null sets as equal and otherwise defers to the set's own
      // comparison.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only present fields are mixed in. A uint or ulong zero hashes to 0, so an explicit zero
      // and an absent field give the same hash, which agrees with Equals.
      if (HasRptPoorperf) hash ^= RptPoorperf.GetHashCode();
      if (HasRptAbusivemodels) hash ^= RptAbusivemodels.GetHashCode();
      if (HasRptBadmotd) hash ^= RptBadmotd.GetHashCode();
      if (HasRptListingabuse) hash ^= RptListingabuse.GetHashCode();
      if (HasRptInventoryabuse) hash ^= RptInventoryabuse.GetHashCode();
      if (HasMatchId) hash ^= MatchId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives the diagnostic JSON text, which the DebuggerDisplay attribute on the class also
      // shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The library sets up a write context and calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasRptPoorperf) {
        // A tag is the field number shifted left by 3, OR'd with the wire type, and varints use
        // type 0. Field 1 therefore gives 8, field 2 gives 16, and so on up to field 8, which
        // gives 64.
        output.WriteRawTag(8);
        output.WriteUInt32(RptPoorperf);
      }
      if (HasRptAbusivemodels) {
        output.WriteRawTag(16);
        output.WriteUInt32(RptAbusivemodels);
      }
      if (HasRptBadmotd) {
        output.WriteRawTag(24);
        output.WriteUInt32(RptBadmotd);
      }
      if (HasRptListingabuse) {
        output.WriteRawTag(32);
        output.WriteUInt32(RptListingabuse);
      }
      if (HasRptInventoryabuse) {
        output.WriteRawTag(40);
        output.WriteUInt32(RptInventoryabuse);
      }
      if (HasMatchId) {
        output.WriteRawTag(64);
        output.WriteUInt64(MatchId);
      }
      if (_unknownFields != null) {
        // Unknown fields read earlier are written again after the known ones, so reading a message
        // and writing it back keeps them.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasRptPoorperf) {
        // Each tag takes one byte because every tag value here is below 128. The value adds its
        // varint length: RptPoorperf = 300 needs 2 bytes, so 3 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RptPoorperf);
      }
      if (HasRptAbusivemodels) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RptAbusivemodels);
      }
      if (HasRptBadmotd) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RptBadmotd);
      }
      if (HasRptListingabuse) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RptListingabuse);
      }
      if (HasRptInventoryabuse) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RptInventoryabuse);
      }
      if (HasMatchId) {
        // A 64-bit varint can take up to 10 bytes, so a large match id adds as many as 11 bytes
        // here.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MatchId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMsgGCCStrike15_v2_ClientReportServer other) {
      // Merging null does nothing and raises no error.
      if (other == null) {
        return;
      }
      // Only fields present in other overwrite this message, and absent ones leave its values and
      // bits untouched. If this has poorperf 2 and other has only badmotd 1, the result has both.
      if (other.HasRptPoorperf) {
        RptPoorperf = other.RptPoorperf;
      }
      if (other.HasRptAbusivemodels) {
        RptAbusivemodels = other.RptAbusivemodels;
      }
      if (other.HasRptBadmotd) {
        RptBadmotd = other.RptBadmotd;
      }
      if (other.HasRptListingabuse) {
        RptListingabuse = other.RptListingabuse;
      }
      if (other.HasRptInventoryabuse) {
        RptInventoryabuse = other.RptInventoryabuse;
      }
      if (other.HasMatchId) {
        MatchId = other.MatchId;
      }
      // Adds other's unknown fields to this message's set, creating the set if this side had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library calls back into InternalMergeFrom. Reading into a message that already holds
      // data merges into it rather than replacing it.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below is kept as unknown rather than dropped. This includes a
            // known field number sent with another wire type, such as tag 10 for field 1.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Going through the setter marks the field present. If a tag appears twice, the later
            // value wins.
            RptPoorperf = input.ReadUInt32();
            break;
          }
          case 16: {
            RptAbusivemodels = input.ReadUInt32();
            break;
          }
          case 24: {
            RptBadmotd = input.ReadUInt32();
            break;
          }
          case 32: {
            RptListingabuse = input.ReadUInt32();
            break;
          }
          case 40: {
            RptInventoryabuse = input.ReadUInt32();
            break;
          }
          case 64: {
            MatchId = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  #endregion



#endregion Designer generated code
