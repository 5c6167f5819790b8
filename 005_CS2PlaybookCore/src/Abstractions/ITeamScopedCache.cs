namespace CS2Playbook.Core.Abstractions;

/// <summary>
/// Lets team-scoped cursor services (teammates, coach) drop their cache when
/// the linked team changes. On desktop they subscribe to
/// TeamFileStore.TeamChanged; on web the Blazor team-link switch pass drops the
/// views, but the client stores survive the in-place switch — this makes the
/// drop part of the service contract so no view has to remember it.
/// </summary>
public interface ITeamScopedCache
{
    /// <summary>
    /// Call this on every linked-team switch, including in-place ones, so cached teammate or coach
    /// data from the old team is not shown.
    /// </summary>
    void InvalidateTeamCache();
}
