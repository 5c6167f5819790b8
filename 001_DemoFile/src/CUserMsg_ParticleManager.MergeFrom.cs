/*
 * Parses and merges the particle manager message, which holds a PARTICLE_MESSAGE Type, an Index
 * and one slot for each nested command payload: particle creation and destruction, freezing, fans,
 * physics sims, texture overrides and others. Data comes in two ways.
 * MergeFrom(CUserMsg_ParticleManager) copies from another instance. MergeFrom(CodedInputStream)
 * passes wire bytes to Google.Protobuf, which calls back into InternalMergeFrom. Both paths follow
 * the same rule: scalar values overwrite, while each nested payload is created the first time it
 * appears and then merged into, so repeated input adds to what is there instead of replacing it.
 * Tags that match no declared field go to the extension set, or failing that to the unknown-field
 * set, so they are kept instead of dropped. The nested ReleaseParticleIndex type shows a payload
 * with no declared fields, whose whole state is its unknown-field set.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
#pragma warning disable 1591, 0612, 3021, 8981
#region Messages
public sealed partial class CUserMsg_ParticleManager : pb::IExtendableMessage<global::CUserMsg_ParticleManager>
    , pb::IBufferMessage
{
  /// <summary>
  /// Folds another instance into this one. Type and Index are copied only when the source marks
  /// them present, so an unset field there never clears a value here. For example, with Index 5
  /// here and a source whose Index is set to 7, the result is 7, but a source with no Index leaves
  /// 5. Each nested payload is tested through the source's backing field, so only payloads the
  /// source actually holds are touched.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CUserMsg_ParticleManager other) {
    // A null source is treated as empty instead of raising an error, so an optional message can be
    // passed straight through.
    if (other == null) {
      return;
    }
    if (other.HasType) {
      Type = other.Type;
    }
    if (other.HasIndex) {
      Index = other.Index;
    }
    // This pattern repeats for every payload slot below. When the source holds a payload, an empty
    // instance is created here if needed and the source is merged into it field by field, so
    // values here that the source does not set are kept. A payload that is present but empty in
    // the source still creates one here, which carries its presence across.
    if (other.releaseParticleIndex_ != null) {
      if (releaseParticleIndex_ == null) {
        ReleaseParticleIndex = new global::CUserMsg_ParticleManager.Types.ReleaseParticleIndex();
      }
      ReleaseParticleIndex.MergeFrom(other.ReleaseParticleIndex);
    }
    // Each block touches only its own backing field, so the order of these blocks does not change
    // the result.
    if (other.createParticle_ != null) {
      if (createParticle_ == null) {
        CreateParticle = new global::CUserMsg_ParticleManager.Types.CreateParticle();
      }
      CreateParticle.MergeFrom(other.CreateParticle);
    }
    if (other.destroyParticle_ != null) {
      if (destroyParticle_ == null) {
        DestroyParticle = new global::CUserMsg_ParticleManager.Types.DestroyParticle();
      }
      DestroyParticle.MergeFrom(other.DestroyParticle);
    }
    if (other.destroyParticleInvolving_ != null) {
      if (destroyParticleInvolving_ == null) {
        DestroyParticleInvolving = new global::CUserMsg_ParticleManager.Types.DestroyParticleInvolving();
      }
      DestroyParticleInvolving.MergeFrom(other.DestroyParticleInvolving);
    }
    if (other.updateParticle_ != null) {
      if (updateParticle_ == null) {
        UpdateParticle = new global::CUserMsg_ParticleManager.Types.UpdateParticle_OBSOLETE();
      }
      UpdateParticle.MergeFrom(other.UpdateParticle);
    }
    if (other.updateParticleFwd_ != null) {
      if (updateParticleFwd_ == null) {
        UpdateParticleFwd = new global::CUserMsg_ParticleManager.Types.UpdateParticleFwd_OBSOLETE();
      }
      UpdateParticleFwd.MergeFrom(other.UpdateParticleFwd);
    }
    if (other.updateParticleOrient_ != null) {
      if (updateParticleOrient_ == null) {
        UpdateParticleOrient = new global::CUserMsg_ParticleManager.Types.UpdateParticleOrient_OBSOLETE();
      }
      UpdateParticleOrient.MergeFrom(other.UpdateParticleOrient);
    }
    if (other.updateParticleFallback_ != null) {
      if (updateParticleFallback_ == null) {
        UpdateParticleFallback = new global::CUserMsg_ParticleManager.Types.UpdateParticleFallback();
      }
      UpdateParticleFallback.MergeFrom(other.UpdateParticleFallback);
    }
    if (other.updateParticleOffset_ != null) {
      if (updateParticleOffset_ == null) {
        UpdateParticleOffset = new global::CUserMsg_ParticleManager.Types.UpdateParticleOffset();
      }
      UpdateParticleOffset.MergeFrom(other.UpdateParticleOffset);
    }
    if (other.updateParticleEnt_ != null) {
      if (updateParticleEnt_ == null) {
        UpdateParticleEnt = new global::CUserMsg_ParticleManager.Types.UpdateParticleEnt();
      }
      UpdateParticleEnt.MergeFrom(other.UpdateParticleEnt);
    }
    if (other.updateParticleShouldDraw_ != null) {
      if (updateParticleShouldDraw_ == null) {
        UpdateParticleShouldDraw = new global::CUserMsg_ParticleManager.Types.UpdateParticleShouldDraw();
      }
      UpdateParticleShouldDraw.MergeFrom(other.UpdateParticleShouldDraw);
    }
    if (other.updateParticleSetFrozen_ != null) {
      if (updateParticleSetFrozen_ == null) {
        UpdateParticleSetFrozen = new global::CUserMsg_ParticleManager.Types.UpdateParticleSetFrozen();
      }
      UpdateParticleSetFrozen.MergeFrom(other.UpdateParticleSetFrozen);
    }
    if (other.changeControlPointAttachment_ != null) {
      if (changeControlPointAttachment_ == null) {
        ChangeControlPointAttachment = new global::CUserMsg_ParticleManager.Types.ChangeControlPointAttachment();
      }
      ChangeControlPointAttachment.MergeFrom(other.ChangeControlPointAttachment);
    }
    if (other.updateEntityPosition_ != null) {
      if (updateEntityPosition_ == null) {
        UpdateEntityPosition = new global::CUserMsg_ParticleManager.Types.UpdateEntityPosition();
      }
      UpdateEntityPosition.MergeFrom(other.UpdateEntityPosition);
    }
    if (other.setParticleFowProperties_ != null) {
      if (setParticleFowProperties_ == null) {
        SetParticleFowProperties = new global::CUserMsg_ParticleManager.Types.SetParticleFoWProperties();
      }
      SetParticleFowProperties.MergeFrom(other.SetParticleFowProperties);
    }
    if (other.setParticleText_ != null) {
      if (setParticleText_ == null) {
        SetParticleText = new global::CUserMsg_ParticleManager.Types.SetParticleText();
      }
      SetParticleText.MergeFrom(other.SetParticleText);
    }
    if (other.setParticleShouldCheckFow_ != null) {
      if (setParticleShouldCheckFow_ == null) {
        SetParticleShouldCheckFow = new global::CUserMsg_ParticleManager.Types.SetParticleShouldCheckFoW();
      }
      SetParticleShouldCheckFow.MergeFrom(other.SetParticleShouldCheckFow);
    }
    if (other.setControlPointModel_ != null) {
      if (setControlPointModel_ == null) {
        SetControlPointModel = new global::CUserMsg_ParticleManager.Types.SetControlPointModel();
      }
      SetControlPointModel.MergeFrom(other.SetControlPointModel);
    }
    if (other.setControlPointSnapshot_ != null) {
      if (setControlPointSnapshot_ == null) {
        SetControlPointSnapshot = new global::CUserMsg_ParticleManager.Types.SetControlPointSnapshot();
      }
      SetControlPointSnapshot.MergeFrom(other.SetControlPointSnapshot);
    }
    if (other.setTextureAttribute_ != null) {
      if (setTextureAttribute_ == null) {
        SetTextureAttribute = new global::CUserMsg_ParticleManager.Types.SetTextureAttribute();
      }
      SetTextureAttribute.MergeFrom(other.SetTextureAttribute);
    }
    if (other.setSceneObjectGenericFlag_ != null) {
      if (setSceneObjectGenericFlag_ == null) {
        SetSceneObjectGenericFlag = new global::CUserMsg_ParticleManager.Types.SetSceneObjectGenericFlag();
      }
      SetSceneObjectGenericFlag.MergeFrom(other.SetSceneObjectGenericFlag);
    }
    if (other.setSceneObjectTintAndDesat_ != null) {
      if (setSceneObjectTintAndDesat_ == null) {
        SetSceneObjectTintAndDesat = new global::CUserMsg_ParticleManager.Types.SetSceneObjectTintAndDesat();
      }
      SetSceneObjectTintAndDesat.MergeFrom(other.SetSceneObjectTintAndDesat);
    }
    if (other.destroyParticleNamed_ != null) {
      if (destroyParticleNamed_ == null) {
        DestroyParticleNamed = new global::CUserMsg_ParticleManager.Types.DestroyParticleNamed();
      }
      DestroyParticleNamed.MergeFrom(other.DestroyParticleNamed);
    }
    if (other.particleSkipToTime_ != null) {
      if (particleSkipToTime_ == null) {
        ParticleSkipToTime = new global::CUserMsg_ParticleManager.Types.ParticleSkipToTime();
      }
      ParticleSkipToTime.MergeFrom(other.ParticleSkipToTime);
    }
    if (other.particleCanFreeze_ != null) {
      if (particleCanFreeze_ == null) {
        ParticleCanFreeze = new global::CUserMsg_ParticleManager.Types.ParticleCanFreeze();
      }
      ParticleCanFreeze.MergeFrom(other.ParticleCanFreeze);
    }
    if (other.setNamedValueContext_ != null) {
      if (setNamedValueContext_ == null) {
        SetNamedValueContext = new global::CUserMsg_ParticleManager.Types.SetParticleNamedValueContext();
      }
      SetNamedValueContext.MergeFrom(other.SetNamedValueContext);
    }
    if (other.updateParticleTransform_ != null) {
      if (updateParticleTransform_ == null) {
        UpdateParticleTransform = new global::CUserMsg_ParticleManager.Types.UpdateParticleTransform();
      }
      UpdateParticleTransform.MergeFrom(other.UpdateParticleTransform);
    }
    if (other.particleFreezeTransitionOverride_ != null) {
      if (particleFreezeTransitionOverride_ == null) {
        ParticleFreezeTransitionOverride = new global::CUserMsg_ParticleManager.Types.ParticleFreezeTransitionOverride();
      }
      ParticleFreezeTransitionOverride.MergeFrom(other.ParticleFreezeTransitionOverride);
    }
    if (other.freezeParticleInvolving_ != null) {
      if (freezeParticleInvolving_ == null) {
        FreezeParticleInvolving = new global::CUserMsg_ParticleManager.Types.FreezeParticleInvolving();
      }
      FreezeParticleInvolving.MergeFrom(other.FreezeParticleInvolving);
    }
    if (other.addModellistOverrideElement_ != null) {
      if (addModellistOverrideElement_ == null) {
        AddModellistOverrideElement = new global::CUserMsg_ParticleManager.Types.AddModellistOverrideElement();
      }
      AddModellistOverrideElement.MergeFrom(other.AddModellistOverrideElement);
    }
    if (other.clearModellistOverride_ != null) {
      if (clearModellistOverride_ == null) {
        ClearModellistOverride = new global::CUserMsg_ParticleManager.Types.ClearModellistOverride();
      }
      ClearModellistOverride.MergeFrom(other.ClearModellistOverride);
    }
    // CreatePhysicsSim and DestroyPhysicsSim are kept in separate fields and checked
    // independently, like every other pair of payloads here.
    if (other.createPhysicsSim_ != null) {
      if (createPhysicsSim_ == null) {
        CreatePhysicsSim = new global::CUserMsg_ParticleManager.Types.CreatePhysicsSim();
      }
      CreatePhysicsSim.MergeFrom(other.CreatePhysicsSim);
    }
    if (other.destroyPhysicsSim_ != null) {
      if (destroyPhysicsSim_ == null) {
        DestroyPhysicsSim = new global::CUserMsg_ParticleManager.Types.DestroyPhysicsSim();
      }
      DestroyPhysicsSim.MergeFrom(other.DestroyPhysicsSim);
    }
    if (other.setVdata_ != null) {
      if (setVdata_ == null) {
        SetVdata = new global::CUserMsg_ParticleManager.Types.SetVData();
      }
      SetVdata.MergeFrom(other.SetVdata);
    }
    if (other.setMaterialOverride_ != null) {
      if (setMaterialOverride_ == null) {
        SetMaterialOverride = new global::CUserMsg_ParticleManager.Types.SetMaterialOverride();
      }
      SetMaterialOverride.MergeFrom(other.SetMaterialOverride);
    }
    if (other.addFan_ != null) {
      if (addFan_ == null) {
        AddFan = new global::CUserMsg_ParticleManager.Types.AddFan();
      }
      AddFan.MergeFrom(other.AddFan);
    }
    if (other.updateFan_ != null) {
      if (updateFan_ == null) {
        UpdateFan = new global::CUserMsg_ParticleManager.Types.UpdateFan();
      }
      UpdateFan.MergeFrom(other.UpdateFan);
    }
    if (other.setParticleClusterGrowth_ != null) {
      if (setParticleClusterGrowth_ == null) {
        SetParticleClusterGrowth = new global::CUserMsg_ParticleManager.Types.SetParticleClusterGrowth();
      }
      SetParticleClusterGrowth.MergeFrom(other.SetParticleClusterGrowth);
    }
    if (other.removeFan_ != null) {
      if (removeFan_ == null) {
        RemoveFan = new global::CUserMsg_ParticleManager.Types.RemoveFan();
      }
      RemoveFan.MergeFrom(other.RemoveFan);
    }
    if (other.createSmokeGrid_ != null) {
      if (createSmokeGrid_ == null) {
        CreateSmokeGrid = new global::CUserMsg_ParticleManager.Types.CreateSmokeGrid();
      }
      CreateSmokeGrid.MergeFrom(other.CreateSmokeGrid);
    }
    if (other.setOverrideTexture_ != null) {
      if (setOverrideTexture_ == null) {
        SetOverrideTexture = new global::CUserMsg_ParticleManager.Types.SetOverrideTexture();
      }
      SetOverrideTexture.MergeFrom(other.SetOverrideTexture);
    }
    // Extensions are merged after the declared fields. The set is passed by ref because the helper
    // may need to allocate it when this side has none yet.
    pb::ExtensionSet.MergeFrom(ref _extensions, other._extensions);
    // Unknown fields from the source are combined with this side's set, and the returned set
    // replaces the field, so bytes this type could not interpret are carried along by a merge too.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Entry point for a stream. ReadRawMessage sets up a parse context over the stream and calls
  /// back into InternalMergeFrom below, so stream and buffer parsing share one decoding loop.
  /// Because this merges, reading into an instance that already holds data combines the old and new
  /// contents instead of starting fresh.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  /// <summary>
  /// Decoding loop. Each tag packs the field number and wire type as (number &lt;&lt; 3) | type,
  /// where type 0 is a varint and type 2 is a length-delimited block. ReadTag returns 0 at the end
  /// of the input, or at the end of the enclosing length-delimited message, and that ends the loop.
  /// Tags are first split into ascending ranges so that each switch stays small.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    // First range: tags up to 178, which covers field numbers 1 to 22 because 178 = (22 << 3) | 2.
    if ((tag <= 178)) {
      switch (tag) {
        // A tag with no case in this switch goes here. That includes a known field number arriving
        // with another wire type, such as tag 10 (field 1 as length-delimited). The tag is offered
        // to the extension set first and stored as an unknown field only if no registered
        // extension claims it; either way its bytes are consumed.
        default:
          if (pb::ExtensionSet.TryMergeFieldFrom(ref _extensions, ref input))
          continue;
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // Tag 8 = (1 << 3) | 0: field 1, varint.
        case 8: {
          // ReadEnum returns the raw int, and the cast keeps values that match no named
          // PARTICLE_MESSAGE member instead of rejecting them, so such codes still come through as
          // numbers.
          Type = (global::PARTICLE_MESSAGE) input.ReadEnum();
          break;
        }
        // Tag 16 = (2 << 3) | 0: field 2, read as an unsigned 32-bit varint.
        case 16: {
          Index = input.ReadUInt32();
          break;
        }
        // Tag 26 = (3 << 3) | 2: field 3, length-delimited. The payload is created only on its
        // first occurrence. If the same tag appears again in one message, it is merged into the
        // same instance, which matches how MergeFrom combines payloads.
        case 26: {
          if (releaseParticleIndex_ == null) {
            ReleaseParticleIndex = new global::CUserMsg_ParticleManager.Types.ReleaseParticleIndex();
          }
          input.ReadMessage(ReleaseParticleIndex);
          break;
        }
        case 34: {
          if (createParticle_ == null) {
            CreateParticle = new global::CUserMsg_ParticleManager.Types.CreateParticle();
          }
          input.ReadMessage(CreateParticle);
          break;
        }
        case 42: {
          if (destroyParticle_ == null) {
            DestroyParticle = new global::CUserMsg_ParticleManager.Types.DestroyParticle();
          }
          input.ReadMessage(DestroyParticle);
          break;
        }
        case 50: {
          if (destroyParticleInvolving_ == null) {
            DestroyParticleInvolving = new global::CUserMsg_ParticleManager.Types.DestroyParticleInvolving();
          }
          input.ReadMessage(DestroyParticleInvolving);
          break;
        }
        case 58: {
          if (updateParticle_ == null) {
            UpdateParticle = new global::CUserMsg_ParticleManager.Types.UpdateParticle_OBSOLETE();
          }
          input.ReadMessage(UpdateParticle);
          break;
        }
        case 66: {
          if (updateParticleFwd_ == null) {
            UpdateParticleFwd = new global::CUserMsg_ParticleManager.Types.UpdateParticleFwd_OBSOLETE();
          }
          input.ReadMessage(UpdateParticleFwd);
          break;
        }
        case 74: {
          if (updateParticleOrient_ == null) {
            UpdateParticleOrient = new global::CUserMsg_ParticleManager.Types.UpdateParticleOrient_OBSOLETE();
          }
          input.ReadMessage(UpdateParticleOrient);
          break;
        }
        case 82: {
          if (updateParticleFallback_ == null) {
            UpdateParticleFallback = new global::CUserMsg_ParticleManager.Types.UpdateParticleFallback();
          }
          input.ReadMessage(UpdateParticleFallback);
          break;
        }
        case 90: {
          if (updateParticleOffset_ == null) {
            UpdateParticleOffset = new global::CUserMsg_ParticleManager.Types.UpdateParticleOffset();
          }
          input.ReadMessage(UpdateParticleOffset);
          break;
        }
        // Tag 98 is field 12. The next case is 114, field 14, so tag 106 for field 13 has no case
        // here and goes through the default branch.
        case 98: {
          if (updateParticleEnt_ == null) {
            UpdateParticleEnt = new global::CUserMsg_ParticleManager.Types.UpdateParticleEnt();
          }
          input.ReadMessage(UpdateParticleEnt);
          break;
        }
        case 114: {
          if (updateParticleShouldDraw_ == null) {
            UpdateParticleShouldDraw = new global::CUserMsg_ParticleManager.Types.UpdateParticleShouldDraw();
          }
          input.ReadMessage(UpdateParticleShouldDraw);
          break;
        }
        case 122: {
          if (updateParticleSetFrozen_ == null) {
            UpdateParticleSetFrozen = new global::CUserMsg_ParticleManager.Types.UpdateParticleSetFrozen();
          }
          input.ReadMessage(UpdateParticleSetFrozen);
          break;
        }
        // Tag 130 = (16 << 3) | 2. From here on, tags are above 127 and take two bytes as varints
        // on the wire, but ReadTag returns them as plain numbers like the rest.
        case 130: {
          if (changeControlPointAttachment_ == null) {
            ChangeControlPointAttachment = new global::CUserMsg_ParticleManager.Types.ChangeControlPointAttachment();
          }
          input.ReadMessage(ChangeControlPointAttachment);
          break;
        }
        case 138: {
          if (updateEntityPosition_ == null) {
            UpdateEntityPosition = new global::CUserMsg_ParticleManager.Types.UpdateEntityPosition();
          }
          input.ReadMessage(UpdateEntityPosition);
          break;
        }
        case 146: {
          if (setParticleFowProperties_ == null) {
            SetParticleFowProperties = new global::CUserMsg_ParticleManager.Types.SetParticleFoWProperties();
          }
          input.ReadMessage(SetParticleFowProperties);
          break;
        }
        case 154: {
          if (setParticleText_ == null) {
            SetParticleText = new global::CUserMsg_ParticleManager.Types.SetParticleText();
          }
          input.ReadMessage(SetParticleText);
          break;
        }
        case 162: {
          if (setParticleShouldCheckFow_ == null) {
            SetParticleShouldCheckFow = new global::CUserMsg_ParticleManager.Types.SetParticleShouldCheckFoW();
          }
          input.ReadMessage(SetParticleShouldCheckFow);
          break;
        }
        case 170: {
          if (setControlPointModel_ == null) {
            SetControlPointModel = new global::CUserMsg_ParticleManager.Types.SetControlPointModel();
          }
          input.ReadMessage(SetControlPointModel);
          break;
        }
        // Tag 178 is field 22, the last tag of the first range; it matches the bound in the range
        // test above.
        case 178: {
          if (setControlPointSnapshot_ == null) {
            SetControlPointSnapshot = new global::CUserMsg_ParticleManager.Types.SetControlPointSnapshot();
          }
          input.ReadMessage(SetControlPointSnapshot);
          break;
        }
      }
      // Explicit continue after the first switch. The other ranges reach the end of the loop body
      // anyway, so every range moves on to the next tag the same way.
      continue;
    }
    else if ((tag <= 266)) {
      switch (tag) {
        default:
          if (pb::ExtensionSet.TryMergeFieldFrom(ref _extensions, ref input))
          continue;
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 186: {
          if (setTextureAttribute_ == null) {
            SetTextureAttribute = new global::CUserMsg_ParticleManager.Types.SetTextureAttribute();
          }
          input.ReadMessage(SetTextureAttribute);
          break;
        }
        case 194: {
          if (setSceneObjectGenericFlag_ == null) {
            SetSceneObjectGenericFlag = new global::CUserMsg_ParticleManager.Types.SetSceneObjectGenericFlag();
          }
          input.ReadMessage(SetSceneObjectGenericFlag);
          break;
        }
        case 202: {
          if (setSceneObjectTintAndDesat_ == null) {
            SetSceneObjectTintAndDesat = new global::CUserMsg_ParticleManager.Types.SetSceneObjectTintAndDesat();
          }
          input.ReadMessage(SetSceneObjectTintAndDesat);
          break;
        }
        case 210: {
          if (destroyParticleNamed_ == null) {
            DestroyParticleNamed = new global::CUserMsg_ParticleManager.Types.DestroyParticleNamed();
          }
          input.ReadMessage(DestroyParticleNamed);
          break;
        }
        case 218: {
          if (particleSkipToTime_ == null) {
            ParticleSkipToTime = new global::CUserMsg_ParticleManager.Types.ParticleSkipToTime();
          }
          input.ReadMessage(ParticleSkipToTime);
          break;
        }
        case 226: {
          if (particleCanFreeze_ == null) {
            ParticleCanFreeze = new global::CUserMsg_ParticleManager.Types.ParticleCanFreeze();
          }
          input.ReadMessage(ParticleCanFreeze);
          break;
        }
        case 234: {
          if (setNamedValueContext_ == null) {
            SetNamedValueContext = new global::CUserMsg_ParticleManager.Types.SetParticleNamedValueContext();
          }
          input.ReadMessage(SetNamedValueContext);
          break;
        }
        case 242: {
          if (updateParticleTransform_ == null) {
            UpdateParticleTransform = new global::CUserMsg_ParticleManager.Types.UpdateParticleTransform();
          }
          input.ReadMessage(UpdateParticleTransform);
          break;
        }
        case 250: {
          if (particleFreezeTransitionOverride_ == null) {
            ParticleFreezeTransitionOverride = new global::CUserMsg_ParticleManager.Types.ParticleFreezeTransitionOverride();
          }
          input.ReadMessage(ParticleFreezeTransitionOverride);
          break;
        }
        case 258: {
          if (freezeParticleInvolving_ == null) {
            FreezeParticleInvolving = new global::CUserMsg_ParticleManager.Types.FreezeParticleInvolving();
          }
          input.ReadMessage(FreezeParticleInvolving);
          break;
        }
        // Tag 266 = (33 << 3) | 2, the upper bound of this range.
        case 266: {
          if (addModellistOverrideElement_ == null) {
            AddModellistOverrideElement = new global::CUserMsg_ParticleManager.Types.AddModellistOverrideElement();
          }
          input.ReadMessage(AddModellistOverrideElement);
          break;
        }
      }
    }
    else if ((tag <= 306)) {
      switch (tag) {
        default:
          if (pb::ExtensionSet.TryMergeFieldFrom(ref _extensions, ref input))
          continue;
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // Tag 274 = (34 << 3) | 2.
        case 274: {
          if (clearModellistOverride_ == null) {
            ClearModellistOverride = new global::CUserMsg_ParticleManager.Types.ClearModellistOverride();
          }
          input.ReadMessage(ClearModellistOverride);
          break;
        }
        case 282: {
          if (createPhysicsSim_ == null) {
            CreatePhysicsSim = new global::CUserMsg_ParticleManager.Types.CreatePhysicsSim();
          }
          input.ReadMessage(CreatePhysicsSim);
          break;
        }
        case 290: {
          if (destroyPhysicsSim_ == null) {
            DestroyPhysicsSim = new global::CUserMsg_ParticleManager.Types.DestroyPhysicsSim();
          }
          input.ReadMessage(DestroyPhysicsSim);
          break;
        }
        case 298: {
          if (setVdata_ == null) {
            SetVdata = new global::CUserMsg_ParticleManager.Types.SetVData();
          }
          input.ReadMessage(SetVdata);
          break;
        }
        case 306: {
          if (setMaterialOverride_ == null) {
            SetMaterialOverride = new global::CUserMsg_ParticleManager.Types.SetMaterialOverride();
          }
          input.ReadMessage(SetMaterialOverride);
          break;
        }
      }
    }
    else if ((tag <= 330)) {
      switch (tag) {
        default:
          if (pb::ExtensionSet.TryMergeFieldFrom(ref _extensions, ref input))
          continue;
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 314: {
          if (addFan_ == null) {
            AddFan = new global::CUserMsg_ParticleManager.Types.AddFan();
          }
          input.ReadMessage(AddFan);
          break;
        }
        case 322: {
          if (updateFan_ == null) {
            UpdateFan = new global::CUserMsg_ParticleManager.Types.UpdateFan();
          }
          input.ReadMessage(UpdateFan);
          break;
        }
        case 330: {
          if (setParticleClusterGrowth_ == null) {
            SetParticleClusterGrowth = new global::CUserMsg_ParticleManager.Types.SetParticleClusterGrowth();
          }
          input.ReadMessage(SetParticleClusterGrowth);
          break;
        }
      }
    }
    else {
      switch (tag) {
        default:
          if (pb::ExtensionSet.TryMergeFieldFrom(ref _extensions, ref input))
          continue;
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 338: {
          if (removeFan_ == null) {
            RemoveFan = new global::CUserMsg_ParticleManager.Types.RemoveFan();
          }
          input.ReadMessage(RemoveFan);
          break;
        }
        case 346: {
          if (createSmokeGrid_ == null) {
            CreateSmokeGrid = new global::CUserMsg_ParticleManager.Types.CreateSmokeGrid();
          }
          input.ReadMessage(CreateSmokeGrid);
          break;
        }
        // Tag 354 = (44 << 3) | 2, the highest field number this loop decodes by name.
        case 354: {
          if (setOverrideTexture_ == null) {
            SetOverrideTexture = new global::CUserMsg_ParticleManager.Types.SetOverrideTexture();
          }
          input.ReadMessage(SetOverrideTexture);
          break;
        }
      }
    }
    }
  }

  #region Extensions
  /// <summary>
  /// Reads a singular extension value. All the extension accessors below pass _extensions by ref so
  /// the shared helpers can work on the set, or allocate it, as needed.
  /// </summary>
  public TValue GetExtension<TValue>(pb::Extension<global::CUserMsg_ParticleManager, TValue> extension) {
    return pb::ExtensionSet.Get<global::CUserMsg_ParticleManager, TValue>(ref _extensions, extension);
  }
  /// <summary>
  /// Repeated variant of the read. GetOrInitializeExtension below is the one to use when the caller
  /// needs a list it can add to.
  /// </summary>
  public pbc::RepeatedField<TValue> GetExtension<TValue>(pb::RepeatedExtension<global::CUserMsg_ParticleManager, TValue> extension) {
    return pb::ExtensionSet.Get<global::CUserMsg_ParticleManager, TValue>(ref _extensions, extension);
  }
  /// <summary>
  /// Creates the list and stores it in the set when it is missing, so items added to the returned
  /// list become part of this message.
  /// </summary>
  public pbc::RepeatedField<TValue> GetOrInitializeExtension<TValue>(pb::RepeatedExtension<global::CUserMsg_ParticleManager, TValue> extension) {
    return pb::ExtensionSet.GetOrInitialize<global::CUserMsg_ParticleManager, TValue>(ref _extensions, extension);
  }
  /// <summary>
  /// Stores a singular extension value, replacing any earlier value for the same extension.
  /// </summary>
  public void SetExtension<TValue>(pb::Extension<global::CUserMsg_ParticleManager, TValue> extension, TValue value) {
    pb::ExtensionSet.Set<global::CUserMsg_ParticleManager, TValue>(ref _extensions, extension, value);
  }
  /// <summary>
  /// Presence test for singular extensions only; there is no overload here for repeated extensions.
  /// </summary>
  public bool HasExtension<TValue>(pb::Extension<global::CUserMsg_ParticleManager, TValue> extension) {
    return pb::ExtensionSet.Has<global::CUserMsg_ParticleManager, TValue>(ref _extensions, extension);
  }
  /// <summary>
  /// Removes the stored value of a singular extension, so later presence tests report it as absent.
  /// </summary>
  public void ClearExtension<TValue>(pb::Extension<global::CUserMsg_ParticleManager, TValue> extension) {
    pb::ExtensionSet.Clear<global::CUserMsg_ParticleManager, TValue>(ref _extensions, extension);
  }
  /// <summary>
  /// Removes a repeated extension's list from the set.
  /// </summary>
  public void ClearExtension<TValue>(pb::RepeatedExtension<global::CUserMsg_ParticleManager, TValue> extension) {
    pb::ExtensionSet.Clear<global::CUserMsg_ParticleManager, TValue>(ref _extensions, extension);
  }
  #endregion

  #region Static variables
  /// <summary>
  /// One parser shared by all callers. The factory lambda supplies the fresh, empty instance that
  /// each parse fills through the merge path above.
  /// </summary>
  private static readonly pb::MessageParser<CUserMsg_ParticleManager> _parser = new pb::MessageParser<CUserMsg_ParticleManager>(() => new CUserMsg_ParticleManager());
  /// <summary>
  /// Default for the Type field. Because MergeFrom copies Type only when the source reports
  /// HasType, a source that never set Type cannot reset this side to this value.
  /// </summary>
  private static readonly global::PARTICLE_MESSAGE TypeDefaultValue = global::PARTICLE_MESSAGE.GameParticleManagerEventCreate;
  /// <summary>
  /// Index defaults to 0, so an Index of 0 alone does not show whether the field was sent;
  /// MergeFrom relies on HasIndex for that.
  /// </summary>
  private static readonly uint IndexDefaultValue = 0;
  #endregion

  #region Nested types
  /// <summary>Container for nested types declared in the CUserMsg_ParticleManager message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static partial class Types {
    public sealed partial class ReleaseParticleIndex : pb::IMessage<ReleaseParticleIndex>
        , pb::IBufferMessage
    {
      /// <summary>
      /// ReleaseParticleIndex declares no fields of its own, so this set is its whole state.
      /// Copying, equality and hashing below look at nothing else.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;

      /// <summary>
      /// Returns the type's single static parser instance, so parsing does not create a new parser
      /// each time.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<ReleaseParticleIndex> Parser { get { return _parser; } }

      /// <summary>
      /// The descriptor is looked up by position, as entry 0 of the outer message's nested types,
      /// so this type must stay first in that list.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::CUserMsg_ParticleManager.Descriptor.NestedTypes[0]; }
      }

      /// <summary>
      /// Instance view of the same static descriptor, required by the IMessage interface.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public ReleaseParticleIndex() {
      }

      /// <summary>
      /// Copy constructor used by Clone. It clones the unknown-field set instead of assigning it,
      /// so the copy does not share that set object with the source.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public ReleaseParticleIndex(ReleaseParticleIndex other) : this() {
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public ReleaseParticleIndex Clone() {
        return new ReleaseParticleIndex(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as ReleaseParticleIndex);
      }

      /// <summary>
      /// Two instances are equal when their unknown-field sets are equal. The reference checks
      /// first settle null (false) and the same object (true) without comparing sets.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(ReleaseParticleIndex other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        return Equals(_unknownFields, other._unknownFields);
      }

      /// <summary>
      /// Starts at 1 and XORs in the unknown-field hash only when a set exists, so two empty
      /// instances get the same hash, as Equals requires.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      /// <summary>
      /// Formats the message as diagnostic JSON text, not as wire bytes.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      /// <summary>
      /// Hands writing to the stream's WriteRawMessage, the counterpart of the ReadRawMessage call
      /// that MergeFrom(CodedInputStream) uses for reading.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(pb::CodedOutputStream output) {
        output.WriteRawMessage(this);
      }
    }
  }
  #endregion

}
#endregion
