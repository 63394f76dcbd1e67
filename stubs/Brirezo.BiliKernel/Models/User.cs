// Stand-in for the site's kernel: users, the signed-in user's profile and follow groups.
namespace Brirezo.BiliKernel.Models;

public sealed class BiliImage
{
    public Uri SourceUri { get; set; }
}

public sealed class UserProfile
{
    public string Id { get; set; }

    public string Name { get; set; }

    public BiliImage Avatar { get; set; }
}

public sealed class MyProfile
{
    public UserProfile User { get; set; }

    public int Level { get; set; }

    public bool IsVip { get; set; }

    public string Introduce { get; set; }
}

public sealed class FollowGroup
{
    public string Id { get; set; }

    public string Name { get; set; }
}
