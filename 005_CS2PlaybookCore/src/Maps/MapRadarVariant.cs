namespace CS2Playbook.Core.Maps;

/// <summary>Which radar image is drawn under a map: the plain base layer or the terrain render.</summary>
public enum MapRadarVariant
{
    Base,
    Terrain,
}
