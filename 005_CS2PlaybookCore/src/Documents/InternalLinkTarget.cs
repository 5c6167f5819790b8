/*
 * Reads and writes the "kind:guid" text used as the target of internal document links, for example
 * "strat:" or "lineup:" followed by a Guid.
 */
namespace CS2Playbook.Core.Documents;

public sealed record InternalLinkTarget(InternalLinkKind Kind, Guid Id)
{
    public static bool TryParse(string? target, out InternalLinkTarget? parsed)
    {
        parsed = null;
        if (string.IsNullOrWhiteSpace(target))
            return false;
        var separator = target.IndexOf(':', StringComparison.Ordinal);
        // A colon at position 0 or none at all is rejected, as is any text after the first colon
        // that Guid.TryParse cannot read.
        if (separator <= 0 || !Guid.TryParse(target.AsSpan(separator + 1), out var id))
            return false;
        // The prefix is matched case-sensitively, so "Strat:..." fails.
        var kind = target[..separator] switch
        {
            "strat" => InternalLinkKind.Strat,
            "lineup" => InternalLinkKind.Lineup,
            _ => (InternalLinkKind?)null
        };
        if (kind is null)
            return false;
        parsed = new InternalLinkTarget(kind.Value, id);
        return true;
    }

    /// <summary>
    /// Writes the lowercase kind and the Guid as 32 digits without hyphens, a form TryParse reads
    /// back.
    /// </summary>
    public override string ToString() => $"{Kind.ToString().ToLowerInvariant()}:{Id:N}";
}
