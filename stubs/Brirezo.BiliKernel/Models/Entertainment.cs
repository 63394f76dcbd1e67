// Stand-in for the site's kernel: series and films (seasons), their index and release timeline, and articles.
namespace Brirezo.BiliKernel.Models;

public enum EntertainmentType
{
    Anime,
    Movie,
    Tv,
    Documentary,
}

public sealed class SeasonInformation
{
    public string Id { get; set; }

    public string Title { get; set; }

    public EntertainmentType Type { get; set; }

    public string Alias { get; set; }

    public string Description { get; set; }

    public long PlayCount { get; set; }

    public long CommentCount { get; set; }

    public long DanmakuCount { get; set; }

    public long FollowCount { get; set; }
}

/// <summary>
/// The seasons that release on one day.
/// </summary>
public sealed class TimelineInformation
{
    public string DayOfWeek { get; set; }

    public string Date { get; set; }
}

public sealed class ArticleInformation
{
    public string Id { get; set; }

    public string Title { get; set; }

    public UserProfile Author { get; set; }

    public bool IsAuthorVip { get; set; }

    public long LikeCount { get; set; }

    public long FavoriteCount { get; set; }

    public long CommentCount { get; set; }

    public bool IsLiked { get; set; }

    public bool IsFavorited { get; set; }
}
