using BiliCopilot.UI.ViewModels.View;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Article;

/// <summary>
/// <see cref="ArticleReaderPageViewModel"/> 的控件基类，视图模型由父级传入.
/// </summary>
public abstract class ArticleReaderPageControlBase : LayoutUserControlBase<ArticleReaderPageViewModel>;
