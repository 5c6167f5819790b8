/*
 * Turns an embedded base64 schema into a protobuf file descriptor once, the first time the class
 * is touched, and exposes it for reflection over the messages it describes. The static constructor
 * decodes the text to bytes. It then hands those bytes to the library together with the play-stats
 * field-type enum and one entry per message class naming its parser and its C# property names. The
 * library pairs those entries with the schema's messages and fields by position, so the schema
 * text and the type list must change together. After construction nothing in this class writes the
 * descriptor again.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
/// <summary>
/// Static, so the runtime runs its initializer exactly once, before the first access to any static
/// member. Every read of Descriptor therefore sees a fully built descriptor or, if the constructor
/// threw, a TypeInitializationException, and that failure repeats on every later access for the
/// life of the process. There are no instance members and no way to rebuild or replace the
/// descriptor from outside the class.
/// </summary>
public static class Source2SteamStatsReflection {

  #region Descriptor
  /// <summary>
  /// Holds the one shared FileDescriptor, assigned only by the static constructor. FileDescriptor
  /// is a reference type, so every reader gets the same instance rather than its own copy. The
  /// field stays null only when that constructor failed, and then the class cannot be used at all.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Entry point for reflection over this schema: listing message types, enums and their fields, or
  /// finding a type by name, goes through the returned descriptor. After the first call reading it
  /// is cheap, since the decoding and building cost is paid once in the static constructor.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    // Returns the field as is, with no locking. The runtime's type-initialization guarantee
    // already makes concurrent first readers wait for the static constructor to finish, so no
    // thread can observe the field before it is assigned.
    get { return descriptor; }
  }

  /// <summary>
  /// Order matters here: the bytes must exist before FromGeneratedCode runs, and the assignment to
  /// the field is the last step. A throw at any point therefore leaves the field unassigned rather
  /// than half-built. Any exception escapes as a TypeInitializationException from whatever first
  /// touched the class, not from a call site that names this constructor.
  /// </summary>
  static Source2SteamStatsReflection() {
    // The schema travels as base64 split into fixed-width pieces that string.Concat joins once at
    // startup. Convert.FromBase64String turns every four characters into three bytes, so each full
    // 60-character piece yields 45 bytes, and the single = at the very end pads the final group so
    // it gives two bytes instead of three. A stray or dropped character breaks the length or
    // alphabet and makes FromBase64String throw FormatException. A change that still decodes may
    // alter or break the schema instead, so this text is only ever replaced whole.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "Chlzb3VyY2UyX3N0ZWFtX3N0YXRzLnByb3RvIoEEChZDTXNnU291cmNlMlN5",
          "c3RlbVNwZWNzEg4KBmNwdV9pZBgBIAEoCRIRCgljcHVfYnJhbmQYAiABKAkS",
          "EQoJY3B1X21vZGVsGAMgASgNEhgKEGNwdV9udW1fcGh5c2ljYWwYBCABKA0S",
          "FwoPY3B1X251bV9sb2dpY2FsGAUgASgNEhsKE2NwdV9udW1fcGVyZm9ybWFu",
          "Y2UYBiABKA0SGgoSY3B1X251bV9lZmZpY2llbmN5GAcgASgNEh0KFXJhbV9w",
          "aHlzaWNhbF90b3RhbF9tYhgVIAEoDRIhChlncHVfcmVuZGVyc3lzdGVtX2Rs",
          "bF9uYW1lGCkgASgJEhUKDWdwdV92ZW5kb3JfaWQYKiABKA0SFwoPZ3B1X2Ry",
          "aXZlcl9uYW1lGCsgASgJEh8KF2dwdV9kcml2ZXJfdmVyc2lvbl9oaWdoGCwg",
          "ASgNEh4KFmdwdV9kcml2ZXJfdmVyc2lvbl9sb3cYLSABKA0SHAoUZ3B1X2R4",
          "X3N1cHBvcnRfbGV2ZWwYLiABKA0SIgoaZ3B1X3RleHR1cmVfbWVtb3J5X3Np",
          "emVfbWIYLyABKA0SGAoQYmFja2J1ZmZlcl93aWR0aBgzIAEoDRIZChFiYWNr",
          "YnVmZmVyX2hlaWdodBg0IAEoDRIbChN0aHJlYWRfcG9vbF93b3JrZXJzGD0g",
          "ASgNIoEECh5DTXNnU291cmNlMlZQcm9mTGl0ZVJlcG9ydEl0ZW0SDAoEbmFt",
          "ZRgBIAEoCRIWCg5hY3RpdmVfc2FtcGxlcxgCIAEoDRIeChZhY3RpdmVfc2Ft",
          "cGxlc18xc2VjbWF4GAQgASgNEhAKCHVzZWNfbWF4GAMgASgNEhcKD3VzZWNf",
          "YXZnX2FjdGl2ZRgLIAEoDRIXCg91c2VjX3A1MF9hY3RpdmUYDCABKA0SFwoP",
          "dXNlY19wOTlfYWN0aXZlGA0gASgNEhQKDHVzZWNfYXZnX2FsbBgVIAEoDRIU",
          "Cgx1c2VjX3A1MF9hbGwYFiABKA0SFAoMdXNlY19wOTlfYWxsGBcgASgNEh8K",
          "F3VzZWNfMXNlY21heF9hdmdfYWN0aXZlGB8gASgNEh8KF3VzZWNfMXNlY21h",
          "eF9wNTBfYWN0aXZlGCAgASgNEh8KF3VzZWNfMXNlY21heF9wOTVfYWN0aXZl",
          "GCEgASgNEh8KF3VzZWNfMXNlY21heF9wOTlfYWN0aXZlGCIgASgNEhwKFHVz",
          "ZWNfMXNlY21heF9hdmdfYWxsGCkgASgNEhwKFHVzZWNfMXNlY21heF9wNTBf",
          "YWxsGCogASgNEhwKFHVzZWNfMXNlY21heF9wOTVfYWxsGCsgASgNEhwKFHVz",
          "ZWNfMXNlY21heF9wOTlfYWxsGCwgASgNIpYBChpDTXNnU291cmNlMlZQcm9m",
          "TGl0ZVJlcG9ydBIuCgV0b3RhbBgBIAEoCzIfLkNNc2dTb3VyY2UyVlByb2ZM",
          "aXRlUmVwb3J0SXRlbRIuCgVpdGVtcxgCIAMoCzIfLkNNc2dTb3VyY2UyVlBy",
          "b2ZMaXRlUmVwb3J0SXRlbRIYChBkaXNjYXJkZWRfZnJhbWVzGAMgASgNIsQO",
          "Ch1DTXNnU291cmNlMk5ldHdvcmtGbG93UXVhbGl0eRIQCghkdXJhdGlvbhgB",
          "IAEoDRITCgtieXRlc190b3RhbBgFIAEoBBIcChRieXRlc190b3RhbF9yZWxp",
          "YWJsZRgGIAEoBBIZChFieXRlc190b3RhbF92b2ljZRgHIAEoBBIVCg1ieXRl",
          "c19zZWNfcDk1GAogASgNEhUKDWJ5dGVzX3NlY19wOTkYCyABKA0SGAoQZW5n",
          "aW5lbXNnc190b3RhbBgUIAEoDRIaChJlbmdpbmVtc2dzX3NlY19wOTUYFSAB",
          "KA0SGgoSZW5naW5lbXNnc19zZWNfcDk5GBYgASgNEhcKD25ldGZyYW1lc190",
          "b3RhbBgeIAEoDRIZChFuZXRmcmFtZXNfZHJvcHBlZBgfIAEoDRIcChRuZXRm",
          "cmFtZXNfb3V0b2ZvcmRlchggIAEoDRIiChpuZXRmcmFtZXNfc2l6ZV9leGNl",
          "ZWRzX210dRgiIAEoDRIaChJuZXRmcmFtZXNfc2l6ZV9wOTUYIyABKA0SGgoS",
          "bmV0ZnJhbWVzX3NpemVfcDk5GCQgASgNEicKH25ldGZyYW1lc19zaXplX3Vu",
          "Y29tcHJlc3NlZF9wNTAYDCABKA0SJwofbmV0ZnJhbWVzX3NpemVfdW5jb21w",
          "cmVzc2VkX3A5NRgNIAEoDRInCh9uZXRmcmFtZXNfc2l6ZV91bmNvbXByZXNz",
          "ZWRfcDk5GA4gASgNEicKH25ldGZyYW1lc19zaXplX3VuY29tcHJlc3NlZF9t",
          "YXgYDyABKA0SGgoSbmV0ZnJhbWVzX21zZ3NfcDUwGBAgASgNEhoKEm5ldGZy",
          "YW1lc19tc2dzX3A5NRgRIAEoDRIaChJuZXRmcmFtZXNfbXNnc19wOTkYEiAB",
          "KA0SGgoSbmV0ZnJhbWVzX21zZ3NfbWF4GBMgASgNEhMKC3RpY2tzX3RvdGFs",
          "GCggASgNEhIKCnRpY2tzX2dvb2QYKSABKA0SHgoWdGlja3NfZ29vZF9hbG1v",
          "c3RfbGF0ZRgqIAEoDRIbChN0aWNrc19maXhlZF9kcm9wcGVkGCsgASgNEhgK",
          "EHRpY2tzX2ZpeGVkX2xhdGUYLCABKA0SGQoRdGlja3NfYmFkX2Ryb3BwZWQY",
          "LSABKA0SFgoOdGlja3NfYmFkX2xhdGUYLiABKA0SFwoPdGlja3NfYmFkX290",
          "aGVyGC8gASgNEiMKG3RpY2tfbWlzc3JhdGVfc2FtcGxlc190b3RhbBgyIAEo",
          "DRIlCh10aWNrX21pc3NyYXRlX3NhbXBsZXNfcGVyZmVjdBgzIAEoDRIoCiB0",
          "aWNrX21pc3NyYXRlX3NhbXBsZXNfcGVyZmVjdG5ldBg0IAEoDRIgChh0aWNr",
          "X21pc3NyYXRlbmV0X3A3NV94MTAYNSABKA0SIAoYdGlja19taXNzcmF0ZW5l",
          "dF9wOTVfeDEwGDYgASgNEiAKGHRpY2tfbWlzc3JhdGVuZXRfcDk5X3gxMBg3",
          "IAEoDRIVCg1yZWN2bWFyZ2luX3AxGD0gASgREhUKDXJlY3ZtYXJnaW5fcDUY",
          "PiABKBESFgoOcmVjdm1hcmdpbl9wMjUYPyABKBESFgoOcmVjdm1hcmdpbl9w",
          "NTAYQCABKBESFgoOcmVjdm1hcmdpbl9wNzUYQSABKBESFgoOcmVjdm1hcmdp",
          "bl9wOTUYQiABKBESGwoTbmV0ZnJhbWVfaml0dGVyX3A1MBhGIAEoDRIbChNu",
          "ZXRmcmFtZV9qaXR0ZXJfcDk5GEcgASgNEh8KF2ludGVydmFsX3BlYWtqaXR0",
          "ZXJfcDUwGEggASgNEh8KF2ludGVydmFsX3BlYWtqaXR0ZXJfcDk1GEkgASgN",
          "EiYKHnBhY2tldF9taXNkZWxpdmVyeV9yYXRlX3A1MF94NBhKIAEoDRImCh5w",
          "YWNrZXRfbWlzZGVsaXZlcnlfcmF0ZV9wOTVfeDQYSyABKA0SEwoLbmV0X3Bp",
          "bmdfcDUYUCABKA0SFAoMbmV0X3BpbmdfcDUwGFEgASgNEhQKDG5ldF9waW5n",
          "X3A5NRhSIAEoDRIYChBtc2dwcm9jX3VzZWNfcDUwGFogASgNEhgKEG1zZ3By",
          "b2NfdXNlY19wOTUYWyABKA0SGAoQbXNncHJvY191c2VjX3A5ORhcIAEoDRIY",
          "ChBtc2dwcm9jX3VzZWNfbWF4GF0gASgNEhwKFG1zZ3Byb2NfdXNlY19hdmdf",
          "cDUwGF4gASgNEhwKFG1zZ3Byb2NfdXNlY19hdmdfcDk1GF8gASgNEhwKFG1z",
          "Z3Byb2NfdXNlY19hdmdfcDk5GGAgASgNEhwKFG1zZ3Byb2NfdXNlY19hdmdf",
          "bWF4GGEgASgNEhYKDnF1ZXVlZG1zZ3NfcDUwGGQgASgNEhYKDnF1ZXVlZG1z",
          "Z3NfcDk1GGUgASgNEhYKDnF1ZXVlZG1zZ3NfcDk5GGYgASgNEhYKDnF1ZXVl",
          "ZG1zZ3NfbWF4GGcgASgNIvsBCh1DTXNnU291cmNlMlBlcmZJbnRlcnZhbFNh",
          "bXBsZRIZChFmcmFtZV90aW1lX21heF9tcxgBIAEoAhIZChFmcmFtZV90aW1l",
          "X2F2Z19tcxgCIAEoAhIZChFmcmFtZV90aW1lX21pbl9tcxgDIAEoAhITCgtm",
          "cmFtZV9jb3VudBgEIAEoBRIbChNmcmFtZV90aW1lX3RvdGFsX21zGAUgASgC",
          "EjAKBHRhZ3MYBiADKAsyIi5DTXNnU291cmNlMlBlcmZJbnRlcnZhbFNhbXBs",
          "ZS5UYWcaJQoDVGFnEgsKA3RhZxgBIAEoCRIRCgltYXhfdmFsdWUYAiABKA0i",
          "uwQKLUNTb3VyY2UyTWV0cmljc19NYXRjaFBlcmZTdW1tYXJ5X05vdGlmaWNh",
          "dGlvbhINCgVhcHBpZBgBIAEoDRIRCglnYW1lX21vZGUYAiABKAkSFwoPc2Vy",
          "dmVyX2J1aWxkX2lkGAMgASgNEhQKDHNlcnZlcl9wb3BpZBgEIAEoBxIzCg5z",
          "ZXJ2ZXJfcHJvZmlsZRgKIAEoCzIbLkNNc2dTb3VyY2UyVlByb2ZMaXRlUmVw",
          "b3J0EkYKB2NsaWVudHMYCyADKAsyNS5DU291cmNlMk1ldHJpY3NfTWF0Y2hQ",
          "ZXJmU3VtbWFyeV9Ob3RpZmljYXRpb24uQ2xpZW50EgsKA21hcBgUIAEoCRqu",
          "AgoGQ2xpZW50Ei0KDHN5c3RlbV9zcGVjcxgBIAEoCzIXLkNNc2dTb3VyY2Uy",
          "U3lzdGVtU3BlY3MSLAoHcHJvZmlsZRgCIAEoCzIbLkNNc2dTb3VyY2UyVlBy",
          "b2ZMaXRlUmVwb3J0EhAKCGJ1aWxkX2lkGAMgASgNEjcKD2Rvd25zdHJlYW1f",
          "ZmxvdxgEIAEoCzIeLkNNc2dTb3VyY2UyTmV0d29ya0Zsb3dRdWFsaXR5EjUK",
          "DXVwc3RyZWFtX2Zsb3cYBSABKAsyHi5DTXNnU291cmNlMk5ldHdvcmtGbG93",
          "UXVhbGl0eRIPCgdzdGVhbWlkGAogASgGEjQKDHBlcmZfc2FtcGxlcxgLIAMo",
          "CzIeLkNNc2dTb3VyY2UyUGVyZkludGVydmFsU2FtcGxlIpUGCiRDTXNnU291",
          "cmNlMlBsYXlTdGF0c1BhY2tlZFJlY29yZExpc3QSEwoLcmVjb3JkX25hbWUY",
          "ASABKAkSQgoKZmllbGRfZGVmcxgCIAMoCzIuLkNNc2dTb3VyY2UyUGxheVN0",
          "YXRzUGFja2VkUmVjb3JkTGlzdC5GaWVsZERlZhIUCgxyZWNvcmRfY291bnQY",
          "AyABKA0SFwoLdWludDY0X3ZhbHMYBCADKARCAhABEhcKC3VpbnQzMl92YWxz",
          "GAUgAygNQgIQARIXCgt1aW50MTZfdmFscxgGIAMoDUICEAESFgoKdWludDhf",
          "dmFscxgHIAMoDUICEAESFgoKaW50NjRfdmFscxgIIAMoA0ICEAESFgoKaW50",
          "MzJfdmFscxgJIAMoBUICEAESFgoKaW50MTZfdmFscxgKIAMoBUICEAESFQoJ",
          "aW50OF92YWxzGAsgAygFQgIQARIYCgxmbG9hdDY0X3ZhbHMYDCADKAFCAhAB",
          "EhgKDGZsb2F0MzJfdmFscxgNIAMoAkICEAESFQoJYm9vbF92YWxzGA4gAygI",
          "QgIQARITCgtzdHJpbmdfdmFscxgPIAMoCRIjChtsb3dfY2FyZGluYWxpdHlf",
          "c3RyaW5nX3ZhbHMYECADKAkSHAoQdXRjZGF0ZXRpbWVfdmFscxgRIAMoB0IC",
          "EAESIwoXc3RlYW1pZHRydXN0YnVja2V0X3ZhbHMYEiADKAZCAhABEksKEHRy",
          "dXN0YnVja2V0X3ZhbHMYEyADKAsyMS5DTXNnU291cmNlMlBsYXlTdGF0c1Bh",
          "Y2tlZFJlY29yZExpc3QuU3RlYW1JRExpc3QSGAoMc3RlYW1pZF92YWxzGBQg",
          "AygEQgIQARppCghGaWVsZERlZhISCgpmaWVsZF9uYW1lGAEgASgJEkkKCmZp",
          "ZWxkX3R5cGUYAiABKA4yGy5FU291cmNlMlBsYXlTdGF0c0ZpZWxkVHlwZToY",
          "U291cmNlMlBsYXlTdGF0c19JbnZhbGlkGiIKC1N0ZWFtSURMaXN0EhMKB3N0",
          "ZWFtaWQYASADKAZCAhABInoKLENTb3VyY2UyTWV0cmljc19SZWNvcmRQbGF5",
          "U3RhdHNfTm90aWZpY2F0aW9uEjsKDHJlY29yZF90eXBlcxgBIAMoCzIlLkNN",
          "c2dTb3VyY2UyUGxheVN0YXRzUGFja2VkUmVjb3JkTGlzdBINCgVhcHBpZBgC",
          "IAEoDSKPAQokQ1NvdXJjZTJNZXRyaWNzX0ZldGNoTWFwRGF0YV9SZXF1ZXN0",
          "Eg0KBWFwcGlkGAEgASgNEhAKCG1hcF9uYW1lGAIgASgJEhEKCWdhbWVfdHlw",
          "ZRgDIAEoDRIRCglnYW1lX21vZGUYBCABKA0SDQoFcGFyYW0YBSABKAkSEQoJ",
          "dGltZV9zcGFuGAYgASgNIp0BCiVDU291cmNlMk1ldHJpY3NfRmV0Y2hNYXBE",
          "YXRhX1Jlc3BvbnNlEj8KB3Jlc3VsdHMYASADKAsyLi5DU291cmNlMk1ldHJp",
          "Y3NfRmV0Y2hNYXBEYXRhX1Jlc3BvbnNlLk1hcERhdGEaMwoHTWFwRGF0YRIM",
          "CgRuYW1lGAEgASgJEgwKBHR5cGUYAiABKAkSDAoEZGF0YRgDIAEoCSLGAQob",
          "Q1VzZXJNZXNzYWdlX1VzZXJTZW50QnVnQnVnEhQKDGNvbW1hbmRfbGluZRgB",
          "IAEoCRIUCgxhdXRvZXhlY19jZmcYAiABKAkSLQoMc3lzdGVtX3NwZWNzGAMg",
          "ASgLMhcuQ01zZ1NvdXJjZTJTeXN0ZW1TcGVjcxIQCghidWlsZF9pZBgEIAEo",
          "DRIRCglvc3ZlcnNpb24YBSABKAUSFAoMY29tbWFuZF9sb2dzGAYgASgJEhEK",
          "CWJ1Z2J1Z19ubxgHIAEoBSrQBAoaRVNvdXJjZTJQbGF5U3RhdHNGaWVsZFR5",
          "cGUSHAoYU291cmNlMlBsYXlTdGF0c19JbnZhbGlkEAASGwoXU291cmNlMlBs",
          "YXlTdGF0c19VSW50NjQQARIbChdTb3VyY2UyUGxheVN0YXRzX1VJbnQzMhAC",
          "EhsKF1NvdXJjZTJQbGF5U3RhdHNfVUludDE2EAMSGgoWU291cmNlMlBsYXlT",
          "dGF0c19VSW50OBAEEhoKFlNvdXJjZTJQbGF5U3RhdHNfSW50NjQQBRIaChZT",
          "b3VyY2UyUGxheVN0YXRzX0ludDMyEAYSGgoWU291cmNlMlBsYXlTdGF0c19J",
          "bnQxNhAHEhkKFVNvdXJjZTJQbGF5U3RhdHNfSW50OBAIEhwKGFNvdXJjZTJQ",
          "bGF5U3RhdHNfRmxvYXQ2NBAJEhwKGFNvdXJjZTJQbGF5U3RhdHNfRmxvYXQz",
          "MhAKEhkKFVNvdXJjZTJQbGF5U3RhdHNfQm9vbBALEhsKF1NvdXJjZTJQbGF5",
          "U3RhdHNfU3RyaW5nEAwSKQolU291cmNlMlBsYXlTdGF0c19Mb3dDYXJkaW5h",
          "bGl0eVN0cmluZxANEiAKHFNvdXJjZTJQbGF5U3RhdHNfVVRDRGF0ZVRpbWUQ",
          "DhInCiNTb3VyY2UyUGxheVN0YXRzX1N0ZWFtSURUcnVzdEJ1Y2tldBAPEioK",
          "JlNvdXJjZTJQbGF5U3RhdHNfU3RlYW1JRFRydXN0QnVja2V0TWluEBASHAoY",
          "U291cmNlMlBsYXlTdGF0c19TdGVhbUlEEBE="));
    // FromGeneratedCode gets the bytes, an empty dependency array because the schema is built with
    // no other file as a dependency, and a type map. In that map the enum array registers
    // ESource2PlayStatsFieldType, the null means no file-level extensions, and the list holds one
    // entry per top-level message in schema order. Each entry's last four arguments are oneof
    // names, nested enums, extensions and nested types; only messages with inner classes fill the
    // last one, for example FieldDef then SteamIDList. Property names follow field order, and Tag_
    // has an underscore because a member cannot share its enclosing class Tag's name.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ESource2PlayStatsFieldType), }, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::CMsgSource2SystemSpecs), global::CMsgSource2SystemSpecs.Parser, new[]{ "CpuId", "CpuBrand", "CpuModel", "CpuNumPhysical", "CpuNumLogical", "CpuNumPerformance", "CpuNumEfficiency", "RamPhysicalTotalMb", "GpuRendersystemDllName", "GpuVendorId", "GpuDriverName", "GpuDriverVersionHigh", "GpuDriverVersionLow", "GpuDxSupportLevel", "GpuTextureMemorySizeMb", "BackbufferWidth", "BackbufferHeight", "ThreadPoolWorkers" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CMsgSource2VProfLiteReportItem), global::CMsgSource2VProfLiteReportItem.Parser, new[]{ "Name", "ActiveSamples", "ActiveSamples1Secmax", "UsecMax", "UsecAvgActive", "UsecP50Active", "UsecP99Active", "UsecAvgAll", "UsecP50All", "UsecP99All", "Usec1SecmaxAvgActive", "Usec1SecmaxP50Active", "Usec1SecmaxP95Active", "Usec1SecmaxP99Active", "Usec1SecmaxAvgAll", "Usec1SecmaxP50All", "Usec1SecmaxP95All", "Usec1SecmaxP99All" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CMsgSource2VProfLiteReport), global::CMsgSource2VProfLiteReport.Parser, new[]{ "Total", "Items", "DiscardedFrames" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CMsgSource2NetworkFlowQuality), global::CMsgSource2NetworkFlowQuality.Parser, new[]{ "Duration", "BytesTotal", "BytesTotalReliable", "BytesTotalVoice", "BytesSecP95", "BytesSecP99", "EnginemsgsTotal", "EnginemsgsSecP95", "EnginemsgsSecP99", "NetframesTotal", "NetframesDropped", "NetframesOutoforder", "NetframesSizeExceedsMtu", "NetframesSizeP95", "NetframesSizeP99", "NetframesSizeUncompressedP50", "NetframesSizeUncompressedP95", "NetframesSizeUncompressedP99", "NetframesSizeUncompressedMax", "NetframesMsgsP50", "NetframesMsgsP95", "NetframesMsgsP99", "NetframesMsgsMax", "TicksTotal", "TicksGood", "TicksGoodAlmostLate", "TicksFixedDropped", "TicksFixedLate", "TicksBadDropped", "TicksBadLate", "TicksBadOther", "TickMissrateSamplesTotal", "TickMissrateSamplesPerfect", "TickMissrateSamplesPerfectnet", "TickMissratenetP75X10", "TickMissratenetP95X10", "TickMissratenetP99X10", "RecvmarginP1", "RecvmarginP5", "RecvmarginP25", "RecvmarginP50", "RecvmarginP75", "RecvmarginP95", "NetframeJitterP50", "NetframeJitterP99", "IntervalPeakjitterP50", "IntervalPeakjitterP95", "PacketMisdeliveryRateP50X4", "PacketMisdeliveryRateP95X4", "NetPingP5", "NetPingP50", "NetPingP95", "MsgprocUsecP50", "MsgprocUsecP95", "MsgprocUsecP99", "MsgprocUsecMax", "MsgprocUsecAvgP50", "MsgprocUsecAvgP95", "MsgprocUsecAvgP99", "MsgprocUsecAvgMax", "QueuedmsgsP50", "QueuedmsgsP95", "QueuedmsgsP99", "QueuedmsgsMax" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CMsgSource2PerfIntervalSample), global::CMsgSource2PerfIntervalSample.Parser, new[]{ "FrameTimeMaxMs", "FrameTimeAvgMs", "FrameTimeMinMs", "FrameCount", "FrameTimeTotalMs", "Tags" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CMsgSource2PerfIntervalSample.Types.Tag), global::CMsgSource2PerfIntervalSample.Types.Tag.Parser, new[]{ "Tag_", "MaxValue" }, null, null, null, null)}),
          new pbr::GeneratedClrTypeInfo(typeof(global::CSource2Metrics_MatchPerfSummary_Notification), global::CSource2Metrics_MatchPerfSummary_Notification.Parser, new[]{ "Appid", "GameMode", "ServerBuildId", "ServerPopid", "ServerProfile", "Clients", "Map" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CSource2Metrics_MatchPerfSummary_Notification.Types.Client), global::CSource2Metrics_MatchPerfSummary_Notification.Types.Client.Parser, new[]{ "SystemSpecs", "Profile", "BuildId", "DownstreamFlow", "UpstreamFlow", "Steamid", "PerfSamples" }, null, null, null, null)}),
          new pbr::GeneratedClrTypeInfo(typeof(global::CMsgSource2PlayStatsPackedRecordList), global::CMsgSource2PlayStatsPackedRecordList.Parser, new[]{ "RecordName", "FieldDefs", "RecordCount", "Uint64Vals", "Uint32Vals", "Uint16Vals", "Uint8Vals", "Int64Vals", "Int32Vals", "Int16Vals", "Int8Vals", "Float64Vals", "Float32Vals", "BoolVals", "StringVals", "LowCardinalityStringVals", "UtcdatetimeVals", "SteamidtrustbucketVals", "TrustbucketVals", "SteamidVals" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CMsgSource2PlayStatsPackedRecordList.Types.FieldDef), global::CMsgSource2PlayStatsPackedRecordList.Types.FieldDef.Parser, new[]{ "FieldName", "FieldType" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CMsgSource2PlayStatsPackedRecordList.Types.SteamIDList), global::CMsgSource2PlayStatsPackedRecordList.Types.SteamIDList.Parser, new[]{ "Steamid" }, null, null, null, null)}),
          new pbr::GeneratedClrTypeInfo(typeof(global::CSource2Metrics_RecordPlayStats_Notification), global::CSource2Metrics_RecordPlayStats_Notification.Parser, new[]{ "RecordTypes", "Appid" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CSource2Metrics_FetchMapData_Request), global::CSource2Metrics_FetchMapData_Request.Parser, new[]{ "Appid", "MapName", "GameType", "GameMode", "Param", "TimeSpan" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CSource2Metrics_FetchMapData_Response), global::CSource2Metrics_FetchMapData_Response.Parser, new[]{ "Results" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CSource2Metrics_FetchMapData_Response.Types.MapData), global::CSource2Metrics_FetchMapData_Response.Types.MapData.Parser, new[]{ "Name", "Type", "Data" }, null, null, null, null)}),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessage_UserSentBugBug), global::CUserMessage_UserSentBugBug.Parser, new[]{ "CommandLine", "AutoexecCfg", "SystemSpecs", "BuildId", "Osversion", "CommandLogs", "BugbugNo" }, null, null, null, null)
        }));
  }
  #endregion
}

#endregion Designer generated code
