namespace BiliCopilot.UI.Controls.LivePartition;

/// <summary>
/// 直播子分区的直播间.
/// </summary>
public sealed partial class LiveSubPartitionMainBody : LivePartitionDetailControlBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="LiveSubPartitionMainBody"/> class.
    /// </summary>
    public LiveSubPartitionMainBody() => InitializeComponent();
}
