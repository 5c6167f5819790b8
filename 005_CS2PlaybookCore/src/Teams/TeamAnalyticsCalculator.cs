using CS2Playbook.Core.Maps;
using CS2Playbook.Core.Matches;

namespace CS2Playbook.Core.Teams;

/// <summary>One of the team's latest matches, as a bar of its recent series.</summary>
public sealed record TeamPulseMatch(string MapId, DateTimeOffset PlayedAt, int ScoreTeam, int ScoreOpponent)
{
    public int RoundDifference => ScoreTeam - ScoreOpponent;

    public bool Won => ScoreTeam > ScoreOpponent;
}

/// <summary>A roster player's form over the team's matches.</summary>
public sealed class TeamPlayerForm
{
    public string SteamId { get; init; } = string.Empty;

    /// <summary>The name and avatar of the player's latest match.</summary>
    public string Nickname { get; init; } = string.Empty;
    public string AvatarUrl { get; init; } = string.Empty;

    /// <summary>Opening kills plus opening deaths.</summary>
    public int OpeningDuels { get; init; }

    /// <summary>Opening kills over opening duels, 0–1; null without a duel.</summary>
    public double? OpeningDuelWinRate { get; init; }

    /// <summary>The matches read from their rounds, where grenade damage is measured.</summary>
    public int UtilityMatches { get; init; }

    /// <summary>Grenade damage per such match; null without one.</summary>
    public double? UtilityDamagePerMatch { get; init; }

    public bool HasAnything => OpeningDuels > 0 || UtilityMatches > 0;
}

/// <summary>The team's performance indicators over its matches. Rates are fractions, 0–1.</summary>
public sealed class TeamAnalytics
{
    /// <summary>The indicators of no match.</summary>
    public static TeamAnalytics Empty { get; } = new();

    /// <summary>The latest matches, oldest first.</summary>
    public IReadOnlyList<TeamPulseMatch> Pulse { get; init; } = [];

    public bool HasPulse => Pulse.Count > 0;

    /// <summary>The mean of the team's score less the opponent's; 0 without a match.</summary>
    public double AverageRoundDifference { get; init; }

    /// <summary>Matches won in a row up to the latest one.</summary>
    public int WinStreak { get; init; }

    public int PistolRoundsPlayed { get; init; }
    public double? PistolWinRate { get; init; }

    public int TerroristRoundsPlayed { get; init; }
    public double? TerroristWinRate { get; init; }
    public int CounterTerroristRoundsPlayed { get; init; }
    public double? CounterTerroristWinRate { get; init; }

    /// <summary>The tracked players' kills over deaths; null when they have neither.</summary>
    public double? KillDeathRatio { get; init; }

    /// <summary>Flash-assisted kills over enemies the team flashed; null when no flash was recorded.</summary>
    public double? FlashConversionRate { get; init; }

    public int ClutchesPlayed { get; init; }
    public int ClutchesWon { get; init; }
    public bool HasClutches => ClutchesPlayed > 0;

    /// <summary>One form per roster player, in roster order.</summary>
    public IReadOnlyList<TeamPlayerForm> Players { get; init; } = [];
}

/// <summary>Computes <see cref="TeamAnalytics"/>.</summary>
public static class TeamAnalyticsCalculator
{
    /// <summary>
    /// The indicators over every match, the latest <paramref name="pulseCount"/> matches as the
    /// pulse, and a form for each of <paramref name="rosterSteamIds"/>. Pistol rounds are the rounds
    /// the team played on a pistol buy; sides are the side the team played each round.
    /// </summary>
    public static TeamAnalytics Compute(IEnumerable<Match> matches, IEnumerable<string> rosterSteamIds, int pulseCount)
    {
        ArgumentNullException.ThrowIfNull(matches);
        ArgumentNullException.ThrowIfNull(rosterSteamIds);
        var newestFirst = matches.OrderByDescending(match => match.PlayedAt).ToList();
        if (newestFirst.Count == 0)
            return TeamAnalytics.Empty;

        var rounds = newestFirst.SelectMany(match => match.Rounds).ToList();
        var pistols = rounds.Where(round => round.TeamBuyType == RoundBuyType.Pistol).ToList();
        var terrorist = rounds.Where(round => round.TrackedSide == Side.Terrorist).ToList();
        var counterTerrorist = rounds.Where(round => round.TrackedSide == Side.CounterTerrorist).ToList();
        var tracked = newestFirst.SelectMany(match => match.PlayerStats.Where(player => player.IsTrackedTeam)).ToList();
        int kills = tracked.Sum(player => player.Kills), deaths = tracked.Sum(player => player.Deaths);
        var flashed = tracked.Sum(player => player.EnemiesFlashed ?? 0);
        var facts = newestFirst.Select(match => MatchEventFacts.Of(match).ForTeam(tracked: true)).ToList();

        return new TeamAnalytics
        {
            Pulse = newestFirst.Take(pulseCount).Reverse()
                .Select(match => new TeamPulseMatch(match.MapId, match.PlayedAt, match.ScoreTeam, match.ScoreOpponent))
                .ToList(),
            AverageRoundDifference = newestFirst.Average(match => match.ScoreTeam - match.ScoreOpponent),
            WinStreak = newestFirst.TakeWhile(MatchSummary.IsWin).Count(),
            PistolRoundsPlayed = pistols.Count,
            PistolWinRate = WinRateOf(pistols),
            TerroristRoundsPlayed = terrorist.Count,
            TerroristWinRate = WinRateOf(terrorist),
            CounterTerroristRoundsPlayed = counterTerrorist.Count,
            CounterTerroristWinRate = WinRateOf(counterTerrorist),
            KillDeathRatio = kills + deaths == 0 ? null : PlayerLines.KillDeathRatio(kills, deaths),
            FlashConversionRate = flashed == 0 ? null : (double)facts.Sum(team => team.FlashAssistedKills) / flashed,
            ClutchesPlayed = facts.Sum(team => team.ClutchesPlayed),
            ClutchesWon = facts.Sum(team => team.ClutchesWon),
            Players = rosterSteamIds.Distinct(StringComparer.Ordinal).Select(steamId => FormOf(newestFirst, steamId)).ToList(),
        };
    }

    private static double? WinRateOf(IReadOnlyCollection<Round> rounds) =>
        rounds.Count == 0 ? null : (double)rounds.Count(round => round.WonByTrackedTeam) / rounds.Count;

    private static TeamPlayerForm FormOf(IReadOnlyList<Match> newestFirst, string steamId)
    {
        var played = newestFirst
            .Select(match => (Match: match, Line: PlayerLines.LineOf(match, steamId)))
            .Where(entry => entry.Line is not null)
            .ToList();
        var latest = played.FirstOrDefault().Line;
        var firstKills = played.Sum(entry => entry.Line!.FirstKills);
        var duels = firstKills + played.Sum(entry => entry.Line!.FirstDeaths);
        var utility = played.Where(entry => PlayerLines.HasTrustedDamage(entry.Match)).ToList();
        return new TeamPlayerForm
        {
            SteamId = steamId,
            Nickname = latest?.Nickname ?? string.Empty,
            AvatarUrl = latest?.AvatarUrl ?? string.Empty,
            OpeningDuels = duels,
            OpeningDuelWinRate = duels == 0 ? null : (double)firstKills / duels,
            UtilityMatches = utility.Count,
            UtilityDamagePerMatch = utility.Count == 0 ? null : utility.Average(entry => entry.Line!.UtilityDamage),
        };
    }
}
