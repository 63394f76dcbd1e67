namespace BiliCopilot.UI.Controls.Settings;

/// <summary>
/// AI响应设置控件.
/// </summary>
public sealed partial class AIResponseSettingControl : SettingsPageControlBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="AIResponseSettingControl"/> class.
    /// </summary>
    public AIResponseSettingControl() => InitializeComponent();
}
