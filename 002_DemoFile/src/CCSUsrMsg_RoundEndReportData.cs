#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
  #region Messages

  public sealed partial class CCSUsrMsg_RoundEndReportData : pb::IMessage<CCSUsrMsg_RoundEndReportData>
      , pb::IBufferMessage
  {
        #region Nested types
    /// <summary>Container for nested types declared in the CCSUsrMsg_RoundEndReportData message type.</summary>
    public static partial class Types {
      public sealed partial class RerEvent : pb::IMessage<RerEvent>
          , pb::IBufferMessage
      {
        #region Nested types
        /// <summary>Container for nested types declared in the RerEvent message type.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static partial class Types {
          public sealed partial class Victim : pb::IMessage<Victim>
              , pb::IBufferMessage
          {
            /// <summary>
            /// Shared static parser whose factory makes an empty Victim, which is then filled from
            /// input through InternalMergeFrom; the Parser property hands out this one instance.
            /// </summary>
            private static readonly pb::MessageParser<Victim> _parser = new pb::MessageParser<Victim>(() => new Victim());
            /// <summary>
            /// Stays null until an unrecognised tag is read or merged in; when non-null it is
            /// counted in size, equality and hashing and is re-emitted after the known fields.
            /// </summary>
            private pb::UnknownFieldSet _unknownFields;
            /// <summary>
            /// One presence bit per optional field: 1 team_number, 2 playerslot, 4 xuid, 8 color,
            /// 16 is_bot, 32 is_dead. A value of 0 means nothing is set, and then the message
            /// writes zero bytes apart from unknown fields.
            /// </summary>
            private int _hasBits0;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public static pb::MessageParser<Victim> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public static pbr::MessageDescriptor Descriptor {
              // Position 0 among the nested types of RerEvent's descriptor; this index has to
              // agree with the declaration order in the schema the descriptor was built from, or
              // reflection would describe the wrong message.
              get { return global::CCSUsrMsg_RoundEndReportData.Types.RerEvent.Descriptor.NestedTypes[0]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
              // Explicit interface member so code holding an IMessage reaches the same static
              // descriptor.
              get { return Descriptor; }
            }

            #region Fields
            /// <summary>Field number for the "team_number" field.</summary>
            public const int TeamNumberFieldNumber = 1;

            /// <summary>
            /// Returned by the getter while bit 1 is clear; it is never written to the wire on its
            /// own.
            /// </summary>
            private readonly static int TeamNumberDefaultValue = 0;

            private int teamNumber_;

            /// <summary>Field number for the "playerslot" field.</summary>
            public const int PlayerslotFieldNumber = 2;

            /// <summary>
            /// Unlike the other fields, an unset Playerslot reads as -1, not 0, so callers that
            /// need to know whether it was sent should test HasPlayerslot rather than compare the
            /// value with 0 or -1.
            /// </summary>
            private readonly static int PlayerslotDefaultValue = -1;

            private int playerslot_;

            /// <summary>Field number for the "xuid" field.</summary>
            public const int XuidFieldNumber = 3;

            /// <summary>
            /// Unsigned 64-bit, encoded as a plain varint, so large ids take up to 10 bytes on the
            /// wire.
            /// </summary>
            private readonly static ulong XuidDefaultValue = 0UL;

            private ulong xuid_;

            /// <summary>Field number for the "color" field.</summary>
            public const int ColorFieldNumber = 4;

            private readonly static int ColorDefaultValue = 0;

            private int color_;

            /// <summary>Field number for the "is_bot" field.</summary>
            public const int IsBotFieldNumber = 5;

            private readonly static bool IsBotDefaultValue = false;

            private bool isBot_;

            /// <summary>Field number for the "is_dead" field.</summary>
            public const int IsDeadFieldNumber = 6;

            private readonly static bool IsDeadDefaultValue = false;

            private bool isDead_;
            #endregion

            #region Constructors
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public Victim() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public Victim(Victim other) : this() {
              // The bitmask is copied together with every backing field, including fields whose
              // bit is off; those hidden values remain unreadable through the getters in the copy,
              // as they were in the source.
              _hasBits0 = other._hasBits0;
              teamNumber_ = other.teamNumber_;
              playerslot_ = other.playerslot_;
              xuid_ = other.xuid_;
              color_ = other.color_;
              isBot_ = other.isBot_;
              isDead_ = other.isDead_;
              // Unknown fields travel with the copy, so a cloned Victim re-serialises to the same
              // bytes as its source.
              _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public Victim Clone() {
              // Victim holds only value-type fields and the unknown set, so a clone made by the
              // copy constructor can be changed without touching the source.
              return new Victim(this);
            }
            #endregion

            #region Properties
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int TeamNumber {
              // The backing field is used only while bit 1 is on. Example: a new Victim gives
              // TeamNumber 0 with HasTeamNumber false; after TeamNumber = 0 it still reads 0, but
              // HasTeamNumber is true and the 0 is written out.
              get { return (_hasBits0 & 1) != 0 ? teamNumber_ : TeamNumberDefaultValue; }
              set {
                // Assigning any value, including the default, turns the bit on, so an explicit
                // default is serialised rather than dropped.
                _hasBits0 |= 1;
                teamNumber_ = value;
              }
            }
            /// <summary>Gets whether the "team_number" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool HasTeamNumber {
              get { return (_hasBits0 & 1) != 0; }
            }
            /// <summary>Clears the value of the "team_number" field</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void ClearTeamNumber() {
              // Only the bit is cleared; teamNumber_ keeps its old value but stays hidden until
              // the next assignment overwrites it.
              _hasBits0 &= ~1;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int Playerslot {
              // Example: unset gives -1; after Playerslot = 3 it reads 3 and bit 2 is set; after
              // ClearPlayerslot it reads -1 again.
              get { return (_hasBits0 & 2) != 0 ? playerslot_ : PlayerslotDefaultValue; }
              set {
                _hasBits0 |= 2;
                playerslot_ = value;
              }
            }
            /// <summary>Gets whether the "playerslot" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool HasPlayerslot {
              get { return (_hasBits0 & 2) != 0; }
            }
            /// <summary>Clears the value of the "playerslot" field</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void ClearPlayerslot() {
              _hasBits0 &= ~2;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public ulong Xuid {
              // Bit 4 guards xuid; while it is clear the getter yields 0UL whatever xuid_ holds.
              get { return (_hasBits0 & 4) != 0 ? xuid_ : XuidDefaultValue; }
              set {
                _hasBits0 |= 4;
                xuid_ = value;
              }
            }
            /// <summary>Gets whether the "xuid" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool HasXuid {
              get { return (_hasBits0 & 4) != 0; }
            }
            /// <summary>Clears the value of the "xuid" field</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void ClearXuid() {
              _hasBits0 &= ~4;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int Color {
              get { return (_hasBits0 & 8) != 0 ? color_ : ColorDefaultValue; }
              set {
                _hasBits0 |= 8;
                color_ = value;
              }
            }
            /// <summary>Gets whether the "color" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool HasColor {
              get { return (_hasBits0 & 8) != 0; }
            }
            /// <summary>Clears the value of the "color" field</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void ClearColor() {
              _hasBits0 &= ~8;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool IsBot {
              // Bit 16 guards is_bot; false comes back both when unset and when explicitly set to
              // false, and only HasIsBot tells the two apart.
              get { return (_hasBits0 & 16) != 0 ? isBot_ : IsBotDefaultValue; }
              set {
                _hasBits0 |= 16;
                isBot_ = value;
              }
            }
            /// <summary>Gets whether the "is_bot" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool HasIsBot {
              get { return (_hasBits0 & 16) != 0; }
            }
            /// <summary>Clears the value of the "is_bot" field</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void ClearIsBot() {
              _hasBits0 &= ~16;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool IsDead {
              // Bit 32 is the highest bit in use, so the six fields occupy the low six bits of
              // _hasBits0.
              get { return (_hasBits0 & 32) != 0 ? isDead_ : IsDeadDefaultValue; }
              set {
                _hasBits0 |= 32;
                isDead_ = value;
              }
            }
            /// <summary>Gets whether the "is_dead" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool HasIsDead {
              get { return (_hasBits0 & 32) != 0; }
            }
            /// <summary>Clears the value of the "is_dead" field</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void ClearIsDead() {
              _hasBits0 &= ~32;
            }
            #endregion

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override bool Equals(object other) {
              // The as-cast turns any non-Victim argument into null, which the typed overload
              // answers with false.
              return Equals(other as Victim);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool Equals(Victim other) {
              if (ReferenceEquals(other, null)) {
                return false;
              }
              if (ReferenceEquals(other, this)) {
                return true;
              }
              // The comparison goes through the getters, so an unset field and one set to its
              // default count as equal; for example, an unset Playerslot matches Playerslot = -1.
              if (TeamNumber != other.TeamNumber) return false;
              if (Playerslot != other.Playerslot) return false;
              if (Xuid != other.Xuid) return false;
              if (Color != other.Color) return false;
              if (IsBot != other.IsBot) return false;
              if (IsDead != other.IsDead) return false;
              // The static object.Equals treats two null unknown sets as equal and a null against
              // a non-null set as unequal.
              return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override int GetHashCode() {
              // Starts at 1 and XORs in the hash of each field whose bit is set, plus the unknown
              // set when present; XOR makes the result independent of the order of the fields.
              int hash = 1;
              if (HasTeamNumber) hash ^= TeamNumber.GetHashCode();
              if (HasPlayerslot) hash ^= Playerslot.GetHashCode();
              if (HasXuid) hash ^= Xuid.GetHashCode();
              if (HasColor) hash ^= Color.GetHashCode();
              if (HasIsBot) hash ^= IsBot.GetHashCode();
              if (HasIsDead) hash ^= IsDead.GetHashCode();
              if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
              }
              return hash;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override string ToString() {
              // Produces the diagnostic JSON form, meant for logs and debugging.
              return pb::JsonFormatter.ToDiagnosticString(this);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void WriteTo(pb::CodedOutputStream output) {
              // Hands off to WriteRawMessage, which calls InternalWriteTo below through
              // IBufferMessage.
              output.WriteRawMessage(this);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
              // Fields are emitted in ascending field-number order and only while their bit is on.
              if (HasTeamNumber) {
                // A tag is the field number shifted left by 3, combined with the wire type: (1 <<
                // 3) | 0 = 8 marks field 1 as a varint.
                output.WriteRawTag(8);
                output.WriteInt32(TeamNumber);
              }
              if (HasPlayerslot) {
                // Tag 16 = (2 << 3) | 0. A negative slot is sign-extended to 64 bits, so writing
                // -1 costs 10 bytes after the tag.
                output.WriteRawTag(16);
                output.WriteInt32(Playerslot);
              }
              if (HasXuid) {
                // Tag 24 = (3 << 3) | 0, written as an unsigned varint.
                output.WriteRawTag(24);
                output.WriteUInt64(Xuid);
              }
              if (HasColor) {
                // Tag 32 = (4 << 3) | 0 for color.
                output.WriteRawTag(32);
                output.WriteInt32(Color);
              }
              if (HasIsBot) {
                // Tag 40 = (5 << 3) | 0; a bool goes out as a single varint byte, 0 or 1.
                output.WriteRawTag(40);
                output.WriteBool(IsBot);
              }
              if (HasIsDead) {
                // Tag 48 = (6 << 3) | 0 for is_dead.
                output.WriteRawTag(48);
                output.WriteBool(IsDead);
              }
              if (_unknownFields != null) {
                // Unknown fields always come after the known ones, whatever their position in the
                // bytes they were read from.
                _unknownFields.WriteTo(ref output);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int CalculateSize() {
              // Must add up to exactly the byte count InternalWriteTo produces. Each leading 1 is
              // the tag byte, since every tag here is below 128 and fits in one varint byte.
              int size = 0;
              if (HasTeamNumber) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamNumber);
              }
              if (HasPlayerslot) {
                // Example: Playerslot 5 gives 1 + 1 = 2 bytes; Playerslot -1 gives 1 + 10 = 11
                // bytes because of sign extension.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Playerslot);
              }
              if (HasXuid) {
                // Example: Xuid 300 needs a 2-byte varint, so the field costs 3 bytes.
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Xuid);
              }
              if (HasColor) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Color);
              }
              if (HasIsBot) {
                // A bool always takes one value byte, so no helper call is needed: tag plus value
                // is 2.
                size += 1 + 1;
              }
              if (HasIsDead) {
                size += 1 + 1;
              }
              if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
              }
              return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void MergeFrom(Victim other) {
              // Merging null leaves this message unchanged.
              if (other == null) {
                return;
              }
              // Only fields set in the other message are copied, and the setters turn on the
              // matching bits here; fields unset there never clear anything here.
              if (other.HasTeamNumber) {
                TeamNumber = other.TeamNumber;
              }
              if (other.HasPlayerslot) {
                Playerslot = other.Playerslot;
              }
              if (other.HasXuid) {
                Xuid = other.Xuid;
              }
              if (other.HasColor) {
                Color = other.Color;
              }
              if (other.HasIsBot) {
                IsBot = other.IsBot;
              }
              if (other.HasIsDead) {
                IsDead = other.IsDead;
              }
              // Unknown fields from both messages are combined rather than replaced.
              _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void MergeFrom(pb::CodedInputStream input) {
              // Bytes are merged over the current contents instead of resetting them, so values
              // already set survive unless the input carries the same field.
              input.ReadRawMessage(this);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
              uint tag;
              // ReadTag yields 0 at the end of the input or of the current length-limited message,
              // which ends the loop.
              while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                  default:
                    // Any tag not listed below goes here, including a known field number with an
                    // unexpected wire type; for example, field 1 sent length-delimited arrives as
                    // tag 10 and is kept as unknown.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                  case 8: {
                    // If the same tag appears more than once, each read overwrites the last, so
                    // the final occurrence wins.
                    TeamNumber = input.ReadInt32();
                    break;
                  }
                  case 16: {
                    Playerslot = input.ReadInt32();
                    break;
                  }
                  case 24: {
                    // Tag 24 is read back as an unsigned 64-bit varint, matching WriteUInt64.
                    Xuid = input.ReadUInt64();
                    break;
                  }
                  case 32: {
                    Color = input.ReadInt32();
                    break;
                  }
                  case 40: {
                    IsBot = input.ReadBool();
                    break;
                  }
                  case 48: {
                    IsDead = input.ReadBool();
                    break;
                  }
                }
              }
            }

          }

          public sealed partial class Objective : pb::IMessage<Objective>
              , pb::IBufferMessage
          {
            /// <summary>
            /// Static parser that builds an empty Objective and fills it through InternalMergeFrom.
            /// </summary>
            private static readonly pb::MessageParser<Objective> _parser = new pb::MessageParser<Objective>(() => new Objective());
            private pb::UnknownFieldSet _unknownFields;
            /// <summary>
            /// Only bit 1 is used; it records whether type has been set.
            /// </summary>
            private int _hasBits0;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public static pb::MessageParser<Objective> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public static pbr::MessageDescriptor Descriptor {
              // Position 1 among RerEvent's nested types, directly after Victim.
              get { return global::CCSUsrMsg_RoundEndReportData.Types.RerEvent.Descriptor.NestedTypes[1]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
              get { return Descriptor; }
            }

            #region Fields
            /// <summary>Field number for the "type" field.</summary>
            public const int TypeFieldNumber = 1;

            /// <summary>
            /// Returned by Type while bit 1 is clear.
            /// </summary>
            private readonly static int TypeDefaultValue = 0;

            private int type_;
            #endregion

            #region Constructors
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public Objective() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public Objective(Objective other) : this() {
              _hasBits0 = other._hasBits0;
              // Copies the raw value together with the bit, so a cleared Type stays hidden in the
              // copy.
              type_ = other.type_;
              _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public Objective Clone() {
              return new Objective(this);
            }
            #endregion

            #region Properties
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int Type {
              // Example: a new Objective gives Type 0 with HasType false; after Type = 2 it gives
              // 2 with HasType true.
              get { return (_hasBits0 & 1) != 0 ? type_ : TypeDefaultValue; }
              set {
                _hasBits0 |= 1;
                type_ = value;
              }
            }
            /// <summary>Gets whether the "type" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool HasType {
              get { return (_hasBits0 & 1) != 0; }
            }
            /// <summary>Clears the value of the "type" field</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void ClearType() {
              // Clears only the presence bit; type_ keeps its stale value until the next
              // assignment.
              _hasBits0 &= ~1;
            }
            #endregion

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override bool Equals(object other) {
              return Equals(other as Objective);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool Equals(Objective other) {
              if (ReferenceEquals(other, null)) {
                return false;
              }
              if (ReferenceEquals(other, this)) {
                return true;
              }
              // Compared through the getter, so an unset Type equals an explicit Type = 0.
              if (Type != other.Type) return false;
              return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override int GetHashCode() {
              int hash = 1;
              // Hash is 1 when nothing is set and no unknown fields exist.
              if (HasType) hash ^= Type.GetHashCode();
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
              if (HasType) {
                // Tag 8 = (1 << 3) | 0, field 1 as a varint.
                output.WriteRawTag(8);
                output.WriteInt32(Type);
              }
              if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int CalculateSize() {
              int size = 0;
              if (HasType) {
                // Example: Type 2 gives 1 + 1 = 2 bytes; a negative Type gives 1 + 10 = 11.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
              }
              if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
              }
              return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void MergeFrom(Objective other) {
              if (other == null) {
                return;
              }
              // Copied only when set in the other message; a null argument was already handled
              // above.
              if (other.HasType) {
                Type = other.Type;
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
              // Runs until ReadTag yields 0 at the end of this message's bytes.
              while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                  default:
                    // Unrecognised tags are stored so they are written back unchanged.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                  case 8: {
                    // A repeated tag 8 overwrites the earlier value.
                    Type = input.ReadInt32();
                    break;
                  }
                }
              }
            }

          }

          public sealed partial class Damage : pb::IMessage<Damage>
              , pb::IBufferMessage
          {
            /// <summary>
            /// Static parser for Damage; RerEvent's repeated damage list uses it to decode each
            /// element.
            /// </summary>
            private static readonly pb::MessageParser<Damage> _parser = new pb::MessageParser<Damage>(() => new Damage());
            private pb::UnknownFieldSet _unknownFields;
            /// <summary>
            /// Presence bits: 1 other_playerslot, 2 other_xuid, 4 health_removed, 8 num_hits, 16
            /// return_health_removed, 32 return_num_hits.
            /// </summary>
            private int _hasBits0;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public static pb::MessageParser<Damage> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public static pbr::MessageDescriptor Descriptor {
              // Position 2 among RerEvent's nested types, after Victim and Objective.
              get { return global::CCSUsrMsg_RoundEndReportData.Types.RerEvent.Descriptor.NestedTypes[2]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
              get { return Descriptor; }
            }

            #region Fields
            /// <summary>Field number for the "other_playerslot" field.</summary>
            public const int OtherPlayerslotFieldNumber = 1;

            /// <summary>
            /// An unset OtherPlayerslot reads as -1, so test HasOtherPlayerslot before treating the
            /// value as a real slot.
            /// </summary>
            private readonly static int OtherPlayerslotDefaultValue = -1;

            private int otherPlayerslot_;

            /// <summary>Field number for the "other_xuid" field.</summary>
            public const int OtherXuidFieldNumber = 2;

            /// <summary>
            /// 64-bit unsigned id of the other player, read as 0 while unset.
            /// </summary>
            private readonly static ulong OtherXuidDefaultValue = 0UL;

            private ulong otherXuid_;

            /// <summary>Field number for the "health_removed" field.</summary>
            public const int HealthRemovedFieldNumber = 3;

            /// <summary>
            /// All four count fields default to 0 while unset.
            /// </summary>
            private readonly static int HealthRemovedDefaultValue = 0;

            private int healthRemoved_;

            /// <summary>Field number for the "num_hits" field.</summary>
            public const int NumHitsFieldNumber = 4;

            private readonly static int NumHitsDefaultValue = 0;

            private int numHits_;

            /// <summary>Field number for the "return_health_removed" field.</summary>
            public const int ReturnHealthRemovedFieldNumber = 5;

            private readonly static int ReturnHealthRemovedDefaultValue = 0;

            private int returnHealthRemoved_;

            /// <summary>Field number for the "return_num_hits" field.</summary>
            public const int ReturnNumHitsFieldNumber = 6;

            private readonly static int ReturnNumHitsDefaultValue = 0;

            private int returnNumHits_;
            #endregion

            #region Constructors
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public Damage() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public Damage(Damage other) : this() {
              // The bitmask and all six backing fields are copied as they stand, hidden values
              // included.
              _hasBits0 = other._hasBits0;
              otherPlayerslot_ = other.otherPlayerslot_;
              otherXuid_ = other.otherXuid_;
              healthRemoved_ = other.healthRemoved_;
              numHits_ = other.numHits_;
              returnHealthRemoved_ = other.returnHealthRemoved_;
              returnNumHits_ = other.returnNumHits_;
              // Unknown fields carry over, so the clone re-serialises to the same bytes.
              _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public Damage Clone() {
              return new Damage(this);
            }
            #endregion

            #region Properties
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int OtherPlayerslot {
              // Example: unset gives -1; after OtherPlayerslot = 7 it gives 7 and bit 1 is on.
              get { return (_hasBits0 & 1) != 0 ? otherPlayerslot_ : OtherPlayerslotDefaultValue; }
              set {
                _hasBits0 |= 1;
                otherPlayerslot_ = value;
              }
            }
            /// <summary>Gets whether the "other_playerslot" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool HasOtherPlayerslot {
              get { return (_hasBits0 & 1) != 0; }
            }
            /// <summary>Clears the value of the "other_playerslot" field</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void ClearOtherPlayerslot() {
              // Clearing drops bit 1, so the getter falls back to -1 and the field is no longer
              // written.
              _hasBits0 &= ~1;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public ulong OtherXuid {
              get { return (_hasBits0 & 2) != 0 ? otherXuid_ : OtherXuidDefaultValue; }
              set {
                _hasBits0 |= 2;
                otherXuid_ = value;
              }
            }
            /// <summary>Gets whether the "other_xuid" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool HasOtherXuid {
              get { return (_hasBits0 & 2) != 0; }
            }
            /// <summary>Clears the value of the "other_xuid" field</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void ClearOtherXuid() {
              _hasBits0 &= ~2;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int HealthRemoved {
              // HealthRemoved is guarded by bit 4; the setter takes any int, negatives included,
              // without checking.
              get { return (_hasBits0 & 4) != 0 ? healthRemoved_ : HealthRemovedDefaultValue; }
              set {
                _hasBits0 |= 4;
                healthRemoved_ = value;
              }
            }
            /// <summary>Gets whether the "health_removed" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool HasHealthRemoved {
              get { return (_hasBits0 & 4) != 0; }
            }
            /// <summary>Clears the value of the "health_removed" field</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void ClearHealthRemoved() {
              _hasBits0 &= ~4;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int NumHits {
              // NumHits is guarded by bit 8 and reads 0 until assigned.
              get { return (_hasBits0 & 8) != 0 ? numHits_ : NumHitsDefaultValue; }
              set {
                _hasBits0 |= 8;
                numHits_ = value;
              }
            }
            /// <summary>Gets whether the "num_hits" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool HasNumHits {
              get { return (_hasBits0 & 8) != 0; }
            }
            /// <summary>Clears the value of the "num_hits" field</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void ClearNumHits() {
              _hasBits0 &= ~8;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int ReturnHealthRemoved {
              // The return_* pair uses bits 16 and 32 and is stored separately from health_removed
              // and num_hits.
              get { return (_hasBits0 & 16) != 0 ? returnHealthRemoved_ : ReturnHealthRemovedDefaultValue; }
              set {
                _hasBits0 |= 16;
                returnHealthRemoved_ = value;
              }
            }
            /// <summary>Gets whether the "return_health_removed" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool HasReturnHealthRemoved {
              get { return (_hasBits0 & 16) != 0; }
            }
            /// <summary>Clears the value of the "return_health_removed" field</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void ClearReturnHealthRemoved() {
              _hasBits0 &= ~16;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int ReturnNumHits {
              get { return (_hasBits0 & 32) != 0 ? returnNumHits_ : ReturnNumHitsDefaultValue; }
              set {
                _hasBits0 |= 32;
                returnNumHits_ = value;
              }
            }
            /// <summary>Gets whether the "return_num_hits" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool HasReturnNumHits {
              get { return (_hasBits0 & 32) != 0; }
            }
            /// <summary>Clears the value of the "return_num_hits" field</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void ClearReturnNumHits() {
              _hasBits0 &= ~32;
            }
            #endregion

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override bool Equals(object other) {
              return Equals(other as Damage);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool Equals(Damage other) {
              if (ReferenceEquals(other, null)) {
                return false;
              }
              if (ReferenceEquals(other, this)) {
                return true;
              }
              // All six values are compared through the getters, so unset and explicit-default
              // fields count as equal.
              if (OtherPlayerslot != other.OtherPlayerslot) return false;
              if (OtherXuid != other.OtherXuid) return false;
              if (HealthRemoved != other.HealthRemoved) return false;
              if (NumHits != other.NumHits) return false;
              if (ReturnHealthRemoved != other.ReturnHealthRemoved) return false;
              if (ReturnNumHits != other.ReturnNumHits) return false;
              // Unknown fields must also match, with null and null counting as equal.
              return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override int GetHashCode() {
              int hash = 1;
              // Only fields with their bit set contribute to the XOR.
              if (HasOtherPlayerslot) hash ^= OtherPlayerslot.GetHashCode();
              if (HasOtherXuid) hash ^= OtherXuid.GetHashCode();
              if (HasHealthRemoved) hash ^= HealthRemoved.GetHashCode();
              if (HasNumHits) hash ^= NumHits.GetHashCode();
              if (HasReturnHealthRemoved) hash ^= ReturnHealthRemoved.GetHashCode();
              if (HasReturnNumHits) hash ^= ReturnNumHits.GetHashCode();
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
              // Six fields are written in field-number order, each only when its bit is on.
              if (HasOtherPlayerslot) {
                // Tag 8 = (1 << 3) | 0; an OtherPlayerslot of -1 written explicitly takes 10 value
                // bytes.
                output.WriteRawTag(8);
                output.WriteInt32(OtherPlayerslot);
              }
              if (HasOtherXuid) {
                output.WriteRawTag(16);
                // Tag 16 = (2 << 3) | 0, unsigned varint.
                output.WriteUInt64(OtherXuid);
              }
              if (HasHealthRemoved) {
                output.WriteRawTag(24);
                // Tags 24, 32, 40 and 48 follow the same pattern for fields 3 to 6, all varints.
                output.WriteInt32(HealthRemoved);
              }
              if (HasNumHits) {
                output.WriteRawTag(32);
                output.WriteInt32(NumHits);
              }
              if (HasReturnHealthRemoved) {
                output.WriteRawTag(40);
                output.WriteInt32(ReturnHealthRemoved);
              }
              if (HasReturnNumHits) {
                output.WriteRawTag(48);
                output.WriteInt32(ReturnNumHits);
              }
              if (_unknownFields != null) {
                // Unknown fields are appended last.
                _unknownFields.WriteTo(ref output);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int CalculateSize() {
              int size = 0;
              if (HasOtherPlayerslot) {
                // Has to match the write path byte for byte. Example: OtherPlayerslot 7 gives 2
                // bytes, and -1 gives 11.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(OtherPlayerslot);
              }
              if (HasOtherXuid) {
                // Example: OtherXuid 1 gives 1 + 1 = 2 bytes; the largest ulong needs a 10-byte
                // varint, so 11.
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(OtherXuid);
              }
              if (HasHealthRemoved) {
                // Example: HealthRemoved 100 fits in one varint byte (under 128), so 2 bytes; 200
                // needs two, so 3.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(HealthRemoved);
              }
              if (HasNumHits) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumHits);
              }
              if (HasReturnHealthRemoved) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReturnHealthRemoved);
              }
              if (HasReturnNumHits) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReturnNumHits);
              }
              if (_unknownFields != null) {
                // Unknown fields add their own encoded length.
                size += _unknownFields.CalculateSize();
              }
              return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void MergeFrom(Damage other) {
              // A null source is ignored.
              if (other == null) {
                return;
              }
              // Each field is copied only when the source has it set, which turns on the same bit
              // here.
              if (other.HasOtherPlayerslot) {
                OtherPlayerslot = other.OtherPlayerslot;
              }
              if (other.HasOtherXuid) {
                OtherXuid = other.OtherXuid;
              }
              if (other.HasHealthRemoved) {
                HealthRemoved = other.HealthRemoved;
              }
              if (other.HasNumHits) {
                NumHits = other.NumHits;
              }
              if (other.HasReturnHealthRemoved) {
                ReturnHealthRemoved = other.ReturnHealthRemoved;
              }
              if (other.HasReturnNumHits) {
                ReturnNumHits = other.ReturnNumHits;
              }
              // Unknown sets are combined so fields from both sides are kept.
              _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void MergeFrom(pb::CodedInputStream input) {
              // Merges input bytes over the current state through InternalMergeFrom.
              input.ReadRawMessage(this);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
              uint tag;
              // The loop stops when ReadTag yields 0 at the end of the element's bytes.
              while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                  default:
                    // Tags outside 8 to 48 in steps of 8, or with another wire type, are kept as
                    // unknown fields.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                  case 8: {
                    OtherPlayerslot = input.ReadInt32();
                    break;
                  }
                  case 16: {
                    // Tag 16 is decoded as an unsigned 64-bit varint.
                    OtherXuid = input.ReadUInt64();
                    break;
                  }
                  case 24: {
                    HealthRemoved = input.ReadInt32();
                    break;
                  }
                  case 32: {
                    NumHits = input.ReadInt32();
                    break;
                  }
                  case 40: {
                    ReturnHealthRemoved = input.ReadInt32();
                    break;
                  }
                  case 48: {
                    // A duplicate tag overwrites the earlier value; the last one read wins.
                    ReturnNumHits = input.ReadInt32();
                    break;
                  }
                }
              }
            }

          }

        }
        #endregion

      }

    }
    #endregion

  }

  #endregion


#endregion Designer generated code
