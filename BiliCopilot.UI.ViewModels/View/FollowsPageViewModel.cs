using System.Collections.ObjectModel;
using BiliCopilot.UI.Extensions;
using Brirezo.BiliKernel.Bili.User;
using Brirezo.BiliKernel.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace BiliCopilot.UI.ViewModels.View;

/// <summary>
/// The follows page: the follow groups and the one selected.
/// </summary>
public sealed partial class FollowsPageViewModel(IUserService userService) : ObservableObject
{
    [ObservableProperty]
    private FollowGroup _selectedGroup;

    public ObservableCollection<FollowGroup> Groups { get; } = [];

    /// <summary>
    /// Reloads the groups; the selected group stays selected by id, else the first is.
    /// </summary>
    [RelayCommand]
    private async Task RefreshAsync()
    {
        var selectedId = SelectedGroup?.Id;
        Groups.ReplaceWith(await userService.GetFollowGroupsAsync());

        SelectedGroup = Groups.FirstOrDefault(p => p.Id == selectedId) ?? Groups.FirstOrDefault();
    }
}
