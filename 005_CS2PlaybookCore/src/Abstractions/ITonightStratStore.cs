using CS2Playbook.Core.Strats;

namespace CS2Playbook.Core.Abstractions;

/// <summary>
/// Where the strat designated for tonight is read from: the team's designation when a team is
/// linked, the device's own pin otherwise.
/// </summary>
public interface ITonightStratStore
{
    Task<TonightStratReading> ReadAsync(CancellationToken cancellationToken = default);
}
