/*
 * Holds an item preview record and its nested sticker record as protobuf messages, and converts
 * between typed properties and the binary wire format. Each optional scalar has a backing field
 * plus one bit in _hasBits0, so a value set to zero can be told apart from an absent one, and only
 * set fields are written. Parsing runs through InternalMergeFrom, which switches on each tag and
 * stores tags it does not recognise in _unknownFields. InternalWriteTo emits set fields in
 * ascending field order and then replays those unknown fields. CalculateSize must match
 * InternalWriteTo byte for byte, and Equals, GetHashCode, Clone and MergeFrom all read the same
 * presence bits.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
  #region Messages
  /// <summary>
  /// A mutable record filled either by the parser or by property setters. No member takes a lock,
  /// so concurrent changes to one instance are not coordinated. The stickers, keychains and
  /// variations lists all hold the nested Sticker type and are told apart on the wire only by their
  /// tags.
  /// </summary>
  public sealed class CEconItemPreviewDataBlock : pb::IMessage<CEconItemPreviewDataBlock>, pb::IBufferMessage {
    /// <summary>
    /// The parser builds each instance through this factory and then merges input into it, so every
    /// parsed message starts with all presence bits clear, empty lists and a null blob.
    /// </summary>
    private static readonly pb::MessageParser<CEconItemPreviewDataBlock> _parser = new pb::MessageParser<CEconItemPreviewDataBlock>(() => new CEconItemPreviewDataBlock());
    /// <summary>
    /// Stays null until an unrecognised tag is read or another message's unknown fields are merged
    /// in. Hashing, sizing and writing each check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// One presence bit per optional scalar field: value 1 for accountid through 524288 for
    /// pet_food_expiration_date, twenty bits in all. Blobdata and the three lists do not use it.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Shared by all callers; each ParseFrom call on it produces a new instance, so results never
    /// share state through the parser.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CEconItemPreviewDataBlock> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message by its position in the file descriptor's message list. Reflection
      // and the JSON text from ToString resolve field names through this descriptor.
      get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[70]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEconItemPreviewDataBlock() {
    }

    /// <summary>
    /// Copies the presence bits and the raw backing fields together. A field cleared in the source
    /// therefore stays cleared in the copy, even though its backing field may still hold an old
    /// value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEconItemPreviewDataBlock(CEconItemPreviewDataBlock other) : this() {
      _hasBits0 = other._hasBits0;
      accountid_ = other.accountid_;
      itemid_ = other.itemid_;
      defindex_ = other.defindex_;
      paintindex_ = other.paintindex_;
      rarity_ = other.rarity_;
      quality_ = other.quality_;
      paintwear_ = other.paintwear_;
      paintseed_ = other.paintseed_;
      killeaterscoretype_ = other.killeaterscoretype_;
      killeatervalue_ = other.killeatervalue_;
      // Lists are cloned rather than shared, so adding to or removing from the copy's lists leaves
      // the source unchanged. RepeatedField.Clone also clones message elements, so editing a
      // copied Sticker does not touch the original.
      customnames_ = other.customnames_.Clone();
      stickers_ = other.stickers_.Clone();
      inventory_ = other.inventory_;
      origin_ = other.origin_;
      questid_ = other.questid_;
      dropreason_ = other.dropreason_;
      musicindex_ = other.musicindex_;
      entindex_ = other.entindex_;
      petindex_ = other.petindex_;
      keychains_ = other.keychains_.Clone();
      style_ = other.style_;
      variations_ = other.variations_.Clone();
      upgradeLevel_ = other.upgradeLevel_;
      petFoodExpirationDate_ = other.petFoodExpirationDate_;
      // ByteString is immutable, so both objects can share the same instance. A null here carries
      // the absent state over to the copy.
      blobdata_ = other.blobdata_;
      // Unknown fields are copied as well, so the clone writes back the same unrecognised tags as
      // its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEconItemPreviewDataBlock Clone() {
      // The result compares Equal to the source until either of them is changed.
      return new CEconItemPreviewDataBlock(this);
    }

    /// <summary>Field number for the "accountid" field.</summary>
    public const int AccountidFieldNumber = 1;
    /// <summary>
    /// The getter returns this while bit 1 is clear. Every scalar in both messages defaults to zero
    /// in the same way.
    /// </summary>
    private readonly static uint AccountidDefaultValue = 0;

    private uint accountid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Accountid {
      // Reads the backing field only when the presence bit is set. After ClearAccountid the old
      // value stays in accountid_, but it is hidden and is not serialised.
      get { if ((_hasBits0 & 1) != 0) { return accountid_; } else { return AccountidDefaultValue; } }
      set {
        // Any assigned value marks the field present, including 0, so it is written. For example,
        // Accountid = 0 costs two bytes: tag 8, then varint 0.
        _hasBits0 |= 1;
        accountid_ = value;
      }
    }
    /// <summary>Gets whether the "accountid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasAccountid {
      // GetHashCode, InternalWriteTo, CalculateSize and MergeFrom all use this test to skip absent
      // fields.
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "accountid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAccountid() {
      // Equals reads fields through their getters, so a cleared field and one explicitly set to 0
      // compare equal, although only the second is serialised.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "itemid" field.</summary>
    public const int ItemidFieldNumber = 2;
    private readonly static ulong ItemidDefaultValue = 0UL;

    private ulong itemid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Itemid {
      // This is the only 64-bit field. It is written as an unsigned varint, so large values take
      // up to ten bytes; an item id of 300 goes out as the bytes 16, 172, 2.
      get { if ((_hasBits0 & 2) != 0) { return itemid_; } else { return ItemidDefaultValue; } }
      set {
        _hasBits0 |= 2;
        itemid_ = value;
      }
    }
    /// <summary>Gets whether the "itemid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasItemid {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "itemid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearItemid() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "defindex" field.</summary>
    public const int DefindexFieldNumber = 3;
    private readonly static uint DefindexDefaultValue = 0;

    private uint defindex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Defindex {
      // Presence bit 4 is bit index 2; the matching tag in InternalWriteTo is 24 = (3 << 3) | 0,
      // field 3 with the varint wire type.
      get { if ((_hasBits0 & 4) != 0) { return defindex_; } else { return DefindexDefaultValue; } }
      set {
        _hasBits0 |= 4;
        defindex_ = value;
      }
    }
    /// <summary>Gets whether the "defindex" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasDefindex {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "defindex" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearDefindex() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "paintindex" field.</summary>
    public const int PaintindexFieldNumber = 4;
    private readonly static uint PaintindexDefaultValue = 0;

    private uint paintindex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Paintindex {
      // Bit 8, tag 32 = (4 << 3) | 0. The setter accepts any uint, and no range is checked
      // anywhere in this message.
      get { if ((_hasBits0 & 8) != 0) { return paintindex_; } else { return PaintindexDefaultValue; } }
      set {
        _hasBits0 |= 8;
        paintindex_ = value;
      }
    }
    /// <summary>Gets whether the "paintindex" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPaintindex {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "paintindex" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPaintindex() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "rarity" field.</summary>
    public const int RarityFieldNumber = 5;
    private readonly static uint RarityDefaultValue = 0;

    private uint rarity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Rarity {
      get { if ((_hasBits0 & 16) != 0) { return rarity_; } else { return RarityDefaultValue; } }
      set {
        _hasBits0 |= 16;
        rarity_ = value;
      }
    }
    /// <summary>Gets whether the "rarity" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasRarity {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "rarity" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearRarity() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "quality" field.</summary>
    public const int QualityFieldNumber = 6;
    private readonly static uint QualityDefaultValue = 0;

    private uint quality_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Quality {
      // Bit 32, tag 48 = (6 << 3) | 0. Like the other uint fields, it costs one to five varint
      // bytes depending on magnitude.
      get { if ((_hasBits0 & 32) != 0) { return quality_; } else { return QualityDefaultValue; } }
      set {
        _hasBits0 |= 32;
        quality_ = value;
      }
    }
    /// <summary>Gets whether the "quality" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasQuality {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "quality" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearQuality() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "paintwear" field.</summary>
    public const int PaintwearFieldNumber = 7;
    private readonly static uint PaintwearDefaultValue = 0;

    private uint paintwear_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Paintwear {
      // Bit 64, tag 56. The value is stored as an integer here, not a float, and the shown code
      // applies no scaling to it.
      get { if ((_hasBits0 & 64) != 0) { return paintwear_; } else { return PaintwearDefaultValue; } }
      set {
        _hasBits0 |= 64;
        paintwear_ = value;
      }
    }
    /// <summary>Gets whether the "paintwear" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPaintwear {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "paintwear" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPaintwear() {
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "paintseed" field.</summary>
    public const int PaintseedFieldNumber = 8;
    private readonly static uint PaintseedDefaultValue = 0;

    private uint paintseed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Paintseed {
      get { if ((_hasBits0 & 128) != 0) { return paintseed_; } else { return PaintseedDefaultValue; } }
      set {
        _hasBits0 |= 128;
        paintseed_ = value;
      }
    }
    /// <summary>Gets whether the "paintseed" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPaintseed {
      get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "paintseed" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPaintseed() {
      _hasBits0 &= ~128;
    }

    /// <summary>Field number for the "killeaterscoretype" field.</summary>
    public const int KilleaterscoretypeFieldNumber = 9;
    private readonly static uint KilleaterscoretypeDefaultValue = 0;

    private uint killeaterscoretype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Killeaterscoretype {
      // Bit 256 is bit index 8, the first bit above the low byte of _hasBits0; tag 72 = (9 << 3) |
      // 0.
      get { if ((_hasBits0 & 256) != 0) { return killeaterscoretype_; } else { return KilleaterscoretypeDefaultValue; } }
      set {
        _hasBits0 |= 256;
        killeaterscoretype_ = value;
      }
    }
    /// <summary>Gets whether the "killeaterscoretype" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasKilleaterscoretype {
      get { return (_hasBits0 & 256) != 0; }
    }
    /// <summary>Clears the value of the "killeaterscoretype" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearKilleaterscoretype() {
      _hasBits0 &= ~256;
    }

    /// <summary>Field number for the "killeatervalue" field.</summary>
    public const int KilleatervalueFieldNumber = 10;
    private readonly static uint KilleatervalueDefaultValue = 0;

    private uint killeatervalue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Killeatervalue {
      get { if ((_hasBits0 & 512) != 0) { return killeatervalue_; } else { return KilleatervalueDefaultValue; } }
      set {
        _hasBits0 |= 512;
        killeatervalue_ = value;
      }
    }
    /// <summary>Gets whether the "killeatervalue" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasKilleatervalue {
      get { return (_hasBits0 & 512) != 0; }
    }
    /// <summary>Clears the value of the "killeatervalue" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearKilleatervalue() {
      _hasBits0 &= ~512;
    }

    /// <summary>Field number for the "customnames" field.</summary>
    public const int CustomnamesFieldNumber = 11;
    /// <summary>
    /// Codec for the field 11 strings. Tag 90 = (11 &lt;&lt; 3) | 2 is length-delimited, and each
    /// name is written with its own tag and length rather than packed together.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_customnames_codec
        = pb::FieldCodec.ForString(90);
    /// <summary>
    /// Readonly and created when the object is built, so Customnames is never null. An empty list
    /// writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<string> customnames_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> Customnames {
      // There is no setter: callers add, remove or clear entries on the returned list itself.
      get { return customnames_; }
    }

    /// <summary>Field number for the "stickers" field.</summary>
    public const int StickersFieldNumber = 12;
    /// <summary>
    /// Tag 98 = (12 &lt;&lt; 3) | 2. Each Sticker is written as its own length-prefixed nested
    /// message and read back with Sticker.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::CEconItemPreviewDataBlock.Types.Sticker> _repeated_stickers_codec
        = pb::FieldCodec.ForMessage(98, global::CEconItemPreviewDataBlock.Types.Sticker.Parser);
    private readonly pbc::RepeatedField<global::CEconItemPreviewDataBlock.Types.Sticker> stickers_ = new pbc::RepeatedField<global::CEconItemPreviewDataBlock.Types.Sticker>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::CEconItemPreviewDataBlock.Types.Sticker> Stickers {
      get { return stickers_; }
    }

    /// <summary>Field number for the "inventory" field.</summary>
    public const int InventoryFieldNumber = 13;
    private readonly static uint InventoryDefaultValue = 0;

    private uint inventory_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Inventory {
      // Bit 1024 is bit index 10, and field 13 has tag 104 = (13 << 3) | 0. The field numbers skip
      // 11 and 12 here because those belong to the two lists, which use no presence bit.
      get { if ((_hasBits0 & 1024) != 0) { return inventory_; } else { return InventoryDefaultValue; } }
      set {
        _hasBits0 |= 1024;
        inventory_ = value;
      }
    }
    /// <summary>Gets whether the "inventory" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasInventory {
      get { return (_hasBits0 & 1024) != 0; }
    }
    /// <summary>Clears the value of the "inventory" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearInventory() {
      _hasBits0 &= ~1024;
    }

    /// <summary>Field number for the "origin" field.</summary>
    public const int OriginFieldNumber = 14;
    private readonly static uint OriginDefaultValue = 0;

    private uint origin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Origin {
      get { if ((_hasBits0 & 2048) != 0) { return origin_; } else { return OriginDefaultValue; } }
      set {
        _hasBits0 |= 2048;
        origin_ = value;
      }
    }
    /// <summary>Gets whether the "origin" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasOrigin {
      get { return (_hasBits0 & 2048) != 0; }
    }
    /// <summary>Clears the value of the "origin" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearOrigin() {
      _hasBits0 &= ~2048;
    }

    /// <summary>Field number for the "questid" field.</summary>
    public const int QuestidFieldNumber = 15;
    private readonly static uint QuestidDefaultValue = 0;

    private uint questid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Questid {
      // Bit 4096, tag 120 = (15 << 3) | 0, which is the last tag that fits in a single byte.
      get { if ((_hasBits0 & 4096) != 0) { return questid_; } else { return QuestidDefaultValue; } }
      set {
        _hasBits0 |= 4096;
        questid_ = value;
      }
    }
    /// <summary>Gets whether the "questid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasQuestid {
      get { return (_hasBits0 & 4096) != 0; }
    }
    /// <summary>Clears the value of the "questid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearQuestid() {
      _hasBits0 &= ~4096;
    }

    /// <summary>Field number for the "dropreason" field.</summary>
    public const int DropreasonFieldNumber = 16;
    /// <summary>
    /// Field number 16 is the first whose tag no longer fits in one byte: (16 &lt;&lt; 3) | 0 =
    /// 128, so from here on each tag costs two bytes on the wire.
    /// </summary>
    private readonly static uint DropreasonDefaultValue = 0;

    private uint dropreason_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Dropreason {
      get { if ((_hasBits0 & 8192) != 0) { return dropreason_; } else { return DropreasonDefaultValue; } }
      set {
        _hasBits0 |= 8192;
        dropreason_ = value;
      }
    }
    /// <summary>Gets whether the "dropreason" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasDropreason {
      get { return (_hasBits0 & 8192) != 0; }
    }
    /// <summary>Clears the value of the "dropreason" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearDropreason() {
      _hasBits0 &= ~8192;
    }

    /// <summary>Field number for the "musicindex" field.</summary>
    public const int MusicindexFieldNumber = 17;
    private readonly static uint MusicindexDefaultValue = 0;

    private uint musicindex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Musicindex {
      get { if ((_hasBits0 & 16384) != 0) { return musicindex_; } else { return MusicindexDefaultValue; } }
      set {
        _hasBits0 |= 16384;
        musicindex_ = value;
      }
    }
    /// <summary>Gets whether the "musicindex" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMusicindex {
      get { return (_hasBits0 & 16384) != 0; }
    }
    /// <summary>Clears the value of the "musicindex" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMusicindex() {
      _hasBits0 &= ~16384;
    }

    /// <summary>Field number for the "entindex" field.</summary>
    public const int EntindexFieldNumber = 18;
    private readonly static int EntindexDefaultValue = 0;

    private int entindex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Entindex {
      // Bit 32768 (bit index 15). This is the only signed field in the outer message, and it is
      // read and written with the Int32 varint methods rather than the UInt32 ones.
      get { if ((_hasBits0 & 32768) != 0) { return entindex_; } else { return EntindexDefaultValue; } }
      set {
        _hasBits0 |= 32768;
        entindex_ = value;
      }
    }
    /// <summary>Gets whether the "entindex" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEntindex {
      get { return (_hasBits0 & 32768) != 0; }
    }
    /// <summary>Clears the value of the "entindex" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEntindex() {
      _hasBits0 &= ~32768;
    }

    /// <summary>Field number for the "petindex" field.</summary>
    public const int PetindexFieldNumber = 19;
    private readonly static uint PetindexDefaultValue = 0;

    private uint petindex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Petindex {
      // Bit 65536, tag 152 = (19 << 3) | 0, written as the two bytes 152, 1.
      get { if ((_hasBits0 & 65536) != 0) { return petindex_; } else { return PetindexDefaultValue; } }
      set {
        _hasBits0 |= 65536;
        petindex_ = value;
      }
    }
    /// <summary>Gets whether the "petindex" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPetindex {
      get { return (_hasBits0 & 65536) != 0; }
    }
    /// <summary>Clears the value of the "petindex" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPetindex() {
      _hasBits0 &= ~65536;
    }

    /// <summary>Field number for the "keychains" field.</summary>
    public const int KeychainsFieldNumber = 20;
    /// <summary>
    /// Keychains reuse the Sticker message type. Tag 162 = (20 &lt;&lt; 3) | 2 needs two varint
    /// bytes, like every field from 16 up.
    /// </summary>
    private static readonly pb::FieldCodec<global::CEconItemPreviewDataBlock.Types.Sticker> _repeated_keychains_codec
        = pb::FieldCodec.ForMessage(162, global::CEconItemPreviewDataBlock.Types.Sticker.Parser);
    private readonly pbc::RepeatedField<global::CEconItemPreviewDataBlock.Types.Sticker> keychains_ = new pbc::RepeatedField<global::CEconItemPreviewDataBlock.Types.Sticker>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::CEconItemPreviewDataBlock.Types.Sticker> Keychains {
      // Like the other lists, it is readonly and has no setter, so it is never null and is changed
      // in place.
      get { return keychains_; }
    }

    /// <summary>Field number for the "style" field.</summary>
    public const int StyleFieldNumber = 21;
    private readonly static uint StyleDefaultValue = 0;

    private uint style_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Style {
      // Bit 131072 (bit index 17), tag 168 = (21 << 3) | 0.
      get { if ((_hasBits0 & 131072) != 0) { return style_; } else { return StyleDefaultValue; } }
      set {
        _hasBits0 |= 131072;
        style_ = value;
      }
    }
    /// <summary>Gets whether the "style" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasStyle {
      get { return (_hasBits0 & 131072) != 0; }
    }
    /// <summary>Clears the value of the "style" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearStyle() {
      _hasBits0 &= ~131072;
    }

    /// <summary>Field number for the "variations" field.</summary>
    public const int VariationsFieldNumber = 22;
    /// <summary>
    /// Variations also hold Sticker messages, under tag 178 = (22 &lt;&lt; 3) | 2. The tag alone
    /// decides which of the three lists a parsed sticker is appended to.
    /// </summary>
    private static readonly pb::FieldCodec<global::CEconItemPreviewDataBlock.Types.Sticker> _repeated_variations_codec
        = pb::FieldCodec.ForMessage(178, global::CEconItemPreviewDataBlock.Types.Sticker.Parser);
    private readonly pbc::RepeatedField<global::CEconItemPreviewDataBlock.Types.Sticker> variations_ = new pbc::RepeatedField<global::CEconItemPreviewDataBlock.Types.Sticker>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::CEconItemPreviewDataBlock.Types.Sticker> Variations {
      get { return variations_; }
    }

    /// <summary>Field number for the "upgrade_level" field.</summary>
    public const int UpgradeLevelFieldNumber = 23;
    private readonly static uint UpgradeLevelDefaultValue = 0;

    private uint upgradeLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint UpgradeLevel {
      // Bit 262144 (bit index 18), tag 184 = (23 << 3) | 0.
      get { if ((_hasBits0 & 262144) != 0) { return upgradeLevel_; } else { return UpgradeLevelDefaultValue; } }
      set {
        _hasBits0 |= 262144;
        upgradeLevel_ = value;
      }
    }
    /// <summary>Gets whether the "upgrade_level" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasUpgradeLevel {
      get { return (_hasBits0 & 262144) != 0; }
    }
    /// <summary>Clears the value of the "upgrade_level" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearUpgradeLevel() {
      _hasBits0 &= ~262144;
    }

    /// <summary>Field number for the "pet_food_expiration_date" field.</summary>
    public const int PetFoodExpirationDateFieldNumber = 24;
    private readonly static uint PetFoodExpirationDateDefaultValue = 0;

    private uint petFoodExpirationDate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PetFoodExpirationDate {
      // Bit 524288 is bit index 19, the highest used by this message. The value is a plain uint
      // and is not interpreted here.
      get { if ((_hasBits0 & 524288) != 0) { return petFoodExpirationDate_; } else { return PetFoodExpirationDateDefaultValue; } }
      set {
        _hasBits0 |= 524288;
        petFoodExpirationDate_ = value;
      }
    }
    /// <summary>Gets whether the "pet_food_expiration_date" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPetFoodExpirationDate {
      get { return (_hasBits0 & 524288) != 0; }
    }
    /// <summary>Clears the value of the "pet_food_expiration_date" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPetFoodExpirationDate() {
      _hasBits0 &= ~524288;
    }

    /// <summary>Field number for the "blobdata" field.</summary>
    public const int BlobdataFieldNumber = 25;
    /// <summary>
    /// Blobdata tracks presence through a null blobdata_ rather than a bit, because ByteString is a
    /// reference type. The getter substitutes ByteString.Empty while the field is absent.
    /// </summary>
    private readonly static pb::ByteString BlobdataDefaultValue = pb::ByteString.Empty;

    private pb::ByteString blobdata_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Blobdata {
      get { return blobdata_ ?? BlobdataDefaultValue; }
      set {
        // Null is rejected with an exception, so ClearBlobdata is the only way back to the absent
        // state. Assigning ByteString.Empty instead marks the field present with zero length.
        blobdata_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "blobdata" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasBlobdata {
      // True even for an empty ByteString; in that case InternalWriteTo still emits the tag and a
      // zero length.
      get { return blobdata_ != null; }
    }
    /// <summary>Clears the value of the "blobdata" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearBlobdata() {
      blobdata_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any other type into null, and the typed overload answers null with
      // false.
      return Equals(other as CEconItemPreviewDataBlock);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CEconItemPreviewDataBlock other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Short-cut for comparing an instance with itself, which skips every field comparison.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared through their getters, so an absent field equals one set to 0;
      // presence itself is never compared.
      if (Accountid != other.Accountid) return false;
      if (Itemid != other.Itemid) return false;
      if (Defindex != other.Defindex) return false;
      if (Paintindex != other.Paintindex) return false;
      if (Rarity != other.Rarity) return false;
      if (Quality != other.Quality) return false;
      if (Paintwear != other.Paintwear) return false;
      if (Paintseed != other.Paintseed) return false;
      if (Killeaterscoretype != other.Killeaterscoretype) return false;
      if (Killeatervalue != other.Killeatervalue) return false;
      // RepeatedField equality checks element by element in order, so the same stickers in a
      // different order make two messages unequal.
      if(!customnames_.Equals(other.customnames_)) return false;
      if(!stickers_.Equals(other.stickers_)) return false;
      if (Inventory != other.Inventory) return false;
      if (Origin != other.Origin) return false;
      if (Questid != other.Questid) return false;
      if (Dropreason != other.Dropreason) return false;
      if (Musicindex != other.Musicindex) return false;
      if (Entindex != other.Entindex) return false;
      if (Petindex != other.Petindex) return false;
      if(!keychains_.Equals(other.keychains_)) return false;
      if (Style != other.Style) return false;
      if(!variations_.Equals(other.variations_)) return false;
      if (UpgradeLevel != other.UpgradeLevel) return false;
      if (PetFoodExpirationDate != other.PetFoodExpirationDate) return false;
      // ByteString equality compares content, and the getter maps absent to Empty, so an absent
      // blob and an explicitly empty blob compare equal.
      if (Blobdata != other.Blobdata) return false;
      // The static object.Equals handles either side being null, so two messages that both have no
      // unknown fields match at this step.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present field. A present zero adds 0 for these integer types,
      // which agrees with Equals treating absent and zero as the same.
      int hash = 1;
      // XOR ignores order; for example, Accountid = 5 and Defindex = 5 together contribute 5 ^ 5 =
      // 0.
      if (HasAccountid) hash ^= Accountid.GetHashCode();
      if (HasItemid) hash ^= Itemid.GetHashCode();
      if (HasDefindex) hash ^= Defindex.GetHashCode();
      if (HasPaintindex) hash ^= Paintindex.GetHashCode();
      if (HasRarity) hash ^= Rarity.GetHashCode();
      if (HasQuality) hash ^= Quality.GetHashCode();
      if (HasPaintwear) hash ^= Paintwear.GetHashCode();
      if (HasPaintseed) hash ^= Paintseed.GetHashCode();
      if (HasKilleaterscoretype) hash ^= Killeaterscoretype.GetHashCode();
      if (HasKilleatervalue) hash ^= Killeatervalue.GetHashCode();
      // The lists always contribute, even when empty, so messages that Equals accepts also hash
      // the same on this part.
      hash ^= customnames_.GetHashCode();
      hash ^= stickers_.GetHashCode();
      if (HasInventory) hash ^= Inventory.GetHashCode();
      if (HasOrigin) hash ^= Origin.GetHashCode();
      if (HasQuestid) hash ^= Questid.GetHashCode();
      if (HasDropreason) hash ^= Dropreason.GetHashCode();
      if (HasMusicindex) hash ^= Musicindex.GetHashCode();
      if (HasEntindex) hash ^= Entindex.GetHashCode();
      if (HasPetindex) hash ^= Petindex.GetHashCode();
      hash ^= keychains_.GetHashCode();
      if (HasStyle) hash ^= Style.GetHashCode();
      hash ^= variations_.GetHashCode();
      if (HasUpgradeLevel) hash ^= UpgradeLevel.GetHashCode();
      if (HasPetFoodExpirationDate) hash ^= PetFoodExpirationDate.GetHashCode();
      if (HasBlobdata) hash ^= Blobdata.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON-style text through JsonFormatter for debugging; it is a diagnostic text, not
      // the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes back into InternalWriteTo below, with a WriteContext over the
      // stream's buffer.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Present fields are written in ascending field number, each as a precomputed tag followed
      // by its value. Any change here must be mirrored in CalculateSize, or length prefixes
      // computed for this message inside another will be wrong.
      if (HasAccountid) {
        // Tag 8 = (1 << 3) | 0 means field 1 with the varint wire type. Fields 1 to 15 fit their
        // tag in a single byte.
        output.WriteRawTag(8);
        output.WriteUInt32(Accountid);
      }
      if (HasItemid) {
        output.WriteRawTag(16);
        output.WriteUInt64(Itemid);
      }
      if (HasDefindex) {
        output.WriteRawTag(24);
        output.WriteUInt32(Defindex);
      }
      if (HasPaintindex) {
        output.WriteRawTag(32);
        output.WriteUInt32(Paintindex);
      }
      if (HasRarity) {
        output.WriteRawTag(40);
        output.WriteUInt32(Rarity);
      }
      if (HasQuality) {
        output.WriteRawTag(48);
        output.WriteUInt32(Quality);
      }
      if (HasPaintwear) {
        output.WriteRawTag(56);
        output.WriteUInt32(Paintwear);
      }
      if (HasPaintseed) {
        output.WriteRawTag(64);
        output.WriteUInt32(Paintseed);
      }
      if (HasKilleaterscoretype) {
        output.WriteRawTag(72);
        output.WriteUInt32(Killeaterscoretype);
      }
      if (HasKilleatervalue) {
        output.WriteRawTag(80);
        output.WriteUInt32(Killeatervalue);
      }
      // Each list writes all of its elements at the point of its field number, which keeps the
      // output ordered. An empty list writes nothing.
      customnames_.WriteTo(ref output, _repeated_customnames_codec);
      stickers_.WriteTo(ref output, _repeated_stickers_codec);
      if (HasInventory) {
        output.WriteRawTag(104);
        output.WriteUInt32(Inventory);
      }
      if (HasOrigin) {
        output.WriteRawTag(112);
        output.WriteUInt32(Origin);
      }
      if (HasQuestid) {
        output.WriteRawTag(120);
        output.WriteUInt32(Questid);
      }
      if (HasDropreason) {
        // WriteRawTag(128, 1) writes the two-byte varint of tag 128 = (16 << 3) | 0: the low seven
        // bits are 0 with the continuation bit set, and the next byte is 1.
        output.WriteRawTag(128, 1);
        output.WriteUInt32(Dropreason);
      }
      if (HasMusicindex) {
        output.WriteRawTag(136, 1);
        output.WriteUInt32(Musicindex);
      }
      if (HasEntindex) {
        output.WriteRawTag(144, 1);
        // WriteInt32 sign-extends negative values to a ten-byte varint, so Entindex = -1 takes 2 +
        // 10 = 12 bytes, while Entindex = 5 takes 3.
        output.WriteInt32(Entindex);
      }
      if (HasPetindex) {
        output.WriteRawTag(152, 1);
        output.WriteUInt32(Petindex);
      }
      keychains_.WriteTo(ref output, _repeated_keychains_codec);
      if (HasStyle) {
        output.WriteRawTag(168, 1);
        output.WriteUInt32(Style);
      }
      variations_.WriteTo(ref output, _repeated_variations_codec);
      if (HasUpgradeLevel) {
        output.WriteRawTag(184, 1);
        output.WriteUInt32(UpgradeLevel);
      }
      if (HasPetFoodExpirationDate) {
        output.WriteRawTag(192, 1);
        output.WriteUInt32(PetFoodExpirationDate);
      }
      if (HasBlobdata) {
        // Tag 202 = (25 << 3) | 2 is length-delimited: the byte count goes out as a varint before
        // the bytes themselves.
        output.WriteRawTag(202, 1);
        output.WriteBytes(Blobdata);
      }
      // Unknown fields are written last, after all known ones. A parsed message therefore writes
      // back tags it does not recognise, though possibly in a different position than in its
      // input.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must equal the number of bytes InternalWriteTo produces: for each present field, the tag
      // length plus the value length.
      int size = 0;
      if (HasAccountid) {
        // The 1 is the single tag byte for fields 1 to 15; for example, Accountid = 300 adds 1 + 2
        // = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Accountid);
      }
      if (HasItemid) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Itemid);
      }
      if (HasDefindex) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Defindex);
      }
      if (HasPaintindex) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Paintindex);
      }
      if (HasRarity) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rarity);
      }
      if (HasQuality) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Quality);
      }
      if (HasPaintwear) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Paintwear);
      }
      if (HasPaintseed) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Paintseed);
      }
      if (HasKilleaterscoretype) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Killeaterscoretype);
      }
      if (HasKilleatervalue) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Killeatervalue);
      }
      // RepeatedField.CalculateSize counts a tag plus the encoded element for each entry. For a
      // Sticker whose body is 4 bytes, that is tag, length prefix and body: 1 + 1 + 4 = 6.
      size += customnames_.CalculateSize(_repeated_customnames_codec);
      size += stickers_.CalculateSize(_repeated_stickers_codec);
      if (HasInventory) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Inventory);
      }
      if (HasOrigin) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Origin);
      }
      if (HasQuestid) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Questid);
      }
      if (HasDropreason) {
        // The 2 is because tags for fields 16 to 25 take two varint bytes, matching the
        // two-argument WriteRawTag calls.
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Dropreason);
      }
      if (HasMusicindex) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Musicindex);
      }
      if (HasEntindex) {
        // ComputeInt32Size returns 10 for negative values, which mirrors the sign extension done
        // in WriteInt32.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Entindex);
      }
      if (HasPetindex) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Petindex);
      }
      size += keychains_.CalculateSize(_repeated_keychains_codec);
      if (HasStyle) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Style);
      }
      size += variations_.CalculateSize(_repeated_variations_codec);
      if (HasUpgradeLevel) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(UpgradeLevel);
      }
      if (HasPetFoodExpirationDate) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(PetFoodExpirationDate);
      }
      if (HasBlobdata) {
        // ComputeBytesSize already includes the length prefix, so an empty but present blob adds 2
        // + 1 = 3.
        size += 2 + pb::CodedOutputStream.ComputeBytesSize(Blobdata);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CEconItemPreviewDataBlock other) {
      // Merging null does nothing rather than raising an error.
      if (other == null) {
        return;
      }
      // Only fields present in other overwrite this message. Fields absent in other leave the
      // existing values untouched, so merge order decides which value wins.
      if (other.HasAccountid) {
        Accountid = other.Accountid;
      }
      if (other.HasItemid) {
        Itemid = other.Itemid;
      }
      if (other.HasDefindex) {
        Defindex = other.Defindex;
      }
      if (other.HasPaintindex) {
        Paintindex = other.Paintindex;
      }
      if (other.HasRarity) {
        Rarity = other.Rarity;
      }
      if (other.HasQuality) {
        Quality = other.Quality;
      }
      if (other.HasPaintwear) {
        Paintwear = other.Paintwear;
      }
      if (other.HasPaintseed) {
        Paintseed = other.Paintseed;
      }
      if (other.HasKilleaterscoretype) {
        Killeaterscoretype = other.Killeaterscoretype;
      }
      if (other.HasKilleatervalue) {
        Killeatervalue = other.Killeatervalue;
      }
      // Lists are appended, not replaced: merging a message with two stickers into one that has
      // one sticker leaves three.
      customnames_.Add(other.customnames_);
      stickers_.Add(other.stickers_);
      if (other.HasInventory) {
        Inventory = other.Inventory;
      }
      if (other.HasOrigin) {
        Origin = other.Origin;
      }
      if (other.HasQuestid) {
        Questid = other.Questid;
      }
      if (other.HasDropreason) {
        Dropreason = other.Dropreason;
      }
      if (other.HasMusicindex) {
        Musicindex = other.Musicindex;
      }
      if (other.HasEntindex) {
        Entindex = other.Entindex;
      }
      if (other.HasPetindex) {
        Petindex = other.Petindex;
      }
      keychains_.Add(other.keychains_);
      if (other.HasStyle) {
        Style = other.Style;
      }
      variations_.Add(other.variations_);
      if (other.HasUpgradeLevel) {
        UpgradeLevel = other.UpgradeLevel;
      }
      if (other.HasPetFoodExpirationDate) {
        PetFoodExpirationDate = other.PetFoodExpirationDate;
      }
      if (other.HasBlobdata) {
        Blobdata = other.Blobdata;
      }
      // Unknown fields from other are added to this message's set, which is created if this side
      // had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges into the current contents rather than resetting them, so calling this on a
      // populated instance acts like MergeFrom with the parsed message.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current nested length
      // limit, and that ends the loop. Fields may arrive in any order.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag without a case is skipped into _unknownFields instead of failing. This
            // includes a known field number sent with an unexpected wire type, such as tag 10 for
            // field 1 as length-delimited.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // A repeated scalar tag overwrites: if tag 8 appears twice, the later value wins, as
            // protobuf requires for singular fields.
            Accountid = input.ReadUInt32();
            break;
          }
          case 16: {
            Itemid = input.ReadUInt64();
            break;
          }
          case 24: {
            Defindex = input.ReadUInt32();
            break;
          }
          case 32: {
            Paintindex = input.ReadUInt32();
            break;
          }
          case 40: {
            Rarity = input.ReadUInt32();
            break;
          }
          case 48: {
            Quality = input.ReadUInt32();
            break;
          }
          case 56: {
            Paintwear = input.ReadUInt32();
            break;
          }
          case 64: {
            Paintseed = input.ReadUInt32();
            break;
          }
          case 72: {
            Killeaterscoretype = input.ReadUInt32();
            break;
          }
          case 80: {
            Killeatervalue = input.ReadUInt32();
            break;
          }
          case 90: {
            // Every occurrence of tag 90 appends, so names spread across the stream accumulate in
            // the order they arrive.
            customnames_.AddEntriesFrom(ref input, _repeated_customnames_codec);
            break;
          }
          case 98: {
            // Reads one length-prefixed Sticker with Sticker.Parser and appends it. A malformed
            // nested body makes the whole parse fail.
            stickers_.AddEntriesFrom(ref input, _repeated_stickers_codec);
            break;
          }
          case 104: {
            Inventory = input.ReadUInt32();
            break;
          }
          case 112: {
            Origin = input.ReadUInt32();
            break;
          }
          case 120: {
            Questid = input.ReadUInt32();
            break;
          }
          // ReadTag returns the decoded tag value, so the case is 128 rather than the raw bytes
          // 128, 1.
          case 128: {
            Dropreason = input.ReadUInt32();
            break;
          }
          case 136: {
            Musicindex = input.ReadUInt32();
            break;
          }
          case 144: {
            // ReadInt32 accepts the ten-byte form that is written for negative values and keeps
            // the low 32 bits.
            Entindex = input.ReadInt32();
            break;
          }
          case 152: {
            Petindex = input.ReadUInt32();
            break;
          }
          case 162: {
            keychains_.AddEntriesFrom(ref input, _repeated_keychains_codec);
            break;
          }
          case 168: {
            Style = input.ReadUInt32();
            break;
          }
          case 178: {
            variations_.AddEntriesFrom(ref input, _repeated_variations_codec);
            break;
          }
          case 184: {
            UpgradeLevel = input.ReadUInt32();
            break;
          }
          case 192: {
            PetFoodExpirationDate = input.ReadUInt32();
            break;
          }
          case 202: {
            // ReadBytes returns the length-prefixed content as a ByteString; an empty one still
            // marks the field present.
            Blobdata = input.ReadBytes();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the CEconItemPreviewDataBlock message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// The shared record type for the stickers, keychains and variations lists. It uses the same
      /// bit-per-field presence scheme as the outer message, with twelve bits from 1 for slot up to
      /// 2048 for wrapped_sticker. Its float fields use the fixed 32-bit wire type.
      /// </summary>
      public sealed class Sticker : pb::IMessage<Sticker>, pb::IBufferMessage {
        private static readonly pb::MessageParser<Sticker> _parser = new pb::MessageParser<Sticker>(() => new Sticker());
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Separate from the outer message's _hasBits0: each Sticker instance has its own presence
        /// bits.
        /// </summary>
        private int _hasBits0;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Sticker> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Position 0 in the outer message's nested types.
          get { return global::CEconItemPreviewDataBlock.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Sticker() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Sticker(Sticker other) : this() {
          // Every field is a value type, so copying the backing fields and bits gives an
          // independent copy; only the unknown fields need their own clone.
          _hasBits0 = other._hasBits0;
          slot_ = other.slot_;
          stickerId_ = other.stickerId_;
          wear_ = other.wear_;
          scale_ = other.scale_;
          rotation_ = other.rotation_;
          tintId_ = other.tintId_;
          offsetX_ = other.offsetX_;
          offsetY_ = other.offsetY_;
          offsetZ_ = other.offsetZ_;
          pattern_ = other.pattern_;
          highlightReel_ = other.highlightReel_;
          wrappedSticker_ = other.wrappedSticker_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Sticker Clone() {
          return new Sticker(this);
        }

        /// <summary>Field number for the "slot" field.</summary>
        public const int SlotFieldNumber = 1;
        private readonly static uint SlotDefaultValue = 0;

        private uint slot_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Slot {
          // Bit 1, tag 8 = (1 << 3) | 0. The value is not checked against the outer message's list
          // positions.
          get { if ((_hasBits0 & 1) != 0) { return slot_; } else { return SlotDefaultValue; } }
          set {
            _hasBits0 |= 1;
            slot_ = value;
          }
        }
        /// <summary>Gets whether the "slot" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasSlot {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "slot" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearSlot() {
          _hasBits0 &= ~1;
        }

        /// <summary>Field number for the "sticker_id" field.</summary>
        public const int StickerIdFieldNumber = 2;
        private readonly static uint StickerIdDefaultValue = 0;

        private uint stickerId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint StickerId {
          get { if ((_hasBits0 & 2) != 0) { return stickerId_; } else { return StickerIdDefaultValue; } }
          set {
            _hasBits0 |= 2;
            stickerId_ = value;
          }
        }
        /// <summary>Gets whether the "sticker_id" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasStickerId {
          get { return (_hasBits0 & 2) != 0; }
        }
        /// <summary>Clears the value of the "sticker_id" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearStickerId() {
          _hasBits0 &= ~2;
        }

        /// <summary>Field number for the "wear" field.</summary>
        public const int WearFieldNumber = 3;
        private readonly static float WearDefaultValue = 0F;

        private float wear_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Wear {
          // Wear is a float; on the wire it is fixed32 (tag 29 = (3 << 3) | 5) and always takes
          // four bytes, whatever its value.
          get { if ((_hasBits0 & 4) != 0) { return wear_; } else { return WearDefaultValue; } }
          set {
            _hasBits0 |= 4;
            wear_ = value;
          }
        }
        /// <summary>Gets whether the "wear" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasWear {
          get { return (_hasBits0 & 4) != 0; }
        }
        /// <summary>Clears the value of the "wear" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearWear() {
          _hasBits0 &= ~4;
        }

        /// <summary>Field number for the "scale" field.</summary>
        public const int ScaleFieldNumber = 4;
        private readonly static float ScaleDefaultValue = 0F;

        private float scale_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Scale {
          get { if ((_hasBits0 & 8) != 0) { return scale_; } else { return ScaleDefaultValue; } }
          set {
            _hasBits0 |= 8;
            scale_ = value;
          }
        }
        /// <summary>Gets whether the "scale" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasScale {
          get { return (_hasBits0 & 8) != 0; }
        }
        /// <summary>Clears the value of the "scale" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearScale() {
          _hasBits0 &= ~8;
        }

        /// <summary>Field number for the "rotation" field.</summary>
        public const int RotationFieldNumber = 5;
        private readonly static float RotationDefaultValue = 0F;

        private float rotation_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Rotation {
          get { if ((_hasBits0 & 16) != 0) { return rotation_; } else { return RotationDefaultValue; } }
          set {
            _hasBits0 |= 16;
            rotation_ = value;
          }
        }
        /// <summary>Gets whether the "rotation" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasRotation {
          get { return (_hasBits0 & 16) != 0; }
        }
        /// <summary>Clears the value of the "rotation" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearRotation() {
          _hasBits0 &= ~16;
        }

        /// <summary>Field number for the "tint_id" field.</summary>
        public const int TintIdFieldNumber = 6;
        private readonly static uint TintIdDefaultValue = 0;

        private uint tintId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint TintId {
          // TintId is a varint field between float fields; tag 48 = (6 << 3) | 0.
          get { if ((_hasBits0 & 32) != 0) { return tintId_; } else { return TintIdDefaultValue; } }
          set {
            _hasBits0 |= 32;
            tintId_ = value;
          }
        }
        /// <summary>Gets whether the "tint_id" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasTintId {
          get { return (_hasBits0 & 32) != 0; }
        }
        /// <summary>Clears the value of the "tint_id" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearTintId() {
          _hasBits0 &= ~32;
        }

        /// <summary>Field number for the "offset_x" field.</summary>
        public const int OffsetXFieldNumber = 7;
        private readonly static float OffsetXDefaultValue = 0F;

        private float offsetX_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float OffsetX {
          get { if ((_hasBits0 & 64) != 0) { return offsetX_; } else { return OffsetXDefaultValue; } }
          set {
            _hasBits0 |= 64;
            offsetX_ = value;
          }
        }
        /// <summary>Gets whether the "offset_x" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasOffsetX {
          get { return (_hasBits0 & 64) != 0; }
        }
        /// <summary>Clears the value of the "offset_x" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearOffsetX() {
          _hasBits0 &= ~64;
        }

        /// <summary>Field number for the "offset_y" field.</summary>
        public const int OffsetYFieldNumber = 8;
        private readonly static float OffsetYDefaultValue = 0F;

        private float offsetY_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float OffsetY {
          get { if ((_hasBits0 & 128) != 0) { return offsetY_; } else { return OffsetYDefaultValue; } }
          set {
            _hasBits0 |= 128;
            offsetY_ = value;
          }
        }
        /// <summary>Gets whether the "offset_y" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasOffsetY {
          get { return (_hasBits0 & 128) != 0; }
        }
        /// <summary>Clears the value of the "offset_y" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearOffsetY() {
          _hasBits0 &= ~128;
        }

        /// <summary>Field number for the "offset_z" field.</summary>
        public const int OffsetZFieldNumber = 9;
        private readonly static float OffsetZDefaultValue = 0F;

        private float offsetZ_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float OffsetZ {
          // Bit 256 (bit index 8); tag 77 = (9 << 3) | 5, another fixed four-byte float.
          get { if ((_hasBits0 & 256) != 0) { return offsetZ_; } else { return OffsetZDefaultValue; } }
          set {
            _hasBits0 |= 256;
            offsetZ_ = value;
          }
        }
        /// <summary>Gets whether the "offset_z" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasOffsetZ {
          get { return (_hasBits0 & 256) != 0; }
        }
        /// <summary>Clears the value of the "offset_z" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearOffsetZ() {
          _hasBits0 &= ~256;
        }

        /// <summary>Field number for the "pattern" field.</summary>
        public const int PatternFieldNumber = 10;
        private readonly static uint PatternDefaultValue = 0;

        private uint pattern_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Pattern {
          get { if ((_hasBits0 & 512) != 0) { return pattern_; } else { return PatternDefaultValue; } }
          set {
            _hasBits0 |= 512;
            pattern_ = value;
          }
        }
        /// <summary>Gets whether the "pattern" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasPattern {
          get { return (_hasBits0 & 512) != 0; }
        }
        /// <summary>Clears the value of the "pattern" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearPattern() {
          _hasBits0 &= ~512;
        }

        /// <summary>Field number for the "highlight_reel" field.</summary>
        public const int HighlightReelFieldNumber = 11;
        private readonly static uint HighlightReelDefaultValue = 0;

        private uint highlightReel_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint HighlightReel {
          get { if ((_hasBits0 & 1024) != 0) { return highlightReel_; } else { return HighlightReelDefaultValue; } }
          set {
            _hasBits0 |= 1024;
            highlightReel_ = value;
          }
        }
        /// <summary>Gets whether the "highlight_reel" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasHighlightReel {
          get { return (_hasBits0 & 1024) != 0; }
        }
        /// <summary>Clears the value of the "highlight_reel" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearHighlightReel() {
          _hasBits0 &= ~1024;
        }

        /// <summary>Field number for the "wrapped_sticker" field.</summary>
        public const int WrappedStickerFieldNumber = 12;
        private readonly static uint WrappedStickerDefaultValue = 0;

        private uint wrappedSticker_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint WrappedSticker {
          // Bit 2048 (bit index 11) is the highest used by this type; tag 96 = (12 << 3) | 0.
          get { if ((_hasBits0 & 2048) != 0) { return wrappedSticker_; } else { return WrappedStickerDefaultValue; } }
          set {
            _hasBits0 |= 2048;
            wrappedSticker_ = value;
          }
        }
        /// <summary>Gets whether the "wrapped_sticker" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasWrappedSticker {
          get { return (_hasBits0 & 2048) != 0; }
        }
        /// <summary>Clears the value of the "wrapped_sticker" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearWrappedSticker() {
          _hasBits0 &= ~2048;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          // A non-Sticker argument becomes null through the as cast and is reported unequal.
          return Equals(other as Sticker);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Sticker other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Integer fields compare through their getters, so absent and zero are equal, as in the
          // outer Equals.
          if (Slot != other.Slot) return false;
          if (StickerId != other.StickerId) return false;
          // Floats compare by bit pattern through BitwiseSingleEqualityComparer: NaN equals a NaN
          // with identical bits, while 0f and -0f are unequal.
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Wear, other.Wear)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Scale, other.Scale)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Rotation, other.Rotation)) return false;
          if (TintId != other.TintId) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(OffsetX, other.OffsetX)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(OffsetY, other.OffsetY)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(OffsetZ, other.OffsetZ)) return false;
          if (Pattern != other.Pattern) return false;
          if (HighlightReel != other.HighlightReel) return false;
          if (WrappedSticker != other.WrappedSticker) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (HasSlot) hash ^= Slot.GetHashCode();
          if (HasStickerId) hash ^= StickerId.GetHashCode();
          // Float hashes come from the same bitwise comparer, so values that Equals treats as
          // equal also hash alike.
          if (HasWear) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Wear);
          if (HasScale) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Scale);
          if (HasRotation) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Rotation);
          if (HasTintId) hash ^= TintId.GetHashCode();
          if (HasOffsetX) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(OffsetX);
          if (HasOffsetY) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(OffsetY);
          if (HasOffsetZ) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(OffsetZ);
          if (HasPattern) hash ^= Pattern.GetHashCode();
          if (HasHighlightReel) hash ^= HighlightReel.GetHashCode();
          if (HasWrappedSticker) hash ^= WrappedSticker.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          // Diagnostic JSON-style text, not the wire form.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // WriteRawMessage calls back into InternalWriteTo below.
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (HasSlot) {
            output.WriteRawTag(8);
            output.WriteUInt32(Slot);
          }
          if (HasStickerId) {
            output.WriteRawTag(16);
            output.WriteUInt32(StickerId);
          }
          if (HasWear) {
            // Tag 29 = (3 << 3) | 5 selects the fixed 32-bit wire type; WriteFloat then writes
            // four little-endian bytes.
            output.WriteRawTag(29);
            output.WriteFloat(Wear);
          }
          if (HasScale) {
            output.WriteRawTag(37);
            output.WriteFloat(Scale);
          }
          if (HasRotation) {
            output.WriteRawTag(45);
            output.WriteFloat(Rotation);
          }
          if (HasTintId) {
            output.WriteRawTag(48);
            output.WriteUInt32(TintId);
          }
          if (HasOffsetX) {
            // The offsets use tags 61, 69 and 77, which are fields 7, 8 and 9 with wire type 5.
            output.WriteRawTag(61);
            output.WriteFloat(OffsetX);
          }
          if (HasOffsetY) {
            output.WriteRawTag(69);
            output.WriteFloat(OffsetY);
          }
          if (HasOffsetZ) {
            output.WriteRawTag(77);
            output.WriteFloat(OffsetZ);
          }
          if (HasPattern) {
            output.WriteRawTag(80);
            output.WriteUInt32(Pattern);
          }
          if (HasHighlightReel) {
            output.WriteRawTag(88);
            output.WriteUInt32(HighlightReel);
          }
          if (HasWrappedSticker) {
            output.WriteRawTag(96);
            output.WriteUInt32(WrappedSticker);
          }
          // Unknown fields go last here as well, so nested stickers keep tags they do not
          // recognise.
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // Must match InternalWriteTo exactly, because the outer message's list codec uses this
          // value as the length prefix of each sticker.
          int size = 0;
          if (HasSlot) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Slot);
          }
          if (HasStickerId) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StickerId);
          }
          if (HasWear) {
            // A fixed-size float costs one tag byte plus four value bytes, with no varint length
            // to compute. A sticker with only slot = 1 and wear set totals (1 + 1) + (1 + 4) = 7
            // bytes.
            size += 1 + 4;
          }
          if (HasScale) {
            size += 1 + 4;
          }
          if (HasRotation) {
            size += 1 + 4;
          }
          if (HasTintId) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TintId);
          }
          if (HasOffsetX) {
            size += 1 + 4;
          }
          if (HasOffsetY) {
            size += 1 + 4;
          }
          if (HasOffsetZ) {
            size += 1 + 4;
          }
          if (HasPattern) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Pattern);
          }
          if (HasHighlightReel) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HighlightReel);
          }
          if (HasWrappedSticker) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(WrappedSticker);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Sticker other) {
          // Merging null does nothing.
          if (other == null) {
            return;
          }
          // Present fields in other overwrite this one; a float holding NaN still counts as
          // present and is copied.
          if (other.HasSlot) {
            Slot = other.Slot;
          }
          if (other.HasStickerId) {
            StickerId = other.StickerId;
          }
          if (other.HasWear) {
            Wear = other.Wear;
          }
          if (other.HasScale) {
            Scale = other.Scale;
          }
          if (other.HasRotation) {
            Rotation = other.Rotation;
          }
          if (other.HasTintId) {
            TintId = other.TintId;
          }
          if (other.HasOffsetX) {
            OffsetX = other.OffsetX;
          }
          if (other.HasOffsetY) {
            OffsetY = other.OffsetY;
          }
          if (other.HasOffsetZ) {
            OffsetZ = other.OffsetZ;
          }
          if (other.HasPattern) {
            Pattern = other.Pattern;
          }
          if (other.HasHighlightReel) {
            HighlightReel = other.HighlightReel;
          }
          if (other.HasWrappedSticker) {
            WrappedSticker = other.WrappedSticker;
          }
          // Unknown fields accumulate in the same way as in the outer message.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          // Merges parsed fields over the current values instead of starting from an empty
          // sticker.
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // The loop stops when ReadTag returns 0, at the end of this sticker's length-limited
          // body.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                // Unrecognised tags, or known fields with an unexpected wire type, are kept in
                // _unknownFields instead of aborting the parse.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                Slot = input.ReadUInt32();
                break;
              }
              case 16: {
                StickerId = input.ReadUInt32();
                break;
              }
              case 29: {
                // ReadFloat consumes exactly four bytes. A float field sent as a varint, such as
                // tag 24 for field 3, falls to the default case instead.
                Wear = input.ReadFloat();
                break;
              }
              case 37: {
                Scale = input.ReadFloat();
                break;
              }
              case 45: {
                Rotation = input.ReadFloat();
                break;
              }
              case 48: {
                TintId = input.ReadUInt32();
                break;
              }
              case 61: {
                OffsetX = input.ReadFloat();
                break;
              }
              case 69: {
                OffsetY = input.ReadFloat();
                break;
              }
              case 77: {
                OffsetZ = input.ReadFloat();
                break;
              }
              case 80: {
                Pattern = input.ReadUInt32();
                break;
              }
              case 88: {
                HighlightReel = input.ReadUInt32();
                break;
              }
              case 96: {
                // A repeated tag overwrites here too, so the last wrapped_sticker value in the
                // body wins.
                WrappedSticker = input.ReadUInt32();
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
