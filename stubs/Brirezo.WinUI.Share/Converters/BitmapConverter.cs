// Replacement for the maker's shared WinUI library: an image address to a bitmap.
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Imaging;

namespace Brirezo.WinUI.Share.Converters;

/// <summary>
/// An image address (<see cref="Uri"/> or string) to a <see cref="BitmapImage"/>; null when there is none.
/// </summary>
public sealed class BitmapConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        var uri = value as Uri ?? (Uri.TryCreate(value as string, UriKind.Absolute, out var parsed) ? parsed : null);
        return uri is null ? null : new BitmapImage(uri);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotSupportedException();
}
