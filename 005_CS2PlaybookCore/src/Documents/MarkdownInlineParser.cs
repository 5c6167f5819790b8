/*
 * Splits one line of text into inline runs: bold between "**", italic between "*", links written
 * as [label](url), and plain text in between. At each position it tries the three readers in turn;
 * if none matches, the character is added to a text buffer. Flush turns that buffer into a Text
 * run just before a formatted run and at the end of the line. Runs are not nested: the text inside
 * markers is kept as written.
 */
namespace CS2Playbook.Core.Documents;

public static class MarkdownInlineParser
{
    public static IReadOnlyList<MarkdownInline> Parse(string? line)
    {
        if (string.IsNullOrEmpty(line))
            return Array.Empty<MarkdownInline>();
        var fragments = new List<MarkdownInline>();
        var text = new System.Text.StringBuilder();
        var index = 0;
        while (index < line.Length)
        {
            // "**" must be tried before "*", otherwise "**bold**" would be seen as an italic
            // marker followed by an empty span.
            if (TryReadDelimited(line, ref index, "**", MarkdownInlineKind.Bold, fragments, text) ||
                TryReadDelimited(line, ref index, "*", MarkdownInlineKind.Italic, fragments, text) ||
                TryReadLink(line, ref index, fragments, text))
                continue;
            text.Append(line[index]);
            index++;
        }
        Flush(fragments, text);
        return fragments;
    }

    private static bool TryReadDelimited(string line, ref int index, string marker,
        MarkdownInlineKind kind, List<MarkdownInline> fragments, System.Text.StringBuilder text)
    {
        if (index + marker.Length > line.Length ||
            string.CompareOrdinal(line, index, marker, 0, marker.Length) != 0)
            return false;
        var start = index + marker.Length;
        var end = line.IndexOf(marker, start, StringComparison.Ordinal);
        // An unclosed marker, or an empty span such as "****", is not formatting; the marker
        // character then falls through and is kept as plain text.
        if (end <= start)
            return false;
        Flush(fragments, text);
        fragments.Add(new MarkdownInline(kind, line[start..end]));
        index = end + marker.Length;
        return true;
    }

    private static bool TryReadLink(string line, ref int index, List<MarkdownInline> fragments,
        System.Text.StringBuilder text)
    {
        if (line[index] != '[')
            return false;
        var labelEnd = line.IndexOf(']', index + 1);
        // The label must be followed directly by '(': "[a] (b)" stays plain text.
        if (labelEnd < 0 || labelEnd + 1 >= line.Length || line[labelEnd + 1] != '(')
            return false;
        var urlEnd = line.IndexOf(')', labelEnd + 2);
        if (urlEnd < 0)
            return false;
        Flush(fragments, text);
        var url = line[(labelEnd + 2)..urlEnd];
        // A URL that InternalLinkTarget accepts, such as "strat:" plus a Guid, becomes an
        // InternalLink; anything else, including "http" addresses, is an ExternalLink.
        fragments.Add(new MarkdownInline(
            InternalLinkTarget.TryParse(url, out _)
                ? MarkdownInlineKind.InternalLink
                : MarkdownInlineKind.ExternalLink,
            line[(index + 1)..labelEnd],
            url));
        index = urlEnd + 1;
        return true;
    }

    private static void Flush(List<MarkdownInline> fragments, System.Text.StringBuilder text)
    {
        if (text.Length == 0) return;
        fragments.Add(new MarkdownInline(MarkdownInlineKind.Text, text.ToString()));
        text.Clear();
    }
}
