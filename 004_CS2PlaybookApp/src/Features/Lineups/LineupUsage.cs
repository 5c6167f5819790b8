using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Lineups;

/// <summary>One strat occurrence referencing a lineup — where its marker shows up.</summary>
/// <param name="StratId">The strat holding the reference.</param>
/// <param name="StratName">The strat's display name at the time of the scan.</param>
/// <param name="SequenceNumber">1-based index of the layer (page) holding the reference.</param>
/// <param name="SequenceName">The layer's display name.</param>
/// <param name="ThrowerNickname">Roster nickname of the referencing occurrence's thrower,
/// or empty when the occurrence has no resolvable thrower.</param>
public sealed record LineupUsage(Guid StratId, string StratName, int SequenceNumber,
    string SequenceName, string ThrowerNickname);
