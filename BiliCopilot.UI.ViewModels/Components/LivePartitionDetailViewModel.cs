using System.Collections.ObjectModel;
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
    {
        var rooms = await service.GetPartitionLivesAsync(Partition.Data);
        Rooms.Clear();
        foreach (var room in rooms)
        {
            Rooms.Add(new LiveItemViewModel(room));
        }
    }
}
