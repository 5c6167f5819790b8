/*
 * STAND-IN for the demo parser's entity core (see CsDemoParser.cs for the recording syntax). A
 * real parser decodes networked entity fields from a bit stream; this one takes them from the
 * recording's text. An entity is built by class name through CsEntityFactories.All with an
 * EntityContext and the entity's root decoder. Running the root decoder applies the fields of the
 * current `entity` line: each field name gets, once per class, a decoder from the class's
 * CreateFieldDecoder, and that decoder reads the field's text through the FieldDecode readers.
 * Every entity class that CsEntityFactories names is here but CEnvCombinedLightProbeVolume (in
 * 002), each a plain CBaseEntity; only the player controller and pawn carry the members that the
 * hub's and the playbook's demo readers read.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using DemoFile.Game.Cs;
using DemoFile.Sdk;
using Ctx = DemoFile.DemoParser<DemoFile.Game.Cs.CsDemoParser>.EntityContext;

namespace DemoFile
{
    /// <summary>
    /// Base of a game's parser; holds what an entity is built with.
    /// </summary>
    public abstract class DemoParser<T> where T : DemoParser<T>
    {
        /// <summary>
        /// The parser an entity belongs to and the server class it was built as.
        /// </summary>
        public sealed class EntityContext
        {
            internal EntityContext(T demo, ServerClass serverClass) { Demo = demo; ServerClass = serverClass; }
            public T Demo { get; }
            public ServerClass ServerClass { get; }
        }
    }

    /// <summary>
    /// A networked class, known by its name (e.g. "CFlashbang").
    /// </summary>
    public sealed class ServerClass
    {
        internal ServerClass(string name) => Name = name;
        public string Name { get; }
    }

    public delegate CBaseEntity EntityFactory<T>(DemoParser<T>.EntityContext context, SendNodeDecoder<object> decoder) where T : DemoParser<T>;

    /// <summary>
    /// Applies a decoded value to an entity.
    /// </summary>
    public delegate void SendNodeDecoder<in T>(T entity);

    /// <summary>
    /// One networked field of a class: its wire name and where its current value is read from.
    /// </summary>
    public sealed class SerializableField
    {
        internal SerializableField(string varName) => VarName = varName;
        public string VarName { get; }
        public FieldEncodingInfo FieldEncodingInfo { get; } = new();
    }

    /// <summary>
    /// In this stand-in the encoding of a field is its text in the recording, set before its
    /// decoder runs.
    /// </summary>
    public sealed class FieldEncodingInfo
    {
        /// <summary>
        /// In the DemoFile library, FieldEncodingInfo describes how a field is encoded on the wire:
        /// encoder name, bit count, value range and flags. In this stub it holds only the field's
        /// current text, which is written before the field's decoder runs.
        /// </summary>
        internal string Text = "";
    }

    /// <summary>
    /// The decoders a parser shares between classes; the text readers need none.
    /// </summary>
    public sealed class DecoderSet
    {
    }

    /// <summary>
    /// Readers of a field's current text: numbers in invariant culture, bools as 1/0, vectors as
    /// x,y,z and colours as r,g,b[,a]; a handle keeps nothing of its text.
    /// </summary>
    public static class FieldDecode
    {
        /// <summary>
        /// Each reader here ignores the field's encoding and parses the stored text. None of them
        /// takes a bit buffer. In the DemoFile library, each decoder reads its value from the
        /// entity bit stream, and the field's encoding decides how the bits are read.
        /// </summary>
        public static Func<float> CreateDecoder_float(FieldEncodingInfo info) => () => Recording.ParseFloat(info.Text);
        public static Func<int> CreateDecoder_Int32(FieldEncodingInfo info) => () => int.Parse(info.Text, CultureInfo.InvariantCulture);
        public static Func<bool> CreateDecoder_bool(FieldEncodingInfo info) => () => info.Text == "1";
        public static Func<Vector> CreateDecoder_Vector(FieldEncodingInfo info) => () => Vector.Parse(info.Text);
        /// <summary>
        /// A strong handle always decodes to default here, whatever text the field carries, so
        /// every handle field reads as an empty handle. The library reads the handle's value from
        /// the stream.
        /// </summary>
        public static Func<CStrongHandle<T>> CreateDecoder_CStrongHandle<T>(FieldEncodingInfo info) => () => default;

        public static Func<Color> CreateDecoder_Color(FieldEncodingInfo info) => () =>
        {
            var c = Array.ConvertAll(info.Text.Split(','), s => int.Parse(s, CultureInfo.InvariantCulture));
            return Color.FromArgb(c.Length > 3 ? c[3] : 255, c[0], c[1], c[2]);
        };
    }
}

namespace DemoFile.Sdk
{
    /// <summary>
    /// A position or velocity in world units, written x,y,z in a recording. A class, so that a
    /// missing value reads as null.
    /// </summary>
    public sealed class Vector
    {
        public Vector(float x, float y, float z) { X = x; Y = y; Z = z; }
        public float X { get; }
        public float Y { get; }
        public float Z { get; }

        internal static Vector Parse(string text)
        {
            var v = text.Split(',');
            return new Vector(Recording.ParseFloat(v[0]), Recording.ParseFloat(v[1]), Recording.ParseFloat(v[2]));
        }
    }

    /// <summary>
    /// A view direction in degrees.
    /// </summary>
    public readonly struct QAngle
    {
        /// <summary>
        /// This QAngle carries only pitch and yaw. The library's QAngle also carries a roll.
        /// </summary>
        public QAngle(float pitch, float yaw) { Pitch = pitch; Yaw = yaw; }
        public float Pitch { get; }
        public float Yaw { get; }
    }

    /// <summary>
    /// A handle to a game resource of type T.
    /// </summary>
    public readonly struct CStrongHandle<T>
    {
    }

    public sealed class InfoForResourceTypeCTextureBase
    {
    }
}

namespace DemoFile.Game.Cs
{
    /// <summary>
    /// Every entity: the parser it belongs to, its server class and its root decoder. Fields that
    /// no class knows are read and dropped.
    /// </summary>
    public class CBaseEntity
    {
        internal CBaseEntity(Ctx context, SendNodeDecoder<object> decoder)
        {
            Demo = context.Demo;
            ServerClass = context.ServerClass;
            Decoder = decoder;
        }

        public CsDemoParser Demo { get; }
        public ServerClass ServerClass { get; }
        internal SendNodeDecoder<object> Decoder { get; }

        /// <summary>
        /// Every field of every class gets this no-op decoder, so no CBaseEntity field is ever set
        /// from the recording. The library's CBaseEntity decodes its many networked fields here,
        /// such as health and team.
        /// </summary>
        internal static SendNodeDecoder<CBaseEntity> CreateFieldDecoder(SerializableField field, DecoderSet decoderSet) => _ => { };

        /// <summary>
        /// Only the CBaseEntity subscribers ever fire, because no class here overrides these four
        /// methods. In the library, each generated entity class overrides them to raise its own
        /// class's event and then its base class's, so a handler on, for example, the pawn's Create
        /// list would run there but never here.
        /// </summary>
        public virtual void FireCreateEvent() => Demo.EntityEvents.CBaseEntity.Create?.Invoke(this);
        public virtual void FireDeleteEvent() => Demo.EntityEvents.CBaseEntity.Delete?.Invoke(this);
        public virtual void FirePreUpdateEvent() => Demo.EntityEvents.CBaseEntity.PreUpdate?.Invoke(this);
        public virtual void FirePostUpdateEvent() => Demo.EntityEvents.CBaseEntity.PostUpdate?.Invoke(this);
    }

    /// <summary>
    /// Subscribers to one entity class's lifecycle.
    /// </summary>
    public sealed class EntityEvents<T>
    {
        public Action<T>? Create;
        public Action<T>? Delete;
        public Action<T>? PreUpdate;
        public Action<T>? PostUpdate;
    }

    /// <summary>
    /// Lifecycle subscribers by entity class, for the classes that raise their own.
    /// </summary>
    public sealed class EntityEvents
    {
        /// <summary>
        /// Subscriber lists exist here for just two classes. The library's EntityEvents has one
        /// list per entity class.
        /// </summary>
        public EntityEvents<CBaseEntity> CBaseEntity { get; } = new();
        public EntityEvents<CEnvCombinedLightProbeVolume> CEnvCombinedLightProbeVolume { get; } = new();
    }

    public enum CSTeamNumber
    {
        None = 0,
        Spectator = 1,
        Terrorist = 2,
        CounterTerrorist = 3,
    }

    /// <summary>
    /// A player's slot in the match, set from the recording's `player` lines.
    /// </summary>
    public class CCSPlayerController : CBaseEntity
    {
        /// <summary>
        /// Every class in this stub derives straight from CBaseEntity. In the library they sit in a
        /// deeper tree: the controller under CBasePlayerController, the pawn under
        /// CCSPlayerPawnBase, and guns such as CAK47 under CCSWeaponBaseGun. So a type test like
        /// `entity is CCSWeaponBase` on a rifle is false here but true in the library.
        /// </summary>
        internal CCSPlayerController(Ctx context, SendNodeDecoder<object> decoder) : base(context, decoder) { }
        public ulong SteamID { get; internal set; }
        public string PlayerName { get; internal set; } = "";
        public CSTeamNumber CSTeamNum { get; internal set; }
        public bool PawnIsAlive { get; internal set; } = true;
        public CCSPlayerPawn? PlayerPawn { get; internal set; }
    }

    /// <summary>
    /// The body a player controls, set from the recording's `player` lines.
    /// </summary>
    public class CCSPlayerPawn : CBaseEntity
    {
        internal CCSPlayerPawn(Ctx context, SendNodeDecoder<object> decoder) : base(context, decoder) { }
        public Vector Origin { get; internal set; } = new(0, 0, 0);
        public Vector Velocity { get; internal set; } = new(0, 0, 0);
        public QAngle EyeAngles { get; internal set; }
        public string LastPlaceName { get; internal set; } = "";
        public IReadOnlyList<CBaseEntity> Weapons { get; internal set; } = Array.Empty<CBaseEntity>();
    }

    // The other classes that CsEntityFactories names.
    public class CAK47 : CBaseEntity { internal CAK47(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBarnLight : CBaseEntity { internal CBarnLight(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBaseAnimGraph : CBaseEntity { internal CBaseAnimGraph(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBaseButton : CBaseEntity { internal CBaseButton(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBaseClientUIEntity : CBaseEntity { internal CBaseClientUIEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBaseCombatCharacter : CBaseEntity { internal CBaseCombatCharacter(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBaseCSGrenade : CBaseEntity { internal CBaseCSGrenade(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBaseCSGrenadeProjectile : CBaseEntity { internal CBaseCSGrenadeProjectile(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBaseDoor : CBaseEntity { internal CBaseDoor(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBaseGrenade : CBaseEntity { internal CBaseGrenade(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBaseModelEntity : CBaseEntity { internal CBaseModelEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBasePlayerController : CBaseEntity { internal CBasePlayerController(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBasePlayerPawn : CBaseEntity { internal CBasePlayerPawn(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBasePlayerWeapon : CBaseEntity { internal CBasePlayerWeapon(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBaseProp : CBaseEntity { internal CBaseProp(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBasePropDoor : CBaseEntity { internal CBasePropDoor(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBaseToggle : CBaseEntity { internal CBaseToggle(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBaseTrigger : CBaseEntity { internal CBaseTrigger(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBaseViewModel : CBaseEntity { internal CBaseViewModel(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBeam : CBaseEntity { internal CBeam(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBombTarget : CBaseEntity { internal CBombTarget(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBreakable : CBaseEntity { internal CBreakable(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBreakableProp : CBaseEntity { internal CBreakableProp(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CBrokenGlassTrap : CBaseEntity { internal CBrokenGlassTrap(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CC4 : CBaseEntity { internal CC4(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCashStack : CBaseEntity { internal CCashStack(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CChicken : CBaseEntity { internal CChicken(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCitadelSoundOpvarSetOBB : CBaseEntity { internal CCitadelSoundOpvarSetOBB(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CColorCorrection : CBaseEntity { internal CColorCorrection(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CColorCorrectionVolume : CBaseEntity { internal CColorCorrectionVolume(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSCustomHudLayout : CBaseEntity { internal CCSCustomHudLayout(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSCustomPlayerCamera : CBaseEntity { internal CCSCustomPlayerCamera(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSGameRulesProxy : CBaseEntity { internal CCSGameRulesProxy(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSGO_EndOfMatchLineupEnd : CBaseEntity { internal CCSGO_EndOfMatchLineupEnd(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSGO_EndOfMatchLineupEndpoint : CBaseEntity { internal CCSGO_EndOfMatchLineupEndpoint(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSGO_EndOfMatchLineupStart : CBaseEntity { internal CCSGO_EndOfMatchLineupStart(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSGO_RushIntroCharacterPosition : CBaseEntity { internal CCSGO_RushIntroCharacterPosition(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSGO_RushIntroCounterTerroristPosition : CBaseEntity { internal CCSGO_RushIntroCounterTerroristPosition(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSGO_RushIntroTerroristPosition : CBaseEntity { internal CCSGO_RushIntroTerroristPosition(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSGO_TeamIntroCharacterPosition : CBaseEntity { internal CCSGO_TeamIntroCharacterPosition(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSGO_TeamIntroCounterTerroristPosition : CBaseEntity { internal CCSGO_TeamIntroCounterTerroristPosition(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSGO_TeamIntroTerroristPosition : CBaseEntity { internal CCSGO_TeamIntroTerroristPosition(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSGO_TeamPreviewCharacterPosition : CBaseEntity { internal CCSGO_TeamPreviewCharacterPosition(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSGO_TeamSelectCharacterPosition : CBaseEntity { internal CCSGO_TeamSelectCharacterPosition(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSGO_TeamSelectCounterTerroristPosition : CBaseEntity { internal CCSGO_TeamSelectCounterTerroristPosition(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSGO_TeamSelectTerroristPosition : CBaseEntity { internal CCSGO_TeamSelectTerroristPosition(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSGO_WingmanIntroCharacterPosition : CBaseEntity { internal CCSGO_WingmanIntroCharacterPosition(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSGO_WingmanIntroCounterTerroristPosition : CBaseEntity { internal CCSGO_WingmanIntroCounterTerroristPosition(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSGO_WingmanIntroTerroristPosition : CBaseEntity { internal CCSGO_WingmanIntroTerroristPosition(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSGOViewModel : CBaseEntity { internal CCSGOViewModel(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSMinimapBoundary : CBaseEntity { internal CCSMinimapBoundary(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSMinimapVolume : CBaseEntity { internal CCSMinimapVolume(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSObservableElement : CBaseEntity { internal CCSObservableElement(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSObserverPawn : CBaseEntity { internal CCSObserverPawn(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSPetPlacement : CBaseEntity { internal CCSPetPlacement(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSPlayerPawnBase : CBaseEntity { internal CCSPlayerPawnBase(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSPlayerResource : CBaseEntity { internal CCSPlayerResource(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSRadarElement : CBaseEntity { internal CCSRadarElement(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSTeam : CBaseEntity { internal CCSTeam(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSWeaponBase : CBaseEntity { internal CCSWeaponBase(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSWeaponBaseGun : CBaseEntity { internal CCSWeaponBaseGun(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CCSWeaponBaseShotgun : CBaseEntity { internal CCSWeaponBaseShotgun(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CDEagle : CBaseEntity { internal CDEagle(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CDecoyGrenade : CBaseEntity { internal CDecoyGrenade(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CDecoyProjectile : CBaseEntity { internal CDecoyProjectile(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CDynamicLight : CBaseEntity { internal CDynamicLight(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CDynamicProp : CBaseEntity { internal CDynamicProp(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CEconEntity : CBaseEntity { internal CEconEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CEconWearable : CBaseEntity { internal CEconWearable(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CEntityDissolve : CBaseEntity { internal CEntityDissolve(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CEntityFlame : CBaseEntity { internal CEntityFlame(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CEnvCubemap : CBaseEntity { internal CEnvCubemap(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CEnvCubemapBox : CBaseEntity { internal CEnvCubemapBox(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CEnvCubemapFog : CBaseEntity { internal CEnvCubemapFog(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CEnvDecal : CBaseEntity { internal CEnvDecal(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CEnvDetailController : CBaseEntity { internal CEnvDetailController(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CEnvLightProbeVolume : CBaseEntity { internal CEnvLightProbeVolume(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CEnvParticleGlow : CBaseEntity { internal CEnvParticleGlow(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CEnvSky : CBaseEntity { internal CEnvSky(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CEnvVolumetricFogController : CBaseEntity { internal CEnvVolumetricFogController(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CEnvVolumetricFogVolume : CBaseEntity { internal CEnvVolumetricFogVolume(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CEnvWind : CBaseEntity { internal CEnvWind(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CFireCrackerBlast : CBaseEntity { internal CFireCrackerBlast(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CFish : CBaseEntity { internal CFish(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CFlashbang : CBaseEntity { internal CFlashbang(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CFlashbangProjectile : CBaseEntity { internal CFlashbangProjectile(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CFogController : CBaseEntity { internal CFogController(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CFootstepControl : CBaseEntity { internal CFootstepControl(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CFuncBrush : CBaseEntity { internal CFuncBrush(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CFuncConveyor : CBaseEntity { internal CFuncConveyor(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CFuncElectrifiedVolume : CBaseEntity { internal CFuncElectrifiedVolume(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CFuncLadder : CBaseEntity { internal CFuncLadder(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CFuncMonitor : CBaseEntity { internal CFuncMonitor(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CFuncMoveLinear : CBaseEntity { internal CFuncMoveLinear(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CFuncMover : CBaseEntity { internal CFuncMover(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CFuncRetakeBarrier : CBaseEntity { internal CFuncRetakeBarrier(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CFuncRotating : CBaseEntity { internal CFuncRotating(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CFuncTrackTrain : CBaseEntity { internal CFuncTrackTrain(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CFuncWater : CBaseEntity { internal CFuncWater(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CGameRulesProxy : CBaseEntity { internal CGameRulesProxy(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CGradientFog : CBaseEntity { internal CGradientFog(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CHandleTest : CBaseEntity { internal CHandleTest(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CHEGrenade : CBaseEntity { internal CHEGrenade(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CHEGrenadeProjectile : CBaseEntity { internal CHEGrenadeProjectile(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CHostage : CBaseEntity { internal CHostage(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CHostageCarriableProp : CBaseEntity { internal CHostageCarriableProp(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CHostageExpresserShim : CBaseEntity { internal CHostageExpresserShim(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CHostageRescueZone : CBaseEntity { internal CHostageRescueZone(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CHostageRescueZoneShim : CBaseEntity { internal CHostageRescueZoneShim(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CIncendiaryGrenade : CBaseEntity { internal CIncendiaryGrenade(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CInferno : CBaseEntity { internal CInferno(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CInfoFan : CBaseEntity { internal CInfoFan(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CInfoInstructorHintHostageRescueZone : CBaseEntity { internal CInfoInstructorHintHostageRescueZone(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CInfoLadderDismount : CBaseEntity { internal CInfoLadderDismount(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CInfoOffscreenPanoramaTexture : CBaseEntity { internal CInfoOffscreenPanoramaTexture(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CInfoVisibilityBox : CBaseEntity { internal CInfoVisibilityBox(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CInfoWorldLayer : CBaseEntity { internal CInfoWorldLayer(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CItem : CBaseEntity { internal CItem(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CItem_Healthshot : CBaseEntity { internal CItem_Healthshot(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CItemDogtags : CBaseEntity { internal CItemDogtags(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CKnife : CBaseEntity { internal CKnife(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CLightDirectionalEntity : CBaseEntity { internal CLightDirectionalEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CLightEntity : CBaseEntity { internal CLightEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CLightEnvironmentEntity : CBaseEntity { internal CLightEnvironmentEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CLightOrthoEntity : CBaseEntity { internal CLightOrthoEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CLightSpotEntity : CBaseEntity { internal CLightSpotEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CMapVetoPickController : CBaseEntity { internal CMapVetoPickController(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CModelPointEntity : CBaseEntity { internal CModelPointEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CMolotovGrenade : CBaseEntity { internal CMolotovGrenade(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CMolotovProjectile : CBaseEntity { internal CMolotovProjectile(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class COmniLight : CBaseEntity { internal COmniLight(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CParticleSystem : CBaseEntity { internal CParticleSystem(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPathNode : CBaseEntity { internal CPathNode(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPathParticleRope : CBaseEntity { internal CPathParticleRope(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPathSimple : CBaseEntity { internal CPathSimple(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPathWithDynamicNodes : CBaseEntity { internal CPathWithDynamicNodes(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPhysBox : CBaseEntity { internal CPhysBox(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPhysicsProp : CBaseEntity { internal CPhysicsProp(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPhysicsPropMultiplayer : CBaseEntity { internal CPhysicsPropMultiplayer(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPhysMagnet : CBaseEntity { internal CPhysMagnet(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPlantedC4 : CBaseEntity { internal CPlantedC4(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPlayerPing : CBaseEntity { internal CPlayerPing(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPlayerSprayDecal : CBaseEntity { internal CPlayerSprayDecal(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPlayerVisibility : CBaseEntity { internal CPlayerVisibility(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPointCamera : CBaseEntity { internal CPointCamera(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPointClientUIDialog : CBaseEntity { internal CPointClientUIDialog(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPointClientUIWorldPanel : CBaseEntity { internal CPointClientUIWorldPanel(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPointClientUIWorldTextPanel : CBaseEntity { internal CPointClientUIWorldTextPanel(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPointCommentaryNode : CBaseEntity { internal CPointCommentaryNode(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPointEntity : CBaseEntity { internal CPointEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPointOrient : CBaseEntity { internal CPointOrient(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPointValueRemapper : CBaseEntity { internal CPointValueRemapper(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPointWorldText : CBaseEntity { internal CPointWorldText(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPostProcessingVolume : CBaseEntity { internal CPostProcessingVolume(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPrecipitation : CBaseEntity { internal CPrecipitation(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPrecipitationBlocker : CBaseEntity { internal CPrecipitationBlocker(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPredictedViewModel : CBaseEntity { internal CPredictedViewModel(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPropDoorRotating : CBaseEntity { internal CPropDoorRotating(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CPulseGameBlackboard : CBaseEntity { internal CPulseGameBlackboard(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CRagdollManager : CBaseEntity { internal CRagdollManager(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CRagdollProp : CBaseEntity { internal CRagdollProp(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CRagdollPropAttached : CBaseEntity { internal CRagdollPropAttached(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CRectLight : CBaseEntity { internal CRectLight(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CRopeKeyframe : CBaseEntity { internal CRopeKeyframe(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSceneEntity : CBaseEntity { internal CSceneEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CShatterGlassShardPhysics : CBaseEntity { internal CShatterGlassShardPhysics(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSkyCamera : CBaseEntity { internal CSkyCamera(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSkyCameraVolume : CBaseEntity { internal CSkyCameraVolume(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSkyCameraVolumeTarget : CBaseEntity { internal CSkyCameraVolumeTarget(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSmokeGrenade : CBaseEntity { internal CSmokeGrenade(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSmokeGrenadeProjectile : CBaseEntity { internal CSmokeGrenadeProjectile(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundAreaEntityBase : CBaseEntity { internal CSoundAreaEntityBase(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundAreaEntityOrientedBox : CBaseEntity { internal CSoundAreaEntityOrientedBox(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundAreaEntitySphere : CBaseEntity { internal CSoundAreaEntitySphere(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundEventAABBEntity : CBaseEntity { internal CSoundEventAABBEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundEventBoxEntity : CBaseEntity { internal CSoundEventBoxEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundEventBoxHelper : CBaseEntity { internal CSoundEventBoxHelper(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundEventConeEntity : CBaseEntity { internal CSoundEventConeEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundEventEntity : CBaseEntity { internal CSoundEventEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundEventMultiPointEntity : CBaseEntity { internal CSoundEventMultiPointEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundEventOBBEntity : CBaseEntity { internal CSoundEventOBBEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundEventPathCornerEntity : CBaseEntity { internal CSoundEventPathCornerEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundEventSphereEntity : CBaseEntity { internal CSoundEventSphereEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundOpvarSetAABBEntity : CBaseEntity { internal CSoundOpvarSetAABBEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundOpvarSetAutoRoomEntity : CBaseEntity { internal CSoundOpvarSetAutoRoomEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundOpvarSetBoxEntity : CBaseEntity { internal CSoundOpvarSetBoxEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundOpvarSetDomeEntity : CBaseEntity { internal CSoundOpvarSetDomeEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundOpvarSetOBBEntity : CBaseEntity { internal CSoundOpvarSetOBBEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundOpvarSetOBBWindEntity : CBaseEntity { internal CSoundOpvarSetOBBWindEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundOpvarSetPathCornerEntity : CBaseEntity { internal CSoundOpvarSetPathCornerEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundOpvarSetPointBase : CBaseEntity { internal CSoundOpvarSetPointBase(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSoundOpvarSetPointEntity : CBaseEntity { internal CSoundOpvarSetPointEntity(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSpotlightEnd : CBaseEntity { internal CSpotlightEnd(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSprite : CBaseEntity { internal CSprite(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CSpriteOriented : CBaseEntity { internal CSpriteOriented(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CTeam : CBaseEntity { internal CTeam(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CTextureBasedAnimatable : CBaseEntity { internal CTextureBasedAnimatable(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CTonemapController2 : CBaseEntity { internal CTonemapController2(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CTriggerBuoyancy : CBaseEntity { internal CTriggerBuoyancy(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CTriggerFan : CBaseEntity { internal CTriggerFan(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CTriggerPhysics : CBaseEntity { internal CTriggerPhysics(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CTriggerVolume : CBaseEntity { internal CTriggerVolume(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CVoteController : CBaseEntity { internal CVoteController(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWaterBullet : CBaseEntity { internal CWaterBullet(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponAug : CBaseEntity { internal CWeaponAug(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponAWP : CBaseEntity { internal CWeaponAWP(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponBaseItem : CBaseEntity { internal CWeaponBaseItem(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponBizon : CBaseEntity { internal CWeaponBizon(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponCZ75a : CBaseEntity { internal CWeaponCZ75a(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponElite : CBaseEntity { internal CWeaponElite(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponFamas : CBaseEntity { internal CWeaponFamas(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponFiveSeven : CBaseEntity { internal CWeaponFiveSeven(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponG3SG1 : CBaseEntity { internal CWeaponG3SG1(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponGalilAR : CBaseEntity { internal CWeaponGalilAR(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponGlock : CBaseEntity { internal CWeaponGlock(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponHKP2000 : CBaseEntity { internal CWeaponHKP2000(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponM249 : CBaseEntity { internal CWeaponM249(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponM4A1 : CBaseEntity { internal CWeaponM4A1(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponM4A1Silencer : CBaseEntity { internal CWeaponM4A1Silencer(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponMAC10 : CBaseEntity { internal CWeaponMAC10(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponMag7 : CBaseEntity { internal CWeaponMag7(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponMP5SD : CBaseEntity { internal CWeaponMP5SD(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponMP7 : CBaseEntity { internal CWeaponMP7(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponMP9 : CBaseEntity { internal CWeaponMP9(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponNegev : CBaseEntity { internal CWeaponNegev(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponNOVA : CBaseEntity { internal CWeaponNOVA(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponP250 : CBaseEntity { internal CWeaponP250(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponP90 : CBaseEntity { internal CWeaponP90(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponRevolver : CBaseEntity { internal CWeaponRevolver(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponSawedoff : CBaseEntity { internal CWeaponSawedoff(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponSCAR20 : CBaseEntity { internal CWeaponSCAR20(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponSG556 : CBaseEntity { internal CWeaponSG556(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponSSG08 : CBaseEntity { internal CWeaponSSG08(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponTaser : CBaseEntity { internal CWeaponTaser(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponTec9 : CBaseEntity { internal CWeaponTec9(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponUMP45 : CBaseEntity { internal CWeaponUMP45(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponUSPSilencer : CBaseEntity { internal CWeaponUSPSilencer(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWeaponXM1014 : CBaseEntity { internal CWeaponXM1014(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
    public class CWorld : CBaseEntity { internal CWorld(Ctx c, SendNodeDecoder<object> d) : base(c, d) { } }
}
