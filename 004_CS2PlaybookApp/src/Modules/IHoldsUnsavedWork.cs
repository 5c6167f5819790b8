namespace CS2Playbook.App.Modules;

/// <summary>
/// A workspace that can hold work not yet saved; the shell asks before closing while it does.
/// </summary>
public interface IHoldsUnsavedWork
{
    /// <summary>One line naming the unsaved work, or null when there is nothing to lose.</summary>
    string? UnsavedWorkDescription { get; }
}
