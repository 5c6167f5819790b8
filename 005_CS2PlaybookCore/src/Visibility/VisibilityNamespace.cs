namespace CS2Playbook.Core.Visibility;

/// <summary>
/// Holds the CS2Playbook.Core.Visibility namespace that the app's composition root imports (a
/// namespace only exists in an assembly's metadata through a type); no type of the playbook lives
/// in it yet.
/// </summary>
internal static class VisibilityNamespace
{
}
