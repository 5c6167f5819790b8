using System.Text.Json;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Settings;

namespace CS2Playbook.Infrastructure;

/// <summary>
/// The whole <see cref="PlaybookSettings"/> as one JSON file (<see cref="PlaybookPaths.SettingsFile"/>);
/// the defaults while no file exists. Reads and writes are synchronous underneath, because the crash
/// handler waits on <see cref="LoadAsync"/> on the UI thread.
/// </summary>
public sealed class JsonSettingsStore : ISettingsStore
{
    private readonly string _file;

    public JsonSettingsStore(PlaybookPaths paths)
    {
        ArgumentNullException.ThrowIfNull(paths);
        _file = paths.SettingsFile;
    }

    public Task<PlaybookSettings> LoadAsync(CancellationToken cancellationToken = default)
    {
        var settings = File.Exists(_file)
            ? JsonSerializer.Deserialize<PlaybookSettings>(File.ReadAllText(_file), PlaybookJson.Options)
            : null;
        return Task.FromResult(settings ?? new PlaybookSettings());
    }

    public Task SaveAsync(PlaybookSettings settings, CancellationToken cancellationToken = default)
    {
        ArgumentNullException.ThrowIfNull(settings);
        Directory.CreateDirectory(Path.GetDirectoryName(_file)!);
        var temporary = $"{_file}.{Guid.NewGuid():N}.tmp";
        File.WriteAllText(temporary, JsonSerializer.Serialize(settings, PlaybookJson.Options));
        File.Move(temporary, _file, overwrite: true);
        return Task.CompletedTask;
    }
}
