using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Player;

/// <summary>
/// 视频播放页的数据统计控件.
/// </summary>
public sealed partial class VideoStatControl : VideoPlayerPageControlBase
{
    /// <summary>
    /// 初始化 <see cref="VideoStatControl"/> 类的新实例.
    /// </summary>
    public VideoStatControl()
        => InitializeComponent();

    /// <inheritdoc/>
    protected override ControlBindings ControlBindings => Bindings is null ? null : new ControlBindings(Bindings.Initialize, Bindings.StopTracking);
}
