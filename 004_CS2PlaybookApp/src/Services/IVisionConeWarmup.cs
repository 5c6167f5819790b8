namespace CS2Playbook.App.Services;

/// <summary>Told which map the player has opened, so its vision cones are warm (<see cref="VisionConeWarmupService"/>).</summary>
public interface IVisionConeWarmup
{
    void NoteMapFocus(string? mapId);
}
