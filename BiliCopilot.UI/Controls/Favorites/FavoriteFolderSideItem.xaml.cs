/*
 * Loads the side item's markup for any favourite folder view model. The video and upload variants
 * are empty subclasses that only add distinct types.
 */
namespace BiliCopilot.UI.Controls.Favorites;

/// <summary>
/// 收藏夹的标题和封面.
/// </summary>
public partial class FavoriteFolderSideItem : FavoriteFolderControlBase
{
    public FavoriteFolderSideItem() => InitializeComponent();
}

public sealed partial class VideoFavoriteSideItem : FavoriteFolderSideItem;

public sealed partial class UgcFavoriteSideItem : FavoriteFolderSideItem;
