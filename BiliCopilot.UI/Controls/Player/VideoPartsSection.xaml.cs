/*
 * Code-behind for the parts list: the clicked item itself is passed as the argument to the view
 * model's play command.
 */
using Microsoft.UI.Xaml.Controls;

namespace BiliCopilot.UI.Controls.Player;

/// <summary>
/// 分集区块：点击分集即播放.
/// </summary>
public sealed partial class VideoPartsSection : VideoPartsSectionBase
{
    public VideoPartsSection() => InitializeComponent();

    private void OnItemClick(object sender, ItemClickEventArgs e) => ViewModel.PlayCommand.Execute(e.ClickedItem);
}
