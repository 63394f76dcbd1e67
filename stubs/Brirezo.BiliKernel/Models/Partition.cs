// Stand-in for the site's kernel: a partition (category) and its sub-partitions.
namespace Brirezo.BiliKernel.Models;

public sealed class Partition
{
    public string Id { get; set; }

    public string Name { get; set; }

    public Uri Logo { get; set; }

    public List<Partition> Children { get; set; } = [];
}
