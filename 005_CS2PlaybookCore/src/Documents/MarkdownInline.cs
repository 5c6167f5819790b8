/*
 * One inline run: its kind, its text, and a URL for links.
 */
namespace CS2Playbook.Core.Documents;

public sealed record MarkdownInline(MarkdownInlineKind Kind, string Text, string? Url = null);
