/*
 * Base classes for the live partition controls. The page control takes its view model from the
 * global services when constructed. The detail control sets none, so its parent must supply the
 * view model of the partition it shows.
 */
using BiliCopilot.UI.ViewModels.Components;
using BiliCopilot.UI.ViewModels.View;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.LivePartition;

/// <summary>
/// <see cref="LivePartitionPageViewModel"/> 的控件基类.
/// </summary>
public abstract class LivePartitionPageControlBase : LayoutUserControlBase<LivePartitionPageViewModel>
{
    protected LivePartitionPageControlBase() => ViewModel = GlobalDependencies.Get<LivePartitionPageViewModel>(this);
}

/// <summary>
/// <see cref="LivePartitionDetailViewModel"/> 的控件基类.
/// </summary>
public abstract class LivePartitionDetailControlBase : LayoutUserControlBase<LivePartitionDetailViewModel>;
