using System.Text.Json.Serialization;
using CS2Playbook.Core.Maps;

namespace CS2Playbook.Core.Strats;

/// <summary>
/// A smoke/grenade lineup attached to a <see cref="StratLayer"/>. Origin/Landing are
/// <see cref="NormalizedPoint"/> values so a lineup survives a map overview being swapped.
/// </summary>
public sealed class Lineup
{
    /// <summary>
    /// DeepCopy assigns a new Id, so copies never share this value.
    /// </summary>
    public Guid Id { get; set; } = Guid.NewGuid();

    /// <summary>
    /// The catalog map this lineup belongs to. Empty when the map is unknown.
    /// </summary>
    public string MapId { get; set; } = string.Empty;

    public GrenadeType Grenade { get; set; }

    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// This is normalized map space, like Landing, not screen pixels.
    /// </summary>
    public NormalizedPoint Origin { get; set; }

    public NormalizedPoint Landing { get; set; }

    public Side Side { get; set; }

    public ThrowTechnique Technique { get; set; }

    public ThrowMovement Movement { get; set; }
    /// <summary>
    /// Precision defaults to Normal, and DeepCopy carries it over.
    /// </summary>
    public ThrowPrecision Precision { get; set; } = ThrowPrecision.Normal;

    /// <summary>
    /// Estimated flight time of the grenade; optional.
    /// </summary>
    public TimeSpan AirTime { get; set; }

    public string MediaUrl { get; set; } = string.Empty;

    public string PreviewImageUrl { get; set; } = string.Empty;

    /// <summary>
    /// The marker (<see cref="PlayerMarker.Id"/>) that throws this lineup inside its layer.
    /// Null, or a marker not on the layer, makes the lineup an orphan throw — see
    /// <see cref="ChainResolver"/>.
    /// </summary>
    public Guid? ThrowerId { get; set; }

    /// <summary>
    /// When the thrower throws this lineup. Null defaults to
    /// <see cref="ChainTriggerKind.PlayersSet"/> on the thrower within its layer — see
    /// <see cref="ChainResolver"/>.
    /// </summary>
    public ChainTrigger? ThrowTrigger { get; set; }

    /// <summary>
    /// Id of the catalog lineup this came from, if any — never an internal <see cref="Id"/>.
    /// </summary>
    public Guid? SourceLineupId { get; set; }

    public string Author { get; set; } = string.Empty;

    public string SourceUrl { get; set; } = string.Empty;

    /// <summary>
    /// A camera orientation measured for this throw — see
    /// <see cref="LineupMeasurement"/>. Null until measured; never required to use a lineup.
    /// </summary>
    public LineupMeasurement? Measurement { get; set; }

    /// <summary>
    /// This defaults to construction time. DeepCopy keeps the original's value rather than
    /// resetting it.
    /// </summary>
    public DateTimeOffset UpdatedUtc { get; set; } = DateTimeOffset.UtcNow;

    /// <summary>
    /// True while this lineup is a catalog entry shown on the board rather than an authored
    /// one. It is never persisted (<see cref="JsonIgnoreAttribute"/>).
    /// </summary>
    [JsonIgnore]
    public bool IsFromCatalog { get; set; }

    /// <summary>
    /// The copy gets a new Id but keeps ThrowerId. It stays attributed only if a marker with that
    /// id is on the layer it lands in. StratLayer.DeepCopy keeps marker ids, so throwers survive
    /// layer duplication. ThrowTrigger and Measurement are deep-copied so that editing the copy
    /// leaves the original untouched.
    /// </summary>
    public Lineup DeepCopy() => new()
    {
        Id = Guid.NewGuid(),
        Grenade = Grenade,
        MapId = MapId,
        Name = Name,
        Origin = Origin,
        Landing = Landing,
        Side = Side,
        Technique = Technique,
        Movement = Movement,
        Precision = Precision,
        AirTime = AirTime,
        MediaUrl = MediaUrl,
        PreviewImageUrl = PreviewImageUrl,
        ThrowerId = ThrowerId,
        ThrowTrigger = ThrowTrigger?.DeepCopy(),
        SourceLineupId = SourceLineupId,
        Author = Author,
        SourceUrl = SourceUrl,
        Measurement = Measurement?.DeepCopy(),
        UpdatedUtc = UpdatedUtc,
        // IsFromCatalog is deliberately not copied: a deep copy must produce a real
        // authored lineup the team can move and save.
    };
}
