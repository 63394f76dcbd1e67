/*
 * Empty non-generic base that fixes the button's view model type as WebDavPlayerPageViewModel.
 */
using BiliCopilot.UI.ViewModels.View;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Player;

public abstract class WebDavNextButtonBase : LayoutUserControlBase<WebDavPlayerPageViewModel>
{
}
