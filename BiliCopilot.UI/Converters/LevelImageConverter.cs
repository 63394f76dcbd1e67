/*
 * Draws a 28 by 12 pixel rounded badge with white "LV" text and a fill colour picked by level. It
 * returns the badge as an SvgImageSource for one-way binding.
 */
using System.Text;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Imaging;

namespace BiliCopilot.UI.Converters;

/// <summary>
/// A user level (0 to 6) to its level badge, drawn as SVG.
/// </summary>
public sealed class LevelImageConverter : IValueConverter
{
    private static readonly string[] Colors = ["#bfbfbf", "#bfbfbf", "#95ddb2", "#92d1e5", "#ffb37c", "#ff6c00", "#ff0000"];

    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // Null counts as 0 and numbers out of range are clamped, so 9 shows LV6 and -2 shows LV0.
        var level = Math.Clamp(System.Convert.ToInt32(value ?? 0), 0, 6);
        var svg = $"<svg xmlns='http://www.w3.org/2000/svg' width='28' height='12'><rect width='28' height='12' rx='2' fill='{Colors[level]}'/><text x='14' y='10' font-size='10' fill='#fff' text-anchor='middle'>LV{level}</text></svg>";
        var source = new SvgImageSource();
        // The load is not awaited, so the source is returned first and shows the badge once
        // parsing finishes.
        _ = source.SetSourceAsync(new MemoryStream(Encoding.UTF8.GetBytes(svg)).AsRandomAccessStream());
        return source;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotSupportedException();
}
