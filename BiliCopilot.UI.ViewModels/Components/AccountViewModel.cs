/*
 * The initialize command loads the signed-in user's profile into MyProfile. Sign out removes the
 * stored token and then clears the profile, so the header shows no account.
 */
using Brirezo.BiliKernel;
using Brirezo.BiliKernel.Bili.User;
using Brirezo.BiliKernel.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace BiliCopilot.UI.ViewModels.Components;

/// <summary>
/// The signed-in account shown in the header.
/// </summary>
public sealed partial class AccountViewModel(IUserService userService, IBiliTokenResolver tokenResolver) : ObservableObject
{
    [ObservableProperty]
    private MyProfile _myProfile;

    [RelayCommand]
    private async Task InitializeAsync()
        => MyProfile = await userService.GetMyProfileAsync();

    [RelayCommand]
    private void SignOut()
    {
        tokenResolver.RemoveToken();
        MyProfile = null;
    }
}
