using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Input;
using System.Windows.Media;
using CS2Playbook.App.Features.Builder;
using CS2Playbook.App.Localization;
using CS2Playbook.App.Mvvm;
using CS2Playbook.App.Navigation;
using CS2Playbook.App.Themes;
using CS2Playbook.Core.Matches;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Roles;
using CS2Playbook.Core.Strats;
using CS2Playbook.Core.Teams;
using CS2Playbook.Infrastructure.Server;

namespace CS2Playbook.App.Features.Team;

/// <summary>
/// Pilote l'aperçu d'équipe : le blason, le nom, la composition, la volumétrie et le fil
/// d'activité de l'équipe active.
/// </summary>
public sealed class TeamOverviewViewModel : ObservableObject
{
    /// <summary>Le nombre de lignes que montre le journal replié.</summary>
    public const int JournalRows = 8;

    /// <summary>
    /// The entries are read on every access to MemberCount, PlayerCount and the role queries, and
    /// are not counted once and cached.
    /// </summary>
    private readonly IReadOnlyList<TeamEntryViewModel> _entries;
    private readonly TeamSnapshot _snapshot;
    private readonly TeamOverviewData _data;
    private readonly INavigationService? _navigation;
    private bool _isJournalExpanded;
    private string _statusMessage = string.Empty;

    /// <summary>
    /// Reprend le contenu de l'équipe actée — sa composition déjà bâtie — et y greffe volumétrie,
    /// fil d'activité et indicateurs, calculés dès la construction.
    /// </summary>
    /// <param name="entries">Les lignes de composition de l'équipe actée, déjà bâties.</param>
    /// <param name="snapshot">Le résumé de l'équipe actée — son nom, son pictogramme.</param>
    /// <param name="data">Les noyaux que la vue ne fait que servir.</param>
    /// <param name="navigation">Le service consommé pour ouvrir le constructeur et la bibliothèque ;
    /// absent dans les tests, auquel cas les commandes restent inactives.</param>
    public TeamOverviewViewModel(
        IReadOnlyList<TeamEntryViewModel> entries, TeamSnapshot snapshot, TeamOverviewData data,
        INavigationService? navigation = null)
    {
        // All three inputs are required. A null fails construction before Load can read them.
        _entries = entries ?? throw new ArgumentNullException(nameof(entries));
        _snapshot = snapshot ?? throw new ArgumentNullException(nameof(snapshot));
        _data = data ?? throw new ArgumentNullException(nameof(data));
        _navigation = navigation;
        // Load runs before the commands exist, so every figure, the journal split and WorkedMap
        // are already set when a view first binds. The open-in-builder command's CanExecute
        // depends on HasWorkedMap being set by then.
        Load();

        // The CanExecute result never changes after construction. HasWorkedMap is only assigned in
        // Load, and the navigation service is fixed in the constructor.
        OpenInBuilderCommand = new SimpleCommand(async _ => await OpenWorkedMapAsync().ConfigureAwait(true), _ => _navigation is not null && HasWorkedMap);
        ReviewStratsCommand = new SimpleCommand(async _ => await OpenLibraryAsync().ConfigureAwait(true), _ => _navigation is not null);
        ToggleJournalCommand = new SimpleCommand(_ => IsJournalExpanded = !IsJournalExpanded);
    }

    /// <summary>Le motif de repli que la vue affiche tel quel.</summary>
    public string StatusMessage
    {
        get => _statusMessage;
        private set => SetProperty(ref _statusMessage, value);
    }

    /// <summary>
    /// Les membres de l'équipe, sans les lignes collectives qui doivent rester invisibles ici.
    /// Source du libellé de comptage.
    /// </summary>
    public int MemberCount
        => _entries.Count(entry => !entry.IsCollective);

    /// <summary>Les joueurs de l'équipe : membres hors lignes collectives et hors staff.</summary>
    public int PlayerCount
        => _entries.Count(entry => !entry.IsCollective && !entry.IsStaff);

