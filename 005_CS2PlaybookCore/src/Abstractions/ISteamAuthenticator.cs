/*
 * Declares an asynchronous Steam sign-in that yields the resulting SteamAccount.
 */
using CS2Playbook.Core.Steam;

namespace CS2Playbook.Core.Abstractions;

public interface ISteamAuthenticator
{
    Task<SteamAccount> SignInAsync(CancellationToken cancellationToken = default);
}
