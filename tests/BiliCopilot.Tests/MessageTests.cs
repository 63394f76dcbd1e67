using BiliCopilot.UI.ViewModels.Components;
using BiliCopilot.UI.ViewModels.View;
using Brirezo.BiliKernel;
using Brirezo.BiliKernel.Bili.Message;
using Brirezo.BiliKernel.Bili.User;
using Brirezo.BiliKernel.Models;

namespace BiliCopilot.Tests;

public class MessageTests
{
    private static IServiceProvider Start() => TestApp.Start(new BiliKernelData
    {
        Videos = [new VideoInformation { Id = "v1", Title = "one" }, new VideoInformation { Id = "v2", Title = "two" }],
        FavoriteFolders = [new FavoriteFolder { Id = "f", Title = "mine", VideoIds = ["v1", "v2"] }, new FavoriteFolder { Id = "e", Title = "empty" }],
        ChatSessions = [new ChatSession { User = new UserProfile { Id = "u", Name = "friend" }, LastMessage = "hi" }],
        Notifications = [new NotifyMessage { Type = NotifyMessageType.Reply, IsUnread = true }, new NotifyMessage { Type = NotifyMessageType.Reply }, new NotifyMessage { Type = NotifyMessageType.Like, IsUnread = true }],
    });

    [Fact]
    public async Task FoldersRefreshAndPlayAll()
    {
        var provider = Start();
        var player = provider.Get<VideoPlayerPageViewModel>();
        var folder = new VideoFavoriteViewModel("f", provider.Get<IUserService>(), player);
        await folder.RefreshCommand.ExecuteAsync(null);
        Assert.Equal(("mine", 2, false, false), (folder.Title, folder.TotalCount, folder.IsEmpty, folder.IsLoading));

        await folder.PlayCurrentListCommand.ExecuteAsync(null);
        Assert.Equal(["one", "two"], player.Playlist.Select(p => p.Title));
        Assert.Equal("one", player.Current.Title);

        var ugc = new UgcFavoriteViewModel("e", provider.Get<IUserService>());
        await ugc.RefreshCommand.ExecuteAsync(null);
        Assert.Equal(("empty", 0, true, false), (ugc.Title, ugc.TotalCount, ugc.IsEmpty, ugc.IsLoading));
    }

    [Fact]
    public async Task ChatSessionAndNotificationsRefresh()
    {
        var provider = Start();
        var chat = new ChatSessionViewModel("u", provider.Get<IMessageService>(), provider.Get<UI.Models.Launcher>());
        await chat.RefreshCommand.ExecuteAsync(null);
        Assert.Equal(("friend", "hi", false), (chat.UserName, chat.LastMessage, chat.IsLoading));

        var replies = provider.Get<MessagePageViewModel>().Sections.Single(p => p.Type == NotifyMessageType.Reply);
        await replies.RefreshCommand.ExecuteAsync(null);
        Assert.Equal((2, 1, false), (replies.Messages.Count, replies.UnreadCount, replies.IsLoading));
    }
}
