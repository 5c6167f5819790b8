/*
 * Keeps a per-user Windows Run registry value in step with a boolean setting. Apply writes,
 * refreshes or deletes the value; IsRegistered reports whether any string value exists under the
 * name. The stored command quotes the current executable path and appends the autostart argument.
 */
using Microsoft.Win32;

namespace FaceitHub;

/// <summary>Windows ile başlat: HKCU\...\Run anahtarı (yönetici izni gerekmez). Kayıtlı komut
/// uygulamanın şu anki yolundan farklıysa yenisiyle güncellenir.</summary>
public static class Autostart
{
    private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
    private const string ValueName = "GARLETRA Hub";
    public const string Arg = "--autostart";

    private static string Command => "\"" + Environment.ProcessPath + "\" " + Arg;

    public static void Apply(bool enabled)
    {
        try
        {
            using var key = Registry.CurrentUser.CreateSubKey(RunKey, true);
            if (enabled)
            {
                // Writes only when the stored command differs, for example after the executable
                // has moved, so repeated calls cause no registry writes.
                if (key.GetValue(ValueName) as string != Command)
                    key.SetValue(ValueName, Command, RegistryValueKind.String);
            }
            else if (key.GetValue(ValueName) != null) key.DeleteValue(ValueName, false);
        }
        catch (Exception ex) { Log.Write("Windows ile başlat ayarlanamadı: " + ex.Message); }
    }

    /// <summary>Run anahtarında uygulamanın kaydı var mı.</summary>
    public static bool IsRegistered()
    {
        try
        {
            using var key = Registry.CurrentUser.OpenSubKey(RunKey);
            return key?.GetValue(ValueName) is string;
        }
        catch { return false; }
    }
}
