/*
 * Keeps one last-known reference value together with the moment it was stored. TryGet reports a
 * miss after Invalidate or once the entry's age reaches the lifetime. Set swaps in a new immutable
 * Entry, so a reader copying the volatile field sees a value and its timestamp that belong
 * together. The clock can be supplied and defaults to the system one.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace CS2Playbook.Core.Caching;

/// <summary>Dernière valeur connue avec une date d'expiration.</summary>
public sealed class TimedCache<T> where T : class
{
    private readonly TimeSpan _lifetime;
    private readonly TimeProvider _time;
    private volatile Entry? _entry;

    public TimedCache(TimeSpan lifetime, TimeProvider? time = null)
    {
        _lifetime = lifetime;
        _time = time ?? TimeProvider.System;
    }

    public bool TryGet([MaybeNullWhen(false)] out T value)
    {
        var entry = _entry;
        // An age equal to the lifetime already counts as expired: with 60 s, a value stored at
        // 10:00:00 and read at 10:01:00 is a miss.
        if (entry is null || _time.GetUtcNow() - entry.StoredAt >= _lifetime)
        {
            value = default;
            return false;
        }
        value = entry.Value;
        return true;
    }

    public void Set(T value) => _entry = new Entry(value, _time.GetUtcNow());

    public void Invalidate() => _entry = null;

    private sealed record Entry(T Value, DateTimeOffset StoredAt);
}
