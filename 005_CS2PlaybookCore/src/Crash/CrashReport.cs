/*
 * Gathers what is known about an unhandled exception and turns it into a GitHub issue. The
 * exception and environment fields are set by callers, and several have defaults taken when the
 * object is built. GetIssueTitle and BuildMarkdownPayload produce the title and Markdown body.
 * GetGitHubIssueWebUrl escapes both into the query string of a new-issue page in TargetRepository,
 * with fixed labels, so a browser can open it pre-filled.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace CS2Playbook.Core.Crash;

public sealed class CrashReport
{
    public string ExceptionType { get; set; } = string.Empty;
    public string Message { get; set; } = string.Empty;
    public string StackTrace { get; set; } = string.Empty;
    public List<string> InnerExceptionMessages { get; set; } = new();

    public string AppVersion { get; set; } = "0.1.0-alpha.3";
    public string OsVersion { get; set; } = Environment.OSVersion.ToString();
    public string DotNetVersion { get; set; } = Environment.Version.ToString();
    public string DisplayDpi { get; set; } = "96 DPI (100%)";
    public bool HasActiveTeam { get; set; }
    public string ActiveModule { get; set; } = "Inconnu";

    public string RecentLogExcerpt { get; set; } = string.Empty;

    /// <summary>
    /// Defaults to the moment the report object is created, which the body shows as the time the
    /// exception was observed.
    /// </summary>
    public DateTimeOffset Timestamp { get; set; } = DateTimeOffset.UtcNow;

    public string TargetRepository { get; set; } = "example-owner/CS2Playbook";

    /// <summary>
    /// Retourne le titre formaté de l'issue GitHub.
    /// </summary>
    public string GetIssueTitle()
    {
        // The title repeats the exception type and message verbatim, so a multi-line message also
        // ends up in the title.
        return $"[Crash Report] {ExceptionType}: {Message}";
    }

    /// <summary>
    /// Génère le corps de l'issue formaté en Markdown pour GitHub.
    /// </summary>
    public string BuildMarkdownPayload()
    {
        // Sections come in a fixed order: symptom, reproduction, context, stack trace, the
        // optional inner-exception and log sections, then three placeholder sections to be filled
        // in by hand.
        var sb = new StringBuilder();

        sb.AppendLine("## Symptôme");
        sb.AppendLine($"Un crash non géré est survenu dans le module **{ActiveModule}**.");
        sb.AppendLine();
        sb.AppendLine("```");
        sb.AppendLine($"{ExceptionType}: {Message}");
        sb.AppendLine("```");
        sb.AppendLine();

        sb.AppendLine("## Reproduction");
        sb.AppendLine($"1. Utiliser le module `{ActiveModule}`.");
        sb.AppendLine("2. Une exception inattendue se produit.");
        sb.AppendLine();
        sb.AppendLine("**Attendu :** L'application fonctionne normalement sans erreur.");
        sb.AppendLine($"**Observé :** `{ExceptionType}` levée à `{Timestamp:yyyy-MM-dd HH:mm:ss UTC}`.");
        sb.AppendLine();

        sb.AppendLine("## Contexte");
        sb.AppendLine($"- **App Version :** `{AppVersion}`");
        sb.AppendLine($"- **OS :** `{OsVersion}`");
        sb.AppendLine($"- **.NET Runtime :** `{DotNetVersion}`");
        sb.AppendLine($"- **DPI :** `{DisplayDpi}`");
        sb.AppendLine($"- **Équipe active :** `{(HasActiveTeam ? "Oui" : "Non")}`");
        sb.AppendLine();

        sb.AppendLine("## Trace d'erreur (Callstack)");
        sb.AppendLine("```csharp");
        // A blank trace still gets a code block, holding a placeholder sentence so the section is
        // never empty.
        sb.AppendLine(string.IsNullOrWhiteSpace(StackTrace) ? "Aucune trace de pile disponible." : StackTrace);
        sb.AppendLine("```");
        sb.AppendLine();

        // Inner messages are listed in their stored order, one bullet each; with none, the heading
        // is left out as well.
        if (InnerExceptionMessages.Count > 0)
        {
            sb.AppendLine("### Chain d'exceptions internes");
            foreach (var ex in InnerExceptionMessages)
            {
                sb.AppendLine($"- → `{ex}`");
            }
            sb.AppendLine();
        }

        // Like the inner-exception section, the log excerpt appears only when there is text, here
        // any non-whitespace.
        if (!string.IsNullOrWhiteSpace(RecentLogExcerpt))
        {
            sb.AppendLine("## Extrait du journal client (`client.log`)");
            sb.AppendLine("```text");
            sb.AppendLine(RecentLogExcerpt);
            sb.AppendLine("```");
            sb.AppendLine();
        }

        sb.AppendLine("## Cause racine");
        sb.AppendLine("<!-- À compléter au diagnostic -->");
        sb.AppendLine();

        sb.AppendLine("## Correction");
        sb.AppendLine("<!-- À compléter après correctif -->");
        sb.AppendLine();

        sb.AppendLine("## Vérification");
        sb.AppendLine("<!-- À compléter après tests -->");

        return sb.ToString();
    }

    /// <summary>
    /// Crée une URL pré-remplie pour ouvrir une issue GitHub dans le navigateur.
    /// </summary>
    public string GetGitHubIssueWebUrl()
    {
        // Title, body and label list are each escaped separately, so characters such as &, #,
        // newlines and backticks in the Markdown cannot break the query string.
        var encodedTitle = Uri.EscapeDataString(GetIssueTitle());
        var encodedBody = Uri.EscapeDataString(BuildMarkdownPayload());
        var encodedLabels = Uri.EscapeDataString("type:bug,P1,area:app");

        // TargetRepository goes into the path unescaped and must be in owner/name form.
        return $"https://github.com/{TargetRepository}/issues/new?title={encodedTitle}&body={encodedBody}&labels={encodedLabels}";
    }
}
