/*
 * Builds the main window from dependencies resolved for this window and the shared kernel data. It
 * creates the chat and favourite view models, hands page view models to the named controls, fills
 * the side lists, then starts every load without waiting. InitializeComponent must run before any
 * named control is touched, since it is what assigns them. WebDavNext's view model must be set
 * before the WebDAV items capture it. Last, it opens a video, an anime season, a live room and an
 * article, and a one-second timer feeds the video's subtitle position.
 */
using BiliCopilot.UI.Controls.Favorites;
using BiliCopilot.UI.Controls.Message;
using BiliCopilot.UI.Controls.Popular;
using BiliCopilot.UI.Controls.WebDav;
using BiliCopilot.UI.Models;
using BiliCopilot.UI.Models.Constants;
using BiliCopilot.UI.Pages;
using BiliCopilot.UI.ViewModels.Components;
using BiliCopilot.UI.ViewModels.Items;
using BiliCopilot.UI.ViewModels.View;
using Brirezo.BiliKernel;
using Brirezo.BiliKernel.Bili.Message;
using Brirezo.BiliKernel.Bili.User;
using Brirezo.BiliKernel.Models;
using CommunityToolkit.Mvvm.Input;
using FluentIcons.Common;
using Microsoft.UI.Xaml;

namespace BiliCopilot.UI;

/// <summary>
/// The main window: an item per part of the app, over the first items of the stand-in data.
/// </summary>
public sealed partial class MainWindow : Window
{
    public MainWindow(List<WebDavStorageItem> davItems)
    {
        T Get<T>() => GlobalDependencies.Get<T>(this);
        var data = Get<BiliKernelData>();
        var launcher = Get<Launcher>();
        var anime = Get<AnimePageViewModel>();
        var cinema = Get<CinemaPageViewModel>();
        var notifications = Get<MessagePageViewModel>().Sections;
        Video = Get<VideoPlayerPageViewModel>();
        // Opens the chat with the first session's user; an empty session list throws here.
        Chat = new(data.ChatSessions[0].User.Id, Get<IMessageService>(), launcher);
        InitializeComponent();
        Title = "BiliCopilot";
        MainFrame.Navigate(typeof(LivePartitionPage));
        // Only the first folder's view model is given the video player view model; the second is
        // built without it.
        VideoFavorite.ViewModel = new(data.FavoriteFolders[0].Id, Get<IUserService>(), Video);
        UgcFavorite.ViewModel = new(data.FavoriteFolders[1].Id, Get<IUserService>());
        PgcInfo.ViewModel = Get<PgcPlayerPageViewModel>();
        LiveInfo.ViewModel = Get<LivePlayerPageViewModel>();
        ArticleToolBar.ViewModel = Get<ArticleReaderPageViewModel>();
        WebDavNext.ViewModel = Get<WebDavPlayerPageViewModel>();
        PgcFavorites.ItemsSource = Enum.GetValues<PgcFavoriteType>().Select(p => new PgcFavoriteSideItem { ViewModel = new(p) }).ToList();
        NotifyHeaders.ItemsSource = notifications.Select(p => new NotifyMessageHeader { ViewModel = p }).ToList();
        PopularItems.ItemsSource = new PopularSectionItemViewModel[] { new(Symbol.Fire, "综合热门"), new(Symbol.Ribbon, "每周必看"), new(Symbol.Trophy, "入站必刷") }
            .Select(p => new PopularSectionItemControl { ViewModel = p }).Concat<UIElement>(data.RankPartitions.Select(p => new PopularRankParitionItemControl { ViewModel = new(p) })).ToList();
        // Each item gets the whole item list and the WebDAV player view model, which the line
        // above WebDavNext's assignment already set.
        WebDavItems.ItemsSource = davItems.Select(p => new WebDavStorageItemControl { ViewModel = new(p, davItems, WebDavNext.ViewModel, launcher) }).ToList();

        (anime.SelectedSection, cinema.SelectedSection) = (anime.Sections[0], cinema.Sections[0]);
        // Execute starts each async command without awaiting it, so the loads overlap and the
        // constructor carries on before any of them finishes.
        IEnumerable<IAsyncRelayCommand> loads = [Get<AccountViewModel>().InitializeCommand, Get<FollowsPageViewModel>().RefreshCommand, Chat.RefreshCommand, VideoFavorite.ViewModel.RefreshCommand, UgcFavorite.ViewModel.RefreshCommand, .. anime.Sections.Concat(cinema.Sections).Select(p => p.RefreshCommand), .. notifications.Select(p => p.RefreshCommand)];
        foreach (var load in loads)
        {
            load.Execute(null);
        }

        Video.InitializeCommand.Execute(data.Videos[0]);
        // First throws when no season has the Anime type.
        PgcInfo.ViewModel.InitializeCommand.Execute(data.Seasons.First(p => p.Type == EntertainmentType.Anime).Id);
        LiveInfo.ViewModel.InitializeCommand.Execute(data.Lives[0]);
        ArticleToolBar.ViewModel.InitializeCommand.Execute(data.Articles[0].Id);

        // The media player, a renderer, isn't here: this clock stands in for its position in the current video.
        var clock = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
        // playing records which video the count belongs to; seconds is the position handed to the
        // subtitle.
        var (playing, seconds) = (Video.Current, 0);
        clock.Tick += (_, _) =>
        {
            // A change of current video restarts the count at 0, so the new video's subtitles
            // start from the beginning.
            if (playing != Video.Current)
            {
                (playing, seconds) = (Video.Current, 0);
            }

            // Post-increment: the first tick reports 0, the next 1, and so on, one step per
            // second.
            Video.Subtitle.UpdatePosition(seconds++);
        };
        clock.Start();
    }

    public VideoPlayerPageViewModel Video { get; }

    public ChatSessionViewModel Chat { get; }
}
