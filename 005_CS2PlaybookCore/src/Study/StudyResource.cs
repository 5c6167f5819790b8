namespace CS2Playbook.Core.Study;

/// <summary>
/// A piece of external material the team wants tracked alongside its strats — a study
/// video, a pro demo, a vod timestamp, or a freehand note. <see cref="Target"/> is
/// free-form authored text shown back to the user.
/// </summary>
public sealed class StudyResource
{
    /// <summary>
    /// What kind of material <see cref="Target"/> points at.
    /// </summary>
    public StudyResourceKind Kind { get; set; }

    /// <summary>
    /// What the user calls this in their own words; empty until they type one.
    /// </summary>
    public string Title { get; set; } = string.Empty;

    /// <summary>
    /// Freehand context the user adds beyond what the structured fields capture (a demo's
    /// round number, a vod's momentum windows).
    /// </summary>
    public string Description { get; set; } = string.Empty;

    /// <summary>
    /// Free-form user grouping. Defaults to "Général".
    /// </summary>
    public string Category { get; set; } = "Général";

    /// <summary>
    /// A freehand URL, or a video/demo local file path / vod timestamp. Carries no
    /// <c>https://</c> validation rule: free-form is the contract.
    /// </summary>
    public string Target { get; set; } = string.Empty;
}
