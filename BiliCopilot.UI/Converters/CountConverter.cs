/*
 * Turns a bound number into a short display string, one way only.
 */
using Microsoft.UI.Xaml.Data;

namespace BiliCopilot.UI.Converters;

/// <summary>
/// A count as the site shows it: 9999, 1.2万, 3.4亿.
/// </summary>
public sealed class CountConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // A null value counts as zero.
        var count = System.Convert.ToDouble(value ?? 0d);
        // For example, 123456 gives 12.3456 and so 12.3万, 1e8 gives 1亿, and anything below 10000
        // is rounded to a whole number.
        return count >= 1e8 ? $"{count / 1e8:0.#}亿" : count >= 1e4 ? $"{count / 1e4:0.#}万" : $"{count:0}";
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotSupportedException();
}
