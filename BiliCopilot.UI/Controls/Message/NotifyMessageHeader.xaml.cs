using BiliCopilot.UI.ViewModels.Components;
using Microsoft.UI.Xaml;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Message;

/// <summary>
/// 通知消息头部.
/// </summary>
public sealed partial class NotifyMessageHeader : NotifyMessageControlBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="NotifyMessageHeader"/> class.
    /// </summary>
    public NotifyMessageHeader() => InitializeComponent();
}
