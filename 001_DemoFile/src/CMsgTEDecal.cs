/*
 * Reads and writes one protobuf message with two optional nested vectors and three optional
 * scalars, and can copy, merge and compare it. Presence is tracked differently for the two kinds:
 * the vectors are present when non-null, and the scalars are present when their bit in _hasBits0
 * is set. Parsing runs MergeFrom(CodedInputStream) into InternalMergeFrom, and writing runs
 * WriteTo into InternalWriteTo. CalculateSize must count exactly the bytes InternalWriteTo emits.
 * Tags this type does not recognise are kept in _unknownFields and written back after the known
 * fields, so they survive a read and write.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;

public sealed class CMsgTEDecal : IMessage<CMsgTEDecal>, IMessage, IEquatable<CMsgTEDecal>, IDeepCloneable<CMsgTEDecal>, IBufferMessage
{
    private static readonly MessageParser<CMsgTEDecal> _parser = new MessageParser<CMsgTEDecal>(() => new CMsgTEDecal());
    /// <summary>
    /// Entity reads as -1 when its presence bit is clear, not as zero like Hitbox and Index.
    /// </summary>
    private static readonly int EntityDefaultValue = -1;
    private static readonly uint HitboxDefaultValue = 0u;
    private static readonly uint IndexDefaultValue = 0u;

    public const int OriginFieldNumber = 1;
    public const int StartFieldNumber = 2;
    public const int EntityFieldNumber = 3;
    public const int HitboxFieldNumber = 4;
    public const int IndexFieldNumber = 5;

    private UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits: 1 is Entity, 2 is Hitbox and 4 is Index.
    /// </summary>
    private int _hasBits0;
    private CMsgVector origin_;
    private CMsgVector start_;
    private int entity_;
    private uint hitbox_;
    private uint index_;

    [DebuggerNonUserCode]
    public static MessageParser<CMsgTEDecal> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor => TeReflection.Descriptor.MessageTypes[8];

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor => Descriptor;

    [DebuggerNonUserCode]
    public CMsgTEDecal()
    {
    }

    [DebuggerNonUserCode]
    public CMsgTEDecal(CMsgTEDecal other) : this()
    {
        // The presence bits are copied as they are, and the nested vectors and unknown fields are
        // cloned, so a later change to the copy leaves the source unchanged.
        _hasBits0 = other._hasBits0;
        origin_ = other.origin_?.Clone();
        start_ = other.start_?.Clone();
        entity_ = other.entity_;
        hitbox_ = other.hitbox_;
        index_ = other.index_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public CMsgTEDecal Clone()
    {
        return new CMsgTEDecal(this);
    }

    [DebuggerNonUserCode]
    public CMsgVector Origin
    {
        get { return origin_; }
        set { origin_ = value; }
    }

    [DebuggerNonUserCode]
    public CMsgVector Start
    {
        get { return start_; }
        set { start_ = value; }
    }

    [DebuggerNonUserCode]
    public int Entity
    {
        // With the bit clear the getter hides entity_, so a value left there by ClearEntity is
        // never returned.
        get { return (_hasBits0 & 1) != 0 ? entity_ : EntityDefaultValue; }
        set
        {
            _hasBits0 |= 1;
            entity_ = value;
        }
    }

    [DebuggerNonUserCode]
    public bool HasEntity => (_hasBits0 & 1) != 0;

    [DebuggerNonUserCode]
    public void ClearEntity()
    {
        // Only the presence bit is cleared, and the stored value stays. The field then reads as
        // its default and is skipped by InternalWriteTo and CalculateSize.
        _hasBits0 &= ~1;
    }

    [DebuggerNonUserCode]
    public uint Hitbox
    {
        get { return (_hasBits0 & 2) != 0 ? hitbox_ : HitboxDefaultValue; }
        set
        {
            _hasBits0 |= 2;
            hitbox_ = value;
        }
    }

    [DebuggerNonUserCode]
    public bool HasHitbox => (_hasBits0 & 2) != 0;

    [DebuggerNonUserCode]
    public void ClearHitbox()
    {
        _hasBits0 &= ~2;
    }

    [DebuggerNonUserCode]
    public uint Index
    {
        get { return (_hasBits0 & 4) != 0 ? index_ : IndexDefaultValue; }
        set
        {
            _hasBits0 |= 4;
            index_ = value;
        }
    }

    [DebuggerNonUserCode]
    public bool HasIndex => (_hasBits0 & 4) != 0;

    [DebuggerNonUserCode]
    public void ClearIndex()
    {
        _hasBits0 &= ~4;
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other)
    {
        // The "as" cast yields null for any other type, so the typed overload returns false.
        return Equals(other as CMsgTEDecal);
    }

    [DebuggerNonUserCode]
    public bool Equals(CMsgTEDecal other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        // object.Equals treats two null vectors as equal and a null against a non-null vector as
        // unequal.
        if (!object.Equals(Origin, other.Origin)) return false;
        if (!object.Equals(Start, other.Start)) return false;
        if (Entity != other.Entity) return false;
        if (Hitbox != other.Hitbox) return false;
        if (Index != other.Index) return false;
        return object.Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode()
    {
        // Only non-null vectors and scalars whose presence bit is set are XORed into the hash.
        int hash = 1;
        if (origin_ != null) hash ^= Origin.GetHashCode();
        if (start_ != null) hash ^= Start.GetHashCode();
        if (HasEntity) hash ^= Entity.GetHashCode();
        if (HasHitbox) hash ^= Hitbox.GetHashCode();
        if (HasIndex) hash ^= Index.GetHashCode();
        if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString()
    {
        return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output)
    {
        // WriteRawMessage calls back into InternalWriteTo below.
        output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        if (origin_ != null)
        {
            // Each tag is the field number shifted left by three, ORed with the wire type. For
            // example, 10 is 1<<3|2 (length-delimited), 18 is 2<<3|2, 24 is 3<<3|0 (varint), 32 is
            // 4<<3|0 and 40 is 5<<3|0.
            output.WriteRawTag(10);
            output.WriteMessage(Origin);
        }
        if (start_ != null)
        {
            output.WriteRawTag(18);
            output.WriteMessage(Start);
        }
        if (HasEntity)
        {
            output.WriteRawTag(24);
            // A negative Entity such as -1, once it is explicitly set, is written as a ten-byte
            // varint, because int32 values are sign-extended.
            output.WriteInt32(Entity);
        }
        if (HasHitbox)
        {
            output.WriteRawTag(32);
            output.WriteUInt32(Hitbox);
        }
        if (HasIndex)
        {
            output.WriteRawTag(40);
            output.WriteUInt32(Index);
        }
        if (_unknownFields != null)
        {
            // Unknown fields are always written after all known fields.
            _unknownFields.WriteTo(ref output);
        }
    }

    [DebuggerNonUserCode]
    public int CalculateSize()
    {
        int size = 0;
        // The added 1 is the tag byte, since field numbers 1 to 5 all fit in a single-byte tag.
        // Each line here mirrors a branch of InternalWriteTo.
        if (origin_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(Origin);
        if (start_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(Start);
        if (HasEntity) size += 1 + CodedOutputStream.ComputeInt32Size(Entity);
        if (HasHitbox) size += 1 + CodedOutputStream.ComputeUInt32Size(Hitbox);
        if (HasIndex) size += 1 + CodedOutputStream.ComputeUInt32Size(Index);
        if (_unknownFields != null) size += _unknownFields.CalculateSize();
        return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CMsgTEDecal other)
    {
        if (other == null)
        {
            return;
        }
        // Vectors are merged field by field instead of being replaced, and a missing vector is
        // created first. A scalar is overwritten only when it is present in other, so fields that
        // other lacks keep their current values.
        if (other.origin_ != null)
        {
            if (origin_ == null)
            {
                Origin = new CMsgVector();
            }
            Origin.MergeFrom(other.Origin);
        }
        if (other.start_ != null)
        {
            if (start_ == null)
            {
                Start = new CMsgVector();
            }
            Start.MergeFrom(other.Start);
        }
        if (other.HasEntity) Entity = other.Entity;
        if (other.HasHitbox) Hitbox = other.Hitbox;
        if (other.HasIndex) Index = other.Index;
        // The unknown fields of other are added to this message's set.
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        // ReadTag returns 0 at the end of the input or the current message limit, which ends the
        // loop.
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                case 10:
                    // A repeated occurrence of field 1 merges into the vector already read instead
                    // of replacing it.
                    if (origin_ == null)
                    {
                        Origin = new CMsgVector();
                    }
                    input.ReadMessage(Origin);
                    break;
                case 18:
                    if (start_ == null)
                    {
                        Start = new CMsgVector();
                    }
                    input.ReadMessage(Start);
                    break;
                case 24:
                    // Each setter marks its presence bit, so a field read from the input counts as
                    // set even when it holds the default value.
                    Entity = input.ReadInt32();
                    break;
                case 32:
                    Hitbox = input.ReadUInt32();
                    break;
                case 40:
                    Index = input.ReadUInt32();
                    break;
                default:
                    // Any other tag is stored for writing back, including a known field number
                    // that arrives with an unexpected wire type.
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}
