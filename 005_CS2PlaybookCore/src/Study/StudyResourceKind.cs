namespace CS2Playbook.Core.Study;

/// <summary>What a <see cref="StudyResource"/> points at.</summary>
public enum StudyResourceKind
{
    Video,
    ProDemo,
    VodTimestamp,
    Note,
}