    /// <summary>Les initiales du blason, réclamées au noyau — ce milieu n'a pas à savoir dériver un nom.</summary>
    public string Initials => TeamCrest.InitialsOf(_snapshot.TeamName);

    /// <summary>Le pinceau choisi pour cette équipe — la même convention que les pastilles de la liste.</summary>
    public Brush CrestBrush => TeamCrestPalette.BrushAt(TeamCrest.ColourIndexOf(_snapshot.TeamId));

    /// <summary>
    /// La volumétrie, localisée plutôt que reconstituée de fragments assemblés par la vue, qui ne
    /// peuvent s'accorder d'une langue à l'autre.
    /// </summary>
    public string VolumetryLabel
        => string.Format(CultureInfo.CurrentCulture, LocalizationManager.Instance["Team_Volumetry"],
            _data.Library.Count, _data.LineupCount, _data.MatchCount);

    /// <summary>Le nombre de membres, mis en forme côté langue.</summary>
    public string MemberCountLabel
        => string.Format(CultureInfo.CurrentCulture, LocalizationManager.Instance["Team_Members_Count"],
            MemberCount);

    /// <summary>Le nombre de stratégies de la bibliothèque.</summary>
    public int StratCount => _data.Library.Count;

    /// <summary>Le nombre de lineups de la bibliothèque — la même discipline que <see cref="StratCount"/>.</summary>
    public int LineupCount => _data.LineupCount;

    /// <summary>Le nombre de matchs de la bibliothèque — la même discipline que <see cref="StratCount"/>.</summary>
    public int MatchCount => _data.MatchCount;

    /// <summary>Les rôles du camp Terroriste que la composition couvre.</summary>
    public RoleCoverage TerroristCoverage { get; private set; } = RoleCoverage.Compute(Array.Empty<PlayerRole>());

    /// <summary>Le camp Contre-Terroriste de la composition — voir <see cref="TerroristCoverage"/>.</summary>
    public RoleCoverage CounterTerroristCoverage { get; private set; } = RoleCoverage.Compute(Array.Empty<PlayerRole>());

    /// <summary>La part des rôles attendus du camp Terroriste que la composition couvre, dans <c>0…1</c>.</summary>
    public double TerroristCoverageShare => ShareOf(TerroristCoverage);

    /// <summary>La part des rôles attendus du camp Contre-Terroriste que la composition couvre, dans <c>0…1</c>.</summary>
    public double CounterTerroristCoverageShare => ShareOf(CounterTerroristCoverage);

    /// <summary>« N / N rôles pourvus » du camp Terroriste — <c>"Team_RoleCoverage_Count"</c>.</summary>
    public string TerroristCoverageLabel => CountLabelOf(TerroristCoverage);

    /// <summary>« N / N rôles pourvus » du camp Contre-Terroriste — voir <see cref="TerroristCoverageLabel"/>.</summary>
    public string CounterTerroristCoverageLabel => CountLabelOf(CounterTerroristCoverage);

    /// <summary>
    /// Les rôles manquants du camp Terroriste : <c>"Team_RoleCoverage_Missing"</c> aux libellés
    /// de rôle nommés, ou <c>"Team_RoleCoverage_Complete"</c> quand rien ne manque.
    /// </summary>
    public string MissingTerroristLabel => DescribeMissing(TerroristCoverage);

    /// <summary>Les rôles manquants du camp Contre-Terroriste — voir <see cref="MissingTerroristLabel"/>.</summary>
    public string MissingCounterTerroristLabel => DescribeMissing(CounterTerroristCoverage);

    /// <summary>Les bilans par carte des matchs de l'équipe ; liste possiblement vide.</summary>
    public IReadOnlyList<TeamMapRecordViewModel> MapRecords { get; private set; } = Array.Empty<TeamMapRecordViewModel>();

    /// <summary>Vrai quand au moins une carte porte un bilan.</summary>
    public bool HasMapRecords => MapRecords.Count > 0;

    /// <summary>
    /// Le résumé de la carte travaillée, suivi de la stratégie en attente de revue sur cette carte ;
    /// vide sans carte travaillée.
    /// </summary>
    public string WorkedMapStoryLabel { get; private set; } = string.Empty;

