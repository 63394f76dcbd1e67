namespace BiliCopilot.UI.Controls.Settings;

/// <summary>
/// 播放器行为设置控件.
/// </summary>
public sealed partial class PlayerBehaviorSettingControl : SettingsPageControlBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="PlayerBehaviorSettingControl"/> class.
    /// </summary>
    public PlayerBehaviorSettingControl() => this.InitializeComponent();
}
