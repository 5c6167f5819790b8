/*
 * Decodes and re-encodes the particle manager's nested fan and cluster-growth messages in the
 * protobuf wire format. Bytes come in through MergeFrom(CodedInputStream) or a Parser, which route
 * to each type's InternalMergeFrom. That method dispatches on every tag: it fills scalar fields
 * (recording presence in _hasBits0 where kept), merges nested CMsgVector messages, and stores
 * anything unrecognised in _unknownFields. Output runs the other way: WriteTo routes to
 * InternalWriteTo, and CalculateSize must count exactly the bytes it emits. Clone, Equals,
 * GetHashCode and MergeFrom all walk the same field set, so a field added to one of them must be
 * added to all.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

public sealed partial class CUserMsg_ParticleManager
{
    public static partial class Types
    {
        public sealed partial class AddFan : IMessage<AddFan>, IMessage, IEquatable<AddFan>, IDeepCloneable<AddFan>, IBufferMessage
        {
            /// <summary>
            /// Reads tags until ReadTag returns 0 at the end of the current message. Each tag is
            /// the field number shifted left three bits, ORed with the wire type: 8 is field 1 as a
            /// varint, 18 is field 2 length-delimited, and 61 is field 7 (56 + 5) as a 32-bit
            /// float. A scalar seen twice keeps its last value, while a repeated nested message
            /// merges into the instance already held.
            /// </summary>
            [DebuggerNonUserCode]
            void IBufferMessage.InternalMergeFrom(ref ParseContext input)
            {
                uint num;
                while ((num = input.ReadTag()) != 0)
                {
                    switch (num)
                    {
                        case 8u:
                            Active = input.ReadBool();
                            break;
                        // The vector is created only when absent, so a second occurrence of field
                        // 2 merges into the first instead of replacing it. ReadMessage reads the
                        // length prefix, then the nested fields.
                        case 18u:
                            if (boundsMins_ == null)
                            {
                                BoundsMins = new CMsgVector();
                            }

                            input.ReadMessage(BoundsMins);
                            break;
                        case 26u:
                            if (boundsMaxs_ == null)
                            {
                                BoundsMaxs = new CMsgVector();
                            }

                            input.ReadMessage(BoundsMaxs);
                            break;
                        case 34u:
                            if (fanOrigin_ == null)
                            {
                                FanOrigin = new CMsgVector();
                            }

                            input.ReadMessage(FanOrigin);
                            break;
                        case 42u:
                            if (fanOriginOffset_ == null)
                            {
                                FanOriginOffset = new CMsgVector();
                            }

                            input.ReadMessage(FanOriginOffset);
                            break;
                        case 50u:
                            if (fanDirection_ == null)
                            {
                                FanDirection = new CMsgVector();
                            }

                            input.ReadMessage(FanDirection);
                            break;
                        // Tag 61 is field 7 with wire type 5, a fixed four-byte float.
                        case 61u:
                            Force = input.ReadFloat();
                            break;
                        // Tag 66 is field 8, length-delimited; ReadString decodes its bytes as
                        // UTF-8.
                        case 66u:
                            FanForceCurve = input.ReadString();
                            break;
                        case 72u:
                            Falloff = input.ReadBool();
                            break;
                        case 80u:
                            PullTowardsPoint = input.ReadBool();
                            break;
                        case 93u:
                            CurveMinDist = input.ReadFloat();
                            break;
                        case 101u:
                            CurveMaxDist = input.ReadFloat();
                            break;
                        case 104u:
                            FanType = input.ReadUInt32();
                            break;
                        case 117u:
                            ConeStartRadius = input.ReadFloat();
                            break;
                        case 125u:
                            ConeEndRadius = input.ReadFloat();
                            break;
                        // From field 16 on, the tag no longer fits in seven bits, so it takes two
                        // bytes on the wire. 133 is 16 × 8 + 5, a float.
                        case 133u:
                            ConeLength = input.ReadFloat();
                            break;
                        // 136 is 17 × 8 + 0, field 17 as a varint.
                        case 136u:
                            EntityHandle = input.ReadUInt32();
                            break;
                        case 146u:
                            AttachmentName = input.ReadString();
                            break;
                        // Any other tag, including a known field number arriving with a different
                        // wire type, is kept as raw data in _unknownFields so that re-serialising
                        // does not lose it. The set stays null until the first such field.
                        default:
                            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                    }
                }
            }

            /// <summary>
            /// An unassigned static takes its type's default, false or 0, as the fallback value for
            /// that optional field.
            /// </summary>
            private static readonly bool ActiveDefaultValue;

            private static readonly bool FalloffDefaultValue;

            private static readonly bool PullTowardsPointDefaultValue;

            private static readonly float ForceDefaultValue;

            private static readonly string FanForceCurveDefaultValue = "";

            private static readonly float CurveMinDistDefaultValue;

            private static readonly float CurveMaxDistDefaultValue;

            private static readonly uint FanTypeDefaultValue;

            private static readonly float ConeStartRadiusDefaultValue;

            private static readonly float ConeEndRadiusDefaultValue;

            private static readonly float ConeLengthDefaultValue;

            /// <summary>
            /// This is the only numeric fallback here that is not 0: it is 16777215, so 0 is not
            /// the default for this field.
            /// </summary>
            private static readonly uint EntityHandleDefaultValue = 16777215u;

            private static readonly string AttachmentNameDefaultValue = "";

            /// <summary>
            /// Shared parser whose factory makes a fresh empty AddFan for every parse, so parsed
            /// messages never share state through the parser.
            /// </summary>
            private static readonly MessageParser<AddFan> _parser = new MessageParser<AddFan>(() => new AddFan());
        }

        /// <summary>
        /// Carries changes to a fan: activity, origin, offset, direction, bounds and a ramp ratio.
        /// Scalars track presence with bits in _hasBits0 (bit 0 for Active, bit 1 for
        /// FanRampRatio); vector fields track presence by being non-null.
        /// </summary>
        public sealed class UpdateFan : IMessage<UpdateFan>, IMessage, IEquatable<UpdateFan>, IDeepCloneable<UpdateFan>, IBufferMessage
        {
            /// <summary>
            /// Holds fields read with tags this type does not handle. It is null until one is seen
            /// and is written back after the known fields.
            /// </summary>
            private UnknownFieldSet? _unknownFields;

            /// <summary>
            /// Presence bits: 1 means Active was set, 2 means FanRampRatio was set. Getters return
            /// the stored value only while the matching bit is on.
            /// </summary>
            private int _hasBits0;

            /// <summary>
            /// Same tag scheme as AddFan, but the field numbers differ: here the vectors are fields
            /// 2 to 6 and the float ramp ratio is field 7, tag 61.
            /// </summary>
            [DebuggerNonUserCode]
            void IBufferMessage.InternalMergeFrom(ref ParseContext input)
            {
                uint num;
                while ((num = input.ReadTag()) != 0)
                {
                    switch (num)
                    {
                        case 8u:
                            Active = input.ReadBool();
                            break;
                        // The vector is created before reading only if absent, so a repeated field
                        // 2 merges into the earlier value instead of replacing it.
                        case 18u:
                            if (fanOrigin_ == null)
                            {
                                FanOrigin = new CMsgVector();
                            }

                            input.ReadMessage(FanOrigin);
                            break;
                        case 26u:
                            if (fanOriginOffset_ == null)
                            {
                                FanOriginOffset = new CMsgVector();
                            }

                            input.ReadMessage(FanOriginOffset);
                            break;
                        case 34u:
                            if (fanDirection_ == null)
                            {
                                FanDirection = new CMsgVector();
                            }

                            input.ReadMessage(FanDirection);
                            break;
                        case 42u:
                            if (boundsMins_ == null)
                            {
                                BoundsMins = new CMsgVector();
                            }

                            input.ReadMessage(BoundsMins);
                            break;
                        case 50u:
                            if (boundsMaxs_ == null)
                            {
                                BoundsMaxs = new CMsgVector();
                            }

                            input.ReadMessage(BoundsMaxs);
                            break;
                        // 61 = 7 × 8 + 5: field 7 as a fixed 32-bit float.
                        case 61u:
                            FanRampRatio = input.ReadFloat();
                            break;
                        // Unrecognised tags are buffered so they survive a read-write round trip.
                        default:
                            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                    }
                }
            }

            /// <summary>
            /// Factory-backed parser; every parse starts from a new, empty UpdateFan.
            /// </summary>
            private static readonly MessageParser<UpdateFan> _parser = new MessageParser<UpdateFan>(() => new UpdateFan());

            public const int ActiveFieldNumber = 1;

            private static readonly bool ActiveDefaultValue;

            private bool active_;

            public const int FanOriginFieldNumber = 2;

            private CMsgVector? fanOrigin_;

            public const int FanOriginOffsetFieldNumber = 3;

            private CMsgVector? fanOriginOffset_;

            public const int FanDirectionFieldNumber = 4;

            private CMsgVector? fanDirection_;

            /// <summary>
            /// Field 7 is declared among the others, but InternalWriteTo emits it last, after
            /// fields 5 and 6, keeping the output in field-number order.
            /// </summary>
            public const int FanRampRatioFieldNumber = 7;

            /// <summary>
            /// Unassigned, so FanRampRatio reads as 0 until set.
            /// </summary>
            private static readonly float FanRampRatioDefaultValue;

            private float fanRampRatio_;

            public const int BoundsMinsFieldNumber = 5;

            private CMsgVector? boundsMins_;

            public const int BoundsMaxsFieldNumber = 6;

            private CMsgVector? boundsMaxs_;

            [DebuggerNonUserCode]
            public static MessageParser<UpdateFan> Parser => _parser;

            [DebuggerNonUserCode]
            public static MessageDescriptor Descriptor => CUserMsg_ParticleManager.Descriptor.NestedTypes[38];

            [DebuggerNonUserCode]
            MessageDescriptor IMessage.Descriptor => Descriptor;

            [DebuggerNonUserCode]
            public UpdateFan()
            {
            }

            /// <summary>
            /// Deep copy: presence bits and scalars are copied as values, each non-null vector is
            /// replaced by its own Clone(), and the unknown-field set is cloned too.
            /// </summary>
            [DebuggerNonUserCode]
            public UpdateFan(UpdateFan other)
                : this()
            {
                // Copying the bits keeps HasActive and HasFanRampRatio the same on the copy, so it
                // writes exactly the fields the source would.
                _hasBits0 = other._hasBits0;
                active_ = other.active_;
                fanOrigin_ = ((other.fanOrigin_ != null) ? other.fanOrigin_.Clone() : null);
                fanOriginOffset_ = ((other.fanOriginOffset_ != null) ? other.fanOriginOffset_.Clone() : null);
                fanDirection_ = ((other.fanDirection_ != null) ? other.fanDirection_.Clone() : null);
                fanRampRatio_ = other.fanRampRatio_;
                boundsMins_ = ((other.boundsMins_ != null) ? other.boundsMins_.Clone() : null);
                boundsMaxs_ = ((other.boundsMaxs_ != null) ? other.boundsMaxs_.Clone() : null);
                _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
            }

            [DebuggerNonUserCode]
            public UpdateFan Clone()
            {
                return new UpdateFan(this);
            }

            /// <summary>
            /// Reads fall back to ActiveDefaultValue (false) while bit 0 is clear. Setting any
            /// value, even false, turns the bit on, so the field is then written and counted.
            /// </summary>
            [DebuggerNonUserCode]
            public bool Active
            {
                get
                {
                    if ((_hasBits0 & 1) != 0)
                    {
                        return active_;
                    }

                    return ActiveDefaultValue;
                }
                set
                {
                    _hasBits0 |= 1;
                    active_ = value;
                }
            }

            [DebuggerNonUserCode]
            public bool HasActive => (_hasBits0 & 1) != 0;

            /// <summary>
            /// -2 is all ones except bit 0, so the AND clears only Active's presence. active_ keeps
            /// its old value but is ignored until set again.
            /// </summary>
            [DebuggerNonUserCode]
            public void ClearActive()
            {
                _hasBits0 &= -2;
            }

            /// <summary>
            /// The setter stores the reference as given, without copying. Null means absent: the
            /// field is then neither written nor counted.
            /// </summary>
            [DebuggerNonUserCode]
            public CMsgVector? FanOrigin
            {
                get => fanOrigin_;
                set => fanOrigin_ = value;
            }

            [DebuggerNonUserCode]
            public CMsgVector? FanOriginOffset
            {
                get => fanOriginOffset_;
                set => fanOriginOffset_ = value;
            }

            [DebuggerNonUserCode]
            public CMsgVector? FanDirection
            {
                get => fanDirection_;
                set => fanDirection_ = value;
            }

            /// <summary>
            /// Bit 1 (value 2) tracks presence. For example, setting 0.5f on a fresh message moves
            /// _hasBits0 from 0 to 2 and makes HasFanRampRatio true.
            /// </summary>
            [DebuggerNonUserCode]
            public float FanRampRatio
            {
                get
                {
                    if ((_hasBits0 & 2) != 0)
                    {
                        return fanRampRatio_;
                    }

                    return FanRampRatioDefaultValue;
                }
                set
                {
                    _hasBits0 |= 2;
                    fanRampRatio_ = value;
                }
            }

            [DebuggerNonUserCode]
            public bool HasFanRampRatio => (_hasBits0 & 2) != 0;

            /// <summary>
            /// -3 is all ones except bit 1, so this clears FanRampRatio's presence without touching
            /// Active's bit.
            /// </summary>
            [DebuggerNonUserCode]
            public void ClearFanRampRatio()
            {
                _hasBits0 &= -3;
            }

            [DebuggerNonUserCode]
            public CMsgVector? BoundsMins
            {
                get => boundsMins_;
                set => boundsMins_ = value;
            }

            [DebuggerNonUserCode]
            public CMsgVector? BoundsMaxs
            {
                get => boundsMaxs_;
                set => boundsMaxs_ = value;
            }

            /// <summary>
            /// Any object that is not an UpdateFan becomes null through 'as', so it compares
            /// unequal.
            /// </summary>
            [DebuggerNonUserCode]
            public override bool Equals(object? other)
            {
                return Equals(other as UpdateFan);
            }

            /// <summary>
            /// Compares through the getters, so an unset Active and one explicitly set to false
            /// compare equal. Vectors are compared with object.Equals: two nulls match, and null
            /// never matches a vector. The float uses the bitwise comparer, which compares the raw
            /// bits rather than numeric value.
            /// </summary>
            [DebuggerNonUserCode]
            public bool Equals(UpdateFan? other)
            {
                if (other == null)
                {
                    return false;
                }

                // The reference check short-circuits comparing a message to itself.
                if (other == this)
                {
                    return true;
                }

                if (Active != other.Active)
                {
                    return false;
                }

                if (!object.Equals(FanOrigin, other.FanOrigin))
                {
                    return false;
                }

                if (!object.Equals(FanOriginOffset, other.FanOriginOffset))
                {
                    return false;
                }

                if (!object.Equals(FanDirection, other.FanDirection))
                {
                    return false;
                }

                if (!ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(FanRampRatio, other.FanRampRatio))
                {
                    return false;
                }

                if (!object.Equals(BoundsMins, other.BoundsMins))
                {
                    return false;
                }

                if (!object.Equals(BoundsMaxs, other.BoundsMaxs))
                {
                    return false;
                }

                // Unknown fields count too, so messages that differ only in unrecognised data are
                // not equal.
                return object.Equals(_unknownFields, other._unknownFields);
            }

            /// <summary>
            /// Starts at 1 and XORs in the hash of each present field and of the unknown set;
            /// absent fields add nothing.
            /// </summary>
            [DebuggerNonUserCode]
            public override int GetHashCode()
            {
                int num = 1;
                if (HasActive)
                {
                    num ^= Active.GetHashCode();
                }

                if (fanOrigin_ != null)
                {
                    num ^= FanOrigin.GetHashCode();
                }

                if (fanOriginOffset_ != null)
                {
                    num ^= FanOriginOffset.GetHashCode();
                }

                if (fanDirection_ != null)
                {
                    num ^= FanDirection.GetHashCode();
                }

                if (HasFanRampRatio)
                {
                    num ^= ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(FanRampRatio);
                }

                if (boundsMins_ != null)
                {
                    num ^= BoundsMins.GetHashCode();
                }

                if (boundsMaxs_ != null)
                {
                    num ^= BoundsMaxs.GetHashCode();
                }

                if (_unknownFields != null)
                {
                    num ^= _unknownFields!.GetHashCode();
                }

                return num;
            }

            /// <summary>
            /// Produces a diagnostic JSON rendering for display, not wire bytes.
            /// </summary>
            [DebuggerNonUserCode]
            public override string ToString()
            {
                return JsonFormatter.ToDiagnosticString(this);
            }

            /// <summary>
            /// WriteRawMessage drives InternalWriteTo with a WriteContext over the stream.
            /// </summary>
            [DebuggerNonUserCode]
            public void WriteTo(CodedOutputStream output)
            {
                output.WriteRawMessage(this);
            }

            /// <summary>
            /// Writes only present fields, in field-number order, each preceded by its tag byte;
            /// unknown fields go last. The byte count must equal CalculateSize, because length
            /// prefixes for enclosing messages are taken from it.
            /// </summary>
            [DebuggerNonUserCode]
            void IBufferMessage.InternalWriteTo(ref WriteContext output)
            {
                if (HasActive)
                {
                    output.WriteRawTag(8);
                    output.WriteBool(Active);
                }

                if (fanOrigin_ != null)
                {
                    output.WriteRawTag(18);
                    output.WriteMessage(FanOrigin);
                }

                if (fanOriginOffset_ != null)
                {
                    output.WriteRawTag(26);
                    output.WriteMessage(FanOriginOffset);
                }

                if (fanDirection_ != null)
                {
                    output.WriteRawTag(34);
                    output.WriteMessage(FanDirection);
                }

                if (boundsMins_ != null)
                {
                    output.WriteRawTag(42);
                    output.WriteMessage(BoundsMins);
                }

                if (boundsMaxs_ != null)
                {
                    output.WriteRawTag(50);
                    output.WriteMessage(BoundsMaxs);
                }

                // Field 7 is written after fields 5 and 6, even though its property is declared
                // earlier.
                if (HasFanRampRatio)
                {
                    output.WriteRawTag(61);
                    output.WriteFloat(FanRampRatio);
                }

                if (_unknownFields != null)
                {
                    _unknownFields!.WriteTo(ref output);
                }
            }

            /// <summary>
            /// Sums the tag and payload bytes that InternalWriteTo emits. A bool costs 2 (one tag
            /// byte, one value byte), and a float costs 5 (one tag byte, four data bytes). A vector
            /// costs 1 tag byte plus ComputeMessageSize, which includes its length prefix. So an
            /// UpdateFan with only Active and FanRampRatio set is 2 + 5 = 7 bytes.
            /// </summary>
            [DebuggerNonUserCode]
            public int CalculateSize()
            {
                int num = 0;
                if (HasActive)
                {
                    num += 2;
                }

                if (fanOrigin_ != null)
                {
                    num += 1 + CodedOutputStream.ComputeMessageSize(FanOrigin);
                }

                if (fanOriginOffset_ != null)
                {
                    num += 1 + CodedOutputStream.ComputeMessageSize(FanOriginOffset);
                }

                if (fanDirection_ != null)
                {
                    num += 1 + CodedOutputStream.ComputeMessageSize(FanDirection);
                }

                if (HasFanRampRatio)
                {
                    num += 5;
                }

                if (boundsMins_ != null)
                {
                    num += 1 + CodedOutputStream.ComputeMessageSize(BoundsMins);
                }

                if (boundsMaxs_ != null)
                {
                    num += 1 + CodedOutputStream.ComputeMessageSize(BoundsMaxs);
                }

                if (_unknownFields != null)
                {
                    num += _unknownFields!.CalculateSize();
                }

                return num;
            }

            /// <summary>
            /// Merges other into this message. Scalars are copied only when set on other, so unset
            /// fields never overwrite. Vectors present in other are merged field by field into this
            /// message's vectors, each created empty first when absent. Unknown fields are
            /// appended. A null other changes nothing.
            /// </summary>
            [DebuggerNonUserCode]
            public void MergeFrom(UpdateFan? other)
            {
                if (other == null)
                {
                    return;
                }

                if (other.HasActive)
                {
                    Active = other.Active;
                }

                if (other.fanOrigin_ != null)
                {
                    // Merging into an existing vector mutates that instance in place, so any other
                    // holder of the same reference sees the change.
                    if (fanOrigin_ == null)
                    {
                        FanOrigin = new CMsgVector();
                    }

                    FanOrigin.MergeFrom(other.FanOrigin);
                }

                if (other.fanOriginOffset_ != null)
                {
                    if (fanOriginOffset_ == null)
                    {
                        FanOriginOffset = new CMsgVector();
                    }

                    FanOriginOffset.MergeFrom(other.FanOriginOffset);
                }

                if (other.fanDirection_ != null)
                {
                    if (fanDirection_ == null)
                    {
                        FanDirection = new CMsgVector();
                    }

                    FanDirection.MergeFrom(other.FanDirection);
                }

                if (other.HasFanRampRatio)
                {
                    FanRampRatio = other.FanRampRatio;
                }

                if (other.boundsMins_ != null)
                {
                    if (boundsMins_ == null)
                    {
                        BoundsMins = new CMsgVector();
                    }

                    BoundsMins.MergeFrom(other.BoundsMins);
                }

                if (other.boundsMaxs_ != null)
                {
                    if (boundsMaxs_ == null)
                    {
                        BoundsMaxs = new CMsgVector();
                    }

                    BoundsMaxs.MergeFrom(other.BoundsMaxs);
                }

                _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
            }

            /// <summary>
            /// Reads a whole message from the stream via InternalMergeFrom, merging into the
            /// current contents rather than clearing them first.
            /// </summary>
            [DebuggerNonUserCode]
            public void MergeFrom(CodedInputStream input)
            {
                input.ReadRawMessage(this);
            }
        }

        /// <summary>
        /// Has no known fields: every field read is kept as unknown data. A RemoveFan therefore
        /// round-trips its bytes but exposes nothing through properties.
        /// </summary>
        public sealed class RemoveFan : IMessage<RemoveFan>, IMessage, IEquatable<RemoveFan>, IDeepCloneable<RemoveFan>, IBufferMessage
        {
            private UnknownFieldSet? _unknownFields;

            /// <summary>
            /// Each tag read is handed to UnknownFieldSet.MergeFieldFrom, which consumes that
            /// field's value using the tag just read. The loop ends when ReadTag returns 0.
            /// </summary>
            [DebuggerNonUserCode]
            void IBufferMessage.InternalMergeFrom(ref ParseContext input)
            {
                while (input.ReadTag() != 0)
                {
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                }
            }

            private static readonly MessageParser<RemoveFan> _parser = new MessageParser<RemoveFan>(() => new RemoveFan());

            [DebuggerNonUserCode]
            public static MessageParser<RemoveFan> Parser => _parser;

            [DebuggerNonUserCode]
            public static MessageDescriptor Descriptor => CUserMsg_ParticleManager.Descriptor.NestedTypes[39];

            [DebuggerNonUserCode]
            MessageDescriptor IMessage.Descriptor => Descriptor;

            [DebuggerNonUserCode]
            public RemoveFan()
            {
            }

            /// <summary>
            /// The copy holds only a cloned unknown-field set.
            /// </summary>
            [DebuggerNonUserCode]
            public RemoveFan(RemoveFan other)
                : this()
            {
                _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
            }

            [DebuggerNonUserCode]
            public RemoveFan Clone()
            {
                return new RemoveFan(this);
            }

            [DebuggerNonUserCode]
            public override bool Equals(object? other)
            {
                return Equals(other as RemoveFan);
            }

            /// <summary>
            /// With no known fields, two RemoveFan messages are equal exactly when their unknown
            /// fields are. Two empty ones are equal, since both sets are null.
            /// </summary>
            [DebuggerNonUserCode]
            public bool Equals(RemoveFan? other)
            {
                if (other == null)
                {
                    return false;
                }

                if (other == this)
                {
                    return true;
                }

                return object.Equals(_unknownFields, other._unknownFields);
            }

            /// <summary>
            /// An empty RemoveFan hashes to 1.
            /// </summary>
            [DebuggerNonUserCode]
            public override int GetHashCode()
            {
                int num = 1;
                if (_unknownFields != null)
                {
                    num ^= _unknownFields!.GetHashCode();
                }

                return num;
            }

            [DebuggerNonUserCode]
            public override string ToString()
            {
                return JsonFormatter.ToDiagnosticString(this);
            }

            [DebuggerNonUserCode]
            public void WriteTo(CodedOutputStream output)
            {
                output.WriteRawMessage(this);
            }

            /// <summary>
            /// Writes nothing but the buffered unknown fields, so an empty RemoveFan encodes to
            /// zero bytes.
            /// </summary>
            [DebuggerNonUserCode]
            void IBufferMessage.InternalWriteTo(ref WriteContext output)
            {
                if (_unknownFields != null)
                {
                    _unknownFields!.WriteTo(ref output);
                }
            }

            /// <summary>
            /// Zero unless unknown fields were captured, matching what InternalWriteTo emits.
            /// </summary>
            [DebuggerNonUserCode]
            public int CalculateSize()
            {
                int num = 0;
                if (_unknownFields != null)
                {
                    num += _unknownFields!.CalculateSize();
                }

                return num;
            }

            /// <summary>
            /// Only unknown fields can be merged; a null other is ignored.
            /// </summary>
            [DebuggerNonUserCode]
            public void MergeFrom(RemoveFan? other)
            {
                if (other == null)
                {
                    return;
                }

                _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
            }

            [DebuggerNonUserCode]
            public void MergeFrom(CodedInputStream input)
            {
                input.ReadRawMessage(this);
            }
        }

        public sealed partial class SetParticleClusterGrowth : IMessage<SetParticleClusterGrowth>, IMessage, IEquatable<SetParticleClusterGrowth>, IDeepCloneable<SetParticleClusterGrowth>, IBufferMessage
        {
            /// <summary>
            /// Null until an unrecognised field is read.
            /// </summary>
            private UnknownFieldSet? _unknownFields;

            /// <summary>
            /// Bit 0 (value 1) records whether Duration was set; Origin's presence is its non-null
            /// reference.
            /// </summary>
            private int _hasBits0;

            /// <summary>
            /// Uses if/continue instead of a switch. 13 is field 1 as a fixed 32-bit float (1 × 8 +
            /// 5), 18 is field 2 length-delimited (2 × 8 + 2), and any other tag goes to the
            /// unknown set. Only tag 18 reaches the Origin read at the bottom of the loop.
            /// </summary>
            [DebuggerNonUserCode]
            void IBufferMessage.InternalMergeFrom(ref ParseContext input)
            {
                uint num;
                while ((num = input.ReadTag()) != 0)
                {
                    if (num == 13)
                    {
                        Duration = input.ReadFloat();
                        continue;
                    }

                    // Every tag that is neither 13 nor 18 is diverted here, so falling past this
                    // check means the tag is 18.
                    if (num != 18)
                    {
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        continue;
                    }

                    // Origin is created only when absent, so a repeated field 2 merges into the
                    // earlier vector.
                    if (origin_ == null)
                    {
                        Origin = new CMsgVector();
                    }

                    input.ReadMessage(Origin);
                }
            }

            public const int DurationFieldNumber = 1;

            private float duration_;

            public const int OriginFieldNumber = 2;

            private CMsgVector? origin_;

            [DebuggerNonUserCode]
            public static MessageParser<SetParticleClusterGrowth> Parser => _parser;

            [DebuggerNonUserCode]
            public static MessageDescriptor Descriptor => CUserMsg_ParticleManager.Descriptor.NestedTypes[40];

            [DebuggerNonUserCode]
            MessageDescriptor IMessage.Descriptor => Descriptor;

            [DebuggerNonUserCode]
            public SetParticleClusterGrowth()
            {
            }

            /// <summary>
            /// Copies the presence bits and duration_ as values and clones Origin, so the copy gets
            /// its own vector.
            /// </summary>
            [DebuggerNonUserCode]
            public SetParticleClusterGrowth(SetParticleClusterGrowth other)
                : this()
            {
                _hasBits0 = other._hasBits0;
                duration_ = other.duration_;
                origin_ = ((other.origin_ != null) ? other.origin_.Clone() : null);
                _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
            }

            [DebuggerNonUserCode]
            public SetParticleClusterGrowth Clone()
            {
                return new SetParticleClusterGrowth(this);
            }

            /// <summary>
            /// Unset, Duration reads as DurationDefaultValue; setting it, even to that same value,
            /// turns bit 0 on.
            /// </summary>
            [DebuggerNonUserCode]
            public float Duration
            {
                get
                {
                    if ((_hasBits0 & 1) != 0)
                    {
                        return duration_;
                    }

                    return DurationDefaultValue;
                }
                set
                {
                    _hasBits0 |= 1;
                    duration_ = value;
                }
            }

            [DebuggerNonUserCode]
            public bool HasDuration => (_hasBits0 & 1) != 0;

            /// <summary>
            /// -2 clears bit 0 alone; duration_ keeps its stale value, but the getter hides it.
            /// </summary>
            [DebuggerNonUserCode]
            public void ClearDuration()
            {
                _hasBits0 &= -2;
            }

            /// <summary>
            /// Stored by reference without copying. Null means absent, and the field is then
            /// skipped on write, in size, hash and merge.
            /// </summary>
            [DebuggerNonUserCode]
            public CMsgVector? Origin
            {
                get => origin_;
                set => origin_ = value;
            }

            [DebuggerNonUserCode]
            public override bool Equals(object? other)
            {
                return Equals(other as SetParticleClusterGrowth);
            }

            /// <summary>
            /// Compares Duration through its getter with the bitwise float comparer, then Origin
            /// with object.Equals (null matches null), then the unknown fields.
            /// </summary>
            [DebuggerNonUserCode]
            public bool Equals(SetParticleClusterGrowth? other)
            {
                if (other == null)
                {
                    return false;
                }

                if (other == this)
                {
                    return true;
                }

                if (!ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Duration, other.Duration))
                {
                    return false;
                }

                if (!object.Equals(Origin, other.Origin))
                {
                    return false;
                }

                return object.Equals(_unknownFields, other._unknownFields);
            }

            /// <summary>
            /// Starts at 1 and XORs in Duration only when set, Origin only when non-null, and the
            /// unknown set when present.
            /// </summary>
            [DebuggerNonUserCode]
            public override int GetHashCode()
            {
                int num = 1;
                if (HasDuration)
                {
                    num ^= ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Duration);
                }

                if (origin_ != null)
                {
                    num ^= Origin.GetHashCode();
                }

                if (_unknownFields != null)
                {
                    num ^= _unknownFields!.GetHashCode();
                }

                return num;
            }

            [DebuggerNonUserCode]
            public override string ToString()
            {
                return JsonFormatter.ToDiagnosticString(this);
            }

            [DebuggerNonUserCode]
            public void WriteTo(CodedOutputStream output)
            {
                output.WriteRawMessage(this);
            }

            /// <summary>
            /// Emits Duration (tag 13, then four bytes) only when bit 0 is set, then Origin (tag
            /// 18, length, body) when non-null, then unknown fields. The order follows field
            /// numbers.
            /// </summary>
            [DebuggerNonUserCode]
            void IBufferMessage.InternalWriteTo(ref WriteContext output)
            {
                if (HasDuration)
                {
                    output.WriteRawTag(13);
                    output.WriteFloat(Duration);
                }

                if (origin_ != null)
                {
                    output.WriteRawTag(18);
                    output.WriteMessage(Origin);
                }

                if (_unknownFields != null)
                {
                    _unknownFields!.WriteTo(ref output);
                }
            }

            /// <summary>
            /// A set Duration adds 5 bytes (tag plus four data bytes); Origin adds 1 tag byte plus
            /// its length-prefixed size. For example, a message with only Duration set measures 5.
            /// </summary>
            [DebuggerNonUserCode]
            public int CalculateSize()
            {
                int num = 0;
                if (HasDuration)
                {
                    num += 5;
                }

                if (origin_ != null)
                {
                    num += 1 + CodedOutputStream.ComputeMessageSize(Origin);
                }

                if (_unknownFields != null)
                {
                    num += _unknownFields!.CalculateSize();
                }

                return num;
            }

            /// <summary>
            /// Copies Duration only when set on other, and merges other's Origin into this one,
            /// creating an empty vector first if absent. Unknown fields are appended. A null other
            /// is ignored.
            /// </summary>
            [DebuggerNonUserCode]
            public void MergeFrom(SetParticleClusterGrowth? other)
            {
                if (other == null)
                {
                    return;
                }

                if (other.HasDuration)
                {
                    Duration = other.Duration;
                }

                if (other.origin_ != null)
                {
                    if (origin_ == null)
                    {
                        Origin = new CMsgVector();
                    }

                    Origin.MergeFrom(other.Origin);
                }

                _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
            }

            /// <summary>
            /// Parses from the stream through InternalMergeFrom, layering the read fields over
            /// whatever this message already holds.
            /// </summary>
            [DebuggerNonUserCode]
            public void MergeFrom(CodedInputStream input)
            {
                input.ReadRawMessage(this);
            }
        }
    }
}
