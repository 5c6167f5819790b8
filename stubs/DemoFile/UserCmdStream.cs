/*
 * STAND-IN for the demo parser's user-command reader (see CsDemoParser.cs for the recording
 * syntax). Each user command arrives as a delta against the same player slot's previous command;
 * the stream keeps each slot's last CSGOUserCmdPB, applies the delta with UserCmdDeltaDecoder and
 * hands on a copy. Commands of other players come in svc_UserCmds packets (CSVCMsg_UserCommands),
 * the recording player's own in demo user commands (CDemoUserCmd).
 */
#nullable enable
using System;
using System.Collections.Generic;

namespace DemoFile.Game.Cs
{
    /// <summary>
    /// One user command of one player, as it stands after its delta.
    /// </summary>
    public sealed class UserCmd
    {
        internal UserCmd(int playerSlot, int commandNumber, global::CSGOUserCmdPB command)
        {
            PlayerSlot = playerSlot;
            CommandNumber = commandNumber;
            Command = command;
        }

        public int PlayerSlot { get; }
        public int CommandNumber { get; }
        public global::CSGOUserCmdPB Command { get; }
    }

    /// <summary>
    /// Turns user-command deltas into whole commands, per player slot.
    /// </summary>
    public sealed class UserCmdStream
    {
        private readonly Dictionary<int, global::CSGOUserCmdPB> _last = new();

        /// <summary>Forgets every slot's previous command (a new recording starts).</summary>
        public void Reset() => _last.Clear();

        /// <summary>Reads an svc_UserCmds packet.</summary>
        public void Read(ReadOnlySpan<byte> message, Action<UserCmd> onUserCmd)
        {
            foreach (var cmd in global::CSVCMsg_UserCommands.Parser.ParseFrom(message.ToArray()).Commands)
                Apply(cmd.PlayerSlot, cmd.CmdNumber, cmd.Data.Span, onUserCmd);
        }

        /// <summary>Reads a demo user command of the player in the given slot.</summary>
        public void ReadDemoUserCmd(global::CDemoUserCmd message, int playerSlot, Action<UserCmd> onUserCmd) =>
            Apply(playerSlot, message.CmdNumber, message.Data.Span, onUserCmd);

        private void Apply(int slot, int number, ReadOnlySpan<byte> delta, Action<UserCmd> onUserCmd)
        {
            if (!_last.TryGetValue(slot, out var command)) _last[slot] = command = new global::CSGOUserCmdPB();
            UserCmdDeltaDecoder.Apply(command, delta);
            onUserCmd(new UserCmd(slot, number, command.Clone()));
        }
    }
}
