/*
 * Holds one reply to a remote console command (a result code plus two optional text fields) and
 * converts it to and from the protobuf binary wire format. Presence is tracked per field: the enum
 * through a bit in _hasBits0, the strings through null. InternalMergeFrom parses tags into the
 * setters, and InternalWriteTo and CalculateSize emit only the fields that are present.
 * Unrecognised fields are kept in _unknownFields, so a read followed by a write carries them
 * through unchanged.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

  #region Messages
  /// <summary>
  /// Equality, hashing, cloning and merging all go through the same three fields plus the
  /// unknown-field set, so any new field must be added to each of them to stay consistent.
  /// </summary>
  public sealed class CUserMessageRemoteServerResponse : pb::IMessage<CUserMessageRemoteServerResponse>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The parser builds each message by calling the parameterless constructor and then merging
    /// input into it, so parsing always starts from the all-unset state.
    /// </summary>
    private static readonly pb::MessageParser<CUserMessageRemoteServerResponse> _parser = new pb::MessageParser<CUserMessageRemoteServerResponse>(() => new CUserMessageRemoteServerResponse());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 records whether command_result was assigned. The string fields need no bit because
    /// null already means unset.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CUserMessageRemoteServerResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by a fixed index into the descriptor list that
      // UsermessagesReflection builds.
      get { return global::UsermessagesReflection.Descriptor.MessageTypes[55]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUserMessageRemoteServerResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUserMessageRemoteServerResponse(CUserMessageRemoteServerResponse other) : this() {
      // Copies the presence bits together with the values, so the clone reports the same Has*
      // answers. Sharing the string references is harmless because strings are immutable.
      _hasBits0 = other._hasBits0;
      commandResult_ = other.commandResult_;
      convar_ = other.convar_;
      results_ = other.results_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUserMessageRemoteServerResponse Clone() {
      return new CUserMessageRemoteServerResponse(this);
    }

    /// <summary>Field number for the "command_result" field.</summary>
    public const int CommandResultFieldNumber = 1;
    /// <summary>
    /// An unset command_result reads as EresultSuccess, so callers must check HasCommandResult to
    /// tell "not sent" from "success".
    /// </summary>
    private static readonly global::CUserMessageRemoteServerResponse.Types.ECommandResult CommandResultDefaultValue = global::CUserMessageRemoteServerResponse.Types.ECommandResult.EresultSuccess;

    private global::CUserMessageRemoteServerResponse.Types.ECommandResult commandResult_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CUserMessageRemoteServerResponse.Types.ECommandResult CommandResult {
      // Returns the stored value only when bit 1 is set. This way ClearCommandResult can leave
      // commandResult_ untouched and still make the getter fall back to the default.
      get { if ((_hasBits0 & 1) != 0) { return commandResult_; } else { return CommandResultDefaultValue; } }
      set {
        _hasBits0 |= 1;
        commandResult_ = value;
      }
    }
    /// <summary>Gets whether the "command_result" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasCommandResult {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "command_result" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearCommandResult() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "convar" field.</summary>
    public const int ConvarFieldNumber = 2;
    private static readonly string ConvarDefaultValue = "";

    private string convar_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Convar {
      get { return convar_ ?? ConvarDefaultValue; }
      set {
        // Null is rejected because null is the "unset" marker. Use ClearConvar to remove the field
        // instead.
        convar_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "convar" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasConvar {
      // Presence means the setter was called, even with an empty string. A value of "" set
      // explicitly counts as present and is written out.
      get { return convar_ != null; }
    }
    /// <summary>Clears the value of the "convar" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearConvar() {
      convar_ = null;
    }

    /// <summary>Field number for the "results" field.</summary>
    public const int ResultsFieldNumber = 3;
    private static readonly string ResultsDefaultValue = "";

    private string results_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Results {
      get { return results_ ?? ResultsDefaultValue; }
      set {
        results_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "results" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasResults {
      get { return results_ != null; }
    }
    /// <summary>Clears the value of the "results" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearResults() {
      results_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CUserMessageRemoteServerResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CUserMessageRemoteServerResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getters, so defaults stand in for unset fields here.
      if (CommandResult != other.CommandResult) return false;
      if (Convar != other.Convar) return false;
      if (Results != other.Results) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only present fields are mixed into the hash. An empty message hashes to 1.
      if (HasCommandResult) hash ^= CommandResult.GetHashCode();
      if (HasConvar) hash ^= Convar.GetHashCode();
      if (HasResults) hash ^= Results.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage hands off to InternalWriteTo below, which writes fields in number order
      // and then any unknown fields.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasCommandResult) {
        // Each tag is (field number << 3) | wire type. Field 1 as a varint gives 8, field 2 as
        // length-delimited gives 18 (2<<3|2), and field 3 gives 26.
        output.WriteRawTag(8);
        output.WriteEnum((int) CommandResult);
      }
      if (HasConvar) {
        output.WriteRawTag(18);
        output.WriteString(Convar);
      }
      if (HasResults) {
        output.WriteRawTag(26);
        output.WriteString(Results);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasCommandResult) {
        // Every tag here fits in a one-byte varint, hence the constant 1. For example, Convar
        // "abc" adds 1 + (1 length byte + 3 bytes) = 5.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CommandResult);
      }
      if (HasConvar) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Convar);
      }
      if (HasResults) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Results);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CUserMessageRemoteServerResponse other) {
      if (other == null) {
        return;
      }
      // Only fields present in other overwrite this one. If this has Convar "a" and other has no
      // convar, "a" stays.
      if (other.HasCommandResult) {
        CommandResult = other.CommandResult;
      }
      if (other.HasConvar) {
        Convar = other.Convar;
      }
      if (other.HasResults) {
        Results = other.Results;
      }
      // Unknown fields from other are combined with this message's own rather than replacing them.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field that occurs twice
      // is simply overwritten, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag outside 8, 18 and 26 is stored rather than skipped, so that WriteTo can
            // reproduce it.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The enum is assigned through the setter, which sets bit 1, so a parsed value is
            // reported as present even if it equals the default.
            CommandResult = (global::CUserMessageRemoteServerResponse.Types.ECommandResult) input.ReadEnum();
            break;
          }
          case 18: {
            Convar = input.ReadString();
            break;
          }
          case 26: {
            Results = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the CUserMessageRemoteServerResponse message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Values run from 1 to 5, and EresultSuccess (1) is the value returned when the field is
      /// unset. A number read off the wire is cast directly, so an instance may hold a value that
      /// is not one of these members.
      /// </summary>
      public enum ECommandResult {
        [pbr::OriginalName("EResultSuccess")] EresultSuccess = 1,
        [pbr::OriginalName("EResultServerDoesntAllow")] EresultServerDoesntAllow = 2,
        [pbr::OriginalName("EResultClientNotAuthenticated")] EresultClientNotAuthenticated = 3,
        [pbr::OriginalName("EResultClientNotAllowed")] EresultClientNotAllowed = 4,
        [pbr::OriginalName("EResultCommandNotAllowed")] EresultCommandNotAllowed = 5,
      }

    }
    #endregion

  }

  #endregion
