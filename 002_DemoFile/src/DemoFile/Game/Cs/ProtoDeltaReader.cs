/*
 * Reads the protobuf wire format from a span, one field at a time, for UserCmdDeltaDecoder. Each
 * field starts with a varint tag (field number << 3 | wire type). Besides the protobuf wire types
 * (0 varint, 1 fixed 64-bit, 2 length-delimited, 5 fixed 32-bit) the delta format uses wire type 7
 * to say "clear this field", which carries no payload, and it numbers list entries from 0, so
 * field number 0 is read like any other. Reading past the end of the span, or a wire type with no
 * known length, throws InvalidDataException.
 */
using System.IO;
using System.Runtime.InteropServices;

namespace DemoFile.Game.Cs;

internal ref struct ProtoDeltaReader
{
    private readonly ReadOnlySpan<byte> _data;
    private int _pos;

    public ProtoDeltaReader(ReadOnlySpan<byte> data)
    {
        _data = data;
        _pos = 0;
    }

    /// <summary>Reads the next tag; false once the whole span has been read.</summary>
    public bool TryReadTag(out int field, out int wireType)
    {
        if (_pos >= _data.Length)
        {
            field = 0;
            wireType = 0;
            return false;
        }

        var tag = ReadVarint64();
        field = (int)(tag >> 3);
        wireType = (int)(tag & 7);
        return true;
    }

    public ulong ReadVarint64()
    {
        ulong value = 0;
        for (int shift = 0; shift < 64; shift += 7)
        {
            if (_pos >= _data.Length)
            {
                throw new InvalidDataException("The delta ends inside a varint.");
            }

            byte b = _data[_pos++];
            value |= (ulong)(b & 0x7F) << shift;
            if (b < 0x80)
            {
                return value;
            }
        }

        throw new InvalidDataException("A varint is longer than ten bytes.");
    }

    /// <summary>int32 is a varint; negative values are sign-extended to 64 bits, so the low 32 bits are the value.</summary>
    public int ReadInt32() => unchecked((int)ReadVarint64());

    public uint ReadUInt32() => unchecked((uint)ReadVarint64());

    public bool ReadBool() => ReadVarint64() != 0;

    /// <summary>A float is 4 little-endian bytes (wire type 5).</summary>
    public float ReadFloat() => MemoryMarshal.Read<float>(Take(4));

    /// <summary>A varint length followed by that many bytes (wire type 2); the bytes are not copied.</summary>
    public ReadOnlySpan<byte> ReadLengthDelimited()
    {
        var length = ReadVarint64();
        if (length > (ulong)(_data.Length - _pos))
        {
            throw new InvalidDataException("A length-delimited field runs past the end of the delta.");
        }

        return Take((int)length);
    }

    /// <summary>Steps over the payload of a field whose tag has just been read.</summary>
    public void SkipField(int wireType)
    {
        switch (wireType)
        {
            case 0: ReadVarint64(); break;
            case 1: Take(8); break;
            case 2: ReadLengthDelimited(); break;
            case 5: Take(4); break;
            case 7: break;
            default: throw new InvalidDataException($"Wire type {wireType} cannot be skipped.");
        }
    }

    private ReadOnlySpan<byte> Take(int count)
    {
        if (_data.Length - _pos < count)
        {
            throw new InvalidDataException("The delta ends inside a field.");
        }

        var bytes = _data.Slice(_pos, count);
        _pos += count;
        return bytes;
    }
}
