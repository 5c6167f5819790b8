/*
 * Checks that protobuf message classes round-trip through their own parsers. The cases are a
 * hand-written outer message with generated sub-messages, and a split message whose halves must
 * both serialize. A file descriptor's message types must each point back at their own CLR class.
 */
using System.Reflection;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Xunit;

namespace DemoFile.Tests;

/// <summary>The protobuf messages of 001/002: the hand-written classes together with the ones generated from protos/.</summary>
public class ProtobufTests
{
    [Fact]
    public void HandWrittenMessageRoundTripsWithGeneratedSubMessages()
    {
        var bullets = new CMsgTEFireBullets
        {
            Origin = new CMsgVector { X = 1.5f, Y = -2f, Z = 300f },
            Angles = new CMsgQAngle { X = 10f, Y = 20f, Z = 0f },
            WeaponId = 7,
            Extra = new CMsgTEFireBullets.Types.Extra(),
        };

        var parsed = CMsgTEFireBullets.Parser.ParseFrom(bullets.ToByteArray());

        Assert.Equal(bullets, parsed);
        Assert.Equal(-2f, parsed.Origin.Y);
        // Z is 0 but was set explicitly, so field presence still reports it.
        Assert.True(parsed.Angles.HasZ);
        // W was never set, so it reports as absent.
        Assert.False(parsed.Origin.HasW);
        Assert.Equal(7u, parsed.WeaponId);
    }

    [Fact]
    public void ParticleManagerHalvesJoinIntoOneMessage()
    {
        // SetMaterialOverride and UpdateParticleFallback are hand-written halves completed from the
        // generated code; UpdateEntityPosition is a nested message that only the generated code holds.
        var message = new CUserMsg_ParticleManager
        {
            Type = PARTICLE_MESSAGE.GameParticleManagerEventCreate,
            Index = 42,
            SetMaterialOverride = new CUserMsg_ParticleManager.Types.SetMaterialOverride { MaterialName = "glow", IncludeChildren = true },
            UpdateParticleFallback = new CUserMsg_ParticleManager.Types.UpdateParticleFallback
            {
                ControlPoint = 3,
                Position = new CMsgVector { X = 4f },
            },
            UpdateEntityPosition = new CUserMsg_ParticleManager.Types.UpdateEntityPosition { EntityHandle = 9 },
        };

        var bytes = message.ToByteArray();
        // CalculateSize has to count both halves and the generated nested message; otherwise it
        // would differ from the written length.
        Assert.Equal(bytes.Length, message.CalculateSize());
        var parsed = CUserMsg_ParticleManager.Parser.ParseFrom(bytes);

        Assert.Equal(message, parsed);
        Assert.Equal("glow", parsed.SetMaterialOverride.MaterialName);
        Assert.True(parsed.SetMaterialOverride.IncludeChildren);
        Assert.Equal(4f, parsed.UpdateParticleFallback.Position.X);
        Assert.Equal(9u, parsed.UpdateEntityPosition.EntityHandle);
        // ToString prints JSON with camelCase field names.
        Assert.Contains("\"materialName\": \"glow\"", parsed.ToString());
    }

    [Fact]
    public void DescriptorOfMixedFilePointsAtItsOwnClasses()
    {
        // networkbasetypes: generated CMsgVector, hand-written CNETMsg_Tick after Unnamed_* slots.
        var file = NetworkbasetypesReflection.Descriptor;

        // Every dependency of the file descriptor must be resolved.
        Assert.All(file.Dependencies, d => Assert.NotNull(d));
        foreach (var message in file.MessageTypes) Check(message);

        static void Check(MessageDescriptor message)
        {
            if (message.ClrType == null) return; // a slot kept only for the message order
            // Reads each CLR type's static Descriptor by reflection, and it must be the very
            // instance the file holds. Every field also needs an accessor, and the check recurses
            // into nested types.
            var own = (MessageDescriptor)message.ClrType.GetProperty("Descriptor", BindingFlags.Public | BindingFlags.Static)!.GetValue(null)!;
            Assert.Same(message, own);
            Assert.NotNull(message.Parser);
            Assert.All(message.Fields.InDeclarationOrder(), f => Assert.NotNull(f.Accessor));
            foreach (var nested in message.NestedTypes) Check(nested);
        }
    }
}
