/*
 * A player-page control whose code only loads its markup in the constructor.
 */
namespace BiliCopilot.UI.Controls.Player
{
    /// <summary>
    /// VideoPlayerTransportLeftPanel
    /// </summary>
    public sealed partial class VideoPlayerTransportLeftPanel : VideoPlayerPageControlBase
    {
        public VideoPlayerTransportLeftPanel()
        {
            this.InitializeComponent();
        }
    }
}
