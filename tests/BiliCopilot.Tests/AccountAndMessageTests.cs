/*
 * Tests that sign-in tokens persist, that sign-out clears the session, and that follow groups,
 * favorite folders, chats and notifications refresh correctly. Every test builds its services with
 * TestApp.Start from a BiliKernelData instance, and the view models read that instance through the
 * services. A later edit to the data is therefore seen on the next refresh.
 */
using BiliCopilot.UI.ViewModels.Components;
using BiliCopilot.UI.ViewModels.View;
using Brirezo.BiliKernel;
using Brirezo.BiliKernel.Bili.Message;
using Brirezo.BiliKernel.Bili.User;
using Brirezo.BiliKernel.Models;
using Brirezo.BiliKernel.Models.Authorization;
using Brirezo.BiliKernel.Resolvers.WinUIToken;

namespace BiliCopilot.Tests;

public class AccountAndMessageTests
{
    [Fact]
    public void TokenSavedIsReadByANewResolverAndRemoveDeletesIt()
    {
        // Each step uses a fresh resolver on the same folder. So the asserts show the token is
        // written to and deleted from the folder, not held in one resolver's memory.
        var folder = TestApp.NewFolder();
        new WinUITokenResolver(folder).SaveToken(new BiliToken { AccessToken = "a", RefreshToken = "r", Mid = 7 });
        var token = new WinUITokenResolver(folder).GetToken();
        Assert.Equal(("a", "r", 7L), (token.AccessToken, token.RefreshToken, token.Mid));

        new WinUITokenResolver(folder).RemoveToken();
        Assert.Null(new WinUITokenResolver(folder).GetToken());
    }

    [Fact]
    public async Task SignOutLeavesNoTokenAndNoProfile()
    {
        var provider = TestApp.Start(new BiliKernelData { MyProfile = new MyProfile { User = new UserProfile { Name = "me" } } });
        provider.Get<IBiliTokenResolver>().SaveToken(new BiliToken { AccessToken = "a" });
        var vm = provider.Get<AccountViewModel>();
        await vm.InitializeCommand.ExecuteAsync(null);
        Assert.Equal("me", vm.MyProfile.User.Name);

        vm.SignOutCommand.Execute(null);
        Assert.Null(vm.MyProfile);
        Assert.Null(provider.Get<IBiliTokenResolver>().GetToken());
    }

    [Fact]
    public async Task RefreshKeepsTheSelectedGroupElseTheFirst()
    {
        // Group "all" comes first, so it is the selection a refresh falls back to.
        var data = new BiliKernelData { FollowGroups = [new FollowGroup { Id = "0", Name = "all" }, new FollowGroup { Id = "5", Name = "friends" }] };
        var vm = TestApp.Start(data).Get<FollowsPageViewModel>();
        await vm.RefreshCommand.ExecuteAsync(null);
        Assert.Equal("all", vm.SelectedGroup.Name);

        // The data object stays live after Start. Replacing index 1 with the same Id "5" under a
        // new name shows that the selection follows the refreshed item, not the old instance.
        // Removing it at 103 sends the selection back to the first group.
        vm.SelectedGroup = vm.Groups[1];
        data.FollowGroups[1] = new FollowGroup { Id = "5", Name = "close friends" };
        await vm.RefreshCommand.ExecuteAsync(null);
        Assert.Equal("close friends", vm.SelectedGroup.Name);

        data.FollowGroups.RemoveAt(1);
        await vm.RefreshCommand.ExecuteAsync(null);
        Assert.Equal("all", vm.SelectedGroup.Name);
    }

    /// <summary>
    /// Folder "f" holds both videos and "e" holds none. Of the two Reply notifications only one is
    /// unread. The unread Like belongs to another section, so the Reply section's unread count is
    /// 1.
    /// </summary>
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
        // The folder gets the same player that is asserted on below, so PlayCurrentList fills that
        // player's Playlist and starts its first item.
        var folder = new VideoFavoriteViewModel("f", provider.Get<IUserService>(), player);
        await folder.RefreshCommand.ExecuteAsync(null);
        // IsLoading being false after the await shows the loading flag is cleared once the refresh
        // finishes.
        Assert.Equal(("mine", 2, false, false), (folder.Title, folder.TotalCount, folder.IsEmpty, folder.IsLoading));

        await folder.PlayCurrentListCommand.ExecuteAsync(null);
        Assert.Equal(["one", "two"], player.Playlist.Select(p => p.Title));
        Assert.Equal("one", player.Current.Title);

        var ugc = new UgcFavoriteViewModel("e", provider.Get<IUserService>());
        await ugc.RefreshCommand.ExecuteAsync(null);
        // With no video ids, TotalCount is 0 and IsEmpty turns true.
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
        // Two Reply messages with one unread. The unread Like is not counted here, because
        // Sections is split by notification type.
        Assert.Equal((2, 1, false), (replies.Messages.Count, replies.UnreadCount, replies.IsLoading));
    }
}
