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
  Source2PlayStats_Invalid = 0,
  Source2PlayStats_UInt64 = 1,
  Source2PlayStats_UInt32 = 2,
  Source2PlayStats_UInt16 = 3,
  Source2PlayStats_UInt8 = 4,
  Source2PlayStats_Int64 = 5,
  Source2PlayStats_Int32 = 6,
  Source2PlayStats_Int16 = 7,
  Source2PlayStats_Int8 = 8,
  Source2PlayStats_Float64 = 9,
  Source2PlayStats_Float32 = 10,
  Source2PlayStats_Bool = 11,
  Source2PlayStats_String = 12,
  Source2PlayStats_LowCardinalityString = 13,
  Source2PlayStats_UTCDateTime = 14,
  Source2PlayStats_SteamIDTrustBucket = 15,
  Source2PlayStats_SteamIDTrustBucketMin = 16,
  Source2PlayStats_SteamID = 17,
}

#endregion


#endregion Designer generated code
