/*
 * Block-level elements built by MarkdownParser: headings, paragraphs, lists, images and term
 * definitions, with the inline text split into MarkdownInline runs.
 */
namespace CS2Playbook.Core.Documents;

public abstract class MarkdownBlock;

public sealed class MarkdownHeading : MarkdownBlock
{
    /// <summary>
    /// MarkdownParser only produces levels 1 to 3, one per leading '#'.
    /// </summary>
    public int Level { get; init; } = 1;
    public string Text { get; init; } = string.Empty;
}

public sealed class MarkdownParagraph : MarkdownBlock
{
    public IReadOnlyList<MarkdownInline> Inlines { get; init; } = Array.Empty<MarkdownInline>();
}

public sealed class MarkdownListItem
{
    /// <summary>
    /// 1-based position within an ordered list, and 0 for bullet items.
    /// </summary>
    public int Ordinal { get; init; }
    public IReadOnlyList<MarkdownInline> Inlines { get; init; } = Array.Empty<MarkdownInline>();
}

public sealed class MarkdownList : MarkdownBlock
{
    public bool Ordered { get; init; }
    public IReadOnlyList<MarkdownListItem> Items { get; init; } = Array.Empty<MarkdownListItem>();
}

public sealed class MarkdownImage : MarkdownBlock
{
    /// <summary>
    /// Parsed from Reference, which keeps the original link text as written.
    /// </summary>
    public Guid ImageId { get; init; }
    public string Reference { get; init; } = string.Empty;
    public string Alt { get; init; } = string.Empty;
}

public sealed class MarkdownDefinition : MarkdownBlock
{
    public string Term { get; init; } = string.Empty;
    public IReadOnlyList<MarkdownInline> Description { get; init; } = Array.Empty<MarkdownInline>();
}
