/*
 * Base for the live partition page; its constructor resolves the page's view model from the shared
 * dependencies for this page.
 */
using BiliCopilot.UI.ViewModels.View;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Pages;

/// <summary>
/// <see cref="LivePartitionPage"/> 的基类.
/// </summary>
public abstract class LivePartitionPageBase : LayoutPageBase<LivePartitionPageViewModel>
{
    protected LivePartitionPageBase() => ViewModel = GlobalDependencies.Get<LivePartitionPageViewModel>(this);
}
