using BiliCopilot.UI.ViewModels.View;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Message;

/// <summary>
/// 消息页面的控件基类
/// </summary>
public abstract class MessagePageControlBase : LayoutUserControlBase<MessagePageViewModel>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="MessagePageControlBase"/> class.
    /// </summary>
    protected MessagePageControlBase() => ViewModel = GlobalDependencies.Get<MessagePageViewModel>(this);
}
