namespace BiliCopilot.UI.Controls.Message;

/// <summary>
/// 通知类型的名称和未读数.
/// </summary>
public sealed partial class NotifyMessageSideItem : NotifyMessageControlBase
{
    public NotifyMessageSideItem() => InitializeComponent();
}
