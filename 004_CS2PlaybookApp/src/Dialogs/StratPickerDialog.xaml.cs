using System.Windows;
using System.Windows.Controls;
using CS2Playbook.App.Localization;
using CS2Playbook.Core.Abstractions;

namespace CS2Playbook.App.Dialogs;

/// <summary>Entrée présentée dans le sélecteur de strats : nom, sous-titre (carte · côté) et l'identifiant renvoyé au document.</summary>
/// <param name="Id">Identifiant de la strat sélectionnée.</param>
/// <param name="Name">Nom affiché.</param>
/// <param name="Subtitle">Sous-titre (carte · côté).</param>
public sealed record StratPickerEntry(Guid Id, string Name, string Subtitle);

/// <summary>
/// ViewModel du sélecteur de strats : charge le coffre (IStratRepository.GetAllAsync), permet
/// de filtrer par nom, et garde l'entrée sélectionnée comme résultat de la boîte de dialogue.
/// </summary>
public sealed class StratPickerViewModel : Mvvm.ObservableObject
{
    private readonly IStratRepository _strats;
    private StratPickerEntry? _selected;
    private IReadOnlyList<StratPickerEntry> _all = Array.Empty<StratPickerEntry>();
    private string _searchText = string.Empty;

    /// <summary>Crée le ViewModel.</summary>
    /// <param name="strats">Coffre de strats, injecté.</param>
    public StratPickerViewModel(IStratRepository strats)
    {
        _strats = strats ?? throw new ArgumentNullException(nameof(strats));
    }

    /// <summary>Entrées filtrées affichées.</summary>
    public System.Collections.ObjectModel.ObservableCollection<StratPickerEntry> Entries { get; } = new();

    /// <summary>Entrée actuellement sélectionnée (résultat retourné par la boîte de dialogue).</summary>
    public StratPickerEntry? Selected
    {
        get => _selected;
        set => SetProperty(ref _selected, value);
    }

    /// <summary>Filtre simple : nom ou sous-titre contient. Vide = tout.</summary>
    public string SearchText
    {
        get => _searchText;
        set
        {
            if (SetProperty(ref _searchText, value))
            {
                ApplyFilter();
            }
        }
    }

    /// <summary>Vrai si aucune entrée n'est affichée — la vue affiche un état vide.</summary>
    public bool IsEmpty => Entries.Count == 0;

    /// <summary>Charge le coffre de strats, met à jour la liste affichée. Appelé à l'ouverture du dialogue.</summary>
    public async Task LoadAsync()
    {
        System.Collections.Generic.IReadOnlyList<Core.Strats.Strat> strats = await _strats.GetAllAsync().ConfigureAwait(true);
        // Sorted once at load by last update, newest first; filtering keeps this order.
        _all = strats
            .OrderByDescending(strat => strat.UpdatedUtc)
            .Select(strat => new StratPickerEntry(strat.Id, strat.Name, $"{strat.MapId} · {DomainLabels.Describe(strat.Side)}"))
            .ToList();
        ApplyFilter();
    }

    private void ApplyFilter()
    {
        string search = SearchText?.Trim() ?? string.Empty;
        Entries.Clear();
        // Name and subtitle are matched case-insensitively with the current culture; an empty or
        // blank search shows every entry.
        foreach (StratPickerEntry entry in _all.Where(entry => search.Length == 0 || entry.Name.Contains(search, StringComparison.CurrentCultureIgnoreCase) || entry.Subtitle.Contains(search, StringComparison.CurrentCultureIgnoreCase)))
        {
            Entries.Add(entry);
        }

        // Each filter change selects the first visible entry, so Insert works straight away; with
        // no match Selected becomes null.
        Selected = Entries.FirstOrDefault();
        OnPropertyChanged(nameof(IsEmpty));
    }
}

/// <summary>
/// Boîte de dialogue de sélection d'une strat. Résultat : <see cref="Chosen"/>, ou null si annulé.
/// </summary>
public partial class StratPickerDialog : Window
{
    /// <summary>Crée le dialogue.</summary>
    /// <param name="viewModel">ViewModel préparé (non null).</param>
    public StratPickerDialog(StratPickerViewModel viewModel)
    {
        ArgumentNullException.ThrowIfNull(viewModel);
        InitializeComponent();
        DataContext = viewModel;
        ViewModel = viewModel;
    }

    /// <summary>ViewModel du dialogue.</summary>
    public StratPickerViewModel ViewModel { get; }

    /// <summary>Entrée choisie par l'utilisateur, ou null si annulé. À lire après fermeture réussie.</summary>
    public StratPickerEntry? Chosen { get; private set; }

    private void OnInsert(object sender, RoutedEventArgs e)
    {
        // With no selection, Insert leaves the window open and Chosen stays null.
        if (ViewModel.Selected is null)
        {
            return;
        }

        // Chosen is set before DialogResult because setting DialogResult closes the window and
        // callers read Chosen afterwards.
        Chosen = ViewModel.Selected;
        DialogResult = true;
    }

    /// <summary>Ferme la boîte de dialogue en annulation (aucune insertion).</summary>
    private void OnCancel(object sender, RoutedEventArgs e) => DialogResult = false;
}
