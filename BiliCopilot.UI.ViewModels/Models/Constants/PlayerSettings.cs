namespace BiliCopilot.UI.Models.Constants;

/// <summary>
/// 播放器类型.
/// </summary>
public enum PlayerType
{
    Native,
    Island,
    Mpv,
    External,
}

/// <summary>
/// 首选解码方式.
/// </summary>
public enum PreferDecodeType
{
    Auto,
    Hardware,
    Software,
}

/// <summary>
/// 外部播放器.
/// </summary>
public enum ExternalPlayerType
{
    Mpv,
    Vlc,
}

/// <summary>
/// 播放器显示模式.
/// </summary>
public enum PlayerDisplayMode
{
    Default,
    FullWindow,
    FullScreen,
    CompactOverlay,
}

/// <summary>
/// 首选画质.
/// </summary>
public enum PreferQualityType
{
    Auto,
    HD,
    UHD,
}

/// <summary>
/// 首选编码.
/// </summary>
public enum PreferCodecType
{
    H264,
    H265,
    AV1,
}

/// <summary>
/// 系统媒体传输控件的行为.
/// </summary>
public enum MTCBehavior
{
    Automatic,
    Always,
    Never,
}

/// <summary>
/// 追番或追剧.
/// </summary>
public enum PgcFavoriteType
{
    Anime,
    Cinema,
}
