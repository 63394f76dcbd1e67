using BiliCopilot.UI.ViewModels.Components;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.AI;

/// <summary>
/// <see cref="AIViewModel"/> 的控件基类，视图模型由父级传入.
/// </summary>
public abstract class AIControlBase : LayoutUserControlBase<AIViewModel>;
