using System.Text.Json.Serialization;
using CS2Playbook.Core.Maps;

namespace CS2Playbook.Core.Strats;

/// <summary>
/// A tactical strat for one map and side, identified by stable ids
/// (<see cref="Id"/>/<see cref="MapId"/>). <see cref="Layers"/> is the source of truth;
/// <see cref="SchemaVersion"/> lets <see cref="StratMigrations"/> upgrade older documents.
/// </summary>
public sealed class Strat
{
    /// <summary>
    /// The strat schema this build reads and writes.
    /// </summary>
    public const int CurrentSchemaVersion = 2;

    /// <summary>
    /// A JSON document without this property keeps this initializer value when read with
    /// System.Text.Json.
    /// </summary>
    public int SchemaVersion { get; set; } = CurrentSchemaVersion;

    public Guid Id { get; set; } = Guid.NewGuid();

    /// <summary>
    /// This is the default display name for a new strat.
    /// </summary>
    public string Name { get; set; } = "Nouvelle strat";

    public Side Side { get; set; }

    public string MapId { get; set; } = string.Empty;

    public StratPlayback Playback { get; set; }
    public string Author { get; set; } = string.Empty;

    public string Description { get; set; } = string.Empty;

    public List<string> Tags { get; set; } = new();

    public DateTimeOffset CreatedUtc { get; set; } = DateTimeOffset.UtcNow;

    /// <summary>
    /// WorkedMap ranks maps by this timestamp. It is not advanced automatically here.
    /// </summary>
    public DateTimeOffset UpdatedUtc { get; set; } = DateTimeOffset.UtcNow;

    /// <summary>
    /// Each new Strat takes its roster from TeamRoster.CreateDefault.
    /// </summary>
    public List<PlayerSlot> Roster { get; set; } = TeamRoster.CreateDefault();

    /// <summary>
    /// List order is timeline order. ChainResolver walks it from index 0, and each layer's
    /// departures look back one entry.
    /// </summary>
    public List<StratLayer> Layers { get; set; } = new();
}
