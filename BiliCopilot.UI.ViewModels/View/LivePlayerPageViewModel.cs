/*
 * Backs the live player page's host and room details. Initialize copies the room's fields, works
 * out a relative start time and asks the user service whether the host is followed. The follow
 * toggle sends the opposite state and then reads the state back from the service, instead of
 * flipping the flag locally. Initialize must run before the other commands, which read the stored
 * room.
 */
using BiliCopilot.UI.Models;
using Brirezo.BiliKernel.Bili.User;
using Brirezo.BiliKernel.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace BiliCopilot.UI.ViewModels.View;

/// <summary>
/// The live player page's information: the host and the room.
/// </summary>
public sealed partial class LivePlayerPageViewModel(IUserService users, Launcher launcher) : ObservableObject
{
    private LiveInformation _room;

    [ObservableProperty]
    private string _upName, _startRelativeTime, _tagName;

    [ObservableProperty]
    private Uri _upAvatar;

    [ObservableProperty]
    private bool _isFollow;

    [ObservableProperty]
    private long _viewerCount;

    public static string GetRelativeTime(DateTimeOffset start, DateTimeOffset now)
    {
        var span = now - start;
        // Each unit is truncated, not rounded. For example, a 90-minute span has TotalHours 1.5,
        // so it gives 1 hour, while 59 seconds gives the just-started text. A start later than now
        // gives a negative span, which counts as under a minute.
        return span.TotalMinutes < 1 ? "刚刚开播"
            : span.TotalHours < 1 ? $"{(int)span.TotalMinutes} 分钟前开播"
            : span.TotalDays < 1 ? $"{(int)span.TotalHours} 小时前开播"
            : $"{(int)span.TotalDays} 天前开播";
    }

    [RelayCommand]
    private async Task InitializeAsync(LiveInformation room)
    {
        _room = room;
        (UpName, UpAvatar, TagName, ViewerCount) = (room.UpName, room.UpAvatar, room.TagName, room.ViewerCount);
        StartRelativeTime = GetRelativeTime(room.StartTime, DateTimeOffset.Now);
        IsFollow = await users.IsFollowingAsync(room.UpId);
    }

    [RelayCommand]
    private void OpenUserSpace() => launcher.OpenUserSpace(_room.UpId);

    [RelayCommand]
    private async Task ToggleFollowAsync()
    {
        await users.FollowAsync(_room.UpId, !IsFollow);
        IsFollow = await users.IsFollowingAsync(_room.UpId);
    }
}
