using BiliCopilot.UI.ViewModels.Items;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Popular;

/// <summary>
/// 常用功能项控件.
/// </summary>
public sealed partial class PopularSectionItemControl : PopularSectionItemControlBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="PopularSectionItemControl"/> class.
    /// </summary>
    public PopularSectionItemControl()
        => InitializeComponent();
}

/// <summary>
/// <see cref="PopularSectionItemControl"/> 的基类.
/// </summary>
public abstract class PopularSectionItemControlBase : LayoutUserControlBase<PopularSectionItemViewModel>;
