using CS2Playbook.App.Features.Library;
using CS2Playbook.Core.Maps;

namespace CS2Playbook.App.Features.Viewer;

/// <summary>How many Strats one side has, and the library branch the counter opens.</summary>
public sealed record ViewerSideCounterViewModel(
    Side? Side,
    int Count,
    LibraryBranchKey Branch,
    bool OpensFavourites);
