/*
 * Tests the video player page: loading a video, building its sections, playing a list, asking the
 * AI section, and playing from a WebDAV folder. The tests share a small data set and drive the
 * page through its commands. Then they check the stats, which sections exist and in what order,
 * the playlist state, and the AI view model's result properties as they change.
 */
using BiliCopilot.UI.Models;
using BiliCopilot.UI.ViewModels.Components;
using BiliCopilot.UI.ViewModels.Items;
using BiliCopilot.UI.ViewModels.View;
using Brirezo.BiliKernel;
using Brirezo.BiliKernel.Models;

namespace BiliCopilot.Tests;

public class VideoPlayerTests
{
    /// <summary>
    /// v1 has two parts and one subtitle spanning 1 to 3. v2 has a single part and shares a season
    /// with v3. v3 has no parts.
    /// </summary>
    private static BiliKernelData Data() => new()
    {
        Videos =
        [
            new VideoInformation { Id = "v1", Title = "one", PlayCount = 120, CommentCount = 2, DanmakuCount = 9, OnlineCount = 4, Parts = [new VideoPart(), new VideoPart()], Subtitles = [new(1, 3, "hello")] },
            new VideoInformation { Id = "v2", Title = "two", Parts = [new VideoPart()] },
            new VideoInformation { Id = "v3", Title = "three" },
        ],
        VideoSeasons = [new VideoSeason { VideoIds = ["v2", "v3"] }],
        Comments = [new CommentInformation { TargetId = "v1", Content = "nice" }],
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
        // OnlineCount 4 is shown as formatted viewer text. The three counts are copied as-is.
        Assert.Equal((120L, 2L, 9L, "4 人正在看"), (vm.PlayCount, vm.CommentCount, vm.DanmakuCount, vm.OnlineCountText));
        // For v1 the sections are info, parts (it has two parts), recommend, AI and comments, in
        // that order. There is no season section, because v1 is in no season.
        Assert.Equal(
            [typeof(VideoPlayerInfoSectionDetailViewModel), typeof(VideoPlayerPartSectionDetailViewModel), typeof(VideoPlayerRecommendSectionDetailViewModel), typeof(VideoPlayerAISectionDetailViewModel), typeof(CommentMainViewModel)],
            SectionTypes(vm));
        Assert.Same(vm.Sections[0], vm.SelectedSection);
        Assert.Equal(["nice"], vm.Sections.OfType<CommentMainViewModel>().Single().Comments.Select(p => p.Content));
        Assert.Equal(1, raised);
        // At position 2 the subtitle shows. At position 3 it is empty, so the end of the 1 to 3
        // span is exclusive.
        vm.Subtitle.UpdatePosition(2);
        Assert.Equal("hello", vm.Subtitle.CurrentSubtitle);
        vm.Subtitle.UpdatePosition(3);
        Assert.Equal(string.Empty, vm.Subtitle.CurrentSubtitle);

        // One part and a season: a season section and no parts section.
        await vm.InitializeCommand.ExecuteAsync(data.Videos[1]);
        Assert.Contains(typeof(VideoPlayerSeasonSectionDetailViewModel), SectionTypes(vm));
        Assert.DoesNotContain(typeof(VideoPlayerPartSectionDetailViewModel), SectionTypes(vm));

        // The last section is the comments one, and selecting it makes it SelectedSection.
        vm.SelectSectionCommand.Execute(vm.Sections[^1]);
        Assert.IsType<CommentMainViewModel>(vm.SelectedSection);
    }

    [Fact]
    public async Task AListPlaysInOrderUntilItsEnd()
    {
        var data = Data();
        var vm = TestApp.Start(data).Get<VideoPlayerPageViewModel>();
        // The list is v3 then v1, so playback starts on "three" and the next-video tip names
        // "one".
        await vm.PlayListAsync([data.Videos[2], data.Videos[0]]);
        Assert.Contains(typeof(VideoPlayerPlaylistSectionDetailViewModel), SectionTypes(vm));
        Assert.True(vm.HasNextVideo);
        Assert.Equal("下一个：one", vm.NextVideoTip);

        // After moving to the last item, HasNextVideo turns false, which ends the list.
        await vm.PlayNextVideoCommand.ExecuteAsync(null);
        Assert.Equal("one", vm.Current.Title);
        Assert.False(vm.HasNextVideo);

        // A video picked outside the list ends the list.
        await vm.Sections.OfType<VideoPlayerRecommendSectionDetailViewModel>().Single().PlayCommand.ExecuteAsync(data.Videos[1]);
        Assert.Empty(vm.Playlist);
        Assert.DoesNotContain(typeof(VideoPlayerPlaylistSectionDetailViewModel), SectionTypes(vm));
    }

