/*
 * Thin P/Invoke wrapper over the user32, dwmapi and kernel32 calls that the main form and the
 * voice-client host use: window lookup and reparenting, taskbar flashing, the dark title bar and
 * working-set trimming. Every call goes through Call, which turns a missing Windows library or
 * entry point (Mono on Linux) into a neutral result, so the window still opens there: no window,
 * no process id, false, an empty title.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace FaceitHub;

/// <summary>Win32 çağrıları; Windows kütüphanesi yoksa hiçbir şey yapmaz.</summary>
public static class Native
{
    /// <summary>
    /// GWL_STYLE and GWL_EXSTYLE are the index arguments for GetWindowLongPtr and SetWindowLongPtr
    /// below; they pick the window's style word and its extended style word.
    /// </summary>
    public const int GWL_STYLE = -16;
    public const int GWL_EXSTYLE = -20;

    /// <summary>
    /// Callback for EnumWindows: it gets each top-level window in turn with the lParam given to
    /// EnumWindows, and returning false stops the enumeration.
    /// </summary>
    public delegate bool EnumWindowsProc(nint hWnd, nint lParam);

    /// <summary>
    /// Sequential layout makes RECT match the four-int Win32 rectangle that GetWindowRect fills
    /// with screen coordinates.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RECT { public int Left, Top, Right, Bottom; }

    /// <summary>
    /// cbSize must hold the marshalled size of this struct before FlashWindowEx reads it, so Flash
    /// sets it from Marshal.SizeOf.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    private struct FLASHWINFO { public uint cbSize; public IntPtr hwnd; public uint dwFlags; public uint uCount; public uint dwTimeout; }

    /// <summary>
    /// Only a missing library or entry point becomes the neutral value. Any other exception passes
    /// through, and a native call that fails with an ordinary error value returns that value
    /// unchanged. T lets each wrapper pick its own neutral value, such as IntPtr.Zero, 0, false or
    /// "".
    /// </summary>
    private static T Call<T>(Func<T> call, T neutral)
    {
        try { return call(); }
        catch (Exception e) when (e is DllNotFoundException or EntryPointNotFoundException) { return neutral; }
    }

    /// <summary>Başlık çubuğunu koyu yapar ve rengini verir (Windows 11; eski sürümler yok sayar).</summary>
    public static void SetTitleBar(IntPtr hwnd, bool dark, Color caption, Color text)
    {
        // ColorTranslator.ToWin32 packs a colour in the COLORREF layout that DWM reads. Each value
        // is a local int, so it can be passed by ref with a size of 4 bytes.
        int on = dark ? 1 : 0, cap = ColorTranslator.ToWin32(caption), txt = ColorTranslator.ToWin32(text);
        // The three results are added only so the lambda returns an int. The sum is never checked,
        // so a Windows version that rejects one attribute leaves just that part unchanged. The
        // calls go in the order dark flag, caption colour, text colour.
        Call(() => DwmSetWindowAttribute(hwnd, 20, ref on, 4) + DwmSetWindowAttribute(hwnd, 35, ref cap, 4) + DwmSetWindowAttribute(hwnd, 36, ref txt, 4), 0);
    }

    /// <summary>Görev çubuğu düğmesini pencere öne gelene kadar yanıp söndürür.</summary>
    public static void Flash(IntPtr hwnd)
    {
        // FLASHW_ALL | FLASHW_TIMERNOFG
        var info = new FLASHWINFO { cbSize = (uint)Marshal.SizeOf<FLASHWINFO>(), hwnd = hwnd, dwFlags = 3 | 12, uCount = 5 };
        // The lambda captures info, and the native call receives it by ref.
        Call(() => FlashWindowEx(ref info), false);
    }

    /// <summary>
    /// Passing -1 for both the minimum and the maximum asks Windows to remove as many pages as it
    /// can from this process's working set; the result is discarded.
    /// </summary>
    public static void TrimWorkingSet() => Call(() => SetProcessWorkingSetSize(GetCurrentProcess(), -1, -1), false);

    public static void TrimProcess(int pid) => Call(() =>
    {
        // PROCESS_SET_QUOTA | PROCESS_QUERY_LIMITED_INFORMATION
        var h = OpenProcess(0x0100 | 0x1000, false, pid);
        // OpenProcess returns a zero handle when the process is gone or access is refused, so the
        // trim is skipped and false is returned.
        if (h == IntPtr.Zero) return false;
        // The finally block closes the handle even if the trim throws.
        try { return SetProcessWorkingSetSize(h, -1, -1); } finally { CloseHandle(h); }
    }, false);

    public static IntPtr GetForegroundWindow() => Call(GetForegroundWindowW, IntPtr.Zero);

    public static uint GetWindowThreadProcessId(nint hWnd, out uint pid)
    {
        // A lambda cannot assign an out parameter, so the process id goes through the local p.
        // Without user32, both pid and the returned thread id stay 0.
        uint p = 0;
        var tid = Call(() => GetWindowThreadProcessIdW(hWnd, out p), 0u);
        pid = p;
        return tid;
    }

    public static bool IsWindow(nint hWnd) => Call(() => IsWindowW(hWnd), false);
    public static bool IsWindowVisible(nint hWnd) => Call(() => IsWindowVisibleW(hWnd), false);
    public static bool EnumWindows(EnumWindowsProc callback, nint lParam) => Call(() => EnumWindowsW(callback, lParam), false);
    public static nint GetWindow(nint hWnd, int cmd) => Call(() => GetWindowW(hWnd, cmd), 0);

    public static string GetTitle(nint hWnd) => Call(() =>
    {
        // One more char than the text length leaves room for the terminating null. For an untitled
        // window the capacity is 1 and the result is "".
        var sb = new StringBuilder(GetWindowTextLengthW(hWnd) + 1);
        GetWindowTextW(hWnd, sb, sb.Capacity);
        return sb.ToString();
    }, "");

    public static bool GetWindowRect(nint hWnd, out RECT rect)
    {
        // As with the process id, the rectangle goes through a local; without user32 it stays all
        // zeros and false is returned.
        RECT r = default;
        var ok = Call(() => GetWindowRectW(hWnd, out r), false);
        rect = r;
        return ok;
    }

    public static bool ShowWindow(nint hWnd, int cmd) => Call(() => ShowWindowW(hWnd, cmd), false);
    /// <summary>
    /// A 32-bit user32 exports only GetWindowLongW, so IntPtr.Size picks the export that exists for
    /// the running process.
    /// </summary>
    public static nint GetWindowLongPtr(nint hWnd, int index) => Call(() => IntPtr.Size == 8 ? GetWindowLongPtrW(hWnd, index) : GetWindowLongW(hWnd, index), 0);
    /// <summary>
    /// On a 32-bit process nint is 32 bits, so the (int) cast loses nothing. The previous value is
    /// returned.
    /// </summary>
    public static nint SetWindowLongPtr(nint hWnd, int index, nint value) => Call(() => IntPtr.Size == 8 ? SetWindowLongPtrW(hWnd, index, value) : SetWindowLongW(hWnd, index, (int)value), 0);
    public static nint SetParent(nint child, nint parent) => Call(() => SetParentW(child, parent), 0);
    public static bool SetWindowPos(nint hWnd, nint after, int x, int y, int cx, int cy, uint flags) => Call(() => SetWindowPosW(hWnd, after, x, y, cx, cy, flags), false);
    public static bool SetForegroundWindow(nint hWnd) => Call(() => SetForegroundWindowW(hWnd), false);
    /// <summary>
    /// PostMessage queues the message and returns without waiting for the window to handle it.
    /// </summary>
    public static bool PostMessage(nint hWnd, uint msg, nint wParam, nint lParam) => Call(() => PostMessageW(hWnd, msg, wParam, lParam), false);

    [DllImport("dwmapi.dll")] private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref int value, int size);
    [DllImport("user32.dll")] private static extern bool FlashWindowEx(ref FLASHWINFO info);
    [DllImport("kernel32.dll")] private static extern IntPtr GetCurrentProcess();
    [DllImport("kernel32.dll")] private static extern IntPtr OpenProcess(int access, bool inherit, int pid);
    [DllImport("kernel32.dll")] private static extern bool CloseHandle(IntPtr h);
    [DllImport("kernel32.dll")] private static extern bool SetProcessWorkingSetSize(IntPtr h, nint min, nint max);
    [DllImport("user32.dll", EntryPoint = "GetForegroundWindow")] private static extern IntPtr GetForegroundWindowW();
    [DllImport("user32.dll", EntryPoint = "GetWindowThreadProcessId")] private static extern uint GetWindowThreadProcessIdW(nint hWnd, out uint pid);
    [DllImport("user32.dll", EntryPoint = "IsWindow")] private static extern bool IsWindowW(nint hWnd);
    [DllImport("user32.dll", EntryPoint = "IsWindowVisible")] private static extern bool IsWindowVisibleW(nint hWnd);
    [DllImport("user32.dll", EntryPoint = "EnumWindows")] private static extern bool EnumWindowsW(EnumWindowsProc callback, nint lParam);
    [DllImport("user32.dll", EntryPoint = "GetWindow")] private static extern nint GetWindowW(nint hWnd, int cmd);
    [DllImport("user32.dll", EntryPoint = "GetWindowTextLengthW")] private static extern int GetWindowTextLengthW(nint hWnd);
    /// <summary>
    /// CharSet.Unicode makes the StringBuilder marshal as UTF-16, which the W function writes.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "GetWindowTextW", CharSet = CharSet.Unicode)] private static extern int GetWindowTextW(nint hWnd, StringBuilder text, int max);
    [DllImport("user32.dll", EntryPoint = "GetWindowRect")] private static extern bool GetWindowRectW(nint hWnd, out RECT rect);
    [DllImport("user32.dll", EntryPoint = "ShowWindow")] private static extern bool ShowWindowW(nint hWnd, int cmd);
    [DllImport("user32.dll", EntryPoint = "GetWindowLongPtrW")] private static extern nint GetWindowLongPtrW(nint hWnd, int index);
    [DllImport("user32.dll", EntryPoint = "GetWindowLongW")] private static extern int GetWindowLongW(nint hWnd, int index);
    [DllImport("user32.dll", EntryPoint = "SetWindowLongPtrW")] private static extern nint SetWindowLongPtrW(nint hWnd, int index, nint value);
    [DllImport("user32.dll", EntryPoint = "SetWindowLongW")] private static extern int SetWindowLongW(nint hWnd, int index, int value);
    [DllImport("user32.dll", EntryPoint = "SetParent")] private static extern nint SetParentW(nint child, nint parent);
    [DllImport("user32.dll", EntryPoint = "SetWindowPos")] private static extern bool SetWindowPosW(nint hWnd, nint after, int x, int y, int cx, int cy, uint flags);
    [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")] private static extern bool SetForegroundWindowW(nint hWnd);
    [DllImport("user32.dll", EntryPoint = "PostMessageW")] private static extern bool PostMessageW(nint hWnd, uint msg, nint wParam, nint lParam);
}
