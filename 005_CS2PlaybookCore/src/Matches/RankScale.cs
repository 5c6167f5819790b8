namespace CS2Playbook.Core.Matches;

/// <summary>What a stored rank number is.</summary>
public enum RankKind
{
    /// <summary>No rank recorded (null, or 0 and below).</summary>
    None,

    /// <summary>A Competitive skill group, 1–18.</summary>
    SkillGroup,

    /// <summary>A Premier rating, above 18.</summary>
    Premier,
}

/// <summary>Reads the single rank number the sources record: a skill group or a Premier rating.</summary>
public static class RankScale
{
    public const int HighestSkillGroup = 18;

    private static readonly string[] Names =
    [
        "Silver I", "Silver II", "Silver III", "Silver IV", "Silver Elite", "Silver Elite Master",
        "Gold Nova I", "Gold Nova II", "Gold Nova III", "Gold Nova Master",
        "Master Guardian I", "Master Guardian II", "Master Guardian Elite", "Distinguished Master Guardian",
        "Legendary Eagle", "Legendary Eagle Master", "Supreme Master First Class", "The Global Elite",
    ];

    private static readonly string[] ShortNames =
        ["S1", "S2", "S3", "S4", "SE", "SEM", "GN1", "GN2", "GN3", "GNM", "MG1", "MG2", "MGE", "DMG", "LE", "LEM", "SMFC", "GE"];

    public static RankKind KindOf(int? rank) => rank switch
    {
        null or <= 0 => RankKind.None,
        <= HighestSkillGroup => RankKind.SkillGroup,
        _ => RankKind.Premier,
    };

    /// <summary>The skill group's full name; empty outside 1–18.</summary>
    public static string NameOf(int skillGroup) => Lookup(Names, skillGroup);

    /// <summary>The skill group's badge abbreviation; empty outside 1–18.</summary>
    public static string ShortNameOf(int skillGroup) => Lookup(ShortNames, skillGroup);

    private static string Lookup(string[] names, int skillGroup) =>
        skillGroup is >= 1 and <= HighestSkillGroup ? names[skillGroup - 1] : string.Empty;
}
