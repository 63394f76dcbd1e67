/*
 * Lists the live rooms of one partition. Each refresh asks the discovery service for that
 * partition's rooms and replaces the whole Rooms collection with one view model per room, so only
 * the latest result is shown.
 */
using System.Collections.ObjectModel;
using BiliCopilot.UI.Extensions;
using BiliCopilot.UI.ViewModels.Items;
using Brirezo.BiliKernel.Bili.Live;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace BiliCopilot.UI.ViewModels.Components;

/// <summary>
/// The rooms of one live sub-partition.
/// </summary>
public sealed partial class LivePartitionDetailViewModel(PartitionItemViewModel partition, ILiveDiscoveryService service) : ObservableObject
{
    public PartitionItemViewModel Partition { get; } = partition;

    public ObservableCollection<LiveItemViewModel> Rooms { get; } = [];

    [RelayCommand]
    private async Task RefreshAsync()
        => Rooms.ReplaceWith((await service.GetPartitionLivesAsync(Partition.Data)).Select(p => new LiveItemViewModel(p)));
}
