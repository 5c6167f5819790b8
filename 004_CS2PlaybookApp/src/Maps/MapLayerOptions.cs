/*
 * Holds the map display choices (plan variant, elevation, callouts, bombsites, vision cones) and
 * saves every change through the settings store. PreloadAsync reads the stored preferences once
 * and applies them through the normal setters, with saving switched off so the loaded values are
 * not written back. After that, each setter that changes a value calls Persist. Persist chains a
 * background save onto the previous one, and PendingSave always points at the end of that chain.
 * Each save reloads the whole settings object, replaces its map layer block with the current
 * values and stores it again.
 */
using CS2Playbook.App.Mvvm;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Settings;
using CS2Playbook.Infrastructure.Server;
using System;
using System.Threading.Tasks;

namespace CS2Playbook.App.Maps;

/// <summary>
/// Choix d'affichage d'un plan partagé par plusieurs workspaces.
/// </summary>
public sealed class MapLayerOptions : ObservableObject, IStartupWarmable
{
    /// <summary>
    /// The defaults below apply until PreloadAsync runs: every layer is on except detailed
    /// callouts, and the variant is the enum's default value.
    /// </summary>
    private readonly ISettingsStore _settings;
    private bool _showElevation = true;
    private bool _showCallouts = true;
    private bool _showDetailedCallouts;
    private bool _showBombsites = true;
    private bool _showVisionCones = true;
    private MapRadarVariant _variant;
    private bool _isLoading;

    public MapLayerOptions(ISettingsStore settings)
    {
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
    }

    public MapRadarVariant Variant
    {
        get => _variant;
        set
        {
            // SetProperty returns true only on a real change, so setting the same value again
            // neither notifies nor saves. ShowTerrain is raised here because it is derived from
            // the variant.
            if (SetProperty(ref _variant, value))
            {
                OnPropertyChanged(nameof(ShowTerrain));
                Persist();
            }
        }
    }

    /// <summary>Variante « terrain » de CS2, plus réaliste que le plan purement géométrique.</summary>
    public bool ShowTerrain
    {
        get => Variant == MapRadarVariant.Terrain;
        // Setting false always selects Base, whatever non-terrain variant was active before.
        set => Variant = value ? MapRadarVariant.Terrain : MapRadarVariant.Base;
    }

    public bool ShowElevation
    {
        get => _showElevation;
        set
        {
            if (SetProperty(ref _showElevation, value))
            {
                Persist();
            }
        }
    }

    public bool ShowCallouts
    {
        get => _showCallouts;
        set
        {
            if (SetProperty(ref _showCallouts, value))
            {
                Persist();
            }
        }
    }

    /// <summary>
    /// Lieux secondaires. Désactivé par défaut pour laisser lisibles les
    /// repères principaux du plan au premier chargement.
    /// </summary>
    public bool ShowDetailedCallouts
    {
        get => _showDetailedCallouts;
        set
        {
            if (SetProperty(ref _showDetailedCallouts, value))
            {
                Persist();
            }
        }
    }

    public bool ShowBombsites
    {
        get => _showBombsites;
        set
        {
            if (SetProperty(ref _showBombsites, value))
            {
                Persist();
            }
        }
    }

    public bool ShowVisionCones
    {
        get => _showVisionCones;
        set
        {
            if (SetProperty(ref _showVisionCones, value))
            {
                Persist();
            }
        }
    }

    /// <summary>
    /// The tail of the save chain, or null before the first save.
    /// </summary>
    internal Task? PendingSave { get; private set; }

    public async Task PreloadAsync(System.Threading.CancellationToken cancellationToken = default)
    {
        // The settings are awaited before the loading flag is raised, so a failed load throws here
        // and leaves the current values untouched.
        MapLayerPreferences layers = (await _settings.LoadAsync(cancellationToken).ConfigureAwait(false))
            .MapLayers;

        // While this flag is set, Persist returns at once, but the setters still raise property
        // change notifications for the loaded values.
        _isLoading = true;
        try
        {
            Variant = layers.Variant;
            ShowElevation = layers.ShowElevation;
            ShowCallouts = layers.ShowCallouts;
            ShowDetailedCallouts = layers.ShowDetailedCallouts;
            ShowBombsites = layers.ShowBombsites;
            ShowVisionCones = layers.ShowVisionCones;
        }
        finally
        {
            // The flag is reset even if a setter throws, so later changes are saved again.
            _isLoading = false;
        }
    }

    private void Persist()
    {
        if (_isLoading)
        {
            return;
        }

        // Fire-and-forget; saves are chained so they run one after another and the last one
        // writes the latest values.
        Task previous = PendingSave ?? Task.CompletedTask;
        // ContinueWith runs after the previous save whatever its outcome. Unwrap makes PendingSave
        // finish when PersistAsync finishes, not when it starts.
        PendingSave = previous.ContinueWith(_ => PersistAsync(), TaskScheduler.Default).Unwrap();
    }

    private async Task PersistAsync()
    {
        // Travaille sur un chargement frais pour ne pas écraser les préférences
        // modifiées simultanément par un autre changement de plan.
        try
        {
            PlaybookSettings settings = await _settings.LoadAsync().ConfigureAwait(false);
            // The values are read when the save runs, not when the change was made, so a queued
            // save writes whatever is current by then.
            settings.MapLayers = new MapLayerPreferences
            {
                Variant = Variant,
                ShowElevation = ShowElevation,
                ShowCallouts = ShowCallouts,
                ShowDetailedCallouts = ShowDetailedCallouts,
                ShowBombsites = ShowBombsites,
                ShowVisionCones = ShowVisionCones
            };

            await _settings.SaveAsync(settings).ConfigureAwait(false);
        }
        catch (Exception exception)
        {
            // Failures are only logged and never rethrown. This keeps the chain going for the next
            // save.
            ClientTrace.Log($"Enregistrement des calques de radar impossible : {exception.Message}");
        }
    }
}
