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
        Round = round ?? throw new ArgumentNullException(nameof(round));
        var timeline = RoundTimelineCalculator.Compute(match, round);
        Entries = [.. timeline.Entries.Select(entry => new TimelineEntryViewModel(entry))];
        // The throws are the tracked team's, so they carry its side in this round.
        var side = MatchSummary.TrackedSideOf(round);
        Throws = [.. timeline.Throws.Select(group => new UtilityThrowRowViewModel(group, side))];
        KillsText = string.Format(PlayerProfileViewModel.Culture,
            PlayerProfileViewModel.Text("Stats_Round_Kills_Format"), timeline.KillsFor, timeline.KillsAgainst);
        UntradedDeaths = timeline.UntradedDeaths;
        UntradedText = string.Format(PlayerProfileViewModel.Culture,
            PlayerProfileViewModel.Text("Stats_Round_Untraded_Format"), timeline.UntradedDeaths);
    }

    public Round Round { get; }

    public string TitleText => string.Format(PlayerProfileViewModel.Culture,
        PlayerProfileViewModel.Text("Stats_Round_Title_Format"), Round.Number);

    public IReadOnlyList<TimelineEntryViewModel> Entries { get; }

    public bool HasEntries => Entries.Count > 0;

    public IReadOnlyList<UtilityThrowRowViewModel> Throws { get; }

    public bool HasThrows => Throws.Count > 0;

    /// <summary>Kills for and against the tracked team.</summary>
    public string KillsText { get; }

    public int UntradedDeaths { get; }

    public bool HasUntradedDeaths => UntradedDeaths > 0;

    public string UntradedText { get; }
}