    /// <summary>Le fil d'activité de l'équipe, dans l'ordre fourni par les noyaux.</summary>
    public ObservableCollection<TeamActivityLineViewModel> Activity { get; } = new();

    /// <summary>Les lignes visibles du fil d'activité de rang <c>index % 2 == 0</c>, rendues à gauche.</summary>
    public IReadOnlyList<TeamActivityLineViewModel> ActivityLeft { get => _activityLeft; private set => SetProperty(ref _activityLeft, value); }

    private IReadOnlyList<TeamActivityLineViewModel> _activityLeft = Array.Empty<TeamActivityLineViewModel>();

    /// <summary>
    /// Les lignes visibles du fil d'activité de rang <c>index % 2 == 1</c>, rendues à droite — voir
    /// <see cref="ActivityLeft"/>.
    /// </summary>
    public IReadOnlyList<TeamActivityLineViewModel> ActivityRight { get => _activityRight; private set => SetProperty(ref _activityRight, value); }

    private IReadOnlyList<TeamActivityLineViewModel> _activityRight = Array.Empty<TeamActivityLineViewModel>();

    /// <summary>
    /// Vrai quand le journal montre tout le fil d'activité plutôt que ses <see cref="JournalRows"/>
    /// premières lignes.
    /// </summary>
    public bool IsJournalExpanded
    {
        get => _isJournalExpanded;
        private set
        {
            // The labels are re-raised and the columns re-split only on a real change, so setting
            // the same value twice rebuilds nothing.
            if (SetProperty(ref _isJournalExpanded, value))
            {
                OnPropertyChanged(nameof(JournalToggleLabel));
                SplitJournal();
            }
        }
    }

    /// <summary>Le libellé du bouton du journal : déplier tout le fil, ou le replier.</summary>
    public string JournalToggleLabel
        => LocalizationManager.Instance[IsJournalExpanded ? "Team_Activity_Collapse" : "Team_Activity_Full"];

    /// <summary>Vrai tant qu'il reste de l'activité à cacher derrière les <see cref="JournalRows"/> lignes repliées — l'invite du bouton visible.</summary>
    public bool HasMoreActivity => Activity.Count > JournalRows;
    public ICommand ToggleJournalCommand { get; }

    /// <summary>Vrai tant que le fil d'activité porte au moins une ligne.</summary>
    public bool HasActivity => Activity.Count > 0;

    /// <summary>Vrai quand l'index de l'activité n'a pas pu être lu — le journal dit « indisponible » à part d'un fil qui resterait vide.</summary>
    public bool IsActivityUnavailable => _data.Activity is null;

    /// <summary>Le motif d'indisponibilité de la bibliothèque ; <see cref="String.Empty"/> quand il n'y en a pas.</summary>
    public string LibraryNotice => _data.LibraryNotice ?? string.Empty;

    /// <summary>Vrai quand <see cref="LibraryNotice"/> porte un motif.</summary>
    public bool HasLibraryNotice => LibraryNotice.Length > 0;

    /// <summary>
    /// Vrai quand le fil d'activité s'est chargé mais ne porte aucune ligne — la lecture a répondu
    /// sans activité, plutôt que de laisser un journal muet.
    /// </summary>
    public bool IsActivityEmpty => _data.Activity is not null && Activity.Count == 0;

    /// <summary>Les revues en attente de la bibliothèque de l'équipe — 0 quand elle est à jour.</summary>
    public int ReviewCount { get; private set; }

    /// <summary>Vrai quand rien n'attend de revue.</summary>
    public bool IsUpToDate => ReviewCount == 0;

    /// <summary>
    /// La part lue de la bibliothèque, dans <c>0…1</c> : les stratégies sans revue en attente sur
    /// l'ensemble. Une bibliothèque vide garde la jauge pleine plutôt que de dessiner un 0 % — il
    /// n'y a rien à mesurer.
    /// </summary>
    public double ReadShare
        => _data.Library.Count == 0 ? 1d : Math.Clamp(
            (double)(_data.Library.Count - ReviewCount) / _data.Library.Count, 0d, 1d);

