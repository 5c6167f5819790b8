/*
 * Builds the protobuf file descriptor for the game-event messages once and exposes it through
 * Descriptor. The static constructor decodes an embedded serialized descriptor and links it to the
 * descriptors of the two files it imports. It then pairs the ECsgoGameEvents enum and each of the
 * four messages (one with a nested Extra type) with its CLR type, parser and property names, so
 * those classes can fetch their metadata here.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
/// <summary>
/// Holder for reflection information generated from cs_gameevents.proto
/// </summary>
public static class CsGameeventsReflection {
    #region Descriptor
    /// <summary>File descriptor for cs_gameevents.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Not null once the static constructor has run, and the runtime runs it before this getter
      // returns.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, on the first access to the class; if decoding or linking throws,
    /// the type fails to initialize and later accesses throw too.
    /// </summary>
    static CsGameeventsReflection() {
      // The bytes are a serialized descriptor and must stay exactly as they are, since any change
      // breaks decoding or the pairing with the type list below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNjc19nYW1lZXZlbnRzLnByb3RvGhZuZXR3b3JrYmFzZXR5cGVzLnByb3Rv",
            "GiBnb29nbGUvcHJvdG9idWYvZGVzY3JpcHRvci5wcm90byJOChVDTXNnVEVQ",
            "bGF5ZXJBbmltRXZlbnQSGAoGcGxheWVyGAEgASgHOggxNjc3NzIxNRINCgVl",
            "dmVudBgCIAEoDRIMCgRkYXRhGAMgASgFIisKD0NNc2dURVJhZGlvSWNvbhIY",
            "CgZwbGF5ZXIYASABKAc6CDE2Nzc3MjE1IqwFChFDTXNnVEVGaXJlQnVsbGV0",
            "cxIbCgZvcmlnaW4YASABKAsyCy5DTXNnVmVjdG9yEhsKBmFuZ2xlcxgCIAEo",
            "CzILLkNNc2dRQW5nbGUSGwoJd2VhcG9uX2lkGAMgASgNOggxNjc3NzIxNRIM",
            "CgRtb2RlGAQgASgNEgwKBHNlZWQYBSABKA0SGAoGcGxheWVyGAYgASgHOggx",
            "Njc3NzIxNRISCgppbmFjY3VyYWN5GAcgASgCEhQKDHJlY29pbF9pbmRleBgI",
            "IAEoAhIOCgZzcHJlYWQYCSABKAISEgoKc291bmRfdHlwZRgKIAEoBRIWCg5p",
            "dGVtX2RlZl9pbmRleBgLIAEoDRIYChBzb3VuZF9kc3BfZWZmZWN0GAwgASgH",
            "Eh8KCmVudF9vcmlnaW4YDSABKAsyCy5DTXNnVmVjdG9yEh0KFW51bV9idWxs",
            "ZXRzX3JlbWFpbmluZxgOIAEoDRITCgthdHRhY2tfdHlwZRgPIAEoDRIUCgxw",
            "bGF5ZXJfaW5haXIYESABKAgSFQoNcGxheWVyX3Njb3BlZBgSIAEoCBIMCgR0",
            "aWNrGBMgASgFEicKBWV4dHJhGBAgASgLMhguQ01zZ1RFRmlyZUJ1bGxldHMu",
            "RXh0cmEa0AEKBUV4dHJhEh4KCWFpbV9wdW5jaBgBIAEoCzILLkNNc2dRQW5n",
            "bGUSGQoRYXR0YWNrX3RpY2tfY291bnQYAiABKAUSGAoQYXR0YWNrX3RpY2tf",
            "ZnJhYxgDIAEoAhIZChFyZW5kZXJfdGlja19jb3VudBgEIAEoBRIYChByZW5k",
            "ZXJfdGlja19mcmFjGAUgASgCEhcKD2luYWNjdXJhY3lfbW92ZRgGIAEoAhIW",
            "Cg5pbmFjY3VyYWN5X2FpchgHIAEoAhIMCgR0eXBlGAggASgFItABChNDTXNn",
            "UGxheWVyQnVsbGV0SGl0EhkKDWF0dGFja2VyX3Nsb3QYASABKAU6Ai0xEhcK",
            "C3ZpY3RpbV9zbG90GAIgASgFOgItMRIfCgp2aWN0aW1fcG9zGAMgASgLMgsu",
            "Q01zZ1ZlY3RvchIRCgloaXRfZ3JvdXAYBCABKAUSDgoGZGFtYWdlGAUgASgF",
            "EhkKEXBlbmV0cmF0aW9uX2NvdW50GAYgASgFEg8KB2lzX2tpbGwYByABKAgS",
            "FQoNdGhyb3VnaF9zbW9rZRgIIAEoCCp4Cg9FQ3Nnb0dhbWVFdmVudHMSGQoU",
            "R0VfUGxheWVyQW5pbUV2ZW50SWQQwgMSGAoTR0VfUmFkaW9JY29uRXZlbnRJ",
            "ZBDDAxIVChBHRV9GaXJlQnVsbGV0c0lkEMQDEhkKFEdFX1BsYXllckJ1bGxl",
            "dEhpdElkEMUD"));
      // The imported descriptors are passed in, and the library pairs the type infos with the enum
      // and message declarations in the data by position, so reordering this list misassigns
      // types, parsers and property names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::NetworkbasetypesReflection.Descriptor, global::Google.Protobuf.Reflection.DescriptorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ECsgoGameEvents), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEPlayerAnimEvent), global::CMsgTEPlayerAnimEvent.Parser, new[]{ "Player", "Event", "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTERadioIcon), global::CMsgTERadioIcon.Parser, new[]{ "Player" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEFireBullets), global::CMsgTEFireBullets.Parser, new[]{ "Origin", "Angles", "WeaponId", "Mode", "Seed", "Player", "Inaccuracy", "RecoilIndex", "Spread", "SoundType", "ItemDefIndex", "SoundDspEffect", "EntOrigin", "NumBulletsRemaining", "AttackType", "PlayerInair", "PlayerScoped", "Tick", "Extra" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEFireBullets.Types.Extra), global::CMsgTEFireBullets.Types.Extra.Parser, new[]{ "AimPunch", "AttackTickCount", "AttackTickFrac", "RenderTickCount", "RenderTickFrac", "InaccuracyMove", "InaccuracyAir", "Type" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgPlayerBulletHit), global::CMsgPlayerBulletHit.Parser, new[]{ "AttackerSlot", "VictimSlot", "VictimPos", "HitGroup", "Damage", "PenetrationCount", "IsKill", "ThroughSmoke" }, null, null, null, null)
          }));
    }
    #endregion
}
