// Stand-in for the site's kernel: the in-memory data that the stand-in services serve and change.
using Brirezo.BiliKernel.Models;

namespace Brirezo.BiliKernel;

/// <summary>
/// Everything the stand-in services know. The start loads it from seed.json; tests build their own.
/// </summary>
public sealed class BiliKernelData
{
    public List<Partition> LivePartitions { get; set; } = [];

    public List<LiveInformation> Lives { get; set; } = [];

    public MyProfile MyProfile { get; set; }

    public List<FollowGroup> FollowGroups { get; set; } = [];

    public List<VideoInformation> Videos { get; set; } = [];

    public List<VideoSeason> VideoSeasons { get; set; } = [];

    public List<CommentInformation> Comments { get; set; } = [];

    public List<SeasonInformation> Seasons { get; set; } = [];

    public List<TimelineInformation> Timelines { get; set; } = [];

    public List<ArticleInformation> Articles { get; set; } = [];

    public List<FavoriteFolder> FavoriteFolders { get; set; } = [];

    public List<ChatSession> ChatSessions { get; set; } = [];

    public List<NotifyMessage> Notifications { get; set; } = [];

    public List<Partition> RankPartitions { get; set; } = [];

    /// <summary>
    /// Ids of the users that the signed-in user follows.
    /// </summary>
    public List<string> Followings { get; set; } = [];
}
