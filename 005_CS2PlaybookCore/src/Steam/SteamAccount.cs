namespace CS2Playbook.Core.Steam;

/// <summary>The Steam account a sign-in returned.</summary>
public sealed record SteamAccount(string SteamId);

/// <summary>A Steam profile's public face.</summary>
public sealed record SteamProfile(string SteamId, string PersonaName, string AvatarUrl);
