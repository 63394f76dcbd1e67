/*
 * Value sets for the player settings. The settings page offers every member of each enum as a
 * choice and stores the one picked; the player type defaults to Island.
 */
namespace BiliCopilot.UI.Models.Constants;

public enum PlayerType
{
    Native,
    Island,
    Mpv,
    External,
}

public enum PreferDecodeType
{
    Auto,
    Hardware,
    Software,
}

public enum ExternalPlayerType
{
    Mpv,
    Vlc,
}

public enum PlayerDisplayMode
{
    Default,
    FullWindow,
    FullScreen,
    CompactOverlay,
}

public enum PreferQualityType
{
    Auto,
    HD,
    UHD,
}

public enum PreferCodecType
{
    H264,
    H265,
    AV1,
}

public enum MTCBehavior
{
    Automatic,
    Always,
    Never,
}

public enum PgcFavoriteType
{
    Anime,
    Cinema,
}
