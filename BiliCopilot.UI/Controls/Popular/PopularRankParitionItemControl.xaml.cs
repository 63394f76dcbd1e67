using BiliCopilot.UI.ViewModels.Items;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Popular;

/// <summary>
/// 排行榜分区项控件.
/// </summary>
public sealed partial class PopularRankParitionItemControl : PopularRankParitionItemControlBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="PopularRankParitionItemControl"/> class.
    /// </summary>
    public PopularRankParitionItemControl()
        => InitializeComponent();
}

/// <summary>
/// <see cref="PopularRankParitionItemControl"/> 的基类.
/// </summary>
public abstract class PopularRankParitionItemControlBase : LayoutUserControlBase<PopularRankPartitionViewModel>;
