	/// <summary>
	/// Holds one menu message (an int dialog type and a raw byte payload), tracking whether each
	/// field was set so that only set fields are written, sized, hashed and merged. Parsing runs
	/// through the static parser or MergeFrom(CodedInputStream), which hands off to
	/// InternalMergeFrom. That method reads tags until the input ends and assigns through the
	/// property setters, so presence gets recorded. Tags it does not recognise go into
	/// _unknownFields, and InternalWriteTo writes them back after the known fields. CalculateSize
	/// must count exactly the bytes that InternalWriteTo emits.
	/// </summary>
	public sealed class CSVCMsg_Menu : Google.Protobuf.IMessage<CSVCMsg_Menu>, Google.Protobuf.IMessage, System.IEquatable<CSVCMsg_Menu>, Google.Protobuf.IDeepCloneable<CSVCMsg_Menu>, Google.Protobuf.IBufferMessage {
		private static readonly Google.Protobuf.MessageParser<CSVCMsg_Menu> _parser = new Google.Protobuf.MessageParser<CSVCMsg_Menu>(() => new CSVCMsg_Menu());
		/// <summary>
		/// Stays null until a field with an unrecognised tag is read or merged in; Equals,
		/// GetHashCode, writing and sizing all handle the null case.
		/// </summary>
		private Google.Protobuf.UnknownFieldSet _unknownFields;
		/// <summary>
		/// Bit 1 marks dialog_type as set. menu_key_values does not use a bit: a null backing field
		/// means unset.
		/// </summary>
		private int _hasBits0;

		[System.Diagnostics.DebuggerNonUserCode]
		public static Google.Protobuf.MessageParser<CSVCMsg_Menu> Parser {
			get { return _parser; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
			// Looks up this type's descriptor by its position in the shared reflection
			// descriptor's message list.
			get { return NetmessagesReflection.Descriptor.MessageTypes[28]; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
			get { return Descriptor; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public CSVCMsg_Menu() {
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public CSVCMsg_Menu(CSVCMsg_Menu other) : this() {
			_hasBits0 = other._hasBits0;
			// Copies the raw value even when the bit is clear; the getter hides it, because it
			// checks _hasBits0 first.
			dialogType_ = other.dialogType_;
			// Shares the ByteString reference, which is fine because ByteString is immutable.
			menuKeyValues_ = other.menuKeyValues_;
			_unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public CSVCMsg_Menu Clone() {
			return new CSVCMsg_Menu(this);
		}

		public const int DialogTypeFieldNumber = 1;
		private static readonly int DialogTypeDefaultValue = 0;

		private int dialogType_;
		[System.Diagnostics.DebuggerNonUserCode]
		public int DialogType {
			// An unset field reads as 0, so callers must use HasDialogType to tell "absent" from
			// "set to 0".
			get { if ((_hasBits0 & 1) != 0) { return dialogType_; } else { return DialogTypeDefaultValue; } }
			set {
				_hasBits0 |= 1;
				dialogType_ = value;
			}
		}
		/// <summary>Gets whether the "dialog_type" field is set</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public bool HasDialogType {
			get { return (_hasBits0 & 1) != 0; }
		}
		/// <summary>Clears the value of the "dialog_type" field</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public void ClearDialogType() {
			// Only clears the presence bit; the stale dialogType_ stays in the field but the
			// getter stops returning it.
			_hasBits0 &= ~1;
		}

		public const int MenuKeyValuesFieldNumber = 2;
		private static readonly Google.Protobuf.ByteString MenuKeyValuesDefaultValue = Google.Protobuf.ByteString.Empty;

		private Google.Protobuf.ByteString menuKeyValues_;
		[System.Diagnostics.DebuggerNonUserCode]
		public Google.Protobuf.ByteString MenuKeyValues {
			get { return menuKeyValues_ ?? MenuKeyValuesDefaultValue; }
			set {
				// Assigning null throws here. Use ClearMenuKeyValues to unset the field.
				menuKeyValues_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
			}
		}
		/// <summary>Gets whether the "menu_key_values" field is set</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public bool HasMenuKeyValues {
			get { return menuKeyValues_ != null; }
		}
		/// <summary>Clears the value of the "menu_key_values" field</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public void ClearMenuKeyValues() {
			menuKeyValues_ = null;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public override bool Equals(object other) {
			return Equals(other as CSVCMsg_Menu);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public bool Equals(CSVCMsg_Menu other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// Compares getter values, so an unset field and a field explicitly set to its default
			// compare equal here.
			if (DialogType != other.DialogType) return false;
			if (MenuKeyValues != other.MenuKeyValues) return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public override int GetHashCode() {
			int hash = 1;
			if (HasDialogType) hash ^= DialogType.GetHashCode();
			if (HasMenuKeyValues) hash ^= MenuKeyValues.GetHashCode();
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
			if (HasDialogType) {
				// Tag 8 is field 1 with varint wire type (1 << 3 | 0).
				output.WriteRawTag(8);
				output.WriteInt32(DialogType);
			}
			if (HasMenuKeyValues) {
				// Tag 18 is field 2 with length-delimited wire type (2 << 3 | 2).
				output.WriteRawTag(18);
				output.WriteBytes(MenuKeyValues);
			}
			if (_unknownFields != null) {
				_unknownFields.WriteTo(ref output);
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public int CalculateSize() {
			int size = 0;
			if (HasDialogType) {
				// One tag byte plus the varint. For example, 5 gives 1 + 1 = 2 bytes, while -1
				// gives 1 + 10 = 11, because negative int32 values are written as ten-byte
				// varints.
				size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(DialogType);
			}
			if (HasMenuKeyValues) {
				// For a 3-byte payload this gives 1 tag byte + (1 length byte + 3) = 5.
				size += 1 + Google.Protobuf.CodedOutputStream.ComputeBytesSize(MenuKeyValues);
			}
			if (_unknownFields != null) {
				size += _unknownFields.CalculateSize();
			}
			return size;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void MergeFrom(CSVCMsg_Menu other) {
			if (other == null) {
				return;
			}
			if (other.HasDialogType) {
				DialogType = other.DialogType;
			}
			if (other.HasMenuKeyValues) {
				MenuKeyValues = other.MenuKeyValues;
			}
			// Unknown fields from both messages are combined rather than replaced.
			_unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void MergeFrom(Google.Protobuf.CodedInputStream input) {
			input.ReadRawMessage(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input) {
			uint tag;
			// A zero tag means the input or the current length limit is exhausted. A repeated
			// field tag overwrites the earlier value.
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						// Keeps the unrecognised field's tag and payload so they survive a round
						// trip.
						_unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
					case 8: {
						DialogType = input.ReadInt32();
						break;
					}
					case 18: {
						MenuKeyValues = input.ReadBytes();
						break;
					}
				}
			}
		}
	}
