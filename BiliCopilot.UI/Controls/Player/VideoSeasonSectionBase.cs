using BiliCopilot.UI.ViewModels.Components;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Player;

/// <summary>
/// 分季度剧集基类.
/// </summary>
public abstract class VideoSeasonSectionBase : LayoutUserControlBase<VideoPlayerSeasonSectionDetailViewModel>
{
    /// <summary>
    /// 初始化 <see cref="VideoSeasonSectionBase"/> 类的新实例.
    /// </summary>
    protected VideoSeasonSectionBase()
    {
    }
}
