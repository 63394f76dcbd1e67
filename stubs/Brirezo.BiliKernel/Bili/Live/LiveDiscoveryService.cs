// Stand-in for the site's kernel: live partitions and rooms, served from memory.
using Brirezo.BiliKernel.Models;

namespace Brirezo.BiliKernel.Bili.Live;

/// <summary>
/// Finds live rooms.
/// </summary>
public interface ILiveDiscoveryService
{
    Task<IReadOnlyList<Partition>> GetPartitionsAsync();

    Task<IReadOnlyList<LiveInformation>> GetRecommendLivesAsync();

    Task<IReadOnlyList<LiveInformation>> GetPartitionLivesAsync(Partition partition);
}

public sealed class LiveDiscoveryService(BiliKernelData data) : ILiveDiscoveryService
{
    public Task<IReadOnlyList<Partition>> GetPartitionsAsync()
        => Task.FromResult<IReadOnlyList<Partition>>(data.LivePartitions);

    /// <summary>
    /// The rooms with the most viewers first.
    /// </summary>
    public Task<IReadOnlyList<LiveInformation>> GetRecommendLivesAsync()
        => Task.FromResult<IReadOnlyList<LiveInformation>>([.. data.Lives.OrderByDescending(p => p.ViewerCount)]);

    public Task<IReadOnlyList<LiveInformation>> GetPartitionLivesAsync(Partition partition)
        => Task.FromResult<IReadOnlyList<LiveInformation>>([.. data.Lives.Where(p => p.PartitionId == partition.Id)]);
}
