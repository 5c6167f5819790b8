/*
 * Feeds a text recording through the demo parser and checks that a CEnvCombinedLightProbeVolume
 * entity is built from its class name and decodes its fields. It also checks that the entity
 * raises its create, update and delete events in order alongside the CBaseEntity handlers.
 */
using System.Text;
using DemoFile.Game.Cs;
using Xunit;

namespace DemoFile.Tests;

public class EntityFactoriesTests
{
    [Fact]
    public async Task CEnvCombinedLightProbeVolumeIsBuiltByNameAndDecodesItsFields()
    {
        var demo = new CsDemoParser();

        // Its own events run before the base class's, pre-update sees the old values, and fields it
        // does not know are left to CBaseEntity.
        var seen = new List<string>();
        demo.EntityEvents.CEnvCombinedLightProbeVolume.Create += e => seen.Add($"create {e.Brightness} {e.Enabled} {e.BoxMins.Z} {e.Color.G}");
        demo.EntityEvents.CBaseEntity.Create += e => seen.Add("base create " + e.ServerClass.Name);
        demo.EntityEvents.CEnvCombinedLightProbeVolume.PreUpdate += e => seen.Add($"pre {e.Priority}");
        demo.EntityEvents.CEnvCombinedLightProbeVolume.PostUpdate += e => seen.Add($"post {e.Priority} {e.Brightness}");
        demo.EntityEvents.CEnvCombinedLightProbeVolume.Delete += e => seen.Add("delete");
        const string recording = """
            demo version=1 map=de_nuke ticks=10 tickrate=64
            1 entity index=40 class=CEnvCombinedLightProbeVolume m_Entity_flBrightness=2.5 m_Entity_bEnabled=1 m_Entity_vBoxMins=1,2,-3 m_Entity_Color=10,20,30 m_flUnknown=7
            2 entity index=40 m_Entity_nPriority=4
            3 entity index=40 delete=1
            10 end
            """;
        await DemoFileReader.Create(demo, new MemoryStream(Encoding.UTF8.GetBytes(recording))).ReadAllAsync(default);

        // Creation also raises a post-update carrying the first values (priority still 0), and the
        // pre-update before tick 2 still sees that 0.
        Assert.Equal(new[] { "create 2.5 True -3 20", "base create CEnvCombinedLightProbeVolume", "post 0 2.5", "pre 0", "post 4 2.5", "delete" }, seen);
    }
}
