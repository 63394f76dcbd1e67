using BiliCopilot.UI.ViewModels.Components;
using BiliCopilot.UI.ViewModels.View;
using Brirezo.BiliKernel;
using Brirezo.BiliKernel.Models;
using Brirezo.BiliKernel.Models.Authorization;
using Brirezo.BiliKernel.Resolvers.WinUIToken;

namespace BiliCopilot.Tests;

public class AccountTests
{
    [Fact]
    public void TokenSavedIsReadByANewResolverAndRemoveDeletesIt()
    {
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
        var data = new BiliKernelData { FollowGroups = [new FollowGroup { Id = "0", Name = "all" }, new FollowGroup { Id = "5", Name = "friends" }] };
        var vm = TestApp.Start(data).Get<FollowsPageViewModel>();
        await vm.RefreshCommand.ExecuteAsync(null);
        Assert.Equal("all", vm.SelectedGroup.Name);

        vm.SelectedGroup = vm.Groups[1];
        data.FollowGroups[1] = new FollowGroup { Id = "5", Name = "close friends" };
        await vm.RefreshCommand.ExecuteAsync(null);
        Assert.Equal("close friends", vm.SelectedGroup.Name);

        data.FollowGroups.RemoveAt(1);
        await vm.RefreshCommand.ExecuteAsync(null);
        Assert.Equal("all", vm.SelectedGroup.Name);
    }
}
