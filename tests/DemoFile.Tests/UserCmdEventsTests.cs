using System.Text;
using DemoFile.Game.Cs;
using Xunit;

namespace DemoFile.Tests;

public class UserCmdEventsTests
{
    static byte[] Hex(string hex) => Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();

    [Fact]
    public async Task RaisesAUserCmdForEachUserCommandOfTheRecording()
    {
        // Slot 0 recorded the demo, so its commands come as demo user commands; slot 3's come in
        // svc_UserCmds packets. Each is a delta on the slot's previous command:
        // cmd 1 sets base.client_tick=100 and base.viewangles.y=90, cmd 2 sets client_tick=101,
        // cmd 3 clears base.viewangles (wire type 7).
        var demo = new CsDemoParser();
        var cmds = new List<UserCmd>();
        demo.UserCmdEvents.UserCmd += cmds.Add;
        const string recording = """
            demo version=1 map=de_dust2 ticks=200 tickrate=64 local=0
            100 usercmd slot=0 cmd=1 data=0a0910642205150000b442
            101 usercmd slot=3 cmd=7 data=0a02100a
            102 usercmd slot=0 cmd=2 data=0a021065
            103 usercmd slot=0 cmd=3 data=0a0127
            200 end
            """;
        await DemoFileReader.Create(demo, new MemoryStream(Encoding.UTF8.GetBytes(recording))).ReadAllAsync(default);

        Assert.Equal(new[] { (0, 1), (3, 7), (0, 2), (0, 3) }, cmds.Select(c => (c.PlayerSlot, c.CommandNumber)));
        Assert.Equal((100, 90f), (cmds[0].Command.Base.ClientTick, cmds[0].Command.Base.Viewangles.Y));
        Assert.Equal(10, cmds[1].Command.Base.ClientTick);
        Assert.Equal((101, 90f), (cmds[2].Command.Base.ClientTick, cmds[2].Command.Base.Viewangles.Y));
        Assert.Null(cmds[3].Command.Base.Viewangles);
        Assert.Equal(101, cmds[3].Command.Base.ClientTick);
    }

    [Fact]
    public void DeltaDecoderSetsClearsAndNestsRepeatedEntriesByIndex()
    {
        var cmd = new global::CSGOUserCmdPB();
        // input_history entry 1 gets render_tick_count=5 (entry 0 is made empty on the way);
        // attack1_start_history_index=2.
        UserCmdDeltaDecoder.Apply(cmd, Hex("12040a0220053002"));
        Assert.Equal(2, cmd.InputHistory.Count);
        Assert.Equal((0, 5), (cmd.InputHistory[0].RenderTickCount, cmd.InputHistory[1].RenderTickCount));
        Assert.Equal(2, cmd.Attack1StartHistoryIndex);

        // Wire type 7 on index 1 cuts input_history to one entry, on field 6 clears the index.
        UserCmdDeltaDecoder.Apply(cmd, Hex("12010f37"));
        Assert.Single(cmd.InputHistory);
        Assert.False(cmd.HasAttack1StartHistoryIndex);
    }
}
