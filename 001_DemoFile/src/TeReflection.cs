/*
 * Builds the schema descriptor for a group of temp-entity messages and one id enum, and exposes it
 * through Descriptor. The static constructor decodes a Base64 literal into serialized descriptor
 * bytes. It then links those bytes to two dependency descriptors and maps each message to its
 * generated class, parser and property names. The work runs once per process, on the first touch
 * of the class. Message classes and reflection-based tools can then share the one resulting
 * FileDescriptor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

  /// <summary>Holder for reflection information generated from te.proto</summary>
  public static partial class TeReflection {

    #region Descriptor
    /// <summary>File descriptor for te.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property is what first touches the class, so the runtime runs the static
      // constructor before the getter returns. After a successful initialisation the value is
      // never null. If the constructor threw, every later read throws TypeInitializationException
      // instead of returning anything.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor below and never changed afterwards. It is shared by
    /// every caller for the life of the process, so code holding the returned FileDescriptor must
    /// treat it as read-only schema data.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// A static constructor runs at most once per process, and the runtime guarantees that only one
    /// thread executes it while any others wait. Concurrent first reads of Descriptor therefore
    /// build the descriptor once, with no explicit locking here.
    /// </summary>
    static TeReflection() {
      // The literal is split into chunks and joined with string.Concat before any decoding
      // happens, so chunk boundaries do not need to line up with Base64 groups. A malformed
      // literal would make Convert.FromBase64String throw FormatException, which surfaces as a
      // type-initialisation failure on the first Descriptor read.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgh0ZS5wcm90bxoWbmV0d29ya2Jhc2V0eXBlcy5wcm90bxogZ29vZ2xlL3By",
            "b3RvYnVmL2Rlc2NyaXB0b3IucHJvdG8iSQoTQ01zZ1RFQXJtb3JSaWNvY2hl",
            "dBIYCgNwb3MYASABKAsyCy5DTXNnVmVjdG9yEhgKA2RpchgCIAEoCzILLkNN",
            "c2dWZWN0b3Ii4QEKDkNNc2dURUJhc2VCZWFtEhIKCm1vZGVsaW5kZXgYASAB",
            "KAYSEQoJaGFsb2luZGV4GAIgASgGEhIKCnN0YXJ0ZnJhbWUYAyABKA0SEQoJ",
            "ZnJhbWVyYXRlGAQgASgNEgwKBGxpZmUYBSABKAISDQoFd2lkdGgYBiABKAIS",
            "EAoIZW5kd2lkdGgYByABKAISEgoKZmFkZWxlbmd0aBgIIAEoDRIRCglhbXBs",
            "aXR1ZGUYCSABKAISDQoFY29sb3IYCiABKAcSDQoFc3BlZWQYCyABKA0SDQoF",
            "ZmxhZ3MYDCABKA0ikQEKEkNNc2dURUJlYW1FbnRQb2ludBIdCgRiYXNlGAEg",
            "ASgLMg8uQ01zZ1RFQmFzZUJlYW0SEwoLc3RhcnRlbnRpdHkYAiABKA0SEQoJ",
            "ZW5kZW50aXR5GAMgASgNEhoKBXN0YXJ0GAQgASgLMgsuQ01zZ1ZlY3RvchIY",
            "CgNlbmQYBSABKAsyCy5DTXNnVmVjdG9yIlcKDkNNc2dURUJlYW1FbnRzEh0K",
            "BGJhc2UYASABKAsyDy5DTXNnVEVCYXNlQmVhbRITCgtzdGFydGVudGl0eRgC",
            "IAEoDRIRCgllbmRlbnRpdHkYAyABKA0iZwoQQ01zZ1RFQmVhbVBvaW50cxId",
            "CgRiYXNlGAEgASgLMg8uQ01zZ1RFQmFzZUJlYW0SGgoFc3RhcnQYAiABKAsy",
            "Cy5DTXNnVmVjdG9yEhgKA2VuZBgDIAEoCzILLkNNc2dWZWN0b3IiVwoOQ01z",
            "Z1RFQmVhbVJpbmcSHQoEYmFzZRgBIAEoCzIPLkNNc2dURUJhc2VCZWFtEhMK",
            "C3N0YXJ0ZW50aXR5GAIgASgNEhEKCWVuZGVudGl0eRgDIAEoDSJzCg1DTXNn",
            "VEVCdWJibGVzEhkKBG1pbnMYASABKAsyCy5DTXNnVmVjdG9yEhkKBG1heHMY",
            "AiABKAsyCy5DTXNnVmVjdG9yEg4KBmhlaWdodBgDIAEoAhINCgVjb3VudBgE",
            "IAEoDRINCgVzcGVlZBgFIAEoAiJ3ChFDTXNnVEVCdWJibGVUcmFpbBIZCgRt",
            "aW5zGAEgASgLMgsuQ01zZ1ZlY3RvchIZCgRtYXhzGAIgASgLMgsuQ01zZ1Zl",
            "Y3RvchIOCgZ3YXRlcnoYAyABKAISDQoFY291bnQYBCABKA0SDQoFc3BlZWQY",
            "BSABKAIieQoLQ01zZ1RFRGVjYWwSGwoGb3JpZ2luGAEgASgLMgsuQ01zZ1Zl",
            "Y3RvchIaCgVzdGFydBgCIAEoCzILLkNNc2dWZWN0b3ISEgoGZW50aXR5GAMg",
            "ASgFOgItMRIOCgZoaXRib3gYBCABKA0SDQoFaW5kZXgYBSABKA0itAMKDkNN",
            "c2dFZmZlY3REYXRhEhsKBm9yaWdpbhgBIAEoCzILLkNNc2dWZWN0b3ISGgoF",
            "c3RhcnQYAiABKAsyCy5DTXNnVmVjdG9yEhsKBm5vcm1hbBgDIAEoCzILLkNN",
            "c2dWZWN0b3ISGwoGYW5nbGVzGAQgASgLMgsuQ01zZ1FBbmdsZRIYCgZlbnRp",
            "dHkYBSABKAc6CDE2Nzc3MjE1Eh0KC290aGVyZW50aXR5GAYgASgHOggxNjc3",
            "NzIxNRINCgVzY2FsZRgHIAEoAhIRCgltYWduaXR1ZGUYCCABKAISDgoGcmFk",
            "aXVzGAkgASgCEhMKC3N1cmZhY2Vwcm9wGAogASgHEhMKC2VmZmVjdGluZGV4",
            "GAsgASgGEhIKCmRhbWFnZXR5cGUYDCABKA0SEAoIbWF0ZXJpYWwYDSABKA0S",
            "DgoGaGl0Ym94GA4gASgNEg0KBWNvbG9yGA8gASgNEg0KBWZsYWdzGBAgASgN",
            "EhcKD2F0dGFjaG1lbnRpbmRleBgRIAEoBRISCgplZmZlY3RuYW1lGBIgASgN",
            "EhkKDmF0dGFjaG1lbnRuYW1lGBMgASgNOgEwIjsKFENNc2dURUVmZmVjdERp",
            "c3BhdGNoEiMKCmVmZmVjdGRhdGEYASABKAsyDy5DTXNnRWZmZWN0RGF0YSJb",
            "ChJDTXNnVEVFbmVyZ3lTcGxhc2gSGAoDcG9zGAEgASgLMgsuQ01zZ1ZlY3Rv",
            "chIYCgNkaXIYAiABKAsyCy5DTXNnVmVjdG9yEhEKCWV4cGxvc2l2ZRgDIAEo",
            "CCJCCgpDTXNnVEVGaXp6EhIKBmVudGl0eRgBIAEoBToCLTESDwoHZGVuc2l0",
            "eRgCIAEoDRIPCgdjdXJyZW50GAMgASgFIvkBChRDTXNnVEVTaGF0dGVyU3Vy",
            "ZmFjZRIbCgZvcmlnaW4YASABKAsyCy5DTXNnVmVjdG9yEhsKBmFuZ2xlcxgC",
            "IAEoCzILLkNNc2dRQW5nbGUSGgoFZm9yY2UYAyABKAsyCy5DTXNnVmVjdG9y",
            "Eh0KCGZvcmNlcG9zGAQgASgLMgsuQ01zZ1ZlY3RvchINCgV3aWR0aBgFIAEo",
            "AhIOCgZoZWlnaHQYBiABKAISEQoJc2hhcmRzaXplGAcgASgCEhMKC3N1cmZh",
            "Y2V0eXBlGAggASgNEhIKCmZyb250Y29sb3IYCSABKAcSEQoJYmFja2NvbG9y",
            "GAogASgHImAKEENNc2dURUdsb3dTcHJpdGUSGwoGb3JpZ2luGAEgASgLMgsu",
            "Q01zZ1ZlY3RvchINCgVzY2FsZRgCIAEoAhIMCgRsaWZlGAMgASgCEhIKCmJy",
            "aWdodG5lc3MYBCABKA0iVgoMQ01zZ1RFSW1wYWN0EhsKBm9yaWdpbhgBIAEo",
            "CzILLkNNc2dWZWN0b3ISGwoGbm9ybWFsGAIgASgLMgsuQ01zZ1ZlY3RvchIM",
            "CgR0eXBlGAMgASgNImoKEUNNc2dURU11enpsZUZsYXNoEhsKBm9yaWdpbhgB",
            "IAEoCzILLkNNc2dWZWN0b3ISGwoGYW5nbGVzGAIgASgLMgsuQ01zZ1FBbmds",
            "ZRINCgVzY2FsZRgDIAEoAhIMCgR0eXBlGAQgASgNIm8KEUNNc2dURUJsb29k",
            "U3RyZWFtEhsKBm9yaWdpbhgBIAEoCzILLkNNc2dWZWN0b3ISHgoJZGlyZWN0",
            "aW9uGAIgASgLMgsuQ01zZ1ZlY3RvchINCgVjb2xvchgDIAEoBxIOCgZhbW91",
            "bnQYBCABKA0iuQIKD0NNc2dURUV4cGxvc2lvbhIbCgZvcmlnaW4YASABKAsy",
            "Cy5DTXNnVmVjdG9yEg0KBWZsYWdzGAMgASgNEhsKBm5vcm1hbBgEIAEoCzIL",
            "LkNNc2dWZWN0b3ISDgoGcmFkaXVzGAYgASgNEhEKCW1hZ25pdHVkZRgHIAEo",
            "DRIXCg9hZmZlY3RfcmFnZG9sbHMYCSABKAgSEgoKc291bmRfbmFtZRgKIAEo",
            "CRIWCg5leHBsb3Npb25fdHlwZRgLIAEoDRIeChNleHBsb3Npb25fdHlwZV9u",
            "YW1lGA8gASgNOgEwEhUKDWNyZWF0ZV9kZWJyaXMYDCABKAgSIgoNZGVicmlz",
            "X29yaWdpbhgNIAEoCzILLkNNc2dWZWN0b3ISGgoSZGVicmlzX3N1cmZhY2Vw",
            "cm9wGA4gASgHImYKCkNNc2dURUR1c3QSGwoGb3JpZ2luGAEgASgLMgsuQ01z",
            "Z1ZlY3RvchIMCgRzaXplGAIgASgCEg0KBXNwZWVkGAMgASgCEh4KCWRpcmVj",
            "dGlvbhgEIAEoCzILLkNNc2dWZWN0b3IiQgoRQ01zZ1RFTGFyZ2VGdW5uZWwS",
            "GwoGb3JpZ2luGAEgASgLMgsuQ01zZ1ZlY3RvchIQCghyZXZlcnNlZBgCIAEo",
            "DSJuCgxDTXNnVEVTcGFya3MSGwoGb3JpZ2luGAEgASgLMgsuQ01zZ1ZlY3Rv",
            "chIRCgltYWduaXR1ZGUYAiABKA0SDgoGbGVuZ3RoGAMgASgNEh4KCWRpcmVj",
            "dGlvbhgEIAEoCzILLkNNc2dWZWN0b3IivwIKEUNNc2dURVBoeXNpY3NQcm9w",
            "EhsKBm9yaWdpbhgBIAEoCzILLkNNc2dWZWN0b3ISHQoIdmVsb2NpdHkYAiAB",
            "KAsyCy5DTXNnVmVjdG9yEhsKBmFuZ2xlcxgDIAEoCzILLkNNc2dRQW5nbGUS",
            "DwoEc2tpbhgEIAEoBzoBMBINCgVmbGFncxgFIAEoDRIPCgdlZmZlY3RzGAYg",
            "ASgNEg0KBWNvbG9yGAcgASgHEhIKCm1vZGVsaW5kZXgYCCABKAYSIwobdW51",
            "c2VkX2JyZWFrbW9kZWxzbm90dG9tYWtlGAkgASgNEg0KBXNjYWxlGAogASgC",
            "EhsKBmRtZ3BvcxgLIAEoCzILLkNNc2dWZWN0b3ISGwoGZG1nZGlyGAwgASgL",
            "MgsuQ01zZ1ZlY3RvchIPCgdkbWd0eXBlGA0gASgFIjkKC0NNc2dURVNtb2tl",
            "EhsKBm9yaWdpbhgBIAEoCzILLkNNc2dWZWN0b3ISDQoFc2NhbGUYAiABKAIi",
            "WwoQQ01zZ1RFV29ybGREZWNhbBIbCgZvcmlnaW4YASABKAsyCy5DTXNnVmVj",
            "dG9yEhsKBm5vcm1hbBgCIAEoCzILLkNNc2dWZWN0b3ISDQoFaW5kZXgYAyAB",
            "KA0q+AMKDkVURVByb3RvYnVmSWRzEhgKE1RFX0VmZmVjdERpc3BhdGNoSWQQ",
            "kAMSFwoSVEVfQXJtb3JSaWNvY2hldElkEJEDEhYKEVRFX0JlYW1FbnRQb2lu",
            "dElkEJIDEhIKDVRFX0JlYW1FbnRzSWQQkwMSFAoPVEVfQmVhbVBvaW50c0lk",
            "EJQDEhIKDVRFX0JlYW1SaW5nSWQQlQMSEQoMVEVfQnViYmxlc0lkEJgDEhUK",
            "EFRFX0J1YmJsZVRyYWlsSWQQmQMSDwoKVEVfRGVjYWxJZBCaAxIUCg9URV9X",
            "b3JsZERlY2FsSWQQmwMSFgoRVEVfRW5lcmd5U3BsYXNoSWQQnAMSDgoJVEVf",
            "Rml6eklkEJ0DEhgKE1RFX1NoYXR0ZXJTdXJmYWNlSWQQngMSFAoPVEVfR2xv",
            "d1Nwcml0ZUlkEJ8DEhAKC1RFX0ltcGFjdElkEKADEhUKEFRFX011enpsZUZs",
            "YXNoSWQQoQMSFQoQVEVfQmxvb2RTdHJlYW1JZBCiAxITCg5URV9FeHBsb3Np",
            "b25JZBCjAxIOCglURV9EdXN0SWQQpAMSFQoQVEVfTGFyZ2VGdW5uZWxJZBCl",
            "AxIQCgtURV9TcGFya3NJZBCmAxIVChBURV9QaHlzaWNzUHJvcElkEKcDEg8K",
            "ClRFX1Ntb2tlSWQQqgM="));
      // Reading NetworkbasetypesReflection.Descriptor and DescriptorReflection.Descriptor in this
      // array runs those classes' static initialisers first, so dependencies are built before this
      // descriptor. The library pairs the twenty-five GeneratedClrTypeInfo entries with the
      // descriptor's messages by position, so their order must match the serialized message order.
      // Each property-name list must name real properties on its class, because the library looks
      // up accessors by those names and a mismatch fails initialisation. The nulls on each entry
      // mean it declares no oneofs, nested enums, extensions or nested types. The top-level null
      // means the file declares no extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::NetworkbasetypesReflection.Descriptor, global::Google.Protobuf.Reflection.DescriptorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ETEProtobufIds), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEArmorRicochet), global::CMsgTEArmorRicochet.Parser, new[]{ "Pos", "Dir" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEBaseBeam), global::CMsgTEBaseBeam.Parser, new[]{ "Modelindex", "Haloindex", "Startframe", "Framerate", "Life", "Width", "Endwidth", "Fadelength", "Amplitude", "Color", "Speed", "Flags" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEBeamEntPoint), global::CMsgTEBeamEntPoint.Parser, new[]{ "Base", "Startentity", "Endentity", "Start", "End" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEBeamEnts), global::CMsgTEBeamEnts.Parser, new[]{ "Base", "Startentity", "Endentity" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEBeamPoints), global::CMsgTEBeamPoints.Parser, new[]{ "Base", "Start", "End" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEBeamRing), global::CMsgTEBeamRing.Parser, new[]{ "Base", "Startentity", "Endentity" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEBubbles), global::CMsgTEBubbles.Parser, new[]{ "Mins", "Maxs", "Height", "Count", "Speed" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEBubbleTrail), global::CMsgTEBubbleTrail.Parser, new[]{ "Mins", "Maxs", "Waterz", "Count", "Speed" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEDecal), global::CMsgTEDecal.Parser, new[]{ "Origin", "Start", "Entity", "Hitbox", "Index" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgEffectData), global::CMsgEffectData.Parser, new[]{ "Origin", "Start", "Normal", "Angles", "Entity", "Otherentity", "Scale", "Magnitude", "Radius", "Surfaceprop", "Effectindex", "Damagetype", "Material", "Hitbox", "Color", "Flags", "Attachmentindex", "Effectname", "Attachmentname" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEEffectDispatch), global::CMsgTEEffectDispatch.Parser, new[]{ "Effectdata" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEEnergySplash), global::CMsgTEEnergySplash.Parser, new[]{ "Pos", "Dir", "Explosive" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEFizz), global::CMsgTEFizz.Parser, new[]{ "Entity", "Density", "Current" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEShatterSurface), global::CMsgTEShatterSurface.Parser, new[]{ "Origin", "Angles", "Force", "Forcepos", "Width", "Height", "Shardsize", "Surfacetype", "Frontcolor", "Backcolor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEGlowSprite), global::CMsgTEGlowSprite.Parser, new[]{ "Origin", "Scale", "Life", "Brightness" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEImpact), global::CMsgTEImpact.Parser, new[]{ "Origin", "Normal", "Type" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEMuzzleFlash), global::CMsgTEMuzzleFlash.Parser, new[]{ "Origin", "Angles", "Scale", "Type" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEBloodStream), global::CMsgTEBloodStream.Parser, new[]{ "Origin", "Direction", "Color", "Amount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEExplosion), global::CMsgTEExplosion.Parser, new[]{ "Origin", "Flags", "Normal", "Radius", "Magnitude", "AffectRagdolls", "SoundName", "ExplosionType", "ExplosionTypeName", "CreateDebris", "DebrisOrigin", "DebrisSurfaceprop" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEDust), global::CMsgTEDust.Parser, new[]{ "Origin", "Size", "Speed", "Direction" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTELargeFunnel), global::CMsgTELargeFunnel.Parser, new[]{ "Origin", "Reversed" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTESparks), global::CMsgTESparks.Parser, new[]{ "Origin", "Magnitude", "Length", "Direction" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEPhysicsProp), global::CMsgTEPhysicsProp.Parser, new[]{ "Origin", "Velocity", "Angles", "Skin", "Flags", "Effects", "Color", "Modelindex", "UnusedBreakmodelsnottomake", "Scale", "Dmgpos", "Dmgdir", "Dmgtype" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTESmoke), global::CMsgTESmoke.Parser, new[]{ "Origin", "Scale" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CMsgTEWorldDecal), global::CMsgTEWorldDecal.Parser, new[]{ "Origin", "Normal", "Index" }, null, null, null, null)
          }));
    }
    #endregion
  }

#endregion Designer generated code
