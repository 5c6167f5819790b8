/*
 * Three replay message types are defined here: a list of dropped item preview blocks, a single
 * found item with a player slot, and a reload effect with an entity index, an animation value and
 * an X/Y/Z origin. Each type keeps its fields in private members and serializes through the
 * Google.Protobuf buffer interfaces. The public WriteTo and MergeFrom(CodedInputStream) hand off
 * to the library, which calls back into the explicit InternalWriteTo and InternalMergeFrom, and
 * CalculateSize must match byte for byte what InternalWriteTo emits. Optional scalars record
 * presence in a _hasBits0 mask, so getters return a per-field default until a setter or the parser
 * sets the bit. Tags a type does not recognize are kept in _unknownFields and travel through
 * writing, equality, hashing, cloning and merging alongside the known fields.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed partial class CCSUsrMsg_SendPlayerItemDrops : pb::IMessage<CCSUsrMsg_SendPlayerItemDrops>
        , pb::IBufferMessage
    {
        /// <summary>
        /// Stays null until an unrecognized tag is parsed or merged in, so every method below
        /// checks for null before touching it.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        
        /// <summary>
        /// One parser is shared by all callers, and its factory builds a fresh empty message for
        /// each parse, so parsed messages never share state.
        /// </summary>
        private static readonly pb::MessageParser<CCSUsrMsg_SendPlayerItemDrops> _parser = new pb::MessageParser<CCSUsrMsg_SendPlayerItemDrops>(() => new CCSUsrMsg_SendPlayerItemDrops());
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<CCSUsrMsg_SendPlayerItemDrops> Parser { get { return _parser; } }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // The index is this message's position in the file descriptor's message list; JSON
            // formatting in ToString reads field names through it, so it has to describe the same
            // fields this class handles.
            get { return global::Cstrike15UsermessagesReflection.Descriptor.MessageTypes[18]; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }
        
        /// <summary>
        /// This hook runs from both constructors, including the copy constructor through its this()
        /// chain, and if no partial implementation exists the call is removed.
        /// </summary>
        partial void OnConstruction();
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CCSUsrMsg_SendPlayerItemDrops() {
            OnConstruction();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CCSUsrMsg_SendPlayerItemDrops(CCSUsrMsg_SendPlayerItemDrops other) : this() {
            // The list is cloned rather than shared, so adding to or removing from the copy's
            // EntityUpdates leaves the original unchanged.
            entityUpdates_ = other.entityUpdates_.Clone();
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CCSUsrMsg_SendPlayerItemDrops Clone() {
            return new CCSUsrMsg_SendPlayerItemDrops(this);
        }
        
        /// <summary>Field number for the "entity_updates" field.</summary>
        public const int EntityUpdatesFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 with wire type 2 (length-delimited); the codec writes every element as
        /// its own tagged, length-prefixed entry and parses each one with the item block's parser.
        /// </summary>
        private static readonly pb::FieldCodec<global::CEconItemPreviewDataBlock> _repeated_entityUpdates_codec
            = pb::FieldCodec.ForMessage(10, global::CEconItemPreviewDataBlock.Parser);
        /// <summary>
        /// Readonly and never null: EntityUpdates has no setter, so callers change the contents in
        /// place, and an empty message holds an empty list rather than null.
        /// </summary>
        private readonly pbc::RepeatedField<global::CEconItemPreviewDataBlock> entityUpdates_ = new pbc::RepeatedField<global::CEconItemPreviewDataBlock>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::CEconItemPreviewDataBlock> EntityUpdates {
            get { return entityUpdates_; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as CCSUsrMsg_SendPlayerItemDrops);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(CCSUsrMsg_SendPlayerItemDrops other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Repeated fields compare element by element in order, so the same items in a
            // different order make the messages unequal.
            if(!entityUpdates_.Equals(other.entityUpdates_)) return false;
            // Two null unknown-field sets count as equal, but a message that carried an
            // unrecognized tag never equals one that did not.
            return Equals(_unknownFields, other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            // The hash starts at 1 and XORs in each part; an empty list still contributes its own
            // hash.
            hash ^= entityUpdates_.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            // The output is a diagnostic JSON rendering meant for logs and debugging, not for
            // re-parsing.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            // WriteRawMessage routes back through the IBufferMessage implementation below, so this
            // method and InternalWriteTo always produce the same bytes.
            output.WriteRawMessage(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            // An empty list writes nothing at all; otherwise each element is written as tag 10,
            // its length, then its bytes, in list order.
            entityUpdates_.WriteTo(ref output, _repeated_entityUpdates_codec);
            if (_unknownFields != null) {
              _unknownFields.WriteTo(ref output);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            // Each element counts as tag plus length prefix plus body; for example, one 20-byte
            // item block adds 1 + 1 + 20 = 22 bytes.
            size += entityUpdates_.CalculateSize(_repeated_entityUpdates_codec);
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(CCSUsrMsg_SendPlayerItemDrops other) {
            if (other == null) {
                return;
            }
            // Merging appends rather than replaces: merging a message with 2 entries into one
            // holding 3 leaves 5, with the other message's entries last.
            entityUpdates_.Add(other.entityUpdates_);
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            // The whole input is read into this instance without clearing it first, so parsing
            // into a non-empty message appends entries to those already there.
            input.ReadRawMessage(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            // ReadTag returns 0 once the message's bytes are used up, which is the only normal way
            // out of this loop.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                    default:
                        // Any other tag, including field 1 sent with a different wire type, is
                        // kept as raw data so it round-trips unchanged when the message is written
                        // back out.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                        // Each occurrence of tag 10 reads one length-prefixed item block and
                        // appends it, so repeated tags build the list in wire order.
                        entityUpdates_.AddEntriesFrom(ref input, _repeated_entityUpdates_codec);
                        break;
                    }
                }
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed partial class CCSUsrMsg_SendPlayerItemFound : pb::IMessage<CCSUsrMsg_SendPlayerItemFound>
        , pb::IBufferMessage
    {
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Bit 1 marks playerslot as set; the item block has no bit, because its presence is simply
        /// whether iteminfo_ is non-null.
        /// </summary>
        private int _hasBits0;
        
        private static readonly pb::MessageParser<CCSUsrMsg_SendPlayerItemFound> _parser = new pb::MessageParser<CCSUsrMsg_SendPlayerItemFound>(() => new CCSUsrMsg_SendPlayerItemFound());
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<CCSUsrMsg_SendPlayerItemFound> Parser { get { return _parser; } }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::Cstrike15UsermessagesReflection.Descriptor.MessageTypes[19]; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }
        
        partial void OnConstruction();
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CCSUsrMsg_SendPlayerItemFound() {
            OnConstruction();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CCSUsrMsg_SendPlayerItemFound(CCSUsrMsg_SendPlayerItemFound other) : this() {
            // Presence bits are copied along with the values, so a slot the original never set
            // stays unset in the copy and still reads as -1.
            _hasBits0 = other._hasBits0;
            // The item block is deep-cloned so that later edits to the copy's Iteminfo do not
            // reach the original; a missing block stays null.
            iteminfo_ = other.iteminfo_ != null ? other.iteminfo_.Clone() : null;
            playerslot_ = other.playerslot_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CCSUsrMsg_SendPlayerItemFound Clone() {
            return new CCSUsrMsg_SendPlayerItemFound(this);
        }
        
        /// <summary>Field number for the "iteminfo" field.</summary>
        public const int IteminfoFieldNumber = 1;
        /// <summary>
        /// Null means the item block is absent; writing, sizing and hashing all skip it in that
        /// case.
        /// </summary>
        private global::CEconItemPreviewDataBlock iteminfo_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::CEconItemPreviewDataBlock Iteminfo {
            get { return iteminfo_; }
            set {
                // The setter accepts null, which removes the field from the written output.
                iteminfo_ = value;
            }
        }
        
        /// <summary>Field number for the "playerslot" field.</summary>
        public const int PlayerslotFieldNumber = 2;
        /// <summary>
        /// An unset slot reads as -1, not 0, so a caller cannot tell unset from an explicit -1
        /// through Playerslot alone and needs HasPlayerslot for that.
        /// </summary>
        private readonly static int PlayerslotDefaultValue = -1;
        private int playerslot_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Playerslot {
            // On a fresh message Playerslot returns -1 and HasPlayerslot is false; after
            // Playerslot = 0 it returns 0 and HasPlayerslot becomes true.
            get { if ((_hasBits0 & 1) != 0) { return playerslot_; } else { return PlayerslotDefaultValue; } }
            set {
                _hasBits0 |= 1;
                playerslot_ = value;
            }
        }
        /// <summary>Gets whether the "playerslot" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool HasPlayerslot {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "playerslot" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void ClearPlayerslot() {
          // Only the presence bit is cleared, and the old playerslot_ value stays in memory, but
          // the getter ignores it and falls back to -1.
          _hasBits0 &= ~1;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as CCSUsrMsg_SendPlayerItemFound);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(CCSUsrMsg_SendPlayerItemFound other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // object.Equals treats two null item blocks as equal and otherwise uses the item
            // block's own Equals.
            if (!object.Equals(Iteminfo, other.Iteminfo)) return false;
            // The comparison goes through the getter, so an unset slot compares as -1 and equals a
            // slot explicitly set to -1.
            if (Playerslot != other.Playerslot) return false;
            return Equals(_unknownFields, other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            // Only fields that are present contribute to the hash.
            if (iteminfo_ != null) hash ^= Iteminfo.GetHashCode();
            if (HasPlayerslot) hash ^= Playerslot.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            output.WriteRawMessage(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            if (iteminfo_ != null) {
                // Tag 10 is field 1, length-delimited, and WriteMessage puts the nested block's
                // length in front of its bytes.
                output.WriteRawTag(10);
                output.WriteMessage(Iteminfo);
            }
            if (HasPlayerslot) {
                // Tag 16 is field 2 with varint wire type.
                output.WriteRawTag(16);
                // A negative int32 is written as a 10-byte varint, so an explicit -1 costs 11
                // bytes together with its tag.
                output.WriteInt32(Playerslot);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (iteminfo_ != null) {
                // One tag byte plus ComputeMessageSize, which already includes the nested block's
                // length prefix.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Iteminfo);
            }
            if (HasPlayerslot) {
                // For example, slot 3 takes 1 + 1 = 2 bytes and slot -1 takes 1 + 10 = 11 bytes;
                // an unset slot takes nothing.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Playerslot);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(CCSUsrMsg_SendPlayerItemFound other) {
            if (other == null) {
                return;
            }
            // The item is merged field by field into any existing block rather than replacing it;
            // if there is no block yet, an empty one is created first and then filled.
            if (other.iteminfo_ != null) {
                if (iteminfo_ == null) {
                    iteminfo_ = new global::CEconItemPreviewDataBlock();
                }
                Iteminfo.MergeFrom(other.Iteminfo);
            }
            // Only a slot that is set in the other message overwrites this one, so merging in an
            // unset slot never resets a value to -1.
            if (other.HasPlayerslot) {
                Playerslot = other.Playerslot;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            input.ReadRawMessage(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                        // If tag 10 appears more than once, later occurrences merge into the same
                        // block instead of replacing it.
                        if (iteminfo_ == null) {
                            iteminfo_ = new global::CEconItemPreviewDataBlock();
                        }
                        input.ReadMessage(iteminfo_);
                        break;
                    }
                    case 16: {
                        // Assigning through the setter also sets the presence bit; if the tag
                        // repeats, the last value read wins.
                        Playerslot = input.ReadInt32();
                        break;
                    }
                }
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed partial class CCSUsrMsg_ReloadEffect : pb::IMessage<CCSUsrMsg_ReloadEffect>
        , pb::IBufferMessage
    {
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Bits 1, 2, 4, 8 and 16 mark entidx, actanim, origin_x, origin_y and origin_z as set, in
        /// that order.
        /// </summary>
        private int _hasBits0;
        
        private static readonly pb::MessageParser<CCSUsrMsg_ReloadEffect> _parser = new pb::MessageParser<CCSUsrMsg_ReloadEffect>(() => new CCSUsrMsg_ReloadEffect());
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<CCSUsrMsg_ReloadEffect> Parser { get { return _parser; } }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::Cstrike15UsermessagesReflection.Descriptor.MessageTypes[20]; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }
        
        partial void OnConstruction();
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CCSUsrMsg_ReloadEffect() {
            OnConstruction();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CCSUsrMsg_ReloadEffect(CCSUsrMsg_ReloadEffect other) : this() {
            // The presence mask is copied with the values, and all fields are value types, so the
            // copy shares nothing with the original except through the cloned unknown-field set.
            _hasBits0 = other._hasBits0;
            entidx_ = other.entidx_;
            actanim_ = other.actanim_;
            originX_ = other.originX_;
            originY_ = other.originY_;
            originZ_ = other.originZ_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CCSUsrMsg_ReloadEffect Clone() {
            return new CCSUsrMsg_ReloadEffect(this);
        }
        
        /// <summary>Field number for the "entidx" field.</summary>
        public const int EntidxFieldNumber = 1;
        /// <summary>
        /// An unset entity index reads as -1, not 0.
        /// </summary>
        private readonly static int EntidxDefaultValue = -1;
        private int entidx_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Entidx {
            // The getter checks bit 1; when the bit is clear it returns -1 whatever entidx_ holds.
            get { if ((_hasBits0 & 1) != 0) { return entidx_; } else { return EntidxDefaultValue; } }
            set {
                _hasBits0 |= 1;
                entidx_ = value;
            }
        }
        /// <summary>Gets whether the "entidx" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool HasEntidx {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "entidx" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void ClearEntidx() {
          _hasBits0 &= ~1;
        }
        
        /// <summary>Field number for the "actanim" field.</summary>
        public const int ActanimFieldNumber = 2;
        /// <summary>
        /// Unset and explicitly zero both read as 0 here; only HasActanim tells them apart, and
        /// only a set value is written out.
        /// </summary>
        private readonly static int ActanimDefaultValue = 0;
        private int actanim_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Actanim {
            get { if ((_hasBits0 & 2) != 0) { return actanim_; } else { return ActanimDefaultValue; } }
            set {
                _hasBits0 |= 2;
                actanim_ = value;
            }
        }
        /// <summary>Gets whether the "actanim" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool HasActanim {
          get { return (_hasBits0 & 2) != 0; }
        }
        /// <summary>Clears the value of the "actanim" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void ClearActanim() {
          _hasBits0 &= ~2;
        }
        
        /// <summary>Field number for the "origin_x" field.</summary>
        public const int OriginXFieldNumber = 3;
        /// <summary>
        /// The origin components default to 0 when unset, so an absent coordinate and an explicit 0
        /// look the same through the getters.
        /// </summary>
        private readonly static float OriginXDefaultValue = 0F;
        private float originX_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float OriginX {
            // The getter checks bit 4; OriginY and OriginZ below follow the same pattern with bits
            // 8 and 16.
            get { if ((_hasBits0 & 4) != 0) { return originX_; } else { return OriginXDefaultValue; } }
            set {
                _hasBits0 |= 4;
                originX_ = value;
            }
        }
        /// <summary>Gets whether the "origin_x" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool HasOriginX {
          get { return (_hasBits0 & 4) != 0; }
        }
        /// <summary>Clears the value of the "origin_x" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void ClearOriginX() {
          // Clearing drops the bit only; the stored float is left in place but ignored by the
          // getter.
          _hasBits0 &= ~4;
        }
        
        /// <summary>Field number for the "origin_y" field.</summary>
        public const int OriginYFieldNumber = 4;
        private readonly static float OriginYDefaultValue = 0F;
        private float originY_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float OriginY {
            get { if ((_hasBits0 & 8) != 0) { return originY_; } else { return OriginYDefaultValue; } }
            set {
                _hasBits0 |= 8;
                originY_ = value;
            }
        }
        /// <summary>Gets whether the "origin_y" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool HasOriginY {
          get { return (_hasBits0 & 8) != 0; }
        }
        /// <summary>Clears the value of the "origin_y" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void ClearOriginY() {
          _hasBits0 &= ~8;
        }
        
        /// <summary>Field number for the "origin_z" field.</summary>
        public const int OriginZFieldNumber = 5;
        private readonly static float OriginZDefaultValue = 0F;
        private float originZ_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float OriginZ {
            get { if ((_hasBits0 & 16) != 0) { return originZ_; } else { return OriginZDefaultValue; } }
            set {
                _hasBits0 |= 16;
                originZ_ = value;
            }
        }
        /// <summary>Gets whether the "origin_z" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool HasOriginZ {
          get { return (_hasBits0 & 16) != 0; }
        }
        /// <summary>Clears the value of the "origin_z" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void ClearOriginZ() {
          _hasBits0 &= ~16;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as CCSUsrMsg_ReloadEffect);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(CCSUsrMsg_ReloadEffect other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Values are compared through the getters, so an unset entity index equals an explicit
            // -1 and an unset value elsewhere equals an explicit 0.
            if (Entidx != other.Entidx) return false;
            if (Actanim != other.Actanim) return false;
            // Floats are compared by their bit patterns, so NaN equals an identical NaN while 0.0
            // and -0.0 count as different.
            if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(OriginX, other.OriginX)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(OriginY, other.OriginY)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(OriginZ, other.OriginZ)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            if (HasEntidx) hash ^= Entidx.GetHashCode();
            if (HasActanim) hash ^= Actanim.GetHashCode();
            // Float hashes use the same bitwise comparer as Equals, so the two stay in step on NaN
            // and signed zero.
            if (HasOriginX) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(OriginX);
            if (HasOriginY) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(OriginY);
            if (HasOriginZ) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(OriginZ);
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            output.WriteRawMessage(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            if (HasEntidx) {
                // Tag 8 is field 1 with varint wire type; an unset index is not written, and a
                // reader then falls back to -1.
                output.WriteRawTag(8);
                output.WriteInt32(Entidx);
            }
            if (HasActanim) {
                output.WriteRawTag(16);
                output.WriteInt32(Actanim);
            }
            if (HasOriginX) {
                // Tag 29 is field 3 shifted left by three (24) plus wire type 5 for fixed 32-bit;
                // 37 and 45 below follow the same rule for fields 4 and 5.
                output.WriteRawTag(29);
                output.WriteFloat(OriginX);
            }
            if (HasOriginY) {
                output.WriteRawTag(37);
                output.WriteFloat(OriginY);
            }
            if (HasOriginZ) {
                output.WriteRawTag(45);
                output.WriteFloat(OriginZ);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (HasEntidx) {
                // An index of 5 takes 1 + 1 = 2 bytes, while an explicit -1 takes 1 + 10 = 11.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Entidx);
            }
            if (HasActanim) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Actanim);
            }
            if (HasOriginX) {
                // A float always takes 4 fixed bytes whatever its value, plus 1 tag byte, so a
                // message with all three coordinates set spends 15 bytes on them.
                size += 1 + 4;
            }
            if (HasOriginY) {
                size += 1 + 4;
            }
            if (HasOriginZ) {
                size += 1 + 4;
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(CCSUsrMsg_ReloadEffect other) {
            if (other == null) {
                return;
            }
            // Only fields present in the other message overwrite this one; merging a message that
            // sets just OriginZ = 12.5 changes OriginZ and leaves the index, animation and other
            // coordinates as they were.
            if (other.HasEntidx) {
                Entidx = other.Entidx;
            }
            if (other.HasActanim) {
                Actanim = other.Actanim;
            }
            if (other.HasOriginX) {
                OriginX = other.OriginX;
            }
            if (other.HasOriginY) {
                OriginY = other.OriginY;
            }
            if (other.HasOriginZ) {
                OriginZ = other.OriginZ;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            input.ReadRawMessage(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                    default:
                        // A coordinate that arrives with the wrong wire type, such as field 3 as a
                        // varint under tag 24, misses every case and ends up here as an unknown
                        // field.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 8: {
                        // Assigning through the setter marks the field present; a repeated tag
                        // overwrites the value, so the last occurrence wins.
                        Entidx = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        Actanim = input.ReadInt32();
                        break;
                    }
                    case 29: {
                        OriginX = input.ReadFloat();
                        break;
                    }
                    case 37: {
                        OriginY = input.ReadFloat();
                        break;
                    }
                    case 45: {
                        OriginZ = input.ReadFloat();
                        break;
                    }
                }
            }
        }
    }
