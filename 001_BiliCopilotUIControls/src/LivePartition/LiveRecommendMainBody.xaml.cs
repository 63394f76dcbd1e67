namespace BiliCopilot.UI.Controls.LivePartition;

/// <summary>
/// 推荐直播间.
/// </summary>
public sealed partial class LiveRecommendMainBody : LivePartitionPageControlBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="LiveRecommendMainBody"/> class.
    /// </summary>
    public LiveRecommendMainBody() => InitializeComponent();
}
