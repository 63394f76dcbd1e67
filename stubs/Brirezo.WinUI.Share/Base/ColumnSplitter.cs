// Replacement for the maker's shared WinUI library: the handle on a grid column's edge.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace Brirezo.WinUI.Share.Base;

/// <summary>
/// Dragging it changes <see cref="ColumnWidth"/>; its button flips <see cref="IsHide"/>.
/// </summary>
public sealed class ColumnSplitter : UserControl
{
    public static readonly DependencyProperty ColumnWidthProperty =
        DependencyProperty.Register(nameof(ColumnWidth), typeof(double), typeof(ColumnSplitter), new PropertyMetadata(240d));

    public static readonly DependencyProperty IsHideProperty =
        DependencyProperty.Register(nameof(IsHide), typeof(bool), typeof(ColumnSplitter), new PropertyMetadata(false, (d, e) => ((ColumnSplitter)d).OnIsHideChanged()));

    public static readonly DependencyProperty IsHideButtonEnabledProperty =
        DependencyProperty.Register(nameof(IsHideButtonEnabled), typeof(bool), typeof(ColumnSplitter), new PropertyMetadata(true, (d, e) => ((ColumnSplitter)d).Update()));

    private const double MinColumnWidth = 120;
    private const double HiddenColumnWidth = 40;
    private double _shownWidth;
    private readonly Border _handle = new() { Width = 4, Background = new Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.Colors.Transparent), ManipulationMode = ManipulationModes.TranslateX };
    private readonly Button _button = new() { VerticalAlignment = VerticalAlignment.Bottom, Padding = new Thickness(4) };

    public ColumnSplitter()
    {
        _handle.ManipulationDelta += (_, e) => ColumnWidth = Math.Max(MinColumnWidth, ColumnWidth + e.Delta.Translation.X);
        _button.Click += (_, _) => IsHide = !IsHide;
        var root = new Grid();
        root.Children.Add(_handle);
        root.Children.Add(_button);
        Content = root;
        Update();
    }

    public double ColumnWidth
    {
        get => (double)GetValue(ColumnWidthProperty);
        set => SetValue(ColumnWidthProperty, value);
    }

    public bool IsHide
    {
        get => (bool)GetValue(IsHideProperty);
        set => SetValue(IsHideProperty, value);
    }

    public bool IsHideButtonEnabled
    {
        get => (bool)GetValue(IsHideButtonEnabledProperty);
        set => SetValue(IsHideButtonEnabledProperty, value);
    }

    private void OnIsHideChanged()
    {
        // A hidden column keeps room for the button that shows it again, or none when the button is elsewhere.
        if (IsHide)
        {
            _shownWidth = ColumnWidth;
            ColumnWidth = IsHideButtonEnabled ? HiddenColumnWidth : 0;
        }
        else if (_shownWidth > 0)
        {
            ColumnWidth = _shownWidth;
        }

        Update();
    }

    private void Update()
    {
        _handle.Visibility = IsHide ? Visibility.Collapsed : Visibility.Visible;
        _button.Visibility = IsHideButtonEnabled ? Visibility.Visible : Visibility.Collapsed;
        _button.Content = new SymbolIcon(IsHide ? Symbol.Forward : Symbol.Back);
    }
}
