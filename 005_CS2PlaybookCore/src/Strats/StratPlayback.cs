namespace CS2Playbook.Core.Strats;

/// <summary>How a <see cref="Strat"/>'s layers play back in time.</summary>
public enum StratPlayback
{
    /// <summary>Each layer lasts its set <see cref="StratLayer.Duration"/>.</summary>
    Timed,

    /// <summary>Timing comes from the simulated movement of the players.</summary>
    RealTime,

    /// <summary>One layer after another, advanced by hand.</summary>
    Slideshow,

    /// <summary>The layers are read as one picture, without a clock.</summary>
    Compressed,
}
