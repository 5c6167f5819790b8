using System.Globalization;

using CS2Playbook.App.Localization;
using CS2Playbook.App.Mvvm;
using CS2Playbook.Core.Roles;

namespace CS2Playbook.App.Features.Team
{
    /// <summary>
    /// One editable team-name slot: a canonical role and the custom name the team has
    /// typed for it. An empty name reads as the canonical one; <see cref="Wire"/> is what
    /// the relay stores, which is empty too while the slot is untouched.
    /// </summary>
    public sealed class TeamRoleSlotViewModel : ObservableObject
    {
        private readonly Action _onChanged;
        private string _name;

        public TeamRoleSlotViewModel(int number, PlayerRole role, string chosen, Action onChanged)
        {
            Number = number;
            Role = role;
            _onChanged = onChanged ?? throw new ArgumentNullException(nameof(onChanged));
            // A blank or whitespace-only stored name shows the canonical name, so the text box
            // never starts empty.
            _name = string.IsNullOrWhiteSpace(chosen) ? DefaultName : chosen;
        }

        public int Number { get; }

        public PlayerRole Role { get; }

        public string DefaultName => DomainLabels.DescribeDefault(Role);

        public string Name
        {
            get => _name;
            set
            {
                if (SetProperty(ref _name, value))
                {
                    OnPropertyChanged(nameof(IsRenamed));
                    OnPropertyChanged(nameof(DefaultHint));
                    // Runs only when the value actually changed, so the owner's change and command
                    // state are recomputed once per edit.
                    _onChanged();
                }
            }
        }

        /// <summary>
        /// Blank counts as not renamed, since the wire form of a blank slot is the trimmed empty
        /// string, which the team reads as canonical.
        /// </summary>
        public bool IsRenamed =>
            !string.Equals(Name.Trim(), DefaultName, StringComparison.Ordinal) && Name.Trim().Length > 0;

        public string DefaultHint =>
            string.Format(CultureInfo.CurrentCulture, LocalizationManager.Instance["Team_RoleNames_Was"], DefaultName);

        /// <summary>
        /// Comparison is ordinal after trimming, so " Entry " stores empty but "entry" is a rename
        /// and is sent as typed.
        /// </summary>
        public string Wire =>
            string.Equals(Name.Trim(), DefaultName, StringComparison.Ordinal) ? string.Empty : Name.Trim();

        public void Reset() => Name = DefaultName;
    }
}
