// The DemoFile library's example: reads a match recording (the path given, or sample.dem) and
// prints each player's kills and deaths.
using DemoFile;
using DemoFile.Game.Cs;

var demo = new CsDemoParser();
var kills = new Dictionary<ulong, int>();
var deaths = new Dictionary<ulong, int>();
demo.Source1GameEvents.PlayerDeath += e =>
{
    if (e.Player is { } victim) deaths[victim.SteamID] = deaths.GetValueOrDefault(victim.SteamID) + 1;
    if (e.Attacker is { } killer && killer != e.Player) kills[killer.SteamID] = kills.GetValueOrDefault(killer.SteamID) + 1;
};

await using var file = File.OpenRead(args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "sample.dem"));
await DemoFileReader.Create(demo, file).ReadAllAsync(CancellationToken.None);

Console.WriteLine($"{demo.ServerInfo?.MapName}, {demo.GameRules?.TotalRoundsPlayed} rounds");
foreach (var p in demo.Players)
    Console.WriteLine($"{p.PlayerName,-12} {kills.GetValueOrDefault(p.SteamID)} kills, {deaths.GetValueOrDefault(p.SteamID)} deaths");
