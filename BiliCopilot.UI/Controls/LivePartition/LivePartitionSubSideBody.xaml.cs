using Microsoft.UI.Xaml.Controls;

namespace BiliCopilot.UI.Controls.LivePartition;

/// <summary>
/// 直播子分区列表.
/// </summary>
public sealed partial class LivePartitionSubSideBody : LivePartitionPageControlBase
{
    public LivePartitionSubSideBody() => InitializeComponent();

    private void OnItemClick(object sender, ItemClickEventArgs e)
        => ViewModel.SelectSubSectionCommand.Execute(e.ClickedItem);
}
