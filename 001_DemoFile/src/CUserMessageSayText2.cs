/*
 * Defines two protobuf messages: a formatted chat line and a positioned on-screen text message.
 * Each tracks which of its optional fields are present, and only present fields are written,
 * sized, hashed and merged. Scalar fields record presence as bits in _hasBits0, while string
 * fields count as present whenever their backing field is non-null. Reading goes from
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on each wire tag and keeps
 * unrecognised tags in _unknownFields. Writing goes from WriteTo into InternalWriteTo, which emits
 * present fields in field-number order and then the unknown fields. CalculateSize must agree byte
 * for byte with InternalWriteTo, because callers that embed a message use it for the length
 * prefix.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Chat-line message with a sender index, two flags and five strings. Bits 1, 2 and 4 of _hasBits0
/// mark entityindex, chat and textallchat. The string fields are present exactly when their backing
/// field is non-null.
/// </summary>
public sealed class CUserMessageSayText2 : pb::IMessage<CUserMessageSayText2>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory builds a fresh instance for every parse, so parsed messages
    /// never share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<CUserMessageSayText2> _parser = new pb::MessageParser<CUserMessageSayText2>(() => new CUserMessageSayText2());
    /// <summary>
    /// Holds fields read with tags this class does not recognise, and stays null until such a field
    /// arrives. InternalWriteTo writes it back after the known fields, so that data survives a
    /// read-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    public const int EntityindexFieldNumber = 1;
    /// <summary>
    /// Unlike every other default in this document, this one is -1, so a message with no
    /// entityindex set reads Entityindex as -1 rather than 0.
    /// </summary>
    private static readonly int EntityindexDefaultValue = -1;

    /// <summary>
    /// Presence bits for the non-string fields; a getter returns its backing field only while the
    /// matching bit is set.
    /// </summary>
    private int _hasBits0;
    private int entityindex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Entityindex {
      // Example: on a new message the bit is 0, so this returns -1 even though entityindex_ still
      // holds 0.
      get { if ((_hasBits0 & 1) != 0) { return entityindex_; } else { return EntityindexDefaultValue; } }
      set {
        _hasBits0 |= 1;
        entityindex_ = value;
      }
    }
    /// <summary>Gets whether the "entityindex" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEntityindex {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "entityindex" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEntityindex() {
      // Only the bit is dropped; entityindex_ keeps its old value, but the getter hides it behind
      // the default until the next set.
      _hasBits0 &= ~1;
    }

    public const int ChatFieldNumber = 2;
    private static readonly bool ChatDefaultValue = false;

    private bool chat_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Chat {
      get { if ((_hasBits0 & 2) != 0) { return chat_; } else { return ChatDefaultValue; } }
      set {
        _hasBits0 |= 2;
        chat_ = value;
      }
    }
    /// <summary>Gets whether the "chat" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasChat {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "chat" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearChat() {
      _hasBits0 &= ~2;
    }

    public const int MessagenameFieldNumber = 3;
    private static readonly string MessagenameDefaultValue = "";

    private string messagename_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Messagename {
      get { return messagename_ ?? MessagenameDefaultValue; }
      set {
        // Null is rejected with an ArgumentNullException, because a null backing field is what
        // marks the field absent; ClearMessagename is the way to unset it. An empty string still
        // counts as present and is written.
        messagename_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "messagename" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMessagename {
      get { return messagename_ != null; }
    }
    /// <summary>Clears the value of the "messagename" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMessagename() {
      messagename_ = null;
    }

    public const int Param1FieldNumber = 4;
    private static readonly string Param1DefaultValue = "";

    private string param1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Param1 {
      get { return param1_ ?? Param1DefaultValue; }
      set {
        // Same rule as Messagename: null throws, so Param1 becomes absent only through
        // ClearParam1.
        param1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "param1" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasParam1 {
      get { return param1_ != null; }
    }
    /// <summary>Clears the value of the "param1" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearParam1() {
      param1_ = null;
    }

    public const int Param2FieldNumber = 5;
    private static readonly string Param2DefaultValue = "";

    private string param2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Param2 {
      get { return param2_ ?? Param2DefaultValue; }
      set {
        param2_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "param2" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasParam2 {
      get { return param2_ != null; }
    }
    /// <summary>Clears the value of the "param2" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearParam2() {
      param2_ = null;
    }

    public const int Param3FieldNumber = 6;
    private static readonly string Param3DefaultValue = "";

    private string param3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Param3 {
      get { return param3_ ?? Param3DefaultValue; }
      set {
        param3_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "param3" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasParam3 {
      get { return param3_ != null; }
    }
    /// <summary>Clears the value of the "param3" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearParam3() {
      param3_ = null;
    }

    public const int Param4FieldNumber = 7;
    private static readonly string Param4DefaultValue = "";

    private string param4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Param4 {
      get { return param4_ ?? Param4DefaultValue; }
      set {
        param4_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "param4" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasParam4 {
      get { return param4_ != null; }
    }
    /// <summary>Clears the value of the "param4" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearParam4() {
      param4_ = null;
    }

    public const int TextallchatFieldNumber = 8;
    private static readonly bool TextallchatDefaultValue = false;

    private bool textallchat_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Textallchat {
      // Bit 4 is the third presence bit, after entityindex (1) and chat (2); a new bit field would
      // need the next free power of two.
      get { if ((_hasBits0 & 4) != 0) { return textallchat_; } else { return TextallchatDefaultValue; } }
      set {
        _hasBits0 |= 4;
        textallchat_ = value;
      }
    }
    /// <summary>Gets whether the "textallchat" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTextallchat {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "textallchat" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTextallchat() {
      _hasBits0 &= ~4;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument of any other type becomes null through the as-cast and therefore compares
      // unequal.
      return Equals(other as CUserMessageSayText2);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CUserMessageSayText2 other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through their getters, so an unset field is compared as its default
      // value. Strings use ordinal string equality.
      if (Entityindex != other.Entityindex) return false;
      if (Chat != other.Chat) return false;
      if (Messagename != other.Messagename) return false;
      if (Param1 != other.Param1) return false;
      if (Param2 != other.Param2) return false;
      if (Param3 != other.Param3) return false;
      if (Param4 != other.Param4) return false;
      if (Textallchat != other.Textallchat) return false;
      // Static object.Equals treats two null unknown-field sets as equal; otherwise
      // UnknownFieldSet's own Equals decides.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field only. XOR ignores order and equal
      // hashes cancel: with Chat and Textallchat both true, each contributes 1, giving 1 ^ 1 ^ 1 =
      // 1.
      int hash = 1;
      if (HasEntityindex) hash ^= Entityindex.GetHashCode();
      if (HasChat) hash ^= Chat.GetHashCode();
      if (HasMessagename) hash ^= Messagename.GetHashCode();
      if (HasParam1) hash ^= Param1.GetHashCode();
      if (HasParam2) hash ^= Param2.GetHashCode();
      if (HasParam3) hash ^= Param3.GetHashCode();
      if (HasParam4) hash ^= Param4.GetHashCode();
      if (HasTextallchat) hash ^= Textallchat.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through the library's diagnostic formatter, for logging
      // and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the buffer-based writer, which ends up in InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasEntityindex) {
        // Each raw tag is (field number << 3) | wire type. 8 is field 1 as a varint, and 16 and 64
        // are fields 2 and 8 as varint bools. 26, 34, 42, 50 and 58 are fields 3 to 7 as
        // length-delimited strings, for example 3 << 3 | 2 = 26.
        output.WriteRawTag(8);
        // A negative value such as -1 is sign-extended and written as a ten-byte varint.
        output.WriteInt32(Entityindex);
      }
      if (HasChat) {
        output.WriteRawTag(16);
        output.WriteBool(Chat);
      }
      if (HasMessagename) {
        output.WriteRawTag(26);
        output.WriteString(Messagename);
      }
      if (HasParam1) {
        output.WriteRawTag(34);
        output.WriteString(Param1);
      }
      if (HasParam2) {
        output.WriteRawTag(42);
        output.WriteString(Param2);
      }
      if (HasParam3) {
        output.WriteRawTag(50);
        output.WriteString(Param3);
      }
      if (HasParam4) {
        output.WriteRawTag(58);
        output.WriteString(Param4);
      }
      if (HasTextallchat) {
        output.WriteRawTag(64);
        output.WriteBool(Textallchat);
      }
      if (_unknownFields != null) {
        // Unknown fields always go last, so on re-writing they may follow fields they preceded in
        // the input.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match InternalWriteTo byte for byte. Each term is one tag byte, since every field
      // number here is below 16, plus the encoded value.
      int size = 0;
      if (HasEntityindex) {
        // Example: Entityindex 5 costs 1 + 1 = 2 bytes, while -1 costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Entityindex);
      }
      if (HasChat) {
        // A bool is always a one-byte varint, so tag plus value is a fixed 2 bytes.
        size += 1 + 1;
      }
      if (HasMessagename) {
        // A string costs a varint length prefix plus its UTF-8 bytes: "abc" gives 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Messagename);
      }
      if (HasParam1) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Param1);
      }
      if (HasParam2) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Param2);
      }
      if (HasParam3) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Param3);
      }
      if (HasParam4) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Param4);
      }
      if (HasTextallchat) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CUserMessageSayText2 other) {
      // A null source is ignored instead of throwing.
      if (other == null) {
        return;
      }
      // Only fields set in other are copied, and each copy goes through the setter, so it also
      // sets the presence bit here. Fields unset in other keep this message's current value.
      if (other.HasEntityindex) {
        Entityindex = other.Entityindex;
      }
      if (other.HasChat) {
        Chat = other.Chat;
      }
      if (other.HasMessagename) {
        Messagename = other.Messagename;
      }
      if (other.HasParam1) {
        Param1 = other.Param1;
      }
      if (other.HasParam2) {
        Param2 = other.Param2;
      }
      if (other.HasParam3) {
        Param3 = other.Param3;
      }
      if (other.HasParam4) {
        Param4 = other.Param4;
      }
      if (other.HasTextallchat) {
        Textallchat = other.Textallchat;
      }
      // Adds other's unknown fields to this message's set, creating the set if this message had
      // none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Delegates to the buffer-based reader, which calls InternalMergeFrom. Values read are
      // merged over existing ones, not reset first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is kept in _unknownFields rather than dropped. This includes a
            // known field number with an unexpected wire type, such as 10 (field 1,
            // length-delimited).
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If a tag repeats, each read overwrites the previous one, so the last occurrence
            // wins.
            Entityindex = input.ReadInt32();
            break;
          }
          case 16: {
            Chat = input.ReadBool();
            break;
          }
          case 26: {
            // ReadString decodes the length-prefixed bytes as UTF-8; a zero length yields an empty
            // string, which still marks the field present.
            Messagename = input.ReadString();
            break;
          }
          case 34: {
            Param1 = input.ReadString();
            break;
          }
          case 42: {
            Param2 = input.ReadString();
            break;
          }
          case 50: {
            Param3 = input.ReadString();
            break;
          }
          case 58: {
            Param4 = input.ReadString();
            break;
          }
          case 64: {
            Textallchat = input.ReadBool();
            break;
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CUserMessageSayText2> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's descriptor by its position in the list held by
      // UsermessagesReflection; the index must match that list's order.
      get { return global::UsermessagesReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Constructs a new CUserMessageSayText2.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUserMessageSayText2() {
    }

    /// <summary>Constructs a new CUserMessageSayText2 as a copy of the specified message.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUserMessageSayText2(CUserMessageSayText2 other) : this() {
      // Copies the presence bits together with the raw backing values. Stale values behind cleared
      // bits come along but stay hidden by the getters.
      _hasBits0 = other._hasBits0;
      entityindex_ = other.entityindex_;
      chat_ = other.chat_;
      // Strings are immutable, so sharing the references with other still gives an independent
      // copy.
      messagename_ = other.messagename_;
      param1_ = other.param1_;
      param2_ = other.param2_;
      param3_ = other.param3_;
      param4_ = other.param4_;
      textallchat_ = other.textallchat_;
      // The unknown-field set is cloned, so later merges into either message do not reach the
      // other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUserMessageSayText2 Clone() {
      // Uses the copy constructor. The result equals this message, but changes to either one do
      // not affect the other.
      return new CUserMessageSayText2(this);
    }
  }

  /// <summary>
  /// On-screen text message with a channel, a float position, two colours, an effect and the text.
  /// Bits 1, 2, 4, 8, 16 and 32 of _hasBits0 mark channel, x, y, color1, color2 and effect, and the
  /// text is present when message_ is non-null.
  /// </summary>
  public sealed class CUserMessageHudMsg : pb::IMessage<CUserMessageHudMsg>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CUserMessageHudMsg> _parser = new pb::MessageParser<CUserMessageHudMsg>(() => new CUserMessageHudMsg());
    private pb::UnknownFieldSet _unknownFields;
    private int _hasBits0;

    public const int ChannelFieldNumber = 1;
    private static readonly uint ChannelDefaultValue = 0;

    private uint channel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Channel {
      // Every default in this class is 0, so an unset channel reads the same as an explicit 0;
      // only HasChannel tells them apart.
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

    public const int XFieldNumber = 2;
    private static readonly float XDefaultValue = 0F;

    private float x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float X {
      // X and Y read as 0 when unset, so only HasX and HasY separate an unset position from one at
      // the origin.
      get { if ((_hasBits0 & 2) != 0) { return x_; } else { return XDefaultValue; } }
      set {
        _hasBits0 |= 2;
        x_ = value;
      }
    }
    /// <summary>Gets whether the "x" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasX {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "x" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearX() {
      _hasBits0 &= ~2;
    }

    public const int YFieldNumber = 3;
    private static readonly float YDefaultValue = 0F;

    private float y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Y {
      get { if ((_hasBits0 & 4) != 0) { return y_; } else { return YDefaultValue; } }
      set {
        _hasBits0 |= 4;
        y_ = value;
      }
    }
    /// <summary>Gets whether the "y" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasY {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "y" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearY() {
      _hasBits0 &= ~4;
    }

    public const int Color1FieldNumber = 4;
    private static readonly uint Color1DefaultValue = 0;

    private uint color1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Color1 {
      // Written as a fixed four-byte value (tags 37 and 45), unlike Channel and Effect, which are
      // varints whose size depends on the value.
      get { if ((_hasBits0 & 8) != 0) { return color1_; } else { return Color1DefaultValue; } }
      set {
        _hasBits0 |= 8;
        color1_ = value;
      }
    }
    /// <summary>Gets whether the "color1" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasColor1 {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "color1" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearColor1() {
      _hasBits0 &= ~8;
    }

    public const int Color2FieldNumber = 5;
    private static readonly uint Color2DefaultValue = 0;

    private uint color2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Color2 {
      get { if ((_hasBits0 & 16) != 0) { return color2_; } else { return Color2DefaultValue; } }
      set {
        _hasBits0 |= 16;
        color2_ = value;
      }
    }
    /// <summary>Gets whether the "color2" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasColor2 {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "color2" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearColor2() {
      _hasBits0 &= ~16;
    }

    public const int EffectFieldNumber = 6;
    private static readonly uint EffectDefaultValue = 0;

    private uint effect_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Effect {
      get { if ((_hasBits0 & 32) != 0) { return effect_; } else { return EffectDefaultValue; } }
      set {
        _hasBits0 |= 32;
        effect_ = value;
      }
    }
    /// <summary>Gets whether the "effect" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEffect {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "effect" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEffect() {
      _hasBits0 &= ~32;
    }

    /// <summary>
    /// Field number 11 follows 6 with a gap, so fields 7 to 10 read from input land in
    /// _unknownFields.
    /// </summary>
    public const int MessageFieldNumber = 11;
    private static readonly string MessageDefaultValue = "";

    private string message_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Message {
      get { return message_ ?? MessageDefaultValue; }
      set {
        // Null throws; ClearMessage is the only way to make the text absent.
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "message" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMessage {
      get { return message_ != null; }
    }
    /// <summary>Clears the value of the "message" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMessage() {
      message_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CUserMessageHudMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CUserMessageHudMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Channel != other.Channel) return false;
      // Floats are compared by their bit patterns, unlike the == operator: two NaNs with the same
      // bits are equal, while 0 and -0 are not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(X, other.X)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Y, other.Y)) return false;
      if (Color1 != other.Color1) return false;
      if (Color2 != other.Color2) return false;
      if (Effect != other.Effect) return false;
      if (Message != other.Message) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HasChannel) hash ^= Channel.GetHashCode();
      // The bitwise comparer's hash keeps hashing consistent with the bitwise comparison used in
      // Equals.
      if (HasX) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(X);
      if (HasY) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Y);
      if (HasColor1) hash ^= Color1.GetHashCode();
      if (HasColor2) hash ^= Color2.GetHashCode();
      if (HasEffect) hash ^= Effect.GetHashCode();
      if (HasMessage) hash ^= Message.GetHashCode();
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
      if (HasChannel) {
        // 8 and 48 are fields 1 and 6 as varints. 21, 29, 37 and 45 are fields 2 to 5 with wire
        // type 5, fixed 32 bits. 90 is field 11, length-delimited: 11 << 3 | 2.
        output.WriteRawTag(8);
        output.WriteUInt32(Channel);
      }
      if (HasX) {
        output.WriteRawTag(21);
        output.WriteFloat(X);
      }
      if (HasY) {
        output.WriteRawTag(29);
        output.WriteFloat(Y);
      }
      if (HasColor1) {
        output.WriteRawTag(37);
        output.WriteFixed32(Color1);
      }
      if (HasColor2) {
        output.WriteRawTag(45);
        output.WriteFixed32(Color2);
      }
      if (HasEffect) {
        output.WriteRawTag(48);
        output.WriteUInt32(Effect);
      }
      if (HasMessage) {
        output.WriteRawTag(90);
        output.WriteString(Message);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Floats and fixed32 values always take 4 bytes after the tag, while the varint fields vary:
      // a Channel of 300 needs 1 + 2 = 3 bytes.
      int size = 0;
      if (HasChannel) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Channel);
      }
      if (HasX) {
        size += 1 + 4;
      }
      if (HasY) {
        size += 1 + 4;
      }
      if (HasColor1) {
        size += 1 + 4;
      }
      if (HasColor2) {
        size += 1 + 4;
      }
      if (HasEffect) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Effect);
      }
      if (HasMessage) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CUserMessageHudMsg other) {
      // A null source is ignored instead of throwing.
      if (other == null) {
        return;
      }
      // Only fields present in other overwrite this message's values, and each copy also sets the
      // presence bit here.
      if (other.HasChannel) {
        Channel = other.Channel;
      }
      if (other.HasX) {
        X = other.X;
      }
      if (other.HasY) {
        Y = other.Y;
      }
      if (other.HasColor1) {
        Color1 = other.Color1;
      }
      if (other.HasColor2) {
        Color2 = other.Color2;
      }
      if (other.HasEffect) {
        Effect = other.Effect;
      }
      if (other.HasMessage) {
        Message = other.Message;
      }
      // Adds other's unknown fields to this message's set, creating the set if needed.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of the input or the current limit.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unlisted tags, including field numbers 7 to 10 and known numbers with an unexpected
            // wire type, are kept rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Channel = input.ReadUInt32();
            break;
          }
          case 21: {
            X = input.ReadFloat();
            break;
          }
          case 29: {
            Y = input.ReadFloat();
            break;
          }
          case 37: {
            // ReadFixed32 consumes exactly four little-endian bytes, matching WriteFixed32 in
            // InternalWriteTo.
            Color1 = input.ReadFixed32();
            break;
          }
          case 45: {
            Color2 = input.ReadFixed32();
            break;
          }
          case 48: {
            Effect = input.ReadUInt32();
            break;
          }
          case 90: {
            // A repeated tag 90 overwrites the earlier text, so the last occurrence wins.
            Message = input.ReadString();
            break;
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CUserMessageHudMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor at index 11 in UsermessagesReflection's list; the index must match
      // that list's order.
      get { return global::UsermessagesReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Constructs a new CUserMessageHudMsg.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUserMessageHudMsg() {
    }

    /// <summary>Constructs a new CUserMessageHudMsg as a copy of the specified message.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUserMessageHudMsg(CUserMessageHudMsg other) : this() {
      // Copies the presence bits with the raw values, so cleared fields stay hidden in the copy.
      _hasBits0 = other._hasBits0;
      channel_ = other.channel_;
      x_ = other.x_;
      y_ = other.y_;
      color1_ = other.color1_;
      color2_ = other.color2_;
      effect_ = other.effect_;
      // The string reference is shared, which is enough because strings are immutable.
      message_ = other.message_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUserMessageHudMsg Clone() {
      // Uses the copy constructor, whose cloned unknown-field set keeps later merges into either
      // message from reaching the other.
      return new CUserMessageHudMsg(this);
    }
  }
#endregion
#endregion Designer generated code
