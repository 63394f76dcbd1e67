using BiliCopilot.UI.ViewModels.Components;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Favorites;

/// <summary>
/// <see cref="PgcFavoriteViewModel"/> 的控件基类，视图模型由父级传入.
/// </summary>
public abstract class PgcFavoriteControlBase : LayoutUserControlBase<PgcFavoriteViewModel>;