    /// <summary>Le résumé à quelques mots de la revue attendue, aux libellés <c>Team_Review_*</c>.</summary>
    public string ReviewLabel
        => ReviewCount switch
        {
            0 => LocalizationManager.Instance["Team_Review_None"],
            1 => LocalizationManager.Instance["Team_Review_One"],
            _ => string.Format(
                CultureInfo.CurrentCulture, LocalizationManager.Instance["Team_Review_Many"], ReviewCount),
        };

    /// <summary>La carte la plus travaillée de la bibliothèque ; <c>null</c> sans édition.</summary>
    public WorkedMapSummary? WorkedMap { get; private set; }

    /// <summary>Vrai quand une carte travaillée est portée.</summary>
    public bool HasWorkedMap => WorkedMap is not null;

    /// <summary>Vrai quand aucune carte travaillée n'est portée.</summary>
    public bool HasNoWorkedMap => WorkedMap is null;

    /// <summary>La définition de la carte portée ; <c>null</c> sans carte portée.</summary>
    public MapDefinition? WorkedMapDefinition => WorkedMap is null ? null : _data.DefinitionOf(WorkedMap.MapId);

    /// <summary>Le chemin du radar de la carte portée ; <c>null</c> sans définition.</summary>
    public string? WorkedMapRadarPath => WorkedMapDefinition is null ? null : _data.RadarPathOf(WorkedMapDefinition);

    /// <summary>Le nom affiché de la carte portée ; vide sans carte portée.</summary>
    public string WorkedMapName => WorkedMap is null ? string.Empty : _data.DisplayNameOf(WorkedMap.MapId);

    /// <summary>Le nombre de stratégies de la carte portée : <c>"N stratégies"</c>, le singulier tenu côté langue.</summary>
    public string WorkedMapLabel
        => WorkedMap is null ? string.Empty
        : WorkedMap.StratCount == 1
            ? LocalizationManager.Instance["Team_WorkedMap_StratsOne"]
            : string.Format(CultureInfo.CurrentCulture,
                LocalizationManager.Instance["Team_WorkedMap_StratsMany"], WorkedMap.StratCount);

    /// <summary>
    /// « Ouvrir dans le constructeur » : ouvre la carte portée dans le constructeur, sur la stratégie
    /// la plus récente de cette carte s'il y en a une, sur une carte vierge sinon. Inactive sans carte
    /// portée ou sans service.
    /// </summary>
    public ICommand OpenInBuilderCommand { get; }

    /// <summary>« Vérifier mes stratégies » : ouvre la bibliothèque. Inactive sans service.</summary>
    public ICommand ReviewStratsCommand { get; }

    private async Task OpenWorkedMapAsync()
    {
        // This repeats the CanExecute guard because the method can still be reached when the
        // command is executed without a CanExecute check.
        if (_navigation is null || WorkedMap is null)
            return;

        // Repli : carte vierge quand aucune stratégie n'existe sur la carte portée.
        Strat? newest =
            _data.NewestStratOn is null
                ? null
                : await _data.NewestStratOn.Invoke(WorkedMap.MapId).ConfigureAwait(true);
        // The cast to object? lets ?? choose between the two unrelated request types. With no
        // newest strat, the builder opens a blank strat on the worked map, always on the Terrorist
        // side.
        await _navigation.NavigateAsync("builder", (object?)newest ?? new NewStratRequest(WorkedMap.MapId, Side.Terrorist))
            .ConfigureAwait(true);
    }

    private async Task OpenLibraryAsync()
    {
        if (_navigation is null)
            return;

        await _navigation.NavigateAsync("browser").ConfigureAwait(true);
    }

    /// <summary>Les indicateurs de performance calculés depuis les matchs de l'équipe.</summary>
    public TeamAnalytics Analytics { get; private set; } = TeamAnalytics.Empty;

