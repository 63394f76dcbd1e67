using BiliCopilot.UI.ViewModels.Components;
using Brirezo.WinUI.Share.Base;
using Microsoft.UI.Xaml.Controls;

namespace BiliCopilot.UI.Controls.Player;

/// <summary>
/// 视频列表区块：点击视频即播放. 播放列表、合集和推荐区块都由它显示.
/// </summary>
public partial class VideoListSection : VideoListSectionBase
{
    public VideoListSection() => InitializeComponent();

    private void OnItemClick(object sender, ItemClickEventArgs e) => ViewModel.PlayCommand.Execute(e.ClickedItem);
}

public abstract class VideoListSectionBase : LayoutUserControlBase<VideoPlayerListSectionDetailViewModel>;

public sealed partial class VideoPlaylistSection : VideoListSection;

public sealed partial class VideoRecommendSection : VideoListSection;

public sealed partial class VideoSeasonSection : VideoSeasonSectionBase
{
    private readonly VideoListSection _list = new();

    public VideoSeasonSection() => Content = _list;

    protected override void OnViewModelChanged(VideoPlayerSeasonSectionDetailViewModel oldValue, VideoPlayerSeasonSectionDetailViewModel newValue) => _list.ViewModel = newValue;
}
