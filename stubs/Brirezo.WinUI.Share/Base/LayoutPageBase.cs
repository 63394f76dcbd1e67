// Replacement for the maker's shared WinUI library: the generic page base that the app's pages close.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Brirezo.WinUI.Share.Base;

/// <summary>
/// A page with a typed <see cref="ViewModel"/> and a load hook.
/// </summary>
public abstract class LayoutPageBase<TViewModel> : Page
    where TViewModel : class
{
    public static readonly DependencyProperty ViewModelProperty =
        DependencyProperty.Register(nameof(ViewModel), typeof(TViewModel), typeof(LayoutPageBase<TViewModel>), new PropertyMetadata(default(TViewModel)));

    protected LayoutPageBase()
    {
        Loaded += (_, _) => OnPageLoaded();
    }

    public TViewModel ViewModel
    {
        get => (TViewModel)GetValue(ViewModelProperty);
        set => SetValue(ViewModelProperty, value);
    }

    protected virtual void OnPageLoaded()
    {
    }
}
