/*
 * Applies the Windows Forms startup defaults (visual styles, GDI+ text rendering, per-monitor V2
 * DPI awareness), which must run before any window is created.
 */
using Microsoft.Web.WebView2.Core;
using System.Diagnostics;
using System.Text.Json;
using System.Text.Json.Serialization;
using Process = System.Diagnostics.Process;

internal static class ApplicationConfiguration
{
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.SetHighDpiMode(HighDpiMode.PerMonitorV2);
    }
}
