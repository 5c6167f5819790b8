using CS2Playbook.Core.Matches;

namespace CS2Playbook.App.Features.Stats.MatchDetail;

/// <summary>
/// What happened in the selected round, as Core's <see cref="RoundTimelineCalculator"/> tells it:
/// the kills and bomb events in order, the tracked team's utility per thrower, and the kill count
/// with the deaths left untraded.
/// </summary>
public sealed class RoundIntelligenceViewModel
{
    public RoundIntelligenceViewModel(Match match, Round round)
    {
        ArgumentNullException.ThrowIfNull(match);
        ArgumentNullException.ThrowIfNull(round);
        var timeline = RoundTimelineCalculator.Compute(match, round);
        Entries = [.. timeline.Entries.Select(entry => new TimelineEntryViewModel(entry))];
        // The throws are the tracked team's, so they carry its side in this round.
        var side = MatchSummary.TrackedSideOf(round);
        Throws = [.. timeline.Throws.Select(group => new UtilityThrowRowViewModel(group, side))];
        KillsText = string.Format(PlayerProfileViewModel.Culture,
            PlayerProfileViewModel.Text("Stats_Round_Kills_Format"), timeline.KillsFor, timeline.KillsAgainst);
        HasUntradedDeaths = timeline.UntradedDeaths > 0;
        UntradedText = string.Format(PlayerProfileViewModel.Culture,
            PlayerProfileViewModel.Text("Stats_Round_Untraded_Format"), timeline.UntradedDeaths);
    }

    public IReadOnlyList<TimelineEntryViewModel> Entries { get; }

    public IReadOnlyList<UtilityThrowRowViewModel> Throws { get; }

    /// <summary>Kills for and against the tracked team.</summary>
    public string KillsText { get; }

    public bool HasUntradedDeaths { get; }

    public string UntradedText { get; }
}