    /// <summary>Vrai quand les matchs de l'équipe donnent au moins une pulsation à afficher.</summary>
    public bool HasMatches => Analytics.HasPulse;

    /// <summary>Les barres du diagramme de pulsation, une par match, à l'échelle commune de leur écart le plus fort.</summary>
    public IReadOnlyList<TeamPulseBarViewModel> PulseBars { get; private set; } = Array.Empty<TeamPulseBarViewModel>();

    /// <summary>La forme de chaque joueur qui a au moins un fait à y verser.</summary>
    public IReadOnlyList<TeamPlayerFormViewModel> PlayerForms { get; private set; } = Array.Empty<TeamPlayerFormViewModel>();

    /// <summary>Vrai quand un joueur au moins a un fait à verser à sa forme.</summary>
    public bool HasPlayerForms => PlayerForms.Count > 0;

    /// <summary>La légende du diagramme de pulsation, avec le nombre de barres.</summary>
    public string PulseCaption
        => string.Format(CultureInfo.CurrentCulture, LocalizationManager.Instance["Team_Pulse_Caption"], PulseBars.Count);

    /// <summary>La légende de la forme, avec le nombre de matchs.</summary>
    public string FormCaption
        => string.Format(CultureInfo.CurrentCulture, LocalizationManager.Instance["Team_Form_Caption"], _data.MatchCount);

    /// <summary>« +12.3 » d'un écart de rounds moyen — le signe toujours affiché.</summary>
    public string AverageRoundDifferenceLabel => Analytics.AverageRoundDifference.ToString("+0.#;-0.#;0", CultureInfo.CurrentCulture);

    /// <summary>Vrai quand l'écart moyen penche en faveur de l'équipe ; le zéro ne compte pas.</summary>
    public bool IsRoundDifferenceFavourable => Analytics.AverageRoundDifference > 0;

    /// <summary>La série de victoires en cours.</summary>
    public string WinStreakLabel => Analytics.WinStreak.ToString(CultureInfo.CurrentCulture);

    /// <summary>Vrai dès qu'une série de victoires est en cours.</summary>
    public bool HasWinStreak => Analytics.WinStreak > 0;

    /// <summary>
    /// Le pourcentage des manches pistolet gagnées, à zéro décimale ; l'absent pose
    /// <c>Team_Form_NoMeasure</c>.
    /// </summary>
    public string PistolLabel
        => Analytics.PistolWinRate is { } rate
            ? rate.ToString("P0", CultureInfo.CurrentCulture)
            : LocalizationManager.Instance["Team_Form_NoMeasure"];

    /// <summary>
    /// This is true once at least one pistol round was played, whether or not PistolWinRate holds a
    /// value.
    /// </summary>
    public bool HasPistolRounds => Analytics.PistolRoundsPlayed > 0;

    /// <summary>Le taux de rounds gagnés du camp Terroriste, 0 sans mesure.</summary>
    public double TerroristRoundShare => Analytics.TerroristWinRate ?? 0;
    /// <summary>
    /// A missing Counter-Terrorist rate draws as 0, the same as the Terrorist share above.
    /// </summary>
    public double CounterTerroristRoundShare => Analytics.CounterTerroristWinRate ?? 0;
    public string TerroristRoundLabel
        => SideRoundLabel(Analytics.TerroristWinRate, Analytics.TerroristRoundsPlayed,
            "Team_Rounds_Terrorist");
    public string CounterTerroristRoundLabel
        => SideRoundLabel(
            Analytics.CounterTerroristWinRate, Analytics.CounterTerroristRoundsPlayed,
            "Team_Rounds_CounterTerrorist");

    /// <summary>Vrai dès qu'un camp a joué au moins un round.</summary>
    public bool HasSideRounds
        => Analytics.TerroristRoundsPlayed > 0 || Analytics.CounterTerroristRoundsPlayed > 0;

