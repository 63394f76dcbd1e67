// Replacement for the maker's shared WinUI library: a width in pixels to a grid length and back.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace Brirezo.WinUI.Share.Converters;

/// <summary>
/// A number of pixels to a <see cref="GridLength"/>, and back.
/// </summary>
public sealed class GridLengthConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
        => new GridLength(System.Convert.ToDouble(value ?? 0d));

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => value is GridLength length ? length.Value : 0d;
}
