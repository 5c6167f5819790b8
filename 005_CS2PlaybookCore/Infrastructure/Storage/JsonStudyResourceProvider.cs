using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Study;

namespace CS2Playbook.Infrastructure;

/// <summary>
/// The team's study material from <see cref="PlaybookPaths.StudyFile"/>
/// (<c>{ "resources": [...], "sheets": [...] }</c>); empty lists while the file does not exist.
/// </summary>
public sealed class JsonStudyResourceProvider : IStudyResourceProvider
{
    private readonly string _file;

    public JsonStudyResourceProvider(PlaybookPaths paths)
    {
        ArgumentNullException.ThrowIfNull(paths);
        _file = paths.StudyFile;
    }

    public async Task<IReadOnlyList<StudyResource>> GetResourcesAsync(CancellationToken cancellationToken = default) =>
        (await JsonFiles.ReadAsync<StudyFile>(_file, cancellationToken))?.Resources ?? [];

    public async Task<IReadOnlyList<StudySheet>> GetSheetsAsync(CancellationToken cancellationToken = default) =>
        (await JsonFiles.ReadAsync<StudyFile>(_file, cancellationToken))?.Sheets ?? [];

    private sealed record StudyFile(List<StudyResource>? Resources, List<StudySheet>? Sheets);
}
