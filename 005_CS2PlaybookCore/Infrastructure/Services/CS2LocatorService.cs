using System.Diagnostics;
using System.Text.RegularExpressions;
using CS2Playbook.Core.Abstractions;

namespace CS2Playbook.Infrastructure.Services;

/// <summary>
/// Finds CS2 through Steam: the Steam folder (from the registry on Windows, else the usual install
/// places), then each library that its <c>steamapps/libraryfolders.vdf</c> lists, looking for the
/// game under <c>steamapps/common/Counter-Strike Global Offensive</c>.
/// </summary>
public sealed partial class CS2LocatorService : ICS2LocatorService
{
    private const string GameFolder = "Counter-Strike Global Offensive";
    private readonly string? _steamFolder;

    public CS2LocatorService()
    {
    }

    /// <summary>Looks in the libraries of the Steam installation in <paramref name="steamFolder"/> only.</summary>
    public CS2LocatorService(string steamFolder)
    {
        _steamFolder = steamFolder;
    }

    public string? FindCS2ExecutablePath() =>
        FindGameFolder() is { } game ? Path.Combine(game, "game", "bin", "win64", "cs2.exe") : null;

    public string? FindCS2ReplaysDirectory() => Existing(Path.Combine("game", "csgo", "replays"));

    public string? FindCS2ConfigDirectory() => Existing(Path.Combine("game", "csgo", "cfg"));

    public bool IsCS2Running()
    {
        var running = Process.GetProcessesByName("cs2");
        foreach (var process in running)
            process.Dispose();
        return running.Length > 0;
    }

    private string? Existing(string relative) =>
        FindGameFolder() is { } game && Directory.Exists(Path.Combine(game, relative)) ? Path.Combine(game, relative) : null;

    /// <summary>The game's folder in the first library that holds its executable.</summary>
    private string? FindGameFolder()
    {
        foreach (var steam in SteamFolders())
        {
            foreach (var library in Libraries(steam))
            {
                var game = Path.Combine(library, "steamapps", "common", GameFolder);
                if (File.Exists(Path.Combine(game, "game", "bin", "win64", "cs2.exe")))
                    return game;
            }
        }
        return null;
    }

    private IEnumerable<string> SteamFolders()
    {
        if (_steamFolder is not null)
        {
            yield return _steamFolder;
            yield break;
        }
        if (OperatingSystem.IsWindows() && Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\Valve\Steam", "SteamPath", null) is string registered)
            yield return registered;
        yield return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "Steam");
        yield return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".steam", "steam");
    }

    /// <summary>The Steam folder itself, then every <c>"path"</c> of its library list.</summary>
    private static IEnumerable<string> Libraries(string steam)
    {
        yield return steam;
        var list = Path.Combine(steam, "steamapps", "libraryfolders.vdf");
        if (!File.Exists(list))
            yield break;
        foreach (Match entry in LibraryPath().Matches(File.ReadAllText(list)))
            yield return entry.Groups[1].Value.Replace(@"\\", @"\");
    }

    [GeneratedRegex("\"path\"\\s+\"((?:[^\"\\\\]|\\\\.)*)\"", RegexOptions.IgnoreCase)]
    private static partial Regex LibraryPath();
}
