/// <summary>
/// Holds one cloth effect animation event and converts it to and from the protocol buffer wire
/// format. The four integer fields record whether they are set in the bits of _hasBits0. Tags and
/// the Pte vector count as set when their reference is not null. Every path checks the same
/// presence state: the Has* properties, Equals and GetHashCode, CalculateSize and InternalWriteTo,
/// which must agree on what gets written. Both MergeFrom overloads and InternalMergeFrom only set
/// fields. So parsing into an instance that already has values adds to them rather than replacing
/// the whole message.
/// </summary>
public sealed class CMsgClothEffectAnimEvent : Google.Protobuf.IMessage<CMsgClothEffectAnimEvent>, Google.Protobuf.IMessage, System.IEquatable<CMsgClothEffectAnimEvent>, Google.Protobuf.IDeepCloneable<CMsgClothEffectAnimEvent>, Google.Protobuf.IBufferMessage {
	/// <summary>
	/// A single shared parser whose factory creates an empty instance for each message it parses.
	/// </summary>
	private static readonly Google.Protobuf.MessageParser<CMsgClothEffectAnimEvent> _parser = new Google.Protobuf.MessageParser<CMsgClothEffectAnimEvent>(() => new CMsgClothEffectAnimEvent());
	private Google.Protobuf.UnknownFieldSet _unknownFields;
	/// <summary>
	/// Bit 1 marks SourceEntityIndex as set, 2 marks EffectNameHash, 4 marks Operation and 8 marks
	/// Flags.
	/// </summary>
	private int _hasBits0;
	/// <summary>
	/// An unset source entity index reads as -1, not 0, so an empty message does not appear to
	/// refer to entity zero.
	/// </summary>
	private static readonly int SourceEntityIndexDefaultValue = -1;
	private int sourceEntityIndex_;
	private static readonly int EffectNameHashDefaultValue = 0;
	private int effectNameHash_;
	private static readonly int OperationDefaultValue = 0;
	private int operation_;
	private static readonly int FlagsDefaultValue = 0;
	private int flags_;
	private static readonly string TagsDefaultValue = "";
	/// <summary>
	/// Null means the tags field is unset; the getter maps it to the empty string.
	/// </summary>
	private string tags_;
	/// <summary>
	/// Null means the vector is absent; it is not written or hashed.
	/// </summary>
	private CMsgVector pte_;

	[global::System.Diagnostics.DebuggerNonUserCode]
	public static Google.Protobuf.MessageParser<CMsgClothEffectAnimEvent> Parser { get { return _parser; } }

	[global::System.Diagnostics.DebuggerNonUserCode]
	public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
		get { return global::GameeventsReflection.Descriptor.MessageTypes[14]; }
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
		get { return Descriptor; }
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	public CMsgClothEffectAnimEvent() {
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	public CMsgClothEffectAnimEvent(CMsgClothEffectAnimEvent other) : this() {
		// Copying the bits along with the values keeps every Has* property of the copy equal to
		// the source.
		_hasBits0 = other._hasBits0;
		sourceEntityIndex_ = other.sourceEntityIndex_;
		effectNameHash_ = other.effectNameHash_;
		operation_ = other.operation_;
		flags_ = other.flags_;
		// The string is shared rather than copied, which is harmless because .NET strings are
		// immutable.
		tags_ = other.tags_;
		// The vector is deep-cloned, so changing the copy's Pte leaves the original's untouched.
		pte_ = other.pte_ != null ? other.pte_.Clone() : null;
		_unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	public CMsgClothEffectAnimEvent Clone() {
		return new CMsgClothEffectAnimEvent(this);
	}

	/// <summary>Field number for the "source_entity_index" field.</summary>
	public const int SourceEntityIndexFieldNumber = 1;
	[global::System.Diagnostics.DebuggerNonUserCode]
	public int SourceEntityIndex {
		// With bit 1 clear the stored value is ignored: a new instance, or one after
		// ClearSourceEntityIndex, returns -1 here.
		get { if ((_hasBits0 & 1) != 0) { return sourceEntityIndex_; } else { return SourceEntityIndexDefaultValue; } }
		set {
			_hasBits0 |= 1;
			sourceEntityIndex_ = value;
		}
	}
	/// <summary>Gets whether the "source_entity_index" field is set</summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	public bool HasSourceEntityIndex {
		get { return (_hasBits0 & 1) != 0; }
	}
	/// <summary>Clears the value of the "source_entity_index" field</summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	public void ClearSourceEntityIndex() {
		// Only the bit is cleared; the old value stays in the field but is hidden by the getter
		// and skipped on write.
		_hasBits0 &= ~1;
	}

