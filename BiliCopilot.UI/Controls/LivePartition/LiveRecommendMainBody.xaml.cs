namespace BiliCopilot.UI.Controls.LivePartition;

/// <summary>
/// 推荐直播间.
/// </summary>
public sealed partial class LiveRecommendMainBody : LivePartitionPageControlBase
{
    public LiveRecommendMainBody() => InitializeComponent();
}
