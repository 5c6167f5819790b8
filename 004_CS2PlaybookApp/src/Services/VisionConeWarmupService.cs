using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Settings;
using CS2Playbook.Infrastructure.Import.Demo;
using CS2Playbook.Infrastructure.Server;
using CS2Playbook.Infrastructure.Visibility;

namespace CS2Playbook.App.Services;

// Cache chaud de la map dernièrement ouverte. Au démarrage : relit la dernière map ouverte et, si son maillage
// est disponible hors-ligne, la préchauffe. À chaque map ouverte : la préchauffe (VisionConeService.Warm) et
// persiste le choix dans les réglages.
public sealed class VisionConeWarmupService : IVisionConeWarmup, IStartupWarmable
{
    private readonly VisionConeService _cones;
    private readonly IMapCollisionMeshSource _meshes;
    private readonly ISettingsStore _settings;
    private string? _persistedMapId;

    public VisionConeWarmupService(VisionConeService cones, IMapCollisionMeshSource meshes, ISettingsStore settings)
    {
        _cones = cones ?? throw new ArgumentNullException(nameof(cones));
        _meshes = meshes ?? throw new ArgumentNullException(nameof(meshes));
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
    }

    // Test seam : la tâche de la dernière écriture.
    internal Task? PendingSave { get; private set; }

    public void NoteMapFocus(string? mapId)
    {
        // Same filter as Warm, so an unknown map is neither warmed nor persisted.
        if (string.IsNullOrWhiteSpace(mapId) || !WorldRadarCalibration.Calibrations.ContainsKey(mapId))
            return;

        _cones.Warm(mapId);
        // Fire-and-forget comme Warm : les erreurs d'écriture sont journalisées, jamais levées.
        // Les écritures s'enchaînent dans l'ordre des focus : la dernière map ouverte est écrite en dernier.
        Task previous = PendingSave ?? Task.CompletedTask;
        PendingSave = previous.ContinueWith(_ => PersistAsync(mapId), TaskScheduler.Default).Unwrap();
    }

    public async Task PreloadAsync(CancellationToken cancellationToken = default)
    {
        var data = await _settings.LoadAsync(cancellationToken).ConfigureAwait(false);
        var remembered = data.LastFocusedMapId;
        if (string.IsNullOrWhiteSpace(remembered))
            return; // Première ouverture : premier focus = premier Warm.

        // The remembered map counts as already persisted, so focusing it again causes no write.
        _persistedMapId = remembered;
        // Pas de maillage local = pas de préchauffage au démarrage, donc aucun réseau.
        if (_meshes is not IMapCollisionMeshAvailability availability || !availability.IsAvailableOffline(remembered))
            return;

        _cones.Warm(remembered);
    }

    private async Task PersistAsync(string mapId)
    {
        // Focusing the same map again, case aside, performs no settings I/O.
        if (string.Equals(_persistedMapId, mapId, StringComparison.OrdinalIgnoreCase))
            return;

        try
        {
            var settings = await _settings.LoadAsync().ConfigureAwait(false);
            // The settings are reloaded so other fields are kept, and the save is skipped when the
            // stored value already matches.
            if (!string.Equals(settings.LastFocusedMapId, mapId, StringComparison.OrdinalIgnoreCase))
            {
                settings.LastFocusedMapId = mapId;
                await _settings.SaveAsync(settings).ConfigureAwait(false);
            }

            // This is set only after success, so a failed write is retried on the next focus of
            // that map.
            _persistedMapId = mapId;
        }
        catch (Exception exception)
        {
            ClientTrace.Log("Enregistrement de la dernière map ouverte impossible : " + exception.Message);
        }
    }
}
