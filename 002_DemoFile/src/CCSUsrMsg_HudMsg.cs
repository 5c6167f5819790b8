/*
 * Holds one on-screen text notice read from a recorded match: a channel and effect number, a
 * screen position, two colours, four timing floats and the text itself. Scalar fields record
 * whether they were set in bits of _hasBits0, while the position, colours and text count as set
 * whenever their reference is non-null. Parsing runs through Parser or
 * MergeFrom(CodedInputStream), which map each wire tag to a property setter. Writing runs through
 * WriteTo, which emits only set fields in field-number order and then any unknown fields kept from
 * input. CalculateSize must agree with InternalWriteTo byte for byte, so a new field needs
 * matching changes there and in Equals, GetHashCode, both MergeFrom paths and the copy
 * constructor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed class CCSUsrMsg_HudMsg : pb::IMessage<CCSUsrMsg_HudMsg>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory hands back a fresh empty message for each parse, so parsed
  /// instances never share state.
  /// </summary>
  private static readonly pb::MessageParser<CCSUsrMsg_HudMsg> _parser = new pb::MessageParser<CCSUsrMsg_HudMsg>(() => new CCSUsrMsg_HudMsg());
  /// <summary>
  /// Holds fields read from input whose tag this type does not recognise, so they are written back
  /// out and counted in size, equality and hashing; it stays null until the first unknown field
  /// arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the six scalar fields: 1 channel, 2 effect, 4 fade_in_time, 8 fade_out_time,
  /// 16 hold_time, 32 fx_time. When a bit is clear the getter returns the default, even if the
  /// backing field still holds an older value.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CCSUsrMsg_HudMsg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 4 selects this message's entry in the shared descriptor's message list and must match
    // its position there.
    get { return global::Cstrike15UsermessagesReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor
  {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CCSUsrMsg_HudMsg() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CCSUsrMsg_HudMsg(CCSUsrMsg_HudMsg other) : this() {
    // Copying the presence bits keeps every HasX result the same on the copy, since the backing
    // fields alone cannot tell unset from zero.
    _hasBits0 = other._hasBits0;
    channel_ = other.channel_;
    // Nested messages are cloned so that edits to the copy's position or colours never reach the
    // source; the text string is shared, since strings are immutable.
    pos_ = other.pos_ != null ? other.pos_.Clone() : null;
    clr1_ = other.clr1_ != null ? other.clr1_.Clone() : null;
    clr2_ = other.clr2_ != null ? other.clr2_.Clone() : null;
    effect_ = other.effect_;
    fadeInTime_ = other.fadeInTime_;
    fadeOutTime_ = other.fadeOutTime_;
    holdTime_ = other.holdTime_;
    fxTime_ = other.fxTime_;
    text_ = other.text_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CCSUsrMsg_HudMsg Clone() {
    return new CCSUsrMsg_HudMsg(this);
  }

  /// <summary>Field number for the "channel" field.</summary>
  public const int ChannelFieldNumber = 1;
  private readonly static int ChannelDefaultValue = 0;

  private int channel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Channel {
    // Reads fall back to 0 when bit 1 is clear, so ClearChannel only has to drop the bit and can
    // leave channel_ as it is.
    get { if ((_hasBits0 & 1) != 0) { return channel_; } else { return ChannelDefaultValue; } }
    set {
      _hasBits0 |= 1;
      channel_ = value;
    }
  }
  /// <summary>Gets whether the "channel" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasChannel {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "channel" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearChannel() {
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "pos" field.</summary>
  public const int PosFieldNumber = 2;
  private CMsgVector2D pos_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgVector2D Pos {
    // There is no presence bit here: a null pos_ means unset, so the getter can return null and
    // assigning null clears the field.
    get { return pos_; }
    set {
      pos_ = value;
    }
  }

  /// <summary>Field number for the "clr1" field.</summary>
  public const int Clr1FieldNumber = 3;
  private CMsgRGBA clr1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgRGBA Clr1 {
    get { return clr1_; }
    set {
      clr1_ = value;
    }
  }

  /// <summary>Field number for the "clr2" field.</summary>
  public const int Clr2FieldNumber = 4;
  private CMsgRGBA clr2_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgRGBA Clr2 {
    get { return clr2_; }
    set {
      clr2_ = value;
    }
  }

  /// <summary>Field number for the "effect" field.</summary>
  public const int EffectFieldNumber = 5;
  private readonly static int EffectDefaultValue = 0;

  private int effect_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Effect {
    get { if ((_hasBits0 & 2) != 0) { return effect_; } else { return EffectDefaultValue; } }
    set {
      _hasBits0 |= 2;
      effect_ = value;
    }
  }
  /// <summary>Gets whether the "effect" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEffect {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "effect" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEffect() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "fade_in_time" field.</summary>
  public const int FadeInTimeFieldNumber = 6;
  private readonly static float FadeInTimeDefaultValue = 0F;

  private float fadeInTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float FadeInTime {
    get { if ((_hasBits0 & 4) != 0) { return fadeInTime_; } else { return FadeInTimeDefaultValue; } }
    set {
      _hasBits0 |= 4;
      fadeInTime_ = value;
    }
  }
  /// <summary>Gets whether the "fade_in_time" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasFadeInTime {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "fade_in_time" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearFadeInTime() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "fade_out_time" field.</summary>
  public const int FadeOutTimeFieldNumber = 7;
  private readonly static float FadeOutTimeDefaultValue = 0F;

  private float fadeOutTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float FadeOutTime {
    get { if ((_hasBits0 & 8) != 0) { return fadeOutTime_; } else { return FadeOutTimeDefaultValue; } }
    set {
      _hasBits0 |= 8;
      fadeOutTime_ = value;
    }
  }
  /// <summary>Gets whether the "fade_out_time" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasFadeOutTime {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "fade_out_time" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearFadeOutTime() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "hold_time" field.</summary>
  public const int HoldTimeFieldNumber = 9;
  private readonly static float HoldTimeDefaultValue = 0F;

  private float holdTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float HoldTime {
    get { if ((_hasBits0 & 16) != 0) { return holdTime_; } else { return HoldTimeDefaultValue; } }
    set {
      _hasBits0 |= 16;
      holdTime_ = value;
    }
  }
  /// <summary>Gets whether the "hold_time" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasHoldTime {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "hold_time" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearHoldTime() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "fx_time" field.</summary>
  public const int FxTimeFieldNumber = 10;
  private readonly static float FxTimeDefaultValue = 0F;

  private float fxTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float FxTime {
    get { if ((_hasBits0 & 32) != 0) { return fxTime_; } else { return FxTimeDefaultValue; } }
    set {
      _hasBits0 |= 32;
      fxTime_ = value;
    }
  }
  /// <summary>Gets whether the "fx_time" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasFxTime {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "fx_time" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearFxTime() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "text" field.</summary>
  public const int TextFieldNumber = 11;
  private readonly static string TextDefaultValue = "";

  private string text_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Text {
    // A null backing field means unset and reads as the empty default.
    get { return text_ ?? TextDefaultValue; }
    set {
      // Null is rejected, so ClearText is the only way back to unset; an empty string assigned
      // here still counts as present and is written.
      text_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "text" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasText {
    get { return text_ != null; }
  }
  /// <summary>Clears the value of the "text" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearText() {
    text_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // A null argument or one of another type becomes null through the as cast and so compares
    // unequal.
    return Equals(other as CCSUsrMsg_HudMsg);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CCSUsrMsg_HudMsg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The comparison goes through the getters, so an unset scalar equals one explicitly set to its
    // default of 0.
    if (Channel != other.Channel) return false;
    if (!object.Equals(Pos, other.Pos)) return false;
    if (!object.Equals(Clr1, other.Clr1)) return false;
    if (!object.Equals(Clr2, other.Clr2)) return false;
    if (Effect != other.Effect) return false;
    // Floats are compared by bit pattern: two NaNs with the same bits are equal, while 0.0 and
    // -0.0 are not.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(FadeInTime, other.FadeInTime)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(FadeOutTime, other.FadeOutTime)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(HoldTime, other.HoldTime)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(FxTime, other.FxTime)) return false;
    if (Text != other.Text) return false;
    // Unknown fields take part, so two messages that differ only in unrecognised input are
    // unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Only present fields feed the hash, combined by XOR on a starting value of 1.
    if (HasChannel) hash ^= Channel.GetHashCode();
    if (pos_ != null) hash ^= Pos.GetHashCode();
    if (clr1_ != null) hash ^= Clr1.GetHashCode();
    if (clr2_ != null) hash ^= Clr2.GetHashCode();
    if (HasEffect) hash ^= Effect.GetHashCode();
    if (HasFadeInTime) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(FadeInTime);
    if (HasFadeOutTime) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(FadeOutTime);
    if (HasHoldTime) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(HoldTime);
    if (HasFxTime) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(FxTime);
    if (HasText) hash ^= Text.GetHashCode();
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
    // Hands off to the buffer path, so all writing goes through InternalWriteTo below.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasChannel) {
      // Each raw tag is the field number shifted left three bits plus the wire type: 8 is field 1
      // as a varint, and 18, 26 and 34 are fields 2 to 4 as length-prefixed messages.
      output.WriteRawTag(8);
      output.WriteInt32(Channel);
    }
    if (pos_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(Pos);
    }
    if (clr1_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Clr1);
    }
    if (clr2_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(Clr2);
    }
    if (HasEffect) {
      output.WriteRawTag(40);
      output.WriteInt32(Effect);
    }
    if (HasFadeInTime) {
      // 53 is field 6 with wire type 5, a four-byte fixed float; 61, 77 and 85 follow the same
      // pattern for fields 7, 9 and 10.
      output.WriteRawTag(53);
      output.WriteFloat(FadeInTime);
    }
    if (HasFadeOutTime) {
      output.WriteRawTag(61);
      output.WriteFloat(FadeOutTime);
    }
    if (HasHoldTime) {
      output.WriteRawTag(77);
      output.WriteFloat(HoldTime);
    }
    if (HasFxTime) {
      output.WriteRawTag(85);
      output.WriteFloat(FxTime);
    }
    if (HasText) {
      // 90 is field 11 with wire type 2, a length-prefixed UTF-8 string.
      output.WriteRawTag(90);
      output.WriteString(Text);
    }
    if (_unknownFields != null) {
      // Unknown fields always go after all known ones, whatever field numbers they carry.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasChannel) {
      // Every tag in this message fits in one byte, hence the leading 1; a negative int32 takes
      // the full ten-byte varint.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Channel);
    }
    if (pos_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
    }
    if (clr1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Clr1);
    }
    if (clr2_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Clr2);
    }
    if (HasEffect) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Effect);
    }
    if (HasFadeInTime) {
      // A float always costs one tag byte plus four fixed bytes. A message with only Channel = 1
      // and Text = "hi" totals (1 + 1) + (1 + 1 + 2) = 6 bytes.
      size += 1 + 4;
    }
    if (HasFadeOutTime) {
      size += 1 + 4;
    }
    if (HasHoldTime) {
      size += 1 + 4;
    }
    if (HasFxTime) {
      size += 1 + 4;
    }
    if (HasText) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Text);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CCSUsrMsg_HudMsg other) {
    // Merging from null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Scalars and text are overwritten only when set on the other side; fields unset there never
    // erase values here.
    if (other.HasChannel) {
      Channel = other.Channel;
    }
    if (other.pos_ != null) {
      // Nested messages are merged into an existing value rather than replaced, so their subfields
      // that are set only here survive the merge.
      if (pos_ == null) {
        Pos = new global::CMsgVector2D();
      }
      Pos.MergeFrom(other.Pos);
    }
    if (other.clr1_ != null) {
      if (clr1_ == null) {
        Clr1 = new global::CMsgRGBA();
      }
      Clr1.MergeFrom(other.Clr1);
    }
    if (other.clr2_ != null) {
      if (clr2_ == null) {
        Clr2 = new global::CMsgRGBA();
      }
      Clr2.MergeFrom(other.Clr2);
    }
    if (other.HasEffect) {
      Effect = other.Effect;
    }
    if (other.HasFadeInTime) {
      FadeInTime = other.FadeInTime;
    }
    if (other.HasFadeOutTime) {
      FadeOutTime = other.FadeOutTime;
    }
    if (other.HasHoldTime) {
      HoldTime = other.HoldTime;
    }
    if (other.HasFxTime) {
      FxTime = other.FxTime;
    }
    if (other.HasText) {
      Text = other.Text;
    }
    // Unknown fields from both sides are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads to the end of the input and merges into the current values rather than starting from
    // empty.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    // Tags are split by range first to reduce comparisons; a tag that matches none of the known
    // values falls through to the unknown-field store at the bottom.
    if (tag <= 40) {
      if (tag <= 18) {
        if (tag == 8) {
          // A repeated scalar tag simply overwrites the earlier value, so the last value on the
          // wire wins.
          Channel = input.ReadInt32();
          continue;
        }
        if (tag == 18) {
          // A repeated message tag merges into the instance already present instead of replacing
          // it.
          if (pos_ == null) {
            Pos = new global::CMsgVector2D();
          }
          input.ReadMessage(Pos);
          continue;
        }
      } else {
        if (tag == 26) {
          if (clr1_ == null) {
            Clr1 = new global::CMsgRGBA();
          }
          input.ReadMessage(Clr1);
          continue;
        }
        if (tag == 34) {
          if (clr2_ == null) {
            Clr2 = new global::CMsgRGBA();
          }
          input.ReadMessage(Clr2);
          continue;
        }
        if (tag == 40) {
          Effect = input.ReadInt32();
          continue;
        }
      }
    } else {
      if (tag <= 61) {
        if (tag == 53) {
          FadeInTime = input.ReadFloat();
          continue;
        }
        if (tag == 61) {
          FadeOutTime = input.ReadFloat();
          continue;
        }
      } else {
        if (tag == 77) {
          HoldTime = input.ReadFloat();
          continue;
        }
        if (tag == 85) {
          FxTime = input.ReadFloat();
          continue;
        }
        if (tag == 90) {
          // Text read from input is never null, so HasText becomes true even for an empty string.
          Text = input.ReadString();
          continue;
        }
      }
    }
      // Reached for any tag not handled above, including a known field number sent with an
      // unexpected wire type; the field is copied into _unknownFields so it survives a round trip.
      _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
    }
  }

}

#endregion

#endregion Designer generated code
