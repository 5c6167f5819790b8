/*
 * Locates the voice-chat client's executable, starts it or attaches to a copy that is already
 * running, then reparents the largest matching visible window into a host control and keeps it
 * sized to that control. StartAndEmbedAsync drives the flow: find or start the process, poll for a
 * window, then Embed rewrites the window styles and calls SetParent. The host's Resize event
 * re-fits the window. Detach restores the saved styles and frees the window, and Shutdown can also
 * post a close message. StateChanged fires on every transition so a UI can re-read IsRunning,
 * IsEmbedded and IsBusy.
 */
using System.Diagnostics;
using System.Linq;
using Microsoft.Win32;

namespace FaceitHub;

/// <summary>
/// Starts TeamSpeak 3 and embeds its window into a panel (SetParent).
/// </summary>
public sealed class Ts3Host
{
    private static readonly string[] ProcessNames = { "ts3client_win64", "ts3client_win32" };

    /// <summary>
    /// The control whose handle becomes the parent; its client size sets the embedded window's
    /// size.
    /// </summary>
    private readonly Control _host;
    private Process? _proc;
    /// <summary>
    /// Zero means nothing is embedded; Embed sets it, and Detach and OnExited clear it.
    /// </summary>
    private nint _hwnd = nint.Zero;
    /// <summary>
    /// Style values read before Embed changes them, written back by Detach.
    /// </summary>
    private nint _origStyle, _origExStyle;
    /// <summary>
    /// A plain flag with no locking, so it only stops overlapping calls made from the same thread.
    /// </summary>
    private bool _busy;

    public event Action StateChanged;

    public Ts3Host(Control host)
    {
        _host = host;
        _host.Resize += (_, _) => FitToHost();
    }

    public bool IsRunning => _proc != null && !_proc.HasExited;
    public bool IsEmbedded => _hwnd != nint.Zero && Native.IsWindow(_hwnd);
    public bool IsBusy => _busy;

    public long WorkingSetBytes
    {
        // Returns 0 when no process is tracked, it has exited, or reading it throws; Refresh is
        // needed because Process caches WorkingSet64.
        get
        {
            try
            {
                if (_proc != null && !_proc.HasExited)
                {
                    _proc.Refresh();
                    return _proc.WorkingSet64;
                }
            }
            catch
            {
            }
            return 0;
        }
    }

    /// <summary>TS3 installationspfad: configured > Registry ts3server\shell\open\command > Default-Pfade</summary>
    public static string DetectPath(string configured)
    {
        if (!string.IsNullOrWhiteSpace(configured) && File.Exists(configured)) return configured;
        try
        {
            using var k = Registry.ClassesRoot.OpenSubKey(@"ts3server\shell\open\command");
            var cmd = k?.GetValue(null) as string;
            if (cmd != null)
            {
                var s = cmd.Trim();
                // A quoted command yields the text between the first pair of quotes, e.g.
                // "\"C:\\x\\a.exe\" \"%1\"" gives C:\x\a.exe; otherwise it yields everything up to
                // the first space. An opening quote with no closing one makes IndexOf return -1,
                // Substring throws, and the catch swallows it.
                s = s.StartsWith('"') ? s.Substring(1, s.IndexOf('"', 1) - 1) : s.Split(' ')[0];
                if (File.Exists(s)) return s;
            }
        }
        catch { }
        var pf  = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
        var pf86 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
        var la = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        // Returns the first default location that exists, or null when none does, so callers must
        // check the result.
        return new[] {
            Path.Combine(pf,  "TeamSpeak 3 Client", "ts3client_win64.exe"),
            Path.Combine(la,  "TeamSpeak 3 Client", "ts3client_win64.exe"),
            Path.Combine(la,  "Programs", "TeamSpeak 3 Client", "ts3client_win64.exe"),
            Path.Combine(pf86,"TeamSpeak 3 Client", "ts3client_win32.exe")
        }.FirstOrDefault(File.Exists);
    }

    /// <summary>Startet TS3 (falls nicht laeuft) und bettet das Fenster ein. true bei Erfolg.</summary>
    public async Task<bool> StartAndEmbedAsync(string exePath)
    {
        // A second call while one is in progress returns false at once rather than waiting.
        if (_busy) return false;
        _busy = true;
        StateChanged?.Invoke();
        try
        {
            // A running copy is preferred, so exePath is used only when none is found.
            _proc = FindRunning();
            if (_proc == null)
            {
                _proc = Process.Start(new ProcessStartInfo(exePath)
                {
                    WorkingDirectory = Path.GetDirectoryName(exePath)!,
                    UseShellExecute = false
                });
                if (_proc == null) return false;
            }
            try
            {
                _proc.EnableRaisingEvents = true;
                // Exited is raised off the UI thread, so OnExited is marshalled onto the host's
                // thread.
                _proc.Exited += (_, _) => _host.BeginInvoke(new Action(OnExited));
            }
            catch { }

            // Polls up to 60 times at 500 ms, about 30 seconds, and stops early if the process
            // exits.
            for (int i = 0; i < 60; i++)
            {
                var h = FindMainWindow();
                if (h != nint.Zero)
                {
                    await Task.Delay(400);
                    Embed(h);
                    return true;
                }
                if (_proc == null || _proc.HasExited) return false;
                await Task.Delay(500);
            }
            return false;
        }
        finally
        {
            _busy = false;
            StateChanged?.Invoke();
        }
    }

