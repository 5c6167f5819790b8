namespace CS2Playbook.Core.Strats;

/// <summary>
/// Upgrades a deserialized <see cref="Strat"/> to the current schema.
/// </summary>
public static class StratMigrations
{
    public static Strat Upgrade(Strat strat)
    {
        ArgumentNullException.ThrowIfNull(strat);

        // Only the version number is raised here; no fields are rewritten.
        if (strat.SchemaVersion < 2)
        {
            strat.SchemaVersion = 2;
        }

        return strat;
    }
}
