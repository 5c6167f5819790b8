/*
 * Holds one input-history record as a protocol buffers message and converts it to and from the
 * protobuf binary wire format. Scalar fields track presence through bits in _hasBits0, while
 * nested message fields count as absent when null. Every read, write, size, equality, hash and
 * merge step checks presence in that same way. Parsing runs from MergeFrom(CodedInputStream) into
 * InternalMergeFrom, which dispatches on wire tags. Writing runs from WriteTo into
 * InternalWriteTo, and CalculateSize must count exactly the bytes InternalWriteTo emits. Tags that
 * match no known field are kept in _unknownFields, so a read-then-write round trip preserves them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class CSGOInputHistoryEntryPB : pb::IMessage<CSGOInputHistoryEntryPB>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory makes a new empty instance for each parse; the parsed data then
    /// flows into it through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<CSGOInputHistoryEntryPB> _parser = new pb::MessageParser<CSGOInputHistoryEntryPB>(() => new CSGOInputHistoryEntryPB());
    /// <summary>
    /// Holds wire fields that no case in InternalMergeFrom recognises. It stays null until one
    /// appears, and it is written back after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the six scalar fields: 1 render tick count, 2 render tick fraction, 4
    /// player tick count, 8 player tick fraction, 16 frame number, 32 target entity index.
    /// Message-typed fields don't use it; they count as present when non-null.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSGOInputHistoryEntryPB> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor at position 2 of the file descriptor's message list, so
      // reflection-based tools such as the JSON formatter depend on that position.
      get { return global::CsUsercmdReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSGOInputHistoryEntryPB() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSGOInputHistoryEntryPB(CSGOInputHistoryEntryPB other) : this() {
      // Copying the whole bit mask at once carries over which scalars are set. A cleared field's
      // stale stored value is copied too, but the getters keep it hidden.
      _hasBits0 = other._hasBits0;
      // Nested messages are deep-cloned, so edits to the copy never reach the source; a null stays
      // null, which keeps the field absent.
      viewAngles_ = other.viewAngles_ != null ? other.viewAngles_.Clone() : null;
      renderTickCount_ = other.renderTickCount_;
      renderTickFraction_ = other.renderTickFraction_;
      playerTickCount_ = other.playerTickCount_;
      playerTickFraction_ = other.playerTickFraction_;
      // The interpolation and vector sub-messages follow the same deep-clone-or-null rule.
      clInterp_ = other.clInterp_ != null ? other.clInterp_.Clone() : null;
      svInterp0_ = other.svInterp0_ != null ? other.svInterp0_.Clone() : null;
      svInterp1_ = other.svInterp1_ != null ? other.svInterp1_.Clone() : null;
      playerInterp_ = other.playerInterp_ != null ? other.playerInterp_.Clone() : null;
      frameNumber_ = other.frameNumber_;
      targetEntIndex_ = other.targetEntIndex_;
      shootPosition_ = other.shootPosition_ != null ? other.shootPosition_.Clone() : null;
      targetHeadPosCheck_ = other.targetHeadPosCheck_ != null ? other.targetHeadPosCheck_.Clone() : null;
      targetAbsPosCheck_ = other.targetAbsPosCheck_ != null ? other.targetAbsPosCheck_.Clone() : null;
      targetAbsAngCheck_ = other.targetAbsAngCheck_ != null ? other.targetAbsAngCheck_.Clone() : null;
      // Unknown fields are cloned too, so the copy re-serialises to the same bytes as the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSGOInputHistoryEntryPB Clone() {
      // Returns a deep copy through the copy constructor.
      return new CSGOInputHistoryEntryPB(this);
    }

    /// <summary>
    /// Field numbers are part of the wire format: each is shifted left three bits and combined with
    /// a wire type to form the tag. For example, field 2 as a length-delimited message gives 2
    /// &lt;&lt; 3 | 2 = 18.
    /// </summary>
    public const int ViewAnglesFieldNumber = 2;
    private global::CMsgQAngle viewAngles_;
    public const int RenderTickCountFieldNumber = 4;
    /// <summary>
    /// Each default value is what the matching getter returns while its presence bit is clear.
    /// </summary>
    private static readonly int RenderTickCountDefaultValue = 0;
    private int renderTickCount_;
    public const int RenderTickFractionFieldNumber = 5;
    private static readonly float RenderTickFractionDefaultValue = 0F;
    private float renderTickFraction_;
    public const int PlayerTickCountFieldNumber = 6;
    private static readonly int PlayerTickCountDefaultValue = 0;
    private int playerTickCount_;
    public const int PlayerTickFractionFieldNumber = 7;
    private static readonly float PlayerTickFractionDefaultValue = 0F;
    private float playerTickFraction_;
    public const int ClInterpFieldNumber = 12;
    private global::CSGOInterpolationInfoPB_CL clInterp_;
    public const int SvInterp0FieldNumber = 13;
    private global::CSGOInterpolationInfoPB svInterp0_;
    public const int SvInterp1FieldNumber = 14;
    private global::CSGOInterpolationInfoPB svInterp1_;
    public const int PlayerInterpFieldNumber = 15;
    private global::CSGOInterpolationInfoPB playerInterp_;
    public const int FrameNumberFieldNumber = 64;
    private static readonly int FrameNumberDefaultValue = 0;
    private int frameNumber_;
    public const int TargetEntIndexFieldNumber = 65;
    /// <summary>
    /// Unlike the other scalars, an unset target entity index reads as -1 rather than 0.
    /// </summary>
    private static readonly int TargetEntIndexDefaultValue = -1;
    private int targetEntIndex_;
    public const int ShootPositionFieldNumber = 66;
    private global::CMsgVector shootPosition_;
    public const int TargetHeadPosCheckFieldNumber = 67;
    private global::CMsgVector targetHeadPosCheck_;
    public const int TargetAbsPosCheckFieldNumber = 68;
    private global::CMsgVector targetAbsPosCheck_;
    public const int TargetAbsAngCheckFieldNumber = 69;
    private global::CMsgQAngle targetAbsAngCheck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgQAngle ViewAngles {
      // Message properties store the reference as given, without copying it; assigning null marks
      // the field absent.
      get { return viewAngles_; }
      set {
        viewAngles_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RenderTickCount {
      // Returns the stored value only while bit 1 is set, otherwise the default 0. For example,
      // after ClearRenderTickCount the getter reads 0 even though renderTickCount_ still holds the
      // old number.
      get { if ((_hasBits0 & 1) != 0) { return renderTickCount_; } else { return RenderTickCountDefaultValue; } }
      set {
        // Setting any value, even 0, marks the field present, so it will be written to the wire
        // and counted in the hash.
        _hasBits0 |= 1;
        renderTickCount_ = value;
      }
    }
    /// <summary>Gets whether the "render_tick_count" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasRenderTickCount {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "render_tick_count" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearRenderTickCount() {
      // Clears only the presence bit. The stored value stays in place, but the getter hides it and
      // writing and hashing skip it.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float RenderTickFraction {
      // Same pattern as RenderTickCount, using bit 2.
      get { if ((_hasBits0 & 2) != 0) { return renderTickFraction_; } else { return RenderTickFractionDefaultValue; } }
      set {
        _hasBits0 |= 2;
        renderTickFraction_ = value;
      }
    }
    /// <summary>Gets whether the "render_tick_fraction" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasRenderTickFraction {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "render_tick_fraction" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearRenderTickFraction() {
      _hasBits0 &= ~2;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerTickCount {
      // Same pattern, using bit 4.
      get { if ((_hasBits0 & 4) != 0) { return playerTickCount_; } else { return PlayerTickCountDefaultValue; } }
      set {
        _hasBits0 |= 4;
        playerTickCount_ = value;
      }
    }
    /// <summary>Gets whether the "player_tick_count" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPlayerTickCount {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "player_tick_count" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPlayerTickCount() {
      _hasBits0 &= ~4;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float PlayerTickFraction {
      // Same pattern, using bit 8.
      get { if ((_hasBits0 & 8) != 0) { return playerTickFraction_; } else { return PlayerTickFractionDefaultValue; } }
      set {
        _hasBits0 |= 8;
        playerTickFraction_ = value;
      }
    }
    /// <summary>Gets whether the "player_tick_fraction" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPlayerTickFraction {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "player_tick_fraction" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPlayerTickFraction() {
      _hasBits0 &= ~8;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSGOInterpolationInfoPB_CL ClInterp {
      get { return clInterp_; }
      set {
        clInterp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSGOInterpolationInfoPB SvInterp0 {
      get { return svInterp0_; }
      set {
        svInterp0_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSGOInterpolationInfoPB SvInterp1 {
      get { return svInterp1_; }
      set {
        svInterp1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSGOInterpolationInfoPB PlayerInterp {
      get { return playerInterp_; }
      set {
        playerInterp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FrameNumber {
      // Same pattern, using bit 16.
      get { if ((_hasBits0 & 16) != 0) { return frameNumber_; } else { return FrameNumberDefaultValue; } }
      set {
        _hasBits0 |= 16;
        frameNumber_ = value;
      }
    }
    /// <summary>Gets whether the "frame_number" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasFrameNumber {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "frame_number" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearFrameNumber() {
      _hasBits0 &= ~16;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetEntIndex {
      // Uses bit 32 and falls back to -1 when unset, so HasTargetEntIndex is the only way to tell
      // an explicit -1 from an absent value.
      get { if ((_hasBits0 & 32) != 0) { return targetEntIndex_; } else { return TargetEntIndexDefaultValue; } }
      set {
        _hasBits0 |= 32;
        targetEntIndex_ = value;
      }
    }
    /// <summary>Gets whether the "target_ent_index" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTargetEntIndex {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "target_ent_index" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTargetEntIndex() {
      _hasBits0 &= ~32;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgVector ShootPosition {
      get { return shootPosition_; }
      set {
        shootPosition_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgVector TargetHeadPosCheck {
      get { return targetHeadPosCheck_; }
      set {
        targetHeadPosCheck_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgVector TargetAbsPosCheck {
      get { return targetAbsPosCheck_; }
      set {
        targetAbsPosCheck_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMsgQAngle TargetAbsAngCheck {
      get { return targetAbsAngCheck_; }
      set {
        targetAbsAngCheck_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not a CSGOInputHistoryEntryPB, including null, becomes null through the
      // as cast and compares unequal.
      return Equals(other as CSGOInputHistoryEntryPB);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSGOInputHistoryEntryPB other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nested messages compare by value through their own Equals, and two nulls count as equal.
      if (!object.Equals(ViewAngles, other.ViewAngles)) return false;
      // Scalars compare through the getters, so an unset field equals one set explicitly to its
      // default value.
      if (RenderTickCount != other.RenderTickCount) return false;
      // Floats compare by bit pattern rather than with ==, so NaN matches an identical NaN, while
      // 0.0 and -0.0 differ.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(RenderTickFraction, other.RenderTickFraction)) return false;
      if (PlayerTickCount != other.PlayerTickCount) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(PlayerTickFraction, other.PlayerTickFraction)) return false;
      if (!object.Equals(ClInterp, other.ClInterp)) return false;
      if (!object.Equals(SvInterp0, other.SvInterp0)) return false;
      if (!object.Equals(SvInterp1, other.SvInterp1)) return false;
      if (!object.Equals(PlayerInterp, other.PlayerInterp)) return false;
      if (FrameNumber != other.FrameNumber) return false;
      if (TargetEntIndex != other.TargetEntIndex) return false;
      if (!object.Equals(ShootPosition, other.ShootPosition)) return false;
      if (!object.Equals(TargetHeadPosCheck, other.TargetHeadPosCheck)) return false;
      if (!object.Equals(TargetAbsPosCheck, other.TargetAbsPosCheck)) return false;
      if (!object.Equals(TargetAbsAngCheck, other.TargetAbsAngCheck)) return false;
      // Unknown fields take part too, so two entries that differ only in unrecognised wire data
      // are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field; unset scalars and null
      // sub-messages add nothing.
      int hash = 1;
      // Checks the backing field for null first, because an absent sub-message must leave the hash
      // unchanged.
      if (viewAngles_ != null) hash ^= ViewAngles.GetHashCode();
      if (HasRenderTickCount) hash ^= RenderTickCount.GetHashCode();
      // Hashes the float's bits, matching the bitwise comparison in Equals.
      if (HasRenderTickFraction) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(RenderTickFraction);
      if (HasPlayerTickCount) hash ^= PlayerTickCount.GetHashCode();
      if (HasPlayerTickFraction) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(PlayerTickFraction);
      if (clInterp_ != null) hash ^= ClInterp.GetHashCode();
      if (svInterp0_ != null) hash ^= SvInterp0.GetHashCode();
      if (svInterp1_ != null) hash ^= SvInterp1.GetHashCode();
      if (playerInterp_ != null) hash ^= PlayerInterp.GetHashCode();
      if (HasFrameNumber) hash ^= FrameNumber.GetHashCode();
      if (HasTargetEntIndex) hash ^= TargetEntIndex.GetHashCode();
      if (shootPosition_ != null) hash ^= ShootPosition.GetHashCode();
      if (targetHeadPosCheck_ != null) hash ^= TargetHeadPosCheck.GetHashCode();
      if (targetAbsPosCheck_ != null) hash ^= TargetAbsPosCheck.GetHashCode();
      if (targetAbsAngCheck_ != null) hash ^= TargetAbsAngCheck.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns JSON text built by the library's formatter for diagnostics, not the binary form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the library, which calls InternalWriteTo with a write context over the
      // stream.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order, each only if present. A message field
      // is written as a tag followed by its length-prefixed bytes.
      if (viewAngles_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ViewAngles);
      }
      if (HasRenderTickCount) {
        // Tag 32 is field 4 with varint wire type 0, since 4 << 3 = 32.
        output.WriteRawTag(32);
        output.WriteInt32(RenderTickCount);
      }
      if (HasRenderTickFraction) {
        // Tag 45 is field 5 with the fixed 32-bit wire type 5 (5 << 3 | 5), so the float always
        // takes exactly four bytes.
        output.WriteRawTag(45);
        output.WriteFloat(RenderTickFraction);
      }
      if (HasPlayerTickCount) {
        output.WriteRawTag(48);
        output.WriteInt32(PlayerTickCount);
      }
      if (HasPlayerTickFraction) {
        // Tag 61 is field 7 with the fixed 32-bit wire type: 7 << 3 | 5 = 61.
        output.WriteRawTag(61);
        output.WriteFloat(PlayerTickFraction);
      }
      if (clInterp_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(ClInterp);
      }
      if (svInterp0_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(SvInterp0);
      }
      if (svInterp1_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(SvInterp1);
      }
      if (playerInterp_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(PlayerInterp);
      }
      if (HasFrameNumber) {
        // Field 64 gives tag 64 << 3 = 512, which is too large for one varint byte. It is written
        // as the two bytes 128, 4: the low seven bits are 0, plus 128 for continuation, then 512
        // >> 7 = 4.
        output.WriteRawTag(128, 4);
        output.WriteInt32(FrameNumber);
      }
      if (HasTargetEntIndex) {
        // Tag 520 (65 << 3) is written as the varint bytes 136, 4. A negative index such as -1 is
        // written as a ten-byte varint.
        output.WriteRawTag(136, 4);
        output.WriteInt32(TargetEntIndex);
      }
      if (shootPosition_ != null) {
        // Tag 530 is field 66, length-delimited (66 << 3 | 2). Its low seven bits are 18, which
        // with continuation gives 146, followed by 4.
        output.WriteRawTag(146, 4);
        output.WriteMessage(ShootPosition);
      }
      if (targetHeadPosCheck_ != null) {
        output.WriteRawTag(154, 4);
        output.WriteMessage(TargetHeadPosCheck);
      }
      if (targetAbsPosCheck_ != null) {
        output.WriteRawTag(162, 4);
        output.WriteMessage(TargetAbsPosCheck);
      }
      if (targetAbsAngCheck_ != null) {
        output.WriteRawTag(170, 4);
        output.WriteMessage(TargetAbsAngCheck);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after all known fields.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The total must equal exactly the bytes InternalWriteTo produces, because the length prefix
      // written when this message is nested comes from this count.
      int size = 0;
      if (viewAngles_ != null) {
        // Adds one tag byte plus the nested message's length prefix and body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ViewAngles);
      }
      if (HasRenderTickCount) {
        // Adds one tag byte plus the varint size of the value. For example, 300 takes two bytes,
        // so the field costs 3, while any negative value takes ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RenderTickCount);
      }
      if (HasRenderTickFraction) {
        // A fixed 32-bit float always costs one tag byte plus four data bytes.
        size += 1 + 4;
      }
      if (HasPlayerTickCount) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerTickCount);
      }
      if (HasPlayerTickFraction) {
        size += 1 + 4;
      }
      if (clInterp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClInterp);
      }
      if (svInterp0_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SvInterp0);
      }
      if (svInterp1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SvInterp1);
      }
      if (playerInterp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerInterp);
      }
      if (HasFrameNumber) {
        // Fields 64 and above have two-byte tags, matching the two raw tag bytes written for them.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FrameNumber);
      }
      if (HasTargetEntIndex) {
        // An explicitly set -1 costs 2 + 10 = 12 bytes, because negative int32 values are
        // sign-extended to ten varint bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TargetEntIndex);
      }
      if (shootPosition_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ShootPosition);
      }
      if (targetHeadPosCheck_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TargetHeadPosCheck);
      }
      if (targetAbsPosCheck_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TargetAbsPosCheck);
      }
      if (targetAbsAngCheck_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TargetAbsAngCheck);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSGOInputHistoryEntryPB other) {
      // A null source is ignored and leaves this entry unchanged.
      if (other == null) {
        return;
      }
      // A present sub-message merges recursively into the existing instance, after creating an
      // empty one if needed, so fields set only on this side survive.
      if (other.viewAngles_ != null) {
        if (viewAngles_ == null) {
          ViewAngles = new global::CMsgQAngle();
        }
        ViewAngles.MergeFrom(other.ViewAngles);
      }
      if (other.HasRenderTickCount) {
        // Scalars are overwritten only when set in the source; unset source fields never reset
        // values here.
        RenderTickCount = other.RenderTickCount;
      }
      if (other.HasRenderTickFraction) {
        RenderTickFraction = other.RenderTickFraction;
      }
      if (other.HasPlayerTickCount) {
        PlayerTickCount = other.PlayerTickCount;
      }
      if (other.HasPlayerTickFraction) {
        PlayerTickFraction = other.PlayerTickFraction;
      }
      if (other.clInterp_ != null) {
        if (clInterp_ == null) {
          ClInterp = new global::CSGOInterpolationInfoPB_CL();
        }
        ClInterp.MergeFrom(other.ClInterp);
      }
      if (other.svInterp0_ != null) {
        if (svInterp0_ == null) {
          SvInterp0 = new global::CSGOInterpolationInfoPB();
        }
        SvInterp0.MergeFrom(other.SvInterp0);
      }
      if (other.svInterp1_ != null) {
        if (svInterp1_ == null) {
          SvInterp1 = new global::CSGOInterpolationInfoPB();
        }
        SvInterp1.MergeFrom(other.SvInterp1);
      }
      if (other.playerInterp_ != null) {
        if (playerInterp_ == null) {
          PlayerInterp = new global::CSGOInterpolationInfoPB();
        }
        PlayerInterp.MergeFrom(other.PlayerInterp);
      }
      if (other.HasFrameNumber) {
        FrameNumber = other.FrameNumber;
      }
      if (other.HasTargetEntIndex) {
        TargetEntIndex = other.TargetEntIndex;
      }
      if (other.shootPosition_ != null) {
        if (shootPosition_ == null) {
          ShootPosition = new global::CMsgVector();
        }
        ShootPosition.MergeFrom(other.ShootPosition);
      }
      if (other.targetHeadPosCheck_ != null) {
        if (targetHeadPosCheck_ == null) {
          TargetHeadPosCheck = new global::CMsgVector();
        }
        TargetHeadPosCheck.MergeFrom(other.TargetHeadPosCheck);
      }
      if (other.targetAbsPosCheck_ != null) {
        if (targetAbsPosCheck_ == null) {
          TargetAbsPosCheck = new global::CMsgVector();
        }
        TargetAbsPosCheck.MergeFrom(other.TargetAbsPosCheck);
      }
      if (other.targetAbsAngCheck_ != null) {
        if (targetAbsAngCheck_ == null) {
          TargetAbsAngCheck = new global::CMsgQAngle();
        }
        TargetAbsAngCheck.MergeFrom(other.TargetAbsAngCheck);
      }
      // Unknown fields from both sides are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Hands off to the library, which calls InternalMergeFrom. The entry is updated in place
      // rather than replaced, so calling this on a filled entry merges into it.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 when the input or the current nested-message limit is used up, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag without a case, including a known field number arriving with a different
            // wire type, is stored in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 18: {
            // If the field appears more than once, later occurrences merge into the same instance
            // rather than replacing it.
            if (viewAngles_ == null) {
              ViewAngles = new global::CMsgQAngle();
            }
            input.ReadMessage(ViewAngles);
            break;
          }
          case 32: {
            // Goes through the setter so the presence bit gets set; if a scalar tag repeats, the
            // last value wins.
            RenderTickCount = input.ReadInt32();
            break;
          }
          case 45: {
            RenderTickFraction = input.ReadFloat();
            break;
          }
          case 48: {
            PlayerTickCount = input.ReadInt32();
            break;
          }
          case 61: {
            PlayerTickFraction = input.ReadFloat();
            break;
          }
          case 98: {
            if (clInterp_ == null) {
              ClInterp = new global::CSGOInterpolationInfoPB_CL();
            }
            input.ReadMessage(ClInterp);
            break;
          }
          case 106: {
            if (svInterp0_ == null) {
              SvInterp0 = new global::CSGOInterpolationInfoPB();
            }
            input.ReadMessage(SvInterp0);
            break;
          }
          case 114: {
            if (svInterp1_ == null) {
              SvInterp1 = new global::CSGOInterpolationInfoPB();
            }
            input.ReadMessage(SvInterp1);
            break;
          }
          case 122: {
            if (playerInterp_ == null) {
              PlayerInterp = new global::CSGOInterpolationInfoPB();
            }
            input.ReadMessage(PlayerInterp);
            break;
          }
          // 512 is the decoded tag for field 64 as a varint; ReadTag has already combined its two
          // bytes.
          case 512: {
            FrameNumber = input.ReadInt32();
            break;
          }
          case 520: {
            TargetEntIndex = input.ReadInt32();
            break;
          }
          case 530: {
            if (shootPosition_ == null) {
              ShootPosition = new global::CMsgVector();
            }
            input.ReadMessage(ShootPosition);
            break;
          }
          case 538: {
            if (targetHeadPosCheck_ == null) {
              TargetHeadPosCheck = new global::CMsgVector();
            }
            input.ReadMessage(TargetHeadPosCheck);
            break;
          }
          case 546: {
            if (targetAbsPosCheck_ == null) {
              TargetAbsPosCheck = new global::CMsgVector();
            }
            input.ReadMessage(TargetAbsPosCheck);
            break;
          }
          case 554: {
            if (targetAbsAngCheck_ == null) {
              TargetAbsAngCheck = new global::CMsgQAngle();
            }
            input.ReadMessage(TargetAbsAngCheck);
            break;
          }
        }
      }
    }

}
#endregion
#endregion Designer generated code
