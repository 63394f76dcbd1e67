using BiliCopilot.UI.Extensions;
using BiliCopilot.UI.ViewModels.Components;
using Microsoft.UI.Xaml;

namespace BiliCopilot.UI.Controls.Favorites;

/// <summary>
/// 视频投稿收藏夹顶栏.
/// </summary>
public sealed partial class UgcFavoriteHeader : UgcFavoriteControlBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="UgcFavoriteHeader"/> class.
    /// </summary>
    public UgcFavoriteHeader() => InitializeComponent();
}
