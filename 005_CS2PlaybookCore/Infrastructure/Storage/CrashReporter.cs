using System.Text.RegularExpressions;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Crash;

namespace CS2Playbook.Infrastructure;

/// <summary>
/// Fills a <see cref="CrashReport"/> from an exception and the last lines of <c>client.log</c>, with
/// user names in paths and access tokens taken out, and saves it as a Markdown file under
/// <see cref="PlaybookPaths.CrashReportsFolder"/>. Works without a settings store (early startup).
/// </summary>
public sealed partial class CrashReporter : ICrashReporter
{
    private const int LogTailLines = 40;

    private readonly PlaybookPaths _paths;
    private readonly ISettingsStore? _settings;

    public CrashReporter(PlaybookPaths paths, ISettingsStore? settings)
    {
        _paths = paths ?? throw new ArgumentNullException(nameof(paths));
        _settings = settings;
    }

    public CrashReport CreateReport(Exception exception, string activeModule = "App")
    {
        ArgumentNullException.ThrowIfNull(exception);
        var inner = new List<string>();
        for (var current = exception.InnerException; current is not null; current = current.InnerException)
            inner.Add(Sanitize($"{current.GetType().Name}: {current.Message}"));

        return new CrashReport
        {
            ExceptionType = exception.GetType().FullName ?? exception.GetType().Name,
            Message = Sanitize(exception.Message),
            StackTrace = Sanitize(exception.StackTrace ?? string.Empty),
            InnerExceptionMessages = inner,
            ActiveModule = activeModule,
            HasActiveTeam = !string.IsNullOrWhiteSpace(LoadSettings()?.TeamId),
            RecentLogExcerpt = Sanitize(ReadLogTail()),
        };
    }

    /// <summary>Replaces the user folder's name in paths and the access token (saved or bearer) with placeholders.</summary>
    public string Sanitize(string rawText)
    {
        if (string.IsNullOrEmpty(rawText))
            return string.Empty;
        var text = UserFolder().Replace(rawText, "$1<user>");
        text = BearerToken().Replace(text, "Bearer <token>");
        var token = LoadSettings()?.AccessToken;
        return string.IsNullOrWhiteSpace(token) ? text : text.Replace(token, "<token>", StringComparison.Ordinal);
    }

    public async Task<string> SaveReportAsync(CrashReport report)
    {
        ArgumentNullException.ThrowIfNull(report);
        Directory.CreateDirectory(_paths.CrashReportsFolder);
        var path = Path.Combine(_paths.CrashReportsFolder, $"crash-{report.Timestamp:yyyyMMdd-HHmmss}-{Guid.NewGuid():N}.md");
        await File.WriteAllTextAsync(path, $"# {report.GetIssueTitle()}{Environment.NewLine}{Environment.NewLine}{report.BuildMarkdownPayload()}")
            .ConfigureAwait(false);
        return path;
    }

    private Core.Settings.PlaybookSettings? LoadSettings() => _settings?.LoadAsync().GetAwaiter().GetResult();

    private string ReadLogTail()
    {
        if (!File.Exists(_paths.ClientLogFile))
            return string.Empty;
        using var stream = new FileStream(_paths.ClientLogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        using var reader = new StreamReader(stream);
        var tail = new Queue<string>();
        while (reader.ReadLine() is { } line)
        {
            tail.Enqueue(line);
            if (tail.Count > LogTailLines)
                tail.Dequeue();
        }
        return string.Join(Environment.NewLine, tail);
    }

    [GeneratedRegex(@"([A-Za-z]:\\Users\\|/home/|/Users/)[^\\/\s""']+", RegexOptions.IgnoreCase)]
    private static partial Regex UserFolder();

    [GeneratedRegex(@"Bearer\s+[^\s""']+")]
    private static partial Regex BearerToken();
}
