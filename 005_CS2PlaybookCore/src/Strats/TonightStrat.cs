namespace CS2Playbook.Core.Strats;

/// <summary>Where tonight's strat was designated: for the whole team, or pinned on this device.</summary>
public enum TonightStratScope
{
    Team,
    LocalPin,
}

/// <summary>Why the Home card shows the strat it shows.</summary>
public enum TonightStratBasis
{
    /// <summary>There is no strat to show.</summary>
    None,

    /// <summary>Tonight's designation is still being read.</summary>
    Pending,

    LocalPin,
    TeamDesignation,

    /// <summary>The last edited strat, because nothing is designated.</summary>
    LastEditedNothingDesignated,

    /// <summary>The last edited strat, because the designation could not be read.</summary>
    LastEditedUnavailable,
}

/// <summary>The strat designated for tonight, who set it and when.</summary>
public sealed record TonightStratDesignation(Guid StratId, string SetBySteamId, DateTimeOffset SetUtc);

/// <summary>One read of tonight's designation.</summary>
public sealed record TonightStratReading(
    TonightStratScope Scope,
    bool IsAvailable,
    TonightStratDesignation? Designation)
{
    /// <summary>A read that could not reach its store.</summary>
    public static TonightStratReading Unavailable(TonightStratScope scope) => new(scope, false, null);

    /// <summary>The designated strat among <paramref name="strats"/>; null without a designation or when none matches.</summary>
    public Strat? DesignatedAmong(IEnumerable<Strat> strats) =>
        Designation is { } designation ? strats.FirstOrDefault(strat => strat.Id == designation.StratId) : null;
}
