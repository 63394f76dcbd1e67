// Stand-in for the site's kernel: the signed-in user's profile, relations and favourites, served from memory.
using Brirezo.BiliKernel.Models;

namespace Brirezo.BiliKernel.Bili.User;

/// <summary>
/// The signed-in user's profile and relations.
/// </summary>
public interface IUserService
{
    Task<MyProfile> GetMyProfileAsync();

    Task<IReadOnlyList<FollowGroup>> GetFollowGroupsAsync();

    Task<(FavoriteFolder Folder, IReadOnlyList<VideoInformation> Videos)> GetFavoriteFolderAsync(string folderId);

    Task<bool> IsFollowingAsync(string userId);

    Task FollowAsync(string userId, bool follow);
}

public sealed class UserService(BiliKernelData data) : IUserService
{
    public Task<MyProfile> GetMyProfileAsync()
        => Task.FromResult(data.MyProfile);

    public Task<IReadOnlyList<FollowGroup>> GetFollowGroupsAsync()
        => Task.FromResult<IReadOnlyList<FollowGroup>>([.. data.FollowGroups]);

    public Task<(FavoriteFolder Folder, IReadOnlyList<VideoInformation> Videos)> GetFavoriteFolderAsync(string folderId)
    {
        var folder = data.FavoriteFolders.FirstOrDefault(p => p.Id == folderId) ?? throw new KeyNotFoundException($"No folder {folderId}.");
        return Task.FromResult<(FavoriteFolder, IReadOnlyList<VideoInformation>)>((folder, [.. data.Videos.Where(p => folder.VideoIds.Contains(p.Id))]));
    }

    public Task<bool> IsFollowingAsync(string userId)
        => Task.FromResult(data.Followings.Contains(userId));

    public Task FollowAsync(string userId, bool follow)
    {
        data.Followings.Remove(userId);
        if (follow)
        {
            data.Followings.Add(userId);
        }

        return Task.CompletedTask;
    }
}
