namespace BiliCopilot.UI.Controls.Player;

/// <summary>
/// 视频信息区块.
/// </summary>
public sealed partial class VideoInfoSection : VideoPlayerPageControlBase
{
    public VideoInfoSection() => InitializeComponent();
}
