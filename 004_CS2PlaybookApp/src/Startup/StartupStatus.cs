namespace CS2Playbook.App.Startup;

/// <summary>
/// One step of startup as the splash shows it: a localisation key and, while warming, how many of the
/// <paramref name="Total"/> warm-ups have finished (a total of 0 means no count).
/// </summary>
public sealed record StartupStatus(string MessageKey, int Completed = 0, int Total = 0);
