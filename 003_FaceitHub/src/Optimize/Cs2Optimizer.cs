/*
 * Declares immutable records for a located game install and for one row of diagnostic output.
 */
using Microsoft.Win32;

namespace FaceitHub.Optimize;

public sealed record Cs2Install(string Root, string Exe, string CfgDir, string Library);

/// <summary>Eine Diagnose-Zeile. State: ok | bad | warn | info.</summary>
public sealed record CheckItem(string Id, string Group, string Label, string State,
                               string Value, string Hint, string Fix = null, string FixLabel = null);
