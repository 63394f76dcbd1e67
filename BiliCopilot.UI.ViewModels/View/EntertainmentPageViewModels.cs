/*
 * Backs the anime, cinema and series player pages. The anime page offers a release timeline and an
 * anime index as sections, and PickHeader chooses a header value by the section's type. The cinema
 * page builds one index section each for movies, TV and documentaries. Both pages open the
 * signed-in user's space on a tab named by a fixed key. The series page loads a season by id and
 * copies its text and counts.
 */
using BiliCopilot.UI.Models;
using BiliCopilot.UI.ViewModels.Components;
using Brirezo.BiliKernel.Bili.Entertainment;
using Brirezo.BiliKernel.Bili.User;
using Brirezo.BiliKernel.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace BiliCopilot.UI.ViewModels.View;

/// <summary>
/// The anime page: the release timeline and the anime index.
/// </summary>
public sealed partial class AnimePageViewModel(IEntertainmentService service, IUserService users, Launcher launcher) : ObservableObject
{
    [ObservableProperty]
    private EntertainmentSectionViewModelBase _selectedSection;

    public IReadOnlyList<EntertainmentSectionViewModelBase> Sections { get; } = [new AnimeTimelineViewModel(service), new EntertainmentIndexViewModel(EntertainmentType.Anime, service)];

    /// <summary>
    /// Returns index for an index section and timeline for a timeline section. Anything else, null
    /// included, falls through to the default of T.
    /// </summary>
    public static T PickHeader<T>(object section, T index, T timeline) => section switch
    {
        EntertainmentIndexViewModel => index,
        AnimeTimelineViewModel => timeline,
        _ => default,
    };

    [RelayCommand]
    private async Task ShowMyFavoriteAnimeAsync() => launcher.OpenUserSpace((await users.GetMyProfileAsync())?.User?.Id, "bangumi");
}

/// <summary>
/// The cinema page: the index of each kind of film and series.
/// </summary>
public sealed partial class CinemaPageViewModel(IEntertainmentService service, IUserService users, Launcher launcher) : ObservableObject
{
    [ObservableProperty]
    private EntertainmentIndexViewModel _selectedSection;

    /// <summary>
    /// Built once, in this order, when the view model is created.
    /// </summary>
    public IReadOnlyList<EntertainmentIndexViewModel> Sections { get; } = [.. new[] { EntertainmentType.Movie, EntertainmentType.Tv, EntertainmentType.Documentary }.Select(p => new EntertainmentIndexViewModel(p, service))];

    [RelayCommand]
    private async Task ShowMyFavoriteCinemaAsync() => launcher.OpenUserSpace((await users.GetMyProfileAsync())?.User?.Id, "cinema");
}

/// <summary>
/// The series or film player page's information.
/// </summary>
public sealed partial class PgcPlayerPageViewModel(IEntertainmentService service) : ObservableObject
{
    [ObservableProperty]
    private string _description, _seasonTitle, _alias;

    [ObservableProperty]
    private long _playCount, _commentCount, _danmakuCount, _followCount;

    [RelayCommand]
    private async Task InitializeAsync(string seasonId)
    {
        var season = await service.GetSeasonAsync(seasonId);
        (Description, SeasonTitle, Alias) = (season.Description, season.Title, season.Alias);
        (PlayCount, CommentCount, DanmakuCount, FollowCount) = (season.PlayCount, season.CommentCount, season.DanmakuCount, season.FollowCount);
    }
}
