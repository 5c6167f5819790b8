#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
/// <summary>Holder for reflection information</summary>
public static class UsermessagesReflection {

  #region Descriptor
  /// <summary>
  /// Holds the single descriptor instance for the process. Only the static constructor assigns it,
  /// and the runtime always finishes that constructor before any static member is read, so readers
  /// never see null. If the constructor throws, the field stays unset. Every later access to the
  /// class then throws TypeInitializationException instead of returning a half-built descriptor.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Entry point for reflection over this schema, for example to look up a message or enum
  /// descriptor by name when decoding a recorded match. The first read anywhere triggers the static
  /// constructor. That constructor in turn reads NetworkbasetypesReflection.Descriptor and
  /// DescriptorReflection.Descriptor, so the dependencies always initialize before this one. Every
  /// read returns the same instance.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    // Needs no lock. The runtime runs the type initializer exactly once and blocks other threads
    // until it completes, so concurrent first readers all get the fully built descriptor.
    get { return descriptor; }
  }
  /// <summary>
  /// An explicit static constructor makes initialization lazy: it runs at the first access to any
  /// static member, not earlier. The steps must run in order, first the decode, then resolving the
  /// dependencies, then binding the CLR types. Possible failures include a malformed base64 string
  /// (FormatException), missing or mismatched dependencies, or type info that does not line up with
  /// the descriptor. Any of these surfaces as a TypeInitializationException.
  /// </summary>
  static UsermessagesReflection() {
     // The literals joined by + are constants, so the array has one element, and string.Concat
     // produces the complete base64 text before any decoding. The chunk boundaries carry no
     // meaning, but the characters and their order do. Changing a single character changes the
     // decoded descriptor bytes or breaks the padding at the end. The type-info tree passed below
     // must then still match field for field, or construction fails.
     string[] descriptorData = {"" +
          "ChJ1c2VybWVzc2FnZXMucHJvdG8aFm5ldHdvcmtiYXNldHlwZXMucHJvdG8a" +
          "IGdvb2dsZS9wcm90b2J1Zi9kZXNjcmlwdG9yLnByb3RvIjMKHENVc2VyTWVz" +
          "c2FnZUFjaGlldmVtZW50RXZlbnQSEwoLYWNoaWV2ZW1lbnQYASABKA0icwoj" +
          "Q1VzZXJNZXNzYWdlQ2xvc2VDYXB0aW9uUGxhY2Vob2xkZXISDgoGc3RyaW5n" +
          "GAEgASgJEhAKCGR1cmF0aW9uGAIgASgCEhMKC2Zyb21fcGxheWVyGAMgASgI" +
          "EhUKCWVudF9pbmRleBgEIAEoBToCLTEiLwocQ1VzZXJNZXNzYWdlQ3VycmVu" +
          "dFRpbWVzY2FsZRIPCgdjdXJyZW50GAEgASgCInkKHENVc2VyTWVzc2FnZURl" +
          "c2lyZWRUaW1lc2NhbGUSDwoHZGVzaXJlZBgBIAEoAhIUCgxhY2NlbGVyYXRp" +
          "b24YAiABKAISFAoMbWluYmxlbmRyYXRlGAMgASgCEhwKFGJsZW5kZGVsdGFt" +
          "dWx0aXBsaWVyGAQgASgCIlUKEENVc2VyTWVzc2FnZUZhZGUSEAoIZHVyYXRp" +
          "b24YASABKA0SEQoJaG9sZF90aW1lGAIgASgNEg0KBWZsYWdzGAMgASgNEg0K" +
          "BWNvbG9yGAQgASgHIlwKEUNVc2VyTWVzc2FnZVNoYWtlEg8KB2NvbW1hbmQY" +
          "ASABKA0SEQoJYW1wbGl0dWRlGAIgASgCEhEKCWZyZXF1ZW5jeRgDIAEoAhIQ" +
          "CghkdXJhdGlvbhgEIAEoAiJZChRDVXNlck1lc3NhZ2VTaGFrZURpchIhCgVz" +
          "aGFrZRgBIAEoCzISLkNVc2VyTWVzc2FnZVNoYWtlEh4KCWRpcmVjdGlvbhgC" +
          "IAEoCzILLkNNc2dWZWN0b3IiYQoWQ1VzZXJNZXNzYWdlV2F0ZXJTaGFrZRIP" +
          "Cgdjb21tYW5kGAEgASgNEhEKCWFtcGxpdHVkZRgCIAEoAhIRCglmcmVxdWVu" +
          "Y3kYAyABKAISEAoIZHVyYXRpb24YBCABKAIiegoWQ1VzZXJNZXNzYWdlU2Ny" +
          "ZWVuVGlsdBIPCgdjb21tYW5kGAEgASgNEhMKC2Vhc2VfaW5fb3V0GAIgASgI" +
          "EhoKBWFuZ2xlGAMgASgLMgsuQ01zZ1ZlY3RvchIQCghkdXJhdGlvbhgEIAEo" +
          "AhIMCgR0aW1lGAUgASgCIl8KE0NVc2VyTWVzc2FnZVNheVRleHQSFwoLcGxh" +
          "eWVyaW5kZXgYASABKAU6Ai0xEgwKBHRleHQYAiABKAkSDAoEY2hhdBgDIAEo" +
          "CBITCgt0ZXh0YWxsY2hhdBgEIAEoCCKnAQoUQ1VzZXJNZXNzYWdlU2F5VGV4" +
          "dDISFwoLZW50aXR5aW5kZXgYASABKAU6Ai0xEgwKBGNoYXQYAiABKAgSEwoL" +
          "bWVzc2FnZW5hbWUYAyABKAkSDgoGcGFyYW0xGAQgASgJEg4KBnBhcmFtMhgF" +
          "IAEoCRIOCgZwYXJhbTMYBiABKAkSDgoGcGFyYW00GAcgASgJEhMKC3RleHRh" +
          "bGxjaGF0GAggASgIInwKEkNVc2VyTWVzc2FnZUh1ZE1zZxIPCgdjaGFubmVs" +
          "GAEgASgNEgkKAXgYAiABKAISCQoBeRgDIAEoAhIOCgZjb2xvcjEYBCABKAcS" +
          "DgoGY29sb3IyGAUgASgHEg4KBmVmZmVjdBgGIAEoDRIPCgdtZXNzYWdlGAsg" +
          "ASgJIiYKE0NVc2VyTWVzc2FnZUh1ZFRleHQSDwoHbWVzc2FnZRgBIAEoCSIy" +
          "ChNDVXNlck1lc3NhZ2VUZXh0TXNnEgwKBGRlc3QYASABKA0SDQoFcGFyYW0Y" +
          "AiADKAkiFwoVQ1VzZXJNZXNzYWdlR2FtZVRpdGxlIhYKFENVc2VyTWVzc2Fn" +
          "ZVJlc2V0SFVEIjgKFUNVc2VyTWVzc2FnZVNlbmRBdWRpbxIRCglzb3VuZG5h" +
          "bWUYASABKAkSDAoEc3RvcBgCIAEoCCJuChpDVXNlck1lc3NhZ2VBdWRpb1Bh" +
          "cmFtZXRlchIWCg5wYXJhbWV0ZXJfdHlwZRgBIAEoDRIWCg5uYW1lX2hhc2hf" +
          "Y29kZRgCIAEoDRINCgV2YWx1ZRgDIAEoAhIRCglpbnRfdmFsdWUYBCABKA0i" +
          "VwoVQ1VzZXJNZXNzYWdlVm9pY2VNYXNrEhcKD2dhbWVydWxlc19tYXNrcxgB" +
          "IAMoDRIRCgliYW5fbWFza3MYAiADKA0SEgoKbW9kX2VuYWJsZRgDIAEoCCIa" +
          "ChhDVXNlck1lc3NhZ2VSZXF1ZXN0U3RhdGUiQAoSQ1VzZXJNZXNzYWdlUnVt" +
          "YmxlEg0KBWluZGV4GAEgASgFEgwKBGRhdGEYAiABKAUSDQoFZmxhZ3MYAyAB" +
          "KAUiSwoaQ1VzZXJNZXNzYWdlU2F5VGV4dENoYW5uZWwSDgoGcGxheWVyGAEg" +
          "ASgFEg8KB2NoYW5uZWwYAiABKAUSDAoEdGV4dBgDIAEoCSKWAQoXQ1VzZXJN" +
          "ZXNzYWdlQ29sb3JlZFRleHQSDQoFY29sb3IYASABKA0SDAoEdGV4dBgCIAEo" +
          "CRINCgVyZXNldBgDIAEoCBIfChNjb250ZXh0X3BsYXllcl9zbG90GAQgASgF" +
          "OgItMRIVCg1jb250ZXh0X3ZhbHVlGAUgASgFEhcKD2NvbnRleHRfdGVhbV9p" +
          "ZBgGIAEoBSIqChZDVXNlck1lc3NhZ2VJdGVtUGlja3VwEhAKCGl0ZW1uYW1l" +
          "GAEgASgJIikKFkNVc2VyTWVzc2FnZUFtbW9EZW5pZWQSDwoHYW1tb19pZBgB" +
          "IAEoDSJlChRDVXNlck1lc3NhZ2VTaG93TWVudRISCgp2YWxpZHNsb3RzGAEg" +
          "ASgNEhMKC2Rpc3BsYXl0aW1lGAIgASgNEhAKCG5lZWRtb3JlGAMgASgIEhIK" +
          "Cm1lbnVzdHJpbmcYBCABKAkiVgoWQ1VzZXJNZXNzYWdlQ3JlZGl0c01zZxIn" +
          "Cghyb2xsdHlwZRgBIAEoDjIKLmVSb2xsVHlwZToJUk9MTF9OT05FEhMKC2xv" +
          "Z29fbGVuZ3RoGAIgASgCIjsKGENFbnRpdHlNZXNzYWdlUGxheUppbmdsZRIf" +
          "CgplbnRpdHlfbXNnGAEgASgLMgsuQ0VudGl0eU1zZyJUChtDRW50aXR5TWVz" +
          "c2FnZVNjcmVlbk92ZXJsYXkSFAoMc3RhcnRfZWZmZWN0GAEgASgIEh8KCmVu" +
          "dGl0eV9tc2cYAiABKAsyCy5DRW50aXR5TXNnIl0KHENFbnRpdHlNZXNzYWdl" +
          "UHJvcGFnYXRlRm9yY2USHAoHaW1wdWxzZRgBIAEoCzILLkNNc2dWZWN0b3IS" +
          "HwoKZW50aXR5X21zZxgCIAEoCzILLkNFbnRpdHlNc2civQEKFUNFbnRpdHlN" +
          "ZXNzYWdlRG9TcGFyaxIbCgZvcmlnaW4YASABKAsyCy5DTXNnVmVjdG9yEhcK" +
          "C2VudGl0eWluZGV4GAIgASgFOgItMRIOCgZyYWRpdXMYAyABKAISDQoFY29s" +
          "b3IYBCABKAcSDQoFYmVhbXMYBSABKA0SDQoFdGhpY2sYBiABKAISEAoIZHVy" +
          "YXRpb24YByABKAISHwoKZW50aXR5X21zZxgIIAEoCzILLkNFbnRpdHlNc2ci" +
          "ZwoWQ0VudGl0eU1lc3NhZ2VGaXhBbmdsZRIQCghyZWxhdGl2ZRgBIAEoCBIa" +
          "CgVhbmdsZRgCIAEoCzILLkNNc2dRQW5nbGUSHwoKZW50aXR5X21zZxgDIAEo" +
          "CzILLkNFbnRpdHlNc2ci8QEKHENVc2VyTWVzc2FnZUNhbWVyYVRyYW5zaXRp" +
          "b24SEwoLY2FtZXJhX3R5cGUYASABKA0SEAoIZHVyYXRpb24YAiABKAISTwoS" +
          "cGFyYW1zX2RhdGFfZHJpdmVuGAMgASgLMjMuQ1VzZXJNZXNzYWdlQ2FtZXJh" +
          "VHJhbnNpdGlvbi5UcmFuc2l0aW9uX0RhdGFEcml2ZW4aWQoVVHJhbnNpdGlv" +
          "bl9EYXRhRHJpdmVuEhAKCGZpbGVuYW1lGAEgASgJEhwKEGF0dGFjaF9lbnRf" +
          "aW5kZXgYAiABKAU6Ai0xEhAKCGR1cmF0aW9uGAMgASgCIqE/ChhDVXNlck1z" +
          "Z19QYXJ0aWNsZU1hbmFnZXISQwoEdHlwZRgBIAEoDjIRLlBBUlRJQ0xFX01F" +
          "U1NBR0U6IkdBTUVfUEFSVElDTEVfTUFOQUdFUl9FVkVOVF9DUkVBVEUSDQoF" +
          "aW5kZXgYAiABKA0STgoWcmVsZWFzZV9wYXJ0aWNsZV9pbmRleBgDIAEoCzIu" +
          "LkNVc2VyTXNnX1BhcnRpY2xlTWFuYWdlci5SZWxlYXNlUGFydGljbGVJbmRl" +
          "eBJBCg9jcmVhdGVfcGFydGljbGUYBCABKAsyKC5DVXNlck1zZ19QYXJ0aWNs" +
          "ZU1hbmFnZXIuQ3JlYXRlUGFydGljbGUSQwoQZGVzdHJveV9wYXJ0aWNsZRgF" +
          "IAEoCzIpLkNVc2VyTXNnX1BhcnRpY2xlTWFuYWdlci5EZXN0cm95UGFydGlj" +
          "bGUSVgoaZGVzdHJveV9wYXJ0aWNsZV9pbnZvbHZpbmcYBiABKAsyMi5DVXNl" +
          "ck1zZ19QYXJ0aWNsZU1hbmFnZXIuRGVzdHJveVBhcnRpY2xlSW52b2x2aW5n" +
          "EkoKD3VwZGF0ZV9wYXJ0aWNsZRgHIAEoCzIxLkNVc2VyTXNnX1BhcnRpY2xl" +
          "TWFuYWdlci5VcGRhdGVQYXJ0aWNsZV9PQlNPTEVURRJRChN1cGRhdGVfcGFy" +
          "dGljbGVfZndkGAggASgLMjQuQ1VzZXJNc2dfUGFydGljbGVNYW5hZ2VyLlVw" +
          "ZGF0ZVBhcnRpY2xlRndkX09CU09MRVRFElcKFnVwZGF0ZV9wYXJ0aWNsZV9v" +
          "cmllbnQYCSABKAsyNy5DVXNlck1zZ19QYXJ0aWNsZU1hbmFnZXIuVXBkYXRl" +
          "UGFydGljbGVPcmllbnRfT0JTT0xFVEUSUgoYdXBkYXRlX3BhcnRpY2xlX2Zh" +
          "bGxiYWNrGAogASgLMjAuQ1VzZXJNc2dfUGFydGljbGVNYW5hZ2VyLlVwZGF0" +
          "ZVBhcnRpY2xlRmFsbGJhY2sSTgoWdXBkYXRlX3BhcnRpY2xlX29mZnNldBgL" +
          "IAEoCzIuLkNVc2VyTXNnX1BhcnRpY2xlTWFuYWdlci5VcGRhdGVQYXJ0aWNs" +
          "ZU9mZnNldBJIChN1cGRhdGVfcGFydGljbGVfZW50GAwgASgLMisuQ1VzZXJN" +
          "c2dfUGFydGljbGVNYW5hZ2VyLlVwZGF0ZVBhcnRpY2xlRW50ElcKG3VwZGF0" +
          "ZV9wYXJ0aWNsZV9zaG91bGRfZHJhdxgOIAEoCzIyLkNVc2VyTXNnX1BhcnRp" +
          "Y2xlTWFuYWdlci5VcGRhdGVQYXJ0aWNsZVNob3VsZERyYXcSVQoadXBkYXRl" +
          "X3BhcnRpY2xlX3NldF9mcm96ZW4YDyABKAsyMS5DVXNlck1zZ19QYXJ0aWNs" +
          "ZU1hbmFnZXIuVXBkYXRlUGFydGljbGVTZXRGcm96ZW4SXwofY2hhbmdlX2Nv" +
          "bnRyb2xfcG9pbnRfYXR0YWNobWVudBgQIAEoCzI2LkNVc2VyTXNnX1BhcnRp" +
          "Y2xlTWFuYWdlci5DaGFuZ2VDb250cm9sUG9pbnRBdHRhY2htZW50Ek4KFnVw" +
          "ZGF0ZV9lbnRpdHlfcG9zaXRpb24YESABKAsyLi5DVXNlck1zZ19QYXJ0aWNs" +
          "ZU1hbmFnZXIuVXBkYXRlRW50aXR5UG9zaXRpb24SVwobc2V0X3BhcnRpY2xl" +
          "X2Zvd19wcm9wZXJ0aWVzGBIgASgLMjIuQ1VzZXJNc2dfUGFydGljbGVNYW5h" +
          "Z2VyLlNldFBhcnRpY2xlRm9XUHJvcGVydGllcxJEChFzZXRfcGFydGljbGVf" +
          "dGV4dBgTIAEoCzIpLkNVc2VyTXNnX1BhcnRpY2xlTWFuYWdlci5TZXRQYXJ0" +
          "aWNsZVRleHQSWgodc2V0X3BhcnRpY2xlX3Nob3VsZF9jaGVja19mb3cYFCAB" +
          "KAsyMy5DVXNlck1zZ19QYXJ0aWNsZU1hbmFnZXIuU2V0UGFydGljbGVTaG91" +
          "bGRDaGVja0ZvVxJPChdzZXRfY29udHJvbF9wb2ludF9tb2RlbBgVIAEoCzIu" +
          "LkNVc2VyTXNnX1BhcnRpY2xlTWFuYWdlci5TZXRDb250cm9sUG9pbnRNb2Rl" +
          "bBJVChpzZXRfY29udHJvbF9wb2ludF9zbmFwc2hvdBgWIAEoCzIxLkNVc2Vy" +
          "TXNnX1BhcnRpY2xlTWFuYWdlci5TZXRDb250cm9sUG9pbnRTbmFwc2hvdBJM" +
          "ChVzZXRfdGV4dHVyZV9hdHRyaWJ1dGUYFyABKAsyLS5DVXNlck1zZ19QYXJ0" +
          "aWNsZU1hbmFnZXIuU2V0VGV4dHVyZUF0dHJpYnV0ZRJaCh1zZXRfc2NlbmVf" +
          "b2JqZWN0X2dlbmVyaWNfZmxhZxgYIAEoCzIzLkNVc2VyTXNnX1BhcnRpY2xl" +
          "TWFuYWdlci5TZXRTY2VuZU9iamVjdEdlbmVyaWNGbGFnEl0KH3NldF9zY2Vu" +
          "ZV9vYmplY3RfdGludF9hbmRfZGVzYXQYGSABKAsyNC5DVXNlck1zZ19QYXJ0" +
          "aWNsZU1hbmFnZXIuU2V0U2NlbmVPYmplY3RUaW50QW5kRGVzYXQSTgoWZGVz" +
          "dHJveV9wYXJ0aWNsZV9uYW1lZBgaIAEoCzIuLkNVc2VyTXNnX1BhcnRpY2xl" +
          "TWFuYWdlci5EZXN0cm95UGFydGljbGVOYW1lZBJLChVwYXJ0aWNsZV9za2lw" +
          "X3RvX3RpbWUYGyABKAsyLC5DVXNlck1zZ19QYXJ0aWNsZU1hbmFnZXIuUGFy" +
          "dGljbGVTa2lwVG9UaW1lEkgKE3BhcnRpY2xlX2Nhbl9mcmVlemUYHCABKAsy" +
          "Ky5DVXNlck1zZ19QYXJ0aWNsZU1hbmFnZXIuUGFydGljbGVDYW5GcmVlemUS" +
          "VwoXc2V0X25hbWVkX3ZhbHVlX2NvbnRleHQYHSABKAsyNi5DVXNlck1zZ19Q" +
          "YXJ0aWNsZU1hbmFnZXIuU2V0UGFydGljbGVOYW1lZFZhbHVlQ29udGV4dBJU" +
          "Chl1cGRhdGVfcGFydGljbGVfdHJhbnNmb3JtGB4gASgLMjEuQ1VzZXJNc2df" +
          "UGFydGljbGVNYW5hZ2VyLlVwZGF0ZVBhcnRpY2xlVHJhbnNmb3JtEmcKI3Bh" +
          "cnRpY2xlX2ZyZWV6ZV90cmFuc2l0aW9uX292ZXJyaWRlGB8gASgLMjouQ1Vz" +
          "ZXJNc2dfUGFydGljbGVNYW5hZ2VyLlBhcnRpY2xlRnJlZXplVHJhbnNpdGlv" +
          "bk92ZXJyaWRlElQKGWZyZWV6ZV9wYXJ0aWNsZV9pbnZvbHZpbmcYICABKAsy" +
          "MS5DVXNlck1zZ19QYXJ0aWNsZU1hbmFnZXIuRnJlZXplUGFydGljbGVJbnZv" +
          "bHZpbmcSXQoeYWRkX21vZGVsbGlzdF9vdmVycmlkZV9lbGVtZW50GCEgASgL" +
          "MjUuQ1VzZXJNc2dfUGFydGljbGVNYW5hZ2VyLkFkZE1vZGVsbGlzdE92ZXJy" +
          "aWRlRWxlbWVudBJSChhjbGVhcl9tb2RlbGxpc3Rfb3ZlcnJpZGUYIiABKAsy" +
          "MC5DVXNlck1zZ19QYXJ0aWNsZU1hbmFnZXIuQ2xlYXJNb2RlbGxpc3RPdmVy" +
          "cmlkZRJGChJjcmVhdGVfcGh5c2ljc19zaW0YIyABKAsyKi5DVXNlck1zZ19Q" +
          "YXJ0aWNsZU1hbmFnZXIuQ3JlYXRlUGh5c2ljc1NpbRJIChNkZXN0cm95X3Bo" +
          "eXNpY3Nfc2ltGCQgASgLMisuQ1VzZXJNc2dfUGFydGljbGVNYW5hZ2VyLkRl" +
          "c3Ryb3lQaHlzaWNzU2ltEjUKCXNldF92ZGF0YRglIAEoCzIiLkNVc2VyTXNn" +
          "X1BhcnRpY2xlTWFuYWdlci5TZXRWRGF0YRJMChVzZXRfbWF0ZXJpYWxfb3Zl" +
          "cnJpZGUYJiABKAsyLS5DVXNlck1zZ19QYXJ0aWNsZU1hbmFnZXIuU2V0TWF0" +
          "ZXJpYWxPdmVycmlkZRIxCgdhZGRfZmFuGCcgASgLMiAuQ1VzZXJNc2dfUGFy" +
          "dGljbGVNYW5hZ2VyLkFkZEZhbhI3Cgp1cGRhdGVfZmFuGCggASgLMiMuQ1Vz" +
          "ZXJNc2dfUGFydGljbGVNYW5hZ2VyLlVwZGF0ZUZhbhJXChtzZXRfcGFydGlj" +
          "bGVfY2x1c3Rlcl9ncm93dGgYKSABKAsyMi5DVXNlck1zZ19QYXJ0aWNsZU1h" +
          "bmFnZXIuU2V0UGFydGljbGVDbHVzdGVyR3Jvd3RoEjcKCnJlbW92ZV9mYW4Y" +
          "KiABKAsyIy5DVXNlck1zZ19QYXJ0aWNsZU1hbmFnZXIuUmVtb3ZlRmFuEkQK" +
          "EWNyZWF0ZV9zbW9rZV9ncmlkGCsgASgLMikuQ1VzZXJNc2dfUGFydGljbGVN" +
          "YW5hZ2VyLkNyZWF0ZVNtb2tlR3JpZBJKChRzZXRfb3ZlcnJpZGVfdGV4dHVy" +
          "ZRgsIAEoCzIsLkNVc2VyTXNnX1BhcnRpY2xlTWFuYWdlci5TZXRPdmVycmlk" +
          "ZVRleHR1cmUaFgoUUmVsZWFzZVBhcnRpY2xlSW5kZXgavgIKDkNyZWF0ZVBh" +
          "cnRpY2xlEhsKE3BhcnRpY2xlX25hbWVfaW5kZXgYASABKAYSEwoLYXR0YWNo" +
          "X3R5cGUYAiABKAUSHwoNZW50aXR5X2hhbmRsZRgDIAEoDToIMTY3NzcyMTUS" +
          "LQobZW50aXR5X2hhbmRsZV9mb3JfbW9kaWZpZXJzGAQgASgNOggxNjc3NzIx" +
          "NRIdChVhcHBseV92b2ljZV9iYW5fcnVsZXMYBSABKAgSFQoNdGVhbV9iZWhh" +
          "dmlvchgGIAEoBRIjChtjb250cm9sX3BvaW50X2NvbmZpZ3VyYXRpb24YByAB" +
          "KAkSDwoHY2x1c3RlchgIIAEoCBITCgtlbmRjYXBfdGltZRgJIAEoAhIpChRh" +
          "Z2dyZWdhdGlvbl9wb3NpdGlvbhgKIAEoCzILLkNNc2dWZWN0b3IaLgoPRGVz" +
          "dHJveVBhcnRpY2xlEhsKE2Rlc3Ryb3lfaW1tZWRpYXRlbHkYASABKAgaWAoY" +
          "RGVzdHJveVBhcnRpY2xlSW52b2x2aW5nEhsKE2Rlc3Ryb3lfaW1tZWRpYXRl" +
          "bHkYASABKAgSHwoNZW50aXR5X2hhbmRsZRgDIAEoDToIMTY3NzcyMTUahgEK" +
          "FERlc3Ryb3lQYXJ0aWNsZU5hbWVkEhsKE3BhcnRpY2xlX25hbWVfaW5kZXgY" +
          "ASABKAYSHwoNZW50aXR5X2hhbmRsZRgCIAEoDToIMTY3NzcyMTUSGwoTZGVz" +
          "dHJveV9pbW1lZGlhdGVseRgDIAEoCBITCgtwbGF5X2VuZGNhcBgEIAEoCBpP" +
          "ChdVcGRhdGVQYXJ0aWNsZV9PQlNPTEVURRIVCg1jb250cm9sX3BvaW50GAEg" +
          "ASgFEh0KCHBvc2l0aW9uGAIgASgLMgsuQ01zZ1ZlY3RvchpRChpVcGRhdGVQ" +
          "YXJ0aWNsZUZ3ZF9PQlNPTEVURRIVCg1jb250cm9sX3BvaW50GAEgASgFEhwK" +
          "B2ZvcndhcmQYAiABKAsyCy5DTXNnVmVjdG9yGq8BCh1VcGRhdGVQYXJ0aWNs" +
          "ZU9yaWVudF9PQlNPTEVURRIVCg1jb250cm9sX3BvaW50GAEgASgFEhwKB2Zv" +
          "cndhcmQYAiABKAsyCy5DTXNnVmVjdG9yEiUKEGRlcHJlY2F0ZWRfcmlnaHQY" +
          "AyABKAsyCy5DTXNnVmVjdG9yEhcKAnVwGAQgASgLMgsuQ01zZ1ZlY3RvchIZ" +
          "CgRsZWZ0GAUgASgLMgsuQ01zZ1ZlY3RvchqVAQoXVXBkYXRlUGFydGljbGVU" +
          "cmFuc2Zvcm0SFQoNY29udHJvbF9wb2ludBgBIAEoBRIdCghwb3NpdGlvbhgC" +
          "IAEoCzILLkNNc2dWZWN0b3ISJAoLb3JpZW50YXRpb24YAyABKAsyDy5DTXNn" +
          "UXVhdGVybmlvbhIeChZpbnRlcnBvbGF0aW9uX2ludGVydmFsGAQgASgCGk4K" +
          "FlVwZGF0ZVBhcnRpY2xlRmFsbGJhY2sSFQoNY29udHJvbF9wb2ludBgBIAEo" +
          "BRIdCghwb3NpdGlvbhgCIAEoCzILLkNNc2dWZWN0b3IadAoUVXBkYXRlUGFy" +
          "dGljbGVPZmZzZXQSFQoNY29udHJvbF9wb2ludBgBIAEoBRIiCg1vcmlnaW5f" +
          "b2Zmc2V0GAIgASgLMgsuQ01zZ1ZlY3RvchIhCgxhbmdsZV9vZmZzZXQYAyAB" +
          "KAsyCy5DTXNnUUFuZ2xlGoECChFVcGRhdGVQYXJ0aWNsZUVudBIVCg1jb250" +
          "cm9sX3BvaW50GAEgASgFEh8KDWVudGl0eV9oYW5kbGUYAiABKA06CDE2Nzc3" +
          "MjE1EhMKC2F0dGFjaF90eXBlGAMgASgFEhIKCmF0dGFjaG1lbnQYBCABKAUS" +
          "JgoRZmFsbGJhY2tfcG9zaXRpb24YBSABKAsyCy5DTXNnVmVjdG9yEhkKEWlu" +
          "Y2x1ZGVfd2VhcmFibGVzGAYgASgIEiQKD29mZnNldF9wb3NpdGlvbhgHIAEo" +
          "CzILLkNNc2dWZWN0b3ISIgoNb2Zmc2V0X2FuZ2xlcxgIIAEoCzILLkNNc2dR" +
          "QW5nbGUaSgoXVXBkYXRlUGFydGljbGVTZXRGcm96ZW4SEgoKc2V0X2Zyb3pl" +
          "bhgBIAEoCBIbChN0cmFuc2l0aW9uX2R1cmF0aW9uGAIgASgCGi8KGFVwZGF0" +
          "ZVBhcnRpY2xlU2hvdWxkRHJhdxITCgtzaG91bGRfZHJhdxgBIAEoCBpvChxD" +
          "aGFuZ2VDb250cm9sUG9pbnRBdHRhY2htZW50EhYKDmF0dGFjaG1lbnRfb2xk" +
          "GAEgASgFEhYKDmF0dGFjaG1lbnRfbmV3GAIgASgFEh8KDWVudGl0eV9oYW5k" +
          "bGUYAyABKA06CDE2Nzc3MjE1GlYKFFVwZGF0ZUVudGl0eVBvc2l0aW9uEh8K" +
          "DWVudGl0eV9oYW5kbGUYASABKA06CDE2Nzc3MjE1Eh0KCHBvc2l0aW9uGAIg" +
          "ASgLMgsuQ01zZ1ZlY3RvchplChhTZXRQYXJ0aWNsZUZvV1Byb3BlcnRpZXMS" +
          "GQoRZm93X2NvbnRyb2xfcG9pbnQYASABKAUSGgoSZm93X2NvbnRyb2xfcG9p" +
          "bnQyGAIgASgFEhIKCmZvd19yYWRpdXMYAyABKAIaLgoZU2V0UGFydGljbGVT" +
          "aG91bGRDaGVja0ZvVxIRCgljaGVja19mb3cYASABKAgaQQoUU2V0Q29udHJv" +
          "bFBvaW50TW9kZWwSFQoNY29udHJvbF9wb2ludBgBIAEoBRISCgptb2RlbF9u" +
          "YW1lGAIgASgJGkcKF1NldENvbnRyb2xQb2ludFNuYXBzaG90EhUKDWNvbnRy" +
          "b2xfcG9pbnQYASABKAUSFQoNc25hcHNob3RfbmFtZRgCIAEoCRoxCg9TZXRQ" +
          "YXJ0aWNsZVRleHQSDAoEdGV4dBgBIAEoCRIQCghsb2NhbGl6ZRgCIAEoCBpD" +
          "ChNTZXRUZXh0dXJlQXR0cmlidXRlEhYKDmF0dHJpYnV0ZV9uYW1lGAEgASgJ" +
          "EhQKDHRleHR1cmVfbmFtZRgCIAEoCRoqChJTZXRPdmVycmlkZVRleHR1cmUS" +
          "FAoMdGV4dHVyZV9uYW1lGAEgASgJGi8KGVNldFNjZW5lT2JqZWN0R2VuZXJp" +
          "Y0ZsYWcSEgoKZmxhZ192YWx1ZRgBIAEoCBo5ChpTZXRTY2VuZU9iamVjdFRp" +
          "bnRBbmREZXNhdBIMCgR0aW50GAEgASgHEg0KBWRlc2F0GAIgASgCGioKElBh" +
          "cnRpY2xlU2tpcFRvVGltZRIUCgxza2lwX3RvX3RpbWUYASABKAIaJwoRUGFy" +
          "dGljbGVDYW5GcmVlemUSEgoKY2FuX2ZyZWV6ZRgBIAEoCBpGCiBQYXJ0aWNs" +
          "ZUZyZWV6ZVRyYW5zaXRpb25PdmVycmlkZRIiChpmcmVlemVfdHJhbnNpdGlv" +
          "bl9vdmVycmlkZRgBIAEoAhprChdGcmVlemVQYXJ0aWNsZUludm9sdmluZxIS" +
          "CgpzZXRfZnJvemVuGAEgASgIEhsKE3RyYW5zaXRpb25fZHVyYXRpb24YAiAB" +
          "KAISHwoNZW50aXR5X2hhbmRsZRgDIAEoDToIMTY3NzcyMTUaXQobQWRkTW9k" +
          "ZWxsaXN0T3ZlcnJpZGVFbGVtZW50EhIKCm1vZGVsX25hbWUYASABKAkSGQoR" +
          "c3Bhd25fcHJvYmFiaWxpdHkYAiABKAISDwoHZ3JvdXBpZBgDIAEoDRopChZD" +
          "bGVhck1vZGVsbGlzdE92ZXJyaWRlEg8KB2dyb3VwaWQYASABKA0a6AUKHFNl" +
          "dFBhcnRpY2xlTmFtZWRWYWx1ZUNvbnRleHQSXgoMZmxvYXRfdmFsdWVzGAEg" +
          "AygLMkguQ1VzZXJNc2dfUGFydGljbGVNYW5hZ2VyLlNldFBhcnRpY2xlTmFt" +
          "ZWRWYWx1ZUNvbnRleHQuRmxvYXRDb250ZXh0VmFsdWUSYAoNdmVjdG9yX3Zh" +
          "bHVlcxgCIAMoCzJJLkNVc2VyTXNnX1BhcnRpY2xlTWFuYWdlci5TZXRQYXJ0" +
          "aWNsZU5hbWVkVmFsdWVDb250ZXh0LlZlY3RvckNvbnRleHRWYWx1ZRJmChB0" +
          "cmFuc2Zvcm1fdmFsdWVzGAMgAygLMkwuQ1VzZXJNc2dfUGFydGljbGVNYW5h" +
          "Z2VyLlNldFBhcnRpY2xlTmFtZWRWYWx1ZUNvbnRleHQuVHJhbnNmb3JtQ29u" +
          "dGV4dFZhbHVlEl0KDmVoYW5kbGVfdmFsdWVzGAQgAygLMkUuQ1VzZXJNc2df" +
          "UGFydGljbGVNYW5hZ2VyLlNldFBhcnRpY2xlTmFtZWRWYWx1ZUNvbnRleHQu" +
          "RUhhbmRsZUNvbnRleHQaOwoRRmxvYXRDb250ZXh0VmFsdWUSFwoPdmFsdWVf" +
          "bmFtZV9oYXNoGAEgASgNEg0KBXZhbHVlGAIgASgCGkkKElZlY3RvckNvbnRl" +
          "eHRWYWx1ZRIXCg92YWx1ZV9uYW1lX2hhc2gYASABKA0SGgoFdmFsdWUYAiAB" +
          "KAsyCy5DTXNnVmVjdG9yGm8KFVRyYW5zZm9ybUNvbnRleHRWYWx1ZRIXCg92" +
          "YWx1ZV9uYW1lX2hhc2gYASABKA0SGwoGYW5nbGVzGAIgASgLMgsuQ01zZ1FB" +
          "bmdsZRIgCgt0cmFuc2xhdGlvbhgDIAEoCzILLkNNc2dWZWN0b3IaRgoORUhh" +
          "bmRsZUNvbnRleHQSFwoPdmFsdWVfbmFtZV9oYXNoGAEgASgNEhsKCWVudF9p" +
          "bmRleBgCIAEoDToIMTY3NzcyMTUabAoQQ3JlYXRlUGh5c2ljc1NpbRIXCg9w" +
          "cm9wX2dyb3VwX25hbWUYASABKAkSIwobdXNlX2hpZ2hfcXVhbGl0eV9zaW11" +
          "bGF0aW9uGAIgASgIEhoKEm1heF9wYXJ0aWNsZV9jb3VudBgDIAEoDRoTChFE" +
          "ZXN0cm95UGh5c2ljc1NpbRolCg9DcmVhdGVTbW9rZUdyaWQSEgoKdmRhdGFf" +
          "bmFtZRgBIAEoCRoeCghTZXRWRGF0YRISCgp2ZGF0YV9uYW1lGAEgASgJGkYK" +
          "E1NldE1hdGVyaWFsT3ZlcnJpZGUSFQoNbWF0ZXJpYWxfbmFtZRgBIAEoCRIY" +
          "ChBpbmNsdWRlX2NoaWxkcmVuGAIgASgIGuMDCgZBZGRGYW4SDgoGYWN0aXZl" +
          "GAEgASgIEiAKC2JvdW5kc19taW5zGAIgASgLMgsuQ01zZ1ZlY3RvchIgCgti" +
          "b3VuZHNfbWF4cxgDIAEoCzILLkNNc2dWZWN0b3ISHwoKZmFuX29yaWdpbhgE" +
          "IAEoCzILLkNNc2dWZWN0b3ISJgoRZmFuX29yaWdpbl9vZmZzZXQYBSABKAsy" +
          "Cy5DTXNnVmVjdG9yEiIKDWZhbl9kaXJlY3Rpb24YBiABKAsyCy5DTXNnVmVj" +
          "dG9yEg0KBWZvcmNlGAcgASgCEhcKD2Zhbl9mb3JjZV9jdXJ2ZRgIIAEoCRIP" +
          "CgdmYWxsb2ZmGAkgASgIEhoKEnB1bGxfdG93YXJkc19wb2ludBgKIAEoCBIW" +
          "Cg5jdXJ2ZV9taW5fZGlzdBgLIAEoAhIWCg5jdXJ2ZV9tYXhfZGlzdBgMIAEo" +
          "AhIQCghmYW5fdHlwZRgNIAEoDRIZChFjb25lX3N0YXJ0X3JhZGl1cxgOIAEo" +
          "AhIXCg9jb25lX2VuZF9yYWRpdXMYDyABKAISEwoLY29uZV9sZW5ndGgYECAB" +
          "KAISHwoNZW50aXR5X2hhbmRsZRgRIAEoDToIMTY3NzcyMTUSFwoPYXR0YWNo" +
          "bWVudF9uYW1lGBIgASgJGuQBCglVcGRhdGVGYW4SDgoGYWN0aXZlGAEgASgI" +
          "Eh8KCmZhbl9vcmlnaW4YAiABKAsyCy5DTXNnVmVjdG9yEiYKEWZhbl9vcmln" +
          "aW5fb2Zmc2V0GAMgASgLMgsuQ01zZ1ZlY3RvchIiCg1mYW5fZGlyZWN0aW9u" +
          "GAQgASgLMgsuQ01zZ1ZlY3RvchIWCg5mYW5fcmFtcF9yYXRpbxgHIAEoAhIg" +
          "Cgtib3VuZHNfbWlucxgFIAEoCzILLkNNc2dWZWN0b3ISIAoLYm91bmRzX21h" +
          "eHMYBiABKAsyCy5DTXNnVmVjdG9yGgsKCVJlbW92ZUZhbhpJChhTZXRQYXJ0" +
          "aWNsZUNsdXN0ZXJHcm93dGgSEAoIZHVyYXRpb24YASABKAISGwoGb3JpZ2lu" +
          "GAIgASgLMgsuQ01zZ1ZlY3RvcioFCGQQyQE6BYC1GIAgIiUKEUNVc2VyTXNn" +
          "X0h1ZEVycm9yEhAKCG9yZGVyX2lkGAEgASgFIjwKGENVc2VyTXNnX0N1c3Rv" +
          "bUdhbWVFdmVudBISCgpldmVudF9uYW1lGAEgASgJEgwKBGRhdGEYAiABKAwi" +
          "fwofQ1VzZXJNZXNzYWdlSGFwdGljc01hbmFnZXJQdWxzZRIPCgdoYW5kX2lk" +
          "GAEgASgFEhgKEGVmZmVjdF9hbXBsaXR1ZGUYAiABKAISGAoQZWZmZWN0X2Zy" +
          "ZXF1ZW5jeRgDIAEoAhIXCg9lZmZlY3RfZHVyYXRpb24YBCABKAIiaAogQ1Vz" +
          "ZXJNZXNzYWdlSGFwdGljc01hbmFnZXJFZmZlY3QSDwoHaGFuZF9pZBgBIAEo" +
          "BRIdChVlZmZlY3RfbmFtZV9oYXNoX2NvZGUYAiABKA0SFAoMZWZmZWN0X3Nj" +
          "YWxlGAMgASgCIkUKH0NVc2VyTWVzc2FnZUFuaW1TdGF0ZUdyYXBoU3RhdGUS" +
          "FAoMZW50aXR5X2luZGV4GAEgASgFEgwKBGRhdGEYAiABKAwiXwocQ1VzZXJN" +
          "ZXNzYWdlVXBkYXRlQ3NzQ2xhc3NlcxIaChJ0YXJnZXRfd29ybGRfcGFuZWwY" +
          "ASABKAUSEwoLY3NzX2NsYXNzZXMYAiABKAkSDgoGaXNfYWRkGAMgASgIIjEK" +
          "G0NVc2VyTWVzc2FnZVNlcnZlckZyYW1lVGltZRISCgpmcmFtZV90aW1lGAEg" +
          "ASgCIjQKIENVc2VyTWVzc2FnZUxhZ0NvbXBlbnNhdGlvbkVycm9yEhAKCGRp" +
          "c3RhbmNlGAEgASgCIkcKHENVc2VyTWVzc2FnZVJlcXVlc3REbGxTdGF0dXMS" +
          "EgoKZGxsX2FjdGlvbhgBIAEoCRITCgtmdWxsX3JlcG9ydBgCIAEoCCJqCh1D" +
          "VXNlck1lc3NhZ2VSZXF1ZXN0VXRpbEFjdGlvbhINCgV1dGlsMRgCIAEoBRIN" +
          "CgV1dGlsMhgDIAEoBRINCgV1dGlsMxgEIAEoBRINCgV1dGlsNBgFIAEoBRIN" +
          "CgV1dGlsNRgGIAEoBSL4AgodQ1VzZXJNZXNzYWdlX1V0aWxNc2dfUmVzcG9u" +
          "c2USCwoDY3JjGAEgASgHEhIKCml0ZW1fY291bnQYAiABKAUSDAoEY3JjMhgD" +
          "IAEoBxITCgtpdGVtX2NvdW50MhgEIAEoBRIQCghjcmNfcGFydBgFIAMoBRIR" +
          "CgljcmNfcGFydDIYBiADKAUSGAoQY2xpZW50X3RpbWVzdGFtcBgHIAEoBRIQ" +
          "CghwbGF0Zm9ybRgIIAEoBRI+CgtpdGVtZGV0YWlscxgJIAMoCzIpLkNVc2Vy" +
          "TWVzc2FnZV9VdGlsTXNnX1Jlc3BvbnNlLkl0ZW1EZXRhaWwSEQoJaXRlbWdy" +
          "b3VwGAogASgFEhMKC3RvdGFsX2NvdW50GAsgASgFEhQKDHRvdGFsX2NvdW50" +
          "MhgMIAEoBRpECgpJdGVtRGV0YWlsEg0KBWluZGV4GAEgASgFEgwKBGhhc2gY" +
          "AiABKAUSCwoDY3JjGAMgASgFEgwKBG5hbWUYBCABKAkioQMKFkNVc2VyTWVz" +
          "c2FnZV9EbGxTdGF0dXMSEwoLZmlsZV9yZXBvcnQYASABKAkSFAoMY29tbWFu" +
          "ZF9saW5lGAIgASgJEhMKC3RvdGFsX2ZpbGVzGAMgASgNEhIKCnByb2Nlc3Nf" +
          "aWQYBCABKA0SEQoJb3N2ZXJzaW9uGAUgASgFEhMKC2NsaWVudF90aW1lGAYg" +
          "ASgEEjkKC2RpYWdub3N0aWNzGAcgAygLMiQuQ1VzZXJNZXNzYWdlX0RsbFN0" +
          "YXR1cy5DVkRpYWdub3N0aWMSMAoHbW9kdWxlcxgIIAMoCzIfLkNVc2VyTWVz" +
          "c2FnZV9EbGxTdGF0dXMuQ01vZHVsZRpRCgxDVkRpYWdub3N0aWMSCgoCaWQY" +
          "ASABKA0SEAoIZXh0ZW5kZWQYAiABKA0SDQoFdmFsdWUYAyABKAQSFAoMc3Ry" +
          "aW5nX3ZhbHVlGAQgASgJGksKB0NNb2R1bGUSEQoJYmFzZV9hZGRyGAEgASgE" +
          "EgwKBG5hbWUYAiABKAkSDAoEc2l6ZRgDIAEoDRIRCgl0aW1lc3RhbXAYBCAB" +
          "KA0iUgocQ1VzZXJNZXNzYWdlUmVxdWVzdEludmVudG9yeRIRCglpbnZlbnRv" +
          "cnkYASABKAUSDgoGb2Zmc2V0GAIgASgFEg8KB29wdGlvbnMYAyABKAUi9wQK" +
          "H0NVc2VyTWVzc2FnZV9JbnZlbnRvcnlfUmVzcG9uc2USCwoDY3JjGAEgASgH" +
          "EhIKCml0ZW1fY291bnQYAiABKAUSEQoJb3N2ZXJzaW9uGAUgASgFEhEKCXBl" +
          "cmZfdGltZRgGIAEoBRIYChBjbGllbnRfdGltZXN0YW1wGAcgASgFEhAKCHBs" +
          "YXRmb3JtGAggASgFEkUKC2ludmVudG9yaWVzGAkgAygLMjAuQ1VzZXJNZXNz" +
          "YWdlX0ludmVudG9yeV9SZXNwb25zZS5JbnZlbnRvcnlEZXRhaWwSRgoMaW52" +
          "ZW50b3JpZXMyGAogAygLMjAuQ1VzZXJNZXNzYWdlX0ludmVudG9yeV9SZXNw" +
          "b25zZS5JbnZlbnRvcnlEZXRhaWwSRgoMaW52ZW50b3JpZXMzGA4gAygLMjAu" +
          "Q1VzZXJNZXNzYWdlX0ludmVudG9yeV9SZXNwb25zZS5JbnZlbnRvcnlEZXRh" +
          "aWwSEAoIaW52X3R5cGUYCyABKAUSFQoNYnVpbGRfdmVyc2lvbhgMIAEoBRIQ" +
          "CghpbnN0YW5jZRgNIAEoBRISCgpzdGFydF90aW1lGA8gASgDGroBCg9JbnZl" +
          "bnRvcnlEZXRhaWwSDQoFaW5kZXgYASABKAUSDwoHcHJpbWFyeRgCIAEoAxIO" +
          "CgZvZmZzZXQYAyABKAMSDQoFZmlyc3QYBCABKAMSDAoEYmFzZRgFIAEoAxIM" +
          "CgRuYW1lGAYgASgJEhEKCWJhc2VfbmFtZRgHIAEoCRITCgtiYXNlX2RldGFp" +
          "bBgIIAEoBRIRCgliYXNlX3RpbWUYCSABKAUSEQoJYmFzZV9oYXNoGAogASgF" +
          "IrgCCh1DVXNlck1lc3NhZ2VSZXF1ZXN0RGlhZ25vc3RpYxI+CgtkaWFnbm9z" +
          "dGljcxgBIAMoCzIpLkNVc2VyTWVzc2FnZVJlcXVlc3REaWFnbm9zdGljLkRp" +
          "YWdub3N0aWMa1gEKCkRpYWdub3N0aWMSDQoFaW5kZXgYASABKAUSDgoGb2Zm" +
          "c2V0GAIgASgDEg0KBXBhcmFtGAMgASgFEg4KBmxlbmd0aBgEIAEoBRIMCgR0" +
          "eXBlGAUgASgFEgwKBGJhc2UYBiABKAMSDQoFcmFuZ2UYByABKAMSDgoGZXh0" +
          "ZW50GAggASgDEg4KBmRldGFpbBgJIAEoAxIMCgRuYW1lGAogASgJEg0KBWFs" +
          "aWFzGAsgASgJEhEKCXZhcmRldGFpbBgMIAEoDBIPCgdjb250ZXh0GA0gASgF" +
          "IsADCiBDVXNlck1lc3NhZ2VfRGlhZ25vc3RpY19SZXNwb25zZRJBCgtkaWFn" +
          "bm9zdGljcxgBIAMoCzIsLkNVc2VyTWVzc2FnZV9EaWFnbm9zdGljX1Jlc3Bv" +
          "bnNlLkRpYWdub3N0aWMSFQoNYnVpbGRfdmVyc2lvbhgCIAEoBRIQCghpbnN0" +
          "YW5jZRgDIAEoBRISCgpzdGFydF90aW1lGAQgASgDEhEKCW9zdmVyc2lvbhgF" +
          "IAEoBRIQCghwbGF0Zm9ybRgGIAEoBRr2AQoKRGlhZ25vc3RpYxINCgVpbmRl" +
          "eBgBIAEoBRIOCgZvZmZzZXQYAiABKAMSDQoFcGFyYW0YAyABKAUSDgoGbGVu" +
          "Z3RoGAQgASgFEg4KBmRldGFpbBgFIAEoDBIMCgRiYXNlGAYgASgDEg0KBXJh" +
          "bmdlGAcgASgDEgwKBHR5cGUYCCABKAUSDAoEbmFtZRgKIAEoCRINCgVhbGlh" +
          "cxgLIAEoCRIOCgZiYWNrdXAYDCABKAwSDwoHY29udGV4dBgNIAEoBRIPCgdj" +
          "b250cm9sGA4gASgDEg8KB2F1Z21lbnQYDyABKAMSDwoHcGxhY2VibxgQIAEo" +
          "AyJsChpDVXNlck1lc3NhZ2VfRXh0cmFVc2VyRGF0YRIMCgRpdGVtGAEgASgF" +
          "Eg4KBnZhbHVlMRgCIAEoAxIOCgZ2YWx1ZTIYAyABKAMSDwoHZGV0YWlsMRgE" +
          "IAMoDBIPCgdkZXRhaWwyGAUgAygMIssDCiBDVXNlck1lc3NhZ2VfTm90aWZ5" +
          "UmVzcG9uc2VGb3VuZBIVCgllbnRfaW5kZXgYASABKAU6Ai0xEhEKCXJ1bGVf" +
          "bmFtZRgCIAEoCRIWCg5yZXNwb25zZV92YWx1ZRgDIAEoCRIYChByZXNwb25z" +
          "ZV9jb25jZXB0GAQgASgJEjwKCGNyaXRlcmlhGAUgAygLMiouQ1VzZXJNZXNz" +
          "YWdlX05vdGlmeVJlc3BvbnNlRm91bmQuQ3JpdGVyaWESHgoSaW50X2NyaXRl" +
          "cmlhX25hbWVzGAYgAygNQgIQARIfChNpbnRfY3JpdGVyaWFfdmFsdWVzGAcg" +
          "AygFQgIQARIgChRmbG9hdF9jcml0ZXJpYV9uYW1lcxgIIAMoDUICEAESHQoV" +
          "ZmxvYXRfY3JpdGVyaWFfdmFsdWVzGAkgAygCEiEKFXN5bWJvbF9jcml0ZXJp" +
          "YV9uYW1lcxgKIAMoDUICEAESIgoWc3ltYm9sX2NyaXRlcmlhX3ZhbHVlcxgL" +
          "IAMoDUICEAESFAoMc3BlYWtfcmVzdWx0GAwgASgFGi4KCENyaXRlcmlhEhMK" +
          "C25hbWVfc3ltYm9sGAEgASgNEg0KBXZhbHVlGAIgASgJIq8BCiRDVXNlck1l" +
          "c3NhZ2VfUGxheVJlc3BvbnNlQ29uZGl0aW9uYWwSFQoJZW50X2luZGV4GAEg" +
          "ASgFOgItMRIUCgxwbGF5ZXJfc2xvdHMYAiADKAUSEAoIcmVzcG9uc2UYAyAB" +
          "KAkSHwoKZW50X29yaWdpbhgEIAEoCzILLkNNc2dWZWN0b3ISEQoJcHJlX2Rl" +
          "bGF5GAUgASgCEhQKDG1peF9wcmlvcml0eRgGIAEoBSIpChhDVXNlck1lc3Nh" +
          "Z2VfVXNhZ2VSZXBvcnQSDQoFdXNhZ2UYASABKAkiugEKIENVc2VyTWVzc2Fn" +
          "ZV9SZW1vdGVTZXJ2ZXJDb21tYW5kElEKB2NvbW1hbmQYASABKA4yKi5DVXNl" +
          "ck1lc3NhZ2VfUmVtb3RlU2VydmVyQ29tbWFuZC5FQ29tbWFuZDoURUNvbW1h" +
          "bmRDaGFuZ2VDb25WYXISDgoGY29udmFyGAIgASgJEg0KBXZhbHVlGAMgASgJ" +
          "IiQKCEVDb21tYW5kEhgKFEVDb21tYW5kQ2hhbmdlQ29uVmFyEAEiwAIKIENV" +
          "c2VyTWVzc2FnZVJlbW90ZVNlcnZlclJlc3BvbnNlElgKDmNvbW1hbmRfcmVz" +
          "dWx0GAEgASgOMjAuQ1VzZXJNZXNzYWdlUmVtb3RlU2VydmVyUmVzcG9uc2Uu" +
          "RUNvbW1hbmRSZXN1bHQ6DkVSZXN1bHRTdWNjZXNzEg4KBmNvbnZhchgCIAEo" +
          "CRIPCgdyZXN1bHRzGAMgASgJIqABCg5FQ29tbWFuZFJlc3VsdBISCg5FUmVz" +
          "dWx0U3VjY2VzcxABEhwKGEVSZXN1bHRTZXJ2ZXJEb2VzbnRBbGxvdxACEiEK" +
          "HUVSZXN1bHRDbGllbnROb3RBdXRoZW50aWNhdGVkEAMSGwoXRVJlc3VsdENs" +
          "aWVudE5vdEFsbG93ZWQQBBIcChhFUmVzdWx0Q29tbWFuZE5vdEFsbG93ZWQQ" +
          "BSrJCQoRRUJhc2VVc2VyTWVzc2FnZXMSFwoTVU1fQWNoaWV2ZW1lbnRFdmVu" +
          "dBBlEhcKE1VNX0N1cnJlbnRUaW1lc2NhbGUQaBIXChNVTV9EZXNpcmVkVGlt" +
          "ZXNjYWxlEGkSCwoHVU1fRmFkZRBqEhAKDFVNX0dhbWVUaXRsZRBrEg0KCVVN" +
          "X0h1ZE1zZxBuEg4KClVNX0h1ZFRleHQQbxISCg5VTV9Db2xvcmVkVGV4dBBx" +
          "EhMKD1VNX1JlcXVlc3RTdGF0ZRByEg8KC1VNX1Jlc2V0SFVEEHMSDQoJVU1f" +
          "UnVtYmxlEHQSDgoKVU1fU2F5VGV4dBB1Eg8KC1VNX1NheVRleHQyEHYSFQoR" +
          "VU1fU2F5VGV4dENoYW5uZWwQdxIMCghVTV9TaGFrZRB4Eg8KC1VNX1NoYWtl" +
          "RGlyEHkSEQoNVU1fV2F0ZXJTaGFrZRB6Eg4KClVNX1RleHRNc2cQfBIRCg1V" +
          "TV9TY3JlZW5UaWx0EH0SEQoMVU1fVm9pY2VNYXNrEIABEhEKDFVNX1NlbmRB" +
          "dWRpbxCCARISCg1VTV9JdGVtUGlja3VwEIMBEhIKDVVNX0FtbW9EZW5pZWQQ" +
          "hAESEAoLVU1fU2hvd01lbnUQhgESEgoNVU1fQ3JlZGl0c01zZxCHARIfChpV" +
          "TV9DbG9zZUNhcHRpb25QbGFjZWhvbGRlchCOARIYChNVTV9DYW1lcmFUcmFu" +
          "c2l0aW9uEI8BEhYKEVVNX0F1ZGlvUGFyYW1ldGVyEJABEhcKElVNX1BhcnRp" +
          "Y2xlTWFuYWdlchCRARIQCgtVTV9IdWRFcnJvchCSARIXChJVTV9DdXN0b21H" +
          "YW1lRXZlbnQQlAESFwoSVU1fQW5pbUdyYXBoVXBkYXRlEJUBEhsKFlVNX0hh" +
          "cHRpY3NNYW5hZ2VyUHVsc2UQlgESHAoXVU1fSGFwdGljc01hbmFnZXJFZmZl" +
          "Y3QQlwESGAoTVU1fVXBkYXRlQ3NzQ2xhc3NlcxCZARIXChJVTV9TZXJ2ZXJG" +
          "cmFtZVRpbWUQmgESHAoXVU1fTGFnQ29tcGVuc2F0aW9uRXJyb3IQmwESGAoT" +
          "VU1fUmVxdWVzdERsbFN0YXR1cxCcARIZChRVTV9SZXF1ZXN0VXRpbEFjdGlv" +
          "bhCdARIaChVVTV9VdGlsQWN0aW9uUmVzcG9uc2UQngESGQoUVU1fRGxsU3Rh" +
          "dHVzUmVzcG9uc2UQnwESGAoTVU1fUmVxdWVzdEludmVudG9yeRCgARIZChRV" +
          "TV9JbnZlbnRvcnlSZXNwb25zZRChARIZChRVTV9SZXF1ZXN0RGlhZ25vc3Rp" +
          "YxCiARIaChVVTV9EaWFnbm9zdGljUmVzcG9uc2UQowESFQoQVU1fRXh0cmFV" +
          "c2VyRGF0YRCkARIbChZVTV9Ob3RpZnlSZXNwb25zZUZvdW5kEKUBEh8KGlVN" +
          "X1BsYXlSZXNwb25zZUNvbmRpdGlvbmFsEKYBEhYKEVVNX1VzZXJTZW50QnVn" +
          "QnVnEKcBEhMKDlVNX1VzYWdlUmVwb3J0EKgBEhsKFlVNX1JlbW90ZVNlcnZl" +
          "ckNvbW1hbmQQqQESHAoXVU1fUmVtb3RlU2VydmVyUmVzcG9uc2UQqgESEAoL" +
          "VU1fTUFYX0JBU0UQyAEqewoTRUJhc2VFbnRpdHlNZXNzYWdlcxISCg1FTV9Q" +
          "bGF5SmluZ2xlEIgBEhUKEEVNX1NjcmVlbk92ZXJsYXkQiQESFgoRRU1fUHJv" +
          "cGFnYXRlRm9yY2UQiwESDwoKRU1fRG9TcGFyaxCMARIQCgtFTV9GaXhBbmds" +
          "ZRCNASpvCgllUm9sbFR5cGUSFgoJUk9MTF9OT05FEP///////////wESDgoK" +
          "Uk9MTF9TVEFUUxAAEhAKDFJPTExfQ1JFRElUUxABEhcKE1JPTExfTEFURV9K" +
          "T0lOX0xPR08QAhIPCgtST0xMX09VVFRSTxADKtMQChBQQVJUSUNMRV9NRVNT" +
          "QUdFEiYKIkdBTUVfUEFSVElDTEVfTUFOQUdFUl9FVkVOVF9DUkVBVEUQABIm" +
          "CiJHQU1FX1BBUlRJQ0xFX01BTkFHRVJfRVZFTlRfVVBEQVRFEAESLgoqR0FN" +
          "RV9QQVJUSUNMRV9NQU5BR0VSX0VWRU5UX1VQREFURV9GT1JXQVJEEAISMgou" +
          "R0FNRV9QQVJUSUNMRV9NQU5BR0VSX0VWRU5UX1VQREFURV9PUklFTlRBVElP" +
          "ThADEi8KK0dBTUVfUEFSVElDTEVfTUFOQUdFUl9FVkVOVF9VUERBVEVfRkFM" +
          "TEJBQ0sQBBIqCiZHQU1FX1BBUlRJQ0xFX01BTkFHRVJfRVZFTlRfVVBEQVRF" +
          "X0VOVBAFEi0KKUdBTUVfUEFSVElDTEVfTUFOQUdFUl9FVkVOVF9VUERBVEVf" +
          "T0ZGU0VUEAYSJwojR0FNRV9QQVJUSUNMRV9NQU5BR0VSX0VWRU5UX0RFU1RS" +
          "T1kQBxIxCi1HQU1FX1BBUlRJQ0xFX01BTkFHRVJfRVZFTlRfREVTVFJPWV9J" +
          "TlZPTFZJTkcQCBInCiNHQU1FX1BBUlRJQ0xFX01BTkFHRVJfRVZFTlRfUkVM" +
          "RUFTRRAJEicKI0dBTUVfUEFSVElDTEVfTUFOQUdFUl9FVkVOVF9MQVRFTkNZ" +
          "EAoSKwonR0FNRV9QQVJUSUNMRV9NQU5BR0VSX0VWRU5UX1NIT1VMRF9EUkFX" +
          "EAsSJgoiR0FNRV9QQVJUSUNMRV9NQU5BR0VSX0VWRU5UX0ZST1pFThAMEj8K" +
          "O0dBTUVfUEFSVElDTEVfTUFOQUdFUl9FVkVOVF9DSEFOR0VfQ09OVFJPTF9Q" +
          "T0lOVF9BVFRBQ0hNRU5UEA0SNgoyR0FNRV9QQVJUSUNMRV9NQU5BR0VSX0VW" +
          "RU5UX1VQREFURV9FTlRJVFlfUE9TSVRJT04QDhIyCi5HQU1FX1BBUlRJQ0xF" +
          "X01BTkFHRVJfRVZFTlRfU0VUX0ZPV19QUk9QRVJUSUVTEA8SKAokR0FNRV9Q" +
          "QVJUSUNMRV9NQU5BR0VSX0VWRU5UX1NFVF9URVhUEBASNAowR0FNRV9QQVJU" +
          "SUNMRV9NQU5BR0VSX0VWRU5UX1NFVF9TSE9VTERfQ0hFQ0tfRk9XEBESNwoz" +
          "R0FNRV9QQVJUSUNMRV9NQU5BR0VSX0VWRU5UX1NFVF9DT05UUk9MX1BPSU5U" +
          "X01PREVMEBISOgo2R0FNRV9QQVJUSUNMRV9NQU5BR0VSX0VWRU5UX1NFVF9D" +
          "T05UUk9MX1BPSU5UX1NOQVBTSE9UEBMSNQoxR0FNRV9QQVJUSUNMRV9NQU5B" +
          "R0VSX0VWRU5UX1NFVF9URVhUVVJFX0FUVFJJQlVURRAUEj0KOUdBTUVfUEFS" +
          "VElDTEVfTUFOQUdFUl9FVkVOVF9TRVRfU0NFTkVfT0JKRUNUX0dFTkVSSUNf" +
          "RkxBRxAVEj8KO0dBTUVfUEFSVElDTEVfTUFOQUdFUl9FVkVOVF9TRVRfU0NF" +
          "TkVfT0JKRUNUX1RJTlRfQU5EX0RFU0FUEBYSLQopR0FNRV9QQVJUSUNMRV9N" +
          "QU5BR0VSX0VWRU5UX0RFU1RST1lfTkFNRUQQFxIsCihHQU1FX1BBUlRJQ0xF" +
          "X01BTkFHRVJfRVZFTlRfU0tJUF9UT19USU1FEBgSKgomR0FNRV9QQVJUSUNM" +
          "RV9NQU5BR0VSX0VWRU5UX0NBTl9GUkVFWkUQGRI3CjNHQU1FX1BBUlRJQ0xF" +
          "X01BTkFHRVJfRVZFTlRfU0VUX05BTUVEX1ZBTFVFX0NPTlRFWFQQGhIwCixH" +
          "QU1FX1BBUlRJQ0xFX01BTkFHRVJfRVZFTlRfVVBEQVRFX1RSQU5TRk9STRAb" +
          "EjoKNkdBTUVfUEFSVElDTEVfTUFOQUdFUl9FVkVOVF9GUkVFWkVfVFJBTlNJ" +
          "VElPTl9PVkVSUklERRAcEjAKLEdBTUVfUEFSVElDTEVfTUFOQUdFUl9FVkVO" +
          "VF9GUkVFWkVfSU5WT0xWSU5HEB0SPgo6R0FNRV9QQVJUSUNMRV9NQU5BR0VS" +
          "X0VWRU5UX0FERF9NT0RFTExJU1RfT1ZFUlJJREVfRUxFTUVOVBAeEjgKNEdB" +
          "TUVfUEFSVElDTEVfTUFOQUdFUl9FVkVOVF9DTEVBUl9NT0RFTExJU1RfT1ZF" +
          "UlJJREUQHxIyCi5HQU1FX1BBUlRJQ0xFX01BTkFHRVJfRVZFTlRfQ1JFQVRF" +
          "X1BIWVNJQ1NfU0lNECASMwovR0FNRV9QQVJUSUNMRV9NQU5BR0VSX0VWRU5U" +
          "X0RFU1RST1lfUEhZU0lDU19TSU0QIRIpCiVHQU1FX1BBUlRJQ0xFX01BTkFH" +
          "RVJfRVZFTlRfU0VUX1ZEQVRBECISNQoxR0FNRV9QQVJUSUNMRV9NQU5BR0VS" +
          "X0VWRU5UX1NFVF9NQVRFUklBTF9PVkVSUklERRAjEicKI0dBTUVfUEFSVElD" +
          "TEVfTUFOQUdFUl9FVkVOVF9BRERfRkFOECQSKgomR0FNRV9QQVJUSUNMRV9N" +
          "QU5BR0VSX0VWRU5UX1VQREFURV9GQU4QJRIyCi5HQU1FX1BBUlRJQ0xFX01B" +
          "TkFHRVJfRVZFTlRfU0VUX0NMVVNURVJfR1JPV1RIECYSKgomR0FNRV9QQVJU" +
          "SUNMRV9NQU5BR0VSX0VWRU5UX1JFTU9WRV9GQU4QJxIxCi1HQU1FX1BBUlRJ" +
          "Q0xFX01BTkFHRVJfRVZFTlRfQ1JFQVRFX1NNT0tFX0dSSUQQKBI0CjBHQU1F" +
          "X1BBUlRJQ0xFX01BTkFHRVJfRVZFTlRfU0VUX09WRVJSSURFX1RFWFRVUkUQ" +
          "KSp0ChBFSGFwdGljUHVsc2VUeXBlEh4KGlZSX0hBTkRfSEFQVElDX1BVTFNF" +
          "X0xJR0hUEAASHwobVlJfSEFORF9IQVBUSUNfUFVMU0VfTUVESVVNEAESHwob" +
          "VlJfSEFORF9IQVBUSUNfUFVMU0VfU1RST05HEAI=" };
    // Decodes the bytes and links them to the two dependency descriptors, which must stay in this
    // order. It then binds the CLR types. Enums are listed in schema declaration order, and the
    // null means no extensions. Each message entry supplies its class, its parser and its property
    // names, indexed to fields in declaration order; for CUserMessageFade these are Duration,
    // HoldTime, Flags and Color. Empty messages such as CUserMessageResetHUD pass null. Nested
    // type lists follow nested declaration order, not field order, so DestroyParticleNamed follows
    // DestroyParticleInvolving although its property comes much later.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(
      global::System.Convert.FromBase64String(string.Concat(descriptorData)),
      new pbr::FileDescriptor[] { global::NetworkbasetypesReflection.Descriptor, global::Google.Protobuf.Reflection.DescriptorReflection.Descriptor, },
      new pbr::GeneratedClrTypeInfo(new[] {typeof(global::EBaseUserMessages), typeof(global::EBaseEntityMessages), typeof(global::eRollType), typeof(global::PARTICLE_MESSAGE), typeof(global::EHapticPulseType), }, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageAchievementEvent), global::CUserMessageAchievementEvent.Parser, new[]{ "Achievement" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageCloseCaptionPlaceholder), global::CUserMessageCloseCaptionPlaceholder.Parser, new[]{ "String", "Duration", "FromPlayer", "EntIndex" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageCurrentTimescale), global::CUserMessageCurrentTimescale.Parser, new[]{ "Current" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageDesiredTimescale), global::CUserMessageDesiredTimescale.Parser, new[]{ "Desired", "Acceleration", "Minblendrate", "Blenddeltamultiplier" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageFade), global::CUserMessageFade.Parser, new[]{ "Duration", "HoldTime", "Flags", "Color" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageShake), global::CUserMessageShake.Parser, new[]{ "Command", "Amplitude", "Frequency", "Duration" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageShakeDir), global::CUserMessageShakeDir.Parser, new[]{ "Shake", "Direction" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageWaterShake), global::CUserMessageWaterShake.Parser, new[]{ "Command", "Amplitude", "Frequency", "Duration" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageScreenTilt), global::CUserMessageScreenTilt.Parser, new[]{ "Command", "EaseInOut", "Angle", "Duration", "Time" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageSayText), global::CUserMessageSayText.Parser, new[]{ "Playerindex", "Text", "Chat", "Textallchat" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageSayText2), global::CUserMessageSayText2.Parser, new[]{ "Entityindex", "Chat", "Messagename", "Param1", "Param2", "Param3", "Param4", "Textallchat" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageHudMsg), global::CUserMessageHudMsg.Parser, new[]{ "Channel", "X", "Y", "Color1", "Color2", "Effect", "Message" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageHudText), global::CUserMessageHudText.Parser, new[]{ "Message" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageTextMsg), global::CUserMessageTextMsg.Parser, new[]{ "Dest", "Param" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageGameTitle), global::CUserMessageGameTitle.Parser, null, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageResetHUD), global::CUserMessageResetHUD.Parser, null, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageSendAudio), global::CUserMessageSendAudio.Parser, new[]{ "Soundname", "Stop" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageAudioParameter), global::CUserMessageAudioParameter.Parser, new[]{ "ParameterType", "NameHashCode", "Value", "IntValue" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageVoiceMask), global::CUserMessageVoiceMask.Parser, new[]{ "GamerulesMasks", "BanMasks", "ModEnable" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageRequestState), global::CUserMessageRequestState.Parser, null, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageRumble), global::CUserMessageRumble.Parser, new[]{ "Index", "Data", "Flags" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageSayTextChannel), global::CUserMessageSayTextChannel.Parser, new[]{ "Player", "Channel", "Text" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageColoredText), global::CUserMessageColoredText.Parser, new[]{ "Color", "Text", "Reset", "ContextPlayerSlot", "ContextValue", "ContextTeamId" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageItemPickup), global::CUserMessageItemPickup.Parser, new[]{ "Itemname" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageAmmoDenied), global::CUserMessageAmmoDenied.Parser, new[]{ "AmmoId" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageShowMenu), global::CUserMessageShowMenu.Parser, new[]{ "Validslots", "Displaytime", "Needmore", "Menustring" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageCreditsMsg), global::CUserMessageCreditsMsg.Parser, new[]{ "Rolltype", "LogoLength" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CEntityMessagePlayJingle), global::CEntityMessagePlayJingle.Parser, new[]{ "EntityMsg" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CEntityMessageScreenOverlay), global::CEntityMessageScreenOverlay.Parser, new[]{ "StartEffect", "EntityMsg" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CEntityMessagePropagateForce), global::CEntityMessagePropagateForce.Parser, new[]{ "Impulse", "EntityMsg" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CEntityMessageDoSpark), global::CEntityMessageDoSpark.Parser, new[]{ "Origin", "Entityindex", "Radius", "Color", "Beams", "Thick", "Duration", "EntityMsg" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CEntityMessageFixAngle), global::CEntityMessageFixAngle.Parser, new[]{ "Relative", "Angle", "EntityMsg" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageCameraTransition), global::CUserMessageCameraTransition.Parser, new[]{ "CameraType", "Duration", "ParamsDataDriven" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageCameraTransition.Types.Transition_DataDriven), global::CUserMessageCameraTransition.Types.Transition_DataDriven.Parser, new[]{ "Filename", "AttachEntIndex", "Duration" }, null, null, null, null)}),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager), global::CUserMsg_ParticleManager.Parser, new[]{ "Type", "Index", "ReleaseParticleIndex", "CreateParticle", "DestroyParticle", "DestroyParticleInvolving", "UpdateParticle", "UpdateParticleFwd", "UpdateParticleOrient", "UpdateParticleFallback", "UpdateParticleOffset", "UpdateParticleEnt", "UpdateParticleShouldDraw", "UpdateParticleSetFrozen", "ChangeControlPointAttachment", "UpdateEntityPosition", "SetParticleFowProperties", "SetParticleText", "SetParticleShouldCheckFow", "SetControlPointModel", "SetControlPointSnapshot", "SetTextureAttribute", "SetSceneObjectGenericFlag", "SetSceneObjectTintAndDesat", "DestroyParticleNamed", "ParticleSkipToTime", "ParticleCanFreeze", "SetNamedValueContext", "UpdateParticleTransform", "ParticleFreezeTransitionOverride", "FreezeParticleInvolving", "AddModellistOverrideElement", "ClearModellistOverride", "CreatePhysicsSim", "DestroyPhysicsSim", "SetVdata", "SetMaterialOverride", "AddFan", "UpdateFan", "SetParticleClusterGrowth", "RemoveFan", "CreateSmokeGrid", "SetOverrideTexture" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.ReleaseParticleIndex), global::CUserMsg_ParticleManager.Types.ReleaseParticleIndex.Parser, null, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.CreateParticle), global::CUserMsg_ParticleManager.Types.CreateParticle.Parser, new[]{ "ParticleNameIndex", "AttachType", "EntityHandle", "EntityHandleForModifiers", "ApplyVoiceBanRules", "TeamBehavior", "ControlPointConfiguration", "Cluster", "EndcapTime", "AggregationPosition" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.DestroyParticle), global::CUserMsg_ParticleManager.Types.DestroyParticle.Parser, new[]{ "DestroyImmediately" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.DestroyParticleInvolving), global::CUserMsg_ParticleManager.Types.DestroyParticleInvolving.Parser, new[]{ "DestroyImmediately", "EntityHandle" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.DestroyParticleNamed), global::CUserMsg_ParticleManager.Types.DestroyParticleNamed.Parser, new[]{ "ParticleNameIndex", "EntityHandle", "DestroyImmediately", "PlayEndcap" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.UpdateParticle_OBSOLETE), global::CUserMsg_ParticleManager.Types.UpdateParticle_OBSOLETE.Parser, new[]{ "ControlPoint", "Position" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.UpdateParticleFwd_OBSOLETE), global::CUserMsg_ParticleManager.Types.UpdateParticleFwd_OBSOLETE.Parser, new[]{ "ControlPoint", "Forward" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.UpdateParticleOrient_OBSOLETE), global::CUserMsg_ParticleManager.Types.UpdateParticleOrient_OBSOLETE.Parser, new[]{ "ControlPoint", "Forward", "DeprecatedRight", "Up", "Left" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.UpdateParticleTransform), global::CUserMsg_ParticleManager.Types.UpdateParticleTransform.Parser, new[]{ "ControlPoint", "Position", "Orientation", "InterpolationInterval" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.UpdateParticleFallback), global::CUserMsg_ParticleManager.Types.UpdateParticleFallback.Parser, new[]{ "ControlPoint", "Position" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.UpdateParticleOffset), global::CUserMsg_ParticleManager.Types.UpdateParticleOffset.Parser, new[]{ "ControlPoint", "OriginOffset", "AngleOffset" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.UpdateParticleEnt), global::CUserMsg_ParticleManager.Types.UpdateParticleEnt.Parser, new[]{ "ControlPoint", "EntityHandle", "AttachType", "Attachment", "FallbackPosition", "IncludeWearables", "OffsetPosition", "OffsetAngles" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.UpdateParticleSetFrozen), global::CUserMsg_ParticleManager.Types.UpdateParticleSetFrozen.Parser, new[]{ "SetFrozen", "TransitionDuration" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.UpdateParticleShouldDraw), global::CUserMsg_ParticleManager.Types.UpdateParticleShouldDraw.Parser, new[]{ "ShouldDraw" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.ChangeControlPointAttachment), global::CUserMsg_ParticleManager.Types.ChangeControlPointAttachment.Parser, new[]{ "AttachmentOld", "AttachmentNew", "EntityHandle" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.UpdateEntityPosition), global::CUserMsg_ParticleManager.Types.UpdateEntityPosition.Parser, new[]{ "EntityHandle", "Position" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.SetParticleFoWProperties), global::CUserMsg_ParticleManager.Types.SetParticleFoWProperties.Parser, new[]{ "FowControlPoint", "FowControlPoint2", "FowRadius" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.SetParticleShouldCheckFoW), global::CUserMsg_ParticleManager.Types.SetParticleShouldCheckFoW.Parser, new[]{ "CheckFow" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.SetControlPointModel), global::CUserMsg_ParticleManager.Types.SetControlPointModel.Parser, new[]{ "ControlPoint", "ModelName" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.SetControlPointSnapshot), global::CUserMsg_ParticleManager.Types.SetControlPointSnapshot.Parser, new[]{ "ControlPoint", "SnapshotName" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.SetParticleText), global::CUserMsg_ParticleManager.Types.SetParticleText.Parser, new[]{ "Text", "Localize" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.SetTextureAttribute), global::CUserMsg_ParticleManager.Types.SetTextureAttribute.Parser, new[]{ "AttributeName", "TextureName" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.SetOverrideTexture), global::CUserMsg_ParticleManager.Types.SetOverrideTexture.Parser, new[]{ "TextureName" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.SetSceneObjectGenericFlag), global::CUserMsg_ParticleManager.Types.SetSceneObjectGenericFlag.Parser, new[]{ "FlagValue" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.SetSceneObjectTintAndDesat), global::CUserMsg_ParticleManager.Types.SetSceneObjectTintAndDesat.Parser, new[]{ "Tint", "Desat" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.ParticleSkipToTime), global::CUserMsg_ParticleManager.Types.ParticleSkipToTime.Parser, new[]{ "SkipToTime" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.ParticleCanFreeze), global::CUserMsg_ParticleManager.Types.ParticleCanFreeze.Parser, new[]{ "CanFreeze" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.ParticleFreezeTransitionOverride), global::CUserMsg_ParticleManager.Types.ParticleFreezeTransitionOverride.Parser, new[]{ "FreezeTransitionOverride" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.FreezeParticleInvolving), global::CUserMsg_ParticleManager.Types.FreezeParticleInvolving.Parser, new[]{ "SetFrozen", "TransitionDuration", "EntityHandle" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.AddModellistOverrideElement), global::CUserMsg_ParticleManager.Types.AddModellistOverrideElement.Parser, new[]{ "ModelName", "SpawnProbability", "Groupid" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.ClearModellistOverride), global::CUserMsg_ParticleManager.Types.ClearModellistOverride.Parser, new[]{ "Groupid" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.SetParticleNamedValueContext), global::CUserMsg_ParticleManager.Types.SetParticleNamedValueContext.Parser, new[]{ "FloatValues", "VectorValues", "TransformValues", "EhandleValues" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.SetParticleNamedValueContext.Types.FloatContextValue), global::CUserMsg_ParticleManager.Types.SetParticleNamedValueContext.Types.FloatContextValue.Parser, new[]{ "ValueNameHash", "Value" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.SetParticleNamedValueContext.Types.VectorContextValue), global::CUserMsg_ParticleManager.Types.SetParticleNamedValueContext.Types.VectorContextValue.Parser, new[]{ "ValueNameHash", "Value" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.SetParticleNamedValueContext.Types.TransformContextValue), global::CUserMsg_ParticleManager.Types.SetParticleNamedValueContext.Types.TransformContextValue.Parser, new[]{ "ValueNameHash", "Angles", "Translation" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.SetParticleNamedValueContext.Types.EHandleContext), global::CUserMsg_ParticleManager.Types.SetParticleNamedValueContext.Types.EHandleContext.Parser, new[]{ "ValueNameHash", "EntIndex" }, null, null, null, null)}),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.CreatePhysicsSim), global::CUserMsg_ParticleManager.Types.CreatePhysicsSim.Parser, new[]{ "PropGroupName", "UseHighQualitySimulation", "MaxParticleCount" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.DestroyPhysicsSim), global::CUserMsg_ParticleManager.Types.DestroyPhysicsSim.Parser, null, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.CreateSmokeGrid), global::CUserMsg_ParticleManager.Types.CreateSmokeGrid.Parser, new[]{ "VdataName" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.SetVData), global::CUserMsg_ParticleManager.Types.SetVData.Parser, new[]{ "VdataName" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.SetMaterialOverride), global::CUserMsg_ParticleManager.Types.SetMaterialOverride.Parser, new[]{ "MaterialName", "IncludeChildren" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.AddFan), global::CUserMsg_ParticleManager.Types.AddFan.Parser, new[]{ "Active", "BoundsMins", "BoundsMaxs", "FanOrigin", "FanOriginOffset", "FanDirection", "Force", "FanForceCurve", "Falloff", "PullTowardsPoint", "CurveMinDist", "CurveMaxDist", "FanType", "ConeStartRadius", "ConeEndRadius", "ConeLength", "EntityHandle", "AttachmentName" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.UpdateFan), global::CUserMsg_ParticleManager.Types.UpdateFan.Parser, new[]{ "Active", "FanOrigin", "FanOriginOffset", "FanDirection", "FanRampRatio", "BoundsMins", "BoundsMaxs" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.RemoveFan), global::CUserMsg_ParticleManager.Types.RemoveFan.Parser, null, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_ParticleManager.Types.SetParticleClusterGrowth), global::CUserMsg_ParticleManager.Types.SetParticleClusterGrowth.Parser, new[]{ "Duration", "Origin" }, null, null, null, null)}),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_HudError), global::CUserMsg_HudError.Parser, new[]{ "OrderId" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMsg_CustomGameEvent), global::CUserMsg_CustomGameEvent.Parser, new[]{ "EventName", "Data" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageHapticsManagerPulse), global::CUserMessageHapticsManagerPulse.Parser, new[]{ "HandId", "EffectAmplitude", "EffectFrequency", "EffectDuration" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageHapticsManagerEffect), global::CUserMessageHapticsManagerEffect.Parser, new[]{ "HandId", "EffectNameHashCode", "EffectScale" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageAnimStateGraphState), global::CUserMessageAnimStateGraphState.Parser, new[]{ "EntityIndex", "Data" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageUpdateCssClasses), global::CUserMessageUpdateCssClasses.Parser, new[]{ "TargetWorldPanel", "CssClasses", "IsAdd" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageServerFrameTime), global::CUserMessageServerFrameTime.Parser, new[]{ "FrameTime" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageLagCompensationError), global::CUserMessageLagCompensationError.Parser, new[]{ "Distance" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageRequestDllStatus), global::CUserMessageRequestDllStatus.Parser, new[]{ "DllAction", "FullReport" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageRequestUtilAction), global::CUserMessageRequestUtilAction.Parser, new[]{ "Util1", "Util2", "Util3", "Util4", "Util5" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessage_UtilMsg_Response), global::CUserMessage_UtilMsg_Response.Parser, new[]{ "Crc", "ItemCount", "Crc2", "ItemCount2", "CrcPart", "CrcPart2", "ClientTimestamp", "Platform", "Itemdetails", "Itemgroup", "TotalCount", "TotalCount2" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessage_UtilMsg_Response.Types.ItemDetail), global::CUserMessage_UtilMsg_Response.Types.ItemDetail.Parser, new[]{ "Index", "Hash", "Crc", "Name" }, null, null, null, null)}),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessage_DllStatus), global::CUserMessage_DllStatus.Parser, new[]{ "FileReport", "CommandLine", "TotalFiles", "ProcessId", "Osversion", "ClientTime", "Diagnostics", "Modules" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessage_DllStatus.Types.CVDiagnostic), global::CUserMessage_DllStatus.Types.CVDiagnostic.Parser, new[]{ "Id", "Extended", "Value", "StringValue" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessage_DllStatus.Types.CModule), global::CUserMessage_DllStatus.Types.CModule.Parser, new[]{ "BaseAddr", "Name", "Size", "Timestamp" }, null, null, null, null)}),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageRequestInventory), global::CUserMessageRequestInventory.Parser, new[]{ "Inventory", "Offset", "Options" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessage_Inventory_Response), global::CUserMessage_Inventory_Response.Parser, new[]{ "Crc", "ItemCount", "Osversion", "PerfTime", "ClientTimestamp", "Platform", "Inventories", "Inventories2", "Inventories3", "InvType", "BuildVersion", "Instance", "StartTime" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessage_Inventory_Response.Types.InventoryDetail), global::CUserMessage_Inventory_Response.Types.InventoryDetail.Parser, new[]{ "Index", "Primary", "Offset", "First", "Base", "Name", "BaseName", "BaseDetail", "BaseTime", "BaseHash" }, null, null, null, null)}),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageRequestDiagnostic), global::CUserMessageRequestDiagnostic.Parser, new[]{ "Diagnostics" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageRequestDiagnostic.Types.Diagnostic), global::CUserMessageRequestDiagnostic.Types.Diagnostic.Parser, new[]{ "Index", "Offset", "Param", "Length", "Type", "Base", "Range", "Extent", "Detail", "Name", "Alias", "Vardetail", "Context" }, null, null, null, null)}),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessage_Diagnostic_Response), global::CUserMessage_Diagnostic_Response.Parser, new[]{ "Diagnostics", "BuildVersion", "Instance", "StartTime", "Osversion", "Platform" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessage_Diagnostic_Response.Types.Diagnostic), global::CUserMessage_Diagnostic_Response.Types.Diagnostic.Parser, new[]{ "Index", "Offset", "Param", "Length", "Detail", "Base", "Range", "Type", "Name", "Alias", "Backup", "Context", "Control", "Augment", "Placebo" }, null, null, null, null)}),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessage_ExtraUserData), global::CUserMessage_ExtraUserData.Parser, new[]{ "Item", "Value1", "Value2", "Detail1", "Detail2" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessage_NotifyResponseFound), global::CUserMessage_NotifyResponseFound.Parser, new[]{ "EntIndex", "RuleName", "ResponseValue", "ResponseConcept", "Criteria", "IntCriteriaNames", "IntCriteriaValues", "FloatCriteriaNames", "FloatCriteriaValues", "SymbolCriteriaNames", "SymbolCriteriaValues", "SpeakResult" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessage_NotifyResponseFound.Types.Criteria), global::CUserMessage_NotifyResponseFound.Types.Criteria.Parser, new[]{ "NameSymbol", "Value" }, null, null, null, null)}),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessage_PlayResponseConditional), global::CUserMessage_PlayResponseConditional.Parser, new[]{ "EntIndex", "PlayerSlots", "Response", "EntOrigin", "PreDelay", "MixPriority" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessage_UsageReport), global::CUserMessage_UsageReport.Parser, new[]{ "Usage" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessage_RemoteServerCommand), global::CUserMessage_RemoteServerCommand.Parser, new[]{ "Command", "Convar", "Value" }, null, new[]{ typeof(global::CUserMessage_RemoteServerCommand.Types.ECommand) }, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::CUserMessageRemoteServerResponse), global::CUserMessageRemoteServerResponse.Parser, new[]{ "CommandResult", "Convar", "Results" }, null, new[]{ typeof(global::CUserMessageRemoteServerResponse.Types.ECommandResult) }, null, null)
      }));
  }
  #endregion
}
#endregion Designer generated code
