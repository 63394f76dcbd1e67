using BiliCopilot.UI.ViewModels.Components;
using BiliCopilot.UI.ViewModels.Core;
using BiliCopilot.UI.ViewModels.View;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Player;

/// <summary>
/// <see cref="VideoPlayerPageViewModel"/> 的控件基类，视图模型由父级传入.
/// </summary>
public abstract class VideoPlayerPageControlBase : LayoutUserControlBase<VideoPlayerPageViewModel>;

public abstract class SubtitleControlBase : LayoutUserControlBase<SubtitleViewModel>;

public abstract class VideoPartsSectionBase : LayoutUserControlBase<VideoPlayerPartSectionDetailViewModel>;

public abstract class PgcPlayerPageControlBase : LayoutUserControlBase<PgcPlayerPageViewModel>;

public abstract class LivePlayerPageControlBase : LayoutUserControlBase<LivePlayerPageViewModel>;
