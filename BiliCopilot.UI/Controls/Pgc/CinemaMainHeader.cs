/*
 * Cinema header control that only loads its markup.
 */
namespace BiliCopilot.UI.Controls.Pgc
{
    public sealed partial class CinemaMainHeader : CinemaPageControlBase
    {
        /// <summary>
        /// CinemaMainHeader constructor
        /// </summary>
        public CinemaMainHeader()
        {
            // ViewModel is already set by the base constructor before this runs.
            this.InitializeComponent();
        }
    }
}
