namespace CS2Playbook.Core.Abstractions;

/// <summary>
/// Result of a successful demo parse: the match metadata + per-tick path capture.
/// </summary>
public sealed record DemoParseResult(
    Matches.Match Match,
    Matches.Capture.TickArtifact TickArtifact);

/// <summary>
/// Identifies where a demo came from, even when the demo bytes arrive as a
/// stream rather than a file on disk.
/// </summary>
public sealed record DemoSource(
    string SourceFileName,
    DateTimeOffset? PlayedAt)
{
    /// <summary>
    /// PlayedAt comes from the file's last write time in UTC, not from anything recorded inside the
    /// demo.
    /// </summary>
    public static DemoSource ForFile(string filePath)
    {
        // Null, empty or whitespace paths are rejected before the file system is touched.
        ArgumentException.ThrowIfNullOrWhiteSpace(filePath);
        // Only the file name is kept. A missing file does not throw here; it yields the platform's
        // minimum file time.
        return new DemoSource(
            SourceFileName: Path.GetFileName(filePath),
            PlayedAt: File.GetLastWriteTimeUtc(filePath));
    }
}

public interface IDemoParser
{
    /// <summary>Parse a local .dem file from disk.</summary>
    Task<DemoParseResult> ParseAsync(string filePath, CancellationToken cancellationToken = default);

    /// <summary>Parse a demo from a stream (e.g. just downloaded from cloud).</summary>
    Task<DemoParseResult> ParseAsync(Stream demoStream, DemoSource source, CancellationToken cancellationToken = default);
}
