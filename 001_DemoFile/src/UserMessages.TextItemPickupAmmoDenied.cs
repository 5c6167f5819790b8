/*
 * Defines four small message types for records found in recorded matches: a chat line tied to a
 * player and channel, a coloured text with optional player, value and team context, an item pickup
 * name, and a denied ammo id. Each type tracks which fields are present, either with bits in
 * `_hasBits0` or, for strings, by a null backing field. `MergeFrom(CodedInputStream)` and
 * `WriteTo` pass through the library's raw-message helpers, which call back into
 * `InternalMergeFrom` and `InternalWriteTo`. `CalculateSize`, `Equals`, `GetHashCode`, `Clone` and
 * the merge methods all rely on the same presence rules.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class CUserMessageSayTextChannel : pb::IMessage<CUserMessageSayTextChannel>
    , pb::IBufferMessage
    , pb::IMessage
    , global::System.IEquatable<CUserMessageSayTextChannel>
    , pb::IDeepCloneable<CUserMessageSayTextChannel> {
  /// <summary>
  /// One parser is shared by all callers, and its factory lambda gives each parse a fresh empty
  /// message to fill, so no parsed state is shared between calls.
  /// </summary>
  private static readonly pb::MessageParser<CUserMessageSayTextChannel> _parser = new pb::MessageParser<CUserMessageSayTextChannel>(() => new CUserMessageSayTextChannel());
  /// <summary>
  /// Holds fields whose tags the reader does not recognise, so writing the message again keeps
  /// them. It stays null until the first such field is read or merged in.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence flags for the int fields: bit 1 marks Player and bit 2 marks Channel. Text tracks its
  /// own presence through a null backing field, so it needs no bit here.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pb::MessageParser<CUserMessageSayTextChannel> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    // Finds this message's descriptor by its position in the message list of the shared file
    // descriptor, so that position has to match the order of message types in that descriptor.
    get { return global::UsermessagesReflection.Descriptor.MessageTypes[21]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageSayTextChannel() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageSayTextChannel(CUserMessageSayTextChannel other) : this() {
    // Copies the presence bits together with the raw backing values, so the clone reports the same
    // Has* answers. A backing value left behind by a Clear call is copied too, but the getters
    // still hide it.
    _hasBits0 = other._hasBits0;
    player_ = other.player_;
    channel_ = other.channel_;
    text_ = other.text_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageSayTextChannel Clone() {
    return new CUserMessageSayTextChannel(this);
  }

  /// <summary>Field number for the "player" field.</summary>
  public const int PlayerFieldNumber = 1;
  private readonly static int PlayerDefaultValue = 0;

  private int player_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public int Player {
    // When the bit is clear, the getter returns the default of 0 rather than player_, because a
    // Clear call only drops the bit and leaves the old value in place.
    get { if ((_hasBits0 & 1) != 0) { return player_; } else { return PlayerDefaultValue; } }
    set {
      _hasBits0 |= 1;
      player_ = value;
    }
  }
  /// <summary>Gets whether the "player" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasPlayer {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "player" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearPlayer() {
    // Clearing only resets bit 1. HasPlayer becomes false, the getter returns 0, and the writer
    // skips field 1.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "channel" field.</summary>
  public const int ChannelFieldNumber = 2;
  private readonly static int ChannelDefaultValue = 0;

  private int channel_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public int Channel {
    get { if ((_hasBits0 & 2) != 0) { return channel_; } else { return ChannelDefaultValue; } }
    set {
      _hasBits0 |= 2;
      channel_ = value;
    }
  }
  /// <summary>Gets whether the "channel" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasChannel {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "channel" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearChannel() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "text" field.</summary>
  public const int TextFieldNumber = 3;
  private readonly static string TextDefaultValue = "";

  private string text_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public string Text {
    // An unset Text is stored as null and read back as an empty string. Callers therefore cannot
    // tell unset from empty without checking HasText.
    get { return text_ ?? TextDefaultValue; }
    set {
      // Null is rejected instead of being stored. Because null means "unset", the only way to
      // unset Text is ClearText.
      text_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "text" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasText {
    get { return text_ != null; }
  }
  /// <summary>Clears the value of the "text" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearText() {
    text_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override bool Equals(object other) {
    return Equals(other as CUserMessageSayTextChannel);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Equals(CUserMessageSayTextChannel other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares field values through the getters, so an unset field reads as its default here.
    // Unknown fields must also match before two messages count as equal.
    if (Player != other.Player) return false;
    if (Channel != other.Channel) return false;
    if (Text != other.Text) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only the fields that are present, followed by the unknown-field hash
    // when that set exists.
    int hash = 1;
    if (HasPlayer) hash ^= Player.GetHashCode();
    if (HasChannel) hash ^= Channel.GetHashCode();
    if (HasText) hash ^= Text.GetHashCode();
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
    // The library routes this through its buffer writer, which calls `InternalWriteTo` below.
    // Callers should use this method, not the explicit interface method.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each tag is (field number << 3) | wire type. For example, tag 8 is field 1 as a varint (1<<3
    // | 0), and tag 16 is field 2 as a varint.
    if (HasPlayer) {
      output.WriteRawTag(8);
      output.WriteInt32(Player);
    }
    if (HasChannel) {
      output.WriteRawTag(16);
      output.WriteInt32(Channel);
    }
    if (HasText) {
      // Tag 26 is field 3 with wire type 2, length-delimited: 3<<3 = 24, plus 2, gives 26. The
      // string is written as a length prefix followed by its UTF-8 bytes.
      output.WriteRawTag(26);
      output.WriteString(Text);
    }
    // Known fields come out in field-number order, and any preserved unknown fields follow after
    // them.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public int CalculateSize() {
    int size = 0;
    if (HasPlayer) {
      // Each tag costs one byte because field numbers up to 15 fit in a single-byte tag. For
      // example, Player = 300 takes 1 + 2 = 3 bytes, since 300 needs two varint bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Player);
    }
    if (HasChannel) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Channel);
    }
    if (HasText) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Text);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(CUserMessageSayTextChannel other) {
    // Merging a null message does nothing, and no exception is thrown.
    if (other == null) {
      return;
    }
    // Only fields that are present in the source overwrite this message, so a source with just
    // Channel set leaves Player and Text as they were.
    if (other.HasPlayer) {
      Player = other.Player;
    }
    if (other.HasChannel) {
      Channel = other.Channel;
    }
    if (other.HasText) {
      Text = other.Text;
    }
    // Unknown fields from both messages are combined instead of replaced, so none are lost from
    // either side.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reading merges into the current contents instead of resetting them, so fields already set
    // stay until the input supplies a new value.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, and that ends the loop. When a field appears more
    // than once, its last value wins, because each case simply calls the setter again.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed below is kept in the unknown set. This includes a known field
          // number that arrives with a different wire type, such as tag 10 for field 1, because
          // each case matches the whole tag value.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Player = input.ReadInt32();
          break;
        }
        case 16: {
          Channel = input.ReadInt32();
          break;
        }
        case 26: {
          // Tag 26 means field 3 as a length-delimited string. ReadString never returns null, so
          // the setter's null check passes.
          Text = input.ReadString();
          break;
        }
      }
    }
  }
}

public sealed partial class CUserMessageColoredText : pb::IMessage<CUserMessageColoredText>
    , pb::IBufferMessage
    , pb::IMessage
    , global::System.IEquatable<CUserMessageColoredText>
    , pb::IDeepCloneable<CUserMessageColoredText> {
  private static readonly pb::MessageParser<CUserMessageColoredText> _parser = new pb::MessageParser<CUserMessageColoredText>(() => new CUserMessageColoredText());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Five presence bits are used here: 1 Color, 2 Reset, 4 ContextPlayerSlot, 8 ContextValue and 16
  /// ContextTeamId. Text uses its null backing field instead.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pb::MessageParser<CUserMessageColoredText> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::UsermessagesReflection.Descriptor.MessageTypes[22]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageColoredText() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageColoredText(CUserMessageColoredText other) : this() {
    _hasBits0 = other._hasBits0;
    // Every backing value is copied along with the five presence bits, so each Has* answer and
    // getter result on the clone matches the source.
    color_ = other.color_;
    text_ = other.text_;
    reset_ = other.reset_;
    contextPlayerSlot_ = other.contextPlayerSlot_;
    contextValue_ = other.contextValue_;
    contextTeamId_ = other.contextTeamId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageColoredText Clone() {
    return new CUserMessageColoredText(this);
  }

  /// <summary>Field number for the "color" field.</summary>
  public const int ColorFieldNumber = 1;
  private readonly static uint ColorDefaultValue = 0;

  private uint color_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint Color {
    // Color is unsigned, so values above int.MaxValue read and write without a sign change.
    get { if ((_hasBits0 & 1) != 0) { return color_; } else { return ColorDefaultValue; } }
    set {
      _hasBits0 |= 1;
      color_ = value;
    }
  }
  /// <summary>Gets whether the "color" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasColor {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "color" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearColor() {
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "text" field.</summary>
  public const int TextFieldNumber = 2;
  private readonly static string TextDefaultValue = "";

  private string text_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public string Text {
    get { return text_ ?? TextDefaultValue; }
    set {
      text_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "text" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasText {
    get { return text_ != null; }
  }
  /// <summary>Clears the value of the "text" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearText() {
    text_ = null;
  }

  /// <summary>Field number for the "reset" field.</summary>
  public const int ResetFieldNumber = 3;
  private readonly static bool ResetDefaultValue = false;

  private bool reset_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Reset {
    // When Reset is unset it reads as false, the same as an explicit false. Only HasReset tells
    // the two apart.
    get { if ((_hasBits0 & 2) != 0) { return reset_; } else { return ResetDefaultValue; } }
    set {
      _hasBits0 |= 2;
      reset_ = value;
    }
  }
  /// <summary>Gets whether the "reset" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasReset {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "reset" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearReset() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "context_player_slot" field.</summary>
  public const int ContextPlayerSlotFieldNumber = 4;
  /// <summary>
  /// This default is -1, not 0, so an unset ContextPlayerSlot reads as -1 even though field 4 is
  /// never written.
  /// </summary>
  private readonly static int ContextPlayerSlotDefaultValue = -1;

  private int contextPlayerSlot_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public int ContextPlayerSlot {
    // The getter returns -1 whenever bit 4 is clear, which also covers the case after
    // ClearContextPlayerSlot.
    get { if ((_hasBits0 & 4) != 0) { return contextPlayerSlot_; } else { return ContextPlayerSlotDefaultValue; } }
    set {
      _hasBits0 |= 4;
      contextPlayerSlot_ = value;
    }
  }
  /// <summary>Gets whether the "context_player_slot" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasContextPlayerSlot {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "context_player_slot" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearContextPlayerSlot() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "context_value" field.</summary>
  public const int ContextValueFieldNumber = 5;
  private readonly static int ContextValueDefaultValue = 0;

  private int contextValue_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public int ContextValue {
    get { if ((_hasBits0 & 8) != 0) { return contextValue_; } else { return ContextValueDefaultValue; } }
    set {
      _hasBits0 |= 8;
      contextValue_ = value;
    }
  }
  /// <summary>Gets whether the "context_value" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasContextValue {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "context_value" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearContextValue() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "context_team_id" field.</summary>
  public const int ContextTeamIdFieldNumber = 6;
  private readonly static int ContextTeamIdDefaultValue = 0;

  private int contextTeamId_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public int ContextTeamId {
    // Bit 16 is the fifth presence flag. Clearing it with ClearContextTeamId makes the getter
    // return 0 again.
    get { if ((_hasBits0 & 16) != 0) { return contextTeamId_; } else { return ContextTeamIdDefaultValue; } }
    set {
      _hasBits0 |= 16;
      contextTeamId_ = value;
    }
  }
  /// <summary>Gets whether the "context_team_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasContextTeamId {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "context_team_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearContextTeamId() {
    _hasBits0 &= ~16;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override bool Equals(object other) {
    return Equals(other as CUserMessageColoredText);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Equals(CUserMessageColoredText other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Color != other.Color) return false;
    if (Text != other.Text) return false;
    if (Reset != other.Reset) return false;
    if (ContextPlayerSlot != other.ContextPlayerSlot) return false;
    if (ContextValue != other.ContextValue) return false;
    if (ContextTeamId != other.ContextTeamId) return false;
    // Because the comparison uses the getters, two messages with ContextPlayerSlot unset both read
    // -1 at this step and match.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override int GetHashCode() {
    int hash = 1;
    if (HasColor) hash ^= Color.GetHashCode();
    // Text adds to the hash only when the string is non-null, so an unset Text contributes
    // nothing.
    if (HasText) hash ^= Text.GetHashCode();
    if (HasReset) hash ^= Reset.GetHashCode();
    if (HasContextPlayerSlot) hash ^= ContextPlayerSlot.GetHashCode();
    if (HasContextValue) hash ^= ContextValue.GetHashCode();
    if (HasContextTeamId) hash ^= ContextTeamId.GetHashCode();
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
    if (HasColor) {
      output.WriteRawTag(8);
      output.WriteUInt32(Color);
    }
    if (HasText) {
      // Tag 18 is field 2 as length-delimited (2<<3 | 2). The field numbers here differ from the
      // chat message, where the text is field 3.
      output.WriteRawTag(18);
      output.WriteString(Text);
    }
    if (HasReset) {
      // Tag 24 is field 3 as a varint. A bool is written as a single byte, either 0 or 1.
      output.WriteRawTag(24);
      output.WriteBool(Reset);
    }
    if (HasContextPlayerSlot) {
      output.WriteRawTag(32);
      // Tag 32 is field 4 as a varint. A negative value such as an explicit -1 is sign-extended
      // and written as a 10-byte varint.
      output.WriteInt32(ContextPlayerSlot);
    }
    if (HasContextValue) {
      output.WriteRawTag(40);
      output.WriteInt32(ContextValue);
    }
    if (HasContextTeamId) {
      output.WriteRawTag(48);
      output.WriteInt32(ContextTeamId);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public int CalculateSize() {
    int size = 0;
    if (HasColor) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Color);
    }
    if (HasText) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Text);
    }
    if (HasReset) {
      // A bool always takes one tag byte plus one value byte, so its size is fixed and needs no
      // library call.
      size += 1 + 1;
    }
    if (HasContextPlayerSlot) {
      // An explicitly set ContextPlayerSlot of -1 adds 1 + 10 = 11 bytes, because negative int32
      // values take ten varint bytes. An unset one adds nothing.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ContextPlayerSlot);
    }
    if (HasContextValue) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ContextValue);
    }
    if (HasContextTeamId) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ContextTeamId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(CUserMessageColoredText other) {
    if (other == null) {
      return;
    }
    if (other.HasColor) {
      Color = other.Color;
    }
    if (other.HasText) {
      Text = other.Text;
    }
    // Presence is checked before copying, so an explicit false in the source still overwrites a
    // true here.
    if (other.HasReset) {
      Reset = other.Reset;
    }
    if (other.HasContextPlayerSlot) {
      ContextPlayerSlot = other.ContextPlayerSlot;
    }
    if (other.HasContextValue) {
      ContextValue = other.ContextValue;
    }
    if (other.HasContextTeamId) {
      ContextTeamId = other.ContextTeamId;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Color = input.ReadUInt32();
          break;
        }
        // Tag 18 carries the text. On the chat message, text uses tag 26.
        case 18: {
          Text = input.ReadString();
          break;
        }
        // ReadBool treats any nonzero varint as true.
        case 24: {
          Reset = input.ReadBool();
          break;
        }
        case 32: {
          ContextPlayerSlot = input.ReadInt32();
          break;
        }
        case 40: {
          ContextValue = input.ReadInt32();
          break;
        }
        case 48: {
          ContextTeamId = input.ReadInt32();
          break;
        }
      }
    }
  }
}

public sealed partial class CUserMessageItemPickup : pb::IMessage<CUserMessageItemPickup>
    , pb::IBufferMessage
    , pb::IMessage
    , global::System.IEquatable<CUserMessageItemPickup>
    , pb::IDeepCloneable<CUserMessageItemPickup> {
  private static readonly pb::MessageParser<CUserMessageItemPickup> _parser = new pb::MessageParser<CUserMessageItemPickup>(() => new CUserMessageItemPickup());
  /// <summary>
  /// This message has no int fields, so it needs no presence bits, and the single string field
  /// tracks presence through null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pb::MessageParser<CUserMessageItemPickup> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::UsermessagesReflection.Descriptor.MessageTypes[23]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageItemPickup() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageItemPickup(CUserMessageItemPickup other) : this() {
    // Only the string reference and a clone of the unknown fields are copied; no presence bits are
    // involved.
    itemname_ = other.itemname_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageItemPickup Clone() {
    return new CUserMessageItemPickup(this);
  }

  /// <summary>Field number for the "itemname" field.</summary>
  public const int ItemnameFieldNumber = 1;
  private readonly static string ItemnameDefaultValue = "";

  private string itemname_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public string Itemname {
    // An unset item name reads as an empty string, so HasItemname is the only way to tell unset
    // apart from an explicit empty string.
    get { return itemname_ ?? ItemnameDefaultValue; }
    set {
      itemname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "itemname" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasItemname {
    get { return itemname_ != null; }
  }
  /// <summary>Clears the value of the "itemname" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearItemname() {
    itemname_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override bool Equals(object other) {
    return Equals(other as CUserMessageItemPickup);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Equals(CUserMessageItemPickup other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Itemname != other.Itemname) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override int GetHashCode() {
    int hash = 1;
    if (HasItemname) hash ^= Itemname.GetHashCode();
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
    if (HasItemname) {
      // Tag 10 is field 1 as length-delimited (1<<3 | 2). An empty string set on purpose is still
      // written, as a tag byte followed by a zero length.
      output.WriteRawTag(10);
      output.WriteString(Itemname);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public int CalculateSize() {
    int size = 0;
    if (HasItemname) {
      // For example, "abc" takes 1 tag byte + 1 length byte + 3 data bytes = 5 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Itemname);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(CUserMessageItemPickup other) {
    if (other == null) {
      return;
    }
    // A set empty string in the source still replaces the current name, because only presence is
    // checked.
    if (other.HasItemname) {
      Itemname = other.Itemname;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // Field 1 sent as a varint arrives as tag 8, which does not match this case, so it lands
        // in the unknown set.
        case 10: {
          Itemname = input.ReadString();
          break;
        }
      }
    }
  }
}

public sealed partial class CUserMessageAmmoDenied : pb::IMessage<CUserMessageAmmoDenied>
    , pb::IBufferMessage
    , pb::IMessage
    , global::System.IEquatable<CUserMessageAmmoDenied>
    , pb::IDeepCloneable<CUserMessageAmmoDenied> {
  private static readonly pb::MessageParser<CUserMessageAmmoDenied> _parser = new pb::MessageParser<CUserMessageAmmoDenied>(() => new CUserMessageAmmoDenied());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Only bit 1 is used, and it marks whether AmmoId is present.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pb::MessageParser<CUserMessageAmmoDenied> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::UsermessagesReflection.Descriptor.MessageTypes[24]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageAmmoDenied() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageAmmoDenied(CUserMessageAmmoDenied other) : this() {
    // The presence bit and the raw id are copied together, so HasAmmoId gives the same answer on
    // the clone.
    _hasBits0 = other._hasBits0;
    ammoId_ = other.ammoId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CUserMessageAmmoDenied Clone() {
    return new CUserMessageAmmoDenied(this);
  }

  /// <summary>Field number for the "ammo_id" field.</summary>
  public const int AmmoIdFieldNumber = 1;
  private readonly static uint AmmoIdDefaultValue = 0;

  private uint ammoId_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  public uint AmmoId {
    // When AmmoId is unset it reads as 0, which cannot be told apart from an explicit 0 without
    // HasAmmoId.
    get { if ((_hasBits0 & 1) != 0) { return ammoId_; } else { return AmmoIdDefaultValue; } }
    set {
      _hasBits0 |= 1;
      ammoId_ = value;
    }
  }
  /// <summary>Gets whether the "ammo_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasAmmoId {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "ammo_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearAmmoId() {
    _hasBits0 &= ~1;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override bool Equals(object other) {
    return Equals(other as CUserMessageAmmoDenied);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Equals(CUserMessageAmmoDenied other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (AmmoId != other.AmmoId) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public override int GetHashCode() {
    int hash = 1;
    if (HasAmmoId) hash ^= AmmoId.GetHashCode();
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
    if (HasAmmoId) {
      output.WriteRawTag(8);
      // Tag 8 is field 1 as a varint. Being unsigned, the id never takes the 10-byte negative
      // form.
      output.WriteUInt32(AmmoId);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public int CalculateSize() {
    int size = 0;
    if (HasAmmoId) {
      // An unsigned value takes at most five varint bytes. For example, AmmoId = 200 takes 1 + 2 =
      // 3 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AmmoId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(CUserMessageAmmoDenied other) {
    if (other == null) {
      return;
    }
    if (other.HasAmmoId) {
      AmmoId = other.AmmoId;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // A repeated field 1 in the input leaves the last id read, and each read sets bit 1
          // again.
          AmmoId = input.ReadUInt32();
          break;
        }
      }
    }
  }
}

#endregion

#endregion Designer generated code
