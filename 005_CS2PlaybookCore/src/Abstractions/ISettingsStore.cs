/*
 * Declares loading and saving the whole PlaybookSettings object asynchronously, as one unit.
 */
using CS2Playbook.Core.Settings;

namespace CS2Playbook.Core.Abstractions;

public interface ISettingsStore
{
    Task<PlaybookSettings> LoadAsync(CancellationToken cancellationToken = default);
    Task SaveAsync(PlaybookSettings settings, CancellationToken cancellationToken = default);
}