    /// <summary>
    /// The ratio shows two decimals, so 1.237 shows as "1.24" in the current culture. A missing
    /// ratio shows the no-measure text.
    /// </summary>
    public string KillDeathLabel
        => Analytics.KillDeathRatio is { } ratio
            ? ratio.ToString("0.00", CultureInfo.CurrentCulture)
            : LocalizationManager.Instance["Team_Form_NoMeasure"];

    /// <summary>
    /// The rate is a fraction shown as a whole percentage, so 0.48 shows as "48 %" or "48%"
    /// depending on culture. A missing rate shows the no-measure text.
    /// </summary>
    public string FlashConversionLabel
        => Analytics.FlashConversionRate is { } rate
            ? rate.ToString("P0", CultureInfo.CurrentCulture)
            : LocalizationManager.Instance["Team_Form_NoMeasure"];

    /// <summary>
    /// Les clutchs gagnés sur joués, en nombres absolus ; l'absent pose <c>Team_Form_NoMeasure</c>.
    /// </summary>
    public string ClutchLabel
        => Analytics.HasClutches
            ? string.Format(CultureInfo.CurrentCulture, LocalizationManager.Instance["Team_Form_Clutches"],
                Analytics.ClutchesWon, Analytics.ClutchesPlayed)
            : LocalizationManager.Instance["Team_Form_NoMeasure"];

    /// <summary>
    /// Bâtit les familles d'indicateurs depuis les noyaux déjà en main (<see cref="_data"/>) et les
    /// lignes de composition déjà bâties.
    /// </summary>
    private void Load()
    {
        List<TeamMapRecordViewModel> records = new();
        // A null match list is read as no matches, which gives an empty MapRecords list rather
        // than an error.
        records.AddRange(TeamPerformanceCalculator.MapRecords(_data.Matches ?? Array.Empty<Match>())
            .Select(record => new TeamMapRecordViewModel(record, _data.DefinitionOf(record.MapId))));
        MapRecords = records;

        TerroristCoverage = RoleCoverage.Compute(RolesOf(terrorist: true));
        CounterTerroristCoverage = RoleCoverage.Compute(RolesOf(terrorist: false));

        // A null activity index adds no lines. IsActivityUnavailable and IsActivityEmpty tell that
        // case apart from a feed that loaded with nothing in it.
        foreach (TeamActivityInfo entry in _data.Activity ?? Array.Empty<TeamActivityInfo>())
            Activity.Add(new TeamActivityLineViewModel(
                entry, NameOf(entry.AuthorSteamId), _data.DisplayNameOf(entry.MapId), OutcomeOf(entry)));

        SplitJournal();

        // ReviewCount is set once here and never refreshed. ReadShare, ReviewLabel and IsUpToDate
        // all derive from it.
        ReviewCount = StratReviewQueue.Compute(_data.Library, _data.LastOpened).Count;

        // The type is fully qualified because the WorkedMap property shadows the type's name
        // inside this class.
        WorkedMap = CS2Playbook.Core.Teams.WorkedMap.Resolve(_data.Library, _data.AsOf);
        // This must follow the WorkedMap assignment. ComposeWorkedMapStory and WorkedMapLabel both
        // read WorkedMap and return empty while it is null.
        WorkedMapStoryLabel = ComposeWorkedMapStory();

        Analytics = TeamAnalyticsCalculator.Compute(
            _data.Matches ?? Array.Empty<Match>(),
            RosterSteamIds(),
            5);
        // This must run after Analytics is assigned, because the bars and forms are built from it
        // and not from the raw matches.
        LoadAnalytics();
    }

