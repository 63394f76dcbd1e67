// Stand-in for the site's kernel: series and films, served from memory.
using Brirezo.BiliKernel.Models;

namespace Brirezo.BiliKernel.Bili.Entertainment;

public interface IEntertainmentService
{
    Task<IReadOnlyList<SeasonInformation>> GetIndexAsync(EntertainmentType type);

    Task<IReadOnlyList<TimelineInformation>> GetTimelineAsync();

    Task<SeasonInformation> GetSeasonAsync(string seasonId);
}

public sealed class EntertainmentService(BiliKernelData data) : IEntertainmentService
{
    public Task<IReadOnlyList<SeasonInformation>> GetIndexAsync(EntertainmentType type)
        => Task.FromResult<IReadOnlyList<SeasonInformation>>([.. data.Seasons.Where(p => p.Type == type).OrderByDescending(p => p.FollowCount)]);

    public Task<IReadOnlyList<TimelineInformation>> GetTimelineAsync()
        => Task.FromResult<IReadOnlyList<TimelineInformation>>([.. data.Timelines]);

    public Task<SeasonInformation> GetSeasonAsync(string seasonId)
        => Task.FromResult(data.Seasons.FirstOrDefault(p => p.Id == seasonId) ?? throw new KeyNotFoundException($"No season {seasonId}."));
}