	/// <summary>Field number for the "effect_name_hash" field.</summary>
	public const int EffectNameHashFieldNumber = 2;
	[global::System.Diagnostics.DebuggerNonUserCode]
	public int EffectNameHash {
		get { if ((_hasBits0 & 2) != 0) { return effectNameHash_; } else { return EffectNameHashDefaultValue; } }
		set {
			_hasBits0 |= 2;
			effectNameHash_ = value;
		}
	}
	/// <summary>Gets whether the "effect_name_hash" field is set</summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	public bool HasEffectNameHash {
		get { return (_hasBits0 & 2) != 0; }
	}
	/// <summary>Clears the value of the "effect_name_hash" field</summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	public void ClearEffectNameHash() {
		_hasBits0 &= ~2;
	}

	/// <summary>Field number for the "operation" field.</summary>
	public const int OperationFieldNumber = 3;
	[global::System.Diagnostics.DebuggerNonUserCode]
	public int Operation {
		get { if ((_hasBits0 & 4) != 0) { return operation_; } else { return OperationDefaultValue; } }
		set {
			_hasBits0 |= 4;
			operation_ = value;
		}
	}
	/// <summary>Gets whether the "operation" field is set</summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	public bool HasOperation {
		get { return (_hasBits0 & 4) != 0; }
	}
	/// <summary>Clears the value of the "operation" field</summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	public void ClearOperation() {
		_hasBits0 &= ~4;
	}

	/// <summary>Field number for the "flags" field.</summary>
	public const int FlagsFieldNumber = 4;
	[global::System.Diagnostics.DebuggerNonUserCode]
	public int Flags {
		get { if ((_hasBits0 & 8) != 0) { return flags_; } else { return FlagsDefaultValue; } }
		set {
			_hasBits0 |= 8;
			flags_ = value;
		}
	}
	/// <summary>Gets whether the "flags" field is set</summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	public bool HasFlags {
		get { return (_hasBits0 & 8) != 0; }
	}
	/// <summary>Clears the value of the "flags" field</summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	public void ClearFlags() {
		_hasBits0 &= ~8;
	}

	/// <summary>Field number for the "tags" field.</summary>
	public const int TagsFieldNumber = 5;
	[global::System.Diagnostics.DebuggerNonUserCode]
	public string Tags {
		get { return tags_ ?? TagsDefaultValue; }
		set {
			// Null is rejected with an exception; ClearTags is the way to mark the field unset.
			tags_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
		}
	}
	/// <summary>Gets whether the "tags" field is set</summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	public bool HasTags {
		get { return tags_ != null; }
	}
	/// <summary>Clears the value of the "tags" field</summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	public void ClearTags() {
		tags_ = null;
	}

	/// <summary>Field number for the "pte" field.</summary>
	public const int PteFieldNumber = 6;
	[global::System.Diagnostics.DebuggerNonUserCode]
	public CMsgVector Pte {
		get { return pte_; }
		set {
			// Unlike Tags, null is accepted here and removes the vector.
			pte_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	public override bool Equals(object other) {
		return Equals(other as CMsgClothEffectAnimEvent);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	public bool Equals(CMsgClothEffectAnimEvent other) {
		if (ReferenceEquals(other, null)) {
			return false;
		}
		if (ReferenceEquals(other, this)) {
			return true;
		}
		// Comparing through the getters makes an unset field equal to one explicitly set to its
		// default, such as -1 for the source entity index.
		if (SourceEntityIndex != other.SourceEntityIndex) return false;
		if (EffectNameHash != other.EffectNameHash) return false;
		if (Operation != other.Operation) return false;
		if (Flags != other.Flags) return false;
		if (Tags != other.Tags) return false;
		if (!object.Equals(Pte, other.Pte)) return false;
		// Unrecognised fields kept from parsing also take part in equality.
		return Equals(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	public override int GetHashCode() {
		int hash = 1;
		// Only set fields are mixed into the hash.
		if (HasSourceEntityIndex) hash ^= SourceEntityIndex.GetHashCode();
		if (HasEffectNameHash) hash ^= EffectNameHash.GetHashCode();
		if (HasOperation) hash ^= Operation.GetHashCode();
		if (HasFlags) hash ^= Flags.GetHashCode();
		if (HasTags) hash ^= Tags.GetHashCode();
		if (pte_ != null) hash ^= Pte.GetHashCode();
		if (_unknownFields != null) {
			hash ^= _unknownFields.GetHashCode();
		}
		return hash;
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	public override string ToString() {
		return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	public void WriteTo(Google.Protobuf.CodedOutputStream output) {
		// WriteRawMessage calls InternalWriteTo below, which writes the fields.
		output.WriteRawMessage(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output) {
		// Each tag is the field number shifted left by three, combined with the wire type. For
		// example, 8 is field 1 as a varint, 42 is (5 << 3) | 2 for the length-delimited tags
		// string, and 50 is field 6 as an embedded message.
		if (HasSourceEntityIndex) {
			output.WriteRawTag(8);
			output.WriteInt32(SourceEntityIndex);
		}
		if (HasEffectNameHash) {
			output.WriteRawTag(16);
			output.WriteInt32(EffectNameHash);
		}
		if (HasOperation) {
			output.WriteRawTag(24);
			output.WriteInt32(Operation);
		}
		if (HasFlags) {
			output.WriteRawTag(32);
			output.WriteInt32(Flags);
		}
		if (HasTags) {
			output.WriteRawTag(42);
			output.WriteString(Tags);
		}
		if (pte_ != null) {
			output.WriteRawTag(50);
			output.WriteMessage(Pte);
		}
		// Unknown fields go last so that data read from unrecognised tags is written out again.
		if (_unknownFields != null) {
			_unknownFields.WriteTo(ref output);
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	public int CalculateSize() {
		int size = 0;
		if (HasSourceEntityIndex) {
			// The leading 1 is the one-byte tag, which fits because all field numbers are below
			// 16. A negative int32 takes ten varint bytes, so an explicitly set -1 adds 11 bytes.
			size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(SourceEntityIndex);
		}
		if (HasEffectNameHash) {
			size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(EffectNameHash);
		}
		if (HasOperation) {
			size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Operation);
		}
		if (HasFlags) {
			size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Flags);
		}
		if (HasTags) {
			size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Tags);
		}
		if (pte_ != null) {
			// ComputeMessageSize includes the length prefix written before the embedded vector.
			size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Pte);
		}
		if (_unknownFields != null) {
			size += _unknownFields.CalculateSize();
		}
		return size;
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	public void MergeFrom(CMsgClothEffectAnimEvent other) {
		// Merging from null leaves this instance unchanged.
		if (other == null) {
			return;
		}
		// Only fields set in other overwrite values here; unset ones keep this instance's values.
		if (other.HasSourceEntityIndex) {
			SourceEntityIndex = other.SourceEntityIndex;
		}
		if (other.HasEffectNameHash) {
			EffectNameHash = other.EffectNameHash;
		}
		if (other.HasOperation) {
			Operation = other.Operation;
		}
		if (other.HasFlags) {
			Flags = other.Flags;
		}
		if (other.HasTags) {
			Tags = other.Tags;
		}
		// The vector is merged field by field into any existing one rather than replaced, so
		// fields set only here survive.
		if (other.pte_ != null) {
			if (pte_ == null) {
				Pte = new CMsgVector();
			}
			Pte.MergeFrom(other.Pte);
		}
		// Unknown fields from both messages are combined.
		_unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	public void MergeFrom(Google.Protobuf.CodedInputStream input) {
		// ReadRawMessage calls InternalMergeFrom below, which reads the fields.
		input.ReadRawMessage(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input) {
		uint tag;
		// ReadTag returns 0 at the end of input, which ends the loop. If a scalar field appears
		// more than once, the last value read wins.
		while ((tag = input.ReadTag()) != 0) {
			switch (tag) {
				default: {
					// Unrecognised tags are kept so they round-trip through WriteTo. This includes
					// a known field number arriving with a different wire type, such as tag 10 for
					// field 1.
					_unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
					break;
				}
				case 8: {
					SourceEntityIndex = input.ReadInt32();
					break;
				}
				case 16: {
					EffectNameHash = input.ReadInt32();
					break;
				}
				case 24: {
					Operation = input.ReadInt32();
					break;
				}
				case 32: {
					Flags = input.ReadInt32();
					break;
				}
				case 42: {
					Tags = input.ReadString();
					break;
				}
				case 50: {
					// The vector is created only once, so repeated occurrences of field 6 are
					// merged into the same instance.
					if (pte_ == null) {
						Pte = new CMsgVector();
					}
					input.ReadMessage(Pte);
					break;
				}
			}
		}
	}

}
