namespace BiliCopilot.UI.Controls.Favorites;

/// <summary>
/// PgcFavoriteSideItem.
/// </summary>
public sealed partial class PgcFavoriteSideItem
{
    /// <summary>
    /// Initializes a new instance of the <see cref="PgcFavoriteSideItem"/> class.
    /// </summary>
    public PgcFavoriteSideItem() => InitializeComponent();
}
