// Stand-in for the maker's shared WinUI library's decorative border: it holds its content; the gradient mask is
// a renderer effect and is not drawn.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;

namespace Brirezo.WinUI.Share.Base;

/// <summary>
/// A border around its content with a gradient mask centred on <see cref="GradientMaskCenterPoint"/>.
/// </summary>
public sealed class MagicalBorder : ContentControl
{
    public static readonly DependencyProperty GradientMaskCenterPointProperty =
        DependencyProperty.Register(nameof(GradientMaskCenterPoint), typeof(Point), typeof(MagicalBorder), new PropertyMetadata(new Point(0.5, 0.5)));

    public Point GradientMaskCenterPoint
    {
        get => (Point)GetValue(GradientMaskCenterPointProperty);
        set => SetValue(GradientMaskCenterPointProperty, value);
    }
}
