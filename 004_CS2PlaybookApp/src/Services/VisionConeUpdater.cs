using CS2Playbook.App.Features.Builder;
using CS2Playbook.Core.Matches.Capture;

namespace CS2Playbook.App.Services;

// Recalcul coalescent du cône d'un marqueur : deux changements rapides — glisser la souris, saisir la flèche
// de cap — ne lancent pas deux recalculs, le second suit le premier, qui repart si le marqueur a changé
// entre-temps. Appelant UI : le ConfigureAwait(true) reprend sur le dispatcher. Le cône suit l'étage affiché.
public sealed class VisionConeUpdater
{
    private readonly VisionConeService _cones;
    private readonly Func<string?> _mapId;
    private readonly Func<MapLevel> _displayedLevel;
    private readonly HashSet<MarkerViewModel> _inFlight = new();
    private readonly HashSet<MarkerViewModel> _dirty = new();

    public VisionConeUpdater(VisionConeService cones, Func<string?> mapId, Func<MapLevel> displayedLevel)
    {
        _cones = cones ?? throw new ArgumentNullException(nameof(cones));
        _mapId = mapId ?? throw new ArgumentNullException(nameof(mapId));
        _displayedLevel = displayedLevel ?? throw new ArgumentNullException(nameof(displayedLevel));
    }

    // Thread UI : pose ou rafraîchit le cône du marqueur (Position + Facing). Sans cap, le cône tombe et le
    // diamant de base reste.
    public void Request(MarkerViewModel marker)
    {
        ArgumentNullException.ThrowIfNull(marker);
        if (marker.Facing is null)
        {
            marker.ConeGeometry = null;
            return;
        }

        // A marker that is already being computed is only marked dirty. The running loop then
        // performs one more pass with the marker's latest values.
        if (!_inFlight.Add(marker))
        {
            _dirty.Add(marker);
            return;
        }
        _ = ComputeAsync(marker);
    }

    private async Task ComputeAsync(MarkerViewModel marker)
    {
        try
        {
            do
            {
                // Clearing the flag before the await means that a request arriving during the
                // await triggers another pass.
                _dirty.Remove(marker);
                if (marker.Facing is not { } facing)
                {
                    marker.ConeGeometry = null;
                    // In a do-while, continue jumps to the loop condition, so a pending request is
                    // still handled.
                    continue;
                }

                // A null map becomes empty, which the service rejects, so the result is no cone.
                var mapId = _mapId() ?? string.Empty;
                var position = marker.Position;
                var geometry = await _cones.TryComputeConeAsync(mapId, position, facing, _displayedLevel())
                    .ConfigureAwait(true);
                // Recalcul périmé (le marqueur a bougé ou changé de cap pendant le calcul) : son cône ne revient pas.
                if (marker.Position == position && marker.Facing == facing)
                    marker.ConeGeometry = geometry;
            }
            while (_dirty.Contains(marker));
        }
        finally
        {
            // Runs even if the computation throws, so later requests can start a fresh
            // computation. The sets are only touched on the UI thread.
            _inFlight.Remove(marker);
        }
    }
}
