/*
 * Holds a console command string and a PredictionSync number as a protobuf message, with presence
 * tracked for each field: Command is present when its backing string is non-null, and
 * PredictionSync when bit 1 of _hasBits0 is set. Reading enters through Parser or
 * MergeFrom(CodedInputStream) and ends in InternalMergeFrom. Writing enters through WriteTo and
 * ends in InternalWriteTo, whose byte count CalculateSize must match. Unknown tags are kept in
 * _unknownFields and written after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// generated from proto message CNETMsg_StringCmd
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class CNETMsg_StringCmd : pb::IMessage<CNETMsg_StringCmd>
    , pb::IBufferMessage
{
    private static readonly pb::MessageParser<CNETMsg_StringCmd> _parser = new pb::MessageParser<CNETMsg_StringCmd>(() => new CNETMsg_StringCmd());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Only bit 1 is used, for PredictionSync; Command's presence comes from its null check
    /// instead.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CNETMsg_StringCmd> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the descriptor at position 12 of NetworkbasetypesReflection's message list, which
      // must line up with the order of messages in that descriptor.
      get { return global::NetworkbasetypesReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CNETMsg_StringCmd() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CNETMsg_StringCmd(CNETMsg_StringCmd other) : this() {
      // Copies presence together with the values, and clones the unknown fields so that later
      // merges into the copy do not reach the source.
      _hasBits0 = other._hasBits0;
      command_ = other.command_;
      predictionSync_ = other.predictionSync_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CNETMsg_StringCmd Clone() {
      return new CNETMsg_StringCmd(this);
    }

    /// <summary>Field number for the "command" field.</summary>
    public const int CommandFieldNumber = 1;
    private readonly static string CommandDefaultValue = "";

    private string command_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Command {
      // An unset command reads as an empty string, never null.
      get { return command_ ?? CommandDefaultValue; }
      set {
        // Null is refused; ClearCommand is how the field is unset. An empty string still counts as
        // present and is written.
        command_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "command" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasCommand {
      get { return command_ != null; }
    }
    /// <summary>Clears the value of the "command" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearCommand() {
      // Setting the backing field to null is the whole of clearing, since HasCommand and every
      // write path test for null.
      command_ = null;
    }

    /// <summary>Field number for the "prediction_sync" field.</summary>
    public const int PredictionSyncFieldNumber = 2;
    private readonly static uint PredictionSyncDefaultValue = 0;

    private uint predictionSync_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PredictionSync {
      // Returns 0 whenever bit 1 is clear, even if predictionSync_ still holds a value from before
      // ClearPredictionSync.
      get { if ((_hasBits0 & 1) != 0) { return predictionSync_; } else { return PredictionSyncDefaultValue; } }
      set {
        _hasBits0 |= 1;
        predictionSync_ = value;
      }
    }
    /// <summary>Gets whether the "prediction_sync" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPredictionSync {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "prediction_sync" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPredictionSync() {
      // Leaves predictionSync_ in place; dropping bit 1 is enough, because reads, hashing and
      // writing check the bit.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CNETMsg_StringCmd);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CNETMsg_StringCmd other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getters, so an unset field equals the same field set to its default
      // ("" or 0).
      if (Command != other.Command) return false;
      if (PredictionSync != other.PredictionSync) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only present fields affect the hash, and an empty message with no unknown fields hashes to
      // 1.
      if (HasCommand) hash ^= Command.GetHashCode();
      if (HasPredictionSync) hash ^= PredictionSync.GetHashCode();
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
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasCommand) {
        // Tag 10 is field 1 with wire type 2: 1<<3 | 2 = 10, meaning a length prefix followed by
        // UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(Command);
      }
      if (HasPredictionSync) {
        // Tag 16 is field 2 as a varint: 2<<3 | 0 = 16.
        output.WriteRawTag(16);
        output.WriteUInt32(PredictionSync);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasCommand) {
        // One byte for the tag plus the length prefix and bytes of the string. For example "quit"
        // costs 1 + 1 + 4 = 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Command);
      }
      if (HasPredictionSync) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PredictionSync);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CNETMsg_StringCmd other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.HasCommand) {
        // Only present fields are copied, and the setters mark them present here as well, so a
        // merged empty command or a 0 counter is still written.
        Command = other.Command;
      }
      if (other.HasPredictionSync) {
        PredictionSync = other.PredictionSync;
      }
      // Unknown fields from both sides are combined; the result stays null when neither had any.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input, merging into whatever values this
      // instance already holds.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags, including field 1 or 2 sent with a different wire type, are
            // stored and later written back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated command field simply overwrites the earlier one, so the last occurrence
            // in the input wins.
            Command = input.ReadString();
            break;
          }
          case 16: {
            PredictionSync = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

#endregion Designer generated code
