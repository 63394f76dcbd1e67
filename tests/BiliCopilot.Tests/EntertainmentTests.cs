using BiliCopilot.UI.ViewModels.Components;
using BiliCopilot.UI.ViewModels.View;
using Brirezo.BiliKernel;
using Brirezo.BiliKernel.Models;

namespace BiliCopilot.Tests;

public class EntertainmentTests
{
    private static BiliKernelData Data() => new()
    {
        Seasons =
        [
            new SeasonInformation { Id = "s1", Title = "Spring", Type = EntertainmentType.Anime, Alias = "Haru", Description = "d", PlayCount = 1, CommentCount = 2, DanmakuCount = 3, FollowCount = 4 },
            new SeasonInformation { Id = "s2", Title = "Earth", Type = EntertainmentType.Documentary },
        ],
        Timelines = [new TimelineInformation { DayOfWeek = "Mon", Date = "12-14" }, new TimelineInformation { DayOfWeek = "Tue", Date = "12-15" }],
        Articles = [new ArticleInformation { Id = "a", LikeCount = 10, FavoriteCount = 5 }],
    };

    [Fact]
    public async Task AnimeSectionsRefreshAndPickTheirHeader()
    {
        var anime = TestApp.Start(Data()).Get<AnimePageViewModel>();
        var timeline = anime.Sections.OfType<AnimeTimelineViewModel>().Single();
        var index = anime.Sections.OfType<EntertainmentIndexViewModel>().Single();
        Assert.Equal("timeline", AnimePageViewModel.PickHeader(timeline, "index", "timeline"));
        Assert.Equal("index", AnimePageViewModel.PickHeader(index, "index", "timeline"));

        await timeline.RefreshCommand.ExecuteAsync(null);
        Assert.Equal(("Mon", "12-14"), (timeline.SelectedTimeline.DayOfWeek, timeline.SelectedTimeline.Date));
        await index.RefreshCommand.ExecuteAsync(null);
        Assert.Equal(["Spring"], index.Items.Select(p => p.Title));
    }

    [Fact]
    public async Task SeasonLoadFillsThePgcPlayerInfo()
    {
        var vm = TestApp.Start(Data()).Get<PgcPlayerPageViewModel>();
        await vm.InitializeCommand.ExecuteAsync("s1");
        Assert.Equal(("Spring", "Haru", "d"), (vm.SeasonTitle, vm.Alias, vm.Description));
        Assert.Equal((1L, 2L, 3L, 4L), (vm.PlayCount, vm.CommentCount, vm.DanmakuCount, vm.FollowCount));
    }

    [Fact]
    public async Task LiveRoomShowsSinceWhenItIsLiveAndFollowToggleGoesBothWays()
    {
        var vm = TestApp.Start(Data()).Get<LivePlayerPageViewModel>();
        await vm.InitializeCommand.ExecuteAsync(new LiveInformation { UpId = "h", UpName = "host", StartTime = DateTimeOffset.Now.AddHours(-3.5) });
        Assert.Equal(("host", "3 小时前开播", false), (vm.UpName, vm.StartRelativeTime, vm.IsFollow));

        await vm.ToggleFollowCommand.ExecuteAsync(null);
        Assert.True(vm.IsFollow);
        await vm.ToggleFollowCommand.ExecuteAsync(null);
        Assert.False(vm.IsFollow);

        var now = DateTimeOffset.Now;
        Assert.Equal("刚刚开播", LivePlayerPageViewModel.GetRelativeTime(now.AddSeconds(-30), now));
        Assert.Equal("2 天前开播", LivePlayerPageViewModel.GetRelativeTime(now.AddHours(-50), now));
    }

    [Fact]
    public async Task LikeAndFavoriteTogglesMoveTheirCounts()
    {
        var vm = TestApp.Start(Data()).Get<ArticleReaderPageViewModel>();
        await vm.InitializeCommand.ExecuteAsync("a");
        await vm.ToggleLikeCommand.ExecuteAsync(null);
        Assert.Equal((true, 11L), (vm.IsLiked, vm.LikeCount));
        await vm.ToggleLikeCommand.ExecuteAsync(null);
        Assert.Equal((false, 10L), (vm.IsLiked, vm.LikeCount));
        await vm.ToggleFavoriteCommand.ExecuteAsync(null);
        Assert.Equal((true, 6L), (vm.IsFavorited, vm.FavoriteCount));
    }
}
