using BiliCopilot.UI.Models.Constants;
using FluentIcons.Common;

namespace BiliCopilot.UI.Converters;

/// <summary>
/// Followed anime or cinema to its icon.
/// </summary>
public sealed class IconConverter : Microsoft.UI.Xaml.Data.IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
        => value is PgcFavoriteType.Cinema ? Symbol.Filmstrip : Symbol.Tv;

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotSupportedException();
}

/// <summary>
/// On to the filled icon, off to the regular one.
/// </summary>
public sealed class BoolToIconVariantConverter : Microsoft.UI.Xaml.Data.IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
        => value is true ? IconVariant.Filled : IconVariant.Regular;

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotSupportedException();
}
