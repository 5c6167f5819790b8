/*
 * Turns a MapRadar and the shared MapLayerOptions into bindable data for a square drawing surface.
 * Load sets the radar, the assets folder and a fallback image, then raises every derived property.
 * Normalized positions in the radar are scaled to surface units. The plan, elevation, callout and
 * bombsite properties are recomputed on each read from the radar, the options and the lower
 * section flag. Any change on the options also re-raises all of them.
 */
using CS2Playbook.App.Mvvm;
using CS2Playbook.Core.Maps;
using System.Collections.Generic;
using System.IO;
using System.Windows;

namespace CS2Playbook.App.Maps;

/// <summary>
/// One callout label in surface units, with its styling already chosen from its importance.
/// </summary>
public sealed record RadarCalloutViewModel(
    string Text,
    double X,
    double Y,
    double RotationDegrees,
    double FontSize,
    FontWeight FontWeight,
    double LetterSpacing,
    double StrokeThickness,
    double Opacity);

public sealed record BombsiteBadgeViewModel(string Letter, double X, double Y)
{
    public const double Radius = 27;
    public double Left => X - Radius;
    /// <summary>
    /// Left and Top place the badge's bounding box so its centre sits at X, Y. For example, X = 512
    /// gives Left = 485.
    /// </summary>
    public double Top => Y - Radius;
}

public sealed class MapRadarViewModel : ObservableObject
{
    /// <summary>
    /// Normalized radar coordinates are multiplied by this value. For example, 0.5 becomes 512.
    /// </summary>
    public const double SurfaceSize = 1024;

    private readonly MapLayerOptions _options;
    private MapRadar? _radar;
    private string? _fallbackImagePath;
    private string _assetsFolder = string.Empty;
    private bool _isLowerSection;

    public MapRadarViewModel(MapLayerOptions options)
    {
        _options = options ?? throw new ArgumentNullException(nameof(options));
        // Every option change, whatever property it is, re-raises all derived properties.
        _options.PropertyChanged += (_, _) => RaiseAll();
    }

    public MapLayerOptions Options => _options;

    public string? PlanImagePath
    {
        get
        {
            if (_radar is null)
            {
                // With no radar, the fallback path is returned as is, without being combined with
                // the assets folder.
                return _fallbackImagePath;
            }

            // The lower plan ignores the variant. If a radar has no lower image, the upper plan is
            // shown even when the flag is set.
            if (IsLowerSection && _radar.LowerBaseImage is not null)
            {
                return Resolve(_radar.LowerBaseImage);
            }

            // The terrain variant falls back to the base image when the radar has no terrain
            // image.
            return Resolve(_options.Variant == MapRadarVariant.Terrain
                ? _radar.TerrainImage ?? _radar.BaseImage
                : _radar.BaseImage);
        }
    }

    public MapSpawns? Spawns => _radar?.Spawns;

    /// <summary>
    /// Null when the lower section is shown, when elevation is off, or when the radar has no
    /// elevation image.
    /// </summary>
    public string? ElevationImagePath =>
        IsLowerSection || !_options.ShowElevation || _radar?.ElevationImage is not { } fileName
            ? null
            : Resolve(fileName);

    public IReadOnlyList<RadarCalloutViewModel> Callouts
    {
        get
        {
            if (_radar is null || IsLowerSection || !_options.ShowCallouts)
            {
                return [];
            }

            // Primary callouts are always kept; all others need ShowDetailedCallouts.
            return [.. _radar.Callouts
                .Where(callout => callout.Importance == CalloutImportance.Primary || _options.ShowDetailedCallouts)
                .Select(ToViewModel)];
        }
    }

    public IReadOnlyList<BombsiteBadgeViewModel> Bombsites
    {
        get
        {
            if (_radar is null || IsLowerSection || !_options.ShowBombsites)
            {
                return [];
            }

            return [.. _radar.Bombsites.Select(badge => new BombsiteBadgeViewModel(
                badge.Letter,
                badge.Position.X * SurfaceSize,
                badge.Position.Y * SurfaceSize))];
        }
    }

    public bool HasLowerSection => _radar?.LowerBaseImage is not null;

    public bool IsLowerSection
    {
        get => _isLowerSection;
        set
        {
            if (SetProperty(ref _isLowerSection, value))
            {
                RaiseAll();
            }
        }
    }

    public void Load(MapRadar? radar, string assetsFolder, string? fallbackImagePath)
    {
        _radar = radar;
        _assetsFolder = assetsFolder ?? string.Empty;
        _fallbackImagePath = fallbackImagePath;
        // The flag is set directly to skip its own notification, because RaiseAll raises it
        // anyway.
        _isLowerSection = false;
        RaiseAll();
    }

    private string Resolve(string fileName) => Path.Combine(_assetsFolder, fileName);

    private static RadarCalloutViewModel ToViewModel(RadarCallout callout)
    {
        // Primary callouts are larger, semibold, more spaced, more heavily stroked and fully
        // opaque.
        bool major = callout.Importance == CalloutImportance.Primary;

        return new RadarCalloutViewModel(
            callout.Text,
            callout.Position.X * SurfaceSize,
            callout.Position.Y * SurfaceSize,
            callout.RotationDegrees,
            FontSize: major ? 20 : 14,
            FontWeight: major ? FontWeights.SemiBold : FontWeights.Normal,
            LetterSpacing: major ? 1.4 : 1.0,
            StrokeThickness: major ? 5 : 4,
            Opacity: major ? 1.0 : 0.88);
    }

    private void RaiseAll()
    {
        OnPropertyChanged(nameof(PlanImagePath));
        OnPropertyChanged(nameof(ElevationImagePath));
        OnPropertyChanged(nameof(Callouts));
        OnPropertyChanged(nameof(Bombsites));
        OnPropertyChanged(nameof(HasLowerSection));
        OnPropertyChanged(nameof(IsLowerSection));
    }
}
