/*
 * Backs the video player page. InitializeAsync clears the playlist when the video is not in it and
 * then plays. PlayAsync loads the video's page detail and fills in the stats, description, first
 * part and subtitles. It then hands the video to the AI view model and loads the comments before
 * building the side-panel sections. The sections are rebuilt on every play and the first one is
 * selected. SectionInitialized is raised last, so listeners see the finished list.
 */
using BiliCopilot.UI.ViewModels.Components;
using BiliCopilot.UI.ViewModels.Core;
using BiliCopilot.UI.ViewModels.Items;
using Brirezo.BiliKernel.Bili.Player;
using Brirezo.BiliKernel.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace BiliCopilot.UI.ViewModels.View;

/// <summary>
/// The video player page: the video's stats and the side panel's sections.
/// </summary>
public sealed partial class VideoPlayerPageViewModel(IPlayerService service, AIViewModel ai) : PlayerPageViewModelBase<VideoInformation>
{
    [ObservableProperty]
    private long _playCount;

    [ObservableProperty]
    private long _commentCount;

    [ObservableProperty]
    private long _danmakuCount;

    [ObservableProperty]
    private string _onlineCountText;

    [ObservableProperty]
    private string _description;

    [ObservableProperty]
    private VideoPart _currentPart;

    [ObservableProperty]
    private IReadOnlyList<IPlayerSectionDetailViewModel> _sections;

    [ObservableProperty]
    private IPlayerSectionDetailViewModel _selectedSection;

    public event EventHandler SectionInitialized;

    public SubtitleViewModel Subtitle { get; } = new();

    /// <summary>
    /// Plays a video; the list playing goes on only when the video is in it.
    /// </summary>
    [RelayCommand]
    private Task InitializeAsync(VideoInformation video)
    {
        // Picking from the playlist keeps it. Any other video starts with an empty list, so no
        // playlist section is built.
        if (!Playlist.Contains(video))
        {
            Playlist = [];
        }

        return PlayAsync(video);
    }

    [RelayCommand]
    private void SelectSection(IPlayerSectionDetailViewModel section) => SelectedSection = section;

    protected override string GetTitle(VideoInformation item) => item.Title;

    protected override async Task PlayAsync(VideoInformation item)
    {
        var view = await service.GetVideoPageDetailAsync(item.Id);
        var video = view.Information;
        Current = item;
        PlayCount = video.PlayCount;
        CommentCount = video.CommentCount;
        DanmakuCount = video.DanmakuCount;
        OnlineCountText = $"{video.OnlineCount} 人正在看";
        Description = video.Description;
        // FirstOrDefault gives the default value when the video has no parts.
        CurrentPart = video.Parts.FirstOrDefault();
        Subtitle.Lines = video.Subtitles;
        ai.InjectVideo(video);
        var comments = new CommentMainViewModel(service, video.Id);
        // Awaited before the sections are set, so the comments section is already filled when it
        // appears.
        await comments.RefreshCommand.ExecuteAsync(null);

        // The order here is the panel order: info, parts (only for more than one part), season,
        // playlist (only when non-empty), recommendations, AI and comments. Info is always first
        // and is the one selected.
        List<IPlayerSectionDetailViewModel> sections = [new VideoPlayerInfoSectionDetailViewModel(this)];
        if (video.Parts.Count > 1)
        {
            sections.Add(new VideoPlayerPartSectionDetailViewModel(this, video.Parts));
        }

        if (view.Season is not null)
        {
            // The season videos are copied into a new list, while the playlist section gets the
            // page's own Playlist.
            sections.Add(new VideoPlayerSeasonSectionDetailViewModel(this, [.. view.SeasonVideos]));
        }

        if (Playlist.Count > 0)
        {
            sections.Add(new VideoPlayerPlaylistSectionDetailViewModel(this, Playlist));
        }

        sections.Add(new VideoPlayerRecommendSectionDetailViewModel(this, [.. view.Recommends]));
        sections.Add(new VideoPlayerAISectionDetailViewModel(ai));
        sections.Add(comments);
        Sections = sections;
        SelectedSection = sections[0];
        SectionInitialized?.Invoke(this, EventArgs.Empty);
    }
}
