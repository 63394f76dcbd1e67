namespace BiliCopilot.UI.Controls.Message;

/// <summary>
/// Header of the chat message section.
/// </summary>
public sealed partial class ChatMessageHeader : ChatMessageControlBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ChatMessageHeader"/> class.
    /// </summary>
    public ChatMessageHeader() => InitializeComponent();
}
