using CS2Playbook.App.Mvvm;
using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Strats;

namespace CS2Playbook.App.Features.Builder;

/// <summary>One entry in the selectable-tools list: which <see cref="BuilderTool"/> it selects, the glyph that draws it
/// in the collapsed rail, its title, and a one-line reading (what it does / what it needs).</summary>
public sealed record ToolDescriptor(BuilderTool Tool, System.Windows.Media.Geometry Icon, string Title, string Hint);

/// <summary>A grenade the throw tool can draw: the model value that labels the lineup, its display label and its
/// colour — the UI renders these as toggles rather than asking the player to pick an enum.</summary>
public sealed record GrenadeDescriptor(GrenadeType Grenade, string Label, string Color);

/// <summary>One lineup row in the Library view — the model plus the zone it stands in, with the values a
/// <see cref="System.Windows.Controls.DataGrid"/> binds to: <see cref="Name"/>, <see cref="Side"/>, the localised
/// <see cref="TechniqueLabel"/>, and the grenade's colour. Plain CLR — no framework dependency.</summary>
public sealed class LibraryPickViewModel
{
    public LibraryPickViewModel(Lineup model, CalloutZone? zone = null)
    {
        // A lineup is required; the zone may be null, which leaves CalloutName empty and
        // HasCallout false.
        Model = model ?? throw new ArgumentNullException(nameof(model));
        Zone = zone;
    }

    public Lineup Model { get; }

    public CalloutZone? Zone { get; }

    /// <summary>The zone's name, empty when the lineup isn't attached to one.</summary>
    public string CalloutName => Zone?.Name ?? string.Empty;

    /// <summary>Whether a zone resolved.</summary>
    public bool HasCallout => Zone is not null;

    public string Name => Model.Name;

    public Side Side => Model.Side;

    /// <summary>The technique's human label.</summary>
    public string TechniqueLabel => Localization.DomainLabels.Describe(Model.Technique);

    /// <summary>The grenade's palette colour, so the row reads at a glance without text.</summary>
    public string Color => Themes.GrenadeGeometry.ColorOf(Model.Grenade);
}

/// <summary>A named point on the map's surface: a pure presentation projection of a
/// <see cref="MapCallout"/>.</summary>
public sealed record CalloutViewModel(string Name, double SurfaceX, double SurfaceY)
{
    public static CalloutViewModel From(MapCallout callout)
    {
        // The callout's map position is converted into surface coordinates here, so the view model
        // holds surface values only.
        var (x, y) = MapSurface.ToSurface(callout.Position);
        return new CalloutViewModel(callout.Name, x, y);
    }
}

/// <summary>The editor over one step's chain trigger, edited in the step's own language (a named player, a named
/// lineup, or the clock). It wraps the chain's read/write pair so the inspector binds to the object model rather
/// than to card-shaped scalars.</summary>
public sealed class ChainTriggerEditorViewModel : ObservableObject
{
    private readonly Func<ChainTrigger?> _read;
    private readonly Action<ChainTrigger?> _write;
    private readonly Action _onChanged;

    /// <param name="read">Reads the step's trigger, null when none is written.</param>
    /// <param name="write">Writes the step's trigger back, null to clear it.</param>
    /// <param name="onChanged">Runs after every edit, so the schedule is recomputed.</param>
    public ChainTriggerEditorViewModel(Func<ChainTrigger?> read, Action<ChainTrigger?> write, Action onChanged)
    {
        _read = read ?? throw new ArgumentNullException(nameof(read));
        _write = write ?? throw new ArgumentNullException(nameof(write));
        _onChanged = onChanged ?? throw new ArgumentNullException(nameof(onChanged));
        Kinds = Enum.GetValues<ChainTriggerKind>();
    }

    /// <summary>Every trigger kind, as the advance picker's option list.</summary>
    public IReadOnlyList<ChainTriggerKind> Kinds { get; }

    /// <summary>The relocatable progression markers a player-first chain step can wait for.</summary>
    public IReadOnlyList<TempoAnchor> Anchors { get; } = Enum.GetValues(typeof(TempoAnchor))
        .Cast<TempoAnchor>()
        .Where(anchor => anchor is not TempoAnchor.Dawn and not TempoAnchor.StepStart)
        .ToArray();

    /// <summary>The chosen kind, or <c>null</c> to clear the trigger entirely. Setting a kind materializes the
    /// trigger with that kind.</summary>
    public ChainTriggerKind? Kind
    {
        get => _read()?.Kind;
        set
        {
            // Null clears the trigger outright; any other kind is applied to the existing trigger,
            // or to a new one when none is written.
            if (value is null)
                _write(null);
            else
                Mutate(trigger => trigger.Kind = value.Value);
            // A cleared or newly created trigger changes what every getter returns, so all of them
            // are raised, not just Kind.
            NotifyAll();
        }
    }

    /// <summary>Whether a trigger is written to this step at all.</summary>
    public bool IsWritten => _read() is not null;

    /// <summary>The trigger's lineup, if any.</summary>
    public Guid? LineupId
    {
        get => _read()?.LineupId;
        set
        {
            Mutate(trigger => trigger.LineupId = value);
            OnPropertyChanged();
        }
    }

