/*
 * Gives the particle-manager message its equality hash, diagnostic text and protobuf wire
 * encoding. Every method walks the same fields in the same order. The two scalar fields, Type and
 * Index, count as present through HasType and HasIndex. Each sub-message field counts as present
 * when its backing field is non-null. WriteTo passes the stream to InternalWriteTo, which writes
 * each present field as a tag and a value, then any extension and unknown-field data.
 * CalculateSize predicts exactly how many bytes InternalWriteTo will write, so the two must list
 * the same fields with matching tag lengths.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981

public sealed partial class CUserMsg_ParticleManager : pb::IExtendableMessage<CUserMsg_ParticleManager> {

    /// <summary>
    /// Combines the hashes of present fields only. A sub-message that was never assigned adds
    /// nothing, and a scalar adds something only when HasType or HasIndex reports it set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
        // With no field, extension or unknown data present the result stays 1. XOR gives the same
        // result whatever order these lines run in, so reordering them changes no hash.
        int hash = 1;
        if (HasType) hash ^= Type.GetHashCode();
        if (HasIndex) hash ^= Index.GetHashCode();
        // From here on, presence is tested on the private backing field, because sub-message
        // fields stay null until assigned. The public property is then read so the sub-message's
        // own contents are hashed.
        if (releaseParticleIndex_ != null) hash ^= ReleaseParticleIndex.GetHashCode();
        if (createParticle_ != null) hash ^= CreateParticle.GetHashCode();
        if (destroyParticle_ != null) hash ^= DestroyParticle.GetHashCode();
        if (destroyParticleInvolving_ != null) hash ^= DestroyParticleInvolving.GetHashCode();
        if (updateParticle_ != null) hash ^= UpdateParticle.GetHashCode();
        if (updateParticleFwd_ != null) hash ^= UpdateParticleFwd.GetHashCode();
        if (updateParticleOrient_ != null) hash ^= UpdateParticleOrient.GetHashCode();
        if (updateParticleFallback_ != null) hash ^= UpdateParticleFallback.GetHashCode();
        if (updateParticleOffset_ != null) hash ^= UpdateParticleOffset.GetHashCode();
        if (updateParticleEnt_ != null) hash ^= UpdateParticleEnt.GetHashCode();
        if (updateParticleShouldDraw_ != null) hash ^= UpdateParticleShouldDraw.GetHashCode();
        if (updateParticleSetFrozen_ != null) hash ^= UpdateParticleSetFrozen.GetHashCode();
        if (changeControlPointAttachment_ != null) hash ^= ChangeControlPointAttachment.GetHashCode();
        if (updateEntityPosition_ != null) hash ^= UpdateEntityPosition.GetHashCode();
        if (setParticleFowProperties_ != null) hash ^= SetParticleFowProperties.GetHashCode();
        if (setParticleText_ != null) hash ^= SetParticleText.GetHashCode();
        if (setParticleShouldCheckFow_ != null) hash ^= SetParticleShouldCheckFow.GetHashCode();
        if (setControlPointModel_ != null) hash ^= SetControlPointModel.GetHashCode();
        if (setControlPointSnapshot_ != null) hash ^= SetControlPointSnapshot.GetHashCode();
        if (setTextureAttribute_ != null) hash ^= SetTextureAttribute.GetHashCode();
        if (setSceneObjectGenericFlag_ != null) hash ^= SetSceneObjectGenericFlag.GetHashCode();
        if (setSceneObjectTintAndDesat_ != null) hash ^= SetSceneObjectTintAndDesat.GetHashCode();
        if (destroyParticleNamed_ != null) hash ^= DestroyParticleNamed.GetHashCode();
        if (particleSkipToTime_ != null) hash ^= ParticleSkipToTime.GetHashCode();
        if (particleCanFreeze_ != null) hash ^= ParticleCanFreeze.GetHashCode();
        if (setNamedValueContext_ != null) hash ^= SetNamedValueContext.GetHashCode();
        if (updateParticleTransform_ != null) hash ^= UpdateParticleTransform.GetHashCode();
        if (particleFreezeTransitionOverride_ != null) hash ^= ParticleFreezeTransitionOverride.GetHashCode();
        if (freezeParticleInvolving_ != null) hash ^= FreezeParticleInvolving.GetHashCode();
        if (addModellistOverrideElement_ != null) hash ^= AddModellistOverrideElement.GetHashCode();
        if (clearModellistOverride_ != null) hash ^= ClearModellistOverride.GetHashCode();
        if (createPhysicsSim_ != null) hash ^= CreatePhysicsSim.GetHashCode();
        if (destroyPhysicsSim_ != null) hash ^= DestroyPhysicsSim.GetHashCode();
        if (setVdata_ != null) hash ^= SetVdata.GetHashCode();
        if (setMaterialOverride_ != null) hash ^= SetMaterialOverride.GetHashCode();
        if (addFan_ != null) hash ^= AddFan.GetHashCode();
        if (updateFan_ != null) hash ^= UpdateFan.GetHashCode();
        if (setParticleClusterGrowth_ != null) hash ^= SetParticleClusterGrowth.GetHashCode();
        if (removeFan_ != null) hash ^= RemoveFan.GetHashCode();
        if (createSmokeGrid_ != null) hash ^= CreateSmokeGrid.GetHashCode();
        if (setOverrideTexture_ != null) hash ^= SetOverrideTexture.GetHashCode();
        // Extension values set on this message are folded in as one combined hash. _extensions
        // stays null when no extension was ever set, so it is skipped then.
        if (_extensions != null) {
            hash ^= _extensions.GetHashCode();
        }
        // Fields read from input that this message has no member for are kept in _unknownFields.
        // They also affect the hash, so messages differing only in such data usually hash
        // differently.
        if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    /// <summary>
    /// Produces a JSON text of the set fields for logging and debugging; the text is meant for
    /// reading rather than for parsing back.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Public entry point for serialization. WriteRawMessage sends the message through the
    /// buffer-based writer, which ends in InternalWriteTo below, so the field layout is defined in
    /// one place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
        output.WriteRawMessage(this);
    }
    /// <summary>
    /// Writes present fields in ascending field-number order, then extensions and unknown fields. A
    /// tag is the field number shifted left three bits, ORed with the wire type. Here 8 is field 1
    /// with wire type 0 (varint), so Type is written as a varint of its numeric value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (HasType) {
            output.WriteRawTag(8);
            output.WriteEnum((int) Type);
        }
        if (HasIndex) {
            // 16 is field 2 with wire type 0, so Index is written as a varint; a value below 128
            // takes one byte.
            output.WriteRawTag(16);
            output.WriteUInt32(Index);
        }
        if (releaseParticleIndex_ != null) {
            // Sub-messages use wire type 2 (length-delimited): 26 is field 3 times 8 plus 2.
            // WriteMessage writes the sub-message's size as a varint and then its bytes, so that
            // sub-message's own CalculateSize is used here.
            output.WriteRawTag(26);
            output.WriteMessage(ReleaseParticleIndex);
        }
        if (createParticle_ != null) {
            output.WriteRawTag(34);
            output.WriteMessage(CreateParticle);
        }
        if (destroyParticle_ != null) {
            output.WriteRawTag(42);
            output.WriteMessage(DestroyParticle);
        }
        if (destroyParticleInvolving_ != null) {
            output.WriteRawTag(50);
            output.WriteMessage(DestroyParticleInvolving);
        }
        if (updateParticle_ != null) {
            output.WriteRawTag(58);
            output.WriteMessage(UpdateParticle);
        }
        if (updateParticleFwd_ != null) {
            output.WriteRawTag(66);
            output.WriteMessage(UpdateParticleFwd);
        }
        if (updateParticleOrient_ != null) {
            output.WriteRawTag(74);
            output.WriteMessage(UpdateParticleOrient);
        }
        if (updateParticleFallback_ != null) {
            output.WriteRawTag(82);
            output.WriteMessage(UpdateParticleFallback);
        }
        if (updateParticleOffset_ != null) {
            output.WriteRawTag(90);
            output.WriteMessage(UpdateParticleOffset);
        }
        if (updateParticleEnt_ != null) {
            output.WriteRawTag(98);
            output.WriteMessage(UpdateParticleEnt);
        }
        if (updateParticleShouldDraw_ != null) {
            output.WriteRawTag(114);
            output.WriteMessage(UpdateParticleShouldDraw);
        }
        if (updateParticleSetFrozen_ != null) {
            output.WriteRawTag(122);
            output.WriteMessage(UpdateParticleSetFrozen);
        }
        if (changeControlPointAttachment_ != null) {
            // From field 16 on, the tag no longer fits in seven bits and is written as a two-byte
            // varint. Here 130, 1 decodes as (130 - 128) + 1 × 128 = 130, which is field 16 with
            // wire type 2. Each later step of 8 in the first byte is the next field number.
            output.WriteRawTag(130, 1);
            output.WriteMessage(ChangeControlPointAttachment);
        }
        if (updateEntityPosition_ != null) {
            output.WriteRawTag(138, 1);
            output.WriteMessage(UpdateEntityPosition);
        }
        if (setParticleFowProperties_ != null) {
            output.WriteRawTag(146, 1);
            output.WriteMessage(SetParticleFowProperties);
        }
        if (setParticleText_ != null) {
            output.WriteRawTag(154, 1);
            output.WriteMessage(SetParticleText);
        }
        if (setParticleShouldCheckFow_ != null) {
            output.WriteRawTag(162, 1);
            output.WriteMessage(SetParticleShouldCheckFow);
        }
        if (setControlPointModel_ != null) {
            output.WriteRawTag(170, 1);
            output.WriteMessage(SetControlPointModel);
        }
        if (setControlPointSnapshot_ != null) {
            output.WriteRawTag(178, 1);
            output.WriteMessage(SetControlPointSnapshot);
        }
        if (setTextureAttribute_ != null) {
            output.WriteRawTag(186, 1);
            output.WriteMessage(SetTextureAttribute);
        }
        if (setSceneObjectGenericFlag_ != null) {
            output.WriteRawTag(194, 1);
            output.WriteMessage(SetSceneObjectGenericFlag);
        }
        if (setSceneObjectTintAndDesat_ != null) {
            output.WriteRawTag(202, 1);
            output.WriteMessage(SetSceneObjectTintAndDesat);
        }
        if (destroyParticleNamed_ != null) {
            output.WriteRawTag(210, 1);
            output.WriteMessage(DestroyParticleNamed);
        }
        if (particleSkipToTime_ != null) {
            output.WriteRawTag(218, 1);
            output.WriteMessage(ParticleSkipToTime);
        }
        if (particleCanFreeze_ != null) {
            output.WriteRawTag(226, 1);
            output.WriteMessage(ParticleCanFreeze);
        }
        if (setNamedValueContext_ != null) {
            output.WriteRawTag(234, 1);
            output.WriteMessage(SetNamedValueContext);
        }
        if (updateParticleTransform_ != null) {
            output.WriteRawTag(242, 1);
            output.WriteMessage(UpdateParticleTransform);
        }
        if (particleFreezeTransitionOverride_ != null) {
            output.WriteRawTag(250, 1);
            output.WriteMessage(ParticleFreezeTransitionOverride);
        }
        if (freezeParticleInvolving_ != null) {
            // Once the first byte would pass 255, the second byte grows instead: 130, 2 decodes as
            // 2 + 2 × 128 = 258, which is field 32 with wire type 2.
            output.WriteRawTag(130, 2);
            output.WriteMessage(FreezeParticleInvolving);
        }
        if (addModellistOverrideElement_ != null) {
            output.WriteRawTag(138, 2);
            output.WriteMessage(AddModellistOverrideElement);
        }
        if (clearModellistOverride_ != null) {
            output.WriteRawTag(146, 2);
            output.WriteMessage(ClearModellistOverride);
        }
        if (createPhysicsSim_ != null) {
            output.WriteRawTag(154, 2);
            output.WriteMessage(CreatePhysicsSim);
        }
        if (destroyPhysicsSim_ != null) {
            output.WriteRawTag(162, 2);
            output.WriteMessage(DestroyPhysicsSim);
        }
        if (setVdata_ != null) {
            output.WriteRawTag(170, 2);
            output.WriteMessage(SetVdata);
        }
        if (setMaterialOverride_ != null) {
            output.WriteRawTag(178, 2);
            output.WriteMessage(SetMaterialOverride);
        }
        if (addFan_ != null) {
            output.WriteRawTag(186, 2);
            output.WriteMessage(AddFan);
        }
        if (updateFan_ != null) {
            output.WriteRawTag(194, 2);
            output.WriteMessage(UpdateFan);
        }
        if (setParticleClusterGrowth_ != null) {
            output.WriteRawTag(202, 2);
            output.WriteMessage(SetParticleClusterGrowth);
        }
        if (removeFan_ != null) {
            output.WriteRawTag(210, 2);
            output.WriteMessage(RemoveFan);
        }
        if (createSmokeGrid_ != null) {
            output.WriteRawTag(218, 2);
            output.WriteMessage(CreateSmokeGrid);
        }
        if (setOverrideTexture_ != null) {
            // Here 226, 2 decodes as 98 + 256 = 354, which is field 44 with wire type 2. A field
            // number of 2048 or more would need a three-byte tag here and the matching count in
            // CalculateSize.
            output.WriteRawTag(226, 2);
            output.WriteMessage(SetOverrideTexture);
        }
        // Extensions are written after all known fields. Each carries its own tag, so writing them
        // at the end does not change how a reader decodes them.
        if (_extensions != null) {
            _extensions.WriteTo(ref output);
        }
        // Unknown fields captured while parsing are written back last, so a message that is read
        // and rewritten keeps data this class has no field for.
        if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
        }
    }

    /// <summary>
    /// Returns the exact number of bytes InternalWriteTo will write. When this message is nested in
    /// another, its length prefix comes from this value, so a field added to one method must be
    /// added to the other with the same tag length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
        int size = 0;
        if (HasType) {
            // The leading 1 is the one-byte tag. ComputeEnumSize gives the varint length of the
            // value: 1 byte for 0 to 127, 2 bytes up to 16383, and 10 bytes for a negative value,
            // which is sign-extended to 64 bits.
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
        }
        if (HasIndex) {
            // ComputeUInt32Size counts the varint bytes of Index. For Index = 300 it returns 2, so
            // this field adds 3 bytes in all.
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Index);
        }
        if (releaseParticleIndex_ != null) {
            // ComputeMessageSize adds the varint length prefix to the sub-message's own size. A
            // 5-byte sub-message gives 1 + 5 = 6, and the tag byte makes 7 in total.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReleaseParticleIndex);
        }
        if (createParticle_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreateParticle);
        }
        if (destroyParticle_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(DestroyParticle);
        }
        if (destroyParticleInvolving_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(DestroyParticleInvolving);
        }
        if (updateParticle_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(UpdateParticle);
        }
        if (updateParticleFwd_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(UpdateParticleFwd);
        }
        if (updateParticleOrient_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(UpdateParticleOrient);
        }
        if (updateParticleFallback_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(UpdateParticleFallback);
        }
        if (updateParticleOffset_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(UpdateParticleOffset);
        }
        if (updateParticleEnt_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(UpdateParticleEnt);
        }
        if (updateParticleShouldDraw_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(UpdateParticleShouldDraw);
        }
        if (updateParticleSetFrozen_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(UpdateParticleSetFrozen);
        }
        if (changeControlPointAttachment_ != null) {
            // From field 16 on, the tag takes two bytes, matching the two-byte WriteRawTag calls;
            // hence 2 here instead of 1.
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(ChangeControlPointAttachment);
        }
        if (updateEntityPosition_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(UpdateEntityPosition);
        }
        if (setParticleFowProperties_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetParticleFowProperties);
        }
        if (setParticleText_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetParticleText);
        }
        if (setParticleShouldCheckFow_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetParticleShouldCheckFow);
        }
        if (setControlPointModel_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetControlPointModel);
        }
        if (setControlPointSnapshot_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetControlPointSnapshot);
        }
        if (setTextureAttribute_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetTextureAttribute);
        }
        if (setSceneObjectGenericFlag_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetSceneObjectGenericFlag);
        }
        if (setSceneObjectTintAndDesat_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetSceneObjectTintAndDesat);
        }
        if (destroyParticleNamed_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(DestroyParticleNamed);
        }
        if (particleSkipToTime_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(ParticleSkipToTime);
        }
        if (particleCanFreeze_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(ParticleCanFreeze);
        }
        if (setNamedValueContext_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetNamedValueContext);
        }
        if (updateParticleTransform_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(UpdateParticleTransform);
        }
        if (particleFreezeTransitionOverride_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(ParticleFreezeTransitionOverride);
        }
        if (freezeParticleInvolving_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(FreezeParticleInvolving);
        }
        if (addModellistOverrideElement_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(AddModellistOverrideElement);
        }
        if (clearModellistOverride_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(ClearModellistOverride);
        }
        if (createPhysicsSim_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(CreatePhysicsSim);
        }
        if (destroyPhysicsSim_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(DestroyPhysicsSim);
        }
        if (setVdata_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetVdata);
        }
        if (setMaterialOverride_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetMaterialOverride);
        }
        if (addFan_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(AddFan);
        }
        if (updateFan_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(UpdateFan);
        }
        if (setParticleClusterGrowth_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetParticleClusterGrowth);
        }
        if (removeFan_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(RemoveFan);
        }
        if (createSmokeGrid_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(CreateSmokeGrid);
        }
        if (setOverrideTexture_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetOverrideTexture);
        }
        // Extension and unknown-field sizes already include their own tags, so nothing extra is
        // added for them.
        if (_extensions != null) {
            size += _extensions.CalculateSize();
        }
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        // The size covers this message's fields only, not a length prefix for the message itself;
        // an enclosing message adds that prefix through ComputeMessageSize.
        return size;
    }
}
