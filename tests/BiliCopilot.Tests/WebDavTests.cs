using BiliCopilot.UI.Models;
using BiliCopilot.UI.ViewModels.Items;
using BiliCopilot.UI.ViewModels.View;

namespace BiliCopilot.Tests;

public class WebDavTests
{
    private static WebDavStorageItem File(string name, string type) => new(name, new Uri($"http://localhost/dav/{name}"), false, type);

    [Fact]
    public async Task AVideoPlaysWithTheVideosAfterItInItsFolderAFolderOpensAndOtherFilesAreDisabled()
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

        await Item(1).ActivateCommand.ExecuteAsync(null);
        Assert.Equal(["http://localhost/dav/sub/"], launcher.Opened);
        Assert.Equal(("\uE8B7", true), (Item(1).Icon, Item(1).IsEnabled));
        Assert.Equal(("\uE714", true), (Item(0).Icon, Item(0).IsEnabled));
        Assert.Equal(("\uE8A5", false), (Item(3).Icon, Item(3).IsEnabled));
    }
}