    /// <summary>
    /// Répartit les lignes visibles du journal, repliées ou dépliées, entre les deux colonnes de rendu.
    /// </summary>
    private void SplitJournal()
    {
        // Collapsed, at most JournalRows lines are shown. With 11 activity lines, 8 are visible:
        // indexes 0, 2, 4 and 6 go left, and 1, 3, 5 and 7 go right. Expanded, all 11 are shown, 6
        // on the left and 5 on the right.
        List<TeamActivityLineViewModel> visible
            = (IsJournalExpanded ? Activity : Activity.Take(JournalRows)).ToList()!;
        List<TeamActivityLineViewModel> left = new();
        left.AddRange(visible.Where((_, index) => index % 2 == 0));
        ActivityLeft = left;
        List<TeamActivityLineViewModel> right = new();
        right.AddRange(visible.Where((_, index) => index % 2 == 1));
        ActivityRight = right;

        // La ligne la plus basse de chaque colonne pose sans séparateur.
        foreach (IReadOnlyList<TeamActivityLineViewModel> column in new[] { ActivityLeft, ActivityRight })
        {
            // Separators are written onto the shared line objects, so they are reset on every
            // split. In the collapsed example above, left index 3 is last and loses its separator.
            // Once expanded, it sits mid-column and must get it back.
            for (int index = 0; index < column.Count; index++)
                column[index].ShowsSeparator = index < column.Count - 1;
        }
    }

    /// <summary>
    /// Bâtit les barres du diagramme de pulsation et les formes des joueurs depuis <see cref="Analytics"/>.
    /// </summary>
    private void LoadAnalytics()
    {
        // The floor of 1 keeps the shared scale positive when there are no matches or every round
        // difference is zero. For differences +5, -9 and +3, the scale is 9.
        int scale = Math.Max(PulseScale(Analytics.Pulse), 1);
        List<TeamPulseBarViewModel> bars = new();
        bars.AddRange(Analytics.Pulse
            .Select(match => new TeamPulseBarViewModel(
                match, scale, _data.DisplayNameOf(match.MapId))));
        PulseBars = bars;

        // DefaultIfEmpty keeps Max from throwing when no player is present. A player with no
        // utility-damage figure counts as 0 toward the shared scale.
        double utilityScale = Analytics.Players.Select(player => player.UtilityDamagePerMatch ?? 0).DefaultIfEmpty(0)
            .Max();
        List<TeamPlayerFormViewModel> forms = new();
        // Only players with at least one figure get a row. The utility scale above is still taken
        // over every player.
        forms.AddRange(Analytics.Players.Where(player => player.HasAnything)
            .Select(player => new TeamPlayerFormViewModel(player, NameOf(player.SteamId), utilityScale)));
        PlayerForms = forms;
    }

    /// <summary>
    /// Le plus fort écart de rounds, en valeur absolue — l'échelle commune des barres de pulsation ;
    /// zéro sans match.
    /// </summary>
    private static int PulseScale(IReadOnlyList<TeamPulseMatch> pulse)
        => pulse.Count == 0 ? 0 : pulse.Max(match => Math.Abs(match.RoundDifference));

    /// <summary>
    /// Le score du match que désigne une ligne d'activité ; <c>null</c> pour tout autre type d'entrée
    /// ou un match sans correspondance.
    /// </summary>
    private TeamActivityMatchOutcome? OutcomeOf(TeamActivityInfo entry)
    {
        // Only match entries (kind "Event", in any letter case, as the activity line reads them) can carry a score.
        if (!string.Equals(entry.Kind, nameof(TeamActivityKind.Event), StringComparison.OrdinalIgnoreCase)) return null;
        // The match is found by exact equality of the play time and a case-insensitive map id. If
        // several matches fit, the first one in the list wins.
        Match? match = (_data.Matches ?? Array.Empty<Match>())
            .FirstOrDefault(candidate => candidate.PlayedAt == entry.WhenUtc
                && string.Equals(candidate.MapId, entry.MapId, StringComparison.OrdinalIgnoreCase));
        return match is null ? null : new TeamActivityMatchOutcome(match.ScoreTeam, match.ScoreOpponent);
    }

