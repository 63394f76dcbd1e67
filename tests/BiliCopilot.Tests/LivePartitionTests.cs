using BiliCopilot.UI.ViewModels.View;
using Brirezo.BiliKernel;
using Brirezo.BiliKernel.Models;

namespace BiliCopilot.Tests;

public class LivePartitionTests
{
    private static BiliKernelData Data() => new()
    {
        LivePartitions =
        [
            new Partition { Id = "2", Name = "Games", Children = [new Partition { Id = "86", Name = "MOBA" }, new Partition { Id = "87", Name = "FPS" }] },
            new Partition { Id = "11", Name = "Events" },
        ],
        Lives =
        [
            new LiveInformation { Title = "ranked", PartitionId = "86", ViewerCount = 10 },
            new LiveInformation { Title = "shooter", PartitionId = "87", ViewerCount = 90 },
        ],
    };

    [Fact]
    public async Task PickingPartitionsShowsTheSubPartitionRoomsWithSubNavigationOnlyForAMainPartitionWithChildren()
    {
        var vm = TestApp.Start(Data()).Get<LivePartitionPageViewModel>();
        await vm.InitializeCommand.ExecuteAsync(null);
        await vm.InitializeCommand.ExecuteAsync(null);
        Assert.Equal(["Games", "Events"], vm.MainSections.Select(p => p.Title));
        Assert.Equal(["shooter", "ranked"], vm.RecommendLives.Select(p => p.Data.Title));
        Assert.False(vm.IsSubNavEnabled);
        Assert.Equal(0, vm.SubNavColumnWidth);

        vm.SelectMainSectionCommand.Execute(vm.MainSections[0]);
        Assert.Equal("Games", vm.SelectedMainSection.Title);
        Assert.True(vm.IsSubNavEnabled);
        Assert.True(vm.SubNavColumnWidth > 0);
        await vm.SelectSubSectionCommand.ExecuteAsync(vm.SelectedMainSection.Children[1]);

        Assert.Equal("FPS", vm.SelectedDetail.Partition.Title);
        Assert.Equal(["shooter"], vm.SelectedDetail.Rooms.Select(p => p.Data.Title));

        // Another main partition closes the opened detail; one without children hides the sub column.
        vm.SelectMainSectionCommand.Execute(vm.MainSections[1]);
        Assert.Null(vm.SelectedDetail);
        Assert.False(vm.IsSubNavEnabled);
        Assert.Equal(0, vm.SubNavColumnWidth);
    }
}
