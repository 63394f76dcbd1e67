using BiliCopilot.UI.Models;
using BiliCopilot.UI.ViewModels.Items;
using BiliCopilot.UI.ViewModels.View;

namespace BiliCopilot.Tests;

public class WebDavTests
{
    private static WebDavStorageItem File(string name, string type) => new(name, new Uri($"http://localhost/dav/{name}"), false, type);

    [Fact]
    public async Task AVideoPlaysWithTheVideosAfterItInItsFolder()
    {
        var provider = TestApp.Start();
        var player = provider.Get<WebDavPlayerPageViewModel>();
        var launcher = (RecordingLauncher)provider.Get<Launcher>();
        List<WebDavStorageItem> folder = [File("a.mp4", "video/mp4"), new("sub", new Uri("http://localhost/dav/sub/"), true, null), File("b.mkv", "video/x-matroska"), File("c.txt", "text/plain"), File("d.mp4", "video/mp4")];
        WebDavStorageItemViewModel Item(int i) => new(folder[i], folder, player, launcher);

        await Item(2).ActivateCommand.ExecuteAsync(null);
        Assert.Equal(["b.mkv", "d.mp4"], player.Playlist.Select(p => p.DisplayName));
        Assert.Equal("b.mkv", player.Current.DisplayName);
        Assert.Equal("下一个：d.mp4", player.NextVideoTip);

        await player.PlayNextVideoCommand.ExecuteAsync(null);
        Assert.Equal("d.mp4", player.Current.DisplayName);
        Assert.False(player.HasNextVideo);

        await Item(1).ActivateCommand.ExecuteAsync(null);
        Assert.Equal(["http://localhost/dav/sub/"], launcher.Opened);
    }

    [Fact]
    public void IconAndEnabledStateFollowTheKind()
    {
        var provider = TestApp.Start();
        WebDavStorageItemViewModel Item(WebDavStorageItem data) => new(data, [data], provider.Get<WebDavPlayerPageViewModel>(), provider.Get<Launcher>());
        var folder = Item(new("sub", new Uri("http://localhost/dav/sub/"), true, null));
        var video = Item(File("a.mp4", "video/mp4"));
        var other = Item(File("c.txt", "text/plain"));
        Assert.Equal(("\uE8B7", true), (folder.Icon, folder.IsEnabled));
        Assert.Equal(("\uE714", true), (video.Icon, video.IsEnabled));
        Assert.Equal(("\uE8A5", false), (other.Icon, other.IsEnabled));
    }
}