    /// <summary>
    /// Compose <see cref="WorkedMapStoryLabel"/> : le nombre de stratégies de la carte portée, suivi
    /// de la première stratégie de cette carte qui attend une revue.
    /// </summary>
    private string ComposeWorkedMapStory()
    {
        if (WorkedMap is null)
            return string.Empty;

        string story = WorkedMapLabel;
        // The review queue is computed again here. Its order decides which pending strat on the
        // worked map is named, and the map id is compared case-sensitively, unlike in OutcomeOf.
        StratRevision? pending = StratReviewQueue.Compute(_data.Library, _data.LastOpened)
            .FirstOrDefault(strat => string.Equals(strat.MapId, WorkedMap.MapId, StringComparison.Ordinal));

        // With no pending strat, the story is just the strat count. Otherwise the pending label is
        // appended after ". ".
        return pending is null
            ? story
            : story + ". " + string.Format(
                CultureInfo.CurrentCulture, LocalizationManager.Instance["Team_WorkedMap_Pending"], pending.Name);
    }

    /// <summary>Les steamids renseignés des membres de <see cref="_entries"/>, transmis au calcul de <see cref="Analytics"/>.</summary>
    private IReadOnlyList<string> RosterSteamIds()
        => new List<string>().Concat(_entries
            .Where(entry => entry.Member is not null)
            .Select(entry => entry.Member!.SteamId)
            .Where(steamId => !string.IsNullOrEmpty(steamId))).ToList();

    /// <summary>Le nom d'affichage du membre désigné, sinon une chaîne vide.</summary>
    private string NameOf(string authorSteamId)
    {
        // Blank ids return early, so a member whose steamid is blank is never matched as an
        // author.
        if (string.IsNullOrWhiteSpace(authorSteamId))
            return string.Empty;

        // The comparison is ordinal. If two entries share a steamid, the first one's display name
        // is used.
        TeamEntryViewModel? match = _entries.FirstOrDefault(
            entry => entry.Member is not null && string.Equals(entry.Member.SteamId, authorSteamId, StringComparison.Ordinal));

        return match?.DisplayName ?? string.Empty;
    }

    /// <summary>
    /// Les rôles du camp traduits depuis les saisies de la composition, staff exclu ; les valeurs
    /// inconnues tombent silencieusement.
    /// </summary>
    private IEnumerable<PlayerRole> RolesOf(bool terrorist)
    {
        foreach (TeamEntryViewModel entry in _entries)
        {
            // Staff rows and rows without a member never contribute a role, on either side.
            if (entry.Member is null || entry.IsStaff)
                continue;

            // A side's entry that RoleOf cannot map is dropped without affecting the coverage
            // count.
            PlayerRole? role = TeamEntryViewModel.RoleOf(terrorist ? entry.Member.RoleTerrorist : entry.Member.RoleCounterTerrorist);
            if (role is not null)
                yield return role.Value;
        }
    }

    /// <summary>
    /// Zero expected roles gives 0, not a division by zero. Three roles covered out of five
    /// expected gives 0.6.
    /// </summary>
    private static double ShareOf(RoleCoverage coverage)
        => coverage.Expected != 0 ? (double)coverage.Covered / coverage.Expected : 0;

    private static string CountLabelOf(RoleCoverage coverage)
        => string.Format(CultureInfo.CurrentCulture, LocalizationManager.Instance["Team_RoleCoverage_Count"],
            coverage.Covered, coverage.Expected);

    /// <summary>Le libellé d'un taux de camp — l'absent pose <c>Team_Form_NoMeasure</c>.</summary>
    private static string SideRoundLabel(double? rate, int played, string key)
        => rate is { } value
            ? string.Format(CultureInfo.CurrentCulture, LocalizationManager.Instance[key], value, played)
            : LocalizationManager.Instance["Team_Form_NoMeasure"];

    /// <summary>
    /// The complete label replaces the missing list entirely. Otherwise the missing roles are
    /// joined with ", " in the order the coverage lists them.
    /// </summary>
    private static string DescribeMissing(RoleCoverage coverage)
    {
        if (coverage.IsComplete)
            return LocalizationManager.Instance["Team_RoleCoverage_Complete"];

        IEnumerable<string> labels = coverage.Missing.Select(
            role => Localization.DomainLabels.Describe(role));
        return string.Format(
            CultureInfo.CurrentCulture, LocalizationManager.Instance["Team_RoleCoverage_Missing"],
            string.Join(", ", labels));
    }
}
