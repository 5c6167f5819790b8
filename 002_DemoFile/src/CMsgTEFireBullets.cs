/*
 * Holds one bullet-firing event as a Google.Protobuf message. It has two sub-messages for position
 * and aim angles, a block of scalar fields for weapon, player, spread, sound and timing, a second
 * position sub-message, and an optional nested Extra message with finer tick and aim data. Scalar
 * fields record presence in a bit mask, so an unset field reads as its declared default and is
 * skipped by hashing, sizing and output. Serialising goes from WriteTo to InternalWriteTo, whose
 * byte count must match CalculateSize. Parsing goes from Parser or MergeFrom to the tag switch in
 * InternalMergeFrom. Copy and merge give this message its own sub-message objects, and
 * unrecognised fields are kept and written out again.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed partial class CMsgTEFireBullets : pb::IMessage<CMsgTEFireBullets>
    , pb::IBufferMessage
{
  /// <summary>
  /// One parser instance is shared by every caller of Parser. Its factory makes a fresh empty
  /// message, which each parse then fills through InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<CMsgTEFireBullets> _parser = new pb::MessageParser<CMsgTEFireBullets>(() => new CMsgTEFireBullets());
  /// <summary>
  /// Holds fields whose tags no case in InternalMergeFrom handles. It stays null until such a field
  /// arrives, and it is written after the known fields so that a read followed by a write keeps
  /// that data.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence mask for the fifteen scalar fields. Bit 1 is WeaponId, and each following field takes
  /// the next power of two up to 16384 for Tick. Origin, Angles, EntOrigin and Extra have no bit
  /// because a null reference already means the field is absent.
  /// </summary>
  private int _hasBits0;

  /// <summary>
  /// Static entry point for parsing, for example CMsgTEFireBullets.Parser.ParseFrom(bytes), which
  /// builds a new message through the factory above.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CMsgTEFireBullets> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 selects this type from the message list of the file-level descriptor. That list
    // order and this index must agree, or reflection-based tools such as the JSON formatter
    // describe the wrong type.
    get { return global::CsGameeventsReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Satisfies the IMessage interface by returning the same static descriptor, so reflection
    // works through an IMessage reference as well as through the concrete type.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgTEFireBullets() {
    // Calls the optional partial hook. If no other part of the class implements it, the call does
    // nothing.
    OnConstruction();
  }

  /// <summary>
  /// Partial hook with no body here. Another part of this partial class may implement it to run
  /// setup on every construction, copies included.
  /// </summary>
  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgTEFireBullets(CMsgTEFireBullets other) : this() {
    // Copying the mask first carries over which scalars are set, so the copy reports the same Has
    // values and writes exactly the same fields as the source.
    _hasBits0 = other._hasBits0;
    // Sub-messages are cloned, not shared, so later edits to the copy's Origin, Angles, EntOrigin
    // or Extra leave the source unchanged. A null stays null.
    origin_ = other.origin_ != null ? other.origin_.Clone() : null;
    angles_ = other.angles_ != null ? other.angles_.Clone() : null;
    // Plain scalar fields are copied by value, whether or not their presence bit is set. The mask
    // copied above decides what the getters return.
    weaponId_ = other.weaponId_;
    mode_ = other.mode_;
    seed_ = other.seed_;
    player_ = other.player_;
    inaccuracy_ = other.inaccuracy_;
    recoilIndex_ = other.recoilIndex_;
    spread_ = other.spread_;
    soundType_ = other.soundType_;
    itemDefIndex_ = other.itemDefIndex_;
    soundDspEffect_ = other.soundDspEffect_;
    entOrigin_ = other.entOrigin_ != null ? other.entOrigin_.Clone() : null;
    numBulletsRemaining_ = other.numBulletsRemaining_;
    attackType_ = other.attackType_;
    playerInair_ = other.playerInair_;
    playerScoped_ = other.playerScoped_;
    tick_ = other.tick_;
    extra_ = other.extra_ != null ? other.extra_.Clone() : null;
    // Unknown fields are cloned too, so data this class does not recognise survives a copy and a
    // later write.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    // The hook runs a second time here, after all fields are copied. It already ran once through
    // the chained this() call, before the fields held the source's values.
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CMsgTEFireBullets Clone() {
    // Uses the copy constructor, so the result has its own sub-message objects and the same
    // presence bits as this message.
    return new CMsgTEFireBullets(this);
  }

  /// <summary>Field number for the "origin" field.</summary>
  public const int OriginFieldNumber = 1;
  /// <summary>
  /// Null means field 1 is absent. An absent field is not written, not counted by CalculateSize and
  /// not hashed.
  /// </summary>
  private global::CMsgVector origin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CMsgVector Origin {
    get { return origin_; }
    set {
      // The setter has no null check. Assigning null removes the field from output, and a non-null
      // value is stored by reference, so later changes to that object appear in this message too.
      origin_ = value;
    }
  }

  /// <summary>Field number for the "angles" field.</summary>
  public const int AnglesFieldNumber = 2;
  /// <summary>
  /// Field 2 follows the same rule as Origin: null means absent, and a set value is held by
  /// reference.
  /// </summary>
  private global::CMsgQAngle angles_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CMsgQAngle Angles {
    get { return angles_; }
    set {
      angles_ = value;
    }
  }

  /// <summary>Field number for the "weapon_id" field.</summary>
  public const int WeaponIdFieldNumber = 3;
  /// <summary>
  /// The getter returns this value while bit 1 is clear, so an unset WeaponId reads as 16777215
  /// rather than zero.
  /// </summary>
  private readonly static uint WeaponIdDefaultValue = 16777215;

  private uint weaponId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint WeaponId {
    // The getter returns the stored value only when bit 1 is set. A message that never received
    // field 3 returns 16777215 even though weaponId_ still holds zero.
    get { if ((_hasBits0 & 1) != 0) { return weaponId_; } else { return WeaponIdDefaultValue; } }
    set {
      // Setting the bit marks the field present. It is then written and hashed even if the value
      // assigned equals the default.
      _hasBits0 |= 1;
      weaponId_ = value;
    }
  }
  /// <summary>Gets whether the "weapon_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasWeaponId {
    // Reports presence. This is the only way to tell an unset WeaponId from one explicitly set to
    // 16777215.
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "weapon_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearWeaponId() {
    // Clears only the bit and leaves the old value in weaponId_. The getter then returns the
    // default again, and the field is no longer written or hashed.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "mode" field.</summary>
  public const int ModeFieldNumber = 4;
  private readonly static uint ModeDefaultValue = 0;

  private uint mode_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Mode {
    // Bit 2 guards Mode. Its default is zero, so the getter returns 0 both when the field is unset
    // and when it is set to 0, and only HasMode tells the two apart.
    get { if ((_hasBits0 & 2) != 0) { return mode_; } else { return ModeDefaultValue; } }
    set {
      _hasBits0 |= 2;
      mode_ = value;
    }
  }
  /// <summary>Gets whether the "mode" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasMode {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "mode" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMode() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "seed" field.</summary>
  public const int SeedFieldNumber = 5;
  private readonly static uint SeedDefaultValue = 0;

  private uint seed_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Seed {
    // Bit 4 guards Seed. The value is written as a varint, so small seeds take one or two bytes
    // and values up to the uint maximum take five.
    get { if ((_hasBits0 & 4) != 0) { return seed_; } else { return SeedDefaultValue; } }
    set {
      _hasBits0 |= 4;
      seed_ = value;
    }
  }
  /// <summary>Gets whether the "seed" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSeed {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "seed" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSeed() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "player" field.</summary>
  public const int PlayerFieldNumber = 6;
  /// <summary>
  /// Like WeaponId, an unset Player reads as 16777215, not zero.
  /// </summary>
  private readonly static uint PlayerDefaultValue = 16777215;

  private uint player_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Player {
    // Bit 8 guards Player. On the wire this field is fixed32, so it always takes four bytes,
    // whatever its value.
    get { if ((_hasBits0 & 8) != 0) { return player_; } else { return PlayerDefaultValue; } }
    set {
      _hasBits0 |= 8;
      player_ = value;
    }
  }
  /// <summary>Gets whether the "player" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPlayer {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "player" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPlayer() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "inaccuracy" field.</summary>
  public const int InaccuracyFieldNumber = 7;
  private readonly static float InaccuracyDefaultValue = 0F;

  private float inaccuracy_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Inaccuracy {
    // Bit 16 guards Inaccuracy. Floats are stored and compared by their exact bits, with no
    // rounding.
    get { if ((_hasBits0 & 16) != 0) { return inaccuracy_; } else { return InaccuracyDefaultValue; } }
    set {
      _hasBits0 |= 16;
      inaccuracy_ = value;
    }
  }
  /// <summary>Gets whether the "inaccuracy" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasInaccuracy {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "inaccuracy" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearInaccuracy() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "recoil_index" field.</summary>
  public const int RecoilIndexFieldNumber = 8;
  private readonly static float RecoilIndexDefaultValue = 0F;

  private float recoilIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float RecoilIndex {
    // Bit 32 guards RecoilIndex, with the same float handling as Inaccuracy.
    get { if ((_hasBits0 & 32) != 0) { return recoilIndex_; } else { return RecoilIndexDefaultValue; } }
    set {
      _hasBits0 |= 32;
      recoilIndex_ = value;
    }
  }
  /// <summary>Gets whether the "recoil_index" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasRecoilIndex {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "recoil_index" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearRecoilIndex() {
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "spread" field.</summary>
  public const int SpreadFieldNumber = 9;
  private readonly static float SpreadDefaultValue = 0F;

  private float spread_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Spread {
    // Bit 64 guards Spread, with the same float handling.
    get { if ((_hasBits0 & 64) != 0) { return spread_; } else { return SpreadDefaultValue; } }
    set {
      _hasBits0 |= 64;
      spread_ = value;
    }
  }
  /// <summary>Gets whether the "spread" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSpread {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "spread" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSpread() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "sound_type" field.</summary>
  public const int SoundTypeFieldNumber = 10;
  private readonly static int SoundTypeDefaultValue = 0;

  private int soundType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SoundType {
    // Bit 128 guards SoundType. It is a signed int32, so a negative value is written as a ten-byte
    // varint.
    get { if ((_hasBits0 & 128) != 0) { return soundType_; } else { return SoundTypeDefaultValue; } }
    set {
      _hasBits0 |= 128;
      soundType_ = value;
    }
  }
  /// <summary>Gets whether the "sound_type" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSoundType {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "sound_type" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSoundType() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "item_def_index" field.</summary>
  public const int ItemDefIndexFieldNumber = 11;
  private readonly static uint ItemDefIndexDefaultValue = 0;

  private uint itemDefIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ItemDefIndex {
    // Bit 256 guards ItemDefIndex, written as a varint.
    get { if ((_hasBits0 & 256) != 0) { return itemDefIndex_; } else { return ItemDefIndexDefaultValue; } }
    set {
      _hasBits0 |= 256;
      itemDefIndex_ = value;
    }
  }
  /// <summary>Gets whether the "item_def_index" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasItemDefIndex {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "item_def_index" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearItemDefIndex() {
    _hasBits0 &= ~256;
  }

  /// <summary>Field number for the "sound_dsp_effect" field.</summary>
  public const int SoundDspEffectFieldNumber = 12;
  private readonly static uint SoundDspEffectDefaultValue = 0;

  private uint soundDspEffect_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint SoundDspEffect {
    // Bit 512 guards SoundDspEffect, which is fixed32 on the wire like Player, so it is always
    // four bytes.
    get { if ((_hasBits0 & 512) != 0) { return soundDspEffect_; } else { return SoundDspEffectDefaultValue; } }
    set {
      _hasBits0 |= 512;
      soundDspEffect_ = value;
    }
  }
  /// <summary>Gets whether the "sound_dsp_effect" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSoundDspEffect {
    get { return (_hasBits0 & 512) != 0; }
  }
  /// <summary>Clears the value of the "sound_dsp_effect" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSoundDspEffect() {
    _hasBits0 &= ~512;
  }

  /// <summary>Field number for the "ent_origin" field.</summary>
  public const int EntOriginFieldNumber = 13;
  /// <summary>
  /// Field 13 is a second position sub-message. Null means absent, as with Origin.
  /// </summary>
  private global::CMsgVector entOrigin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CMsgVector EntOrigin {
    get { return entOrigin_; }
    set {
      entOrigin_ = value;
    }
  }

  /// <summary>Field number for the "num_bullets_remaining" field.</summary>
  public const int NumBulletsRemainingFieldNumber = 14;
  private readonly static uint NumBulletsRemainingDefaultValue = 0;

  private uint numBulletsRemaining_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint NumBulletsRemaining {
    // Bit 1024 guards NumBulletsRemaining. Zero is both the default and a possible set value, so
    // HasNumBulletsRemaining is needed to tell them apart.
    get { if ((_hasBits0 & 1024) != 0) { return numBulletsRemaining_; } else { return NumBulletsRemainingDefaultValue; } }
    set {
      _hasBits0 |= 1024;
      numBulletsRemaining_ = value;
    }
  }
  /// <summary>Gets whether the "num_bullets_remaining" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasNumBulletsRemaining {
    get { return (_hasBits0 & 1024) != 0; }
  }
  /// <summary>Clears the value of the "num_bullets_remaining" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearNumBulletsRemaining() {
    _hasBits0 &= ~1024;
  }

  /// <summary>Field number for the "attack_type" field.</summary>
  public const int AttackTypeFieldNumber = 15;
  private readonly static uint AttackTypeDefaultValue = 0;

  private uint attackType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AttackType {
    // Bit 2048 guards AttackType, written as a varint.
    get { if ((_hasBits0 & 2048) != 0) { return attackType_; } else { return AttackTypeDefaultValue; } }
    set {
      _hasBits0 |= 2048;
      attackType_ = value;
    }
  }
  /// <summary>Gets whether the "attack_type" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasAttackType {
    get { return (_hasBits0 & 2048) != 0; }
  }
  /// <summary>Clears the value of the "attack_type" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearAttackType() {
    _hasBits0 &= ~2048;
  }

  /// <summary>Field number for the "player_inair" field.</summary>
  public const int PlayerInairFieldNumber = 17;
  /// <summary>
  /// Field number 17 comes after 15 because 16 belongs to Extra, which is declared further down.
  /// </summary>
  private readonly static bool PlayerInairDefaultValue = false;

  private bool playerInair_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool PlayerInair {
    // Bit 4096 guards PlayerInair. The default is false, so only HasPlayerInair shows whether
    // false was actually sent.
    get { if ((_hasBits0 & 4096) != 0) { return playerInair_; } else { return PlayerInairDefaultValue; } }
    set {
      _hasBits0 |= 4096;
      playerInair_ = value;
    }
  }
  /// <summary>Gets whether the "player_inair" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPlayerInair {
    get { return (_hasBits0 & 4096) != 0; }
  }
  /// <summary>Clears the value of the "player_inair" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPlayerInair() {
    _hasBits0 &= ~4096;
  }

  /// <summary>Field number for the "player_scoped" field.</summary>
  public const int PlayerScopedFieldNumber = 18;
  private readonly static bool PlayerScopedDefaultValue = false;

  private bool playerScoped_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool PlayerScoped {
    // Bit 8192 guards PlayerScoped, with the same false-versus-unset distinction.
    get { if ((_hasBits0 & 8192) != 0) { return playerScoped_; } else { return PlayerScopedDefaultValue; } }
    set {
      _hasBits0 |= 8192;
      playerScoped_ = value;
    }
  }
  /// <summary>Gets whether the "player_scoped" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPlayerScoped {
    get { return (_hasBits0 & 8192) != 0; }
  }
  /// <summary>Clears the value of the "player_scoped" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPlayerScoped() {
    _hasBits0 &= ~8192;
  }

  /// <summary>Field number for the "tick" field.</summary>
  public const int TickFieldNumber = 19;
  private readonly static int TickDefaultValue = 0;

  private int tick_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Tick {
    // Bit 16384 is the highest bit in use. A sixteenth scalar field would need 32768.
    get { if ((_hasBits0 & 16384) != 0) { return tick_; } else { return TickDefaultValue; } }
    set {
      _hasBits0 |= 16384;
      tick_ = value;
    }
  }
  /// <summary>Gets whether the "tick" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasTick {
    get { return (_hasBits0 & 16384) != 0; }
  }
  /// <summary>Clears the value of the "tick" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTick() {
    _hasBits0 &= ~16384;
  }

  /// <summary>Field number for the "extra" field.</summary>
  public const int ExtraFieldNumber = 16;
  /// <summary>
  /// Nested message for field 16. Null means absent, and when it is set, its own presence mask
  /// tracks its scalars.
  /// </summary>
  private global::CMsgTEFireBullets.Types.Extra extra_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CMsgTEFireBullets.Types.Extra Extra {
    get { return extra_; }
    set {
      extra_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as-cast turns null, or any object that is not a CMsgTEFireBullets, into null. The typed
    // overload then returns false for it.
    return Equals(other as CMsgTEFireBullets);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CMsgTEFireBullets other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // Comparing an instance with itself returns true at once, without walking the fields.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Sub-messages are compared with object.Equals. Two nulls count as equal, and otherwise the
    // sub-message's own Equals compares field by field.
    if (!object.Equals(Origin, other.Origin)) return false;
    if (!object.Equals(Angles, other.Angles)) return false;
    // Scalars are compared through their getters, so an unset field compares as its default. For
    // example, an unset WeaponId and one explicitly set to 16777215 compare equal.
    if (WeaponId != other.WeaponId) return false;
    if (Mode != other.Mode) return false;
    if (Seed != other.Seed) return false;
    if (Player != other.Player) return false;
    // Floats are compared by bit pattern. Two NaNs with identical bits are equal, and 0 and
    // negative zero are not, which differs from the == operator.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Inaccuracy, other.Inaccuracy)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(RecoilIndex, other.RecoilIndex)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Spread, other.Spread)) return false;
    if (SoundType != other.SoundType) return false;
    if (ItemDefIndex != other.ItemDefIndex) return false;
    if (SoundDspEffect != other.SoundDspEffect) return false;
    if (!object.Equals(EntOrigin, other.EntOrigin)) return false;
    if (NumBulletsRemaining != other.NumBulletsRemaining) return false;
    if (AttackType != other.AttackType) return false;
    if (PlayerInair != other.PlayerInair) return false;
    if (PlayerScoped != other.PlayerScoped) return false;
    if (Tick != other.Tick) return false;
    if (!object.Equals(Extra, other.Extra)) return false;
    // Unknown fields must match too, so two messages that differ only in unrecognised data are not
    // equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each present field. XOR does not depend on order, and
    // two identical contributions cancel each other out.
    int hash = 1;
    if (origin_ != null) hash ^= Origin.GetHashCode();
    if (angles_ != null) hash ^= Angles.GetHashCode();
    // A scalar contributes only when its presence bit is set, and a sub-message only when it is
    // non-null.
    if (HasWeaponId) hash ^= WeaponId.GetHashCode();
    if (HasMode) hash ^= Mode.GetHashCode();
    if (HasSeed) hash ^= Seed.GetHashCode();
    if (HasPlayer) hash ^= Player.GetHashCode();
    // Float hashes come from the same bitwise comparer used in Equals, so NaN and negative zero
    // are treated the same way in both.
    if (HasInaccuracy) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Inaccuracy);
    if (HasRecoilIndex) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(RecoilIndex);
    if (HasSpread) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Spread);
    if (HasSoundType) hash ^= SoundType.GetHashCode();
    if (HasItemDefIndex) hash ^= ItemDefIndex.GetHashCode();
    if (HasSoundDspEffect) hash ^= SoundDspEffect.GetHashCode();
    if (entOrigin_ != null) hash ^= EntOrigin.GetHashCode();
    if (HasNumBulletsRemaining) hash ^= NumBulletsRemaining.GetHashCode();
    if (HasAttackType) hash ^= AttackType.GetHashCode();
    if (HasPlayerInair) hash ^= PlayerInair.GetHashCode();
    if (HasPlayerScoped) hash ^= PlayerScoped.GetHashCode();
    if (HasTick) hash ^= Tick.GetHashCode();
    if (extra_ != null) hash ^= Extra.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Returns the library's diagnostic JSON form. It lists only present fields and needs the
    // Descriptor lookup to work.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Gives the stream to the library, which writes through InternalWriteTo below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each present field is written as its protobuf tag followed by its value, in ascending
    // field-number order. Tag 10 is field 1 shifted left by three, plus wire type 2 for a
    // length-delimited sub-message.
    if (origin_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Origin);
    }
    if (angles_ != null) {
      // Tag 18 is field 2 with wire type 2. WriteMessage puts the length before the body.
      output.WriteRawTag(18);
      output.WriteMessage(Angles);
    }
    if (HasWeaponId) {
      // Tag 24 is field 3 with wire type 0, which is a varint.
      output.WriteRawTag(24);
      output.WriteUInt32(WeaponId);
    }
    if (HasMode) {
      output.WriteRawTag(32);
      output.WriteUInt32(Mode);
    }
    if (HasSeed) {
      output.WriteRawTag(40);
      output.WriteUInt32(Seed);
    }
    if (HasPlayer) {
      // Tag 53 is field 6 with wire type 5, so Player is written as four fixed little-endian
      // bytes, not as a varint.
      output.WriteRawTag(53);
      output.WriteFixed32(Player);
    }
    if (HasInaccuracy) {
      // Tag 61 is field 7 with wire type 5. Floats always take four bytes.
      output.WriteRawTag(61);
      output.WriteFloat(Inaccuracy);
    }
    if (HasRecoilIndex) {
      output.WriteRawTag(69);
      output.WriteFloat(RecoilIndex);
    }
    if (HasSpread) {
      output.WriteRawTag(77);
      output.WriteFloat(Spread);
    }
    if (HasSoundType) {
      // Tag 80 is field 10 as a varint. A negative SoundType is sign-extended to ten bytes.
      output.WriteRawTag(80);
      output.WriteInt32(SoundType);
    }
    if (HasItemDefIndex) {
      output.WriteRawTag(88);
      output.WriteUInt32(ItemDefIndex);
    }
    if (HasSoundDspEffect) {
      // Tag 101 is field 12 with wire type 5, another fixed four-byte value.
      output.WriteRawTag(101);
      output.WriteFixed32(SoundDspEffect);
    }
    if (entOrigin_ != null) {
      // Tag 106 is field 13 with wire type 2, a length-delimited sub-message.
      output.WriteRawTag(106);
      output.WriteMessage(EntOrigin);
    }
    if (HasNumBulletsRemaining) {
      output.WriteRawTag(112);
      output.WriteUInt32(NumBulletsRemaining);
    }
    if (HasAttackType) {
      output.WriteRawTag(120);
      output.WriteUInt32(AttackType);
    }
    // Extra, field 16, is written before PlayerInair, PlayerScoped and Tick, because output
    // follows field number, not declaration order.
    if (extra_ != null) {
      // Field 16 with wire type 2 gives tag 130. That does not fit in seven bits, so its varint
      // takes two bytes, 130 and 1.
      output.WriteRawTag(130, 1);
      output.WriteMessage(Extra);
    }
    if (HasPlayerInair) {
      // Tag 136 is field 17 with wire type 0, which also takes two varint bytes, 136 and 1.
      output.WriteRawTag(136, 1);
      output.WriteBool(PlayerInair);
    }
    if (HasPlayerScoped) {
      output.WriteRawTag(144, 1);
      output.WriteBool(PlayerScoped);
    }
    if (HasTick) {
      // Tag 152 is field 19. A negative Tick is written as a ten-byte varint.
      output.WriteRawTag(152, 1);
      output.WriteInt32(Tick);
    }
    if (_unknownFields != null) {
      // Unknown fields go last, after every known field.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // The total must equal exactly the bytes InternalWriteTo emits, because the library uses it to
    // size buffers and length prefixes. Any change to one of the two methods needs the same change
    // in the other.
    int size = 0;
    if (origin_ != null) {
      // One tag byte, plus the sub-message's length prefix and body as computed by the library.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Origin);
    }
    if (angles_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Angles);
    }
    if (HasWeaponId) {
      // One tag byte plus the varint length of the value. For example, WeaponId 16777215 takes
      // four varint bytes, five in total.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(WeaponId);
    }
    if (HasMode) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mode);
    }
    if (HasSeed) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Seed);
    }
    if (HasPlayer) {
      // Fixed32 and float fields cost one tag byte plus four value bytes, whatever the value.
      size += 1 + 4;
    }
    if (HasInaccuracy) {
      size += 1 + 4;
    }
    if (HasRecoilIndex) {
      size += 1 + 4;
    }
    if (HasSpread) {
      size += 1 + 4;
    }
    if (HasSoundType) {
      // ComputeInt32Size returns ten for a negative value, matching the sign-extended varint the
      // writer emits.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SoundType);
    }
    if (HasItemDefIndex) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemDefIndex);
    }
    if (HasSoundDspEffect) {
      size += 1 + 4;
    }
    if (entOrigin_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntOrigin);
    }
    if (HasNumBulletsRemaining) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NumBulletsRemaining);
    }
    if (HasAttackType) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AttackType);
    }
    if (HasPlayerInair) {
      // Two tag bytes, since field 17's tag is 136, plus one byte for the bool.
      size += 2 + 1;
    }
    if (HasPlayerScoped) {
      size += 2 + 1;
    }
    if (HasTick) {
      // Two tag bytes plus the varint length of Tick. For example, Tick 300 needs two varint
      // bytes, four in total.
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(Tick);
    }
    if (extra_ != null) {
      // Two tag bytes for 130 and 1, plus the length prefix and body of Extra.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Extra);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CMsgTEFireBullets other) {
    // A null source is ignored, not rejected, and this message is left as it was.
    if (other == null) {
      return;
    }
    // Sub-messages merge field by field into the existing instance, so values already set here
    // survive unless the source also sets them.
    if (other.origin_ != null) {
      if (origin_ == null) {
        // A new instance is created before merging, so the source's Origin object is never shared
        // with this message.
        Origin = new global::CMsgVector();
      }
      Origin.MergeFrom(other.Origin);
    }
    if (other.angles_ != null) {
      if (angles_ == null) {
        Angles = new global::CMsgQAngle();
      }
      Angles.MergeFrom(other.Angles);
    }
    // A scalar is copied only when it is set on the source. An unset source field leaves this
    // side's value and presence as they were. A set one overwrites it and marks it present, even
    // when it equals the default.
    if (other.HasWeaponId) {
      WeaponId = other.WeaponId;
    }
    if (other.HasMode) {
      Mode = other.Mode;
    }
    if (other.HasSeed) {
      Seed = other.Seed;
    }
    if (other.HasPlayer) {
      Player = other.Player;
    }
    if (other.HasInaccuracy) {
      Inaccuracy = other.Inaccuracy;
    }
    if (other.HasRecoilIndex) {
      RecoilIndex = other.RecoilIndex;
    }
    if (other.HasSpread) {
      Spread = other.Spread;
    }
    if (other.HasSoundType) {
      SoundType = other.SoundType;
    }
    if (other.HasItemDefIndex) {
      ItemDefIndex = other.ItemDefIndex;
    }
    if (other.HasSoundDspEffect) {
      SoundDspEffect = other.SoundDspEffect;
    }
    // EntOrigin merges the same way as Origin: a new instance is created here if needed, then
    // fields are merged in.
    if (other.entOrigin_ != null) {
      if (entOrigin_ == null) {
        EntOrigin = new global::CMsgVector();
      }
      EntOrigin.MergeFrom(other.EntOrigin);
    }
    if (other.HasNumBulletsRemaining) {
      NumBulletsRemaining = other.NumBulletsRemaining;
    }
    if (other.HasAttackType) {
      AttackType = other.AttackType;
    }
    if (other.HasPlayerInair) {
      PlayerInair = other.PlayerInair;
    }
    if (other.HasPlayerScoped) {
      PlayerScoped = other.PlayerScoped;
    }
    if (other.HasTick) {
      Tick = other.Tick;
    }
    // Extra merges recursively through its own MergeFrom, so its individual presence bits combine
    // rather than the whole block being replaced.
    if (other.extra_ != null) {
      if (extra_ == null) {
        Extra = new global::CMsgTEFireBullets.Types.Extra();
      }
      Extra.MergeFrom(other.Extra);
    }
    // Unknown fields from both sides are combined into this message's set.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Entry point for reading from a stream, which routes to InternalMergeFrom. Because it merges,
    // reading into a message that already holds data layers the parsed fields over the existing
    // ones.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, or at the end of the current nested message,
    // which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        default:
          // Any other tag value goes here and is kept in _unknownFields instead of causing an
          // error. That includes a known field number sent with a different wire type, since it
          // produces a different tag value.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If tag 10 appears again, the new data merges into the Origin already read instead of
          // replacing it.
          if (origin_ == null) {
            Origin = new global::CMsgVector();
          }
          input.ReadMessage(Origin);
          break;
        }
        case 18: {
          if (angles_ == null) {
            Angles = new global::CMsgQAngle();
          }
          input.ReadMessage(Angles);
          break;
        }
        case 24: {
          // If a scalar tag repeats, the later value overwrites the earlier one, so the last value
          // in the stream wins.
          WeaponId = input.ReadUInt32();
          break;
        }
        case 32: {
          Mode = input.ReadUInt32();
          break;
        }
        case 40: {
          Seed = input.ReadUInt32();
          break;
        }
        case 53: {
          // Tag 53 reads four fixed bytes, matching how Player is written.
          Player = input.ReadFixed32();
          break;
        }
        case 61: {
          Inaccuracy = input.ReadFloat();
          break;
        }
        case 69: {
          RecoilIndex = input.ReadFloat();
          break;
        }
        case 77: {
          Spread = input.ReadFloat();
          break;
        }
        case 80: {
          // Reads the full varint, so the ten-byte form of a negative SoundType comes back as the
          // same negative int.
          SoundType = input.ReadInt32();
          break;
        }
        case 88: {
          ItemDefIndex = input.ReadUInt32();
          break;
        }
        case 101: {
          // Tag 101 reads four fixed bytes for SoundDspEffect.
          SoundDspEffect = input.ReadFixed32();
          break;
        }
        case 106: {
          if (entOrigin_ == null) {
            EntOrigin = new global::CMsgVector();
          }
          input.ReadMessage(EntOrigin);
          break;
        }
        case 112: {
          NumBulletsRemaining = input.ReadUInt32();
          break;
        }
        case 120: {
          AttackType = input.ReadUInt32();
          break;
        }
        // ReadTag returns the decoded tag value 130, not the first raw byte, so the two-byte tag
        // written for Extra lands in this single case.
        case 130: {
          if (extra_ == null) {
            Extra = new global::CMsgTEFireBullets.Types.Extra();
          }
          // Reads the length prefix and merges the body into Extra, creating Extra first if it was
          // null.
          input.ReadMessage(Extra);
          break;
        }
        case 136: {
          // Tag 136, decoded from its two bytes, is field 17. ReadBool treats any nonzero varint
          // as true.
          PlayerInair = input.ReadBool();
          break;
        }
        case 144: {
          PlayerScoped = input.ReadBool();
          break;
        }
        case 152: {
          // Tag 152 is field 19, the last known tag.
          Tick = input.ReadInt32();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the CMsgTEFireBullets message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    public sealed partial class Extra : pb::IMessage<Extra>
        , pb::IBufferMessage
    {
      /// <summary>
      /// Shared parser for the nested type. Its factory makes an empty Extra for each parse.
      /// </summary>
      private static readonly pb::MessageParser<Extra> _parser = new pb::MessageParser<Extra>(() => new Extra());
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Presence bits for Extra's seven scalars, from 1 for AttackTickCount up to 64 for Type.
      /// This mask is separate from the outer message's mask.
      /// </summary>
      private int _hasBits0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<Extra> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Found through the outer type's descriptor as its first nested type, so it depends on
        // index 2 above also being correct.
        get { return global::CMsgTEFireBullets.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Extra() {
        OnConstruction();
      }

      partial void OnConstruction();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Extra(Extra other) : this() {
        // Copies the mask so the copy reports the same presence as the source.
        _hasBits0 = other._hasBits0;
        // AimPunch is cloned, not shared, so the copy and the source can change independently.
        aimPunch_ = other.aimPunch_ != null ? other.aimPunch_.Clone() : null;
        attackTickCount_ = other.attackTickCount_;
        attackTickFrac_ = other.attackTickFrac_;
        renderTickCount_ = other.renderTickCount_;
        renderTickFrac_ = other.renderTickFrac_;
        inaccuracyMove_ = other.inaccuracyMove_;
        inaccuracyAir_ = other.inaccuracyAir_;
        type_ = other.type_;
        // Unknown fields are cloned along with the known ones.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        // As in the outer type, the hook runs both before and after the fields are copied.
        OnConstruction();
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Extra Clone() {
        return new Extra(this);
      }

      /// <summary>Field number for the "aim_punch" field.</summary>
      public const int AimPunchFieldNumber = 1;
      /// <summary>
      /// Null means field 1 is absent, and it is then not written, sized or hashed.
      /// </summary>
      private global::CMsgQAngle aimPunch_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::CMsgQAngle AimPunch {
        get { return aimPunch_; }
        set {
          aimPunch_ = value;
        }
      }

      /// <summary>Field number for the "attack_tick_count" field.</summary>
      public const int AttackTickCountFieldNumber = 2;
      private readonly static int AttackTickCountDefaultValue = 0;

      private int attackTickCount_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int AttackTickCount {
        // Bit 1 guards AttackTickCount. Zero is the default, so HasAttackTickCount tells an unset
        // count from a count of 0.
        get { if ((_hasBits0 & 1) != 0) { return attackTickCount_; } else { return AttackTickCountDefaultValue; } }
        set {
          _hasBits0 |= 1;
          attackTickCount_ = value;
        }
      }
      /// <summary>Gets whether the "attack_tick_count" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasAttackTickCount {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "attack_tick_count" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearAttackTickCount() {
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "attack_tick_frac" field.</summary>
      public const int AttackTickFracFieldNumber = 3;
      private readonly static float AttackTickFracDefaultValue = 0F;

      private float attackTickFrac_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public float AttackTickFrac {
        // Bit 2 guards AttackTickFrac, a float stored and compared by its exact bits.
        get { if ((_hasBits0 & 2) != 0) { return attackTickFrac_; } else { return AttackTickFracDefaultValue; } }
        set {
          _hasBits0 |= 2;
          attackTickFrac_ = value;
        }
      }
      /// <summary>Gets whether the "attack_tick_frac" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasAttackTickFrac {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the "attack_tick_frac" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearAttackTickFrac() {
        _hasBits0 &= ~2;
      }

      /// <summary>Field number for the "render_tick_count" field.</summary>
      public const int RenderTickCountFieldNumber = 4;
      private readonly static int RenderTickCountDefaultValue = 0;

      private int renderTickCount_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int RenderTickCount {
        // Bit 4 guards RenderTickCount, a signed int32 written as a varint.
        get { if ((_hasBits0 & 4) != 0) { return renderTickCount_; } else { return RenderTickCountDefaultValue; } }
        set {
          _hasBits0 |= 4;
          renderTickCount_ = value;
        }
      }
      /// <summary>Gets whether the "render_tick_count" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasRenderTickCount {
        get { return (_hasBits0 & 4) != 0; }
      }
      /// <summary>Clears the value of the "render_tick_count" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearRenderTickCount() {
        _hasBits0 &= ~4;
      }

      /// <summary>Field number for the "render_tick_frac" field.</summary>
      public const int RenderTickFracFieldNumber = 5;
      private readonly static float RenderTickFracDefaultValue = 0F;

      private float renderTickFrac_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public float RenderTickFrac {
        // Bit 8 guards RenderTickFrac, with the same float handling.
        get { if ((_hasBits0 & 8) != 0) { return renderTickFrac_; } else { return RenderTickFracDefaultValue; } }
        set {
          _hasBits0 |= 8;
          renderTickFrac_ = value;
        }
      }
      /// <summary>Gets whether the "render_tick_frac" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasRenderTickFrac {
        get { return (_hasBits0 & 8) != 0; }
      }
      /// <summary>Clears the value of the "render_tick_frac" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearRenderTickFrac() {
        _hasBits0 &= ~8;
      }

      /// <summary>Field number for the "inaccuracy_move" field.</summary>
      public const int InaccuracyMoveFieldNumber = 6;
      private readonly static float InaccuracyMoveDefaultValue = 0F;

      private float inaccuracyMove_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public float InaccuracyMove {
        // Bit 16 guards InaccuracyMove.
        get { if ((_hasBits0 & 16) != 0) { return inaccuracyMove_; } else { return InaccuracyMoveDefaultValue; } }
        set {
          _hasBits0 |= 16;
          inaccuracyMove_ = value;
        }
      }
      /// <summary>Gets whether the "inaccuracy_move" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasInaccuracyMove {
        get { return (_hasBits0 & 16) != 0; }
      }
      /// <summary>Clears the value of the "inaccuracy_move" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearInaccuracyMove() {
        _hasBits0 &= ~16;
      }

      /// <summary>Field number for the "inaccuracy_air" field.</summary>
      public const int InaccuracyAirFieldNumber = 7;
      private readonly static float InaccuracyAirDefaultValue = 0F;

      private float inaccuracyAir_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public float InaccuracyAir {
        // Bit 32 guards InaccuracyAir.
        get { if ((_hasBits0 & 32) != 0) { return inaccuracyAir_; } else { return InaccuracyAirDefaultValue; } }
        set {
          _hasBits0 |= 32;
          inaccuracyAir_ = value;
        }
      }
      /// <summary>Gets whether the "inaccuracy_air" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasInaccuracyAir {
        get { return (_hasBits0 & 32) != 0; }
      }
      /// <summary>Clears the value of the "inaccuracy_air" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearInaccuracyAir() {
        _hasBits0 &= ~32;
      }

      /// <summary>Field number for the "type" field.</summary>
      public const int TypeFieldNumber = 8;
      private readonly static int TypeDefaultValue = 0;

      private int type_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Type {
        // Bit 64 guards Type, the highest bit used in this mask.
        get { if ((_hasBits0 & 64) != 0) { return type_; } else { return TypeDefaultValue; } }
        set {
          _hasBits0 |= 64;
          type_ = value;
        }
      }
      /// <summary>Gets whether the "type" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasType {
        get { return (_hasBits0 & 64) != 0; }
      }
      /// <summary>Clears the value of the "type" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearType() {
        _hasBits0 &= ~64;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        // The as-cast makes null, or any object that is not an Extra, compare unequal.
        return Equals(other as Extra);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(Extra other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // AimPunch is compared with object.Equals, so two nulls are equal. Scalars are compared
        // through their getters, so an unset field compares as its default of zero.
        if (!object.Equals(AimPunch, other.AimPunch)) return false;
        if (AttackTickCount != other.AttackTickCount) return false;
        // Tick fractions and inaccuracies are compared by bit pattern, the same way as the outer
        // message's floats.
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AttackTickFrac, other.AttackTickFrac)) return false;
        if (RenderTickCount != other.RenderTickCount) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(RenderTickFrac, other.RenderTickFrac)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(InaccuracyMove, other.InaccuracyMove)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(InaccuracyAir, other.InaccuracyAir)) return false;
        if (Type != other.Type) return false;
        // Unknown fields must also match for two Extra instances to be equal.
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        // Same scheme as the outer hash: start at 1 and XOR in each present field.
        int hash = 1;
        if (aimPunch_ != null) hash ^= AimPunch.GetHashCode();
        if (HasAttackTickCount) hash ^= AttackTickCount.GetHashCode();
        if (HasAttackTickFrac) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AttackTickFrac);
        if (HasRenderTickCount) hash ^= RenderTickCount.GetHashCode();
        if (HasRenderTickFrac) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(RenderTickFrac);
        if (HasInaccuracyMove) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(InaccuracyMove);
        if (HasInaccuracyAir) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(InaccuracyAir);
        if (HasType) hash ^= Type.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(pb::CodedOutputStream output) {
        output.WriteRawMessage(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (aimPunch_ != null) {
          // Tag 10 is field 1, length-delimited. All tags here are single bytes because every
          // field number is below 16.
          output.WriteRawTag(10);
          output.WriteMessage(AimPunch);
        }
        if (HasAttackTickCount) {
          // Tag 16 is field 2 as a varint. A negative AttackTickCount takes ten bytes.
          output.WriteRawTag(16);
          output.WriteInt32(AttackTickCount);
        }
        if (HasAttackTickFrac) {
          // Tag 29 is field 3 with wire type 5, so four bytes follow.
          output.WriteRawTag(29);
          output.WriteFloat(AttackTickFrac);
        }
        if (HasRenderTickCount) {
          // Tag 32 is field 4 as a varint.
          output.WriteRawTag(32);
          output.WriteInt32(RenderTickCount);
        }
        if (HasRenderTickFrac) {
          // Tag 45 is field 5, a four-byte float.
          output.WriteRawTag(45);
          output.WriteFloat(RenderTickFrac);
        }
        if (HasInaccuracyMove) {
          // Tag 53 is field 6, a four-byte float.
          output.WriteRawTag(53);
          output.WriteFloat(InaccuracyMove);
        }
        if (HasInaccuracyAir) {
          // Tag 61 is field 7, a four-byte float.
          output.WriteRawTag(61);
          output.WriteFloat(InaccuracyAir);
        }
        if (HasType) {
          // Tag 64 is field 8 as a varint.
          output.WriteRawTag(64);
          output.WriteInt32(Type);
        }
        if (_unknownFields != null) {
          // Unknown fields are written last.
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        // Must match the bytes written by InternalWriteTo above, field for field.
        int size = 0;
        if (aimPunch_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(AimPunch);
        }
        if (HasAttackTickCount) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttackTickCount);
        }
        if (HasAttackTickFrac) {
          // One tag byte plus four float bytes.
          size += 1 + 4;
        }
        if (HasRenderTickCount) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(RenderTickCount);
        }
        if (HasRenderTickFrac) {
          size += 1 + 4;
        }
        if (HasInaccuracyMove) {
          size += 1 + 4;
        }
        if (HasInaccuracyAir) {
          size += 1 + 4;
        }
        if (HasType) {
          // One tag byte plus the varint length. A negative Type costs 1 + 10 = 11 bytes.
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(Extra other) {
        // A null source is ignored.
        if (other == null) {
          return;
        }
        // AimPunch merges into an existing instance, or into a new one if this side is null, so
        // the source's object is never shared.
        if (other.aimPunch_ != null) {
          if (aimPunch_ == null) {
            AimPunch = new global::CMsgQAngle();
          }
          AimPunch.MergeFrom(other.AimPunch);
        }
        // A scalar is copied only when set on the source, and copying marks it present here.
        if (other.HasAttackTickCount) {
          AttackTickCount = other.AttackTickCount;
        }
        if (other.HasAttackTickFrac) {
          AttackTickFrac = other.AttackTickFrac;
        }
        if (other.HasRenderTickCount) {
          RenderTickCount = other.RenderTickCount;
        }
        if (other.HasRenderTickFrac) {
          RenderTickFrac = other.RenderTickFrac;
        }
        if (other.HasInaccuracyMove) {
          InaccuracyMove = other.InaccuracyMove;
        }
        if (other.HasInaccuracyAir) {
          InaccuracyAir = other.InaccuracyAir;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        // Unknown fields from both sides are combined.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        // Routes to InternalMergeFrom, layering the parsed fields over any this Extra already
        // holds.
        input.ReadRawMessage(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // Reads tags until ReadTag returns 0 at the end of this nested message's bytes.
        while ((tag = input.ReadTag()) != 0) {
          switch (tag) {
            default:
              // Tags with no matching case are kept rather than rejected.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 10: {
              // If tag 10 appears again, it merges into the AimPunch already read.
              if (aimPunch_ == null) {
                AimPunch = new global::CMsgQAngle();
              }
              input.ReadMessage(AimPunch);
              break;
            }
            case 16: {
              // If a scalar tag repeats, the last value wins.
              AttackTickCount = input.ReadInt32();
              break;
            }
            case 29: {
              AttackTickFrac = input.ReadFloat();
              break;
            }
            case 32: {
              RenderTickCount = input.ReadInt32();
              break;
            }
            case 45: {
              RenderTickFrac = input.ReadFloat();
              break;
            }
            case 53: {
              InaccuracyMove = input.ReadFloat();
              break;
            }
            case 61: {
              InaccuracyAir = input.ReadFloat();
              break;
            }
            case 64: {
              // Reads the varint back as a signed int, undoing the sign extension used when
              // writing.
              Type = input.ReadInt32();
              break;
            }
          }
        }
      }

    }

  }
  #endregion

}

#endregion Messages


#endregion Designer generated code
