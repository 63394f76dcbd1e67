using BiliCopilot.UI.ViewModels.View;

namespace BiliCopilot.UI.Controls.Settings;

/// <summary>
/// 关闭窗口行为设置控件。
/// </summary>
public sealed partial class CloseBehaviorSettingControl : SettingsPageControlBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="CloseBehaviorSettingControl"/> class.
    /// </summary>
    public CloseBehaviorSettingControl() => InitializeComponent();
}
