/*
 * Defines two protobuf messages for visual-effect events in recorded matches. One is an armor
 * ricochet holding two optional CMsgVector sub-messages; the other is a beam holding twelve
 * optional scalars whose presence is tracked in one bit mask. Each type parses through
 * InternalMergeFrom, which walks the input tag by tag and keeps anything unrecognised in
 * _unknownFields. Each serialises through InternalWriteTo, which emits present fields in ascending
 * field-number order and then those unknown fields. CalculateSize must agree byte for byte with
 * InternalWriteTo, because the library relies on it for length prefixes when a message is nested.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

/// <summary>
/// Armor ricochet event. Both fields are sub-messages, so presence is just a non-null reference and
/// no has-bits are kept.
/// </summary>
public sealed class CMsgTEArmorRicochet : IMessage<CMsgTEArmorRicochet>, IBufferMessage
{
	/// <summary>
	/// Shared parser. Its factory gives every parse a fresh empty instance, which InternalMergeFrom
	/// then fills.
	/// </summary>
	private static readonly MessageParser<CMsgTEArmorRicochet> _parser = new MessageParser<CMsgTEArmorRicochet>(() => new CMsgTEArmorRicochet());
	/// <summary>
	/// Holds fields read with tags that InternalMergeFrom does not handle, so that writing the
	/// message back reproduces them. Stays null until the first unknown field is seen.
	/// </summary>
	private UnknownFieldSet _unknownFields;

	public const int PosFieldNumber = 1;
	private CMsgVector pos_;
	public const int DirFieldNumber = 2;
	private CMsgVector dir_;

	[System.Diagnostics.DebuggerNonUserCode]
	public static MessageParser<CMsgTEArmorRicochet> Parser => _parser;

	/// <summary>
	/// Takes the first message type of TeReflection.Descriptor. The index must match this type's
	/// position there, or reflection and ToString describe the wrong fields.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public static MessageDescriptor Descriptor => TeReflection.Descriptor.MessageTypes[0];

	[System.Diagnostics.DebuggerNonUserCode]
	MessageDescriptor IMessage.Descriptor => Descriptor;

	[System.Diagnostics.DebuggerNonUserCode]
	public CMsgTEArmorRicochet()
	{
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public CMsgTEArmorRicochet(CMsgTEArmorRicochet other) : this()
	{
		// Sub-messages are cloned rather than shared, so changing a vector on the copy leaves the
		// source untouched. A null vector stays null.
		pos_ = other.pos_ != null ? other.pos_.Clone() : null;
		dir_ = other.dir_ != null ? other.dir_.Clone() : null;
		_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public CMsgTEArmorRicochet Clone() => new CMsgTEArmorRicochet(this);

	[System.Diagnostics.DebuggerNonUserCode]
	public CMsgVector Pos
	{
		get => pos_;
		// Assigning null makes the field absent. InternalWriteTo and CalculateSize then skip it,
		// and MergeFrom treats it as nothing to merge.
		set => pos_ = value;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public CMsgVector Dir
	{
		get => dir_;
		set => dir_ = value;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override bool Equals(object other) => Equals(other as CMsgTEArmorRicochet);

	[System.Diagnostics.DebuggerNonUserCode]
	public bool Equals(CMsgTEArmorRicochet other)
	{
		if (ReferenceEquals(other, null))
			return false;
		if (ReferenceEquals(other, this))
			return true;
		// object.Equals handles null on either side. Two absent vectors are equal, and one absent
		// with one present are not; otherwise CMsgVector's own equality decides.
		if (!object.Equals(Pos, other.Pos))
			return false;
		if (!object.Equals(Dir, other.Dir))
			return false;
		return Equals(_unknownFields, other._unknownFields);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override int GetHashCode()
	{
		// Starts at 1 and XORs in the hash of each present part, so an empty message hashes to 1.
		int hash = 1;
		if (pos_ != null)
			hash ^= Pos.GetHashCode();
		if (dir_ != null)
			hash ^= Dir.GetHashCode();
		if (_unknownFields != null)
			hash ^= _unknownFields.GetHashCode();
		return hash;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override string ToString() => JsonFormatter.ToDiagnosticString(this);

	[System.Diagnostics.DebuggerNonUserCode]
	public void WriteTo(CodedOutputStream output)
	{
		// Goes through the library's buffer path, which ends up calling InternalWriteTo below.
		output.WriteRawMessage(this);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	void IBufferMessage.InternalWriteTo(ref WriteContext output)
	{
		if (pos_ != null)
		{
			// Tag 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2. WriteMessage
			// then writes the vector's length followed by its bytes.
			output.WriteRawTag(10);
			output.WriteMessage(Pos);
		}
		if (dir_ != null)
		{
			// Tag 18 is field 2, length-delimited: (2 << 3) | 2.
			output.WriteRawTag(18);
			output.WriteMessage(Dir);
		}
		// Unknown fields are written last, after all known ones.
		if (_unknownFields != null)
			_unknownFields.WriteTo(ref output);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public int CalculateSize()
	{
		int size = 0;
		// Adds one byte for the tag plus ComputeMessageSize, which counts both the length prefix
		// and the body. For example, a 15-byte vector body adds 1 + 1 + 15 = 17.
		if (pos_ != null)
			size += 1 + CodedOutputStream.ComputeMessageSize(Pos);
		if (dir_ != null)
			size += 1 + CodedOutputStream.ComputeMessageSize(Dir);
		if (_unknownFields != null)
			size += _unknownFields.CalculateSize();
		return size;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public void MergeFrom(CMsgTEArmorRicochet other)
	{
		if (other == null)
			return;
		// A present vector in other is merged into ours field by field rather than replacing it,
		// so components that other leaves unset keep their current values.
		if (other.pos_ != null)
		{
			// A vector is allocated first so the merge has a target. Ours then becomes present
			// even if other's vector was empty.
			if (pos_ == null)
				Pos = new CMsgVector();
			Pos.MergeFrom(other.Pos);
		}
		if (other.dir_ != null)
		{
			if (dir_ == null)
				Dir = new CMsgVector();
			Dir.MergeFrom(other.Dir);
		}
		// Appends other's unknown fields to ours; either side may be null.
		_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public void MergeFrom(CodedInputStream input)
	{
		input.ReadRawMessage(this);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	void IBufferMessage.InternalMergeFrom(ref ParseContext input)
	{
		uint tag;
		// ReadTag returns 0 at the end of the input or of the current length limit, which ends the
		// loop.
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				case 10:
					if (pos_ == null)
						Pos = new CMsgVector();
					// If the same field appears twice, the second occurrence merges into the
					// vector already read rather than replacing it, just as MergeFrom(other) does.
					input.ReadMessage(Pos);
					break;
				case 18:
					if (dir_ == null)
						Dir = new CMsgVector();
					input.ReadMessage(Dir);
					break;
				default:
					// Any other tag, including a known field number arriving with a different wire
					// type, is kept as an unknown field instead of raising an error.
					_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
					break;
			}
		}
	}
}

/// <summary>
/// Beam event with twelve optional scalars. Each has a bit in _hasBits0 recording whether it was
/// set, so an explicit zero is written while an absent field is not.
/// </summary>
public sealed class CMsgTEBaseBeam : IMessage<CMsgTEBaseBeam>, IBufferMessage
{
	private static readonly MessageParser<CMsgTEBaseBeam> _parser = new MessageParser<CMsgTEBaseBeam>(() => new CMsgTEBaseBeam());
	private UnknownFieldSet _unknownFields;
	/// <summary>
	/// Field n owns bit 1 &lt;&lt; (n - 1): 1 for Modelindex through 2048 for Flags. Only the low
	/// twelve bits are used.
	/// </summary>
	private int _hasBits0;

	/// <summary>
	/// Values the getters return when a field's bit is clear; all are zero.
	/// </summary>
	private static readonly ulong ModelindexDefaultValue = 0ul;
	private static readonly ulong HaloindexDefaultValue = 0ul;
	private static readonly uint StartframeDefaultValue = 0u;
	private static readonly uint FramerateDefaultValue = 0u;
	private static readonly float LifeDefaultValue = 0f;
	private static readonly float WidthDefaultValue = 0f;
	private static readonly float EndwidthDefaultValue = 0f;
	private static readonly uint FadelengthDefaultValue = 0u;
	private static readonly float AmplitudeDefaultValue = 0f;
	private static readonly uint ColorDefaultValue = 0u;
	private static readonly uint SpeedDefaultValue = 0u;
	private static readonly uint FlagsDefaultValue = 0u;

	public const int ModelindexFieldNumber = 1;
	private ulong modelindex_;
	public const int HaloindexFieldNumber = 2;
	private ulong haloindex_;
	public const int StartframeFieldNumber = 3;
	private uint startframe_;
	public const int FramerateFieldNumber = 4;
	private uint framerate_;
	public const int LifeFieldNumber = 5;
	private float life_;
	public const int WidthFieldNumber = 6;
	private float width_;
	public const int EndwidthFieldNumber = 7;
	private float endwidth_;
	public const int FadelengthFieldNumber = 8;
	private uint fadelength_;
	public const int AmplitudeFieldNumber = 9;
	private float amplitude_;
	public const int ColorFieldNumber = 10;
	private uint color_;
	public const int SpeedFieldNumber = 11;
	private uint speed_;
	public const int FlagsFieldNumber = 12;
	private uint flags_;

	[System.Diagnostics.DebuggerNonUserCode]
	public static MessageParser<CMsgTEBaseBeam> Parser => _parser;

	[System.Diagnostics.DebuggerNonUserCode]
	public static MessageDescriptor Descriptor => TeReflection.Descriptor.MessageTypes[1];

	[System.Diagnostics.DebuggerNonUserCode]
	MessageDescriptor IMessage.Descriptor => Descriptor;

	[System.Diagnostics.DebuggerNonUserCode]
	public CMsgTEBaseBeam()
	{
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public CMsgTEBaseBeam(CMsgTEBaseBeam other) : this()
	{
		// The mask is copied together with every backing field, so the clone has the same
		// presence, including stale values behind cleared bits that the getters hide.
		_hasBits0 = other._hasBits0;
		modelindex_ = other.modelindex_;
		haloindex_ = other.haloindex_;
		startframe_ = other.startframe_;
		framerate_ = other.framerate_;
		life_ = other.life_;
		width_ = other.width_;
		endwidth_ = other.endwidth_;
		fadelength_ = other.fadelength_;
		amplitude_ = other.amplitude_;
		color_ = other.color_;
		speed_ = other.speed_;
		flags_ = other.flags_;
		_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public CMsgTEBaseBeam Clone() => new CMsgTEBaseBeam(this);

	[System.Diagnostics.DebuggerNonUserCode]
	public ulong Modelindex
	{
		// Returns the default whenever bit 1 is clear, even if modelindex_ still holds an older
		// value.
		get => (_hasBits0 & 1) != 0 ? modelindex_ : ModelindexDefaultValue;
		set
		{
			// Any assignment, even of 0, marks the field present, so it will be serialised.
			_hasBits0 |= 1;
			modelindex_ = value;
		}
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public bool HasModelindex => (_hasBits0 & 1) != 0;

	[System.Diagnostics.DebuggerNonUserCode]
	public void ClearModelindex()
	{
		// Only the bit is cleared. The backing value stays but cannot be reached through the
		// getter until the next set.
		_hasBits0 &= ~1;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public ulong Haloindex
	{
		get => (_hasBits0 & 2) != 0 ? haloindex_ : HaloindexDefaultValue;
		set
		{
			_hasBits0 |= 2;
			haloindex_ = value;
		}
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public bool HasHaloindex => (_hasBits0 & 2) != 0;

	[System.Diagnostics.DebuggerNonUserCode]
	public void ClearHaloindex()
	{
		_hasBits0 &= ~2;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public uint Startframe
	{
		get => (_hasBits0 & 4) != 0 ? startframe_ : StartframeDefaultValue;
		set
		{
			_hasBits0 |= 4;
			startframe_ = value;
		}
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public bool HasStartframe => (_hasBits0 & 4) != 0;

	[System.Diagnostics.DebuggerNonUserCode]
	public void ClearStartframe()
	{
		_hasBits0 &= ~4;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public uint Framerate
	{
		get => (_hasBits0 & 8) != 0 ? framerate_ : FramerateDefaultValue;
		set
		{
			_hasBits0 |= 8;
			framerate_ = value;
		}
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public bool HasFramerate => (_hasBits0 & 8) != 0;

	[System.Diagnostics.DebuggerNonUserCode]
	public void ClearFramerate()
	{
		_hasBits0 &= ~8;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public float Life
	{
		get => (_hasBits0 & 16) != 0 ? life_ : LifeDefaultValue;
		set
		{
			_hasBits0 |= 16;
			life_ = value;
		}
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public bool HasLife => (_hasBits0 & 16) != 0;

	[System.Diagnostics.DebuggerNonUserCode]
	public void ClearLife()
	{
		_hasBits0 &= ~16;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public float Width
	{
		get => (_hasBits0 & 32) != 0 ? width_ : WidthDefaultValue;
		set
		{
			_hasBits0 |= 32;
			width_ = value;
		}
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public bool HasWidth => (_hasBits0 & 32) != 0;

	[System.Diagnostics.DebuggerNonUserCode]
	public void ClearWidth()
	{
		_hasBits0 &= ~32;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public float Endwidth
	{
		get => (_hasBits0 & 64) != 0 ? endwidth_ : EndwidthDefaultValue;
		set
		{
			_hasBits0 |= 64;
			endwidth_ = value;
		}
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public bool HasEndwidth => (_hasBits0 & 64) != 0;

	[System.Diagnostics.DebuggerNonUserCode]
	public void ClearEndwidth()
	{
		_hasBits0 &= ~64;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public uint Fadelength
	{
		get => (_hasBits0 & 128) != 0 ? fadelength_ : FadelengthDefaultValue;
		set
		{
			_hasBits0 |= 128;
			fadelength_ = value;
		}
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public bool HasFadelength => (_hasBits0 & 128) != 0;

	[System.Diagnostics.DebuggerNonUserCode]
	public void ClearFadelength()
	{
		_hasBits0 &= ~128;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public float Amplitude
	{
		get => (_hasBits0 & 256) != 0 ? amplitude_ : AmplitudeDefaultValue;
		set
		{
			_hasBits0 |= 256;
			amplitude_ = value;
		}
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public bool HasAmplitude => (_hasBits0 & 256) != 0;

	[System.Diagnostics.DebuggerNonUserCode]
	public void ClearAmplitude()
	{
		_hasBits0 &= ~256;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public uint Color
	{
		// Bit 512 is 1 << 9, the bit for field 10.
		get => (_hasBits0 & 512) != 0 ? color_ : ColorDefaultValue;
		set
		{
			_hasBits0 |= 512;
			color_ = value;
		}
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public bool HasColor => (_hasBits0 & 512) != 0;

	[System.Diagnostics.DebuggerNonUserCode]
	public void ClearColor()
	{
		_hasBits0 &= ~512;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public uint Speed
	{
		get => (_hasBits0 & 1024) != 0 ? speed_ : SpeedDefaultValue;
		set
		{
			_hasBits0 |= 1024;
			speed_ = value;
		}
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public bool HasSpeed => (_hasBits0 & 1024) != 0;

	[System.Diagnostics.DebuggerNonUserCode]
	public void ClearSpeed()
	{
		_hasBits0 &= ~1024;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public uint Flags
	{
		get => (_hasBits0 & 2048) != 0 ? flags_ : FlagsDefaultValue;
		set
		{
			_hasBits0 |= 2048;
			flags_ = value;
		}
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public bool HasFlags => (_hasBits0 & 2048) != 0;

	[System.Diagnostics.DebuggerNonUserCode]
	public void ClearFlags()
	{
		_hasBits0 &= ~2048;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override bool Equals(object other) => Equals(other as CMsgTEBaseBeam);

	[System.Diagnostics.DebuggerNonUserCode]
	public bool Equals(CMsgTEBaseBeam other)
	{
		if (ReferenceEquals(other, null))
			return false;
		if (ReferenceEquals(other, this))
			return true;
		// Compares through the getters, so an absent field is compared using its default value.
		if (Modelindex != other.Modelindex)
			return false;
		if (Haloindex != other.Haloindex)
			return false;
		if (Startframe != other.Startframe)
			return false;
		if (Framerate != other.Framerate)
			return false;
		// Floats are compared by bit pattern, so a NaN equals an identical NaN while 0.0 and -0.0
		// differ.
		if (!ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Life, other.Life))
			return false;
		if (!ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Width, other.Width))
			return false;
		if (!ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Endwidth, other.Endwidth))
			return false;
		if (Fadelength != other.Fadelength)
			return false;
		if (!ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Amplitude, other.Amplitude))
			return false;
		if (Color != other.Color)
			return false;
		if (Speed != other.Speed)
			return false;
		if (Flags != other.Flags)
			return false;
		return Equals(_unknownFields, other._unknownFields);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override int GetHashCode()
	{
		int hash = 1;
		// Only present fields contribute, and the float fields use the same bitwise hashing as
		// Equals so the two stay consistent on NaN and signed zero.
		if (HasModelindex)
			hash ^= Modelindex.GetHashCode();
		if (HasHaloindex)
			hash ^= Haloindex.GetHashCode();
		if (HasStartframe)
			hash ^= Startframe.GetHashCode();
		if (HasFramerate)
			hash ^= Framerate.GetHashCode();
		if (HasLife)
			hash ^= ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Life);
		if (HasWidth)
			hash ^= ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Width);
		if (HasEndwidth)
			hash ^= ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Endwidth);
		if (HasFadelength)
			hash ^= Fadelength.GetHashCode();
		if (HasAmplitude)
			hash ^= ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Amplitude);
		if (HasColor)
			hash ^= Color.GetHashCode();
		if (HasSpeed)
			hash ^= Speed.GetHashCode();
		if (HasFlags)
			hash ^= Flags.GetHashCode();
		if (_unknownFields != null)
			hash ^= _unknownFields.GetHashCode();
		return hash;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override string ToString() => JsonFormatter.ToDiagnosticString(this);

	[System.Diagnostics.DebuggerNonUserCode]
	public void WriteTo(CodedOutputStream output)
	{
		output.WriteRawMessage(this);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	void IBufferMessage.InternalWriteTo(ref WriteContext output)
	{
		if (HasModelindex)
		{
			// Tag 9 is field 1 with wire type 1, a fixed eight-byte value: (1 << 3) | 1.
			output.WriteRawTag(9);
			output.WriteFixed64(Modelindex);
		}
		if (HasHaloindex)
		{
			output.WriteRawTag(17);
			output.WriteFixed64(Haloindex);
		}
		if (HasStartframe)
		{
			// Tag 24 is field 3 as a varint: (3 << 3) | 0. Small frame numbers therefore take a
			// single byte.
			output.WriteRawTag(24);
			output.WriteUInt32(Startframe);
		}
		if (HasFramerate)
		{
			output.WriteRawTag(32);
			output.WriteUInt32(Framerate);
		}
		if (HasLife)
		{
			// Tag 45 is field 5 with wire type 5, a fixed four-byte float: (5 << 3) | 5.
			output.WriteRawTag(45);
			output.WriteFloat(Life);
		}
		if (HasWidth)
		{
			output.WriteRawTag(53);
			output.WriteFloat(Width);
		}
		if (HasEndwidth)
		{
			output.WriteRawTag(61);
			output.WriteFloat(Endwidth);
		}
		if (HasFadelength)
		{
			output.WriteRawTag(64);
			output.WriteUInt32(Fadelength);
		}
		if (HasAmplitude)
		{
			output.WriteRawTag(77);
			output.WriteFloat(Amplitude);
		}
		if (HasColor)
		{
			// Color uses fixed32 under tag 85, (10 << 3) | 5, so it always takes four bytes
			// whatever its value.
			output.WriteRawTag(85);
			output.WriteFixed32(Color);
		}
		if (HasSpeed)
		{
			output.WriteRawTag(88);
			output.WriteUInt32(Speed);
		}
		if (HasFlags)
		{
			output.WriteRawTag(96);
			output.WriteUInt32(Flags);
		}
		// Unknown fields follow the known ones, as in the ricochet message.
		if (_unknownFields != null)
			_unknownFields.WriteTo(ref output);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public int CalculateSize()
	{
		int size = 0;
		// Every field number here is 15 or lower, so each tag fits in one byte. Fixed64 fields add
		// 8 bytes, and floats and fixed32 add 4.
		if (HasModelindex)
			size += 1 + 8;
		if (HasHaloindex)
			size += 1 + 8;
		// Varint sizes depend on the value. For example, a Startframe of 100 needs 1 byte and 300
		// needs 2, so the field costs 1 + 2 = 3.
		if (HasStartframe)
			size += 1 + CodedOutputStream.ComputeUInt32Size(Startframe);
		if (HasFramerate)
			size += 1 + CodedOutputStream.ComputeUInt32Size(Framerate);
		if (HasLife)
			size += 1 + 4;
		if (HasWidth)
			size += 1 + 4;
		if (HasEndwidth)
			size += 1 + 4;
		if (HasFadelength)
			size += 1 + CodedOutputStream.ComputeUInt32Size(Fadelength);
		if (HasAmplitude)
			size += 1 + 4;
		if (HasColor)
			size += 1 + 4;
		if (HasSpeed)
			size += 1 + CodedOutputStream.ComputeUInt32Size(Speed);
		if (HasFlags)
			size += 1 + CodedOutputStream.ComputeUInt32Size(Flags);
		if (_unknownFields != null)
			size += _unknownFields.CalculateSize();
		return size;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public void MergeFrom(CMsgTEBaseBeam other)
	{
		if (other == null)
			return;
		// Copies only the fields present in other, through the setters, so they become present
		// here too. Fields absent in other keep our current values.
		if (other.HasModelindex)
			Modelindex = other.Modelindex;
		if (other.HasHaloindex)
			Haloindex = other.Haloindex;
		if (other.HasStartframe)
			Startframe = other.Startframe;
		if (other.HasFramerate)
			Framerate = other.Framerate;
		if (other.HasLife)
			Life = other.Life;
		if (other.HasWidth)
			Width = other.Width;
		if (other.HasEndwidth)
			Endwidth = other.Endwidth;
		if (other.HasFadelength)
			Fadelength = other.Fadelength;
		if (other.HasAmplitude)
			Amplitude = other.Amplitude;
		if (other.HasColor)
			Color = other.Color;
		if (other.HasSpeed)
			Speed = other.Speed;
		if (other.HasFlags)
			Flags = other.Flags;
		_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public void MergeFrom(CodedInputStream input)
	{
		input.ReadRawMessage(this);
	}

	[System.Diagnostics.DebuggerNonUserCode]
	void IBufferMessage.InternalMergeFrom(ref ParseContext input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				// Each case matches the exact tag InternalWriteTo emits. If a scalar field appears
				// more than once, the last value read wins.
				case 9:
					Modelindex = input.ReadFixed64();
					break;
				case 17:
					Haloindex = input.ReadFixed64();
					break;
				case 24:
					Startframe = input.ReadUInt32();
					break;
				case 32:
					Framerate = input.ReadUInt32();
					break;
				case 45:
					Life = input.ReadFloat();
					break;
				case 53:
					Width = input.ReadFloat();
					break;
				case 61:
					Endwidth = input.ReadFloat();
					break;
				case 64:
					Fadelength = input.ReadUInt32();
					break;
				case 77:
					Amplitude = input.ReadFloat();
					break;
				case 85:
					Color = input.ReadFixed32();
					break;
				case 88:
					Speed = input.ReadUInt32();
					break;
				case 96:
					Flags = input.ReadUInt32();
					break;
				default:
					// Unmatched tags are preserved so a parse-and-write round trip keeps them.
					_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
					break;
			}
		}
	}
}
