/*
 * Backs a team settings page where the owner edits the team's name, crest colour, crest image and
 * role-name overrides, and every member edits their own roles and staff status or leaves. The
 * constructor copies a TeamSnapshot into editable fields and child view models, and that snapshot
 * stays the baseline that HasChanges compares against. Each action follows one pattern: set
 * IsBusy, call ITeamService, and only on success write the matching values into the local settings
 * and refresh the shell contexts. Failures only set a status message, and IsBusy is cleared in a
 * finally block. Property setters raise dependent notifications and call RefreshCommandStates, so
 * buttons enable and disable as edits happen.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

using CS2Playbook.App.Dialogs;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Shell.Context;
using CS2Playbook.App.Themes;
using CS2Playbook.Core.Abstractions;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Settings;
using CS2Playbook.Core.Teams;

namespace CS2Playbook.App.Features.Team
{
    /// <summary>
    /// Team administration and member space: look, the matching line-ups, the members
    /// and deliberate departure — for the owner and everyone on the roster alike.
    ///
    /// Editing is a snapshot. The relay hands out its own copies, so nothing here
    /// mutates what other open views hold; the user gets a state-bar confirmation and
    /// the next load is authoritative. Changing the team also rebuilds the team lens
    /// right away.
    /// </summary>
    public sealed class TeamSettingsViewModel : ObservableObject
    {
        /// <summary>
        /// Player seats per team, used only by SeatsLabel. Staff entries never take a seat.
        /// </summary>
        private const int TeamSize = 5;

        private readonly ISettingsStore _settings;
        private readonly ITeamService _teams;
        private readonly ContextStripViewModel _contexts;
        /// <summary>
        /// May be null, as in a design-time preview. Confirms then answers yes without asking, and
        /// ChooseCrestAsync cannot get a file path, so it does nothing.
        /// </summary>
        private readonly IDialogService? _dialogs;
        /// <summary>
        /// Kept unchanged for the life of the view. It is the baseline for HasChanges and the
        /// source of the team id used in every service call.
        /// </summary>
        private readonly TeamSnapshot _snapshot;
        /// <summary>
        /// These three are captured once in the constructor and never reassigned. HasPlaceChanges
        /// measures the current role and staff choices against them.
        /// </summary>
        private readonly PlayerRole? _initialTerrorist;
        private readonly PlayerRole? _initialCounterTerrorist;
        private readonly TeamMemberKind _initialKind;
        /// <summary>
        /// Holds only entries that have a member record. RemoveMemberAsync replaces it after a
        /// removal, and the count, seat and coverage labels read from it.
        /// </summary>
        private IReadOnlyList<TeamEntryViewModel> _roster;

        private int _colourIndex;
        private PlayerRole? _roleTerrorist;
        private PlayerRole? _roleCounterTerrorist;
        private bool _isStaff;
        private bool _isBusy;
        private string _name = string.Empty;
        private string _crestUrl = string.Empty;
        private string _statusMessage = string.Empty;
        private string _placeStatusMessage = string.Empty;

        public ObservableCollection<TeamCrestSwatchViewModel> Swatches { get; } = [];

        /// <summary>
        /// Every PlayerRole value, offered as the choices in the role pickers.
        /// </summary>
        public IReadOnlyList<PlayerRole> Roles { get; } = [.. Enum.GetValues<PlayerRole>()];

        public ObservableCollection<TeamMemberAdminViewModel> Members { get; } = [];

        public ObservableCollection<TeamRoleSlotViewModel> RoleSlots { get; } = [];

        public TeamSettingsViewModel(
            ISettingsStore settings,
            ITeamService teams,
            ContextStripViewModel contexts,
            TeamSnapshot snapshot,
            bool isOwner,
            TeamEntryViewModel? me = null,
            IReadOnlyList<TeamEntryViewModel>? roster = null,
            IDialogService? dialogs = null)
        {
            _settings = settings ?? throw new ArgumentNullException(nameof(settings));
            _teams = teams ?? throw new ArgumentNullException(nameof(teams));
            _contexts = contexts ?? throw new ArgumentNullException(nameof(contexts));
            _dialogs = dialogs;
            _snapshot = snapshot ?? throw new ArgumentNullException(nameof(snapshot));

            IsOwner = isOwner;
            _name = snapshot.TeamName;
            _crestUrl = snapshot.CrestUrl;
            // The colour comes from TeamCrest.ColourIndexOf using the team id and the stored
            // index. HasChanges repeats the same call, so an untouched view compares equal to its
            // own starting value.
            _colourIndex = TeamCrest.ColourIndexOf(snapshot.TeamId, snapshot.CrestColourIndex);

            for (var index = 0; index < TeamCrest.PaletteSize; index++)
            {
                // Exactly one swatch starts selected: the one whose index matches the computed
                // colour.
                Swatches.Add(new TeamCrestSwatchViewModel(index, index == _colourIndex));
            }

            // A team with no stored overrides falls back to TeamRoleNames.Defaults. Each slot then
            // starts out showing its canonical name.
            var names = snapshot.RoleNames ?? TeamRoleNames.Defaults;

            for (var slot = 0; slot < TeamRoleNames.Slots.Count; slot++)
            {
                var role = TeamRoleNames.Slots[slot];
                // Slot numbers are 1-based and follow the order of TeamRoleNames.Slots. Every slot
                // gets OnRoleNameChanged, so a rename in any slot updates HasChanges and the Save
                // button.
                RoleSlots.Add(new TeamRoleSlotViewModel(slot + 1, role, names.NameFor(role), OnRoleNameChanged));
            }

            // Only rows that carry a member record count towards the roster.
            _roster = [.. (roster ?? Array.Empty<TeamEntryViewModel>()).Where(entry => entry.Member is not null)];

            // With no current user or no member record, an empty string goes to RoleOf. Whatever
            // it returns becomes both the baseline and the starting choice.
            _initialTerrorist = TeamEntryViewModel.RoleOf(me?.Member?.RoleTerrorist ?? string.Empty);
            _initialCounterTerrorist = TeamEntryViewModel.RoleOf(me?.Member?.RoleCounterTerrorist ?? string.Empty);
            // The check is "== true" so that a null entry for the current user counts as a Player.
            _initialKind = me?.IsStaff == true ? TeamMemberKind.Staff : TeamMemberKind.Player;

            _roleTerrorist = _initialTerrorist;
            _roleCounterTerrorist = _initialCounterTerrorist;
            _isStaff = _initialKind == TeamMemberKind.Staff;

            // Only other members get admin rows; the current user's own entry is skipped. Each
            // row's access change goes through ApplyAccessAsync.
            foreach (var entry in roster ?? Array.Empty<TeamEntryViewModel>())
            {
                if (entry.Member is not null && !entry.IsMe)
                {
                    Members.Add(new TeamMemberAdminViewModel(
                        entry,
                        (member, access) => ApplyAccessAsync(member, access)));
                }
            }

            // ConfigureAwait(true) resumes on the captured context, so the later writes to bound
            // properties and ObservableCollections happen on the thread that started the command.
            RemoveMemberCommand = new SimpleCommand(
                async parameter => await RemoveMemberAsync(parameter as TeamMemberAdminViewModel).ConfigureAwait(true),
                _ => IsOwner && !IsBusy);

            TransferOwnershipCommand = new SimpleCommand(
                async parameter => await TransferOwnershipAsync(parameter as TeamMemberAdminViewModel).ConfigureAwait(true),
                _ => IsOwner && !IsBusy);

            SaveMyPlaceCommand = new SimpleCommand(
                async _ => await SaveMyPlaceAsync().ConfigureAwait(true),
                _ => !IsBusy && HasPlaceChanges);

            // Needs at least two characters after trimming. For example, "  A " trims to "A",
            // which has length 1, so Save stays disabled.
            SaveCommand = new SimpleCommand(
                async _ => await SaveAsync().ConfigureAwait(true),
                _ => IsOwner && !IsBusy && HasChanges && Name.Trim().Length >= 2);

            // This command has no can-execute predicate. Owner status is checked when it runs, so
            // a non-owner's click leaves ColourIndex unchanged.
            PickColourCommand = new SimpleCommand(parameter =>
            {
                if (IsOwner && parameter is TeamCrestSwatchViewModel swatch)
                {
                    ColourIndex = swatch.Index;
                }
            });

            ChooseCrestCommand = new SimpleCommand(
                async _ => await ChooseCrestAsync().ConfigureAwait(true),
                _ => IsOwner && !IsBusy);

            // Removing the crest asks for no confirmation, unlike leaving, removing a member or
            // transferring ownership.
            RemoveCrestCommand = new SimpleCommand(
                async _ => await RemoveCrestAsync().ConfigureAwait(true),
                _ => IsOwner && !IsBusy && HasCrest);

            LeaveCommand = new SimpleCommand(
                async _ => await LeaveAsync().ConfigureAwait(true),
                _ => !IsBusy);

            // Every slot goes back to its default name. Each slot that actually changes calls
            // OnRoleNameChanged through its Name setter.
            ResetRoleNamesCommand = new SimpleCommand(
                _ =>
                {
                    foreach (var slot in RoleSlots)
                    {
                        slot.Reset();
                    }
                },
                _ => IsOwner && !IsBusy);

            // InviteCode comes from the snapshot and never changes here. This predicate is
            // therefore fixed for the life of the view.
            CopyInviteCodeCommand = new SimpleCommand(
                _ => CopyInviteCode(),
                _ => InviteCode.Length > 0);
        }

        /// <summary>
        /// Set once by the caller and not changed anywhere in this class, including after a
        /// successful ownership transfer.
        /// </summary>
        public bool IsOwner { get; }

        public bool IsNotOwner => !IsOwner;

        public string Name
        {
            get => _name;
            set
            {
                // SetProperty returns false when the value is unchanged, so the follow-up
                // notifications and command refreshes only run on a real edit.
                if (SetProperty(ref _name, value))
                {
                    OnPropertyChanged(nameof(Initials));
                    OnPropertyChanged(nameof(HasChanges));
                    // The Save button depends on the trimmed length of Name, so command state has
                    // to be recomputed after every edit.
                    RefreshCommandStates();
                }
            }
        }

        public string Initials => TeamCrest.InitialsOf(Name);

        public int ColourIndex
        {
            get => _colourIndex;
            private set
            {
                if (SetProperty(ref _colourIndex, value))
                {
                    // Keeps exactly one swatch marked as selected, the one matching the new index.
                    foreach (var swatch in Swatches)
                    {
                        swatch.IsSelected = swatch.Index == value;
                    }

                    OnPropertyChanged(nameof(CrestBrush));
                    OnPropertyChanged(nameof(HasChanges));
                    RefreshCommandStates();
                }
            }
        }

        /// <summary>
        /// Crest changes are written through immediately by ChooseCrestAsync and RemoveCrestAsync.
        /// For that reason CrestUrl plays no part in HasChanges.
        /// </summary>
        public string CrestUrl
        {
            get => _crestUrl;
            private set
            {
                if (SetProperty(ref _crestUrl, value))
                {
                    OnPropertyChanged(nameof(HasCrest));
                    RefreshCommandStates();
                }
            }
        }

        public bool HasCrest => CrestUrl.Length > 0;

        public ICommand ChooseCrestCommand { get; }

        public ICommand RemoveCrestCommand { get; }

        public Brush CrestBrush => TeamCrestPalette.BrushAt(ColourIndex);

        public bool HasChanges
        {
            get
            {
                // Names are compared after trimming, with an ordinal comparison. A trailing space
                // therefore does not count as a change, but a change of letter case does.
                if (!string.Equals(Name.Trim(), _snapshot.TeamName, StringComparison.Ordinal)
                    || ColourIndex != TeamCrest.ColourIndexOf(_snapshot.TeamId, _snapshot.CrestColourIndex))
                {
                    return true;
                }

                // A rename that lands back on the canonical name is not a change — the
                // relay stores empty and the team reads exactly as it always did.
                return !ComposeRoleNames().Equals(_snapshot.RoleNames ?? TeamRoleNames.Defaults);
            }
        }

        public string StatusMessage
        {
            get => _statusMessage;
            private set => SetProperty(ref _statusMessage, value);
        }

        /// <summary>
        /// Nearly every command's predicate checks !IsBusy, so each change of this flag re-raises
        /// CanExecuteChanged on all of them.
        /// </summary>
        public bool IsBusy
        {
            get => _isBusy;
            private set
            {
                if (SetProperty(ref _isBusy, value))
                {
                    RefreshCommandStates();
                }
            }
        }

        public ICommand SaveCommand { get; }

        public ICommand PickColourCommand { get; }

        public ICommand LeaveCommand { get; }

        public ICommand SaveMyPlaceCommand { get; }

        public PlayerRole? RoleTerrorist
        {
            get => _roleTerrorist;
            set
            {
                if (SetProperty(ref _roleTerrorist, value))
                {
                    NotifyPlace();
                }
            }
        }

        public PlayerRole? RoleCounterTerrorist
        {
            get => _roleCounterTerrorist;
            set
            {
                if (SetProperty(ref _roleCounterTerrorist, value))
                {
                    NotifyPlace();
                }
            }
        }

        public bool IsStaff
        {
            get => _isStaff;
            set
            {
                if (SetProperty(ref _isStaff, value))
                {
                    OnPropertyChanged(nameof(IsPlayer));
                    NotifyPlace();
                }
            }
        }

        public bool IsPlayer => !IsStaff;

        /// <summary>
        /// Nullable roles compare by value here: null equals null, and null differs from any chosen
        /// role.
        /// </summary>
        public bool HasPlaceChanges =>
            RoleTerrorist != _initialTerrorist
            || RoleCounterTerrorist != _initialCounterTerrorist
            || IsStaff != (_initialKind == TeamMemberKind.Staff);

        public ICommand RemoveMemberCommand { get; }

        public ICommand TransferOwnershipCommand { get; }

        public string PlaceStatusMessage
        {
            get => _placeStatusMessage;
            private set => SetProperty(ref _placeStatusMessage, value);
        }

        public ICommand ResetRoleNamesCommand { get; }

        /// <summary>
        /// Drives the reset affordance's visibility, so the tool only shows once a slot
        /// has actually been renamed.
        /// </summary>
        public bool HasRenamedRoles => RoleSlots.Any(slot => slot.IsRenamed);

        /// <summary>
        /// Comes straight from the snapshot, and may be empty; an empty code disables the copy
        /// command.
        /// </summary>
        public string InviteCode => _snapshot.InviteCode;

        public ICommand CopyInviteCodeCommand { get; }

        public string SeatsLabel
        {
            get
            {
                // Counts the non-staff entries in the filtered roster, including the current user
                // if they are listed. For example, 3 players and 1 staff leave 2 seats, which
                // formats the "many" text with 2.
                var filled = _roster.Count(entry => !entry.IsStaff);
                // Clamped at zero, so a roster with more than five players still shows the "no
                // seats" text.
                var seats = Math.Max(TeamSize - filled, 0);

                return seats switch
                {
                    0 => LocalizationManager.Instance["Team_Invite_SeatsNone"],
                    1 => LocalizationManager.Instance["Team_Invite_SeatsOne"],
                    _ => string.Format(CultureInfo.CurrentCulture, LocalizationManager.Instance["Team_Invite_SeatsMany"], seats)
                };
            }
        }

        /// <summary>
        /// Counts every entry that has a member record, staff included.
        /// </summary>
        public string MemberCountLabel => string.Format(
            CultureInfo.CurrentCulture,
            LocalizationManager.Instance["Team_Members_Count"],
            _roster.Count);

        public string TerroristCoverageHint => DescribeCoverage(terrorist: true);

        public string CounterTerroristCoverageHint => DescribeCoverage(terrorist: false);

        private async Task SaveAsync()
        {
            IsBusy = true;
            try
            {
                // The trimmed name is what gets sent to the service and stored in local settings.
                var trimmed = Name.Trim();
                var roleNames = ComposeRoleNames();

                // The service is called first. Local settings are touched only after it reports
                // success, so a failed save leaves this device's copy as it was.
                if (!await _teams.UpdateAsync(_snapshot.TeamId, trimmed, ColourIndex, roleNames.ToWire()).ConfigureAwait(true))
                {
                    StatusMessage = LocalizationManager.Instance["Team_Settings_SaveFailed"];
                    return;
                }

                var settings = await _settings.LoadAsync().ConfigureAwait(true);
                settings.TeamName = trimmed;
                settings.TeamCrestColourIndex = ColourIndex;
                // All-default names are stored as null instead of a list of empty strings.
                settings.TeamRoleNames = roleNames.IsDefault ? null : [.. roleNames.ToWire()];
                await _settings.SaveAsync(settings).ConfigureAwait(true);

                // The labels are global: setting them before the reload means the line-up
                // views see the names the moment the rail rebuilds.
                RoleNameManager.Instance.Apply(roleNames);
                await _contexts.ReloadAsync().ConfigureAwait(true);
                StatusMessage = LocalizationManager.Instance["Team_Settings_Saved"];
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task LeaveAsync()
        {
            // The confirmation is asked before IsBusy is set, so a cancelled leave never disables
            // the other commands.
            if (!Confirms("Team_Settings_LeaveConfirm_Title", "Team_Settings_LeaveConfirm_Message_Format",
                _snapshot.TeamName, "Team_Settings_Leave_Button"))
            {
                return;
            }

            IsBusy = true;
            try
            {
                if (!await _teams.LeaveAsync(_snapshot.TeamId).ConfigureAwait(true))
                {
                    StatusMessage = LocalizationManager.Instance["Team_Settings_LeaveFailed"];
                    return;
                }

                // On success, no status message is set. The shell is told to drop the active team
                // instead.
                await _contexts.ForgetActiveTeamAsync().ConfigureAwait(true);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task SaveMyPlaceAsync()
        {
            IsBusy = true;
            try
            {
                // The staff toggle is turned into the member kind that is both published and
                // stored locally.
                var kind = IsStaff ? TeamMemberKind.Staff : TeamMemberKind.Player;

                if (!await _teams.PublishMyPlaceAsync(_snapshot.TeamId, RoleTerrorist, RoleCounterTerrorist, kind).ConfigureAwait(true))
                {
                    PlaceStatusMessage = LocalizationManager.Instance["Team_Settings_SaveFailed"];
                    return;
                }

                // Our own place, both sides.
                var settings = await _settings.LoadAsync().ConfigureAwait(true);
                // A side with no chosen role is left as it was in the stored settings, because
                // RememberPlace returns early for null.
                RememberPlace(settings, Side.Terrorist, RoleTerrorist);
                RememberPlace(settings, Side.CounterTerrorist, RoleCounterTerrorist);
                settings.MemberKind = kind;
                await _settings.SaveAsync(settings).ConfigureAwait(true);

                // Runs after the local settings are saved, so the next team load does not serve
                // the old place from a cache.
                _contexts.InvalidateTeamCaches();

                PlaceStatusMessage = LocalizationManager.Instance["Team_Settings_Saved"];
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Chooses the role on the given side and confirms it as the saved team place there.
        /// </summary>
        private void RememberPlace(PlaybookSettings settings, Side side, PlayerRole? role)
        {
            // Null means no role was picked for that side, so neither the role choice nor the
            // team-place confirmation is written.
            if (role is not { } chosen)
            {
                return;
            }

            settings.ChooseRole(side, chosen);
            // The role is chosen first, then marked as this team's place for that side.
            settings.ConfirmTeamPlace(_snapshot.TeamId, side);
        }

        private async Task RemoveMemberAsync(TeamMemberAdminViewModel? member)
        {
            // IsOwner is checked again here as well as in the command predicate. The confirmation
            // dialog is only shown once the earlier checks pass.
            if (member is null || !IsOwner || !Confirms(
                "Team_Settings_RemoveConfirm_Title", "Team_Settings_RemoveConfirm_Message_Format",
                member.DisplayName, "Common_Remove"))
            {
                return;
            }

            IsBusy = true;
            try
            {
                if (!await _teams.RemoveMemberAsync(_snapshot.TeamId, member.SteamId).ConfigureAwait(true))
                {
                    StatusMessage = LocalizationManager.Instance["Team_Settings_RemoveFailed"];
                    return;
                }

                // Only the service's success leads to this point. The admin row and the roster
                // entry are then dropped together.
                Members.Remove(member);
                // The roster entry is found by reference to the row's own entry object, not by
                // SteamId.
                _roster = [.. _roster.Where(entry => !ReferenceEquals(entry, member.Entry))];
                // These labels are computed from _roster, so they need explicit notifications. For
                // example, removing one of five players turns "no seats" into "one seat".
                OnPropertyChanged(nameof(MemberCountLabel));
                OnPropertyChanged(nameof(SeatsLabel));
                OnPropertyChanged(nameof(TerroristCoverageHint));
                OnPropertyChanged(nameof(CounterTerroristCoverageHint));
                // Clears any failure text left by an earlier attempt.
                StatusMessage = string.Empty;
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task TransferOwnershipAsync(TeamMemberAdminViewModel? member)
        {
            if (member is null || !IsOwner || !Confirms(
                "Team_Settings_TransferConfirm_Title", "Team_Settings_TransferConfirm_Message_Format",
                member.DisplayName, "Team_Settings_MakeOwner"))
            {
                return;
            }

            IsBusy = true;
            try
            {
                if (!await _teams.TransferOwnershipAsync(_snapshot.TeamId, member.SteamId).ConfigureAwait(true))
                {
                    StatusMessage = LocalizationManager.Instance["Team_Settings_TransferFailed"];
                    return;
                }

                // The roster and Members are left unchanged after a transfer; only the status text
                // reports the result.
                StatusMessage = LocalizationManager.Instance["Team_Settings_Transferred"];
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Asks before an irreversible action.
        /// Without a dialog service (design-time preview) the action goes ahead unasked.
        /// </summary>
        private bool Confirms(string titleKey, string messageFormatKey, string subject, string confirmLabelKey)
        {
            // Returning true lets the action go ahead with nothing shown.
            if (_dialogs is null)
            {
                return true;
            }

            var loc = LocalizationManager.Instance;

            // The subject, such as a team or member name, fills the localized message's format
            // slot. The result is the dialog's yes or no answer.
            return _dialogs.Confirm(
                loc[titleKey],
                string.Format(loc.CurrentCulture, loc[messageFormatKey], subject),
                loc[confirmLabelKey]);
        }

        private async Task ChooseCrestAsync()
        {
            // A null dialog service gives a null path, which the next check treats like a
            // cancelled pick.
            var path = _dialogs?.AskForFileToOpen(LocalizationManager.Instance["Team_Settings_CrestFilter"]);

            if (string.IsNullOrWhiteSpace(path))
            {
                return;
            }

            IsBusy = true;
            try
            {
                var url = await _teams.UploadCrestAsync(_snapshot.TeamId, path).ConfigureAwait(true);

                // Null and empty URLs both count as a failed upload, and the current crest is
                // kept.
                if (string.IsNullOrEmpty(url))
                {
                    StatusMessage = LocalizationManager.Instance["Team_Settings_CrestFailed"];
                    return;
                }

                // The crest shown on the page updates first. The local settings copy and the
                // context reload follow in PersistCrestAsync.
                CrestUrl = url;
                StatusMessage = string.Empty;
                await PersistCrestAsync(url).ConfigureAwait(true);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task RemoveCrestAsync()
        {
            IsBusy = true;
            try
            {
                if (!await _teams.RemoveCrestAsync(_snapshot.TeamId).ConfigureAwait(true))
                {
                    StatusMessage = LocalizationManager.Instance["Team_Settings_CrestFailed"];
                    return;
                }

                CrestUrl = string.Empty;
                StatusMessage = string.Empty;
                // An empty URL is stored as the crest value, matching HasCrest's rule that an
                // empty string means no crest.
                await PersistCrestAsync(string.Empty).ConfigureAwait(true);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Mirrors the crest into this device's settings, then reloads the shell's contexts.
        /// </summary>
        private async Task PersistCrestAsync(string url)
        {
            // The settings are loaded fresh before writing, so only the crest field is replaced in
            // the stored copy.
            var settings = await _settings.LoadAsync().ConfigureAwait(true);
            settings.TeamCrestUrl = url;
            await _settings.SaveAsync(settings).ConfigureAwait(true);
            await _contexts.ReloadAsync().ConfigureAwait(true);
        }

        private async Task ApplyAccessAsync(TeamMemberAdminViewModel member, TeamAccess access)
        {
            // The service is never called for a non-owner. The method returns as if the change had
            // worked.
            if (!IsOwner)
            {
                return;
            }

            // A refusal both sets the status text and throws. The calling member row therefore
            // gets the failure as an exception, not as a return value.
            if (!await _teams.SetAccessAsync(_snapshot.TeamId, member.SteamId, access).ConfigureAwait(true))
            {
                StatusMessage = LocalizationManager.Instance["Team_Settings_AccessFailed"];
                throw new InvalidOperationException("Le serveur a refusé le niveau d'accès.");
            }

            StatusMessage = string.Empty;
        }

        private void NotifyPlace()
        {
            // Every change to a role or the staff toggle can flip HasPlaceChanges, and with it the
            // SaveMyPlace button.
            OnPropertyChanged(nameof(HasPlaceChanges));
            RefreshCommandStates();
        }

        /// <summary>
        /// Each slot contributes its Wire value, which is empty for an unrenamed slot, in slot
        /// order. That sequence is parsed back into a TeamRoleNames value.
        /// </summary>
        private TeamRoleNames ComposeRoleNames() => TeamRoleNames.FromWire(RoleSlots.Select(slot => slot.Wire));

        private void OnRoleNameChanged()
        {
            // Called by every slot whenever its Name really changes.
            OnPropertyChanged(nameof(HasChanges));
            OnPropertyChanged(nameof(HasRenamedRoles));
            RefreshCommandStates();
        }

        private void CopyInviteCode()
        {
            try
            {
                // Clipboard access can fail while another process holds the clipboard. That case
                // is caught just below.
                Clipboard.SetText(InviteCode);
                StatusMessage = LocalizationManager.Instance["Team_Invite_Copied"];
            }
            catch (ExternalException)
            {
                // Another application is holding the clipboard; the code stays readable above.
                StatusMessage = LocalizationManager.Instance["Team_Invite_CopyFailed"];
            }
        }

        private string DescribeCoverage(bool terrorist)
        {
            // Only non-staff entries with a member record are counted. Role strings that RoleOf
            // cannot map give null and are dropped before coverage is computed.
            var chosen = _roster
                .Where(entry => !entry.IsStaff && entry.Member is not null)
                .Select(entry => TeamEntryViewModel.RoleOf(terrorist
                    ? entry.Member!.RoleTerrorist : entry.Member!.RoleCounterTerrorist))
                .Where(role => role.HasValue)
                .Select(role => role!.Value);

            var coverage = RoleCoverage.Compute(chosen);

            if (coverage.IsComplete)
            {
                return LocalizationManager.Instance["Team_RoleCoverage_Complete"];
            }

            // Missing roles are described with their default labels and joined with ", " into the
            // localized "missing" text.
            return string.Format(
                CultureInfo.CurrentCulture,
                LocalizationManager.Instance["Team_RoleCoverage_Missing"],
                string.Join(", ", coverage.Missing.Select(role => DomainLabels.Describe(role))));
        }

        /// <summary>
        /// The "as SimpleCommand" casts use "?." so the call does nothing for a command not yet
        /// assigned. PickColourCommand is not listed because it was created without a can-execute
        /// predicate.
        /// </summary>
        private void RefreshCommandStates()
        {
            (SaveCommand as SimpleCommand)?.RaiseCanExecuteChanged();
            (SaveMyPlaceCommand as SimpleCommand)?.RaiseCanExecuteChanged();
            (LeaveCommand as SimpleCommand)?.RaiseCanExecuteChanged();
            (RemoveMemberCommand as SimpleCommand)?.RaiseCanExecuteChanged();
            (ChooseCrestCommand as SimpleCommand)?.RaiseCanExecuteChanged();
            (RemoveCrestCommand as SimpleCommand)?.RaiseCanExecuteChanged();
            (TransferOwnershipCommand as SimpleCommand)?.RaiseCanExecuteChanged();
            (ResetRoleNamesCommand as SimpleCommand)?.RaiseCanExecuteChanged();
            (CopyInviteCodeCommand as SimpleCommand)?.RaiseCanExecuteChanged();
        }
    }
}
