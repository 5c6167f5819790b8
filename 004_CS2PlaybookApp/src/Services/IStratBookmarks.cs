namespace CS2Playbook.App.Services;

/// <summary>Favourite and last-opened marks of strats, kept in the local settings (<see cref="StratBookmarks"/>).</summary>
public interface IStratBookmarks
{
    Task LoadAsync();

    bool IsFavourite(Guid stratId);

    DateTimeOffset? LastOpened(Guid stratId);

    Task ToggleFavouriteAsync(Guid stratId);

    Task MarkOpenedAsync(Guid stratId);

    Task ForgetAsync(Guid stratId);
}
