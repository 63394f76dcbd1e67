using Microsoft.UI.Xaml.Controls;

namespace BiliCopilot.UI.Controls.LivePartition;

/// <summary>
/// 直播主分区列表.
/// </summary>
public sealed partial class LivePartitionMainSideBody : LivePartitionPageControlBase
{
    public LivePartitionMainSideBody() => InitializeComponent();

    private void OnItemClick(object sender, ItemClickEventArgs e)
        => ViewModel.SelectMainSectionCommand.Execute(e.ClickedItem);
}
