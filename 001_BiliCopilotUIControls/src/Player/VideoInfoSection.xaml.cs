namespace BiliCopilot.UI.Controls.Player;

/// <summary>
/// 视频信息区块.
/// </summary>
public sealed partial class VideoInfoSection : VideoPlayerPageControlBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="VideoInfoSection"/> class.
    /// </summary>
    public VideoInfoSection() => InitializeComponent();
}
