/*
 * Holds one particle-manager message read from a recorded session. It has two scalar fields, Type
 * and Index, and forty-one optional nested messages. The two scalars track whether they are set
 * through bits in _hasBits0, which their getters, setters, Has and Clear members all read or
 * change. Each nested message is stored as a reference that is null when absent. Clone goes
 * through the copy constructor, which keeps those bits and deep-clones every nested message,
 * extension and unknown field. Equals checks the same fields in field-number order, then
 * extensions, then unknown fields, and stops at the first difference.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public sealed partial class CUserMsg_ParticleManager : pb::IExtendableMessage<CUserMsg_ParticleManager>, pb::IDeepCloneable<CUserMsg_ParticleManager>, pb::IBufferMessage {
  /// <summary>
  /// Keeps fields found in the input whose numbers this type does not declare, so they are kept by
  /// copying and count in equality. It starts null on a new instance because the parameterless
  /// constructor does not set it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Extension values attached to this message. Like _unknownFields, it starts null and is cloned
  /// by the copy constructor and compared last-but-one in Equals.
  /// </summary>
  private pb::ExtensionSet<CUserMsg_ParticleManager> _extensions;
  /// <summary>
  /// Returns the stored extension set as is and creates nothing, so callers can get null when no
  /// extension has been added.
  /// </summary>
  private pb::ExtensionSet<CUserMsg_ParticleManager> _Extensions { get { return _extensions; } }
  /// <summary>
  /// Presence mask for the two scalar fields: bit value 1 marks Type as set and bit value 2 marks
  /// Index. For example, 0 means neither is set, 1 means only Type, 2 means only Index and 3 means
  /// both. The nested message fields do not use this mask; for them a null reference means absent.
  /// </summary>
  private int _hasBits0;

  /// <summary>
  /// Returns the single static _parser instance, so every caller shares the same parser object for
  /// building this message from bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CUserMsg_ParticleManager> Parser { get { return _parser; } }

  /// <summary>
  /// Looks up this message's descriptor by position in the message-type list of
  /// UsermessagesReflection.Descriptor. The position has to match where this type sits in that
  /// list; otherwise reflection-based code would get another message's descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::UsermessagesReflection.Descriptor.MessageTypes[33]; }
  }

  /// <summary>
  /// Explicit IMessage implementation that forwards to the static Descriptor, so code holding only
  /// the interface sees the same descriptor as code using the class directly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Leaves every field at its language default: the mask is 0, so HasType and HasIndex are false,
  /// and every nested message property returns null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CUserMsg_ParticleManager() {
  }

  /// <summary>
  /// Builds a copy that shares no nested message object with other, so later edits to either one
  /// never reach the other. Scalars are copied by value. Each non-null nested message is replaced
  /// by its own Clone, and a null one stays null, so absent fields stay absent in the copy.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CUserMsg_ParticleManager(CUserMsg_ParticleManager other) : this() {
    // Copying the mask keeps HasType and HasIndex identical on the copy. The raw type_ and index_
    // values are copied even when their bit is clear, but the getters ignore them in that case, so
    // a stale value never shows.
    _hasBits0 = other._hasBits0;
    type_ = other.type_;
    index_ = other.index_;
    // The same null check and Clone step repeats for each nested field down to
    // setOverrideTexture_. A nested field added to the class needs its own line here, or the copy
    // would leave it null.
    releaseParticleIndex_ = other.releaseParticleIndex_ != null ? other.releaseParticleIndex_.Clone() : null;
    createParticle_ = other.createParticle_ != null ? other.createParticle_.Clone() : null;
    destroyParticle_ = other.destroyParticle_ != null ? other.destroyParticle_.Clone() : null;
    destroyParticleInvolving_ = other.destroyParticleInvolving_ != null ? other.destroyParticleInvolving_.Clone() : null;
    updateParticle_ = other.updateParticle_ != null ? other.updateParticle_.Clone() : null;
    updateParticleFwd_ = other.updateParticleFwd_ != null ? other.updateParticleFwd_.Clone() : null;
    updateParticleOrient_ = other.updateParticleOrient_ != null ? other.updateParticleOrient_.Clone() : null;
    updateParticleFallback_ = other.updateParticleFallback_ != null ? other.updateParticleFallback_.Clone() : null;
    updateParticleOffset_ = other.updateParticleOffset_ != null ? other.updateParticleOffset_.Clone() : null;
    updateParticleEnt_ = other.updateParticleEnt_ != null ? other.updateParticleEnt_.Clone() : null;
    updateParticleShouldDraw_ = other.updateParticleShouldDraw_ != null ? other.updateParticleShouldDraw_.Clone() : null;
    updateParticleSetFrozen_ = other.updateParticleSetFrozen_ != null ? other.updateParticleSetFrozen_.Clone() : null;
    changeControlPointAttachment_ = other.changeControlPointAttachment_ != null ? other.changeControlPointAttachment_.Clone() : null;
    updateEntityPosition_ = other.updateEntityPosition_ != null ? other.updateEntityPosition_.Clone() : null;
    setParticleFowProperties_ = other.setParticleFowProperties_ != null ? other.setParticleFowProperties_.Clone() : null;
    setParticleText_ = other.setParticleText_ != null ? other.setParticleText_.Clone() : null;
    setParticleShouldCheckFow_ = other.setParticleShouldCheckFow_ != null ? other.setParticleShouldCheckFow_.Clone() : null;
    setControlPointModel_ = other.setControlPointModel_ != null ? other.setControlPointModel_.Clone() : null;
    setControlPointSnapshot_ = other.setControlPointSnapshot_ != null ? other.setControlPointSnapshot_.Clone() : null;
    setTextureAttribute_ = other.setTextureAttribute_ != null ? other.setTextureAttribute_.Clone() : null;
    setSceneObjectGenericFlag_ = other.setSceneObjectGenericFlag_ != null ? other.setSceneObjectGenericFlag_.Clone() : null;
    setSceneObjectTintAndDesat_ = other.setSceneObjectTintAndDesat_ != null ? other.setSceneObjectTintAndDesat_.Clone() : null;
    destroyParticleNamed_ = other.destroyParticleNamed_ != null ? other.destroyParticleNamed_.Clone() : null;
    particleSkipToTime_ = other.particleSkipToTime_ != null ? other.particleSkipToTime_.Clone() : null;
    particleCanFreeze_ = other.particleCanFreeze_ != null ? other.particleCanFreeze_.Clone() : null;
    setNamedValueContext_ = other.setNamedValueContext_ != null ? other.setNamedValueContext_.Clone() : null;
    updateParticleTransform_ = other.updateParticleTransform_ != null ? other.updateParticleTransform_.Clone() : null;
    particleFreezeTransitionOverride_ = other.particleFreezeTransitionOverride_ != null ? other.particleFreezeTransitionOverride_.Clone() : null;
    freezeParticleInvolving_ = other.freezeParticleInvolving_ != null ? other.freezeParticleInvolving_.Clone() : null;
    addModellistOverrideElement_ = other.addModellistOverrideElement_ != null ? other.addModellistOverrideElement_.Clone() : null;
    clearModellistOverride_ = other.clearModellistOverride_ != null ? other.clearModellistOverride_.Clone() : null;
    createPhysicsSim_ = other.createPhysicsSim_ != null ? other.createPhysicsSim_.Clone() : null;
    destroyPhysicsSim_ = other.destroyPhysicsSim_ != null ? other.destroyPhysicsSim_.Clone() : null;
    setVdata_ = other.setVdata_ != null ? other.setVdata_.Clone() : null;
    setMaterialOverride_ = other.setMaterialOverride_ != null ? other.setMaterialOverride_.Clone() : null;
    addFan_ = other.addFan_ != null ? other.addFan_.Clone() : null;
    updateFan_ = other.updateFan_ != null ? other.updateFan_.Clone() : null;
    setParticleClusterGrowth_ = other.setParticleClusterGrowth_ != null ? other.setParticleClusterGrowth_.Clone() : null;
    removeFan_ = other.removeFan_ != null ? other.removeFan_.Clone() : null;
    createSmokeGrid_ = other.createSmokeGrid_ != null ? other.createSmokeGrid_.Clone() : null;
    setOverrideTexture_ = other.setOverrideTexture_ != null ? other.setOverrideTexture_.Clone() : null;
    // Clones the unrecognised fields through the library's static helper, which takes the possibly
    // null set of other directly, so no separate null check is written here.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    // Extensions are cloned the same way, so extension values on the copy are separate from those
    // on other.
    _extensions = pb::ExtensionSet.Clone(other._extensions);
  }

  /// <summary>
  /// Deep copy required by IDeepCloneable. All of the work, including copying the presence mask and
  /// cloning nested messages, happens in the copy constructor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CUserMsg_ParticleManager Clone() {
    return new CUserMsg_ParticleManager(this);
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 1;

  /// <summary>
  /// Backing value for Type, written to and read from the wire under field number 1. It is
  /// meaningful only while bit 1 of _hasBits0 is set.
  /// </summary>
  private global::PARTICLE_MESSAGE type_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PARTICLE_MESSAGE Type {
    // Checks bit 1 before reading type_. With the mask at 0 or 2 it returns TypeDefaultValue
    // whatever type_ holds. With the mask at 1 or 3 it returns the stored value.
    get { if ((_hasBits0 & 1) != 0) { return type_; } else { return TypeDefaultValue; } }
    set {
      // Sets the presence bit even when the assigned value equals TypeDefaultValue, so after Type
      // = TypeDefaultValue, HasType is true although the getter returns the same value as before.
      _hasBits0 |= 1;
      type_ = value;
    }
  }
  /// <summary>Gets or sets whether the "type" field is set</summary>
  public bool HasType {
    // Reports only the presence bit. It does not look at type_, which may still hold an old value
    // after ClearType.
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "type" field</summary>
  public void ClearType() {
    // Clears bit 1 without resetting type_. For example, a mask of 3 becomes 3 & ~1 = 2, so Type
    // falls back to TypeDefaultValue while Index stays set.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "index" field.</summary>
  public const int IndexFieldNumber = 2;

  /// <summary>
  /// Backing value for Index, field number 2, an unsigned 32-bit value. It is meaningful only while
  /// bit 2 of _hasBits0 is set.
  /// </summary>
  private uint index_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Index {
    // Same pattern as Type but on bit 2. With the mask at 1, Index returns IndexDefaultValue even
    // if index_ holds something else.
    get { if ((_hasBits0 & 2) != 0) { return index_; } else { return IndexDefaultValue; } }
    set {
      // OR-ing keeps the Type bit. Setting Type and then Index takes the mask from 0 to 1 and then
      // to 1 | 2 = 3.
      _hasBits0 |= 2;
      index_ = value;
    }
  }
  /// <summary>Gets or sets whether the "index" field is set</summary>
  public bool HasIndex {
    // True exactly when bit 2 is set. It is independent of HasType.
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "index" field</summary>
  public void ClearIndex() {
    // Clears only bit 2. A mask of 3 becomes 3 & ~2 = 1, so HasType stays true and Index returns
    // IndexDefaultValue.
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "release_particle_index" field.</summary>
  public const int ReleaseParticleIndexFieldNumber = 3;
  /// <summary>
  /// From here on, every field holds a nested message with no presence bit. A null reference means
  /// the field is absent, and Equals treats two nulls as equal.
  /// </summary>
  private global::CUserMsg_ParticleManager.Types.ReleaseParticleIndex releaseParticleIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.ReleaseParticleIndex ReleaseParticleIndex {
    // Returns the stored instance itself, not a copy, so changing the returned object changes this
    // message too.
    get { return releaseParticleIndex_; }
    // Stores the reference without copying. Assigning one instance to two messages makes them
    // share it, and assigning null makes the field absent again.
    set { releaseParticleIndex_ = value; }
  }

  /// <summary>Field number for the "create_particle" field.</summary>
  public const int CreateParticleFieldNumber = 4;
  /// <summary>
  /// Same getter and setter pattern as ReleaseParticleIndex. Each nested field below behaves the
  /// same way and differs only in its type and field number.
  /// </summary>
  private global::CUserMsg_ParticleManager.Types.CreateParticle createParticle_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.CreateParticle CreateParticle {
    get { return createParticle_; }
    set { createParticle_ = value; }
  }

  /// <summary>Field number for the "destroy_particle" field.</summary>
  public const int DestroyParticleFieldNumber = 5;
  private global::CUserMsg_ParticleManager.Types.DestroyParticle destroyParticle_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.DestroyParticle DestroyParticle {
    get { return destroyParticle_; }
    set { destroyParticle_ = value; }
  }

  /// <summary>Field number for the "destroy_particle_involving" field.</summary>
  public const int DestroyParticleInvolvingFieldNumber = 6;
  private global::CUserMsg_ParticleManager.Types.DestroyParticleInvolving destroyParticleInvolving_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.DestroyParticleInvolving DestroyParticleInvolving {
    get { return destroyParticleInvolving_; }
    set { destroyParticleInvolving_ = value; }
  }

  /// <summary>Field number for the "OBSOLETE_update_particle" field.</summary>
  public const int UpdateParticleFieldNumber = 7;
  /// <summary>
  /// The property is named UpdateParticle, but its type is UpdateParticle_OBSOLETE. Code that looks
  /// up the nested type must use the suffixed name, while field access uses the property name.
  /// </summary>
  private global::CUserMsg_ParticleManager.Types.UpdateParticle_OBSOLETE updateParticle_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.UpdateParticle_OBSOLETE UpdateParticle {
    get { return updateParticle_; }
    set { updateParticle_ = value; }
  }

  /// <summary>Field number for the "OBSOLETE_update_particle_fwd" field.</summary>
  public const int UpdateParticleFwdFieldNumber = 8;
  /// <summary>
  /// The same naming split applies here and to UpdateParticleOrient below: the property drops the
  /// _OBSOLETE suffix that its nested type carries.
  /// </summary>
  private global::CUserMsg_ParticleManager.Types.UpdateParticleFwd_OBSOLETE updateParticleFwd_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.UpdateParticleFwd_OBSOLETE UpdateParticleFwd {
    get { return updateParticleFwd_; }
    set { updateParticleFwd_ = value; }
  }

  /// <summary>Field number for the "OBSOLETE_update_particle_orient" field.</summary>
  public const int UpdateParticleOrientFieldNumber = 9;
  private global::CUserMsg_ParticleManager.Types.UpdateParticleOrient_OBSOLETE updateParticleOrient_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.UpdateParticleOrient_OBSOLETE UpdateParticleOrient {
    get { return updateParticleOrient_; }
    set { updateParticleOrient_ = value; }
  }

  /// <summary>Field number for the "update_particle_fallback" field.</summary>
  public const int UpdateParticleFallbackFieldNumber = 10;
  private global::CUserMsg_ParticleManager.Types.UpdateParticleFallback updateParticleFallback_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.UpdateParticleFallback UpdateParticleFallback {
    get { return updateParticleFallback_; }
    set { updateParticleFallback_ = value; }
  }

  /// <summary>Field number for the "update_particle_offset" field.</summary>
  public const int UpdateParticleOffsetFieldNumber = 11;
  private global::CUserMsg_ParticleManager.Types.UpdateParticleOffset updateParticleOffset_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.UpdateParticleOffset UpdateParticleOffset {
    get { return updateParticleOffset_; }
    set { updateParticleOffset_ = value; }
  }

  /// <summary>Field number for the "update_particle_ent" field.</summary>
  public const int UpdateParticleEntFieldNumber = 12;
  /// <summary>
  /// UpdateParticleEnt uses field number 12. The next field starts at 14.
  /// </summary>
  private global::CUserMsg_ParticleManager.Types.UpdateParticleEnt updateParticleEnt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.UpdateParticleEnt UpdateParticleEnt {
    get { return updateParticleEnt_; }
    set { updateParticleEnt_ = value; }
  }

  /// <summary>Field number for the "update_particle_should_draw" field.</summary>
  public const int UpdateParticleShouldDrawFieldNumber = 14;
  /// <summary>
  /// Field numbers jump from 12 to 14 here: no member of this class uses 13. The numbers are the
  /// tags used on the wire, so they must stay as declared for recorded data to read back.
  /// </summary>
  private global::CUserMsg_ParticleManager.Types.UpdateParticleShouldDraw updateParticleShouldDraw_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.UpdateParticleShouldDraw UpdateParticleShouldDraw {
    get { return updateParticleShouldDraw_; }
    set { updateParticleShouldDraw_ = value; }
  }

  /// <summary>Field number for the "update_particle_set_frozen" field.</summary>
  public const int UpdateParticleSetFrozenFieldNumber = 15;
  private global::CUserMsg_ParticleManager.Types.UpdateParticleSetFrozen updateParticleSetFrozen_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.UpdateParticleSetFrozen UpdateParticleSetFrozen {
    get { return updateParticleSetFrozen_; }
    set { updateParticleSetFrozen_ = value; }
  }

  /// <summary>Field number for the "change_control_point_attachment" field.</summary>
  public const int ChangeControlPointAttachmentFieldNumber = 16;
  private global::CUserMsg_ParticleManager.Types.ChangeControlPointAttachment changeControlPointAttachment_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.ChangeControlPointAttachment ChangeControlPointAttachment {
    get { return changeControlPointAttachment_; }
    set { changeControlPointAttachment_ = value; }
  }

  /// <summary>Field number for the "update_entity_position" field.</summary>
  public const int UpdateEntityPositionFieldNumber = 17;
  private global::CUserMsg_ParticleManager.Types.UpdateEntityPosition updateEntityPosition_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.UpdateEntityPosition UpdateEntityPosition {
    get { return updateEntityPosition_; }
    set { updateEntityPosition_ = value; }
  }

  /// <summary>Field number for the "set_particle_fow_properties" field.</summary>
  public const int SetParticleFowPropertiesFieldNumber = 18;
  /// <summary>
  /// The nested type is spelled SetParticleFoWProperties, while the property and its field-number
  /// constant use SetParticleFow. Type lookups need the first spelling and member access the
  /// second.
  /// </summary>
  private global::CUserMsg_ParticleManager.Types.SetParticleFoWProperties setParticleFowProperties_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.SetParticleFoWProperties SetParticleFowProperties {
    get { return setParticleFowProperties_; }
    set { setParticleFowProperties_ = value; }
  }

  /// <summary>Field number for the "set_particle_text" field.</summary>
  public const int SetParticleTextFieldNumber = 19;
  private global::CUserMsg_ParticleManager.Types.SetParticleText setParticleText_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.SetParticleText SetParticleText {
    get { return setParticleText_; }
    set { setParticleText_ = value; }
  }

  /// <summary>Field number for the "set_particle_should_check_fow" field.</summary>
  public const int SetParticleShouldCheckFowFieldNumber = 20;
  /// <summary>
  /// Same casing split as above: the type is SetParticleShouldCheckFoW and the property is
  /// SetParticleShouldCheckFow.
  /// </summary>
  private global::CUserMsg_ParticleManager.Types.SetParticleShouldCheckFoW setParticleShouldCheckFow_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.SetParticleShouldCheckFoW SetParticleShouldCheckFow {
    get { return setParticleShouldCheckFow_; }
    set { setParticleShouldCheckFow_ = value; }
  }

  /// <summary>Field number for the "set_control_point_model" field.</summary>
  public const int SetControlPointModelFieldNumber = 21;
  private global::CUserMsg_ParticleManager.Types.SetControlPointModel setControlPointModel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.SetControlPointModel SetControlPointModel {
    get { return setControlPointModel_; }
    set { setControlPointModel_ = value; }
  }

  /// <summary>Field number for the "set_control_point_snapshot" field.</summary>
  public const int SetControlPointSnapshotFieldNumber = 22;
  private global::CUserMsg_ParticleManager.Types.SetControlPointSnapshot setControlPointSnapshot_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.SetControlPointSnapshot SetControlPointSnapshot {
    get { return setControlPointSnapshot_; }
    set { setControlPointSnapshot_ = value; }
  }

  /// <summary>Field number for the "set_texture_attribute" field.</summary>
  public const int SetTextureAttributeFieldNumber = 23;
  private global::CUserMsg_ParticleManager.Types.SetTextureAttribute setTextureAttribute_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.SetTextureAttribute SetTextureAttribute {
    get { return setTextureAttribute_; }
    set { setTextureAttribute_ = value; }
  }

  /// <summary>Field number for the "set_scene_object_generic_flag" field.</summary>
  public const int SetSceneObjectGenericFlagFieldNumber = 24;
  private global::CUserMsg_ParticleManager.Types.SetSceneObjectGenericFlag setSceneObjectGenericFlag_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.SetSceneObjectGenericFlag SetSceneObjectGenericFlag {
    get { return setSceneObjectGenericFlag_; }
    set { setSceneObjectGenericFlag_ = value; }
  }

  /// <summary>Field number for the "set_scene_object_tint_and_desat" field.</summary>
  public const int SetSceneObjectTintAndDesatFieldNumber = 25;
  private global::CUserMsg_ParticleManager.Types.SetSceneObjectTintAndDesat setSceneObjectTintAndDesat_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.SetSceneObjectTintAndDesat SetSceneObjectTintAndDesat {
    get { return setSceneObjectTintAndDesat_; }
    set { setSceneObjectTintAndDesat_ = value; }
  }

  /// <summary>Field number for the "destroy_particle_named" field.</summary>
  public const int DestroyParticleNamedFieldNumber = 26;
  private global::CUserMsg_ParticleManager.Types.DestroyParticleNamed destroyParticleNamed_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.DestroyParticleNamed DestroyParticleNamed {
    get { return destroyParticleNamed_; }
    set { destroyParticleNamed_ = value; }
  }

  /// <summary>Field number for the "particle_skip_to_time" field.</summary>
  public const int ParticleSkipToTimeFieldNumber = 27;
  private global::CUserMsg_ParticleManager.Types.ParticleSkipToTime particleSkipToTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.ParticleSkipToTime ParticleSkipToTime {
    get { return particleSkipToTime_; }
    set { particleSkipToTime_ = value; }
  }

  /// <summary>Field number for the "particle_can_freeze" field.</summary>
  public const int ParticleCanFreezeFieldNumber = 28;
  private global::CUserMsg_ParticleManager.Types.ParticleCanFreeze particleCanFreeze_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.ParticleCanFreeze ParticleCanFreeze {
    get { return particleCanFreeze_; }
    set { particleCanFreeze_ = value; }
  }

  /// <summary>Field number for the "set_named_value_context" field.</summary>
  public const int SetNamedValueContextFieldNumber = 29;
  /// <summary>
  /// The property SetNamedValueContext holds a SetParticleNamedValueContext, so the property name
  /// is shorter than its type name.
  /// </summary>
  private global::CUserMsg_ParticleManager.Types.SetParticleNamedValueContext setNamedValueContext_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.SetParticleNamedValueContext SetNamedValueContext {
    get { return setNamedValueContext_; }
    set { setNamedValueContext_ = value; }
  }

  /// <summary>Field number for the "update_particle_transform" field.</summary>
  public const int UpdateParticleTransformFieldNumber = 30;
  private global::CUserMsg_ParticleManager.Types.UpdateParticleTransform updateParticleTransform_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.UpdateParticleTransform UpdateParticleTransform {
    get { return updateParticleTransform_; }
    set { updateParticleTransform_ = value; }
  }

  /// <summary>Field number for the "particle_freeze_transition_override" field.</summary>
  public const int ParticleFreezeTransitionOverrideFieldNumber = 31;
  private global::CUserMsg_ParticleManager.Types.ParticleFreezeTransitionOverride particleFreezeTransitionOverride_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.ParticleFreezeTransitionOverride ParticleFreezeTransitionOverride {
    get { return particleFreezeTransitionOverride_; }
    set { particleFreezeTransitionOverride_ = value; }
  }

  /// <summary>Field number for the "freeze_particle_involving" field.</summary>
  public const int FreezeParticleInvolvingFieldNumber = 32;
  private global::CUserMsg_ParticleManager.Types.FreezeParticleInvolving freezeParticleInvolving_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.FreezeParticleInvolving FreezeParticleInvolving {
    get { return freezeParticleInvolving_; }
    set { freezeParticleInvolving_ = value; }
  }

  /// <summary>Field number for the "add_modellist_override_element" field.</summary>
  public const int AddModellistOverrideElementFieldNumber = 33;
  private global::CUserMsg_ParticleManager.Types.AddModellistOverrideElement addModellistOverrideElement_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.AddModellistOverrideElement AddModellistOverrideElement {
    get { return addModellistOverrideElement_; }
    set { addModellistOverrideElement_ = value; }
  }

  /// <summary>Field number for the "clear_modellist_override" field.</summary>
  public const int ClearModellistOverrideFieldNumber = 34;
  private global::CUserMsg_ParticleManager.Types.ClearModellistOverride clearModellistOverride_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.ClearModellistOverride ClearModellistOverride {
    get { return clearModellistOverride_; }
    set { clearModellistOverride_ = value; }
  }

  /// <summary>Field number for the "create_physics_sim" field.</summary>
  public const int CreatePhysicsSimFieldNumber = 35;
  private global::CUserMsg_ParticleManager.Types.CreatePhysicsSim createPhysicsSim_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.CreatePhysicsSim CreatePhysicsSim {
    get { return createPhysicsSim_; }
    set { createPhysicsSim_ = value; }
  }

  /// <summary>Field number for the "destroy_physics_sim" field.</summary>
  public const int DestroyPhysicsSimFieldNumber = 36;
  private global::CUserMsg_ParticleManager.Types.DestroyPhysicsSim destroyPhysicsSim_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.DestroyPhysicsSim DestroyPhysicsSim {
    get { return destroyPhysicsSim_; }
    set { destroyPhysicsSim_ = value; }
  }

  /// <summary>Field number for the "set_vdata" field.</summary>
  public const int SetVdataFieldNumber = 37;
  /// <summary>
  /// The property is spelled SetVdata and the nested type SetVData, differing only in case.
  /// </summary>
  private global::CUserMsg_ParticleManager.Types.SetVData setVdata_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.SetVData SetVdata {
    get { return setVdata_; }
    set { setVdata_ = value; }
  }

  /// <summary>Field number for the "set_material_override" field.</summary>
  public const int SetMaterialOverrideFieldNumber = 38;
  private global::CUserMsg_ParticleManager.Types.SetMaterialOverride setMaterialOverride_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.SetMaterialOverride SetMaterialOverride {
    get { return setMaterialOverride_; }
    set { setMaterialOverride_ = value; }
  }

  /// <summary>Field number for the "add_fan" field.</summary>
  public const int AddFanFieldNumber = 39;
  private global::CUserMsg_ParticleManager.Types.AddFan addFan_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.AddFan AddFan {
    get { return addFan_; }
    set { addFan_ = value; }
  }

  /// <summary>Field number for the "update_fan" field.</summary>
  public const int UpdateFanFieldNumber = 40;
  private global::CUserMsg_ParticleManager.Types.UpdateFan updateFan_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.UpdateFan UpdateFan {
    get { return updateFan_; }
    set { updateFan_ = value; }
  }

  /// <summary>Field number for the "set_particle_cluster_growth" field.</summary>
  public const int SetParticleClusterGrowthFieldNumber = 41;
  private global::CUserMsg_ParticleManager.Types.SetParticleClusterGrowth setParticleClusterGrowth_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.SetParticleClusterGrowth SetParticleClusterGrowth {
    get { return setParticleClusterGrowth_; }
    set { setParticleClusterGrowth_ = value; }
  }

  /// <summary>Field number for the "remove_fan" field.</summary>
  public const int RemoveFanFieldNumber = 42;
  private global::CUserMsg_ParticleManager.Types.RemoveFan removeFan_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.RemoveFan RemoveFan {
    get { return removeFan_; }
    set { removeFan_ = value; }
  }

  /// <summary>Field number for the "create_smoke_grid" field.</summary>
  public const int CreateSmokeGridFieldNumber = 43;
  private global::CUserMsg_ParticleManager.Types.CreateSmokeGrid createSmokeGrid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.CreateSmokeGrid CreateSmokeGrid {
    get { return createSmokeGrid_; }
    set { createSmokeGrid_ = value; }
  }

  /// <summary>Field number for the "set_override_texture" field.</summary>
  public const int SetOverrideTextureFieldNumber = 44;
  /// <summary>
  /// Field number 44 is the highest in this class. A field added after it must also be added to the
  /// copy constructor and to Equals, or copies would drop it and comparisons would ignore it.
  /// </summary>
  private global::CUserMsg_ParticleManager.Types.SetOverrideTexture setOverrideTexture_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CUserMsg_ParticleManager.Types.SetOverrideTexture SetOverrideTexture {
    get { return setOverrideTexture_; }
    set { setOverrideTexture_ = value; }
  }

  /// <summary>
  /// The as cast turns null, or any object that is not a CUserMsg_ParticleManager, into null, which
  /// the typed overload then rejects.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Passes the result of the cast to the typed Equals below.
    return Equals(other as CUserMsg_ParticleManager);
  }

  /// <summary>
  /// Value equality over every field. Comparisons run in field-number order and return false at the
  /// first mismatch, so the checks after a difference never run.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CUserMsg_ParticleManager other) {
    // A null argument is never equal, including a null produced by the cast in Equals(object).
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // The same instance always matches itself, which skips the field-by-field walk.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares getter results, not presence bits. A message with Type unset and one with Type set
    // to TypeDefaultValue therefore compare equal, and the same holds for Index.
    if (Type != other.Type) return false;
    if (Index != other.Index) return false;
    // The static object.Equals returns true when both sides are null and false when exactly one
    // is. Otherwise it calls the nested message's own Equals, so the comparison recurses through
    // nested fields. Every nested field down to SetOverrideTexture uses this same check.
    if (!object.Equals(ReleaseParticleIndex, other.ReleaseParticleIndex)) return false;
    if (!object.Equals(CreateParticle, other.CreateParticle)) return false;
    if (!object.Equals(DestroyParticle, other.DestroyParticle)) return false;
    if (!object.Equals(DestroyParticleInvolving, other.DestroyParticleInvolving)) return false;
    if (!object.Equals(UpdateParticle, other.UpdateParticle)) return false;
    if (!object.Equals(UpdateParticleFwd, other.UpdateParticleFwd)) return false;
    if (!object.Equals(UpdateParticleOrient, other.UpdateParticleOrient)) return false;
    if (!object.Equals(UpdateParticleFallback, other.UpdateParticleFallback)) return false;
    if (!object.Equals(UpdateParticleOffset, other.UpdateParticleOffset)) return false;
    if (!object.Equals(UpdateParticleEnt, other.UpdateParticleEnt)) return false;
    if (!object.Equals(UpdateParticleShouldDraw, other.UpdateParticleShouldDraw)) return false;
    if (!object.Equals(UpdateParticleSetFrozen, other.UpdateParticleSetFrozen)) return false;
    if (!object.Equals(ChangeControlPointAttachment, other.ChangeControlPointAttachment)) return false;
    if (!object.Equals(UpdateEntityPosition, other.UpdateEntityPosition)) return false;
    if (!object.Equals(SetParticleFowProperties, other.SetParticleFowProperties)) return false;
    if (!object.Equals(SetParticleText, other.SetParticleText)) return false;
    if (!object.Equals(SetParticleShouldCheckFow, other.SetParticleShouldCheckFow)) return false;
    if (!object.Equals(SetControlPointModel, other.SetControlPointModel)) return false;
    if (!object.Equals(SetControlPointSnapshot, other.SetControlPointSnapshot)) return false;
    if (!object.Equals(SetTextureAttribute, other.SetTextureAttribute)) return false;
    if (!object.Equals(SetSceneObjectGenericFlag, other.SetSceneObjectGenericFlag)) return false;
    if (!object.Equals(SetSceneObjectTintAndDesat, other.SetSceneObjectTintAndDesat)) return false;
    if (!object.Equals(DestroyParticleNamed, other.DestroyParticleNamed)) return false;
    if (!object.Equals(ParticleSkipToTime, other.ParticleSkipToTime)) return false;
    // A ParticleCanFreeze present on one side and null on the other returns false here, even if
    // the present one holds only default values.
    if (!object.Equals(ParticleCanFreeze, other.ParticleCanFreeze)) return false;
    if (!object.Equals(SetNamedValueContext, other.SetNamedValueContext)) return false;
    if (!object.Equals(UpdateParticleTransform, other.UpdateParticleTransform)) return false;
    if (!object.Equals(ParticleFreezeTransitionOverride, other.ParticleFreezeTransitionOverride)) return false;
    if (!object.Equals(FreezeParticleInvolving, other.FreezeParticleInvolving)) return false;
    if (!object.Equals(AddModellistOverrideElement, other.AddModellistOverrideElement)) return false;
    if (!object.Equals(ClearModellistOverride, other.ClearModellistOverride)) return false;
    if (!object.Equals(CreatePhysicsSim, other.CreatePhysicsSim)) return false;
    if (!object.Equals(DestroyPhysicsSim, other.DestroyPhysicsSim)) return false;
    if (!object.Equals(SetVdata, other.SetVdata)) return false;
    if (!object.Equals(SetMaterialOverride, other.SetMaterialOverride)) return false;
    if (!object.Equals(AddFan, other.AddFan)) return false;
    if (!object.Equals(UpdateFan, other.UpdateFan)) return false;
    if (!object.Equals(SetParticleClusterGrowth, other.SetParticleClusterGrowth)) return false;
    if (!object.Equals(RemoveFan, other.RemoveFan)) return false;
    if (!object.Equals(CreateSmokeGrid, other.CreateSmokeGrid)) return false;
    // Last of the nested message checks. It mirrors the final line of the copy constructor, so
    // both lists cover the same fields.
    if (!object.Equals(SetOverrideTexture, other.SetOverrideTexture)) return false;
    // Extensions are compared only after all declared fields match. Two null extension sets are
    // equal, and a null set never equals a non-null one.
    if (!object.Equals(_extensions, other._extensions)) {
      return false;
    }
    // The final check makes two messages unequal if they differ only in fields this type does not
    // declare. With both _unknownFields null, they count as equal.
    return object.Equals(_unknownFields, other._unknownFields);
  }
}
#endregion
#endregion Designer generated code
