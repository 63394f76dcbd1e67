// Stand-in for the site's kernel: videos, their parts, seasons and comments.
namespace Brirezo.BiliKernel.Models;

public sealed class VideoInformation
{
    public string Id { get; set; }

    public string Title { get; set; }

    public Uri Cover { get; set; }

    public string Description { get; set; }

    public UserProfile Author { get; set; }

    public long PlayCount { get; set; }

    public long CommentCount { get; set; }

    public long DanmakuCount { get; set; }

    public int OnlineCount { get; set; }

    public List<VideoPart> Parts { get; set; } = [];

    public List<SubtitleLine> Subtitles { get; set; } = [];
}

public sealed class VideoPart
{
    public string Title { get; set; }
}

/// <summary>
/// One subtitle line, shown from <see cref="Start"/> until <see cref="End"/> (seconds).
/// </summary>
public sealed record SubtitleLine(double Start, double End, string Text);

public sealed class VideoSeason
{
    public List<string> VideoIds { get; set; } = [];
}

public sealed class CommentInformation
{
    public string TargetId { get; set; }

    public UserProfile User { get; set; }

    public string Content { get; set; }

    public long LikeCount { get; set; }
}

/// <summary>
/// What the player page shows of a video: the video, its season (or null) with the season's videos, and recommendations.
/// </summary>
public sealed record VideoPlayerView(VideoInformation Information, VideoSeason Season, IReadOnlyList<VideoInformation> SeasonVideos, IReadOnlyList<VideoInformation> Recommends);
