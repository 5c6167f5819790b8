	/// <summary>
	/// Holds one user message (an int type, a raw byte payload and an int passthrough value) with
	/// per-field presence tracking. msg_type and passthrough record presence in bits 1 and 2 of
	/// _hasBits0, and msg_data records it by whether its backing ByteString is non-null.
	/// InternalMergeFrom fills the fields from tags 8, 18 and 24 through the setters and stashes
	/// any other tag in _unknownFields. InternalWriteTo and CalculateSize then walk the same set
	/// fields in field-number order, with unknown fields last. MergeFrom(other) overlays only the
	/// fields that other has set, and Clone copies the values, the presence bits and a clone of the
	/// unknown fields.
	/// </summary>
	public sealed class CSVCMsg_UserMessage : Google.Protobuf.IMessage<CSVCMsg_UserMessage>, Google.Protobuf.IMessage, System.IEquatable<CSVCMsg_UserMessage>, Google.Protobuf.IDeepCloneable<CSVCMsg_UserMessage>, Google.Protobuf.IBufferMessage {
		private static readonly Google.Protobuf.MessageParser<CSVCMsg_UserMessage> _parser = new Google.Protobuf.MessageParser<CSVCMsg_UserMessage>(() => new CSVCMsg_UserMessage());
		/// <summary>
		/// Stays null until an unrecognised tag is read or merged in; every consumer checks for
		/// null.
		/// </summary>
		private Google.Protobuf.UnknownFieldSet _unknownFields;
		/// <summary>
		/// Bit 1 is msg_type and bit 2 is passthrough. Setting or clearing one field must leave the
		/// other bit untouched.
		/// </summary>
		private int _hasBits0;

		[System.Diagnostics.DebuggerNonUserCode]
		public static Google.Protobuf.MessageParser<CSVCMsg_UserMessage> Parser {
			get { return _parser; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
			// Looks up this type's descriptor by its position in the shared reflection
			// descriptor's message list.
			get { return NetmessagesReflection.Descriptor.MessageTypes[29]; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
			get { return Descriptor; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public CSVCMsg_UserMessage() {
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public CSVCMsg_UserMessage(CSVCMsg_UserMessage other) : this() {
			// Copying the bits first keeps presence in step with the raw values copied below,
			// including values whose bit is clear.
			_hasBits0 = other._hasBits0;
			msgType_ = other.msgType_;
			// Shares the ByteString reference, which is fine because ByteString is immutable.
			msgData_ = other.msgData_;
			passthrough_ = other.passthrough_;
			_unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public CSVCMsg_UserMessage Clone() {
			return new CSVCMsg_UserMessage(this);
		}

		public const int MsgTypeFieldNumber = 1;
		private static readonly int MsgTypeDefaultValue = 0;

		private int msgType_;
		[System.Diagnostics.DebuggerNonUserCode]
		public int MsgType {
			// Returns 0 when bit 1 is clear, even if msgType_ still holds an older value.
			get { if ((_hasBits0 & 1) != 0) { return msgType_; } else { return MsgTypeDefaultValue; } }
			set {
				_hasBits0 |= 1;
				msgType_ = value;
			}
		}
		/// <summary>Gets whether the "msg_type" field is set</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public bool HasMsgType {
			get { return (_hasBits0 & 1) != 0; }
		}
		/// <summary>Clears the value of the "msg_type" field</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public void ClearMsgType() {
			// Clears only bit 1; msgType_ keeps its old value but stops being returned.
			_hasBits0 &= ~1;
		}

		public const int MsgDataFieldNumber = 2;
		private static readonly Google.Protobuf.ByteString MsgDataDefaultValue = Google.Protobuf.ByteString.Empty;

		private Google.Protobuf.ByteString msgData_;
		[System.Diagnostics.DebuggerNonUserCode]
		public Google.Protobuf.ByteString MsgData {
			get { return msgData_ ?? MsgDataDefaultValue; }
			set {
				// Null is rejected by throwing. ClearMsgData is the way to mark the payload
				// absent.
				msgData_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
			}
		}
		/// <summary>Gets whether the "msg_data" field is set</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public bool HasMsgData {
			get { return msgData_ != null; }
		}
		/// <summary>Clears the value of the "msg_data" field</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public void ClearMsgData() {
			// Presence for this field is the null check, so clearing means dropping the reference.
			msgData_ = null;
		}

		public const int PassthroughFieldNumber = 3;
		private static readonly int PassthroughDefaultValue = 0;

		private int passthrough_;
		[System.Diagnostics.DebuggerNonUserCode]
		public int Passthrough {
			// Bit 2, not bit 1, guards this field. With _hasBits0 = 3, both msg_type and
			// passthrough are present.
			get { if ((_hasBits0 & 2) != 0) { return passthrough_; } else { return PassthroughDefaultValue; } }
			set {
				_hasBits0 |= 2;
				passthrough_ = value;
			}
		}
		/// <summary>Gets whether the "passthrough" field is set</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public bool HasPassthrough {
			get { return (_hasBits0 & 2) != 0; }
		}
		/// <summary>Clears the value of the "passthrough" field</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public void ClearPassthrough() {
			// ~2 clears only bit 2, so msg_type's presence survives.
			_hasBits0 &= ~2;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public override bool Equals(object other) {
			return Equals(other as CSVCMsg_UserMessage);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public bool Equals(CSVCMsg_UserMessage other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// Compares through the getters, so an absent field equals one explicitly set to 0 or
			// to an empty payload.
			if (MsgType != other.MsgType) return false;
			if (MsgData != other.MsgData) return false;
			if (Passthrough != other.Passthrough) return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public override int GetHashCode() {
			int hash = 1;
			if (HasMsgType) hash ^= MsgType.GetHashCode();
			if (HasMsgData) hash ^= MsgData.GetHashCode();
			// Only present fields are mixed in, each XORed into the running hash that starts at 1.
			if (HasPassthrough) hash ^= Passthrough.GetHashCode();
			if (_unknownFields != null) {
				hash ^= _unknownFields.GetHashCode();
			}
			return hash;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public override string ToString() {
			return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void WriteTo(Google.Protobuf.CodedOutputStream output) {
			output.WriteRawMessage(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output) {
			if (HasMsgType) {
				// Tag 8 is field 1 with varint wire type (1 << 3 | 0).
				output.WriteRawTag(8);
				output.WriteInt32(MsgType);
			}
			if (HasMsgData) {
				// Tag 18 is field 2 with length-delimited wire type (2 << 3 | 2).
				output.WriteRawTag(18);
				output.WriteBytes(MsgData);
			}
			if (HasPassthrough) {
				// Tag 24 is field 3 with varint wire type (3 << 3 | 0).
				output.WriteRawTag(24);
				output.WriteInt32(Passthrough);
			}
			if (_unknownFields != null) {
				_unknownFields.WriteTo(ref output);
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public int CalculateSize() {
			int size = 0;
			if (HasMsgType) {
				// The tag for field 1 always fits in one byte. MsgType 300 takes 1 + 2 = 3 bytes,
				// and any negative value takes 1 + 10 = 11.
				size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(MsgType);
			}
			if (HasMsgData) {
				// The bytes size includes the length prefix: a 200-byte payload gives 1 + (2 +
				// 200) = 203.
				size += 1 + Google.Protobuf.CodedOutputStream.ComputeBytesSize(MsgData);
			}
			if (HasPassthrough) {
				// Sized the same way as msg_type; passthrough 1 adds 1 + 1 = 2 bytes.
				size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Passthrough);
			}
			if (_unknownFields != null) {
				size += _unknownFields.CalculateSize();
			}
			return size;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void MergeFrom(CSVCMsg_UserMessage other) {
			if (other == null) {
				return;
			}
			// Goes through the setters so the presence bits in this message are raised too.
			if (other.HasMsgType) {
				MsgType = other.MsgType;
			}
			if (other.HasMsgData) {
				MsgData = other.MsgData;
			}
			if (other.HasPassthrough) {
				Passthrough = other.Passthrough;
			}
			// Combines both unknown field sets; either one may be null.
			_unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void MergeFrom(Google.Protobuf.CodedInputStream input) {
			input.ReadRawMessage(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input) {
			uint tag;
			// Reads until ReadTag returns 0 at the end of input or at the current limit. Fields
			// may arrive in any order, and a later duplicate wins.
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						// Any tag other than 8, 18 or 24, including a known field number with an
						// unexpected wire type, is stored here unparsed.
						_unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
					case 8: {
						MsgType = input.ReadInt32();
						break;
					}
					case 18: {
						MsgData = input.ReadBytes();
						break;
					}
					case 24: {
						Passthrough = input.ReadInt32();
						break;
					}
				}
			}
		}
	}
