/*
 * Holds one player event as fourteen optional scalar fields and converts it to and from the
 * protobuf binary wire format. Each field has a private backing value and a bit in _hasBits0 that
 * records whether it was set. Has and Clear members work on that bit, and getters return a fixed
 * default whenever the bit is off. Parsing enters through Parser or MergeFrom(CodedInputStream)
 * and reaches InternalMergeFrom, while WriteTo reaches InternalWriteTo; both skip absent fields
 * and carry unrecognized tags in _unknownFields so they survive a round trip. Copying, merging,
 * equality, hashing and CalculateSize all read the same presence bits.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

#nullable enable

/// <summary>
/// Implements IBufferMessage as well as IMessage, so the library can drive the ParseContext and
/// WriteContext methods below directly.
/// </summary>
public sealed class DeepPlayerMatchEvent : pb::IMessage<DeepPlayerMatchEvent>, pb::IBufferMessage {
    /// <summary>
    /// Stays null until InternalMergeFrom meets a tag it has no case for, or a merge brings unknown
    /// data in; every use either null-checks it or passes it to a static UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// One presence bit per field, picked by field number: field n uses bit 1 &lt;&lt; (n - 1). So
    /// user_pos_z (field 12) uses 2048 and event_data (field 14) uses 8192, even though they are
    /// declared elsewhere in the class. Only the low 14 bits are used.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeepPlayerMatchEvent> Parser {
        get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
        // Looked up by position in the reflection descriptor's message list, so this index must
        // stay in step with that list's order.
        get { return global::Cstrike15GcmessagesReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeepPlayerMatchEvent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeepPlayerMatchEvent(DeepPlayerMatchEvent other) : this() {
        _hasBits0 = other._hasBits0;
        accountid_ = other.accountid_;
        matchId_ = other.matchId_;
        eventId_ = other.eventId_;
        eventType_ = other.eventType_;
        bPlayingCt_ = other.bPlayingCt_;
        userPosX_ = other.userPosX_;
        userPosY_ = other.userPosY_;
        userPosZ_ = other.userPosZ_;
        userDefidx_ = other.userDefidx_;
        otherPosX_ = other.otherPosX_;
        otherPosY_ = other.otherPosY_;
        otherPosZ_ = other.otherPosZ_;
        otherDefidx_ = other.otherDefidx_;
        eventData_ = other.eventData_;
        // Unknown fields go through UnknownFieldSet.Clone, which accepts a null set.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeepPlayerMatchEvent Clone() {
        // Builds the copy through the copy constructor, so presence bits and unknown fields come
        // along.
        return new DeepPlayerMatchEvent(this);
    }

    /// <summary>Field number for the "accountid" field.</summary>
    public const int AccountidFieldNumber = 1;
    /// <summary>
    /// Returned by the getter whenever bit 1 is off; every default in this class is zero or false.
    /// </summary>
    private readonly static uint AccountidDefaultValue = 0;

    private uint accountid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Accountid {
        // Reads through the presence bit rather than the backing field. After ClearAccountid the
        // stored value is no longer visible.
        get { if ((_hasBits0 & 1) != 0) { return accountid_; } else { return AccountidDefaultValue; } }
        set {
            // Any assignment, including 0, marks the field present. The field is then written to
            // the wire even though it equals the default.
            _hasBits0 |= 1;
            accountid_ = value;
        }
    }
    /// <summary>Gets whether the "accountid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasAccountid {
        get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "accountid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAccountid() {
        // Drops only the bit; accountid_ keeps its old value until the next set or parse
        // overwrites it.
        _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "match_id" field.</summary>
    public const int MatchIdFieldNumber = 2;
    private readonly static ulong MatchIdDefaultValue = 0UL;

    private ulong matchId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong MatchId {
        // Match ids are 64-bit, unlike the other unsigned fields, and use bit 2 for field 2.
        get { if ((_hasBits0 & 2) != 0) { return matchId_; } else { return MatchIdDefaultValue; } }
        set {
            _hasBits0 |= 2;
            matchId_ = value;
        }
    }
    /// <summary>Gets whether the "match_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMatchId {
        get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "match_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMatchId() {
        _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "event_id" field.</summary>
    public const int EventIdFieldNumber = 3;
    private readonly static uint EventIdDefaultValue = 0;

    private uint eventId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint EventId {
        get { if ((_hasBits0 & 4) != 0) { return eventId_; } else { return EventIdDefaultValue; } }
        set {
            _hasBits0 |= 4;
            eventId_ = value;
        }
    }
    /// <summary>Gets whether the "event_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEventId {
        get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "event_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEventId() {
        _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "event_type" field.</summary>
    public const int EventTypeFieldNumber = 4;
    private readonly static uint EventTypeDefaultValue = 0;

    private uint eventType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint EventType {
        get { if ((_hasBits0 & 8) != 0) { return eventType_; } else { return EventTypeDefaultValue; } }
        set {
            _hasBits0 |= 8;
            eventType_ = value;
        }
    }
    /// <summary>Gets whether the "event_type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEventType {
        get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "event_type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEventType() {
        _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "b_playing_ct" field.</summary>
    public const int BPlayingCtFieldNumber = 5;
    private readonly static bool BPlayingCtDefaultValue = false;

    private bool bPlayingCt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BPlayingCt {
        // Bit 16 belongs to field 5. Setting false still marks the field present and sends it on
        // the wire.
        get { if ((_hasBits0 & 16) != 0) { return bPlayingCt_; } else { return BPlayingCtDefaultValue; } }
        set {
            _hasBits0 |= 16;
            bPlayingCt_ = value;
        }
    }
    /// <summary>Gets whether the "b_playing_ct" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasBPlayingCt {
        get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "b_playing_ct" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearBPlayingCt() {
        _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "user_pos_x" field.</summary>
    public const int UserPosXFieldNumber = 6;
    private readonly static int UserPosXDefaultValue = 0;

    private int userPosX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserPosX {
        get { if ((_hasBits0 & 32) != 0) { return userPosX_; } else { return UserPosXDefaultValue; } }
        set {
            _hasBits0 |= 32;
            userPosX_ = value;
        }
    }
    /// <summary>Gets whether the "user_pos_x" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasUserPosX {
        get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "user_pos_x" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearUserPosX() {
        _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "user_pos_y" field.</summary>
    public const int UserPosYFieldNumber = 7;
    private readonly static int UserPosYDefaultValue = 0;

    private int userPosY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserPosY {
        get { if ((_hasBits0 & 64) != 0) { return userPosY_; } else { return UserPosYDefaultValue; } }
        set {
            _hasBits0 |= 64;
            userPosY_ = value;
        }
    }
    /// <summary>Gets whether the "user_pos_y" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasUserPosY {
        get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "user_pos_y" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearUserPosY() {
        _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "user_pos_z" field.</summary>
    public const int UserPosZFieldNumber = 12;
    private readonly static int UserPosZDefaultValue = 0;

    private int userPosZ_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserPosZ {
        // Uses bit 2048 because its field number is 12. The bit follows the number, not the
        // field's place among the position properties.
        get { if ((_hasBits0 & 2048) != 0) { return userPosZ_; } else { return UserPosZDefaultValue; } }
        set {
            _hasBits0 |= 2048;
            userPosZ_ = value;
        }
    }
    /// <summary>Gets whether the "user_pos_z" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasUserPosZ {
        get { return (_hasBits0 & 2048) != 0; }
    }
    /// <summary>Clears the value of the "user_pos_z" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearUserPosZ() {
        _hasBits0 &= ~2048;
    }

    /// <summary>Field number for the "user_defidx" field.</summary>
    public const int UserDefidxFieldNumber = 8;
    private readonly static uint UserDefidxDefaultValue = 0;

    private uint userDefidx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint UserDefidx {
        // Field 8 uses bit 128, so the user item index's bit comes before user_pos_z's even though
        // it is declared after it.
        get { if ((_hasBits0 & 128) != 0) { return userDefidx_; } else { return UserDefidxDefaultValue; } }
        set {
            _hasBits0 |= 128;
            userDefidx_ = value;
        }
    }
    /// <summary>Gets whether the "user_defidx" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasUserDefidx {
        get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "user_defidx" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearUserDefidx() {
        _hasBits0 &= ~128;
    }

    /// <summary>Field number for the "other_pos_x" field.</summary>
    public const int OtherPosXFieldNumber = 9;
    private readonly static int OtherPosXDefaultValue = 0;

    private int otherPosX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OtherPosX {
        get { if ((_hasBits0 & 256) != 0) { return otherPosX_; } else { return OtherPosXDefaultValue; } }
        set {
            _hasBits0 |= 256;
            otherPosX_ = value;
        }
    }
    /// <summary>Gets whether the "other_pos_x" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasOtherPosX {
        get { return (_hasBits0 & 256) != 0; }
    }
    /// <summary>Clears the value of the "other_pos_x" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearOtherPosX() {
        _hasBits0 &= ~256;
    }

    /// <summary>Field number for the "other_pos_y" field.</summary>
    public const int OtherPosYFieldNumber = 10;
    private readonly static int OtherPosYDefaultValue = 0;

    private int otherPosY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OtherPosY {
        get { if ((_hasBits0 & 512) != 0) { return otherPosY_; } else { return OtherPosYDefaultValue; } }
        set {
            _hasBits0 |= 512;
            otherPosY_ = value;
        }
    }
    /// <summary>Gets whether the "other_pos_y" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasOtherPosY {
        get { return (_hasBits0 & 512) != 0; }
    }
    /// <summary>Clears the value of the "other_pos_y" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearOtherPosY() {
        _hasBits0 &= ~512;
    }

    /// <summary>Field number for the "other_pos_z" field.</summary>
    public const int OtherPosZFieldNumber = 13;
    private readonly static int OtherPosZDefaultValue = 0;

    private int otherPosZ_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OtherPosZ {
        // Field 13 uses bit 4096, the bit just above user_pos_z's.
        get { if ((_hasBits0 & 4096) != 0) { return otherPosZ_; } else { return OtherPosZDefaultValue; } }
        set {
            _hasBits0 |= 4096;
            otherPosZ_ = value;
        }
    }
    /// <summary>Gets whether the "other_pos_z" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasOtherPosZ {
        get { return (_hasBits0 & 4096) != 0; }
    }
    /// <summary>Clears the value of the "other_pos_z" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearOtherPosZ() {
        _hasBits0 &= ~4096;
    }

    /// <summary>Field number for the "other_defidx" field.</summary>
    public const int OtherDefidxFieldNumber = 11;
    private readonly static uint OtherDefidxDefaultValue = 0;

    private uint otherDefidx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint OtherDefidx {
        get { if ((_hasBits0 & 1024) != 0) { return otherDefidx_; } else { return OtherDefidxDefaultValue; } }
        set {
            _hasBits0 |= 1024;
            otherDefidx_ = value;
        }
    }
    /// <summary>Gets whether the "other_defidx" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasOtherDefidx {
        get { return (_hasBits0 & 1024) != 0; }
    }
    /// <summary>Clears the value of the "other_defidx" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearOtherDefidx() {
        _hasBits0 &= ~1024;
    }

    /// <summary>Field number for the "event_data" field.</summary>
    public const int EventDataFieldNumber = 14;
    private readonly static int EventDataDefaultValue = 0;

    private int eventData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EventData {
        // Field 14 uses bit 8192, the highest bit this class sets.
        get { if ((_hasBits0 & 8192) != 0) { return eventData_; } else { return EventDataDefaultValue; } }
        set {
            _hasBits0 |= 8192;
            eventData_ = value;
        }
    }
    /// <summary>Gets whether the "event_data" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEventData {
        get { return (_hasBits0 & 8192) != 0; }
    }
    /// <summary>Clears the value of the "event_data" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEventData() {
        _hasBits0 &= ~8192;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object? other) {
        // Anything that is not a DeepPlayerMatchEvent becomes null through the as cast and so
        // compares unequal.
        return Equals(other as DeepPlayerMatchEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DeepPlayerMatchEvent? other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        // Compares through the getters. A field that was never set and one explicitly set to zero
        // compare equal, even though only the second is written out.
        if (Accountid != other.Accountid) return false;
        if (MatchId != other.MatchId) return false;
        if (EventId != other.EventId) return false;
        if (EventType != other.EventType) return false;
        if (BPlayingCt != other.BPlayingCt) return false;
        if (UserPosX != other.UserPosX) return false;
        if (UserPosY != other.UserPosY) return false;
        if (UserPosZ != other.UserPosZ) return false;
        if (UserDefidx != other.UserDefidx) return false;
        if (OtherPosX != other.OtherPosX) return false;
        if (OtherPosY != other.OtherPosY) return false;
        if (OtherPosZ != other.OtherPosZ) return false;
        if (OtherDefidx != other.OtherDefidx) return false;
        if (EventData != other.EventData) return false;
        // Unknown fields must match as well, so two messages that differ only in unrecognized tags
        // are unequal. The static object.Equals treats two null sets as equal.
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
        // Starts at 1 and XORs in the hash of each present field. An absent field adds nothing.
        // All defaults here hash to 0, so a field set to zero also leaves the hash unchanged,
        // which keeps hashing consistent with Equals.
        int hash = 1;
        if (HasAccountid) hash ^= Accountid.GetHashCode();
        if (HasMatchId) hash ^= MatchId.GetHashCode();
        if (HasEventId) hash ^= EventId.GetHashCode();
        if (HasEventType) hash ^= EventType.GetHashCode();
        if (HasBPlayingCt) hash ^= BPlayingCt.GetHashCode();
        if (HasUserPosX) hash ^= UserPosX.GetHashCode();
        if (HasUserPosY) hash ^= UserPosY.GetHashCode();
        if (HasUserPosZ) hash ^= UserPosZ.GetHashCode();
        if (HasUserDefidx) hash ^= UserDefidx.GetHashCode();
        if (HasOtherPosX) hash ^= OtherPosX.GetHashCode();
        if (HasOtherPosY) hash ^= OtherPosY.GetHashCode();
        if (HasOtherPosZ) hash ^= OtherPosZ.GetHashCode();
        if (HasOtherDefidx) hash ^= OtherDefidx.GetHashCode();
        if (HasEventData) hash ^= EventData.GetHashCode();
        // Folded in only when unknown data exists, matching the null check in Equals.
        if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
        // Produces the library's diagnostic JSON text of the present fields, for logging and
        // debugging.
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
        // Hands off to the library, which then calls InternalWriteTo below with a WriteContext.
        output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (HasAccountid) {
            // The tag is the field number shifted left three bits, combined with wire type 0
            // (varint): (1 << 3) | 0 = 8.
            output.WriteRawTag(8);
            output.WriteUInt32(Accountid);
        }
        if (HasMatchId) {
            // (2 << 3) | 0 = 16. The 64-bit match id is still a varint and can take up to ten
            // bytes.
            output.WriteRawTag(16);
            output.WriteUInt64(MatchId);
        }
        if (HasEventId) {
            output.WriteRawTag(24);
            output.WriteUInt32(EventId);
        }
        if (HasEventType) {
            output.WriteRawTag(32);
            output.WriteUInt32(EventType);
        }
        if (HasBPlayingCt) {
            output.WriteRawTag(40);
            // A bool is written as a one-byte varint, 0 or 1.
            output.WriteBool(BPlayingCt);
        }
        if (HasUserPosX) {
            output.WriteRawTag(48);
            // Positions are signed int32 varints. A negative value is sign-extended and takes ten
            // bytes.
            output.WriteInt32(UserPosX);
        }
        if (HasUserPosY) {
            output.WriteRawTag(56);
            output.WriteInt32(UserPosY);
        }
        // Field 8 is written before user_pos_z because output runs by field number: (8 << 3) | 0 =
        // 64.
        if (HasUserDefidx) {
            output.WriteRawTag(64);
            output.WriteUInt32(UserDefidx);
        }
        if (HasOtherPosX) {
            output.WriteRawTag(72);
            output.WriteInt32(OtherPosX);
        }
        if (HasOtherPosY) {
            output.WriteRawTag(80);
            output.WriteInt32(OtherPosY);
        }
        if (HasOtherDefidx) {
            output.WriteRawTag(88);
            output.WriteUInt32(OtherDefidx);
        }
        // Written after field 11 because of field-number order: (12 << 3) | 0 = 96.
        if (HasUserPosZ) {
            output.WriteRawTag(96);
            output.WriteInt32(UserPosZ);
        }
        if (HasOtherPosZ) {
            output.WriteRawTag(104);
            output.WriteInt32(OtherPosZ);
        }
        if (HasEventData) {
            output.WriteRawTag(112);
            output.WriteInt32(EventData);
        }
        // Unknown fields are written last, after all known ones.
        if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        int size = 0;
        if (HasAccountid) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Accountid);
        }
        if (HasMatchId) {
            size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MatchId);
        }
        if (HasEventId) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EventId);
        }
        if (HasEventType) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EventType);
        }
        if (HasBPlayingCt) {
            // One tag byte plus one value byte; no size call is needed because a bool is always 0
            // or 1.
            size += 1 + 1;
        }
        if (HasUserPosX) {
            // ComputeInt32Size returns 10 for any negative value. For example, UserPosX = -1 adds
            // 1 + 10 = 11, while UserPosX = 5 adds 1 + 1 = 2.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserPosX);
        }
        if (HasUserPosY) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserPosY);
        }
        if (HasUserPosZ) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserPosZ);
        }
        if (HasUserDefidx) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UserDefidx);
        }
        if (HasOtherPosX) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(OtherPosX);
        }
        if (HasOtherPosY) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(OtherPosY);
        }
        if (HasOtherPosZ) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(OtherPosZ);
        }
        if (HasOtherDefidx) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OtherDefidx);
        }
        if (HasEventData) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(EventData);
        }
        // Adds the exact byte count of the unknown data that InternalWriteTo will append.
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DeepPlayerMatchEvent? other) {
        if (other == null) {
            return;
        }
        if (other.HasAccountid) {
            // Goes through the setter, so the presence bit is set here as well.
            Accountid = other.Accountid;
        }
        if (other.HasMatchId) {
            MatchId = other.MatchId;
        }
        if (other.HasEventId) {
            EventId = other.EventId;
        }
        if (other.HasEventType) {
            EventType = other.EventType;
        }
        if (other.HasBPlayingCt) {
            BPlayingCt = other.BPlayingCt;
        }
        if (other.HasUserPosX) {
            UserPosX = other.UserPosX;
        }
        if (other.HasUserPosY) {
            UserPosY = other.UserPosY;
        }
        if (other.HasUserPosZ) {
            UserPosZ = other.UserPosZ;
        }
        if (other.HasUserDefidx) {
            UserDefidx = other.UserDefidx;
        }
        if (other.HasOtherPosX) {
            OtherPosX = other.OtherPosX;
        }
        if (other.HasOtherPosY) {
            OtherPosY = other.OtherPosY;
        }
        if (other.HasOtherPosZ) {
            OtherPosZ = other.OtherPosZ;
        }
        if (other.HasOtherDefidx) {
            OtherDefidx = other.OtherDefidx;
        }
        if (other.HasEventData) {
            EventData = other.EventData;
        }
        // Combines both unknown sets; either side may be null.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
        // Library entry point that reaches InternalMergeFrom below.
        input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // Stores the unrecognized field so that InternalWriteTo emits it again and
                    // CalculateSize counts it.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 8: {
                    Accountid = input.ReadUInt32();
                    break;
                }
                case 16: {
                    // Reads the full 64-bit varint for match_id.
                    MatchId = input.ReadUInt64();
                    break;
                }
                case 24: {
                    EventId = input.ReadUInt32();
                    break;
                }
                case 32: {
                    EventType = input.ReadUInt32();
                    break;
                }
                case 40: {
                    // Any nonzero varint reads as true.
                    BPlayingCt = input.ReadBool();
                    break;
                }
                case 48: {
                    UserPosX = input.ReadInt32();
                    break;
                }
                case 56: {
                    UserPosY = input.ReadInt32();
                    break;
                }
                case 64: {
                    UserDefidx = input.ReadUInt32();
                    break;
                }
                case 72: {
                    OtherPosX = input.ReadInt32();
                    break;
                }
                case 80: {
                    OtherPosY = input.ReadInt32();
                    break;
                }
                case 88: {
                    OtherDefidx = input.ReadUInt32();
                    break;
                }
                case 96: {
                    // Tag 96 is field 12, user_pos_z. The switch accepts fields in any order, not
                    // only the ascending order that InternalWriteTo produces.
                    UserPosZ = input.ReadInt32();
                    break;
                }
                case 104: {
                    OtherPosZ = input.ReadInt32();
                    break;
                }
                case 112: {
                    // Tag 112 is (14 << 3) | 0, the last known field.
                    EventData = input.ReadInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// The factory gives each parse a fresh, empty instance, so every presence bit starts off and
    /// _unknownFields starts null.
    /// </summary>
    private static readonly pb::MessageParser<DeepPlayerMatchEvent> _parser = new pb::MessageParser<DeepPlayerMatchEvent>(() => new DeepPlayerMatchEvent());
}
