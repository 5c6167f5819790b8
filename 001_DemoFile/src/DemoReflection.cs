#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
/// <summary>Holder for reflection information generated from demo.proto</summary>
public static class DemoReflection {

  #region Descriptor
  /// <summary>File descriptor for demo.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // Returns the cached descriptor and does no work of its own. If the static constructor threw,
    // for example on malformed base64 or a descriptor that does not match the registered types,
    // every access here raises TypeInitializationException instead of returning null.
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned only in the static constructor below. Although it is not marked readonly, nothing
  /// else in this class writes to it, so after initialization it always holds the same instance.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// The runtime runs this at most once per application domain, under its own lock, so concurrent
  /// first accesses to Descriptor all see one fully built descriptor. Everything here is done
  /// eagerly, and any exception it throws makes the whole class unusable for the lifetime of the
  /// process.
  /// </summary>
  static DemoReflection() {
    // string.Concat joins the pieces with no separator, so they form one continuous base64 text.
    // Splitting it only keeps the lines short. Reordering, trimming or re-padding any piece
    // changes the decoded bytes, and an invalid character makes Convert.FromBase64String throw
    // FormatException. Every 4 base64 characters decode to 3 bytes, so each full 60-character
    // piece contributes 45 bytes.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
      "CgpkZW1vLnByb3RvIvsCCg9DRGVtb0ZpbGVIZWFkZXISFwoPZGVtb19maWxl",
      "X3N0YW1wGAEgAigJEhUKDXBhdGNoX3ZlcnNpb24YAiABKAUSEwoLc2VydmVy",
      "X25hbWUYAyABKAkSEwoLY2xpZW50X25hbWUYBCABKAkSEAoIbWFwX25hbWUY",
      "BSABKAkSFgoOZ2FtZV9kaXJlY3RvcnkYBiABKAkSGwoTZnVsbHBhY2tldHNf",
      "dmVyc2lvbhgHIAEoBRIhChlhbGxvd19jbGllbnRzaWRlX2VudGl0aWVzGAgg",
      "ASgIEiIKGmFsbG93X2NsaWVudHNpZGVfcGFydGljbGVzGAkgASgIEg4KBmFk",
      "ZG9ucxgKIAEoCRIZChFkZW1vX3ZlcnNpb25fbmFtZRgLIAEoCRIZChFkZW1v",
      "X3ZlcnNpb25fZ3VpZBgMIAEoCRIRCglidWlsZF9udW0YDSABKAUSDAoEZ2Ft",
      "ZRgOIAEoCRIZChFzZXJ2ZXJfc3RhcnRfdGljaxgPIAEoBSKCBQoJQ0dhbWVJ",
      "bmZvEiYKBGRvdGEYBCABKAsyGC5DR2FtZUluZm8uQ0RvdGFHYW1lSW5mbxIi",
      "CgJjcxgFIAEoCzIWLkNHYW1lSW5mby5DQ1NHYW1lSW5mbxr+AwoNQ0RvdGFH",
      "YW1lSW5mbxIQCghtYXRjaF9pZBgBIAEoBBIRCglnYW1lX21vZGUYAiABKAUS",
      "EwoLZ2FtZV93aW5uZXIYAyABKAUSOQoLcGxheWVyX2luZm8YBCADKAsyJC5D",
      "R2FtZUluZm8uQ0RvdGFHYW1lSW5mby5DUGxheWVySW5mbxIQCghsZWFndWVp",
      "ZBgFIAEoDRI9CgpwaWNrc19iYW5zGAYgAygLMikuQ0dhbWVJbmZvLkNEb3Rh",
      "R2FtZUluZm8uQ0hlcm9TZWxlY3RFdmVudBIXCg9yYWRpYW50X3RlYW1faWQY",
      "ByABKA0SFAoMZGlyZV90ZWFtX2lkGAggASgNEhgKEHJhZGlhbnRfdGVhbV90",
      "YWcYCSABKAkSFQoNZGlyZV90ZWFtX3RhZxgKIAEoCRIQCghlbmRfdGltZRgL",
      "IAEoDRpxCgtDUGxheWVySW5mbxIRCgloZXJvX25hbWUYASABKAkSEwoLcGxh",
      "eWVyX25hbWUYAiABKAkSFgoOaXNfZmFrZV9jbGllbnQYAyABKAgSDwoHc3Rl",
      "YW1pZBgEIAEoBBIRCglnYW1lX3RlYW0YBSABKAUaQgoQQ0hlcm9TZWxlY3RF",
      "dmVudBIPCgdpc19waWNrGAEgASgIEgwKBHRlYW0YAiABKA0SDwoHaGVyb19p",
      "ZBgDIAEoBRooCgtDQ1NHYW1lSW5mbxIZChFyb3VuZF9zdGFydF90aWNrcxgB",
      "IAMoBSJ2Cg1DRGVtb0ZpbGVJbmZvEhUKDXBsYXliYWNrX3RpbWUYASABKAIS",
      "FgoOcGxheWJhY2tfdGlja3MYAiABKAUSFwoPcGxheWJhY2tfZnJhbWVzGAMg",
      "ASgFEh0KCWdhbWVfaW5mbxgEIAEoCzIKLkNHYW1lSW5mbyIbCgtDRGVtb1Bh",
      "Y2tldBIMCgRkYXRhGAMgASgMIlkKD0NEZW1vRnVsbFBhY2tldBIoCgxzdHJp",
      "bmdfdGFibGUYASABKAsyEi5DRGVtb1N0cmluZ1RhYmxlcxIcCgZwYWNrZXQY",
      "AiABKAsyDC5DRGVtb1BhY2tldCJTCg1DRGVtb1NhdmVHYW1lEgwKBGRhdGEY",
      "ASABKAwSEAoIc3RlYW1faWQYAiABKAYSEQoJc2lnbmF0dXJlGAMgASgGEg8K",
      "B3ZlcnNpb24YBCABKAUiDwoNQ0RlbW9TeW5jVGljayIkCg9DRGVtb0NvbnNv",
      "bGVDbWQSEQoJY21kc3RyaW5nGAEgASgJIh8KD0NEZW1vU2VuZFRhYmxlcxIM",
      "CgRkYXRhGAEgASgMIoEBCg5DRGVtb0NsYXNzSW5mbxIoCgdjbGFzc2VzGAEg",
      "AygLMhcuQ0RlbW9DbGFzc0luZm8uY2xhc3NfdBpFCgdjbGFzc190EhAKCGNs",
      "YXNzX2lkGAEgASgFEhQKDG5ldHdvcmtfbmFtZRgCIAEoCRISCgp0YWJsZV9u",
      "YW1lGAMgASgJIjcKD0NEZW1vQ3VzdG9tRGF0YRIWCg5jYWxsYmFja19pbmRl",
      "eBgBIAEoBRIMCgRkYXRhGAIgASgMIisKGENEZW1vQ3VzdG9tRGF0YUNhbGxi",
      "YWNrcxIPCgdzYXZlX2lkGAEgAygJIkUKFENEZW1vQW5pbWF0aW9uSGVhZGVy",
      "EhEKCWVudGl0eV9pZBgBIAEoERIMCgR0aWNrGAIgASgFEgwKBGRhdGEYAyAB",
      "KAwicgoSQ0RlbW9BbmltYXRpb25EYXRhEhEKCWVudGl0eV9pZBgBIAEoERIS",
      "CgpzdGFydF90aWNrGAIgASgFEhAKCGVuZF90aWNrGAMgASgFEgwKBGRhdGEY",
      "BCABKAwSFQoNZGF0YV9jaGVja3N1bRgFIAEoAyL7AQoRQ0RlbW9TdHJpbmdU",
      "YWJsZXMSKgoGdGFibGVzGAEgAygLMhouQ0RlbW9TdHJpbmdUYWJsZXMudGFi",
      "bGVfdBokCgdpdGVtc190EgsKA3N0chgBIAEoCRIMCgRkYXRhGAIgASgMGpMB",
      "Cgd0YWJsZV90EhIKCnRhYmxlX25hbWUYASABKAkSKQoFaXRlbXMYAiADKAsy",
      "Gi5DRGVtb1N0cmluZ1RhYmxlcy5pdGVtc190EjQKEGl0ZW1zX2NsaWVudHNp",
      "ZGUYAyADKAsyGi5DRGVtb1N0cmluZ1RhYmxlcy5pdGVtc190EhMKC3RhYmxl",
      "X2ZsYWdzGAQgASgFIgsKCUNEZW1vU3RvcCIwCgxDRGVtb1VzZXJDbWQSEgoK",
      "Y21kX251bWJlchgBIAEoBRIMCgRkYXRhGAIgASgMIiAKEENEZW1vU3Bhd25H",
      "cm91cHMSDAoEbXNncxgDIAMoDCItCh1DRGVtb1NwYXduR3JvdXBzSExUVkJy",
      "b2FkY2FzdBIMCgRkYXRhGAEgASgMIsEBCg1DRGVtb1JlY292ZXJ5EkYKE2lu",
      "aXRpYWxfc3Bhd25fZ3JvdXAYASABKAsyKS5DRGVtb1JlY292ZXJ5LkRlbW9J",
      "bml0aWFsU3Bhd25Hcm91cEVudHJ5EhsKE3NwYXduX2dyb3VwX21lc3NhZ2UY",
      "AiABKAwaSwoaRGVtb0luaXRpYWxTcGF3bkdyb3VwRW50cnkSGAoQc3Bhd25n",
      "cm91cGhhbmRsZRgBIAEoDRITCgt3YXNfY3JlYXRlZBgCIAEoCCrGAwoNRURl",
      "bW9Db21tYW5kcxIWCglERU1fRXJyb3IQ////////////ARIMCghERU1fU3Rv",
      "cBAAEhIKDkRFTV9GaWxlSGVhZGVyEAESEAoMREVNX0ZpbGVJbmZvEAISEAoM",
      "REVNX1N5bmNUaWNrEAMSEgoOREVNX1NlbmRUYWJsZXMQBBIRCg1ERU1fQ2xh",
      "c3NJbmZvEAUSFAoQREVNX1N0cmluZ1RhYmxlcxAGEg4KCkRFTV9QYWNrZXQQ",
      "BxIUChBERU1fU2lnbm9uUGFja2V0EAgSEgoOREVNX0NvbnNvbGVDbWQQCRIS",
      "Cg5ERU1fQ3VzdG9tRGF0YRAKEhsKF0RFTV9DdXN0b21EYXRhQ2FsbGJhY2tz",
      "EAsSDwoLREVNX1VzZXJDbWQQDBISCg5ERU1fRnVsbFBhY2tldBANEhAKDERF",
      "TV9TYXZlR2FtZRAOEhMKD0RFTV9TcGF3bkdyb3VwcxAPEhUKEURFTV9Bbmlt",
      "YXRpb25EYXRhEBASFwoTREVNX0FuaW1hdGlvbkhlYWRlchAREhAKDERFTV9S",
      "ZWNvdmVyeRASEgsKB0RFTV9NYXgQExIUChBERU1fSXNDb21wcmVzc2VkEEA="));
    // FromGeneratedCode parses the bytes as a serialized FileDescriptorProto; the empty array
    // means it resolves against no other files. In the outer GeneratedClrTypeInfo, the first array
    // registers the EDemoCommands enum type, null means no extensions, and the third array lists
    // the top-level message types. Each message entry pairs a CLR type with its Parser and a list
    // of property names. These names are matched to the descriptor's fields in order, so adding,
    // removing or reordering a field in either place breaks that pairing. The four following
    // arguments are oneof names, nested enums, extensions and nested message types. Nesting
    // mirrors the message structure: CGameInfo holds CDotaGameInfo and CCSGameInfo, and
    // CDotaGameInfo in turn holds CPlayerInfo and CHeroSelectEvent. CDemoClassInfo,
    // CDemoStringTables and CDemoRecovery each carry their own nested item types the same way.
    // CDemoSyncTick and CDemoStop pass null for their names because they have no fields.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::EDemoCommands), }, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::CDemoFileHeader), global::CDemoFileHeader.Parser, new[]{ "DemoFileStamp", "PatchVersion", "ServerName", "ClientName", "MapName", "GameDirectory", "FullpacketsVersion", "AllowClientsideEntities", "AllowClientsideParticles", "Addons", "DemoVersionName", "DemoVersionGuid", "BuildNum", "Game", "ServerStartTick" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CGameInfo), global::CGameInfo.Parser, new[]{ "Dota", "Cs" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CGameInfo.Types.CDotaGameInfo), global::CGameInfo.Types.CDotaGameInfo.Parser, new[]{ "MatchId", "GameMode", "GameWinner", "PlayerInfo", "Leagueid", "PicksBans", "RadiantTeamId", "DireTeamId", "RadiantTeamTag", "DireTeamTag", "EndTime" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CGameInfo.Types.CDotaGameInfo.Types.CPlayerInfo), global::CGameInfo.Types.CDotaGameInfo.Types.CPlayerInfo.Parser, new[]{ "HeroName", "PlayerName", "IsFakeClient", "Steamid", "GameTeam" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CGameInfo.Types.CDotaGameInfo.Types.CHeroSelectEvent), global::CGameInfo.Types.CDotaGameInfo.Types.CHeroSelectEvent.Parser, new[]{ "IsPick", "Team", "HeroId" }, null, null, null, null)}),
          new pbr::GeneratedClrTypeInfo(typeof(global::CGameInfo.Types.CCSGameInfo), global::CGameInfo.Types.CCSGameInfo.Parser, new[]{ "RoundStartTicks" }, null, null, null, null)}),
          new pbr::GeneratedClrTypeInfo(typeof(global::CDemoFileInfo), global::CDemoFileInfo.Parser, new[]{ "PlaybackTime", "PlaybackTicks", "PlaybackFrames", "GameInfo" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CDemoPacket), global::CDemoPacket.Parser, new[]{ "Data" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CDemoFullPacket), global::CDemoFullPacket.Parser, new[]{ "StringTable", "Packet" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CDemoSaveGame), global::CDemoSaveGame.Parser, new[]{ "Data", "SteamId", "Signature", "Version" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CDemoSyncTick), global::CDemoSyncTick.Parser, null, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CDemoConsoleCmd), global::CDemoConsoleCmd.Parser, new[]{ "Cmdstring" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CDemoSendTables), global::CDemoSendTables.Parser, new[]{ "Data" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CDemoClassInfo), global::CDemoClassInfo.Parser, new[]{ "Classes" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CDemoClassInfo.Types.class_t), global::CDemoClassInfo.Types.class_t.Parser, new[]{ "ClassId", "NetworkName", "TableName" }, null, null, null, null)}),
          new pbr::GeneratedClrTypeInfo(typeof(global::CDemoCustomData), global::CDemoCustomData.Parser, new[]{ "CallbackIndex", "Data" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CDemoCustomDataCallbacks), global::CDemoCustomDataCallbacks.Parser, new[]{ "SaveId" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CDemoAnimationHeader), global::CDemoAnimationHeader.Parser, new[]{ "EntityId", "Tick", "Data" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CDemoAnimationData), global::CDemoAnimationData.Parser, new[]{ "EntityId", "StartTick", "EndTick", "Data", "DataChecksum" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CDemoStringTables), global::CDemoStringTables.Parser, new[]{ "Tables" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CDemoStringTables.Types.items_t), global::CDemoStringTables.Types.items_t.Parser, new[]{ "Str", "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CDemoStringTables.Types.table_t), global::CDemoStringTables.Types.table_t.Parser, new[]{ "TableName", "Items", "ItemsClientside", "TableFlags" }, null, null, null, null)}),
          new pbr::GeneratedClrTypeInfo(typeof(global::CDemoStop), global::CDemoStop.Parser, null, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CDemoUserCmd), global::CDemoUserCmd.Parser, new[]{ "CmdNumber", "Data" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CDemoSpawnGroups), global::CDemoSpawnGroups.Parser, new[]{ "Msgs" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CDemoSpawnGroupsHLTVBroadcast), global::CDemoSpawnGroupsHLTVBroadcast.Parser, new[]{ "Data" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CDemoRecovery), global::CDemoRecovery.Parser, new[]{ "InitialSpawnGroup", "SpawnGroupMessage" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CDemoRecovery.Types.DemoInitialSpawnGroupEntry), global::CDemoRecovery.Types.DemoInitialSpawnGroupEntry.Parser, new[]{ "Spawngrouphandle", "WasCreated" }, null, null, null, null)})
        }));
  }
  #endregion

}

#endregion Designer generated code
