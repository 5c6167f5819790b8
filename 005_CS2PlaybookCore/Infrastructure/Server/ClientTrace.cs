namespace CS2Playbook.Infrastructure.Server;

/// <summary>
/// The client's plain-text log (<c>client.log</c>): one time-stamped line per message. Nothing is
/// written until <see cref="Configure"/> names the file, and a failing write is dropped — the log
/// must never take the app down. The crash reporter reads its last lines.
/// </summary>
public static class ClientTrace
{
    private static readonly Lock Gate = new();
    private static string? _logFile;

    public static void Configure(string logFile)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(logFile);
        lock (Gate)
        {
            _logFile = logFile;
        }
    }

    public static void Log(string message)
    {
        lock (Gate)
        {
            if (_logFile is null)
                return;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(_logFile)!);
                File.AppendAllText(_logFile, $"{DateTimeOffset.Now:yyyy-MM-dd HH:mm:ss.fff} {message}{Environment.NewLine}");
            }
            catch (Exception exception) when (exception is IOException or UnauthorizedAccessException)
            {
                // The log is best effort.
            }
        }
    }
}
