namespace CS2Playbook.Infrastructure.Server;

/// <summary>
/// Whether the team server still accepts the saved access token, as its last answer to an
/// authenticated request said: a 401 expires the session, any success revives it.
/// <see cref="ExpiredSessionHandler"/> keeps it up to date for every client.
/// </summary>
public sealed class ServerSession
{
    private int _expired;

    public bool IsExpired => Volatile.Read(ref _expired) == 1;

    public void MarkExpired() => Volatile.Write(ref _expired, 1);

    public void MarkValid() => Volatile.Write(ref _expired, 0);
}
