using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Message;

/// <summary>
/// 聊天项.
/// </summary>
public sealed partial class ChatSessionSideItem : ChatMessageControlBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ChatSessionSideItem"/> class.
    /// </summary>
    public ChatSessionSideItem() => InitializeComponent();
}
