namespace CS2Playbook.Core.Strats;

/// <summary>
/// When a chain leg or a throw starts — see <see cref="ChainTriggerKind"/>.
/// </summary>
public sealed class ChainTrigger
{
    public ChainTriggerKind Kind { get; set; }

    /// <summary>The markers a <see cref="ChainTriggerKind.PlayersSet"/> trigger waits on.</summary>
    public List<Guid> MarkerIds { get; set; } = new();

    /// <summary>The layer the trigger is scoped to, if any.</summary>
    public Guid? LayerId { get; set; }

    /// <summary>
    /// A lineup reference, if any. A dangling one is what ChainIssueKind.MissingTriggerLineup
    /// reports.
    /// </summary>
    public Guid? LineupId { get; set; }

    public TempoAnchor Anchor { get; set; }

    public TimeSpan Offset { get; set; }

    /// <summary>
    /// New triggers start at 4 seconds, and DeepCopy carries over whatever value is set.
    /// </summary>
    public TimeSpan DiscretionDefault { get; set; } = TimeSpan.FromSeconds(4);

    /// <summary>
    /// MarkerIds goes into a new list so that editing the copy's list leaves the original's
    /// untouched. Every other member is copied by value.
    /// </summary>
    public ChainTrigger DeepCopy() => new()
    {
        Kind = Kind,
        MarkerIds = MarkerIds.ToList(),
        LayerId = LayerId,
        LineupId = LineupId,
        Anchor = Anchor,
        Offset = Offset,
        DiscretionDefault = DiscretionDefault,
    };
}

/// <summary>
/// How a chain leg's start is decided.
/// </summary>
public enum ChainTriggerKind
{
    /// <summary>A named tempo anchor plus an offset.</summary>
    TempoBeat,

    /// <summary>A named event — another throw's landing instant, or another marker's own arrival — plus an offset.</summary>
    EventRelative,

    /// <summary>
    /// Every listed marker has arrived, optionally scoped to one specific layer through
    /// <see cref="ChainTrigger.LayerId"/>; <see cref="ChainResolver"/> fills a null one in
    /// with the layer it is resolving.
    /// </summary>
    PlayersSet,

    /// <summary>Waits for the previous layer to finish.</summary>
    SequenceBarrier,

    /// <summary>
    /// The layer's explicitly authored <see cref="StratLayer.BombPlant"/>.
    /// </summary>
    BombPlant,

    /// <summary>The lineup <see cref="ChainTrigger.LineupId"/> has detonated, plus an offset.</summary>
    UtilityDetonated,

    /// <summary>The round clock: <see cref="ChainTrigger.Anchor"/> plus an offset.</summary>
    GameTime,

    /// <summary>Left to the player, planned at <see cref="ChainTrigger.DiscretionDefault"/>.</summary>
    AtDiscretion,
}
