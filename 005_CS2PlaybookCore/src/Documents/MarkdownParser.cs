/*
 * Turns a Markdown string into a flat list of blocks, one line at a time. Consecutive text lines
 * collect into a paragraph and consecutive list lines into a list. Both buffers are flushed on a
 * blank line, before any other block, and at the end of input. Each line is tested as an image
 * first, then as a list item, heading or definition, and otherwise treated as paragraph text.
 * Paragraph, list item and definition text is handed to MarkdownInlineParser.
 */
using System.Text.RegularExpressions;

namespace CS2Playbook.Core.Documents;

public static partial class MarkdownParser
{
    public static IReadOnlyList<MarkdownBlock> Parse(string? markdown)
    {
        if (string.IsNullOrWhiteSpace(markdown))
            return Array.Empty<MarkdownBlock>();
        var blocks = new List<MarkdownBlock>();
        var paragraph = new List<string>();
        var items = new List<string>();
        var ordered = false;
        // CRLF is normalised first so that splitting on '\n' leaves no stray '\r'; trailing spaces
        // are then removed from each line.
        foreach (var raw in markdown.Replace("\r\n", "\n", StringComparison.Ordinal).Split('\n'))
        {
            var line = raw.TrimEnd();
            if (string.IsNullOrWhiteSpace(line))
            {
                FlushList(blocks, items, ref ordered);
                FlushParagraph(blocks, paragraph);
                continue;
            }
            var image = ImagePattern().Match(line);
            // The image must fill the whole line and its target must use the playbook-image
            // reference scheme; any other image line falls through and is read as ordinary text.
            if (image.Success && PlaybookImage.TryParseReference(image.Groups["cible"].Value, out var imageId))
            {
                FlushList(blocks, items, ref ordered);
                FlushParagraph(blocks, paragraph);
                blocks.Add(new MarkdownImage
                {
                    Reference = image.Groups["cible"].Value,
                    Alt = image.Groups["alt"].Value,
                    ImageId = imageId
                });
                continue;
            }
            var bullet = BulletPattern().Match(line);
            var numbered = NumberedPattern().Match(line);
            // A list line closes any open paragraph, so text directly above a list does not absorb
            // it.
            if (bullet.Success || numbered.Success)
            {
                FlushParagraph(blocks, paragraph);
                var nextOrdered = numbered.Success;
                // Switching between bullets and numbers starts a new list: "- a" then "1. b" gives
                // two lists.
                if (items.Count > 0 && nextOrdered != ordered)
                    FlushList(blocks, items, ref ordered);
                ordered = nextOrdered;
                items.Add((nextOrdered ? numbered : bullet).Groups["texte"].Value);
                continue;
            }
            // Any non-list line ends the current list, so a text line between items splits the
            // list in two.
            FlushList(blocks, items, ref ordered);
            var heading = HeadingPattern().Match(line);
            if (heading.Success)
            {
                FlushParagraph(blocks, paragraph);
                blocks.Add(new MarkdownHeading
                {
                    Level = heading.Groups["niveau"].Value.Length,
                    Text = heading.Groups["texte"].Value.Trim()
                });
                continue;
            }
            var definition = DefinitionPattern().Match(line);
            if (definition.Success)
            {
                FlushParagraph(blocks, paragraph);
                blocks.Add(new MarkdownDefinition
                {
                    Term = definition.Groups["terme"].Value.Trim(),
                    Description = MarkdownInlineParser.Parse(definition.Groups["description"].Value.Trim())
                });
                continue;
            }
            // Lines are trimmed and later joined with single spaces, so a paragraph spread over
            // several lines reads as one.
            paragraph.Add(line.Trim());
        }
        FlushList(blocks, items, ref ordered);
        FlushParagraph(blocks, paragraph);
        return blocks;
    }

    private static void FlushParagraph(List<MarkdownBlock> blocks, List<string> lignes)
    {
        if (lignes.Count == 0) return;
        blocks.Add(new MarkdownParagraph
        {
            Inlines = MarkdownInlineParser.Parse(string.Join(' ', lignes))
        });
        lignes.Clear();
    }

    private static void FlushList(List<MarkdownBlock> blocks, List<string> items, ref bool ordered)
    {
        if (items.Count == 0) return;
        // The flag is copied because a lambda cannot capture a ref parameter; ordered is then
        // reset for the next list.
        var numerotee = ordered;
        blocks.Add(new MarkdownList
        {
            Ordered = numerotee,
            Items = items.Select((texte, index) => new MarkdownListItem
            {
                Ordinal = numerotee ? index + 1 : 0,
                Inlines = MarkdownInlineParser.Parse(texte)
            }).ToArray()
        });
        items.Clear();
        ordered = false;
    }

    /// <summary>
    /// Matches lines like "**Term** : text", with at least one space after the colon; a line such
    /// as "**bold**: x" without that space becomes a paragraph.
    /// </summary>
    [GeneratedRegex(@"^\*\*(?<terme>.+?)\*\*\s*:\s+(?<description>.+)$")]
    private static partial Regex DefinitionPattern();

    /// <summary>
    /// Four or more '#' do not match, so such a line becomes paragraph text.
    /// </summary>
    [GeneratedRegex(@"^(?<niveau>\#{1,3})\s+(?<texte>.+)$")]
    private static partial Regex HeadingPattern();

    [GeneratedRegex(@"^!\[(?<alt>[^\]]*)\]\((?<cible>[^)]+)\)$")]
    private static partial Regex ImagePattern();

    /// <summary>
    /// Leading indentation is allowed but ignored, so nested items are flattened into the same
    /// list.
    /// </summary>
    [GeneratedRegex(@"^\s*[-*]\s+(?<texte>.+)$")]
    private static partial Regex BulletPattern();

    [GeneratedRegex(@"^\s*\d+[.)]\s+(?<texte>.+)$")]
    private static partial Regex NumberedPattern();
}
