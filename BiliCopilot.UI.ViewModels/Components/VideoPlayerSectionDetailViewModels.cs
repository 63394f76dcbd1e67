/*
 * The side-panel sections of the video player page, each with a fixed title. The info and AI
 * sections only expose the page or the AI view model. The parts section switches the page's
 * current part. The playlist, season and recommendation sections share a base whose play command
 * re-initializes the page with the picked video. The comments section loads the video's comments
 * on refresh.
 */
using System.Collections.ObjectModel;
using BiliCopilot.UI.Extensions;
using BiliCopilot.UI.ViewModels.Items;
using BiliCopilot.UI.ViewModels.View;
using Brirezo.BiliKernel.Bili.Player;
using Brirezo.BiliKernel.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace BiliCopilot.UI.ViewModels.Components;

/// <summary>
/// The video's information: the page itself.
/// </summary>
public sealed class VideoPlayerInfoSectionDetailViewModel(VideoPlayerPageViewModel page) : IPlayerSectionDetailViewModel
{
    public string Title => "信息";

    public VideoPlayerPageViewModel Page => page;
}

/// <summary>
/// Questions to the AI about the video.
/// </summary>
public sealed class VideoPlayerAISectionDetailViewModel(AIViewModel ai) : IPlayerSectionDetailViewModel
{
    public string Title => "AI";

    public AIViewModel AI => ai;
}

/// <summary>
/// The parts of a video with more than one; picking one plays it.
/// </summary>
public sealed partial class VideoPlayerPartSectionDetailViewModel(VideoPlayerPageViewModel page, IReadOnlyList<VideoPart> parts) : IPlayerSectionDetailViewModel
{
    public string Title => "分集";

    public VideoPlayerPageViewModel Page => page;

    public IReadOnlyList<VideoPart> Items => parts;

    [RelayCommand]
    private void Play(VideoPart part) => page.CurrentPart = part;
}

/// <summary>
/// A list of videos; picking one plays it on the page.
/// </summary>
public abstract partial class VideoPlayerListSectionDetailViewModel(VideoPlayerPageViewModel page, IList<VideoInformation> items) : IPlayerSectionDetailViewModel
{
    public abstract string Title { get; }

    /// <summary>
    /// Exposes the list passed in, not a copy; the page passes its own Playlist to the playlist
    /// section.
    /// </summary>
    public IList<VideoInformation> Items => items;

    [RelayCommand]
    private Task PlayAsync(VideoInformation video) => page.InitializeCommand.ExecuteAsync(video);
}

public sealed class VideoPlayerPlaylistSectionDetailViewModel(VideoPlayerPageViewModel page, IList<VideoInformation> items) : VideoPlayerListSectionDetailViewModel(page, items)
{
    public override string Title => "播放列表";
}

public sealed class VideoPlayerSeasonSectionDetailViewModel(VideoPlayerPageViewModel page, IList<VideoInformation> items) : VideoPlayerListSectionDetailViewModel(page, items)
{
    public override string Title => "合集";
}

public sealed class VideoPlayerRecommendSectionDetailViewModel(VideoPlayerPageViewModel page, IList<VideoInformation> items) : VideoPlayerListSectionDetailViewModel(page, items)
{
    public override string Title => "推荐";
}

/// <summary>
/// The comments of a video.
/// </summary>
public sealed partial class CommentMainViewModel(IPlayerService service, string targetId) : ObservableObject, IPlayerSectionDetailViewModel
{
    [ObservableProperty]
    private bool _isLoading;

    public string Title => "评论";

    public ObservableCollection<CommentInformation> Comments { get; } = [];

    [RelayCommand]
    private async Task RefreshAsync()
    {
        IsLoading = true;
        // Replaces all comments on every refresh; targetId is the video id that the page passes
        // in.
        Comments.ReplaceWith(await service.GetCommentsAsync(targetId));

        IsLoading = false;
    }
}
