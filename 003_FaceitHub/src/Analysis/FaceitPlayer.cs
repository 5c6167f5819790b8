/*
 * Immutable player profile holding account identity, Steam id, skill level and rating.
 */
namespace FaceitHub.Analysis;

public sealed record FaceitPlayer(
    string Id,
    string Nickname,
    string SteamId64,
    int Level,
    int Elo,
    string Avatar);
