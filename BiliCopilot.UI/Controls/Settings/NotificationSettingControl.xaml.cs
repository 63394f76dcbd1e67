/*
 * Code-behind for a settings control; its constructor only loads the paired XAML layout.
 */
using BiliCopilot.UI.ViewModels.View;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace BiliCopilot.UI.Controls.Settings;

public sealed partial class NotificationSettingControl : SettingsPageControlBase
{
    /// <summary>
    /// InitializeComponent builds the XAML-declared elements, so they exist only after it runs.
    /// </summary>
    public NotificationSettingControl()
        => InitializeComponent();
}
