namespace BiliCopilot.UI.Controls.Settings
{
    /// <summary>
    /// The player settings control.
    /// </summary>
    public sealed partial class PlayerControlSettingControl : SettingsPageControlBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PlayerControlSettingControl"/> class.
        /// </summary>
        public PlayerControlSettingControl()
        {
            // Builds the panel from XAML; every two-way x:Bind in it goes through ViewModel.
            this.InitializeComponent();
        }
    }
}
