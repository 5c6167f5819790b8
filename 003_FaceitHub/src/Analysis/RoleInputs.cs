namespace FaceitHub.Analysis;

/// <summary>Mevcut istatistiklerden takım rolü tahmini.</summary>
public sealed record RoleInputs(
    double Rounds, double Kills, double Assists,
    double? EntryAttempts = null, double? AwpKills = null,
    double? Flashes = null, double? EnemiesFlashed = null, double? UtilityDamage = null,
    double? ClutchSituations = null, double? Adr = null, double? AvgTeammateDistance = null);
