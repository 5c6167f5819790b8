namespace CS2Playbook.Core.Strats;

/// <summary>When each layer of a strat starts on its clock, from the set layer durations.</summary>
public static class StratTempo
{
    /// <summary>The seconds elapsed before each layer: the sum of the durations before it.</summary>
    public static IReadOnlyList<double> ElapsedBefore(IReadOnlyList<StratLayer> layers)
    {
        ArgumentNullException.ThrowIfNull(layers);
        var starts = new List<double>(layers.Count);
        var elapsed = 0d;
        foreach (var layer in layers)
        {
            starts.Add(elapsed);
            elapsed += layer.Duration.TotalSeconds;
        }
        return starts;
    }

    /// <summary>A clock position as <c>M:SS</c>, whole seconds; a negative time reads 0:00.</summary>
    public static string Format(double seconds)
    {
        var whole = (int)Math.Max(0, seconds);
        return $"{whole / 60}:{whole % 60:00}";
    }

    /// <summary>
    /// One tempo label per layer, in layer order: the layer's own tempo text when it has one;
    /// otherwise its start on the clock, or nothing for a <see cref="StratPlayback.Compressed"/>
    /// strat, which has no clock.
    /// </summary>
    public static IReadOnlyList<string> Resolve(IReadOnlyList<StratLayer> layers, StratPlayback playback)
    {
        var starts = ElapsedBefore(layers);
        return layers
            .Select((layer, index) => !string.IsNullOrWhiteSpace(layer.Tempo) ? layer.Tempo.Trim()
                : playback == StratPlayback.Compressed ? string.Empty
                : Format(starts[index]))
            .ToList();
    }
}
