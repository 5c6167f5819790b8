namespace CS2Playbook.Core.Study;

/// <summary>
/// An authored reference sheet the team keeps editing in place, made of ordered
/// <see cref="StudySheetSection"/>s that each hold <see cref="StudySheetEntry"/> rows.
/// </summary>
public sealed class StudySheet
{
    /// <summary>Stable identifier that never changes, even if the title does.</summary>
    public string Id { get; set; } = string.Empty;

    /// <summary>The sheet's display name.</summary>
    public string Title { get; set; } = string.Empty;

    /// <summary>A one-line description shown under the title; optional, may be empty.</summary>
    public string Summary { get; set; } = string.Empty;

    /// <summary>
    /// The ordered body of the sheet.
    /// </summary>
    public List<StudySheetSection> Sections { get; set; } = new();
}

/// <summary>
/// One titled group of reference entries within a <see cref="StudySheet"/> — e.g. "Anti-eco"
/// holding read-term rows.
/// </summary>
public sealed class StudySheetSection
{
    /// <summary>The section's heading.</summary>
    public string Heading { get; set; } = string.Empty;

    /// <summary>
    /// An optional free-form note shown above the section's entry table; may be empty.
    /// </summary>
    public string Body { get; set; } = string.Empty;

    /// <summary>The ordered term to description rows rendered beneath <see cref="Body"/>.</summary>
    public List<StudySheetEntry> Entries { get; set; } = new();
}

/// <summary>
/// A single term-to-description row inside a <see cref="StudySheetSection"/> — the smallest
/// unit a sheet is made of.
/// </summary>
public sealed class StudySheetEntry
{
    /// <summary>
    /// The row's left-hand cell.
    /// </summary>
    public string Term { get; set; } = string.Empty;

    /// <summary>The row's right-hand cell, free-form, may be empty.</summary>
    public string Description { get; set; } = string.Empty;
}
