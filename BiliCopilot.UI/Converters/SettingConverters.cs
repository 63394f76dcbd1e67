/*
 * Maps enum values from several setting and section types to Chinese labels. Anything not in the
 * table falls back to its own text, and conversion back is not supported.
 */
using BiliCopilot.UI.Models.Constants;
using Brirezo.BiliKernel.Models;
using Microsoft.UI.Xaml.Data;

namespace BiliCopilot.UI.Converters;

/// <summary>
/// A setting's or a section's value to its display text. App.xaml registers it under each converter key that the XAML names.
/// </summary>
public sealed class DisplayTextConverter : IValueConverter
{
    /// <summary>
    /// Keys are boxed enums of different types, and a boxed enum equals only the same type and
    /// value. So PlayerType.Mpv and ExternalPlayerType.Mpv are separate entries, and the several
    /// Auto members never collide.
    /// </summary>
    private static readonly Dictionary<object, string> Texts = new()
    {
        [PlayerType.Native] = "系统播放器",
        [PlayerType.Island] = "Island 播放器",
        [PlayerType.Mpv] = "MPV",
        [PlayerType.External] = "外部播放器",
        [PreferDecodeType.Auto] = "自动",
        [PreferDecodeType.Hardware] = "硬件解码",
        [PreferDecodeType.Software] = "软件解码",
        [ExternalPlayerType.Mpv] = "MPV",
        [ExternalPlayerType.Vlc] = "VLC",
        [PlayerDisplayMode.Default] = "默认",
        [PlayerDisplayMode.FullWindow] = "全窗口",
        [PlayerDisplayMode.FullScreen] = "全屏",
        [PlayerDisplayMode.CompactOverlay] = "画中画",
        [PreferQualityType.Auto] = "自动",
        [PreferQualityType.HD] = "1080P",
        [PreferQualityType.UHD] = "4K",
        [PreferCodecType.H264] = "H.264",
        [PreferCodecType.H265] = "H.265",
        [PreferCodecType.AV1] = "AV1",
        [MTCBehavior.Automatic] = "自动",
        [MTCBehavior.Always] = "始终显示",
        [MTCBehavior.Never] = "从不显示",
        [EntertainmentType.Anime] = "番剧索引",
        [EntertainmentType.Movie] = "电影",
        [EntertainmentType.Tv] = "电视剧",
        [EntertainmentType.Documentary] = "纪录片",
        [PgcFavoriteType.Anime] = "追番",
        [PgcFavoriteType.Cinema] = "追剧",
    };

    /// <summary>
    /// Null gives null. A value missing from the table falls back to ToString, so a plain number 5
    /// shows "5" and an unlisted enum member shows its member name.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, string language)
        => value is not null && Texts.TryGetValue(value, out var text) ? text : value?.ToString();

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotSupportedException();
}
