/*
 * Header control that only loads its XAML layout; any other behavior comes from
 * AnimePageControlBase.
 */
namespace BiliCopilot.UI.Controls.Pgc
{
    /// <summary>
    /// 动画页面的主头部控件.
    /// </summary>
    public sealed partial class AnimeMainHeader : AnimePageControlBase
    {
        /// <summary>
        /// AnimeMainHeader.
        /// </summary>
        public AnimeMainHeader()
        {
            // Builds the markup's visual tree; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
