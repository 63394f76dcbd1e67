using BiliCopilot.UI.ViewModels.Components;
using BiliCopilot.UI.ViewModels.Core;
using BiliCopilot.UI.ViewModels.View;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Player;

/// <summary>
/// <see cref="VideoPlayerPageViewModel"/> 的控件基类，视图模型由父级传入.
/// </summary>
public abstract class VideoPlayerPageControlBase : LayoutUserControlBase<VideoPlayerPageViewModel>;

/// <summary>
/// 字幕控件基类.
/// </summary>
public abstract class SubtitleControlBase : LayoutUserControlBase<SubtitleViewModel>;

/// <summary>
/// 播放列表区块基类.
/// </summary>
public abstract class VideoPlaylistSectionBase : LayoutUserControlBase<VideoPlayerPlaylistSectionDetailViewModel>;

/// <summary>
/// 分集区块基类.
/// </summary>
public abstract class VideoPartsSectionBase : LayoutUserControlBase<VideoPlayerPartSectionDetailViewModel>;

/// <summary>
/// 推荐视频区块基类.
/// </summary>
public abstract class VideoRecommendSectionBase : LayoutUserControlBase<VideoPlayerRecommendSectionDetailViewModel>;

/// <summary>
/// <see cref="PgcPlayerPageViewModel"/> 的控件基类，视图模型由父级传入.
/// </summary>
public abstract class PgcPlayerPageControlBase : LayoutUserControlBase<PgcPlayerPageViewModel>;

/// <summary>
/// <see cref="LivePlayerPageViewModel"/> 的控件基类，视图模型由父级传入.
/// </summary>
public abstract class LivePlayerPageControlBase : LayoutUserControlBase<LivePlayerPageViewModel>;
