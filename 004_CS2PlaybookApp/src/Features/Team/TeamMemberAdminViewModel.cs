using CS2Playbook.App.Mvvm;
using CS2Playbook.Core.Teams;

namespace CS2Playbook.App.Features.Team;

/// <summary>
/// L'<b>administration d'un membre</b> (§8.8) : la carte déroulée sous la ligne du membre,
/// avec son habilitation. Changer l'habilitation l'applique aussitôt ; si le geste échoue,
/// la valeur précédente revient.
/// </summary>
public sealed class TeamMemberAdminViewModel : ObservableObject
{
    /// <summary>Les deux degrés proposés.</summary>
    public IReadOnlyList<TeamAccess> AccessOptions { get; } = new[] { TeamAccess.Contributor, TeamAccess.Reader };

    private readonly Func<TeamMemberAdminViewModel, TeamAccess, Task>? _apply;
    private TeamAccess _access;
    private int _applyVersion;

    /// <summary>Le membre et le geste d'application, fourni par l'appelant — l'habilitation
    /// de départ se lit depuis le membre.</summary>
    public TeamMemberAdminViewModel(TeamEntryViewModel entry, Func<TeamMemberAdminViewModel, TeamAccess, Task>? apply = null)
    {
        ArgumentNullException.ThrowIfNull(entry);
        Entry = entry;
        _apply = apply;
        // A missing or unparsable access value falls back to Read, the lesser of the two levels
        // offered.
        _access = Enum.TryParse<TeamAccess>(entry.Member?.Access, ignoreCase: true, out var access)
            ? access
            : TeamAccess.Reader;
    }

    public TeamEntryViewModel Entry { get; }
    public string SteamId => Entry.Member?.SteamId ?? string.Empty;
    public string DisplayName => Entry.DisplayName;
    public string AvatarUrl => Entry.AvatarUrl;
    public string Monogram => Entry.Monogram;
    public string Subtitle => Entry.Subtitle;

    public TeamAccess Access
    {
        get => _access;
        set
        {
            if (_access == value) return;
            var previous = _access;
            // The new value is shown at once, before the server answers, and the apply call then
            // runs without being awaited.
            SetProperty(ref _access, value);
            // Without an apply callback, the change stays local and is never sent.
            if (_apply != null) _ = ApplyAsync(value, previous);
        }
    }

    /// <summary>Le geste n'aboutit pas (réseau, droits) : la valeur précédente reprend sa place.</summary>
    private async Task ApplyAsync(TeamAccess wanted, TeamAccess previous)
    {
        var version = ++_applyVersion;
        try
        {
            await _apply!(this, wanted).ConfigureAwait(true);
        }
        catch
        {
            // Going through SetProperty with the name Access restores the field without
            // re-entering the setter, so no second apply call starts. The exception is then
            // rethrown into the unawaited task.
            if (version == _applyVersion) SetProperty(ref _access, previous, nameof(Access));
            throw;
        }
    }
}
