namespace BiliCopilot.UI.Controls.Favorites;

/// <summary>
/// 视频收藏夹的标题和封面.
/// </summary>
public sealed partial class VideoFavoriteSideItem : VideoFavoriteControlBase
{
    public VideoFavoriteSideItem() => InitializeComponent();
}
