/*
 * View models for favourite folders, chat sessions and notification sections. Each one loads
 * through a refresh command that sets IsLoading while it awaits one service call, then replaces
 * its collection and counters. The folder base fetches the folder and its videos together, and the
 * video folder adds playing the loaded videos as a list on the video player page. The chat session
 * fills in the other user's name, avatar and last message. The notification section counts unread
 * messages after loading.
 */
using System.Collections.ObjectModel;
using BiliCopilot.UI.Extensions;
using BiliCopilot.UI.Models;
using BiliCopilot.UI.ViewModels.View;
using Brirezo.BiliKernel.Bili.Message;
using Brirezo.BiliKernel.Bili.User;
using Brirezo.BiliKernel.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace BiliCopilot.UI.ViewModels.Components;

/// <summary>
/// A favourite folder of videos.
/// </summary>
public abstract partial class FavoriteFolderViewModelBase(string folderId, IUserService service) : ObservableObject
{
    [ObservableProperty]
    private string _title;

    [ObservableProperty]
    private Uri _cover;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsEmpty))]
    private int _totalCount;

    [ObservableProperty]
    private bool _isLoading;

    public bool IsEmpty => TotalCount == 0;

    public ObservableCollection<VideoInformation> Videos { get; } = [];

    [RelayCommand]
    private async Task RefreshAsync()
    {
        IsLoading = true;
        var (folder, videos) = await service.GetFavoriteFolderAsync(folderId);
        (Title, Cover) = (folder.Title, folder.Cover);
        Videos.ReplaceWith(videos);
        // Counts only the videos returned by this call, so IsEmpty is true whenever the folder
        // comes back with no videos.
        TotalCount = videos.Count;
        IsLoading = false;
    }
}

/// <summary>
/// A folder of a creator's uploads.
/// </summary>
public sealed class UgcFavoriteViewModel(string folderId, IUserService service) : FavoriteFolderViewModelBase(folderId, service);

/// <summary>
/// A folder of favourite videos, which can play as a list.
/// </summary>
public sealed partial class VideoFavoriteViewModel(string folderId, IUserService service, VideoPlayerPageViewModel player) : FavoriteFolderViewModelBase(folderId, service)
{
    [RelayCommand]
    private Task PlayCurrentListAsync() => player.PlayListAsync([.. Videos]);
}

/// <summary>
/// A chat with one user.
/// </summary>
public sealed partial class ChatSessionViewModel(string userId, IMessageService service, Launcher launcher) : ObservableObject
{
    [ObservableProperty]
    private string _userName, _lastMessage, _lastMessageTime;

    [ObservableProperty]
    private Uri _avatar;

    [ObservableProperty]
    private bool _isLoading;

    [RelayCommand]
    private async Task RefreshAsync()
    {
        IsLoading = true;
        var session = await service.GetChatSessionAsync(userId);
        (UserName, Avatar, LastMessage) = (session.User.Name, session.User.Avatar?.SourceUri, session.LastMessage);
        // Converts to local time, then formats with two-digit month, day, hours and minutes on a
        // 24-hour clock, with no year.
        LastMessageTime = session.LastMessageTime.ToLocalTime().ToString("MM-dd HH:mm");
        IsLoading = false;
    }

    [RelayCommand]
    private void ShowUserSpace() => launcher.OpenUserSpace(userId);
}

/// <summary>
/// One kind of notification.
/// </summary>
public sealed partial class NotifyMessageSectionViewModel(NotifyMessageType type, IMessageService service) : ObservableObject
{
    [ObservableProperty]
    private int _unreadCount;

    [ObservableProperty]
    private bool _isLoading;

    public NotifyMessageType Type => type;

    /// <summary>
    /// Any type other than Reply and At gets the third label.
    /// </summary>
    public string Name => type switch { NotifyMessageType.Reply => "回复我的", NotifyMessageType.At => "@我的", _ => "收到的赞" };

    public ObservableCollection<NotifyMessage> Messages { get; } = [];

    [RelayCommand]
    private async Task RefreshAsync()
    {
        IsLoading = true;
        Messages.ReplaceWith(await service.GetNotificationsAsync(type));
        // Counted from the loaded messages only.
        UnreadCount = Messages.Count(p => p.IsUnread);
        IsLoading = false;
    }
}
