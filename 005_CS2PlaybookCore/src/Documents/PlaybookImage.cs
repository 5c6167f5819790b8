/*
 * Describes an image stored for playbooks and how it is referred to in Markdown. Reference writes
 * "playbook-image:" followed by the Id as 32 digits without hyphens. TryParseReference reads such
 * text back into a Guid, and MarkdownParser uses it to recognise image lines.
 */
namespace CS2Playbook.Core.Documents;

public sealed class PlaybookImage
{
    public const string ReferenceScheme = "playbook-image";

    public Guid Id { get; set; } = Guid.NewGuid();
    public Guid? SourceStratId { get; set; }
    public string Title { get; set; } = string.Empty;
    public string MapId { get; set; } = string.Empty;
    public string Extension { get; set; } = ".png";
    public DateTimeOffset CreatedUtc { get; set; } = DateTimeOffset.UtcNow;
    public string CreatedBy { get; set; } = string.Empty;

    public string Reference => $"{ReferenceScheme}:{Id:N}";

    public static bool TryParseReference(string? reference, out Guid id)
    {
        id = Guid.Empty;
        if (string.IsNullOrWhiteSpace(reference))
            return false;
        var separator = reference.IndexOf(':', StringComparison.Ordinal);
        // The scheme is compared ordinally and case-sensitively, and everything after the first
        // colon must parse as a Guid.
        return separator > 0 &&
               reference.AsSpan(0, separator).SequenceEqual(ReferenceScheme.AsSpan()) &&
               Guid.TryParse(reference.AsSpan(separator + 1), out id);
    }
}
