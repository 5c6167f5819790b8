namespace CS2Playbook.Core.Matches;

/// <summary>The corners of a player's skill radar, in radar order.</summary>
public enum PlayerSkill
{
    Aim,
    Utility,
    Opening,
    Clutch,

    /// <summary>Not measured yet: it never has a value.</summary>
    Positioning,
}

/// <summary>How far a 0–100 score can be relied on.</summary>
public enum PlayerSkillGrade
{
    Avoid,
    Concerning,
    Average,
    Trusted,
}

/// <summary>A player's 0–100 score in one skill, and its move over their latest matches.</summary>
public sealed record PlayerSkillScore(PlayerSkill Skill, double? Value, double? Change = null)
{
    /// <summary>The scores from which a grade holds: 60 trusted, 45 average, 30 concerning, below that avoid.</summary>
    public const double TrustedFrom = 60, AverageFrom = 45, ConcerningFrom = 30;

    public bool HasValue => Value is not null;

    /// <summary>The score; 0 without a value.</summary>
    public double Score => Value ?? 0;

    public PlayerSkillGrade Grade => GradeOf(Score);

    public bool HasDelta => Change is not null;

    /// <summary>The score over the latest matches less the one before them; 0 without one.</summary>
    public double Delta => Change ?? 0;

    /// <summary>The grade of any 0–100 figure (a score or a win rate).</summary>
    public static PlayerSkillGrade GradeOf(double score) => score switch
    {
        >= TrustedFrom => PlayerSkillGrade.Trusted,
        >= AverageFrom => PlayerSkillGrade.Average,
        >= ConcerningFrom => PlayerSkillGrade.Concerning,
        _ => PlayerSkillGrade.Avoid,
    };
}
