/*
 * Comment panel whose CommentMainViewModel is set through the ViewModel property of the generic
 * control base.
 */
using BiliCopilot.UI.ViewModels.Components;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Comment;

/// <summary>
/// 评论面板.
/// </summary>
public sealed partial class CommentMainPanel : CommentMainPanelBase
{
    /// <summary>
    /// Loads the panel's XAML.
    /// </summary>
    public CommentMainPanel() => InitializeComponent();
}

/// <summary>
/// <see cref="CommentMainPanel"/> 的基类.
/// </summary>
public abstract class CommentMainPanelBase : LayoutUserControlBase<CommentMainViewModel>;
