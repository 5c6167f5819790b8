/*
 * Top-level round-end report message: an optional InitialConditions record plus an ordered,
 * always-present list of RerEvent entries. Absence of the initial conditions is shown only by a
 * null reference, and the list is never null. Parsing dispatches tag 10 to the conditions and tag
 * 18 to the event list, and writing emits them in the same order. Merging combines the conditions
 * field by field and appends events.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
  #region Messages

  public sealed partial class CCSUsrMsg_RoundEndReportData : pb::IMessage<CCSUsrMsg_RoundEndReportData>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Static parser entry point for decoding a whole report from bytes.
    /// </summary>
    private static readonly pb::MessageParser<CCSUsrMsg_RoundEndReportData> _parser = new pb::MessageParser<CCSUsrMsg_RoundEndReportData>(() => new CCSUsrMsg_RoundEndReportData());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CCSUsrMsg_RoundEndReportData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 57 in the message types of Cstrike15UsermessagesReflection's file descriptor; it
      // must match the declaration order there.
      get { return global::Cstrike15UsermessagesReflection.Descriptor.MessageTypes[57]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCSUsrMsg_RoundEndReportData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCSUsrMsg_RoundEndReportData(CCSUsrMsg_RoundEndReportData other) : this() {
      // The conditions are cloned rather than shared, and a null stays null.
      initConditions_ = other.initConditions_ != null ? other.initConditions_.Clone() : null;
      // The event list is duplicated, so changes to one list's membership do not affect the other.
      allRerEventData_ = other.allRerEventData_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCSUsrMsg_RoundEndReportData Clone() {
      return new CCSUsrMsg_RoundEndReportData(this);
    }

    /// <summary>Field number for the "init_conditions" field.</summary>
    public const int InitConditionsFieldNumber = 1;
    /// <summary>
    /// Null means no initial conditions were set or read.
    /// </summary>
    private global::CCSUsrMsg_RoundEndReportData.Types.InitialConditions initConditions_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CCSUsrMsg_RoundEndReportData.Types.InitialConditions InitConditions {
      get { return initConditions_; }
      set {
        initConditions_ = value;
      }
    }

    /// <summary>Field number for the "all_rer_event_data" field.</summary>
    public const int AllRerEventDataFieldNumber = 2;
    /// <summary>
    /// Tag 18 = (2 &lt;&lt; 3) | 2: each RerEvent is written as its own length-delimited entry and
    /// decoded with RerEvent.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::CCSUsrMsg_RoundEndReportData.Types.RerEvent> _repeated_allRerEventData_codec
        = pb::FieldCodec.ForMessage(18, global::CCSUsrMsg_RoundEndReportData.Types.RerEvent.Parser);
    private readonly pbc::RepeatedField<global::CCSUsrMsg_RoundEndReportData.Types.RerEvent> allRerEventData_ = new pbc::RepeatedField<global::CCSUsrMsg_RoundEndReportData.Types.RerEvent>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::CCSUsrMsg_RoundEndReportData.Types.RerEvent> AllRerEventData {
      get { return allRerEventData_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CCSUsrMsg_RoundEndReportData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CCSUsrMsg_RoundEndReportData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(InitConditions, other.InitConditions)) return false;
      // The events must match in count and order.
      if(!allRerEventData_.Equals(other.allRerEventData_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (initConditions_ != null) hash ^= InitConditions.GetHashCode();
      hash ^= allRerEventData_.GetHashCode();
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
      if (initConditions_ != null) {
        // Tag 10 = (1 << 3) | 2; the conditions are length-prefixed ahead of the events.
        output.WriteRawTag(10);
        output.WriteMessage(InitConditions);
      }
      allRerEventData_.WriteTo(ref output, _repeated_allRerEventData_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (initConditions_ != null) {
        // ComputeMessageSize counts the conditions' length prefix as well as their body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InitConditions);
      }
      size += allRerEventData_.CalculateSize(_repeated_allRerEventData_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CCSUsrMsg_RoundEndReportData other) {
      if (other == null) {
        return;
      }
      if (other.initConditions_ != null) {
        if (initConditions_ == null) {
          InitConditions = new global::CCSUsrMsg_RoundEndReportData.Types.InitialConditions();
        }
        // Local conditions fields that the source lacks are kept.
        InitConditions.MergeFrom(other.InitConditions);
      }
      // Events are appended, so merging a report into itself doubles the timeline.
      allRerEventData_.Add(other.allRerEventData_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated tag 10 merges into the existing conditions instead of replacing them.
            if (initConditions_ == null) {
              InitConditions = new global::CCSUsrMsg_RoundEndReportData.Types.InitialConditions();
            }
            input.ReadMessage(InitConditions);
            break;
          }
          case 18: {
            // Every tag-18 occurrence appends one decoded event, keeping their order in the input.
            allRerEventData_.AddEntriesFrom(ref input, _repeated_allRerEventData_codec);
            break;
          }
        }
      }
    }

  }

  #endregion


#endregion Designer generated code
