namespace BiliCopilot.UI.Controls.Favorites;

/// <summary>
/// Header of a video favorite folder.
/// </summary>
public sealed partial class VideoFavoriteHeader : VideoFavoriteControlBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="VideoFavoriteHeader"/> class.
    /// </summary>
    public VideoFavoriteHeader() => InitializeComponent();
}
