/*
 * Holds a bomb marker's normalized map position and exposes its surface coordinates, recomputed
 * through MapSurface.ToSurface on every read.
 */
using CS2Playbook.Core.Maps;

namespace CS2Playbook.App.Features.Builder;

public sealed class BombMarkerViewModel
{
    public BombMarkerViewModel(NormalizedPoint position)
    {
        Position = position;
    }

    public NormalizedPoint Position { get; }

    public double SurfaceX => MapSurface.ToSurface(Position).Item1;

    public double SurfaceY => MapSurface.ToSurface(Position).Item2;
}
