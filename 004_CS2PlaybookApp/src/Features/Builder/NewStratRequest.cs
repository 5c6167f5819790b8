using CS2Playbook.Core.Maps;

namespace CS2Playbook.App.Features.Builder;

/// <summary>What the new-strat dialog decides: the map, and the side the plan plays.</summary>
public sealed record NewStratRequest(string MapId, Side Side);
