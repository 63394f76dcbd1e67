namespace BiliCopilot.UI.Controls.Player
{
    /// <summary>
    /// Information section of the live player page.
    /// </summary>
    public sealed partial class LiveInfoSection : LivePlayerPageControlBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LiveInfoSection"/> class.
        /// </summary>
        public LiveInfoSection()
        {
            // Builds the XAML tree and the x:Bind bindings that read ViewModel.
            InitializeComponent();
        }
    }
}
