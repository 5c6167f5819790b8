namespace CS2Playbook.Core.Maps;

/// <summary>
///     How prominent a radar callout is: the primary names always shown with the callout layer, or
///     the detailed ones shown only when the detailed callouts are asked for.
/// </summary>
public enum CalloutImportance
{
    Primary,
    Detailed,
}
