using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Imaging;

namespace BiliCopilot.UI.Converters;

/// <summary>
/// A user level (0 to 6) to its level badge in Assets/Level.
/// </summary>
public sealed class LevelImageConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
        => new SvgImageSource(new Uri($"ms-appx:///Assets/Level/level_{Math.Clamp(System.Convert.ToInt32(value ?? 0), 0, 6)}.svg"));

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotSupportedException();
}
