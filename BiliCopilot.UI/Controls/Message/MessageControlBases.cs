using BiliCopilot.UI.ViewModels.Components;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Message;

/// <summary>
/// <see cref="ChatSessionViewModel"/> 的控件基类，视图模型由父级传入.
/// </summary>
public abstract class ChatMessageControlBase : LayoutUserControlBase<ChatSessionViewModel>;

public abstract class NotifyMessageControlBase : LayoutUserControlBase<NotifyMessageSectionViewModel>;
