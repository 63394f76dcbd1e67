using Microsoft.UI.Xaml.Controls;

namespace BiliCopilot.UI.Controls.Player;

/// <summary>
/// 推荐视频区块：点击视频即播放.
/// </summary>
public sealed partial class VideoRecommendSection : VideoRecommendSectionBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="VideoRecommendSection"/> class.
    /// </summary>
    public VideoRecommendSection() => InitializeComponent();

    private void OnItemClick(object sender, ItemClickEventArgs e) => ViewModel.PlayCommand.Execute(e.ClickedItem);
}
