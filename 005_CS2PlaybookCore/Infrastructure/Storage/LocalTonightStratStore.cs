using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.Infrastructure;

/// <summary>
/// The device's own pin for tonight: the designation in <see cref="PlaybookPaths.TonightStratFile"/>,
/// none while the file does not exist.
/// </summary>
public sealed class LocalTonightStratStore : ITonightStratStore
{
    private readonly string _file;

    public LocalTonightStratStore(PlaybookPaths paths)
    {
        ArgumentNullException.ThrowIfNull(paths);
        _file = paths.TonightStratFile;
    }

    public async Task<TonightStratReading> ReadAsync(CancellationToken cancellationToken = default) =>
        new(TonightStratScope.LocalPin, true,
            await JsonFiles.ReadAsync<TonightStratDesignation>(_file, cancellationToken));
}
