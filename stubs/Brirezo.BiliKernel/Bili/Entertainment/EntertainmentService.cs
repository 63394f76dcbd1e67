// Stand-in for the site's kernel: series and films, served from memory.
using Brirezo.BiliKernel.Models;

namespace Brirezo.BiliKernel.Bili.Entertainment;

public interface IEntertainmentService
{
    Task<IReadOnlyList<SeasonInformation>> GetIndexAsync(EntertainmentType type, CancellationToken cancellationToken = default);

    Task<IReadOnlyList<TimelineInformation>> GetTimelineAsync(CancellationToken cancellationToken = default);

    Task<SeasonInformation> GetSeasonAsync(string seasonId, CancellationToken cancellationToken = default);
}

public sealed class EntertainmentService(BiliKernelData data) : IEntertainmentService
{
    public Task<IReadOnlyList<SeasonInformation>> GetIndexAsync(EntertainmentType type, CancellationToken cancellationToken = default)
        => Task.FromResult<IReadOnlyList<SeasonInformation>>([.. data.Seasons.Where(p => p.Type == type).OrderByDescending(p => p.FollowCount)]);

    public Task<IReadOnlyList<TimelineInformation>> GetTimelineAsync(CancellationToken cancellationToken = default)
        => Task.FromResult<IReadOnlyList<TimelineInformation>>([.. data.Timelines]);

    public Task<SeasonInformation> GetSeasonAsync(string seasonId, CancellationToken cancellationToken = default)
        => Task.FromResult(data.Seasons.FirstOrDefault(p => p.Id == seasonId) ?? throw new KeyNotFoundException($"No season {seasonId}."));
}
