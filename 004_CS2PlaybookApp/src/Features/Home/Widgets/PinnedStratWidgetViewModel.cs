using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using CS2Playbook.App.Converters;
using CS2Playbook.App.Localization;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Settings;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Home.Widgets;

/// <summary>The Home page's pinned-strat widget (F-092, slice 59.1): tonight's
/// lead strat, kept at the top of Home so the team can see what it will play
/// before the match.</summary>
/// <remarks>
/// <para>
/// Display only. It changes nothing — there is no command, so there is nothing
/// to destroy and no confirmation dialog to shape.
/// </para>
/// <para>
/// Nothing here is persisted. What is shown comes from the team designation
/// when there is one, otherwise from a local pin, otherwise from the first
/// stored strat.
/// </para>
/// </remarks>
public sealed class PinnedStratWidgetViewModel : HomeWidget
{
    private readonly string _setterName;
    private readonly DateTimeOffset? _setUtc;
    private readonly DateTimeOffset _nowUtc;

    private PinnedStratWidgetViewModel(
        Strat? strat,
        MapDefinition? map,
        TonightStratBasis basis,
        string setterName,
        DateTimeOffset? setUtc,
        DateTimeOffset nowUtc)
    {
        Strat = strat;
        Map = map;
        Basis = basis;
        _setterName = setterName;
        _setUtc = setUtc;
        _nowUtc = nowUtc;

        // Pending wins over everything, even when a strat is present, so the widget shows loading
        // rather than a half-formed reading; only after that does a missing strat become the empty
        // call pointing at the browser module.
        State = basis == TonightStratBasis.Pending
            ? HomeWidgetState.Loading()
            : strat is null
                ? HomeWidgetState.Empty(new HomeEmptyCall(
                    "Home_PinnedStrat_Empty",
                    "Home_PinnedStrat_OpenLibrary",
                    "browser"))
                : HomeWidgetState.Ready();
    }

    public override HomeWidgetType Type => HomeWidgetType.PinnedStrat;

    public override string Title => LocalizationManager.Instance["Home_Widget_PinnedStrat"];

    /// <summary>The strat to show; null while pending or when there is nothing.</summary>
    public Strat? Strat { get; }

    /// <summary>The strat's map, for its name; null when the map is unavailable.</summary>
    public MapDefinition? Map { get; }

    /// <summary>How the strat was arrived at, which the wording turns on.</summary>
    public TonightStratBasis Basis { get; }

    /// <summary>
    /// These fall back to neutral values so bindings stay valid while the widget is loading or
    /// empty.
    /// </summary>
    public Guid Id => Strat?.Id ?? Guid.Empty;
    public string Name => Strat?.Name ?? string.Empty;
    public Side Side => Strat?.Side ?? Side.Terrorist;

    /// <summary>The map's name in the user's locale, or the raw id when the map
    /// itself cannot be resolved — never an empty string, because a strat with
    /// no map name reads as a strat the app has lost rather than one it cannot
    /// identify.</summary>
    public string MapName =>
        Map?.DisplayName
        ?? (Strat?.MapId is { Length: > 0 } mapId ? mapId : LocalizationManager.Instance["Common_UnknownMap"]);

    /// <summary>The wording that says why this strat is the one being shown.</summary>
    public string DesignationText => Basis switch
    {
        TonightStratBasis.TeamDesignation => DescribeTeamDesignation(),
        TonightStratBasis.LocalPin => LocalizationManager.Instance["Home_TonightStrat_PinnedHere"],
        TonightStratBasis.LastEditedNothingDesignated => LocalizationManager.Instance["Home_TonightStrat_NothingDesignated"],
        TonightStratBasis.LastEditedUnavailable => LocalizationManager.Instance["Home_TonightStrat_Unavailable"],
        _ => string.Empty,
    };

    /// <summary>The secondary line: how many sequences the strat holds, and how
    /// long since it was last edited.</summary>
    public string MetaText => string.Join(" · ", SequencesText, EditedText);

    public string SequencesText => PluralFormatter.Format(
        Strat?.Layers.Count ?? 0,
        "Browser_Sequences_None",
        "Browser_Sequences_One",
        "Browser_Sequences_Many");

    /// <summary>When the strat was last edited, phrased as a relative time;
    /// empty when there is no strat.</summary>
    public string EditedText => Strat is null
        ? string.Empty
        : FormatEdited(Strat.UpdatedUtc, _nowUtc);

