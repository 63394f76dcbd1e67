// Stand-in for the site's kernel: video details and comments, served from memory.
using Brirezo.BiliKernel.Models;

namespace Brirezo.BiliKernel.Bili.Player;

/// <summary>
/// Video details for the player page, and comments.
/// </summary>
public interface IPlayerService
{
    Task<VideoPlayerView> GetVideoPageDetailAsync(string videoId);

    Task<IReadOnlyList<CommentInformation>> GetCommentsAsync(string targetId);
}

public sealed class PlayerService(BiliKernelData data) : IPlayerService
{
    /// <summary>
    /// The video, its season and the other videos as recommendations, most played first.
    /// </summary>
    public Task<VideoPlayerView> GetVideoPageDetailAsync(string videoId)
    {
        var video = data.Videos.FirstOrDefault(p => p.Id == videoId) ?? throw new KeyNotFoundException($"No video {videoId}.");
        var season = data.VideoSeasons.FirstOrDefault(p => p.VideoIds.Contains(videoId));
        var seasonVideos = season?.VideoIds.Select(id => data.Videos.FirstOrDefault(p => p.Id == id)).OfType<VideoInformation>().ToList() ?? [];
        var recommends = data.Videos.Where(p => p.Id != videoId).OrderByDescending(p => p.PlayCount).ToList();
        return Task.FromResult(new VideoPlayerView(video, season, seasonVideos, recommends));
    }

    public Task<IReadOnlyList<CommentInformation>> GetCommentsAsync(string targetId)
        => Task.FromResult<IReadOnlyList<CommentInformation>>([.. data.Comments.Where(p => p.TargetId == targetId).OrderByDescending(p => p.LikeCount)]);
}
