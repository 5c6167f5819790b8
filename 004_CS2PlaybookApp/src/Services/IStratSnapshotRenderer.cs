using CS2Playbook.App.Features.Builder;
using CS2Playbook.App.Maps;

namespace CS2Playbook.App.Services;

/// <summary>Renders a strat's thumbnail: the map and one layer, as PNG bytes (<see cref="StratSnapshotRenderer"/>).</summary>
public interface IStratSnapshotRenderer
{
    byte[] RenderPng(MapRadarViewModel radar, LayerViewModel layer);
}
