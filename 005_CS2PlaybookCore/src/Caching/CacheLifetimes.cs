namespace CS2Playbook.Core.Caching;

/// <summary>Durées partagées des caches en mémoire CS2 Playbook.</summary>
public static class CacheLifetimes
{
    /// <summary>
    /// A TimedCache built with this lifetime misses from 60 seconds after each Set.
    /// </summary>
    public static readonly TimeSpan TeamData = TimeSpan.FromSeconds(60);
}
