using BiliCopilot.UI.Controls.AI;
using BiliCopilot.UI.ViewModels.Components;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Player;

/// <summary>
/// 播放器的 AI 区块：承载 <see cref="AIBody"/>.
/// </summary>
public sealed partial class VideoAISection : LayoutUserControlBase<AIViewModel>
{
    private readonly AIBody _body = new();

    public VideoAISection() => Content = _body;

    protected override void OnViewModelChanged(AIViewModel oldValue, AIViewModel newValue) => _body.ViewModel = newValue;
}