    /// <summary>
    /// Sets the streaming choice before the page is resolved and loaded, then runs the first quick
    /// item. Every non-null TempResult is recorded as it changes, so the caller can count partial
    /// answers.
    /// </summary>
    private static async Task<(AIViewModel AI, List<string> Temps)> AskAsync(bool streaming, VideoInformation video)
    {
        var provider = TestApp.Start(new BiliKernelData { Videos = [video] });
        provider.Get<SettingsPageViewModel>().IsAIStreamingResponse = streaming;
        var page = provider.Get<VideoPlayerPageViewModel>();
        await page.InitializeCommand.ExecuteAsync(video);
        var ai = page.Sections.OfType<VideoPlayerAISectionDetailViewModel>().Single().AI;
        var temps = new List<string>();
        ai.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(AIViewModel.TempResult) && ai.TempResult is not null)
            {
                temps.Add(ai.TempResult);
            }
        };
        await ai.QuickItems[0].ExecuteCommand.ExecuteAsync(null);
        return (ai, temps);
    }

    private static VideoInformation Video(string title, string description) => new() { Id = "v", Title = title, Description = description, Author = new UserProfile { Name = "host" } };

    [Fact]
    public async Task StreamingShowsThePartsThenTheWholeAnswer()
    {
        var (ai, temps) = await AskAsync(true, Video("talk", "cats"));
        Assert.Equal(("talk", "host"), (ai.SourceTitle, ai.SourceSubtitle));
        // The last partial answer equals the final one, and more than one partial came first. Once
        // the answer is done, TempResult and ProgressTip are cleared and RequestText holds the
        // quick item's title.
        Assert.Equal("**要点**\n\n- talk\n- cats\n", ai.FinalResult);
        Assert.Equal("**要点**\n\n- talk\n- cats\n", temps[^1]);
        Assert.True(temps.Count > 1);
        Assert.Null(ai.TempResult);
        Assert.Null(ai.ProgressTip);
        Assert.Equal(ai.QuickItems[0].Title, ai.RequestText);
    }

    [Fact]
    public async Task WithoutStreamingOnlyTheWholeAnswer()
    {
        var (ai, temps) = await AskAsync(false, Video("talk", "cats"));
        // Without streaming, TempResult is never set to a non-null value, and only FinalResult is
        // filled.
        Assert.Empty(temps);
        Assert.Equal("**要点**\n\n- talk\n- cats\n", ai.FinalResult);
    }

    [Fact]
    public async Task AFailureShowsTheErrorAndClearsTheProgress()
    {
        // A blank title and a null description make the request fail. The error is shown, no final
        // answer is set, and the progress tip is still cleared.
        var (ai, _) = await AskAsync(true, Video(" ", null));
        Assert.NotNull(ai.ErrorMessage);
        Assert.Null(ai.FinalResult);
        Assert.Null(ai.ProgressTip);
    }

    /// <summary>
    /// Builds a file entry, not a folder (false), at a localhost WebDAV URL with the given MIME
    /// type. Within this class it hides System.IO.File.
    /// </summary>
    private static WebDavStorageItem File(string name, string type) => new(name, new Uri($"http://localhost/dav/{name}"), false, type);

    [Fact]
    public async Task AVideoPlaysWithTheVideosAfterItInItsFolderAFolderOpensAndOtherFilesAreDisabled()
    {
        var provider = TestApp.Start();
        var player = provider.Get<WebDavPlayerPageViewModel>();
        var launcher = (RecordingLauncher)provider.Get<Launcher>();
        // The folder order is a.mp4, sub (a folder), b.mkv, c.txt, d.mp4. Each item view model
        // gets the whole list, so it can pick the videos that follow it.
        List<WebDavStorageItem> folder = [File("a.mp4", "video/mp4"), new("sub", new Uri("http://localhost/dav/sub/"), true, null), File("b.mkv", "video/x-matroska"), File("c.txt", "text/plain"), File("d.mp4", "video/mp4")];
        WebDavStorageItemViewModel Item(int i) => new(folder[i], folder, player, launcher);

        // Activating b.mkv plays it and then only the later videos. a.mp4 comes before it, and
        // c.txt is not a video, so only d.mp4 follows.
        await Item(2).ActivateCommand.ExecuteAsync(null);
        Assert.Equal(["b.mkv", "d.mp4"], player.Playlist.Select(p => p.DisplayName));
        Assert.Equal("b.mkv", player.Current.DisplayName);
        Assert.Equal("下一个：d.mp4", player.NextVideoTip);

        // A folder is not played: its URL goes to the launcher. The asserts below show that
        // folders and videos stay enabled and the text file does not.
        await Item(1).ActivateCommand.ExecuteAsync(null);
        Assert.Equal(["http://localhost/dav/sub/"], launcher.Opened);
        Assert.Equal(("\uE8B7", true), (Item(1).Icon, Item(1).IsEnabled));
        Assert.Equal(("\uE714", true), (Item(0).Icon, Item(0).IsEnabled));
        Assert.Equal(("\uE8A5", false), (Item(3).Icon, Item(3).IsEnabled));
    }
}
