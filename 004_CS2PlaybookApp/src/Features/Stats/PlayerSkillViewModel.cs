/*
 * Builds one vertex of the Skill radar from a PlayerSkillScore, the player's PlayerProfile and a
 * precomputed SkillRadarAxis. All positions come from the axis: the dot and hit area are offset
 * from the axis dot point by their own half-size so they stay centred on it, and the label box
 * takes its placement and alignment from the axis. The profile is read only to build the evidence
 * line in SubText. Selection is the only mutable state; its setter is internal and re-announces
 * the dot geometry that depends on it, while the command that triggers selection is supplied by
 * the caller.
 */
using System.Windows;
using CS2Playbook.App.Charts;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Themes;
using CS2Playbook.Core.Matches;

namespace CS2Playbook.App.Features.Stats;

/// <summary>One corner of the Skill radar as a view model. Label text, sub-text, score, delta
/// and geometry all live here.</summary>
public sealed class PlayerSkillViewModel : ObservableObject
{
    private readonly PlayerSkillScore _score;
    private readonly PlayerProfile _profile;
    private readonly SkillRadarAxis _axis;
    /// <summary>
    /// The only mutable state; it decides the dot's radius and therefore its size and position.
    /// </summary>
    private bool _isSelected;

    public PlayerSkillViewModel(PlayerSkillScore score, PlayerProfile profile, SkillRadarAxis axis, SimpleCommand select)
    {
        _score = score ?? throw new ArgumentNullException(nameof(score));
        _profile = profile ?? throw new ArgumentNullException(nameof(profile));
        _axis = axis ?? throw new ArgumentNullException(nameof(axis));
        SelectCommand = select ?? throw new ArgumentNullException(nameof(select));
    }

    public SimpleCommand SelectCommand { get; }

    public bool IsSelected
    {
        get => _isSelected;
        internal set
        {
            // SetProperty reports true only when the value actually changed; the dot properties
            // are computed from _isSelected, so without these notifications a bound dot would keep
            // its old size and position.
            if (SetProperty(ref _isSelected, value))
            {
                OnPropertyChanged(nameof(DotRadius));
                OnPropertyChanged(nameof(DotSize));
                OnPropertyChanged(nameof(DotLeft));
                OnPropertyChanged(nameof(DotTop));
            }
        }
    }

    public double VertexX => _axis.Vertex.X;
    public double VertexY => _axis.Vertex.Y;

    /// <summary>4.0 for unselected, 5.5 once selected.</summary>
    public double DotRadius => _isSelected ? 5.5 : 4;

    /// <summary>Diameter of the dot.</summary>
    public double DotSize => DotRadius * 2;

    /// <summary>
    /// Subtracting the radius turns the centre point into a top-left corner, e.g. a selected dot at
    /// x 50 gives a left of 44.5.
    /// </summary>
    public double DotLeft => _axis.Dot.X - DotRadius;
    public double DotTop => _axis.Dot.Y - DotRadius;

    /// <summary>Size of the hit area centred on the dot.</summary>
    public double HitSize => 20;

    /// <summary>
    /// Half the hit size is subtracted so the 20-unit area is centred on the dot, e.g. a dot at x
    /// 50 gives a left of 40.
    /// </summary>
    public double HitLeft => _axis.Dot.X - HitSize / 2;
    public double HitTop => _axis.Dot.Y - HitSize / 2;

    public double LabelLeft => _axis.LabelLeft;
    public double LabelTop => _axis.LabelTop;
    public double LabelWidth => 104;
    public double LabelHeight => 34;
    public TextAlignment LabelAlignment => _axis.LabelAlignment;

    public PlayerSkill Skill => _score.Skill;

    /// <summary>
    /// Any skill not listed explicitly falls through to the Positioning label.
    /// </summary>
    public string LabelText => _score.Skill switch
    {
        PlayerSkill.Aim => PlayerProfileViewModel.Text("Stats_Trends_Skill_Aim"),
        PlayerSkill.Utility => PlayerProfileViewModel.Text("Stats_Trends_Skill_Utility"),
        PlayerSkill.Opening => PlayerProfileViewModel.Text("Stats_Trends_Skill_Opening"),
        PlayerSkill.Clutch => PlayerProfileViewModel.Text("Stats_Trends_Skill_Clutch"),
        _ => PlayerProfileViewModel.Text("Stats_Trends_Skill_Positioning")
    };

    /// <summary>The evidence behind the score, shown under the label.</summary>
    public string SubText => _score.Skill switch
    {
        PlayerSkill.Aim => string.Format(PlayerProfileViewModel.Culture,
            PlayerProfileViewModel.Text("Stats_Trends_Skill_Aim_Sub_Format"),
            PlayerProfileViewModel.Percent(_profile.AimAccuracyPercentage),
            PlayerProfileViewModel.Percent(_profile.HeadshotPercentage)),
        PlayerSkill.Utility => string.Format(PlayerProfileViewModel.Culture,
            PlayerProfileViewModel.Text("Stats_Trends_Skill_Utility_Sub_Format"),
            _profile.UtilityDamagePerRound.ToString("F1", PlayerProfileViewModel.Culture),
            _profile.EnemiesFlashedPerMatch.ToString("F1", PlayerProfileViewModel.Culture)),
        PlayerSkill.Opening => string.Format(PlayerProfileViewModel.Culture,
            PlayerProfileViewModel.Text("Stats_Trends_Skill_Opening_Sub_Format"),
            PlayerProfileViewModel.Percent(_profile.OpeningWinRate),
            _profile.FirstKills,
            _profile.FirstDeaths),
        PlayerSkill.Clutch => string.Format(PlayerProfileViewModel.Culture,
            PlayerProfileViewModel.Text("Stats_Trends_Skill_Clutch_Sub_Format"),
            _profile.ClutchesWon),
        _ => PlayerProfileViewModel.Text("Stats_Trends_Skill_Positioning_Sub")
    };

    /// <summary>
    /// The Positioning vertex shows a PENDING chip when it has no value; other skills show only
    /// "—".
    /// </summary>
    public bool HasValue => _score.HasValue;

    /// <summary>"PENDING" chip for the Positioning vertex while it has no value.</summary>
    public bool ShowsPendingBadge => !_score.HasValue && _score.Skill == PlayerSkill.Positioning;

    /// <summary>Integer score, or "—" when nothing can be graded.</summary>
    public string ScoreText => _score.HasValue
        ? _score.Score.ToString("F0", PlayerProfileViewModel.Culture)
        : "—";

    /// <summary>
    /// The score is read as 0–100 and scaled to a 0–1 fraction, e.g. 85 gives 0.85; without a value
    /// the bar is empty.
    /// </summary>
    public double Progress => _score.HasValue ? Math.Clamp(_score.Score / 100, 0, 1) : 0;

    public string GradeColor => StatsPalette.GradeColorFor(_score.Grade);

    /// <summary>
    /// Grade text is blank when there is no value, while GradeColor is still taken from the grade.
    /// </summary>
    public string GradeText => _score.HasValue ? PlayerProfileViewModel.GradeText(_score.Grade) : string.Empty;

    /// <summary>
    /// The two-section format always shows a sign, e.g. 5 gives "+5" and -3 gives "-3".
    /// </summary>
    public string DeltaText => _score.HasDelta
        ? _score.Delta.ToString("+0;-0", PlayerProfileViewModel.Culture)
        : string.Empty;

    public bool HasDelta => _score.HasDelta;

    public string DeltaColor => StatsPalette.DeltaColorFor(_score.Delta);
}
