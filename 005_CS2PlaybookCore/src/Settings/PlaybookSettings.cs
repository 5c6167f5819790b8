using System.Text.Json.Serialization;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Teams;
using CS2Playbook.Core.Themes;

namespace CS2Playbook.Core.Settings;

/// <summary>
/// Everything the app remembers on this device, loaded and saved as one document. A new
/// instance holds the defaults.
/// </summary>
public sealed class PlaybookSettings
{
    /// <summary>The speeds the strat viewer cycles through, slowest first.</summary>
    public static IReadOnlyList<double> PlaybackSpeeds { get; } = [0.5, 1.0, 1.5, 2.0];

    /// <summary>"fr" or "en".</summary>
    public string Language { get; set; } = "fr";

    /// <summary>One of the <see cref="ThemeCodes"/>.</summary>
    public string Theme { get; set; } = ThemeCodes.Dark;

    public CrashReportingMode CrashReportingMode { get; set; }

    /// <summary>The team server, empty when the app works alone.</summary>
    public string ServerUrl { get; set; } = string.Empty;

    public string AccessToken { get; set; } = string.Empty;

    [JsonIgnore]
    public bool HasServer => !string.IsNullOrWhiteSpace(ServerUrl);

    [JsonIgnore]
    public bool HasAccessToken => !string.IsNullOrWhiteSpace(AccessToken);

    /// <summary>The signed-in Steam account; empty when none.</summary>
    public string SteamId { get; set; } = string.Empty;

    public string PersonaName { get; set; } = string.Empty;

    public string AvatarUrl { get; set; } = string.Empty;

    [JsonIgnore]
    public bool HasSteamAccount => !string.IsNullOrWhiteSpace(SteamId);

    /// <summary>The linked team, all empty when none is linked.</summary>
    public string TeamId { get; set; } = string.Empty;

    public string TeamName { get; set; } = string.Empty;

    public string TeamInviteCode { get; set; } = string.Empty;

    public int? TeamCrestColourIndex { get; set; }

    public string TeamCrestUrl { get; set; } = string.Empty;

    /// <summary>The team's renamed places as the server sends them; null for the default names.</summary>
    public List<string>? TeamRoleNames { get; set; }

    /// <summary>What this user is to the linked team.</summary>
    public TeamMemberKind MemberKind { get; set; }

    /// <summary>The place chosen on this device for each side; null while none is chosen.</summary>
    public PlayerRole? RoleTerrorist { get; set; }

    public PlayerRole? RoleCounterTerrorist { get; set; }

    /// <summary>The team places confirmed on this device, one "teamId/Side" entry each.</summary>
    public List<string> ConfirmedTeamPlaces { get; set; } = [];

    /// <summary>The side the Home screen opens on.</summary>
    public Side PreferredSide { get; set; }

    /// <summary>The Home board's widgets in order; null for the default board.</summary>
    public List<HomeWidgetType>? HomeWidgets { get; set; }

    public TeamTrendMetric HomeTrendsMetric { get; set; }

    public bool HideGettingStarted { get; set; }

    /// <summary>The map last opened, warmed first at the next start.</summary>
    public string LastFocusedMapId { get; set; } = string.Empty;

    public MapLayerPreferences MapLayers { get; set; } = new();

    /// <summary>The strat viewer's speed; null until one is picked.</summary>
    public double? PlaybackSpeed { get; set; }

    public List<StratBookmark> StratBookmarks { get; set; } = [];

    public PlayerRole? RoleFor(Side side) => side == Side.Terrorist ? RoleTerrorist : RoleCounterTerrorist;

    public void ChooseRole(Side side, PlayerRole role)
    {
        if (side == Side.Terrorist)
            RoleTerrorist = role;
        else
            RoleCounterTerrorist = role;
    }

    /// <summary>The role this device chose for a side, when no team decides it.</summary>
    public RoleResolution ResolveRole(Side side) => new(RoleFor(side), RoleOrigin.Device);

    public void ConfirmTeamPlace(string teamId, Side side)
    {
        if (!HasConfirmedTeamPlace(teamId, side))
            ConfirmedTeamPlaces.Add(PlaceKey(teamId, side));
    }

    public bool HasConfirmedTeamPlace(string teamId, Side side) =>
        ConfirmedTeamPlaces.Contains(PlaceKey(teamId, side), StringComparer.Ordinal);

    /// <summary>The saved speed when it is one of <see cref="PlaybackSpeeds"/>, else normal speed.</summary>
    public double PlaybackSpeedOrDefault() =>
        PlaybackSpeed is { } speed && PlaybackSpeeds.Contains(speed) ? speed : 1.0;

    private static string PlaceKey(string teamId, Side side) => $"{teamId}/{side}";
}

/// <summary>What the app does with an unhandled error.</summary>
public enum CrashReportingMode
{
    /// <summary>Save a report and show it in the crash dialog.</summary>
    Prompt,

    /// <summary>Save a report and open a prefilled GitHub issue.</summary>
    AutoOpenGitHub,

    /// <summary>Only tell the user; no report is made.</summary>
    Silent,
}

/// <summary>The radar layers shown under every map.</summary>
public sealed class MapLayerPreferences
{
    public MapRadarVariant Variant { get; set; }
    public bool ShowElevation { get; set; }
    public bool ShowCallouts { get; set; } = true;
    public bool ShowDetailedCallouts { get; set; }
    public bool ShowBombsites { get; set; } = true;
    public bool ShowVisionCones { get; set; }
}

/// <summary>One strat's bookmark: starred, and when it was last opened.</summary>
public sealed class StratBookmark
{
    public Guid StratId { get; set; }
    public bool IsFavourite { get; set; }
    public DateTimeOffset? LastOpenedUtc { get; set; }
}

/// <summary>The cards the Home board can hold.</summary>
public enum HomeWidgetType
{
    TeamPulse,
    PinnedStrat,
    LastMatch,
    PlayerTrends,
    Roster,
    GameLauncher,
    RecentMatches,
    TeamKpi,
    QuickActions,
    DemoAutoSync,
    GettingStarted,
    LineupLibrary,
    MapPoolCoverage,
}
