using System.Globalization;

using CS2Playbook.App.Localization;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;

namespace CS2Playbook.App.Features.Team;

/// <summary>
/// Le bilan de l'équipe sur <b>une carte</b> (§8.6) : le nom de la carte, le résumé des
/// résultats et la part de victoires face au reste.
/// </summary>
/// <param name="definition">La carte nommée, <c>null</c> hors catalogue local (§8.2).</param>
public sealed class TeamMapRecordViewModel
{
    public TeamMapRecordViewModel(TeamMapRecord record, MapDefinition? definition)
    {
        Record = record ?? throw new ArgumentNullException(nameof(record));
        Definition = definition;
    }

    public TeamMapRecord Record { get; }
    public MapDefinition? Definition { get; }

    /// <summary>
    /// A map missing from the catalogue, or one with a blank name, shows its raw map id.
    /// </summary>
    public string DisplayName => !string.IsNullOrWhiteSpace(Definition?.DisplayName)
        ? Definition!.DisplayName
        : Record.MapId;

    /// <summary>Le résultat de l'équipe sur la carte — « 7 victoires · 4 défaites · 11 séances ».</summary>
    public string Summary => Record.Draws == 0
        ? string.Format(CultureInfo.CurrentCulture,
            LocalizationManager.Instance["Team_MapRecord_Summary"],
            Record.Wins, Record.Losses, Record.MatchesPlayed)
        : string.Format(CultureInfo.CurrentCulture,
            LocalizationManager.Instance["Team_MapRecord_SummaryWithDraws"],
            Record.Wins, Record.Losses, Record.Draws, Record.MatchesPlayed);

    /// <summary>La part de victoires — voir <see cref="TeamMapRecord.WinShare"/>.</summary>
    public double WinShare => Record.WinShare;

    /// <summary>Le reste — tout ce qui n'est pas une victoire.</summary>
    public double RestShare => 1d - Record.WinShare;
}
