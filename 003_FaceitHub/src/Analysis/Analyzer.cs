/*
 * Data shapes for a match report: a title, metric rows with a tone, findings, strengths and extra
 * label/value pairs. Each Finding carries a severity, an explanation, fix steps and the rounds it
 * refers to.
 */
namespace FaceitHub.Analysis;

public sealed class Finding
{
    public required string Key { get; init; }
    public required string Category { get; init; }
    public required string Title { get; init; }
    public required Severity Severity { get; init; }
    public required string Detail { get; init; }
    public required string Why { get; init; }
    public required string[] Fix { get; init; }
    /// <summary>
    /// Defaults to an empty list, so findings that cite no rounds need no initialiser.
    /// </summary>
    public List<int> Rounds { get; init; } = [];
}

public sealed class MatchReport
{
    public required string Title { get; init; }
    public string Subtitle { get; init; } = "";
    public List<(string Label, string Value, string Tone)> Metrics { get; } = [];
    public List<Finding> Findings { get; } = [];
    public List<string> Strengths { get; } = [];
    public List<(string Label, string Value)> Extra { get; } = [];
}
