namespace CS2Playbook.Core.Documents;

/// <summary>What a <see cref="MarkdownInline"/> fragment is.</summary>
public enum MarkdownInlineKind
{
    Text,
    Bold,
    Italic,

    /// <summary>A link to a strat or lineup (<see cref="InternalLinkTarget"/>).</summary>
    InternalLink,

    ExternalLink,
}

/// <summary>What an <see cref="InternalLinkTarget"/> points at; its lowercase name is the link prefix.</summary>
public enum InternalLinkKind
{
    Strat,
    Lineup,
}

/// <summary>What a document save found: the images it references that are missing locally.</summary>
public sealed record DocumentSaveOutcome(IReadOnlyList<Guid> MissingImages);
