namespace BiliCopilot.UI.Controls.LivePartition;

/// <summary>
/// 直播子分区的直播间.
/// </summary>
public sealed partial class LiveSubPartitionMainBody : LivePartitionDetailControlBase
{
    public LiveSubPartitionMainBody() => InitializeComponent();
}
