namespace CS2Playbook.Core.Documents;

/// <summary>The outcome of reading the document collection for a map.</summary>
/// <param name="Documents">Documents in the order of the map's content index (empty when unavailable or empty on disk).</param>
/// <param name="IsAvailable">False when the document-search data store could not be located.</param>
public sealed record DocumentLibraryRead(IReadOnlyList<PlaybookDocument> Documents, bool IsAvailable);
