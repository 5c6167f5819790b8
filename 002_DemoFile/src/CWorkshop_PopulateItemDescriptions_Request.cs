/*
 * Holds a request with an optional application number and a list of per-language blocks; each
 * block holds an optional language string and a list of single item descriptions. Serializing
 * calls CalculateSize to get the length prefix, then InternalWriteTo, and both test the same
 * presence checks in the same order, so a change to one must be made to the other. Parsing goes
 * through the static Parser or MergeFrom, which reads tags until the input ends, sends each known
 * tag to its field, and keeps unknown tags aside so they are written back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CWorkshop_PopulateItemDescriptions_Request : pb::IMessage<CWorkshop_PopulateItemDescriptions_Request>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser builds an empty request from this factory and then merges the input into it, so
    /// parsed messages always start from defaults.
    /// </summary>
    private static readonly pb::MessageParser<CWorkshop_PopulateItemDescriptions_Request> _parser = new pb::MessageParser<CWorkshop_PopulateItemDescriptions_Request>(() => new CWorkshop_PopulateItemDescriptions_Request());
    /// <summary>
    /// Stays null until an unrecognised field is read or merged in; while it is null, equality,
    /// hashing, size and writing all skip it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 records whether Appid has been set, so an explicitly set zero can be told apart from
    /// an unset field when writing and merging.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<CWorkshop_PopulateItemDescriptions_Request> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the message list of the reflection file; it has to match the position of this
      // message there, or reflection and JSON formatting use the wrong layout.
      get { return global::GcsdkGcmessagesReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CWorkshop_PopulateItemDescriptions_Request() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CWorkshop_PopulateItemDescriptions_Request(CWorkshop_PopulateItemDescriptions_Request other) : this() {
      // The presence bits are copied together with the raw value, so the copy reports the same
      // HasAppid as the source.
      _hasBits0 = other._hasBits0;
      appid_ = other.appid_;
      // Clone gives the copy its own list, so adding or removing blocks on one instance does not
      // change the other.
      languages_ = other.languages_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CWorkshop_PopulateItemDescriptions_Request Clone() {
      return new CWorkshop_PopulateItemDescriptions_Request(this);
    }

    /// <summary>Field number for the "appid" field.</summary>
    public const int AppidFieldNumber = 1;
    private readonly static uint AppidDefaultValue = 0;

    private uint appid_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Appid {
      // When bit 1 is clear the getter returns 0, even if appid_ still holds a value left over
      // from before ClearAppid.
      get { if ((_hasBits0 & 1) != 0) { return appid_; } else { return AppidDefaultValue; } }
      set {
        _hasBits0 |= 1;
        appid_ = value;
      }
    }
    /// <summary>Gets whether the "appid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasAppid {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "appid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearAppid() {
      // Only the presence bit is dropped; appid_ keeps its old value, but the getter hides it and
      // writing and sizing skip it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "languages" field.</summary>
    public const int LanguagesFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 shifted left by three with wire type 2 (length-delimited), so each block
    /// goes out as its own tag, a length and then its body.
    /// </summary>
    private static readonly pb::FieldCodec<global::CWorkshop_PopulateItemDescriptions_Request.Types.ItemDescriptionsLanguageBlock> _repeated_languages_codec
        = pb::FieldCodec.ForMessage(18, global::CWorkshop_PopulateItemDescriptions_Request.Types.ItemDescriptionsLanguageBlock.Parser);
    /// <summary>
    /// Readonly and without a setter: callers change the contents in place and cannot replace the
    /// list or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::CWorkshop_PopulateItemDescriptions_Request.Types.ItemDescriptionsLanguageBlock> languages_ = new pbc::RepeatedField<global::CWorkshop_PopulateItemDescriptions_Request.Types.ItemDescriptionsLanguageBlock>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::RepeatedField<global::CWorkshop_PopulateItemDescriptions_Request.Types.ItemDescriptionsLanguageBlock> Languages {
      get { return languages_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as CWorkshop_PopulateItemDescriptions_Request);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(CWorkshop_PopulateItemDescriptions_Request other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Appid != other.Appid) return false;
      // Lists compare element by element in order, so the same blocks in a different order make
      // two requests unequal.
      if(!languages_.Equals(other.languages_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // Each part is XORed in, and an unset Appid contributes nothing.
      int hash = 1;
      if (HasAppid) hash ^= Appid.GetHashCode();
      hash ^= languages_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      // Gives a JSON-style text for debugging and for the DebuggerDisplay attribute on the class.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage hands the work to InternalWriteTo through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasAppid) {
        // Tag 8 is field 1 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteUInt32(Appid);
      }
      // An empty list writes nothing at all, not even a tag.
      languages_.WriteTo(ref output, _repeated_languages_codec);
      // Unknown fields are written after the known ones, in the order they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (HasAppid) {
        // One tag byte plus the varint length of the value, which takes seven bits per byte; for
        // example, Appid 300 needs two varint bytes, so it adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Appid);
      }
      // Each block adds its tag byte, a length prefix and its own CalculateSize result.
      size += languages_.CalculateSize(_repeated_languages_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(CWorkshop_PopulateItemDescriptions_Request other) {
      // Merging from null does nothing and does not throw.
      if (other == null) {
        return;
      }
      // Only fields set in the source overwrite this one, so an unset Appid in the source leaves
      // the current value and its presence bit alone.
      if (other.HasAppid) {
        Appid = other.Appid;
      }
      // Blocks are appended, not matched by language, so merging two requests that both have an
      // "english" block leaves two such blocks.
      languages_.Add(other.languages_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      // This merges into the current contents, so reading into a request that already holds blocks
      // adds to them and does not replace them.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the length limit when this message is
      // nested, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed, including a known field number with an unexpected wire type, is
            // stored in _unknownFields and so survives a read-then-write cycle.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If field 1 appears more than once, each read overwrites the one before, so the last
            // value wins.
            Appid = input.ReadUInt32();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 parses one block and appends it to the list.
            languages_.AddEntriesFrom(ref input, _repeated_languages_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the CWorkshop_PopulateItemDescriptions_Request message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static partial class Types {
      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      public sealed partial class SingleItemDescription : pb::IMessage<SingleItemDescription>
          , pb::IBufferMessage
      {
        /// <summary>
        /// Parser for a single description; the language block's codec uses it to read each entry.
        /// </summary>
        private static readonly pb::MessageParser<SingleItemDescription> _parser = new pb::MessageParser<SingleItemDescription>(() => new SingleItemDescription());
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Bit 1 marks Gameitemid and bit 2 marks OnePerAccount; ItemDescription tracks presence by
        /// being null instead.
        /// </summary>
        private int _hasBits0;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<SingleItemDescription> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::CWorkshop_PopulateItemDescriptions_Request.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public SingleItemDescription() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public SingleItemDescription(SingleItemDescription other) : this() {
          _hasBits0 = other._hasBits0;
          gameitemid_ = other.gameitemid_;
          // Strings are immutable, so sharing the reference between source and copy is enough.
          itemDescription_ = other.itemDescription_;
          onePerAccount_ = other.onePerAccount_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public SingleItemDescription Clone() {
          return new SingleItemDescription(this);
        }

        /// <summary>Field number for the "gameitemid" field.</summary>
        public const int GameitemidFieldNumber = 1;
        private readonly static uint GameitemidDefaultValue = 0;

        private uint gameitemid_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public uint Gameitemid {
          get { if ((_hasBits0 & 1) != 0) { return gameitemid_; } else { return GameitemidDefaultValue; } }
          set {
            _hasBits0 |= 1;
            gameitemid_ = value;
          }
        }
        /// <summary>Gets whether the "gameitemid" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool HasGameitemid {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "gameitemid" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearGameitemid() {
          _hasBits0 &= ~1;
        }

        /// <summary>Field number for the "item_description" field.</summary>
        public const int ItemDescriptionFieldNumber = 2;
        private readonly static string ItemDescriptionDefaultValue = "";

        private string itemDescription_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public string ItemDescription {
          // A null field means unset, and the getter turns it into the empty string.
          get { return itemDescription_ ?? ItemDescriptionDefaultValue; }
          set {
            // Passing null throws an ArgumentNullException; ClearItemDescription is the only way
            // to unset the field.
            itemDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "item_description" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool HasItemDescription {
          // Setting the empty string counts as set, so it is written as tag 18 with a zero length.
          get { return itemDescription_ != null; }
        }
        /// <summary>Clears the value of the "item_description" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearItemDescription() {
          itemDescription_ = null;
        }

        /// <summary>Field number for the "one_per_account" field.</summary>
        public const int OnePerAccountFieldNumber = 3;
        private readonly static bool OnePerAccountDefaultValue = false;

        private bool onePerAccount_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool OnePerAccount {
          // Uses bit 2, so it is set and cleared independently of Gameitemid.
          get { if ((_hasBits0 & 2) != 0) { return onePerAccount_; } else { return OnePerAccountDefaultValue; } }
          set {
            _hasBits0 |= 2;
            onePerAccount_ = value;
          }
        }
        /// <summary>Gets whether the "one_per_account" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool HasOnePerAccount {
          get { return (_hasBits0 & 2) != 0; }
        }
        /// <summary>Clears the value of the "one_per_account" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearOnePerAccount() {
          _hasBits0 &= ~2;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as SingleItemDescription);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(SingleItemDescription other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Gameitemid != other.Gameitemid) return false;
          // C# string inequality compares ordinal characters, so text that differs only in case or
          // normalisation is unequal.
          if (ItemDescription != other.ItemDescription) return false;
          if (OnePerAccount != other.OnePerAccount) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          if (HasGameitemid) hash ^= Gameitemid.GetHashCode();
          if (HasItemDescription) hash ^= ItemDescription.GetHashCode();
          if (HasOnePerAccount) hash ^= OnePerAccount.GetHashCode();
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
          if (HasGameitemid) {
            // Tag 8 is field 1 with wire type 0 (varint).
            output.WriteRawTag(8);
            output.WriteUInt32(Gameitemid);
          }
          if (HasItemDescription) {
            // Tag 18 is field 2, length-delimited; the text is written as UTF-8 after its byte
            // length.
            output.WriteRawTag(18);
            output.WriteString(ItemDescription);
          }
          if (HasOnePerAccount) {
            // Tag 24 is field 3 with wire type 0; a bool is written as a single varint byte, 0 or
            // 1.
            output.WriteRawTag(24);
            output.WriteBool(OnePerAccount);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (HasGameitemid) {
            // For example, Gameitemid 5 takes one varint byte, so it adds 2.
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Gameitemid);
          }
          if (HasItemDescription) {
            // The string size counts the length prefix plus the UTF-8 bytes; for "abc" that is 1 +
            // 3, so the field adds 5.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ItemDescription);
          }
          if (HasOnePerAccount) {
            // One tag byte plus one byte for the bool value.
            size += 1 + 1;
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(SingleItemDescription other) {
          if (other == null) {
            return;
          }
          // As in the request, only fields set in the source are copied, and each copy goes
          // through the setter so the presence bit is set as well.
          if (other.HasGameitemid) {
            Gameitemid = other.Gameitemid;
          }
          if (other.HasItemDescription) {
            ItemDescription = other.ItemDescription;
          }
          if (other.HasOnePerAccount) {
            OnePerAccount = other.OnePerAccount;
          }
          // Unknown fields from both sides are combined, not replaced.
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
                // A repeated occurrence overwrites the earlier one, so the last value read wins.
                Gameitemid = input.ReadUInt32();
                break;
              }
              case 18: {
                // Reading tag 18 sets the string, and with it HasItemDescription, even when the
                // text is empty.
                ItemDescription = input.ReadString();
                break;
              }
              case 24: {
                // Any nonzero varint reads as true.
                OnePerAccount = input.ReadBool();
                break;
              }
            }
          }
        }

      }

      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      public sealed partial class ItemDescriptionsLanguageBlock : pb::IMessage<ItemDescriptionsLanguageBlock>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<ItemDescriptionsLanguageBlock> _parser = new pb::MessageParser<ItemDescriptionsLanguageBlock>(() => new ItemDescriptionsLanguageBlock());
        /// <summary>
        /// This type has no presence bits, because its only scalar is a string that uses null for
        /// unset and its other field is a list.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<ItemDescriptionsLanguageBlock> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
          // Second nested type of the request, after SingleItemDescription; the index must follow
          // that declaration order.
          get { return global::CWorkshop_PopulateItemDescriptions_Request.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public ItemDescriptionsLanguageBlock() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public ItemDescriptionsLanguageBlock(ItemDescriptionsLanguageBlock other) : this() {
          language_ = other.language_;
          // The copy gets its own descriptions list, so changes to one block's list do not show up
          // in the other.
          descriptions_ = other.descriptions_.Clone();
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public ItemDescriptionsLanguageBlock Clone() {
          return new ItemDescriptionsLanguageBlock(this);
        }

        /// <summary>Field number for the "language" field.</summary>
        public const int LanguageFieldNumber = 1;
        private readonly static string LanguageDefaultValue = "";

        private string language_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public string Language {
          // An unset language reads as the empty string, but HasLanguage still reports false.
          get { return language_ ?? LanguageDefaultValue; }
          set {
            // Passing null throws; ClearLanguage is how to unset the field.
            language_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "language" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool HasLanguage {
          get { return language_ != null; }
        }
        /// <summary>Clears the value of the "language" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearLanguage() {
          language_ = null;
        }

        /// <summary>Field number for the "descriptions" field.</summary>
        public const int DescriptionsFieldNumber = 2;
        /// <summary>
        /// Same tag 18 as the request's languages codec, but here it is read only inside this
        /// block's own length-delimited body, so the two do not clash.
        /// </summary>
        private static readonly pb::FieldCodec<global::CWorkshop_PopulateItemDescriptions_Request.Types.SingleItemDescription> _repeated_descriptions_codec
            = pb::FieldCodec.ForMessage(18, global::CWorkshop_PopulateItemDescriptions_Request.Types.SingleItemDescription.Parser);
        private readonly pbc::RepeatedField<global::CWorkshop_PopulateItemDescriptions_Request.Types.SingleItemDescription> descriptions_ = new pbc::RepeatedField<global::CWorkshop_PopulateItemDescriptions_Request.Types.SingleItemDescription>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<global::CWorkshop_PopulateItemDescriptions_Request.Types.SingleItemDescription> Descriptions {
          get { return descriptions_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as ItemDescriptionsLanguageBlock);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(ItemDescriptionsLanguageBlock other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Language != other.Language) return false;
          // Descriptions compare in order, as with the request's language list.
          if(!descriptions_.Equals(other.descriptions_)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          if (HasLanguage) hash ^= Language.GetHashCode();
          hash ^= descriptions_.GetHashCode();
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
          if (HasLanguage) {
            // Tag 10 is field 1 with wire type 2 (length-delimited).
            output.WriteRawTag(10);
            output.WriteString(Language);
          }
          // Each description goes out as tag 18, a length and the description's own fields.
          descriptions_.WriteTo(ref output, _repeated_descriptions_codec);
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (HasLanguage) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Language);
          }
          // Sums the tag, length prefix and body size of every description; an empty list adds 0.
          size += descriptions_.CalculateSize(_repeated_descriptions_codec);
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(ItemDescriptionsLanguageBlock other) {
          if (other == null) {
            return;
          }
          // A set language in the source replaces this block's language; an unset one leaves it
          // alone.
          if (other.HasLanguage) {
            Language = other.Language;
          }
          // Descriptions are appended, so merging can leave two entries with the same Gameitemid.
          descriptions_.Add(other.descriptions_);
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
              case 10: {
                // If field 1 repeats, the last language read wins.
                Language = input.ReadString();
                break;
              }
              case 18: {
                // Each occurrence of tag 18 parses one description and appends it to the block.
                descriptions_.AddEntriesFrom(ref input, _repeated_descriptions_codec);
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

  #endregion


#endregion Designer generated code
