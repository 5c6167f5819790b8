using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using CS2Playbook.Core.Maps;

namespace CS2Playbook.Core.Matches;

/// <summary>
/// The player's account of what the team was running that round — which strategy, and optionally the
/// specific layer of it. Anything else travels in <see cref="ExtensionData"/>.
/// </summary>
public sealed class StratExecution
{
    /// <summary>The match this belongs to.</summary>
    public Guid MatchId { get; set; }
    /// <summary>
    /// Only the named properties bind from JSON; any other property is kept in ExtensionData and
    /// written back on save, so unknown fields survive a round trip.
    /// </summary>
    public int RoundNumber { get; set; }
    public Guid StratId { get; set; }
    public Guid StratLayerId { get; set; }

    /// <summary>
    /// Open-ended by design: whatever has no named property lands here.
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? ExtensionData { get; set; }
}