    private static Process? FindRunning()
    {
        foreach (var name in ProcessNames)
        {
            var p = Process.GetProcessesByName(name).FirstOrDefault();
            if (p != null) return p;
        }
        return null;
    }

    private nint FindMainWindow()
    {
        // Collects the PIDs of every process under either name, not just _proc, so a window owned
        // by another instance still matches.
        var pids = new HashSet<uint>();
        foreach (var name in ProcessNames)
            foreach (var p in Process.GetProcessesByName(name))
                pids.Add((uint)p.Id);
        if (pids.Count == 0) return nint.Zero;

        nint best = nint.Zero;
        long bestArea = 0;
        Native.EnumWindows((h, _) =>
        {
            Native.GetWindowThreadProcessId(h, out uint pid);
            // Skips other processes' windows, hidden windows, and windows for which GetWindow(h,
            // 4) returns a handle; returning true continues enumeration.
            if (!pids.Contains(pid) || !Native.IsWindowVisible(h) || Native.GetWindow(h, 4) != nint.Zero) return true;
            var title = Native.GetTitle(h);
            if (!title.Contains("TeamSpeak", StringComparison.OrdinalIgnoreCase)) return true;
            Native.GetWindowRect(h, out var r);
            // The largest area wins, e.g. 800×600 (480000) beats 400×300 (120000); the long cast
            // keeps the product from overflowing int.
            long area = (long)(r.Right - r.Left) * (r.Bottom - r.Top);
            if (area > bestArea) { bestArea = area; best = h; }
            return true;
        }, nint.Zero);
        return best;
    }

    private void Embed(nint h)
    {
        _hwnd = h;
        Native.ShowWindow(h, 9); // SW_RESTORE - minimierte/versteckte Fenster vor SetParent wiederherstellen
        _origStyle = Native.GetWindowLongPtr(h, Native.GWL_STYLE);
        _origExStyle = Native.GetWindowLongPtr(h, Native.GWL_EXSTYLE);
        // Clears six style bits and sets one before reparenting, keeping all other bits.
        long s = _origStyle.ToInt64(); s &= ~(0x80000000L | 0x00C00000L | 0x00080000L | 0x00040000L | 0x00020000L | 0x00010000L); s |= 0x40000000L;
        long e = _origExStyle.ToInt64(); e &= ~0x00040301L;
        Native.SetWindowLongPtr(h, Native.GWL_STYLE, (nint)s);
        Native.SetWindowLongPtr(h, Native.GWL_EXSTYLE, (nint)e);
        Native.SetParent(h, _host.Handle);
        // Same flags as Detach, sized to the host's client area so the window fills it.
        Native.SetWindowPos(h, nint.Zero, 0, 0, _host.ClientSize.Width, _host.ClientSize.Height, 0x0064);
        StateChanged?.Invoke();
    }

    public void FitToHost()
    {
        // Does nothing when no window is embedded or the window has been destroyed.
        if (!IsEmbedded) return;
        Native.SetWindowPos(_hwnd, nint.Zero, 0, 0, _host.ClientSize.Width, _host.ClientSize.Height, 0x0014);
    }

    /// <summary>Loest das TS3-Fenster aus dem Panel und stellt es frei sichtbar oben links im Arbeitsbereich des Bildschirms dar.</summary>
    public void Detach()
    {
        // Also clears a stale handle whose window no longer exists.
        if (!IsEmbedded) { _hwnd = nint.Zero; return; }
        // Cleared first so IsEmbedded and FitToHost report the detached state immediately.
        var h = _hwnd; _hwnd = nint.Zero;
        Native.SetParent(h, nint.Zero);
        Native.SetWindowLongPtr(h, Native.GWL_STYLE, _origStyle);
        Native.SetWindowLongPtr(h, Native.GWL_EXSTYLE, _origExStyle);
        var wa = Screen.FromControl(_host).WorkingArea;
        Native.SetWindowPos(h, nint.Zero, wa.Left + 80, wa.Top + 80, 900, 650, 0x0064); // SWP_NOZORDER | SWP_FRAMECHANGED | SWP_SHOWWINDOW
        Native.SetForegroundWindow(h);
        StateChanged?.Invoke();
    }

    public void Shutdown(bool closeTs3)
    {
        // Captured before Detach clears _hwnd, so the close message can still reach the window.
        var h = _hwnd;
        Detach();
        // PostMessage queues the message without waiting for the other process to handle it.
        if (closeTs3 && h != nint.Zero && Native.IsWindow(h)) Native.PostMessage(h, 0x0010u, nint.Zero, nint.Zero);
    }

    private void OnExited()
    {
        // Dropping _proc makes IsRunning false, so the next start searches for a process again.
        _hwnd = nint.Zero;
        _proc = null;
        StateChanged?.Invoke();
    }

    public static void OpenLink(string exePath, string uri)
    {
        // The URI is passed as a single argument; a failed start is silently ignored.
        try { Process.Start(new ProcessStartInfo(exePath) { Arguments = "\"" + uri + "\"", UseShellExecute = false }); }
        catch { }
    }
}
