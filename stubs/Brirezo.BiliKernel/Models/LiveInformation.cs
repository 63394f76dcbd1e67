// Stand-in for the site's kernel: a live room.
namespace Brirezo.BiliKernel.Models;

public sealed class LiveInformation
{
    public string Title { get; set; }

    public Uri Cover { get; set; }

    public string PartitionId { get; set; }

    public string UpId { get; set; }

    public string UpName { get; set; }

    public Uri UpAvatar { get; set; }

    public long ViewerCount { get; set; }

    public string TagName { get; set; }

    public DateTimeOffset StartTime { get; set; }
}