    /// <summary>The trigger's anchor — meaningful only while it waits on a progression marker.</summary>
    public TempoAnchor Anchor
    {
        // Reads the enum's default when no trigger is written, which may not be one of the values
        // listed in Anchors.
        get => _read()?.Anchor ?? default;
        set
        {
            Mutate(trigger => trigger.Anchor = value);
            OnPropertyChanged();
        }
    }

    /// <summary>Seconds after the anchor before a lineup trigger arms the successor.</summary>
    public double OffsetSeconds
    {
        // Reads 0 when no trigger is written; setting it creates the trigger with that offset,
        // e.g. 2.5 becomes a 2.5-second TimeSpan.
        get => _read()?.Offset.TotalSeconds ?? 0;
        set
        {
            Mutate(trigger => trigger.Offset = TimeSpan.FromSeconds(value));
            OnPropertyChanged();
        }
    }

    /// <summary>The discretion seconds a player-kind trigger starts from at every entry into the step.</summary>
    public double DiscretionSeconds
    {
        // With no trigger written this reads 4 seconds rather than 0, so the picker shows a
        // starting value before one exists.
        get => _read()?.DiscretionDefault.TotalSeconds ?? 4.0;
        set
        {
            Mutate(trigger => trigger.DiscretionDefault = TimeSpan.FromSeconds(value));
            OnPropertyChanged();
        }
    }

    /// <summary>The player's awaited markers — the per-entry chips' source of truth.</summary>
    public IReadOnlyList<Guid> AwaitedMarkerIds => _read()?.MarkerIds ?? new List<Guid>();

    /// <summary>Toggles one player as a wait condition. Adding materializes the trigger if there is none; removing
    /// drops the player from the awaited set.</summary>
    public void SetPlayerAwaited(Guid markerId, bool awaited)
    {
        Mutate(trigger =>
        {
            if (awaited)
            {
                // The check keeps the awaited set free of duplicates when the same player is
                // toggled on twice.
                if (!trigger.MarkerIds.Contains(markerId))
                    trigger.MarkerIds.Add(markerId);
            }
            else
            {
                // Removing a player who isn't listed is a no-op, but the trigger is still created
                // and written if there was none.
                trigger.MarkerIds.Remove(markerId);
            }
        });
        // Only the awaited set is raised here; chips bound to other players refresh only when
        // their own IsAwaited setter runs.
        OnPropertyChanged(nameof(AwaitedMarkerIds));
    }

    /// <summary>Reads the current trigger (or a fresh one), applies the edit, writes it back, and repaints.</summary>
    private void Mutate(Action<ChainTrigger> mutation)
    {
        // Every edit goes through a fresh or existing trigger and is always written back, so
        // setting any field on a step with no trigger creates one; an edit never leaves the step
        // without a trigger.
        var trigger = _read() ?? new ChainTrigger();
        mutation(trigger);
        _write(trigger);
        _onChanged();
    }

    /// <summary>Repaints every property — a write that replaced the whole trigger object (a kind change) invalidates
    /// each getter, so they refresh together rather than one binding at a time.</summary>
    private void NotifyAll()
    {
        OnPropertyChanged(nameof(Kind));
        OnPropertyChanged(nameof(IsWritten));
        OnPropertyChanged(nameof(LineupId));
        OnPropertyChanged(nameof(Anchor));
        OnPropertyChanged(nameof(OffsetSeconds));
        OnPropertyChanged(nameof(DiscretionSeconds));
        OnPropertyChanged(nameof(AwaitedMarkerIds));
        _onChanged();
    }
}

/// <summary>One toggle in the trigger's player-condition list: a roster player and whether the awaited set names
/// them. Toggling delegates straight to the editor, so the chip state IS the model's awaited set — there is no
/// second copy to fall out of step with it.</summary>
public sealed class TriggerPlayerChoiceViewModel : ObservableObject
{
    private readonly ChainTriggerEditorViewModel _editor;

    public TriggerPlayerChoiceViewModel(ChainTriggerEditorViewModel editor, Guid id, string label)
    {
        _editor = editor ?? throw new ArgumentNullException(nameof(editor));
        Id = id;
        Label = label;
    }

    /// <summary>The marker the toggle names — what the editor's awaited set holds.</summary>
    public Guid Id { get; }

    /// <summary>The role's display label — what the chip shows.</summary>
    public string Label { get; }

    /// <summary>Whether the trigger currently waits on this player. Delegates to the editor and notifies, so the
    /// chip's state is the model's.</summary>
    public bool IsAwaited
    {
        get => _editor.AwaitedMarkerIds.Contains(Id);
        set
        {
            // The editor writes the model first, so the getter raised next reads the updated set.
            _editor.SetPlayerAwaited(Id, value);
            OnPropertyChanged();
        }
    }
}

/// <summary>The library's grenade filter: the enum it names and whether it's toggled — a plain CLR view-model
/// (no framework dependency).</summary>
public sealed class GrenadeFilterViewModel : ObservableObject
{
    private bool _isSelected;

    public GrenadeFilterViewModel(GrenadeType grenade) => Grenade = grenade;

    public GrenadeType Grenade { get; }

    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }
}
