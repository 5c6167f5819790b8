/*
 * Converts a StudySheet into a PlaybookDocument whose Markdown uses only forms that MarkdownParser
 * understands. Each section becomes an optional "##" heading, an optional body paragraph and one
 * definition line per entry, with blank lines between blocks. Trailing blank lines are trimmed at
 * the end.
 */
using System.Text;
using CS2Playbook.Core.Study;

namespace CS2Playbook.Core.Documents;

public static class StudySheetConverter
{
    public static PlaybookDocument ToDocument(StudySheet sheet)
    {
        ArgumentNullException.ThrowIfNull(sheet);
        var markdown = new StringBuilder();
        foreach (var section in sheet.Sections)
        {
            if (!string.IsNullOrWhiteSpace(section.Heading))
                markdown.Append("## ").AppendLine(Flatten(section.Heading)).AppendLine();
            if (!string.IsNullOrWhiteSpace(section.Body))
                markdown.AppendLine(Flatten(section.Body)).AppendLine();
            // "**Term** : Description" matches MarkdownParser's definition pattern, which needs a
            // space after the colon. Entry lines are not separated, so each one stays its own
            // definition.
            foreach (var entry in section.Entries)
                markdown.Append("**").Append(Flatten(entry.Term)).Append("** : ")
                    .AppendLine(Flatten(entry.Description));
            if (section.Entries.Count > 0)
                markdown.AppendLine();
        }
        return new PlaybookDocument
        {
            Title = sheet.Title,
            Summary = sheet.Summary,
            Markdown = markdown.ToString().TrimEnd()
        };
    }

    /// <summary>
    /// Removes line breaks from values because the parser works one line at a time. A multi-line
    /// body or term is joined with spaces: "a\r\n b" becomes "a b".
    /// </summary>
    private static string Flatten(string value) => string.Join(' ',
        value.Split(['\r', '\n'], StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries));
}
