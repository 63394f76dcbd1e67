using BiliCopilot.UI.ViewModels.Components;
using BiliCopilot.UI.ViewModels.View;
using Brirezo.WinUI.Share.Base;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BiliCopilot.UI.Controls.Pgc;

/// <summary>
/// <see cref="AnimePageViewModel"/> 的控件基类.
/// </summary>
public abstract class AnimePageControlBase : LayoutUserControlBase<AnimePageViewModel>
{
    protected AnimePageControlBase() => ViewModel = GlobalDependencies.Get<AnimePageViewModel>(this);
}

/// <summary>
/// Picks the anime header's template by the section's type.
/// </summary>
public sealed partial class AnimeHeaderTemplateSelector : DataTemplateSelector
{
    public DataTemplate IndexTemplate { get; set; }

    public DataTemplate TimelineTemplate { get; set; }

    protected override DataTemplate SelectTemplateCore(object item) => AnimePageViewModel.PickHeader(item, IndexTemplate, TimelineTemplate);

    protected override DataTemplate SelectTemplateCore(object item, DependencyObject container) => SelectTemplateCore(item);
}
