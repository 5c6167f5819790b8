using System.Diagnostics;
using FaceitHub;

namespace FaceitHub.Tests;

/// <summary>
/// The built stand-in hub server (stubs/HubServer) on 127.0.0.1 with a copy of its sample data
/// folder, which a test may change first; stopped on Dispose.
/// </summary>
internal sealed class StandInServer : IDisposable
{
    private readonly Process _process;
    public string Url { get; }
    public string Data { get; }
    public string Token => File.ReadAllText(Path.Combine(Data, "token.txt")).Trim();

    public StandInServer(Action<string>? prepare = null)
    {
        var root = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "Games.sln"))) root = Path.GetDirectoryName(root)!;
        Data = Path.Combine(TestEnv.Run, "server-" + Guid.NewGuid().ToString("N"));
        Copy(Path.Combine(root, "stubs", "HubServer", "data"), Data);
        prepare?.Invoke(Data);
        var dll = Path.Combine(root, "stubs", "HubServer", "bin", "Debug", "net10.0", "HubServer.dll");
        _process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" \"{Data}\" --urls http://127.0.0.1:0")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true })!;
        _process.ErrorDataReceived += (_, _) => { };
        _process.BeginErrorReadLine();
        Url = _process.StandardOutput.ReadLine() ?? throw new InvalidOperationException("HubServer did not start");
    }

    private static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (var f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
        foreach (var d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
    }

    /// <summary>A config pointing at this server (the site view too), signed in with its token unless told otherwise.</summary>
    public AppConfig Config(string? token = null) =>
        new() { SocialServer = Url, StartUrl = Url, SocialToken = token ?? Token, LaunchAtStartup = false, AutoStartTs3 = false, WindowMaximized = false };

    public void Dispose()
    {
        try { _process.Kill(); _process.WaitForExit(5000); } catch { }
        _process.Dispose();
    }
}
