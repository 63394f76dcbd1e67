namespace BiliCopilot.UI.Controls.Favorites;

/// <summary>
/// 视频投稿收藏夹的标题和封面.
/// </summary>
public sealed partial class UgcFavoriteSideItem : UgcFavoriteControlBase
{
    public UgcFavoriteSideItem() => InitializeComponent();
}
