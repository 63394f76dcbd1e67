// Replacement for the maker's shared WinUI library: an image address to a bitmap.
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Imaging;

namespace Brirezo.WinUI.Share.Converters;

/// <summary>
/// An image address to a <see cref="BitmapImage"/>; null when there is none.
/// </summary>
public sealed class BitmapConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
        => value is Uri uri ? new BitmapImage(uri) : null;

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotSupportedException();
}
