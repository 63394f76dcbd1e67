/*
 * A settings page control built on SettingsPageControlBase whose only code loads its XAML-declared
 * layout.
 */
namespace BiliCopilot.UI.Controls.Settings
{
    /// <summary>
    /// NavigationSettingControl.
    /// </summary>
    public sealed partial class NavigationSettingControl : SettingsPageControlBase
    {
        /// <summary>
        /// NavigationSettingControl
        /// </summary>
        public NavigationSettingControl()
        {
            // Creates the elements declared in the matching XAML markup, which do not exist before
            // this call.
            this.InitializeComponent();
        }
    }
}
