/*
 * Base class for the header account control. It takes the singleton AccountViewModel from the
 * global services when constructed, rather than from its parent.
 */
using BiliCopilot.UI.ViewModels.Components;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Components;

/// <summary>
/// <see cref="AccountViewModel"/> 的控件基类.
/// </summary>
public abstract class HeaderAccountControlBase : LayoutUserControlBase<AccountViewModel>
{
    protected HeaderAccountControlBase() => ViewModel = GlobalDependencies.Get<AccountViewModel>(this);
}
