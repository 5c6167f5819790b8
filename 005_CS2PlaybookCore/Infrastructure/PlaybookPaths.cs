namespace CS2Playbook.Infrastructure;

/// <summary>
/// Where the app keeps its files on this device. Everything lives under one root folder
/// (<c>%LOCALAPPDATA%/CS2Playbook</c> unless another is given): the settings, the user's data,
/// the log, the crash reports, the caches and the browser profiles. Folders are created by
/// whoever writes into them.
/// </summary>
public sealed class PlaybookPaths
{
    public PlaybookPaths(string? root = null)
    {
        Root = root ?? Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CS2Playbook");
    }

    public string Root { get; }

    public string SettingsFile => Path.Combine(Root, "settings.json");

    /// <summary>The user's own content: strats, lineups, matches, documents, images.</summary>
    public string UserDataFolder => Path.Combine(Root, "UserData");

    public string StratsFolder => Path.Combine(UserDataFolder, "strats");
    public string LineupsFolder => Path.Combine(UserDataFolder, "lineups");
    public string MatchesFolder => Path.Combine(UserDataFolder, "matches");
    public string TickArtifactsFolder => Path.Combine(UserDataFolder, "ticks");
    public string DocumentsFolder => Path.Combine(UserDataFolder, "documents");
    public string ImagesFolder => Path.Combine(UserDataFolder, "images");
    public string StudyFile => Path.Combine(UserDataFolder, "study.json");
    public string TonightStratFile => Path.Combine(UserDataFolder, "tonight.json");
    public string PersonalSyncMemoFile => Path.Combine(UserDataFolder, "personal-sync.json");

    public string ClientLogFile => Path.Combine(Root, "logs", "client.log");
    public string CrashReportsFolder => Path.Combine(Root, "crash-reports");

    public string CollisionMeshesFolder => Path.Combine(Root, "collision-meshes");
    public string GcpdSamplesFolder => Path.Combine(Root, "gcpd-samples");
    public string ReplayCacheFolder => Path.Combine(Root, "replay-cache");
    public string ImageCacheFolder => Path.Combine(Root, "image-cache");

    /// <summary>The WebView2 user-data folders of the Steam session window and the video preview.</summary>
    public string SteamSessionProfileFolder => Path.Combine(Root, "webview", "steam");
    public string VideoPreviewProfileFolder => Path.Combine(Root, "webview", "video");

    /// <summary>The map data shipped beside the program (map list, radar manifest, radar images).</summary>
    public static string MapDataFolder => Path.Combine(AppContext.BaseDirectory, "Maps");
}
