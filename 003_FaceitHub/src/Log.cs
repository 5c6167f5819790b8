/*
 * Appends timestamped lines to hub.log in the app's data folder. Every part of the app writes
 * through Write; a failing write is dropped, so logging never throws into its caller.
 */
namespace FaceitHub;

/// <summary>Uygulama günlüğü (DataDir/hub.log).</summary>
public static class Log
{
    private static readonly object Gate = new();

    /// <summary>Günlük dosyasının yolu; hata kutusunda gösterilir.</summary>
    public static string FilePath => Path.Combine(AppConfig.DataDir, "hub.log");

    public static void Write(string text)
    {
        try
        {
            lock (Gate)
            {
                Directory.CreateDirectory(AppConfig.DataDir);
                File.AppendAllText(FilePath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {text}{Environment.NewLine}");
            }
        }
        catch { }
    }
}
