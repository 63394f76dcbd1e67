using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace BiliCopilot.UI.ViewModels.Core;

/// <summary>
/// A player page that plays <see cref="Current"/>, and after it the rest of <see cref="Playlist"/> in order.
/// </summary>
public abstract partial class PlayerPageViewModelBase<T> : ObservableObject
    where T : class
{
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasNextVideo), nameof(NextVideoTip))]
    private IList<T> _playlist = [];

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasNextVideo), nameof(NextVideoTip))]
    private T _current;

    public bool HasNextVideo => NextVideo is not null;

    public string NextVideoTip => NextVideo is { } next ? $"下一个：{GetTitle(next)}" : null;

    private T NextVideo => Playlist.IndexOf(Current) is var index && index >= 0 && index + 1 < Playlist.Count ? Playlist[index + 1] : null;

    public Task PlayListAsync(IList<T> list)
    {
        Playlist = list;
        return list.Count > 0 ? PlayAsync(list[0]) : Task.CompletedTask;
    }

    [RelayCommand]
    private Task PlayNextVideoAsync() => NextVideo is { } next ? PlayAsync(next) : Task.CompletedTask;

    protected abstract string GetTitle(T item);

    /// <summary>
    /// Plays <paramref name="item"/>, which becomes <see cref="Current"/>.
    /// </summary>
    protected abstract Task PlayAsync(T item);
}
