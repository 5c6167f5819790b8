namespace CS2Playbook.Core.Teams;

/// <summary>The parts of a team's crest drawn without a picture: its initials and its colour.</summary>
public static class TeamCrest
{
    /// <summary>How many colours the crest palette holds.</summary>
    public const int PaletteSize = 6;

    /// <summary>
    /// The palette colour of a team: the stored choice when it is a palette index, otherwise one
    /// derived from the team id, the same on every device and every run.
    /// </summary>
    public static int ColourIndexOf(string? teamId, int? storedIndex = null)
    {
        if (storedIndex is >= 0 and < PaletteSize)
            return storedIndex.Value;
        // A fixed polynomial hash: string.GetHashCode changes from one process to the next.
        var hash = 0u;
        foreach (var character in teamId ?? string.Empty)
            hash = hash * 31 + character;
        return (int)(hash % PaletteSize);
    }

    /// <summary>
    /// The 1–2 letter emblem of a name: the first letters of its first two words, or the first
    /// letter of a one-word name, upper-cased; empty for a blank name.
    /// </summary>
    public static string InitialsOf(string? name)
    {
        var initials = (name ?? string.Empty)
            .Split([' ', '\t', '-', '_', '.'], StringSplitOptions.RemoveEmptyEntries)
            .Select(word => word.FirstOrDefault(char.IsLetterOrDigit))
            .Where(letter => letter != default)
            .Take(2);
        return string.Concat(initials).ToUpperInvariant();
    }
}
