/*
 * Turns networked field updates for one lighting volume entity into typed, read-only properties
 * and raises that entity's lifecycle notifications. When a field is first met, CreateFieldDecoder
 * picks a value decoder by the field's exact wire name and wraps it in a closure. Each time that
 * closure runs on an entity, it writes one property. Field names it does not know pass to
 * CBaseEntity, so inherited fields keep working. The four Fire methods raise the type-specific
 * subscriber delegate before the base class raises its own, so handlers for this type always run
 * ahead of the more general ones.
 */
using System.ComponentModel;
using System.Drawing;
using DemoFile.Sdk;

namespace DemoFile.Game.Cs;

/// <summary>
/// Every property below has a private setter and is written only by the closures that
/// CreateFieldDecoder returns. Until a field's first update arrives, its property holds the default
/// value of its type.
/// </summary>
public class CEnvCombinedLightProbeVolume : CBaseEntity
{
    /// <summary>
    /// Only code in this assembly can create an instance. The context and decoder go unchanged to
    /// CBaseEntity, which owns the entity's identity and its link to the parser.
    /// </summary>
    internal CEnvCombinedLightProbeVolume(DemoParser<CsDemoParser>.EntityContext context, SendNodeDecoder<object> decoder) : base(context, decoder)
    {
    }

    /// <summary>
    /// Decoded with the Color decoder; before the first update it holds the default
    /// System.Drawing.Color.
    /// </summary>
    public Color Color { get; private set; }
    public float Brightness { get; private set; }
    /// <summary>
    /// This and the other texture handles share one generic decoder, so each is a CStrongHandle
    /// typed to InfoForResourceTypeCTextureBase, not a resolved texture.
    /// </summary>
    public CStrongHandle<InfoForResourceTypeCTextureBase> CubemapTexture { get; private set; }
    public bool CustomCubemapTexture { get; private set; }
    public CStrongHandle<InfoForResourceTypeCTextureBase> LightProbeTexture_AmbientCube { get; private set; }
    public CStrongHandle<InfoForResourceTypeCTextureBase> LightProbeTexture_SDF { get; private set; }
    public CStrongHandle<InfoForResourceTypeCTextureBase> LightProbeTexture_SH2_DC { get; private set; }
    public CStrongHandle<InfoForResourceTypeCTextureBase> LightProbeTexture_SH2_L1 { get; private set; }
    public CStrongHandle<InfoForResourceTypeCTextureBase> LightProbeDirectLightIndicesTexture { get; private set; }
    public CStrongHandle<InfoForResourceTypeCTextureBase> LightProbeDirectLightScalarsTexture { get; private set; }
    public CStrongHandle<InfoForResourceTypeCTextureBase> LightProbeDirectLightShadowsTexture { get; private set; }
    /// <summary>
    /// BoxMins and BoxMaxs come from separate wire fields with separate updates, and nothing here
    /// checks one against the other.
    /// </summary>
    public Vector BoxMins { get; private set; }
    public Vector BoxMaxs { get; private set; }
    public bool Moveable { get; private set; }
    /// <summary>
    /// Decoded as a signed 32-bit value and stored as received.
    /// </summary>
    public int Handshake { get; private set; }
    public int EnvCubeMapArrayIndex { get; private set; }
    public int Priority { get; private set; }
    public bool StartDisabled { get; private set; }
    public float EdgeFadeDist { get; private set; }
    public Vector EdgeFadeDists { get; private set; }
    /// <summary>
    /// The six size and atlas integers are decoded independently as signed 32-bit values, with no
    /// range checks, so zero or negative values pass through unchanged.
    /// </summary>
    public int LightProbeSizeX { get; private set; }
    public int LightProbeSizeY { get; private set; }
    public int LightProbeSizeZ { get; private set; }
    public int LightProbeAtlasX { get; private set; }
    public int LightProbeAtlasY { get; private set; }
    public int LightProbeAtlasZ { get; private set; }
    public bool Enabled { get; private set; }

