/*
 * Applies compact field-level deltas in place to existing user-command protobuf messages, and
 * exposes a UserCmd event that is hooked to the parser's user-command sources only while it has
 * handlers. Each Apply overload reads tags from a ProtoDeltaReader. Wire type 7 clears a field or
 * nulls a submessage, and the field's expected wire type sets it. A length-delimited submessage
 * delta recurses into the matching overload and creates the child on first use. Fields and wire
 * types a switch does not name go to a descriptor-driven fallback, which applies the same rules
 * generically or skips the bytes. Repeated fields use deltas keyed by element index, not by field
 * number.
 */
using DemoFile.Game.Cs;

namespace DemoFile.Game.Cs;

/// <summary>
/// Every method here changes its target message and returns nothing. Fields a delta does not
/// mention keep their current values, so the result depends on what the message already holds.
/// </summary>
internal static class UserCmdDeltaDecoder
{
    /// <summary>
    /// Root of the delta tree. Field 1 leads into the base command and field 2 into the
    /// input-history list, and each of those recurses further.
    /// </summary>
    public static void Apply(global::CSGOUserCmdPB m, ReadOnlySpan<byte> delta)
    {
        // Every overload passes the reader by ref to the fallback, so bytes the fallback consumes
        // advance this loop's own position.
        var r = new ProtoDeltaReader(delta);
        while (r.TryReadTag(out var field, out var wt))
        {
            switch (field)
            {
                // Wire type 7 drops Base entirely. A length-delimited value is a nested delta
                // applied to the current Base, or to a fresh empty one if none exists, so a delta
                // can both create and edit the submessage.
                case 1: if (wt == 7) { m.Base = null; break; } if (wt == 2) { Apply(m.Base ??= new global::CBaseUserCmdPB(), r.ReadLengthDelimited()); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                // Clear empties the whole history. Otherwise the payload is an index-keyed list
                // delta, not a replacement list.
                case 2: if (wt == 7) { m.InputHistory.Clear(); break; } if (wt == 2) { ApplyInputHistory(m.InputHistory, r.ReadLengthDelimited()); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                // This is the scalar pattern used throughout. Wire type 7 clears presence through
                // the generated Clear method, and the natural wire type (0, a varint, here) sets
                // the value. Anything else goes to the fallback, which skips it when the wire type
                // does not fit the field's type.
                case 6: if (wt == 7) { m.ClearAttack1StartHistoryIndex(); break; } if (wt == 0) { m.Attack1StartHistoryIndex = r.ReadInt32(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 7: if (wt == 7) { m.ClearAttack2StartHistoryIndex(); break; } if (wt == 0) { m.Attack2StartHistoryIndex = r.ReadInt32(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 9: if (wt == 7) { m.ClearLeftHandDesired(); break; } if (wt == 0) { m.LeftHandDesired = r.ReadBool(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 11: if (wt == 7) { m.ClearIsPredictingBodyShotFx(); break; } if (wt == 0) { m.IsPredictingBodyShotFx = r.ReadBool(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 12: if (wt == 7) { m.ClearIsPredictingHeadShotFx(); break; } if (wt == 0) { m.IsPredictingHeadShotFx = r.ReadBool(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 13: if (wt == 7) { m.ClearIsPredictingKillRagdolls(); break; } if (wt == 0) { m.IsPredictingKillRagdolls = r.ReadBool(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                // Field numbers without a case still go through the descriptor lookup. They are
                // applied if the message defines them and skipped otherwise.
                default: ApplyFieldReflection(m, field, wt, ref r); break;
            }
        }
    }

    /// <summary>
    /// Fast paths for the base command. The cases are not in numeric order, which does not matter
    /// because each tag is handled on its own.
    /// </summary>
    public static void Apply(global::CBaseUserCmdPB m, ReadOnlySpan<byte> delta)
    {
        var r = new ProtoDeltaReader(delta);
        while (r.TryReadTag(out var field, out var wt))
        {
            switch (field)
            {
                case 1: if (wt == 7) { m.ClearLegacyCommandNumber(); break; } if (wt == 0) { m.LegacyCommandNumber = r.ReadInt32(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 2: if (wt == 7) { m.ClearClientTick(); break; } if (wt == 0) { m.ClientTick = r.ReadInt32(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                // This field is read as an unsigned varint to match its uint32 property, unlike
                // the signed fields around it.
                case 17: if (wt == 7) { m.ClearPredictionOffsetTicksX256(); break; } if (wt == 0) { m.PredictionOffsetTicksX256 = r.ReadUInt32(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                // Button state is a nested message, so it follows the same
                // null-or-create-then-recurse rule as the other submessages.
                case 3: if (wt == 7) { m.ButtonsPb = null; break; } if (wt == 2) { Apply(m.ButtonsPb ??= new global::CInButtonStatePB(), r.ReadLengthDelimited()); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 4: if (wt == 7) { m.Viewangles = null; break; } if (wt == 2) { Apply(m.Viewangles ??= new global::CMsgQAngle(), r.ReadLengthDelimited()); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                // The movement axes are 32-bit floats, so only wire type 5 (fixed32) sets them.
                case 5: if (wt == 7) { m.ClearForwardmove(); break; } if (wt == 5) { m.Forwardmove = r.ReadFloat(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 6: if (wt == 7) { m.ClearLeftmove(); break; } if (wt == 5) { m.Leftmove = r.ReadFloat(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 7: if (wt == 7) { m.ClearUpmove(); break; } if (wt == 5) { m.Upmove = r.ReadFloat(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 8: if (wt == 7) { m.ClearImpulse(); break; } if (wt == 0) { m.Impulse = r.ReadInt32(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 9: if (wt == 7) { m.ClearWeaponselect(); break; } if (wt == 0) { m.Weaponselect = r.ReadInt32(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 10: if (wt == 7) { m.ClearRandomSeed(); break; } if (wt == 0) { m.RandomSeed = r.ReadInt32(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 11: if (wt == 7) { m.ClearMousedx(); break; } if (wt == 0) { m.Mousedx = r.ReadInt32(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 12: if (wt == 7) { m.ClearMousedy(); break; } if (wt == 0) { m.Mousedy = r.ReadInt32(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 14: if (wt == 7) { m.ClearPawnEntityHandle(); break; } if (wt == 0) { m.PawnEntityHandle = r.ReadUInt32(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                // Subtick moves are an index-keyed list delta, and wire type 7 empties the whole
                // list.
                case 18: if (wt == 7) { m.SubtickMoves.Clear(); break; } if (wt == 2) { ApplySubtickMoves(m.SubtickMoves, r.ReadLengthDelimited()); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                // CopyFrom copies the bytes out of the delta span, so the stored ByteString does
                // not refer to the reader's buffer.
                case 19: if (wt == 7) { m.ClearMoveCrc(); break; } if (wt == 2) { m.MoveCrc = Google.Protobuf.ByteString.CopyFrom(r.ReadLengthDelimited()); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 20: if (wt == 7) { m.ClearConsumedServerAngleChanges(); break; } if (wt == 0) { m.ConsumedServerAngleChanges = r.ReadUInt32(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 21: if (wt == 7) { m.ClearCmdFlags(); break; } if (wt == 0) { m.CmdFlags = r.ReadInt32(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                // Execution notes are created on demand and edited through their own overload.
                case 22: if (wt == 7) { m.ExecutionNotes = null; break; } if (wt == 2) { Apply(m.ExecutionNotes ??= new global::CBaseUserCmdExecutionNotes(), r.ReadLengthDelimited()); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                default: ApplyFieldReflection(m, field, wt, ref r); break;
            }
        }
    }

    /// <summary>
    /// Button masks are 64-bit varints. Here the set check comes before the clear check, which
    /// changes nothing because the two wire types exclude each other.
    /// </summary>
    public static void Apply(global::CInButtonStatePB m, ReadOnlySpan<byte> delta)
    {
        var r = new ProtoDeltaReader(delta);
        while (r.TryReadTag(out var field, out var wt))
        {
            switch (field)
            {
                // ReadVarint64 returns the full unsigned 64-bit value, so no bits above 32 are
                // lost.
                case 1: if (wt == 0) { m.Buttonstate1 = r.ReadVarint64(); break; } if (wt == 7) { m.ClearButtonstate1(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 2: if (wt == 0) { m.Buttonstate2 = r.ReadVarint64(); break; } if (wt == 7) { m.ClearButtonstate2(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 3: if (wt == 0) { m.Buttonstate3 = r.ReadVarint64(); break; } if (wt == 7) { m.ClearButtonstate3(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                default: ApplyFieldReflection(m, field, wt, ref r); break;
            }
        }
    }

    /// <summary>
    /// Applies one subtick step. Button is a 64-bit varint, Pressed is a bool and the rest are
    /// fixed32 floats.
    /// </summary>
    public static void Apply(global::CSubtickMoveStep m, ReadOnlySpan<byte> delta)
    {
        var r = new ProtoDeltaReader(delta);
        while (r.TryReadTag(out var field, out var wt))
        {
            switch (field)
            {
                case 1: if (wt == 0) { m.Button = r.ReadVarint64(); break; } if (wt == 7) { m.ClearButton(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 2: if (wt == 0) { m.Pressed = r.ReadBool(); break; } if (wt == 7) { m.ClearPressed(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 3: if (wt == 5) { m.When = r.ReadFloat(); break; } if (wt == 7) { m.ClearWhen(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 4: if (wt == 5) { m.AnalogForwardDelta = r.ReadFloat(); break; } if (wt == 7) { m.ClearAnalogForwardDelta(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 5: if (wt == 5) { m.AnalogLeftDelta = r.ReadFloat(); break; } if (wt == 7) { m.ClearAnalogLeftDelta(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 8: if (wt == 5) { m.PitchDelta = r.ReadFloat(); break; } if (wt == 7) { m.ClearPitchDelta(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 9: if (wt == 5) { m.YawDelta = r.ReadFloat(); break; } if (wt == 7) { m.ClearYawDelta(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                default: ApplyFieldReflection(m, field, wt, ref r); break;
            }
        }
    }

    /// <summary>
    /// Only field 1 has a fast path, so an if-chain replaces the switch. Every other tag goes to
    /// the fallback.
    /// </summary>
    public static void Apply(global::CBaseUserCmdExecutionNotes m, ReadOnlySpan<byte> delta)
    {
        var r = new ProtoDeltaReader(delta);
        while (r.TryReadTag(out var field, out var wt))
        {
            // The UTF-8 payload is copied to an array and then decoded into a new string.
            if (field == 1 && wt == 2) { m.IgnoredReason = System.Text.Encoding.UTF8.GetString(r.ReadLengthDelimited().ToArray()); continue; }
            if (field == 1 && wt == 7) { m.ClearIgnoredReason(); continue; }
            ApplyFieldReflection(m, field, wt, ref r);
        }
    }

    /// <summary>
    /// Applies one input-history entry. Its view angles, interpolation blocks and check vectors are
    /// nested messages, each created on demand.
    /// </summary>
    public static void Apply(global::CSGOInputHistoryEntryPB m, ReadOnlySpan<byte> delta)
    {
        var r = new ProtoDeltaReader(delta);
        while (r.TryReadTag(out var field, out var wt))
        {
            switch (field)
            {
                case 2: if (wt == 7) { m.ViewAngles = null; break; } if (wt == 2) { Apply(m.ViewAngles ??= new global::CMsgQAngle(), r.ReadLengthDelimited()); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 4: if (wt == 7) { m.ClearRenderTickCount(); break; } if (wt == 0) { m.RenderTickCount = r.ReadInt32(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 5: if (wt == 7) { m.ClearRenderTickFraction(); break; } if (wt == 5) { m.RenderTickFraction = r.ReadFloat(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 6: if (wt == 7) { m.ClearPlayerTickCount(); break; } if (wt == 0) { m.PlayerTickCount = r.ReadInt32(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 7: if (wt == 7) { m.ClearPlayerTickFraction(); break; } if (wt == 5) { m.PlayerTickFraction = r.ReadFloat(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 12: if (wt == 7) { m.ClInterp = null; break; } if (wt == 2) { Apply(m.ClInterp ??= new global::CSGOInterpolationInfoPB_CL(), r.ReadLengthDelimited()); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 13: if (wt == 7) { m.SvInterp0 = null; break; } if (wt == 2) { Apply(m.SvInterp0 ??= new global::CSGOInterpolationInfoPB(), r.ReadLengthDelimited()); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 14: if (wt == 7) { m.SvInterp1 = null; break; } if (wt == 2) { Apply(m.SvInterp1 ??= new global::CSGOInterpolationInfoPB(), r.ReadLengthDelimited()); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 15: if (wt == 7) { m.PlayerInterp = null; break; } if (wt == 2) { Apply(m.PlayerInterp ??= new global::CSGOInterpolationInfoPB(), r.ReadLengthDelimited()); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                // Field numbers from 64 up share the same handling as the low numbers. Their
                // number affects only how the tag itself is encoded.
                case 64: if (wt == 7) { m.ClearFrameNumber(); break; } if (wt == 0) { m.FrameNumber = r.ReadInt32(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 65: if (wt == 7) { m.ClearTargetEntIndex(); break; } if (wt == 0) { m.TargetEntIndex = r.ReadInt32(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 66: if (wt == 7) { m.ShootPosition = null; break; } if (wt == 2) { Apply(m.ShootPosition ??= new global::CMsgVector(), r.ReadLengthDelimited()); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 67: if (wt == 7) { m.TargetHeadPosCheck = null; break; } if (wt == 2) { Apply(m.TargetHeadPosCheck ??= new global::CMsgVector(), r.ReadLengthDelimited()); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 68: if (wt == 7) { m.TargetAbsPosCheck = null; break; } if (wt == 2) { Apply(m.TargetAbsPosCheck ??= new global::CMsgVector(), r.ReadLengthDelimited()); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 69: if (wt == 7) { m.TargetAbsAngCheck = null; break; } if (wt == 2) { Apply(m.TargetAbsAngCheck ??= new global::CMsgQAngle(), r.ReadLengthDelimited()); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                default: ApplyFieldReflection(m, field, wt, ref r); break;
            }
        }
    }

    /// <summary>
    /// Interpolation info holds two integer ticks and a fixed32 fraction.
    /// </summary>
    public static void Apply(global::CSGOInterpolationInfoPB m, ReadOnlySpan<byte> delta)
    {
        var r = new ProtoDeltaReader(delta);
        while (r.TryReadTag(out var field, out var wt))
        {
            switch (field)
            {
                case 1: if (wt == 0) { m.SrcTick = r.ReadInt32(); break; } if (wt == 7) { m.ClearSrcTick(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 2: if (wt == 0) { m.DstTick = r.ReadInt32(); break; } if (wt == 7) { m.ClearDstTick(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 3: if (wt == 5) { m.Frac = r.ReadFloat(); break; } if (wt == 7) { m.ClearFrac(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                default: ApplyFieldReflection(m, field, wt, ref r); break;
            }
        }
    }

    /// <summary>
    /// The client-side interpolation type has only field 3 on a fast path. Any other field it
    /// defines goes through the fallback.
    /// </summary>
    public static void Apply(global::CSGOInterpolationInfoPB_CL m, ReadOnlySpan<byte> delta)
    {
        var r = new ProtoDeltaReader(delta);
        while (r.TryReadTag(out var field, out var wt))
        {
            if (field == 3 && wt == 5) { m.Frac = r.ReadFloat(); continue; }
            if (field == 3 && wt == 7) { m.ClearFrac(); continue; }
            ApplyFieldReflection(m, field, wt, ref r);
        }
    }

    /// <summary>
    /// Angle components are fixed32 floats, and each one can be set or cleared on its own.
    /// </summary>
    public static void Apply(global::CMsgQAngle m, ReadOnlySpan<byte> delta)
    {
        var r = new ProtoDeltaReader(delta);
        while (r.TryReadTag(out var field, out var wt))
        {
            switch (field)
            {
                case 1: if (wt == 5) { m.X = r.ReadFloat(); break; } if (wt == 7) { m.ClearX(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 2: if (wt == 5) { m.Y = r.ReadFloat(); break; } if (wt == 7) { m.ClearY(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 3: if (wt == 5) { m.Z = r.ReadFloat(); break; } if (wt == 7) { m.ClearZ(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                default: ApplyFieldReflection(m, field, wt, ref r); break;
            }
        }
    }

    /// <summary>
    /// Same as the angle overload, with a fourth component W.
    /// </summary>
    public static void Apply(global::CMsgVector m, ReadOnlySpan<byte> delta)
    {
        var r = new ProtoDeltaReader(delta);
        while (r.TryReadTag(out var field, out var wt))
        {
            switch (field)
            {
                case 1: if (wt == 5) { m.X = r.ReadFloat(); break; } if (wt == 7) { m.ClearX(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 2: if (wt == 5) { m.Y = r.ReadFloat(); break; } if (wt == 7) { m.ClearY(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 3: if (wt == 5) { m.Z = r.ReadFloat(); break; } if (wt == 7) { m.ClearZ(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                case 4: if (wt == 5) { m.W = r.ReadFloat(); break; } if (wt == 7) { m.ClearW(); break; } ApplyFieldReflection(m, field, wt, ref r); break;
                default: ApplyFieldReflection(m, field, wt, ref r); break;
            }
        }
    }

    /// <summary>
    /// The field number of each tag is an index into the list, not a message field.
    /// </summary>
    private static void ApplyInputHistory(Google.Protobuf.Collections.RepeatedField<global::CSGOInputHistoryEntryPB> list, ReadOnlySpan<byte> delta)
    {
        var r = new ProtoDeltaReader(delta);
        while (r.TryReadTag(out var i, out var wt))
        {
            if (wt == 7)
            {
                // Wire type 7 with index i resizes the list to exactly i entries. A 5-entry list
                // with tag (3,7) loses entries 3 and 4, and an empty list with tag (2,7) gains two
                // empty entries.
                TrimTo(list, i);
                while (list.Count < i) list.Add(new global::CSGOInputHistoryEntryPB());
                continue;
            }

            // Tag (4,2) on a 2-entry list appends entries 2, 3 and 4 as empty messages, then
            // applies the payload to entry 4. Entries 0 and 1 are untouched.
            if (wt == 2)
            {
                while (list.Count <= i) list.Add(new global::CSGOInputHistoryEntryPB());
                Apply(list[i], r.ReadLengthDelimited());
                continue;
            }

            // Other wire types have no meaning in a list delta and are stepped over so the reader
            // stays aligned.
            r.SkipField(wt);
        }
    }

    /// <summary>
    /// Same index-keyed rules as ApplyInputHistory, applied to subtick steps.
    /// </summary>
    private static void ApplySubtickMoves(Google.Protobuf.Collections.RepeatedField<global::CSubtickMoveStep> list, ReadOnlySpan<byte> delta)
    {
        var r = new ProtoDeltaReader(delta);
        while (r.TryReadTag(out var i, out var wt))
        {
            if (wt == 7)
            {
                TrimTo(list, i);
                while (list.Count < i) list.Add(new global::CSubtickMoveStep());
                continue;
            }

            if (wt == 2)
            {
                while (list.Count <= i) list.Add(new global::CSubtickMoveStep());
                Apply(list[i], r.ReadLengthDelimited());
                continue;
            }

            r.SkipField(wt);
        }
    }

    /// <summary>
    /// Removes entries from the end until at most count remain. It does nothing when the list is
    /// already that short.
    /// </summary>
    private static void TrimTo<T>(Google.Protobuf.Collections.RepeatedField<T> list, int count)
    {
        while (list.Count > count) list.RemoveAt(list.Count - 1);
    }

    /// <summary>
    /// Generic path for any field the fast paths do not handle. The message descriptor decides how
    /// the bytes are read.
    /// </summary>
    private static void ApplyFieldReflection(Google.Protobuf.IMessage message, int fieldNumber, int wireType, ref ProtoDeltaReader r)
    {
        var fd = message.Descriptor.FindFieldByNumber(fieldNumber);
        if (fd is null)
        {
            // Field numbers the message does not define are skipped by wire type, which keeps the
            // reader on the next tag.
            r.SkipField(wireType);
            return;
        }

        if (wireType == 7)
        {
            // The clear marker applies to every kind of field here, scalar, message or repeated,
            // and the accessor resets it.
            fd.Accessor.Clear(message);
            return;
        }

        if (fd.IsRepeated)
        {
            // Only repeated message fields have a delta form. Repeated scalars, and repeated
            // messages sent with any wire type but 2, are skipped.
            if (wireType != 2 || fd.FieldType != Google.Protobuf.Reflection.FieldType.Message)
            {
                r.SkipField(wireType);
                return;
            }

            // GetValue returns the message's live repeated collection, cast to IList, so element
            // edits change the message itself.
            ApplyArrayReflection((System.Collections.IList)fd.Accessor.GetValue(message), fd.MessageType, r.ReadLengthDelimited());
            return;
        }

        if (fd.FieldType == Google.Protobuf.Reflection.FieldType.Message)
        {
            if (wireType != 2)
            {
                r.SkipField(wireType);
                return;
            }

            // An existing child is edited in place and a missing one is created empty. SetValue
            // then attaches the child, which has an effect only for the new one.
            var child = fd.Accessor.GetValue(message) as Google.Protobuf.IMessage ?? CreateMessage(fd.MessageType);
            ApplyReflection(child, r.ReadLengthDelimited());
            fd.Accessor.SetValue(message, child);
            return;
        }

        // A mismatch between the wire type and the declared type, or a type with no case, leaves
        // the field as it was and skips the bytes.
        if (!TryReadScalar(fd, wireType, ref r, out var value))
        {
            r.SkipField(wireType);
            return;
        }

        fd.Accessor.SetValue(message, value);
    }

    /// <summary>
    /// Applies an entire delta through reflection. It serves messages that have no typed overload
    /// here.
    /// </summary>
    private static void ApplyReflection(Google.Protobuf.IMessage message, ReadOnlySpan<byte> delta)
    {
        var r = new ProtoDeltaReader(delta);
        while (r.TryReadTag(out var fieldNumber, out var wireType))
        {
            ApplyFieldReflection(message, fieldNumber, wireType, ref r);
        }
    }

    /// <summary>
    /// Mirrors ApplyInputHistory for any repeated message field. New elements are built from the
    /// element descriptor, because the element's CLR type is not known here.
    /// </summary>
    private static void ApplyArrayReflection(System.Collections.IList list, Google.Protobuf.Reflection.MessageDescriptor elementType, ReadOnlySpan<byte> delta)
    {
        var r = new ProtoDeltaReader(delta);
        while (r.TryReadTag(out var i, out var wt))
        {
            if (wt == 7)
            {
                while (list.Count > i) list.RemoveAt(list.Count - 1);
                while (list.Count < i) list.Add(CreateMessage(elementType));
                continue;
            }

            if (wt == 2)
            {
                while (list.Count <= i) list.Add(CreateMessage(elementType));
                ApplyReflection((Google.Protobuf.IMessage)list[i], r.ReadLengthDelimited());
                continue;
            }

            r.SkipField(wt);
        }
    }

    /// <summary>
    /// Parsing an empty ByteString yields a new message with every field at its default. Only the
    /// descriptor is needed.
    /// </summary>
    private static Google.Protobuf.IMessage CreateMessage(Google.Protobuf.Reflection.MessageDescriptor descriptor)
    {
        return descriptor.Parser.ParseFrom(Google.Protobuf.ByteString.Empty);
    }

    /// <summary>
    /// Returns false before reading anything, so the caller can still call SkipField from the same
    /// reader position.
    /// </summary>
    private static bool TryReadScalar(Google.Protobuf.Reflection.FieldDescriptor field, int wireType, ref ProtoDeltaReader r, out object? value)
    {
        value = null;
        switch (field.FieldType)
        {
            case Google.Protobuf.Reflection.FieldType.Float:
                if (wireType != 5) return false;
                value = r.ReadFloat();
                return true;
            case Google.Protobuf.Reflection.FieldType.Int32:
                if (wireType != 0) return false;
                value = r.ReadInt32();
                return true;
            case Google.Protobuf.Reflection.FieldType.UInt32:
                if (wireType != 0) return false;
                value = r.ReadUInt32();
                return true;
            case Google.Protobuf.Reflection.FieldType.Int64:
                if (wireType != 0) return false;
                // The unchecked cast reinterprets the 64 bits: a varint of 0xFFFFFFFFFFFFFFFF
                // becomes -1.
                value = unchecked((long)r.ReadVarint64());
                return true;
            case Google.Protobuf.Reflection.FieldType.UInt64:
                if (wireType != 0) return false;
                value = r.ReadVarint64();
                return true;
            case Google.Protobuf.Reflection.FieldType.Bool:
                if (wireType != 0) return false;
                value = r.ReadBool();
                return true;
            case Google.Protobuf.Reflection.FieldType.Enum:
                if (wireType != 0) return false;
                // Enum values are read as their raw Int32 numbers.
                value = r.ReadInt32();
                return true;
            case Google.Protobuf.Reflection.FieldType.SInt32:
                if (wireType != 0) return false;
                {
                    var u = r.ReadUInt32();
                    // ZigZag decoding: u = 3 gives 1 ^ 0xFFFFFFFF = 0xFFFFFFFE, which is -2, and u
                    // = 4 gives 2 ^ 0 = 2.
                    value = unchecked((int)((u >> 1) ^ (uint)-(int)(u & 1)));
                    return true;
                }
            case Google.Protobuf.Reflection.FieldType.String:
                if (wireType != 2) return false;
                value = System.Text.Encoding.UTF8.GetString(r.ReadLengthDelimited().ToArray());
                return true;
            case Google.Protobuf.Reflection.FieldType.Bytes:
                if (wireType != 2) return false;
                value = Google.Protobuf.ByteString.CopyFrom(r.ReadLengthDelimited());
                return true;
            // Types with no case, such as Double, Fixed32 or SInt64, return false and are skipped
            // by the caller.
            default:
                return false;
        }
    }
}

/// <summary>
/// Turns user-command messages from packets and demo frames into UserCmd callbacks. Both sources
/// feed one stateful stream.
/// </summary>
public sealed class UserCmdEvents
{
    private readonly CsDemoParser _demo;
    /// <summary>
    /// The handlers are cached as delegate fields, so the same instances are added and removed and
    /// no new delegate is allocated on each subscribe.
    /// </summary>
    private readonly RawMessageHandler _onSvcUserCmds;
    private readonly Action<global::CDemoUserCmd> _onDemoUserCmd;
    /// <summary>
    /// Multicast list of subscribers. It is null when nobody listens.
    /// </summary>
    private Action<UserCmd>? _userCmd;
    /// <summary>
    /// Tracks whether the parser events are hooked, so they are hooked and unhooked at most once
    /// per listening period.
    /// </summary>
    private bool _isListening;
    /// <summary>
    /// Shared by both sources, so decoding state carries across messages until Reset is called.
    /// </summary>
    private readonly UserCmdStream _stream = new();

    internal UserCmdEvents(CsDemoParser demo)
    {
        _demo = demo;
        _onSvcUserCmds = OnSvcUserCmds;
        _onDemoUserCmd = OnDemoUserCmd;
    }

    /// <summary>
    /// Adding the first handler hooks the parser events and removing the last one unhooks them, so
    /// no user-command decoding runs without subscribers.
    /// </summary>
    public event Action<UserCmd> UserCmd
    {
        add
        {
            _userCmd += value;
            // Checking _userCmd rather than value means that adding a null handler, which leaves
            // the delegate unchanged, does not start listening.
            if (_userCmd != null && !_isListening)
            {
                StartListening();
            }
        }
        remove
        {
            _userCmd -= value;
            // Removing a handler that was never added leaves the list non-null, so listening
            // continues.
            if (_userCmd == null && _isListening)
            {
                StopListening();
            }
        }
    }

    /// <summary>
    /// Clears the stream's accumulated state without changing subscriptions.
    /// </summary>
    internal void Reset() => _stream.Reset();

    private void StartListening()
    {
        // The stream is reset before hooking, so state left from an earlier listening period is
        // not used to decode the first new message.
        _stream.Reset();
        _demo.PacketEvents.SvcUserCmdsRaw += _onSvcUserCmds;
        _demo.DemoEvents.DemoUserCmd += _onDemoUserCmd;
        _isListening = true;
    }

    private void StopListening()
    {
        _demo.PacketEvents.SvcUserCmdsRaw -= _onSvcUserCmds;
        _demo.DemoEvents.DemoUserCmd -= _onDemoUserCmd;
        _isListening = false;
    }

    private void OnSvcUserCmds(ReadOnlySpan<byte> msgBuf)
    {
        // The delegate is read once, so the null check and the later call use the same snapshot
        // even if handlers change in between.
        var cb = _userCmd;
        if (cb == null)
        {
            return;
        }

        // The raw buffer and the callback go to the stream, which invokes the callback for the
        // commands it decodes.
        _stream.Read(msgBuf, cb);
    }

    private void OnDemoUserCmd(global::CDemoUserCmd msg)
    {
        var cb = _userCmd;
        if (cb == null)
        {
            return;
        }

        // Demo-frame commands also take the local player slot from the parser.
        _stream.ReadDemoUserCmd(msg, _demo.LocalPlayerSlot, cb);
    }
}
