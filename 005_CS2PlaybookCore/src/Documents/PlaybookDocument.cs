/*
 * A stored playbook document: identity, title, summary and Markdown body, with version and
 * last-update information.
 */
namespace CS2Playbook.Core.Documents;

public sealed class PlaybookDocument
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public string Title { get; set; } = string.Empty;
    public string Summary { get; set; } = string.Empty;
    public string Markdown { get; set; } = string.Empty;
    public int Version { get; set; }
    public DateTimeOffset UpdatedUtc { get; set; } = DateTimeOffset.UtcNow;
    public string UpdatedBy { get; set; } = string.Empty;
}
