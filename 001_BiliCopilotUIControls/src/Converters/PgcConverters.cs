using BiliCopilot.UI.Models.Constants;
using Brirezo.BiliKernel.Models;
using FluentIcons.Common;

namespace BiliCopilot.UI.Converters;

/// <summary>
/// A series or film section to its title.
/// </summary>
public sealed class SectionTextConverter : SettingTextConverter
{
    protected override string GetText(object value) => value switch
    {
        EntertainmentType.Anime => "番剧索引",
        EntertainmentType.Movie => "电影",
        EntertainmentType.Tv => "电视剧",
        EntertainmentType.Documentary => "纪录片",
        _ => null,
    };
}

/// <summary>
/// Followed anime or cinema to its name.
/// </summary>
public sealed class TextConverter : SettingTextConverter
{
    protected override string GetText(object value) => value switch
    {
        PgcFavoriteType.Anime => "追番",
        PgcFavoriteType.Cinema => "追剧",
        _ => null,
    };
}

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
