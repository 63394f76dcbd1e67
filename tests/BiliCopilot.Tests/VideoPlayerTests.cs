using BiliCopilot.UI.ViewModels.Components;
using BiliCopilot.UI.ViewModels.Core;
using BiliCopilot.UI.ViewModels.View;
using Brirezo.BiliKernel;
using Brirezo.BiliKernel.Models;

namespace BiliCopilot.Tests;

public class VideoPlayerTests
{
    private static BiliKernelData Data() => new()
    {
        Videos =
        [
            new VideoInformation { Id = "v1", Title = "one", Description = "first\nsecond", PlayCount = 120, CommentCount = 2, DanmakuCount = 9, OnlineCount = 4, Parts = [new VideoPart { Id = "p1" }, new VideoPart { Id = "p2" }] },
            new VideoInformation { Id = "v2", Title = "two", Parts = [new VideoPart { Id = "p3" }] },
            new VideoInformation { Id = "v3", Title = "three", PlayCount = 500 },
        ],
        VideoSeasons = [new VideoSeason { Id = "s", VideoIds = ["v2", "v3"] }],
        Comments = [new CommentInformation { Id = "c", TargetId = "v1", Content = "nice" }],
    };

    private static List<Type> SectionTypes(VideoPlayerPageViewModel vm) => [.. vm.Sections.Select(p => p.GetType())];

    [Fact]
    public async Task LoadingAVideoFillsTheStatsAndBuildsItsSections()
    {
        var data = Data();
        var vm = TestApp.Start(data).Get<VideoPlayerPageViewModel>();
        var raised = 0;
        vm.SectionInitialized += (_, _) => raised++;

        await vm.InitializeCommand.ExecuteAsync(data.Videos[0]);
        Assert.Equal((120L, 2L, 9L, "4 人正在看"), (vm.PlayCount, vm.CommentCount, vm.DanmakuCount, vm.OnlineCountText));
        Assert.Equal(
            [typeof(VideoPlayerInfoSectionDetailViewModel), typeof(VideoPlayerPartSectionDetailViewModel), typeof(VideoPlayerRecommendSectionDetailViewModel), typeof(VideoPlayerAISectionDetailViewModel), typeof(CommentMainViewModel)],
            SectionTypes(vm));
        Assert.Same(vm.Sections[0], vm.SelectedSection);
        Assert.Equal(["nice"], vm.Sections.OfType<CommentMainViewModel>().Single().Comments.Select(p => p.Content));
        Assert.Equal(["three", "two"], vm.Sections.OfType<VideoPlayerRecommendSectionDetailViewModel>().Single().Items.Select(p => p.Title));
        Assert.Equal(1, raised);

        // One part and a season: a season section and no parts section.
        await vm.InitializeCommand.ExecuteAsync(data.Videos[1]);
        Assert.Contains(typeof(VideoPlayerSeasonSectionDetailViewModel), SectionTypes(vm));
        Assert.DoesNotContain(typeof(VideoPlayerPartSectionDetailViewModel), SectionTypes(vm));
        Assert.Equal(2, raised);

        vm.SelectSectionCommand.Execute(vm.Sections[^1]);
        Assert.IsType<CommentMainViewModel>(vm.SelectedSection);
    }

    [Fact]
    public async Task AListPlaysInOrderUntilItsEnd()
    {
        var data = Data();
        var vm = TestApp.Start(data).Get<VideoPlayerPageViewModel>();
        await vm.PlayListAsync([data.Videos[2], data.Videos[0]]);
        Assert.Contains(typeof(VideoPlayerPlaylistSectionDetailViewModel), SectionTypes(vm));
        Assert.True(vm.HasNextVideo);
        Assert.Equal("下一个：one", vm.NextVideoTip);

        await vm.PlayNextVideoCommand.ExecuteAsync(null);
        Assert.Equal("one", vm.Current.Title);
        Assert.False(vm.HasNextVideo);
        Assert.Null(vm.NextVideoTip);

        // A video picked outside the list ends the list.
        await vm.Sections.OfType<VideoPlayerRecommendSectionDetailViewModel>().Single().PlayCommand.ExecuteAsync(data.Videos[1]);
        Assert.Empty(vm.Playlist);
        Assert.DoesNotContain(typeof(VideoPlayerPlaylistSectionDetailViewModel), SectionTypes(vm));
    }

    [Fact]
    public void SubtitleIsTheLineAtThePosition()
    {
        var vm = new SubtitleViewModel { Lines = [new SubtitleLine(1, 3, "hello"), new SubtitleLine(5, 6, "bye")] };
        vm.UpdatePosition(2);
        Assert.Equal("hello", vm.CurrentSubtitle);
        vm.UpdatePosition(3);
        Assert.Equal(string.Empty, vm.CurrentSubtitle);
        vm.UpdatePosition(5.5);
        Assert.Equal("bye", vm.CurrentSubtitle);
        vm.UpdatePosition(7);
        Assert.Equal(string.Empty, vm.CurrentSubtitle);
    }
}