    /// <summary>
    /// Chooses how one serialised field is applied to this entity type. The `new static` hides
    /// CBaseEntity's method of the same signature rather than overriding it, so callers reach this
    /// version through the derived type. Names are compared with string `==`, which is exact and
    /// case-sensitive: for example "m_Entity_nPriority" matches the branch at 175, but
    /// "m_entity_npriority" matches nothing and falls through to the base. The chain of comparisons
    /// runs once when the decoder is built, not on each update.
    /// </summary>
    internal new static SendNodeDecoder<CEnvCombinedLightProbeVolume> CreateFieldDecoder(SerializableField field, DecoderSet decoderSet)
    {
        if (field.VarName == "m_Entity_Color")
        {
            // The value decoder is built once from this field's encoding info and captured by the
            // closure, so every later update reuses the same decoder instead of rebuilding it.
            var decoder = FieldDecode.CreateDecoder_Color(field.FieldEncodingInfo);
            // The returned closure takes the entity as a parameter rather than capturing one, so a
            // single decoder serves every instance of this type.
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.Color = decoder();
            });
        }
        if (field.VarName == "m_Entity_flBrightness")
        {
            var decoder = FieldDecode.CreateDecoder_float(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.Brightness = decoder();
            });
        }
        // Each texture-handle branch builds its own decoder from its own field's encoding info, so
        // two handle fields can differ in encoding even though they share a decoder type.
        if (field.VarName == "m_Entity_hCubemapTexture")
        {
            var decoder = FieldDecode.CreateDecoder_CStrongHandle<InfoForResourceTypeCTextureBase>(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.CubemapTexture = decoder();
            });
        }
        // Boolean fields below, such as the custom-cubemap, moveable, start-disabled and enabled
        // flags, each use the bool decoder and change only their own property.
        if (field.VarName == "m_Entity_bCustomCubemapTexture")
        {
            var decoder = FieldDecode.CreateDecoder_bool(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.CustomCubemapTexture = decoder();
            });
        }
        if (field.VarName == "m_Entity_hLightProbeTexture_AmbientCube")
        {
            var decoder = FieldDecode.CreateDecoder_CStrongHandle<InfoForResourceTypeCTextureBase>(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.LightProbeTexture_AmbientCube = decoder();
            });
        }
        if (field.VarName == "m_Entity_hLightProbeTexture_SDF")
        {
            var decoder = FieldDecode.CreateDecoder_CStrongHandle<InfoForResourceTypeCTextureBase>(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.LightProbeTexture_SDF = decoder();
            });
        }
        if (field.VarName == "m_Entity_hLightProbeTexture_SH2_DC")
        {
            var decoder = FieldDecode.CreateDecoder_CStrongHandle<InfoForResourceTypeCTextureBase>(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.LightProbeTexture_SH2_DC = decoder();
            });
        }
        if (field.VarName == "m_Entity_hLightProbeTexture_SH2_L1")
        {
            var decoder = FieldDecode.CreateDecoder_CStrongHandle<InfoForResourceTypeCTextureBase>(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.LightProbeTexture_SH2_L1 = decoder();
            });
        }
        if (field.VarName == "m_Entity_hLightProbeDirectLightIndicesTexture")
        {
            var decoder = FieldDecode.CreateDecoder_CStrongHandle<InfoForResourceTypeCTextureBase>(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.LightProbeDirectLightIndicesTexture = decoder();
            });
        }
        if (field.VarName == "m_Entity_hLightProbeDirectLightScalarsTexture")
        {
            var decoder = FieldDecode.CreateDecoder_CStrongHandle<InfoForResourceTypeCTextureBase>(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.LightProbeDirectLightScalarsTexture = decoder();
            });
        }
        if (field.VarName == "m_Entity_hLightProbeDirectLightShadowsTexture")
        {
            var decoder = FieldDecode.CreateDecoder_CStrongHandle<InfoForResourceTypeCTextureBase>(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.LightProbeDirectLightShadowsTexture = decoder();
            });
        }
        // The three Vector fields each get their own decoder, and an update to one leaves the
        // others as they were.
        if (field.VarName == "m_Entity_vBoxMins")
        {
            var decoder = FieldDecode.CreateDecoder_Vector(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.BoxMins = decoder();
            });
        }
        if (field.VarName == "m_Entity_vBoxMaxs")
        {
            var decoder = FieldDecode.CreateDecoder_Vector(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.BoxMaxs = decoder();
            });
        }
        if (field.VarName == "m_Entity_bMoveable")
        {
            var decoder = FieldDecode.CreateDecoder_bool(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.Moveable = decoder();
            });
        }
        if (field.VarName == "m_Entity_nHandshake")
        {
            var decoder = FieldDecode.CreateDecoder_Int32(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.Handshake = decoder();
            });
        }
        if (field.VarName == "m_Entity_nEnvCubeMapArrayIndex")
        {
            var decoder = FieldDecode.CreateDecoder_Int32(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.EnvCubeMapArrayIndex = decoder();
            });
        }
        // Example trace: a field named "m_Entity_nPriority" lands here, gets an Int32 decoder, and
        // each run of the closure sets Priority to the decoded integer.
        if (field.VarName == "m_Entity_nPriority")
        {
            var decoder = FieldDecode.CreateDecoder_Int32(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.Priority = decoder();
            });
        }
        if (field.VarName == "m_Entity_bStartDisabled")
        {
            var decoder = FieldDecode.CreateDecoder_bool(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.StartDisabled = decoder();
            });
        }
        // EdgeFadeDist is a single float, while EdgeFadeDists at 199 is a separate Vector field;
        // the two are decoded and stored independently.
        if (field.VarName == "m_Entity_flEdgeFadeDist")
        {
            var decoder = FieldDecode.CreateDecoder_float(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.EdgeFadeDist = decoder();
            });
        }
        if (field.VarName == "m_Entity_vEdgeFadeDists")
        {
            var decoder = FieldDecode.CreateDecoder_Vector(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.EdgeFadeDists = decoder();
            });
        }
        // The X, Y and Z size fields are separate wire fields, so one axis can change while the
        // others keep their earlier values.
        if (field.VarName == "m_Entity_nLightProbeSizeX")
        {
            var decoder = FieldDecode.CreateDecoder_Int32(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.LightProbeSizeX = decoder();
            });
        }
        if (field.VarName == "m_Entity_nLightProbeSizeY")
        {
            var decoder = FieldDecode.CreateDecoder_Int32(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.LightProbeSizeY = decoder();
            });
        }
        if (field.VarName == "m_Entity_nLightProbeSizeZ")
        {
            var decoder = FieldDecode.CreateDecoder_Int32(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.LightProbeSizeZ = decoder();
            });
        }
        if (field.VarName == "m_Entity_nLightProbeAtlasX")
        {
            var decoder = FieldDecode.CreateDecoder_Int32(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.LightProbeAtlasX = decoder();
            });
        }
        if (field.VarName == "m_Entity_nLightProbeAtlasY")
        {
            var decoder = FieldDecode.CreateDecoder_Int32(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.LightProbeAtlasY = decoder();
            });
        }
        if (field.VarName == "m_Entity_nLightProbeAtlasZ")
        {
            var decoder = FieldDecode.CreateDecoder_Int32(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.LightProbeAtlasZ = decoder();
            });
        }
        if (field.VarName == "m_Entity_bEnabled")
        {
            var decoder = FieldDecode.CreateDecoder_bool(field.FieldEncodingInfo);
            return new SendNodeDecoder<CEnvCombinedLightProbeVolume>((CEnvCombinedLightProbeVolume entity) =>
            {
                entity.Enabled = decoder();
            });
        }

        // Every name not matched above, such as inherited fields, goes to CBaseEntity's decoder
        // factory, which decides how those fields are handled.
        return CBaseEntity.CreateFieldDecoder(field, decoderSet);
    }
    
    /// <summary>
    /// Marked Advanced so editors may hide it from normal completion lists; the parser calls it
    /// once the entity exists.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public override void FireCreateEvent()
    {
        // With no subscribers the `?.` makes this a no-op. If a handler throws, the exception
        // propagates and base.FireCreateEvent is not reached.
        Demo.EntityEvents.CEnvCombinedLightProbeVolume.Create?.Invoke(this);
        base.FireCreateEvent();
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public override void FireDeleteEvent()
    {
        // Type-specific delete subscribers see the entity before base-class handling runs. Its
        // properties still hold their last decoded values at this point.
        Demo.EntityEvents.CEnvCombinedLightProbeVolume.Delete?.Invoke(this);
        base.FireDeleteEvent();
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public override void FirePreUpdateEvent()
    {
        // Raised before new field values are applied, so handlers read the previous state. The
        // base event follows, keeping this type's subscribers first.
        Demo.EntityEvents.CEnvCombinedLightProbeVolume.PreUpdate?.Invoke(this);
        base.FirePreUpdateEvent();
    }
 
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public override void FirePostUpdateEvent()
    {
        // Raised after updates, so properties hold the newly decoded values. As in the other Fire
        // methods, this type's delegate runs before base.FirePostUpdateEvent.
        Demo.EntityEvents.CEnvCombinedLightProbeVolume.PostUpdate?.Invoke(this);
        base.FirePostUpdateEvent();
    }
}
