using System.Text.Json;
using System.Text.Json.Serialization;

namespace CS2Playbook.Infrastructure;

/// <summary>
/// The one JSON shape of the playbook's files and of the team server's payloads: camelCase names,
/// enums by name, indented, and names read without regard to case.
/// </summary>
public static class PlaybookJson
{
    public static JsonSerializerOptions Options { get; } = new(JsonSerializerDefaults.Web)
    {
        WriteIndented = true,
        Converters = { new JsonStringEnumConverter() },
    };
}
