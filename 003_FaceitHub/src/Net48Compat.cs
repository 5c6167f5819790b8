/*
 * The newer .NET members that the hub's code calls and .NET Framework 4.8 (and Mono) lack, filled
 * as extension members with the same names and results: Math.Clamp, MathF.SinCos,
 * Environment.ProcessPath/ProcessId/TickCount64, char and string helpers, File.Move with
 * overwrite, the CancellationToken overloads of HttpContent, Stream and StreamReader, the 428
 * status code, nint.Zero/ToInt64, and Application.SetHighDpiMode, which does nothing here (a
 * .NET Framework program declares DPI awareness in its app.config). ToDeviceUnits scales a logical
 * size by the screen DPI, as Control.LogicalToDeviceUnits does where it exists (not in Mono).
 */
using System.Diagnostics;
using System.Net;
using System.Runtime.InteropServices;

namespace System.Windows.Forms
{
    public enum HighDpiMode { PerMonitorV2 }
}

internal static class Net48Compat
{
    extension(Math)
    {
        public static int Clamp(int value, int min, int max) => value < min ? min : value > max ? max : value;
        public static double Clamp(double value, double min, double max) => value < min ? min : value > max ? max : value;
    }

    extension(MathF)
    {
        public static (float Sin, float Cos) SinCos(float x) => (MathF.Sin(x), MathF.Cos(x));
    }

    extension(Environment)
    {
        /// <summary>The program's own executable (under Mono the .exe, not the runtime that hosts it).</summary>
        public static string? ProcessPath => System.Reflection.Assembly.GetEntryAssembly()?.Location;
        public static int ProcessId { get { using var p = Process.GetCurrentProcess(); return p.Id; } }
        public static long TickCount64 => Stopwatch.GetTimestamp() * 1000 / Stopwatch.Frequency;
    }

    extension(char)
    {
        public static bool IsAsciiLetterOrDigit(char c) => c is >= '0' and <= '9' or >= 'a' and <= 'z' or >= 'A' and <= 'Z';
    }

    extension(string s)
    {
        public string[] Split(char separator, StringSplitOptions options) => s.Split([separator], options);
        public bool StartsWith(char c) => s.Length > 0 && s[0] == c;
        /// <summary>Each Unicode scalar as its UTF-16 text (a surrogate pair stays together).</summary>
        public IEnumerable<string> EnumerateRunes()
        {
            for (int i = 0; i < s.Length; i++)
                yield return char.IsHighSurrogate(s[i]) && i + 1 < s.Length && char.IsLowSurrogate(s[i + 1]) ? s.Substring(i++, 2) : s[i].ToString();
        }
    }

    extension(string)
    {
        public static string Join(char separator, IEnumerable<string> values) => string.Join(separator.ToString(), values);
    }

    public static void Deconstruct<TKey, TValue>(this KeyValuePair<TKey, TValue> pair, out TKey key, out TValue value) =>
        (key, value) = (pair.Key, pair.Value);

    public static TValue? GetValueOrDefault<TKey, TValue>(this Dictionary<TKey, TValue> d, TKey key) where TKey : notnull =>
        d.TryGetValue(key, out var v) ? v : default;

    extension(File)
    {
        /// <summary>An existing target is replaced in one step, so an interrupted write never leaves it half written.</summary>
        public static void Move(string source, string dest, bool overwrite)
        {
            if (overwrite && File.Exists(dest)) File.Replace(source, dest, null);
            else File.Move(source, dest);
        }
    }

    extension(HttpStatusCode)
    {
        public static HttpStatusCode PreconditionRequired => (HttpStatusCode)428;
    }

    extension(GCCollectionMode)
    {
        public static GCCollectionMode Aggressive => GCCollectionMode.Forced;
    }

    extension(Application)
    {
        public static bool SetHighDpiMode(HighDpiMode mode) => false;
    }

    extension(nint)
    {
        public static nint Zero => 0;
    }

    extension(nint n)
    {
        public long ToInt64() => n;
    }

    // Cancellation is checked before the read; net48 has no overload that takes a token.
    public static Task<string> ReadAsStringAsync(this HttpContent c, CancellationToken ct) { ct.ThrowIfCancellationRequested(); return c.ReadAsStringAsync(); }
    public static Task<Stream> ReadAsStreamAsync(this HttpContent c, CancellationToken ct) { ct.ThrowIfCancellationRequested(); return c.ReadAsStreamAsync(); }

    public static Task<int> ReadAsync(this Stream s, byte[] buffer, CancellationToken ct) => s.ReadAsync(buffer, 0, buffer.Length, ct);

    public static Task WriteAsync(this Stream s, ReadOnlyMemory<byte> data, CancellationToken ct)
    {
        var a = MemoryMarshal.TryGetArray(data, out var seg) ? seg : new ArraySegment<byte>(data.ToArray());
        return s.WriteAsync(a.Array!, a.Offset, a.Count, ct);
    }

    public static ValueTask DisposeAsync(this Stream s) { s.Dispose(); return default; }

    /// <summary>
    /// The line read stops waiting when the token is cancelled; the read left behind ends when the
    /// caller disposes the reader, and its error is observed here.
    /// </summary>
    public static async Task<string?> ReadLineAsync(this StreamReader r, CancellationToken ct)
    {
        var read = r.ReadLineAsync();
        if (!read.IsCompleted)
        {
            await Task.WhenAny(read, Task.Delay(Timeout.Infinite, ct));
            if (!read.IsCompleted)
            {
                _ = read.ContinueWith(t => t.Exception, TaskContinuationOptions.OnlyOnFaulted);
                throw new OperationCanceledException(ct);
            }
        }
        return await read;
    }

    /// <summary>A logical (96 DPI) size in this screen's pixels.</summary>
    public static int ToDeviceUnits(this Control c, int value)
    {
        using var g = c.CreateGraphics();
        return (int)Math.Round(value * g.DpiX / 96f);
    }
}
