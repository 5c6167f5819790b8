namespace CS2Playbook.App.Features.Stats;

/// <summary>The analysis a match report shows beside its scoreboard: the rounds, or the two teams face to face.</summary>
public enum MatchDetailTab
{
    Rounds,
    Faceoff,
}
