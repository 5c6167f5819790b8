/*
 * Lists the value kinds that a packed play-stats record field can declare; the reflection class
 * registers this enum so each number maps back to its name.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages

public enum ESource2PlayStatsFieldType {
  /// <summary>
  /// Zero is what an unset enum reads as, and numbers are what gets stored, so renumbering misreads
  /// recorded data.
  /// </summary>
  [pbr::OriginalName("Source2PlayStats_Invalid")] Source2PlayStatsInvalid = 0,
  [pbr::OriginalName("Source2PlayStats_UInt64")] Source2PlayStatsUint64 = 1,
  [pbr::OriginalName("Source2PlayStats_UInt32")] Source2PlayStatsUint32 = 2,
  [pbr::OriginalName("Source2PlayStats_UInt16")] Source2PlayStatsUint16 = 3,
  [pbr::OriginalName("Source2PlayStats_UInt8")] Source2PlayStatsUint8 = 4,
  [pbr::OriginalName("Source2PlayStats_Int64")] Source2PlayStatsInt64 = 5,
  [pbr::OriginalName("Source2PlayStats_Int32")] Source2PlayStatsInt32 = 6,
  [pbr::OriginalName("Source2PlayStats_Int16")] Source2PlayStatsInt16 = 7,
  [pbr::OriginalName("Source2PlayStats_Int8")] Source2PlayStatsInt8 = 8,
  [pbr::OriginalName("Source2PlayStats_Float64")] Source2PlayStatsFloat64 = 9,
  [pbr::OriginalName("Source2PlayStats_Float32")] Source2PlayStatsFloat32 = 10,
  [pbr::OriginalName("Source2PlayStats_Bool")] Source2PlayStatsBool = 11,
  [pbr::OriginalName("Source2PlayStats_String")] Source2PlayStatsString = 12,
  [pbr::OriginalName("Source2PlayStats_LowCardinalityString")] Source2PlayStatsLowCardinalityString = 13,
  [pbr::OriginalName("Source2PlayStats_UTCDateTime")] Source2PlayStatsUtcdateTime = 14,
  [pbr::OriginalName("Source2PlayStats_SteamIDTrustBucket")] Source2PlayStatsSteamIdtrustBucket = 15,
  [pbr::OriginalName("Source2PlayStats_SteamIDTrustBucketMin")] Source2PlayStatsSteamIdtrustBucketMin = 16,
  [pbr::OriginalName("Source2PlayStats_SteamID")] Source2PlayStatsSteamId = 17,
}

#endregion


#endregion Designer generated code
