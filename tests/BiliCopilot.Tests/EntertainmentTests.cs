/*
 * Tests the anime, season, live room, article and live partition view models against a small fixed
 * data set. Each test starts a fresh app on that data, runs the view model's commands, and checks
 * the values derived from the data: counts, headers, relative times and which items a filter
 * keeps.
 */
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
            new SeasonInformation { Id = "s2", Type = EntertainmentType.Documentary },
        ],
        Timelines = [new TimelineInformation { DayOfWeek = "Mon", Date = "12-14" }],
        Articles = [new ArticleInformation { Id = "a", LikeCount = 10, FavoriteCount = 5 }],
    };

    [Fact]
    public async Task AnimeSectionsRefreshAndPickTheirHeader()
    {
        var anime = TestApp.Start(Data()).Get<AnimePageViewModel>();
        var timeline = anime.Sections.OfType<AnimeTimelineViewModel>().Single();
        var index = anime.Sections.OfType<EntertainmentIndexViewModel>().Single();
        // The header order is index first, then timeline: a timeline section gets the second
        // argument and an index section gets the first.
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
        // The season is looked up by its id string, and its title, alias, description and four
        // counts are copied onto the page.
        await vm.InitializeCommand.ExecuteAsync("s1");
        Assert.Equal(("Spring", "Haru", "d"), (vm.SeasonTitle, vm.Alias, vm.Description));
        Assert.Equal((1L, 2L, 3L, 4L), (vm.PlayCount, vm.CommentCount, vm.DanmakuCount, vm.FollowCount));
    }

    [Fact]
    public async Task LiveRoomShowsSinceWhenItIsLiveAndFollowToggleGoesBothWays()
    {
        var vm = TestApp.Start().Get<LivePlayerPageViewModel>();
        // The stream started 3.5 hours ago, yet the text reads 3 hours: the fraction is dropped.
        // The host "h" is not in the data, and following starts out false.
        await vm.InitializeCommand.ExecuteAsync(new LiveInformation { UpId = "h", UpName = "host", StartTime = DateTimeOffset.Now.AddHours(-3.5) });
        Assert.Equal(("host", "3 小时前开播", false), (vm.UpName, vm.StartRelativeTime, vm.IsFollow));

        // Two toggles in a row must return IsFollow to false, so each toggle flips the current
        // state rather than setting it.
        await vm.ToggleFollowCommand.ExecuteAsync(null);
        Assert.True(vm.IsFollow);
        await vm.ToggleFollowCommand.ExecuteAsync(null);
        Assert.False(vm.IsFollow);

        var now = DateTimeOffset.Now;
        // Thirty seconds falls in the "just started" case. Fifty hours gives 2 days, since 50 / 24
        // is about 2.08 and only whole days are shown.
        Assert.Equal("刚刚开播", LivePlayerPageViewModel.GetRelativeTime(now.AddSeconds(-30), now));
        Assert.Equal("2 天前开播", LivePlayerPageViewModel.GetRelativeTime(now.AddHours(-50), now));
    }

    [Fact]
    public async Task LikeAndFavoriteTogglesMoveTheirCounts()
    {
        var vm = TestApp.Start(Data()).Get<ArticleReaderPageViewModel>();
        await vm.InitializeCommand.ExecuteAsync("a");
        // Liking adds one to LikeCount (10 to 11), and unliking takes it back to 10. Favoriting
        // moves 5 to 6 the same way.
        await vm.ToggleLikeCommand.ExecuteAsync(null);
        Assert.Equal((true, 11L), (vm.IsLiked, vm.LikeCount));
        await vm.ToggleLikeCommand.ExecuteAsync(null);
        Assert.Equal((false, 10L), (vm.IsLiked, vm.LikeCount));
        await vm.ToggleFavoriteCommand.ExecuteAsync(null);
        Assert.Equal((true, 6L), (vm.IsFavorited, vm.FavoriteCount));
    }

    [Fact]
    public async Task PickingPartitionsShowsTheSubPartitionRoomsWithSubNavigationOnlyForAMainPartitionWithChildren()
    {
        var vm = TestApp.Start(new BiliKernelData
        {
            LivePartitions =
            [
                new Partition { Name = "Games", Children = [new Partition { Id = "86", Name = "MOBA" }, new Partition { Id = "87", Name = "FPS" }] },
                new Partition { Name = "Events" },
            ],
            Lives =
            [
                new LiveInformation { Title = "ranked", PartitionId = "86", ViewerCount = 10 },
                new LiveInformation { Title = "shooter", PartitionId = "87", ViewerCount = 90 },
            ],
        }).Get<LivePartitionPageViewModel>();
        // Initialize runs twice on purpose. The asserts below show the second run adds no
        // duplicate main sections or rooms.
        await vm.InitializeCommand.ExecuteAsync(null);
        await vm.InitializeCommand.ExecuteAsync(null);
        Assert.Equal(["Games", "Events"], vm.MainSections.Select(p => p.Title));
        // Recommended rooms are ordered by ViewerCount, highest first: shooter (90) before ranked
        // (10).
        Assert.Equal(["shooter", "ranked"], vm.RecommendLives.Select(p => p.Data.Title));
        Assert.False(vm.IsSubNavEnabled);
        // Before any main section is picked, the sub-navigation is off and its column width is 0.
        Assert.Equal(0, vm.SubNavColumnWidth);

        // "Games" has children, so selecting it turns the sub-navigation on and gives the sub
        // column a width.
        vm.SelectMainSectionCommand.Execute(vm.MainSections[0]);
        Assert.Equal("Games", vm.SelectedMainSection.Title);
        Assert.True(vm.IsSubNavEnabled);
        Assert.True(vm.SubNavColumnWidth > 0);
        // Children[1] is FPS with id "87". The rooms are filtered by PartitionId, so only
        // "shooter" remains.
        await vm.SelectSubSectionCommand.ExecuteAsync(vm.SelectedMainSection.Children[1]);

        Assert.Equal("FPS", vm.SelectedDetail.Partition.Title);
        Assert.Equal(["shooter"], vm.SelectedDetail.Rooms.Select(p => p.Data.Title));

        // Another main partition closes the opened detail; one without children hides the sub column.
        vm.SelectMainSectionCommand.Execute(vm.MainSections[1]);
        // Switching to "Events" clears the open detail, and because Events has no children the sub
        // column collapses again.
        Assert.Null(vm.SelectedDetail);
        Assert.False(vm.IsSubNavEnabled);
        Assert.Equal(0, vm.SubNavColumnWidth);
    }
}
