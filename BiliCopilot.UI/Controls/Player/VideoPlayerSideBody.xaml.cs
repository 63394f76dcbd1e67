namespace BiliCopilot.UI.Controls.Player
{
    /// <summary>
    /// Side body of the video player page.
    /// </summary>
    public sealed partial class VideoPlayerSideBody : VideoPlayerPageControlBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VideoPlayerSideBody"/> class.
        /// </summary>
        public VideoPlayerSideBody()
        {
            // Builds the XAML content, whose template selector shows a view per selected section.
            InitializeComponent();
        }
    }
}
