// Replacement for the maker's shared WinUI library: the generic control base that the app's controls close.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Brirezo.WinUI.Share.Base;

/// <summary>
/// A user control with a typed <see cref="ViewModel"/> and load, unload and view-model hooks.
/// </summary>
public abstract class LayoutUserControlBase<TViewModel> : UserControl
    where TViewModel : class
{
    public static readonly DependencyProperty ViewModelProperty =
        DependencyProperty.Register(nameof(ViewModel), typeof(TViewModel), typeof(LayoutUserControlBase<TViewModel>), new PropertyMetadata(default(TViewModel), OnViewModelPropertyChanged));

    protected LayoutUserControlBase()
    {
        Loaded += (_, _) =>
        {
            ControlBindings?.Initialize();
            OnControlLoaded();
        };
        Unloaded += (_, _) =>
        {
            ControlBindings?.StopTracking();
            OnControlUnloaded();
        };
    }

    public TViewModel ViewModel
    {
        get => (TViewModel)GetValue(ViewModelProperty);
        set => SetValue(ViewModelProperty, value);
    }

    protected virtual ControlBindings ControlBindings => null;

    protected virtual void OnViewModelChanged(TViewModel oldValue, TViewModel newValue)
    {
    }

    protected virtual void OnControlLoaded()
    {
    }

    protected virtual void OnControlUnloaded()
    {
    }

    private static void OnViewModelPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        => ((LayoutUserControlBase<TViewModel>)d).OnViewModelChanged(e.OldValue as TViewModel, e.NewValue as TViewModel);
}
