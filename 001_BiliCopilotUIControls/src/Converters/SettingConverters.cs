using BiliCopilot.UI.Models.Constants;
using Microsoft.UI.Xaml.Data;

namespace BiliCopilot.UI.Converters;

/// <summary>
/// A setting's value to its display text.
/// </summary>
public abstract class SettingTextConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
        => GetText(value) ?? value?.ToString();

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotSupportedException();

    protected abstract string GetText(object value);
}

public sealed class PlayerTypeConverter : SettingTextConverter
{
    protected override string GetText(object value) => value switch
    {
        PlayerType.Native => "系统播放器",
        PlayerType.Island => "Island 播放器",
        PlayerType.Mpv => "MPV",
        PlayerType.External => "外部播放器",
        _ => null,
    };
}

public sealed class PreferDecodeConverter : SettingTextConverter
{
    protected override string GetText(object value) => value switch
    {
        PreferDecodeType.Auto => "自动",
        PreferDecodeType.Hardware => "硬件解码",
        PreferDecodeType.Software => "软件解码",
        _ => null,
    };
}

public sealed class ExternalPlayerTypeConverter : SettingTextConverter
{
    protected override string GetText(object value) => value switch
    {
        ExternalPlayerType.Mpv => "MPV",
        ExternalPlayerType.Vlc => "VLC",
        _ => null,
    };
}

public sealed class DisplayModeConverter : SettingTextConverter
{
    protected override string GetText(object value) => value switch
    {
        PlayerDisplayMode.Default => "默认",
        PlayerDisplayMode.FullWindow => "全窗口",
        PlayerDisplayMode.FullScreen => "全屏",
        PlayerDisplayMode.CompactOverlay => "画中画",
        _ => null,
    };
}

public sealed class PreferQualityConverter : SettingTextConverter
{
    protected override string GetText(object value) => value switch
    {
        PreferQualityType.Auto => "自动",
        PreferQualityType.HD => "1080P",
        PreferQualityType.UHD => "4K",
        _ => null,
    };
}

public sealed class PreferCodecConverter : SettingTextConverter
{
    protected override string GetText(object value) => value switch
    {
        PreferCodecType.H264 => "H.264",
        PreferCodecType.H265 => "H.265",
        PreferCodecType.AV1 => "AV1",
        _ => null,
    };
}

public sealed class MTCConverter : SettingTextConverter
{
    protected override string GetText(object value) => value switch
    {
        MTCBehavior.Automatic => "自动",
        MTCBehavior.Always => "始终显示",
        MTCBehavior.Never => "从不显示",
        _ => null,
    };
}