    /// <summary>Composes the widget's view-model from tonight's reading.
    /// Deterministic and testable: no store, no localisation DB, no clock.</summary>
    /// <param name="strats">Every strat the build holds.</param>
    /// <param name="reading">The pure reading over <paramref name="strats"/>.</param>
    /// <param name="roster">The team roster, for the nickname a team designation
    /// was set by. May be empty; the widget then falls back to the set-at time
    /// alone rather than inventing a name.</param>
    /// <param name="mapOf">Maps a map id to its definition, null when unknown.</param>
    /// <param name="nowUtc">The clock reading. Injected so a test pins the
    /// relative-date wording instead of racing the real clock.</param>
    public static PinnedStratWidgetViewModel Compose(
        IReadOnlyList<Strat> strats,
        TonightStratReading reading,
        IReadOnlyList<TeamMember> roster,
        Func<string, MapDefinition?> mapOf,
        DateTimeOffset nowUtc)
    {
        ArgumentNullException.ThrowIfNull(strats);
        ArgumentNullException.ThrowIfNull(reading);
        ArgumentNullException.ThrowIfNull(roster);
        ArgumentNullException.ThrowIfNull(mapOf);

        // An empty library short-circuits before the reading is consulted, so Basis is None and
        // the empty call shows whatever the designation says.
        if (strats.Count == 0)
        {
            return new PinnedStratWidgetViewModel(
                null, null, TonightStratBasis.None, string.Empty, null, nowUtc);
        }

        var designated = reading.DesignatedAmong(strats);
        if (designated is not null)
        {
            // Designation is dereferenced unchecked here, which relies on DesignatedAmong
            // returning a strat only when a designation exists.
            var designation = reading.Designation!;
            // A local pin carries no setter or set-at time, so its wording never names anyone.
            if (reading.Scope == TonightStratScope.LocalPin)
            {
                return new PinnedStratWidgetViewModel(
                    designated,
                    mapOf(designated.MapId),
                    TonightStratBasis.LocalPin,
                    string.Empty,
                    null,
                    nowUtc);
            }

            // Steam ids compare ordinally; when no roster member matches, the name stays empty and
            // the wording falls back to the set-at time alone.
            var setter = roster.FirstOrDefault(member =>
                string.Equals(member.SteamId, designation.SetBySteamId, StringComparison.Ordinal));
            return new PinnedStratWidgetViewModel(
                designated,
                mapOf(designated.MapId),
                TonightStratBasis.TeamDesignation,
                setter?.Nickname ?? string.Empty,
                designation.SetUtc,
                nowUtc);
        }

        // Nothing designated: fall back to the first strat in the list.
        var latest = strats[0];
        // Availability of the reading only changes the wording; the strat shown is the first in
        // the list either way.
        return new PinnedStratWidgetViewModel(
            latest,
            mapOf(latest.MapId),
            reading.IsAvailable
                ? TonightStratBasis.LastEditedNothingDesignated
                : TonightStratBasis.LastEditedUnavailable,
            string.Empty,
            null,
            nowUtc);
    }

    /// <summary>The opening state: before the stored strats have been read. A
    /// distinct value rather than "none found" so the widget can say it is still
    /// loading instead of flashing the empty call to action at every startup.</summary>
    public static PinnedStratWidgetViewModel Pending(IReadOnlyList<Strat> strats, DateTimeOffset nowUtc)
    {
        ArgumentNullException.ThrowIfNull(strats);
        // An empty list goes straight to None rather than Pending, since there is nothing to wait
        // for and the empty call can show at once.
        return new PinnedStratWidgetViewModel(
            null, null,
            strats.Count == 0 ? TonightStratBasis.None : TonightStratBasis.Pending,
            string.Empty, null, nowUtc);
    }

    /// <summary>Phrases a moment as just now, minutes, hours, or days — picking
    /// the largest whole unit that fits, floored at zero so a clock written
    /// slightly ahead of <paramref name="nowUtc"/> still reads as "just now"
    /// rather than a negative span.</summary>
    public static string FormatEdited(DateTimeOffset updatedUtc, DateTimeOffset nowUtc)
    {
        // Each branch floors to whole units: 90 minutes reads as 1 hour, 47 hours as 1 day.
        var span = nowUtc - updatedUtc;
        if (span < TimeSpan.Zero)
        {
            span = TimeSpan.Zero;
        }

        if (span < TimeSpan.FromMinutes(1))
        {
            return LocalizationManager.Instance["Home_Widget_PinnedStrat_EditedJustNow"];
        }

        if (span < TimeSpan.FromHours(1))
        {
            // The zero key is never reached here, because a span under a minute has already
            // returned above.
            return PluralFormatter.Format(
                (int)span.TotalMinutes,
                "Home_Widget_PinnedStrat_EditedJustNow",
                "Home_Widget_PinnedStrat_EditedMinutes_One",
                "Home_Widget_PinnedStrat_EditedMinutes_Many");
        }

        if (span < TimeSpan.FromDays(1))
        {
            return PluralFormatter.Format(
                (int)span.TotalHours,
                "Home_Widget_PinnedStrat_EditedJustNow",
                "Home_Widget_PinnedStrat_EditedHours_One",
                "Home_Widget_PinnedStrat_EditedHours_Many");
        }

        return PluralFormatter.Format(
            (int)span.TotalDays,
            "Home_Widget_PinnedStrat_EditedJustNow",
            "Home_Widget_PinnedStrat_EditedDays_One",
            "Home_Widget_PinnedStrat_EditedDays_Many");
    }

    private string DescribeTeamDesignation()
    {
        var culture = LocalizationManager.Instance;
        // A missing set-at time counts as set now, so the elapsed span is zero rather than
        // undefined.
        var ago = RelativeSaveTimeConverter.FormatElapsed(_nowUtc - (_setUtc ?? _nowUtc), "Home_TonightStrat_Ago");
        return string.IsNullOrWhiteSpace(_setterName)
            ? string.Format(culture.CurrentCulture, culture["Home_TonightStrat_Set_Format"], ago)
            : string.Format(culture.CurrentCulture, culture["Home_TonightStrat_SetBy_Format"], _setterName, ago);
    }
}
